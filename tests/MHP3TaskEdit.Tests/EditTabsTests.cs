/*
 * Checks the editor's tabs on a new 孤岛 quest: the large-monster list and its edit panel, small
 * monsters by round and area, the supply, gathering and reward lists with their .rat and .rew
 * files, the map window, the share text and closing the quest. Edits go through the same controls
 * a user touches. The tests then read MainForm's private arrays and fields by name to see what the
 * handlers stored. ClickRow focuses a list-view row and raises its click so the row's panel opens.
 * Table reads DataClass's static HP tables, so expected share-text numbers are computed rather
 * than copied.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MHP3TaskEdit.Tests
{
    /// <summary>Editing a new quest on the monster, supply, gathering, reward and share tabs.</summary>
    public class EditTabsTests
    {
        /// <summary>
        /// C is Ui.Get with the type as a parameter, kept short because nearly every line looks up
        /// a control.
        /// </summary>
        static T C<T>(MainForm f, string name) => Ui.Get<T>(f, name);
        /// <summary>
        /// SubItems[0] is the item's own text, so column 1 is the first field after it.
        /// </summary>
        static string Cell(MainForm f, string list, int row, int col) => C<ListView>(f, list).Items[row].SubItems[col].Text;

        /// <summary>
        /// GetField finds only public fields, and the cast assumes an int array; a missing or
        /// differently typed table fails the test here.
        /// </summary>
        public static int[] Table(string name) => (int[])typeof(MainForm).Assembly.GetType("MHP3TaskEdit.DataClass").GetField(name).GetValue(null);

        /// <summary>Clicks a row of a list view as a user does: focus the row, then click.</summary>
        static void ClickRow(MainForm f, string list, int row)
        {
            var lv = C<ListView>(f, list);
            Ui.Show(lv);
            lv.FocusedItem = lv.Items[row];
            // OnClick is a protected Control method, so it cannot be called directly from test
            // code.
            Ui.Call(lv, "OnClick", EventArgs.Empty);
            // Lets whatever the click queued run before the panel is checked.
            Application.DoEvents();
        }

        [Fact]
        public void LargeMonsterPanelEditsTheRowAndTheRandomBossButtonsEnableTheirInputs()
        {
            var f = Ui.NewIsle();
            try
            {
                // Column 1 is the name and column 9 the area; the template's first boss is 大型龙01
                // in 一区 at HP level 20.
                Assert.Equal("大型龙01", Cell(f, "BossListView", 0, 1));
                Assert.Equal("一区", Cell(f, "BossListView", 0, 9));
                ClickRow(f, "BossListView", 0);
                Assert.True(C<Panel>(f, "BossPanel").Visible);
                Assert.Equal("大型龙01", C<ComboBox>(f, "BossNameCmbBox").Text);
                Assert.Equal(20, C<ComboBox>(f, "BossHPCmBox").SelectedIndex);

                C<ComboBox>(f, "BossNameCmbBox").SelectedIndex = 30;     // 30th large monster: id 30 + 20
                C<ComboBox>(f, "BossHPCmBox").SelectedIndex = 33;
                C<NumericUpDown>(f, "BossAttackNumUD").Value = 44;
                C<NumericUpDown>(f, "BossDefenseNumUD").Value = 55;
                C<NumericUpDown>(f, "BossVolumnNumUD").Value = 120;
                C<ComboBox>(f, "BPointCmbBox").SelectedIndex = 2;
                C<NumericUpDown>(f, "BossXNumUD").Value = -2500;
                // strBoss is indexed [wave, row]; [0, 0] is the row just edited.
                var boss = C<stcMonster[,]>(f, "strBoss")[0, 0];
                // Name index 30 is stored as nameValue 50, and area index 2 as point 2.
                Assert.Equal((50, 33, 44, 55, 120, 2, -2500f), (boss.nameValue, boss.monsterHP, boss.AttackPower, boss.DefensePower, boss.volume, boss.point, boss.X));
                // Columns 1, 3, 4, 5, 7, 9 and 10 are name, HP, attack, defense, volume, area and
                // X; point 2 shows as 三区, counting from 一区 at 0.
                Assert.Equal(new[] { "大型龙50", "33", "44", "55", "120", "三区", "-2500" },
                    new[] { 1, 3, 4, 5, 7, 9, 10 }.Select(i => Cell(f, "BossListView", 0, i)));
                Ui.Click(f, "BossPanelCloseBtn");
                Assert.False(C<Panel>(f, "BossPanel").Visible);

                // Random boss inputs stay disabled until a random mode radio button is checked.
                Assert.False(C<Button>(f, "BossRandomButton").Enabled);
                C<RadioButton>(f, "BossRandomSysRadioBtn3").Checked = true;
                // Mode 3 enables both the random button and the warning count.
                Assert.True(C<Button>(f, "BossRandomButton").Enabled && C<NumericUpDown>(f, "WarningUnionNumUpD").Enabled);
                C<RadioButton>(f, "BossRandomSysRadioBtn2").Checked = true;
                Assert.True(C<NumericUpDown>(f, "AppearanceProbabilityNumUpD1").Enabled);
                // Mode 2 enables the appearance probability but turns the warning count off again.
                Assert.False(C<NumericUpDown>(f, "WarningUnionNumUpD").Enabled);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void SmallMonsterRoundsAndAreasShowTheirMonstersAndThePanelEditsThem()
        {
            var f = Ui.NewIsle();
            try
            {
                // Each row shows a name and, in column 4, a count; area 1 of round 1 holds 小型兽25
                // ×3 and 小型兽26.
                Assert.Equal("小型兽25", Cell(f, "DogfishListView", 0, 1));
                Assert.Equal("3", Cell(f, "DogfishListView", 0, 4));
                Assert.Equal("小型兽26", Cell(f, "DogfishListView", 1, 1));
                var area = C<ComboBox>(f, "DfPointCmbBox");
                area.SelectedIndex = 2;
                // Area 2 has no monster in row 0, so its name cell is empty.
                Assert.Equal("", Cell(f, "DogfishListView", 0, 1));

                area.SelectedIndex = 1;
                Assert.Equal("小型兽25", Cell(f, "DogfishListView", 0, 1));

                // round 3, area 1: a monster set through the panel
                C<RadioButton>(f, "RoundRdButton3").Checked = true;
                // Round 3, area 1 starts empty.
                Assert.Equal("", Cell(f, "DogfishListView", 0, 1));
                ClickRow(f, "DogfishListView", 0);
                Assert.True(C<Panel>(f, "DogfishPanel").Visible);
                C<ComboBox>(f, "DfNameCmbBox").SelectedIndex = 30;
                C<NumericUpDown>(f, "DfNumNumUpD").Value = 4;
                Ui.Click(f, "DogfishPanelCloseBtn");
                Assert.False(C<Panel>(f, "DogfishPanel").Visible);
                // strDogfish is indexed [round − 1, area, row], so round 3, area 1, row 0 is [2,
                // 1, 0]; name index 30 stays 30 here, unlike the boss list's 30 → 50.
                Assert.Equal((30, 4), (C<stcMonster[,,]>(f, "strDogfish")[2, 1, 0].nameValue, C<stcMonster[,,]>(f, "strDogfish")[2, 1, 0].number));
                Assert.Equal("小型兽30", Cell(f, "DogfishListView", 0, 1));

                // Switching rounds and back shows that each round keeps its own monsters.
                C<RadioButton>(f, "RoundRdButton1").Checked = true;
                Assert.Equal("小型兽25", Cell(f, "DogfishListView", 0, 1));
                C<RadioButton>(f, "RoundRdButton3").Checked = true;
                Assert.Equal("小型兽30", Cell(f, "DogfishListView", 0, 1));
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void SupplyGatheringAndRewardListsShowTheQuestAndRatRewFilesReadBack()
        {
            var f = Ui.NewIsle();
            try
            {
                // Supply row 0 is 药剂001 ×2 and row 2 is 生肉012, with a ration of 3.
                Assert.Equal(("药剂001", "2"), (Cell(f, "BaseContrLstView1", 0, 1), Cell(f, "BaseContrLstView1", 0, 2)));
                Assert.Equal("生肉012", Cell(f, "BaseContrLstView1", 2, 1));
                Assert.Equal(3, C<NumericUpDown>(f, "BaseRationNumUpD").Value);
                Assert.Equal(("药草010", "70 %"), (Cell(f, "ResourcesListView", 0, 1), Cell(f, "ResourcesListView", 0, 3)));
                // Both rate labels sum the row rates of the template to 100%.
                Assert.Equal("概率(100%)", C<Label>(f, "RsrRateLabel").Text);
                Assert.Equal(("鳞片307", "40 %"), (Cell(f, "MaterialListView1", 0, 1), Cell(f, "MaterialListView1", 0, 3)));
                Assert.Equal("概率(100%)", C<Label>(f, "MtlRateLabel").Text);

                string rat = Ui.Temp("box.rat"), rew = Ui.Temp("reward.rew");
                Ui.Answer(rat);
                Ui.Click(f, "SaveBaseSetButton");
                Ui.Answer(rew);
                Ui.Click(f, "SaveMaterialBtn");
                // Expected sizes of the written supply (.rat) and reward (.rew) files for this
                // quest.
                Assert.Equal(160, new FileInfo(rat).Length);
                Assert.Equal(80, new FileInfo(rew).Length);

                Ui.Click(f, "砂原ToolStripMenuItem1");                     // the lists now hold another quest
                // Blanking the first cells means the loads below must refill them.
                C<ListView>(f, "BaseContrLstView1").Items[0].SubItems[1].Text = "";
                C<ListView>(f, "MaterialListView1").Items[0].SubItems[1].Text = "";
                Ui.Answer(rat);
                Ui.Click(f, "LoadBaseSetButton");
                Ui.Answer(rew);
                Ui.Click(f, "LoadMaterialBtn");
                Assert.Equal(("药剂001", "2"), (Cell(f, "BaseContrLstView1", 0, 1), Cell(f, "BaseContrLstView1", 0, 2)));
                Assert.Equal(("鳞片307", "1", "40 %"), (Cell(f, "MaterialListView1", 0, 1), Cell(f, "MaterialListView1", 0, 2), Cell(f, "MaterialListView1", 0, 3)));
                // The loaded row 2 holds nameValue 12, the number shown in 生肉012.
                Assert.Equal(12, C<stcResources[]>(f, "strRation")[2].nameValue);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void MapWindowOpensBesideTheFormAndALaterLoadRebuildsIt()
        {
            var f = Ui.NewIsle();
            try
            {
                Ui.Click(f, "显示地图ToolStripMenuItem");
                // ShowMapForm is a private static field, so one map window is shared across the
                // class and read here by reflection.
                var map = (Form)typeof(MainForm).GetField("ShowMapForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
                Assert.True(map.Visible);
                Assert.Equal("孤岛", map.Text);
                // The window's left edge is the form's right edge, X + Width.
                Assert.Equal(f.Location.X + f.Width, map.Location.X);
                Assert.IsType<PictureBox>(map.Controls[0]);
                // Loading another map replaces the window: the old one is disposed and a new one
                // is titled 火山.
                Ui.Click(f, "火山ToolStripMenuItem1");
                var again = (Form)typeof(MainForm).GetField("ShowMapForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
                Assert.NotSame(map, again);
                Assert.True(map.IsDisposed);
                Assert.Equal("火山", again.Text);
                // The replacement is closed here, before the main form is disposed.
                again.Close();
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void ShareTextDescribesTheQuestAndTurnsTraditional()
        {
            var f = Ui.NewIsle();
            try
            {
                // Row 1, the second boss, gets name index 30 (大型龙50); clicking row 0 afterwards
                // puts the first boss back in the name box.
                ClickRow(f, "BossListView", 1);
                C<ComboBox>(f, "BossNameCmbBox").SelectedIndex = 30;     // a second boss, 大型龙50
                ClickRow(f, "BossListView", 0);                           // the name box shows the first again
                Ui.Click(f, "MakeShareTextButton");
                string text = C<TextBox>(f, "ShareTextBox").Text;
                // The quest name carries the [自] prefix followed by the map name and the first
                // boss.
                Assert.Contains("【任务名称】\u3000[自] 孤岛的大型龙01", text);
                Assert.Contains("〖任务地图〗\u3000孤岛", text);
                // HP: base of the first large monster times the multiplier of level 20
                Assert.Contains("大型龙01 HP-20级[" + (Table("strMonsterHPbase")[0] * Table("strMonsterHPTimes")[20]).ToString().PadLeft(5) + "]", text);
                // each boss its own base, not the one the name box shows
                Assert.Contains("大型龙50 HP-0 级[" + (Table("strMonsterHPbase")[29] * Table("strMonsterHPTimes")[0]).ToString().PadLeft(5) + "]", text);
                // 3600 is the template's reward money, and 鳞片307 ×1 at 40% its first reward row.
                Assert.Contains("〖任务酬金〗\u30003600", text);
                Assert.Contains(" 40％鳞片307 ×1个", text);

                // After the language switch the same labels come out in traditional characters,
                // such as 任务名称 → 任務名稱 and 孤岛 → 孤島.
                Ui.Click(f, "繁体中文ToolStripMenuItem");
                Ui.Click(f, "MakeShareTextButton");
                Assert.Contains("【任務名稱】\u3000[自] 孤島的大型龍01", C<TextBox>(f, "ShareTextBox").Text);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void ShareTextNamesTheTimeOfDayOnlyForAMapThatHasOne()
        {
            var f = Ui.NewIsle();
            try
            {
                Ui.Click(f, "MakeShareTextButton");
                // 孤岛 is followed by its time of day, （昼）, and the line ends right after.
                Assert.Contains("〖任务地图〗\u3000孤岛（昼）\r\n", C<TextBox>(f, "ShareTextBox").Text);
                Ui.Click(f, "斗技场ToolStripMenuItem");
                Ui.Click(f, "MakeShareTextButton");
                // 斗技场 has no time of day, so the map line ends at the name.
                Assert.Contains("〖任务地图〗\u3000斗技场\r\n", C<TextBox>(f, "ShareTextBox").Text);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void DoubleClickingThePictureTogglesTheWidthAndCloseClearsTheEditor()
        {
            var f = Ui.NewIsle();
            try
            {
                var pic = C<PictureBox>(f, "YukirinPicBox");
                // Which width comes first depends on the starting width: under 900 the first
                // double-click widens the form to 960, otherwise it narrows it to 586.
                int w = f.Width;
                Ui.Call(pic, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(w < 900 ? 960 : 586, f.Width);
                Ui.Call(pic, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(w < 900 ? 586 : 960, f.Width);

                // Closing the quest sets the state to Close and empties the name, map label, boss
                // list and area choices.
                Ui.Click(f, "关闭CToolStripMenuItem");
                Assert.Equal("Close", C<string>(f, "EditToolState"));
                Assert.Equal("", C<TextBox>(f, "task名称Text").Text);
                Assert.Equal("场景名称", C<Label>(f, "MapLabel").Text);
                Assert.Equal(0, C<ListView>(f, "BossListView").Items.Count);
                Assert.Equal(0, C<ComboBox>(f, "BPointCmbBox").Items.Count);
                // With no quest open, the share button leaves the text box empty.
                Ui.Click(f, "MakeShareTextButton");                           // nothing open: no text
                Assert.Equal("", C<TextBox>(f, "ShareTextBox").Text);
            }
            finally { f.Dispose(); }
        }
    }
}
