/*
 * Checks the main window at start-up and its language switch. The tab control is reached through
 * the parent of BossTabPage and must hold eight pages. Tab, menu and title texts start in
 * Japanese, turn English after the English menu item is clicked and turn Japanese again on a
 * second click. A second test clicks the about menu item and expects the credit and version lines
 * among the recorded messages.
 */
using System.Windows.Forms;
using Xunit;

namespace MHP3TaskEdit.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsItsTabsAndMenusInJapaneseThenInEnglish()
        {
            var f = Ui.Open();
            try
            {
                var menu = f.MainMenuStrip;
                // The tab control is found as the parent of a named page, because the test reads
                // it only through that page.
                var tabs = Ui.Get<TabPage>(f, "BossTabPage").Parent as TabControl;
                Assert.Equal(8, tabs.TabPages.Count);
                Assert.Equal("基本設定", tabs.TabPages[0].Text);
                Assert.Equal("大型モンスター", tabs.TabPages[1].Text);
                Assert.Equal("ファイル(&F)", menu.Items[0].Text);
                Assert.Equal("開く(&O)", Ui.Get<ToolStripMenuItem>(f, "打开ToolStripMenuItem").Text);
                Assert.StartsWith("MHP3 改造クエスト作成ツール", f.Text);

                Ui.Click(f, "EnglishToolStripMenuItem");
                Assert.Equal("Basics", tabs.TabPages[0].Text);
                Assert.Equal("File(&F)", menu.Items[0].Text);
                Assert.Equal("Open(&O)", Ui.Get<ToolStripMenuItem>(f, "打开ToolStripMenuItem").Text);

                // The same item toggles the language back, so the menu is not a one-way switch to
                // English.
                Ui.Click(f, "EnglishToolStripMenuItem");
                Assert.Equal("基本設定", tabs.TabPages[0].Text);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void AboutOpensTheAboutBox()
        {
            var f = Ui.Open();
            try
            {
                Ui.Answer(typeof(AboutBox1));
                Ui.Click(f, "关于ToolStripMenuItem");
                Assert.Contains("制作: 林远", Ui.Messages);
                Assert.Contains("バージョン: 4.2", Ui.Messages);
            }
            finally { f.Dispose(); }
        }
    }
}
