/*
 * Drives the data.bin manager window owned by the main form through its buttons and checks the
 * slot list it shows. MakeDataBin writes two template quests into a 100-slot byte image, MIB bytes
 * per slot, which most tests open first. OpenManager, Press and Slots find the window, a button by
 * the start of its text, and its single list box. The tests cover loading a slot into the editor
 * and capturing the edit back, pressing load with nothing selected, building a distribution BIN
 * and reading it back, and a tool run that fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MHP3TaskEdit.Tests
{
    public class DataBinManagerTests
    {
        /// <summary>
        /// Byte stride between slots in the test image: slot n starts at n * MIB, so slot 3 starts
        /// at 73776.
        /// </summary>
        const int MIB = 24592;

        /// <summary>A data.bin holding the Isle template in slot 3 and the Desert template in slot 40.</summary>
        static string MakeDataBin()
        {
            // All 100 slots start as zeros and only the two written below hold quests, so the list
            // is expected to show just those two.
            var d = new byte[MIB * 100];
            foreach (var (slot, file) in new[] { (3, "01Isle.dat"), (40, "02Desert.dat") })
            {
                byte[] q = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template", file));
                // The quest length goes in as four bytes, in the platform's byte order, at offset
                // 8 of the slot; the quest bytes themselves start at offset 0x20.
                Array.Copy(BitConverter.GetBytes(q.Length), 0, d, slot * MIB + 8, 4);
                Array.Copy(q, 0, d, slot * MIB + 0x20, q.Length);
            }
            string p = Ui.Temp("data.bin");
            File.WriteAllBytes(p, d);
            return p;
        }

        static Form OpenManager(MainForm f)
        {
            Ui.Click(f, "DataBinManagerToolStripMenuItem");
            // The window is matched by type name; Single fails the test if the menu opened no such
            // window or more than one.
            return f.OwnedForms.Single(o => o.GetType().Name == "DataBinManager");
        }

        static void Press(Form m, string text)
        {
            // Single needs exactly one button whose text starts with the prefix; DoEvents lets
            // messages the click queued run before the test reads the window.
            m.Controls.OfType<Button>().Single(b => b.Text.StartsWith(text)).PerformClick();
            Application.DoEvents();
        }

        static string[] Slots(Form m) => m.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray();

        [Fact]
        public void SlotsListLoadIntoTheEditorAndTheEditedQuestIsCapturedBack()
        {
            var f = Ui.Open();
            try
            {
                var m = OpenManager(f);
                Ui.Answer(MakeDataBin());
                Press(m, "data.bin を開く");
                string[] slots = Slots(m);
                Assert.Equal(2, slots.Length);
                // A label is "slotNN [", a ten-wide field, "] " and then the quest name, so the
                // name starts at character 20, which is why Substring(20) yields the name alone.
                Assert.StartsWith("slot03 [          ] ", slots[0]);
                Assert.StartsWith("slot40 ", slots[1]);
                string questName = slots[0].Substring(20);
                Assert.NotEqual("", questName);

                // ▲ loads the selected item; the next test shows the message given when nothing is
                // selected.
                m.Controls.OfType<ListBox>().Single().SelectedIndex = 0;
                Press(m, "▲");
                Assert.Equal("Open", Ui.Get<string>(f, "EditToolState"));
                Assert.Equal("[自] " + questName, Ui.Get<TextBox>(f, "task名称Text").Text);

                Ui.Get<TextBox>(f, "task名称Text").Text = "Captured";
                Ui.Answer(DialogResult.OK);
                Press(m, "▼");
                Assert.Equal("slot3 に取り込みました。", Ui.Messages.Single());
                // After capture the bracket field holds K003 padded to ten characters and the
                // label keeps the two-digit slot number, while the message above uses the unpadded
                // slot3.
                Assert.Equal("slot03 [K003      ] Captured", Slots(m)[0]);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void AnEmptySelectionGivesItsMessage()
        {
            var f = Ui.Open();
            try
            {
                var m = OpenManager(f);
                Ui.Answer(MakeDataBin(), DialogResult.OK);
                Press(m, "data.bin を開く");
                Press(m, "▲");
                Assert.Equal("クエストを選択してください。", Ui.Messages.Single());
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void BuildThenOpenBinGivesTheSameSlotsThroughTheTool()
        {
            var f = Ui.Open();
            try
            {
                var m = OpenManager(f);
                string key = Ui.Temp("gamekey.bin"), sfo = Ui.Temp("PARAM.SFO"), bin = Ui.Temp("MHP3RD.BIN");
                // Sixteen bytes 13, 26, …, 208: the largest, 16 * 13 = 208, still fits in a byte.
                File.WriteAllBytes(key, Enumerable.Range(1, 16).Select(i => (byte)(i * 13)).ToArray());
                File.WriteAllText(sfo, "SFO");
                Ui.Answer(MakeDataBin());
                Press(m, "data.bin を開く");
                string[] before = Slots(m);

                Ui.Answer(key, sfo, bin, DialogResult.OK);
                Press(m, "★");
                Assert.StartsWith("配布用BINを作成しました", Ui.Messages.Single());
                // The SFO text is expected beside the BIN, under the BIN's name plus .PARAM.SFO.
                Assert.Equal("SFO", File.ReadAllText(bin + ".PARAM.SFO"));

                // Emptying the list first makes the final equality show that the slots came from
                // the BIN and not from the earlier data.bin.
                Press(m, "新規 data.bin");
                Assert.Empty(Slots(m));
                Ui.Answer(bin, DialogResult.OK);
                Press(m, "BINを開く");
                Assert.Equal("復号して一覧を読み込みました。", Ui.Messages.Single());
                Assert.Equal(before, Slots(m));
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void AFailingToolRunReportsFailure()
        {
            var f = Ui.Open();
            try
            {
                var m = OpenManager(f);
                string key = Ui.Temp("shortkey.bin");
                // Five bytes, so the run is expected to fail with the tool's own key-length text.
                File.WriteAllBytes(key, new byte[5]);
                Ui.Answer(MakeDataBin(), key, DialogResult.OK);
                Press(m, "BINを開く");
                Assert.StartsWith("パイプライン失敗", Ui.Messages.Single());
                Assert.Contains("key must be 16 bytes", Ui.Messages.Single());
            }
            finally { f.Dispose(); }
        }
    }
}
