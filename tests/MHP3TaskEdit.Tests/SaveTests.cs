/*
 * Saves an edited new 孤岛 quest in each file format and opens the file again to check every edit.
 * Edit changes every tab through the form's controls, and on the tabs without handlers it writes
 * straight into MainForm's private arrays. AssertEdits reads the same controls and arrays back,
 * along with template values that must survive a round trip. The theory also compares the bytes of
 * a reference .dat save before and after reopening. The facts cover refusing a quest with no
 * victory condition, 保存 on a template and on an opened file, the prefixed .mem name, and refusing
 * a changed .mis.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MHP3TaskEdit.Tests
{
    /// <summary>保存任务 and 另存为 through the handlers, read back through 打开任务.</summary>
    public class SaveTests
    {
        /// <summary>
        /// Shorthands for a control looked up by name, a numeric box's value and a combo box's
        /// selected index.
        /// </summary>
        static T C<T>(MainForm f, string name) => Ui.Get<T>(f, name);
        static decimal Num(MainForm f, string name) => C<NumericUpDown>(f, name).Value;
        static int Index(MainForm f, string name) => C<ComboBox>(f, name).SelectedIndex;

        /// <summary>
        /// params lets a test pass the path and any further answers in one call.
        /// </summary>
        static void SaveAs(MainForm f, params object[] answers)
        {
            Ui.Answer(answers);
            Ui.Click(f, "另存为ToolStripMenuItem");
        }

        /// <summary>Edits every tab of a new 孤岛 quest, with lists that outgrow the template's.</summary>
        static void Edit(MainForm f)
        {
            C<TextBox>(f, "task名称Text").Text = "[自] 改过的任务名称";
            C<TextBox>(f, "task内容Text").Text = "第一行\r\n第二行比原来的长得多";
            // Each pair is a NumericUpDown name and the value it is set to; AssertEdits reads them
            // back in the same order.
            foreach (var (box, v) in new[] { ("SN_NumUpDown", 60123m), ("ContractNumUpDown", 1200m), ("RemuntNumUpDown", 9000m), ("CatCarNumUpDown", 2m),
                ("UnionNumUpDown", 77m), ("TimeNumUpDown", 35m), ("VicyTermNumUpDown1", 4m), ("numUpDnDouNoTimeToDefer", 3m), ("DfAttackNumUpDown", 33m),
                ("BaseRationNumUpD", 4m), ("ConditionsRationCmbBoxNumUpD", 2m), ("MaterialNumNumUpD1", 5m) })
                C<NumericUpDown>(f, box).Value = v;
            // Each pair is a ComboBox name and the index selected.
            foreach (var (box, i) in new[] { ("StarGradeCmbBox", 3), ("TaskTypeCmbBox", 4), ("MapTimeCmbBox", 1), ("VicyTermCmbBox1", 68 + 5),
                ("VicyTermCmbBox2", 2), ("SndVicyTermCmbBox", 1), ("cmBoxStopTime", 2), ("LandingCmbBox", 1), ("OpenLimitCmbBox1", 2), ("MonsterIconCmbBox2", 7) })
                C<ComboBox>(f, box).SelectedIndex = i;
            // A chained assignment that checks both boxes.
            C<CheckBox>(f, "chkBoxBGM").Checked = C<CheckBox>(f, "CaiYeChkBox").Checked = true;

            // large monsters: a second one in wave 1 and one in wave 3, through the panel's handlers
            foreach (var (sn, name, attack) in new[] { (2, 5, 44), (5, 10, 66) })
            {
                // The serial number picks the panel's row: serial 2 lands at strBoss[0, 1] and
                // serial 5 at [2, 0], as AssertEdits expects.
                C<NumericUpDown>(f, "BossSnNumUD").Value = sn;
                C<ComboBox>(f, "BossNameCmbBox").SelectedIndex = name;
                C<NumericUpDown>(f, "BossAttackNumUD").Value = attack;
                C<NumericUpDown>(f, "BossXNumUD").Value = -1234;
            }
            // small monsters: round 3, area 1 had none
            C<RadioButton>(f, "RoundRdButton3").Checked = true;
            // Area index 1 with serial 1 puts the monster at strDogfish[2, 1, 0].
            C<ComboBox>(f, "DfPointCmbBox").SelectedIndex = 1;
            C<NumericUpDown>(f, "DfSnNumUpD").Value = 1;
            C<ComboBox>(f, "DfNameCmbBox").SelectedIndex = 30;
            C<NumericUpDown>(f, "DfNumNumUpD").Value = 4;

            // supplies (a fourth item and a conditional box), gathering and rewards hold no handlers of their own
            var ration = C<stcResources[]>(f, "strRation");
            // Writes straight into the array; the save has to read these arrays, since no control
            // was changed.
            ration[3] = new stcResources { nameValue = 21, number = 6 };
            // Index 32 is the conditional box's entry, used with the conditional radio button and
            // the combo box below.
            ration[32] = new stcResources { nameValue = 40, number = 3 };
            C<RadioButton>(f, "RadioBtnConditionsRation").Checked = true;
            C<ComboBox>(f, "CmbBoxConditionsRation").SelectedIndex = 3;
            C<stcResources[,,]>(f, "strResources")[1, 0, 2] = new stcResources { nameValue = 30, number = 2, RateOrTeam = 5 };
            // Raises the gathering point's maximum to 4 alongside the new resource in slot 2.
            C<stcResourceGathering[,]>(f, "strResrPoint")[1, 0].maxiNum = 4;
            C<stcResources[,]>(f, "strMaterialReward")[0, 4] = new stcResources { nameValue = 300, number = 3, RateOrTeam = 7 };

            // training: hunter 2's weapon (a type above 10), hunter 1's charm, hunter 5's last bag slot
            C<CheckBox>(f, "chkBoxStartExercise").Checked = true;
            C<ComboBox>(f, "cmbBoxHunterNumber").SelectedIndex = 2;
            C<NumericUpDown>(f, "numUpDnEstimateSS1").Value = 7;
            C<NumericUpDown>(f, "numUpDnEstimateSS2").Value = 20;
            // ArmsType 15 and a negative skill point below cover values a narrow or unsigned field
            // would lose.
            C<stcExerciseArmsSet[,]>(f, "HuntersArmsSet")[1, 0] = new stcExerciseArmsSet { ArmsType = 15, ArmsNameValue = 1, ArmsLV = 32, Bead01Value = 7 };
            C<stcSymbolSet[]>(f, "SymbolSet")[0] = new stcSymbolSet { Type = 3, Skill01 = 5, SkillPiont1 = -4, Skill02 = 77, SkillPiont2 = 12, Hole = 2, Bead02Value = 9 };
            C<stcResources[,]>(f, "ExerciseBag")[4, 23] = new stcResources { nameValue = 2, number = 9 };
        }

        static void AssertEdits(MainForm f)
        {
            Assert.Equal("[自] 改过的任务名称", C<TextBox>(f, "task名称Text").Text);
            Assert.Equal("第一行\r\n第二行比原来的长得多", C<TextBox>(f, "task内容Text").Text);
            // Not set by Edit: the template's requester has to survive the save and reopen.
            Assert.Equal("村长", C<TextBox>(f, "task委托人Text").Text);
            Assert.Equal(new[] { 60123m, 1200, 9000, 2, 77, 35, 4, 3, 33, 4, 2, 5 }, new[] { "SN_NumUpDown", "ContractNumUpDown", "RemuntNumUpDown",
                "CatCarNumUpDown", "UnionNumUpDown", "TimeNumUpDown", "VicyTermNumUpDown1", "numUpDnDouNoTimeToDefer", "DfAttackNumUpDown",
                "BaseRationNumUpD", "ConditionsRationCmbBoxNumUpD", "MaterialNumNumUpD1" }.Select(n => Num(f, n)));
            // One name more than Edit sets: EnvironmentCmbBox1 at index 1 comes from the template.
            Assert.Equal(new[] { 3, 4, 1, 68 + 5, 2, 1, 2, 1, 2, 7, 1 }, new[] { "StarGradeCmbBox", "TaskTypeCmbBox", "MapTimeCmbBox", "VicyTermCmbBox1",
                "VicyTermCmbBox2", "SndVicyTermCmbBox", "cmBoxStopTime", "LandingCmbBox", "OpenLimitCmbBox1", "MonsterIconCmbBox2", "EnvironmentCmbBox1" }.Select(n => Index(f, n)));
            // CatChkBox was not touched by Edit, so its checked state comes from the template.
            Assert.True(C<CheckBox>(f, "chkBoxBGM").Checked && C<CheckBox>(f, "CaiYeChkBox").Checked && C<CheckBox>(f, "CatChkBox").Checked);

            var boss = C<stcMonster[,]>(f, "strBoss");
            // boss[0, 0] keeps the template's nameValue 1 while the two edited rows hold 5 and 10.
            Assert.Equal((1, 5, 44, -1234f, 10, 66), (boss[0, 0].nameValue, boss[0, 1].nameValue, boss[0, 1].AttackPower, boss[0, 1].X, boss[2, 0].nameValue, boss[2, 0].AttackPower));
            // Row 1 of the list shows nameValue 5 as 大型龙05.
            Assert.Equal("大型龙05", C<ListView>(f, "BossListView").Items[1].SubItems[1].Text);
            var df = C<stcMonster[,,]>(f, "strDogfish");
            // df[0, 1, 0] is the template's 小型兽25 in round 1, left untouched by the edit to round
            // 3.
            Assert.Equal((25, 30, 4), (df[0, 1, 0].nameValue, df[2, 1, 0].nameValue, df[2, 1, 0].number));

            var ration = C<stcResources[]>(f, "strRation");
            Assert.Equal((12, 21, 6, 40, 3), (ration[2].nameValue, ration[3].nameValue, ration[3].number, ration[32].nameValue, ration[32].number));
            Assert.True(C<RadioButton>(f, "RadioBtnConditionsRation").Checked);
            // Conditional index 3 is shown as 大型龙03.
            Assert.Equal("大型龙03", C<ComboBox>(f, "CmbBoxConditionsRation").Text);
            var res = C<stcResources[,,]>(f, "strResources")[1, 0, 2];
            Assert.Equal((30, 2, 5, 4), (res.nameValue, res.number, res.RateOrTeam, C<stcResourceGathering[,]>(f, "strResrPoint")[1, 0].maxiNum));
            var reward = C<stcResources[,]>(f, "strMaterialReward")[0, 4];
            Assert.Equal((300, 3, 7), (reward.nameValue, reward.number, reward.RateOrTeam));

            Assert.True(C<CheckBox>(f, "chkBoxStartExercise").Checked);
            Assert.Equal((2, 7m, 20m), (Index(f, "cmbBoxHunterNumber"), Num(f, "numUpDnEstimateSS1"), Num(f, "numUpDnEstimateSS2")));
            var arms = C<stcExerciseArmsSet[,]>(f, "HuntersArmsSet")[1, 0];
            Assert.Equal((15, 1, 32, 7), (arms.ArmsType, arms.ArmsNameValue, arms.ArmsLV, arms.Bead01Value));
            var charm = C<stcSymbolSet[]>(f, "SymbolSet")[0];
            Assert.Equal((3, 5, -4, 77, 12, 2, 9), (charm.Type, charm.Skill01, charm.SkillPiont1, charm.Skill02, charm.SkillPiont2, charm.Hole, charm.Bead02Value));
            Assert.Equal((2, 9), (C<stcResources[,]>(f, "ExerciseBag")[4, 23].nameValue, C<stcResources[,]>(f, "ExerciseBag")[4, 23].number));
        }

        [Theory]
        [InlineData("pat")]
        [InlineData("mem")]
        [InlineData("mis")]
        [InlineData("dat")]
        public void SaveAsEachFormatAndOpenShowsEveryEdit(string ext)
        {
            // Runs once for each extension in the InlineData lines.
            var f = Ui.NewIsle();
            try
            {
                Edit(f);
                string path = Ui.Temp("edited." + ext), first = Ui.Temp(ext + "_first.dat"), again = Ui.Temp(ext + "_again.dat");
                // The first save goes to a .dat as reference bytes.
                SaveAs(f, first);
                SaveAs(f, path, DialogResult.No);           // .mem: keep the name without the 0xE7B440_ prefix
                Assert.True(File.Exists(path));
                // After a .dat save TaskFileName is expected empty; the other formats keep the
                // saved path.
                Assert.Equal(ext == "dat" ? "" : path, C<string>(f, "TaskFileName"));
                // The progress bar is hidden again once the save ends.
                Assert.False(C<ProgressBar>(f, "SaveProgressBar").Visible);

                Ui.Click(f, "砂原ToolStripMenuItem1");      // another quest in between
                OpenTests.Open(f, path);
                Assert.Equal("孤岛", C<Label>(f, "MapLabel").Text);
                AssertEdits(f);

                // saved again with no edit, the quest is the same bytes (a .mis brings back its padding to whole words)
                SaveAs(f, again);
                // The reopened quest saved again must match the reference byte for byte, apart
                // from trailing zeros.
                byte[] a = File.ReadAllBytes(first), b = File.ReadAllBytes(again), saved = File.ReadAllBytes(path);
                Assert.Equal(a, b.Take(a.Length));
                Assert.All(b.Skip(a.Length), x => Assert.Equal(0, x));
                // A .pat is expected to be these four leading bytes followed by the same quest
                // bytes.
                if (ext == "pat")
                    Assert.Equal(new byte[] { 0x40, 0xB4, 0x67, 0x09 }.Concat(a), saved);
                // A .mis is expected to be 20 bytes longer than the padded quest and a whole
                // number of 4-byte words, e.g. 1000 quest bytes give 1020.
                if (ext == "mis")
                    Assert.Equal((20 + b.Length, 0), (saved.Length, saved.Length % 4));
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void NoVictoryConditionIsRefusedAndNothingIsWritten()
        {
            var f = Ui.NewIsle();
            try
            {
                // Index 0 is treated as no victory condition.
                C<ComboBox>(f, "VicyTermCmbBox1").SelectedIndex = 0;
                string path = Ui.Temp("novictory.pat");
                SaveAs(f, path);
                // The save is refused with this message, no file is created and the progress bar
                // stays hidden.
                Assert.Contains("没有设置胜利条件，没法完成任务。", Ui.Messages);
                Assert.False(File.Exists(path));
                Assert.False(C<ProgressBar>(f, "SaveProgressBar").Visible);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void SaveOfATemplateGoesToSaveAsAndSaveOfAnOpenedPatWritesBack()
        {
            var f = Ui.NewIsle();
            try
            {
                string path = Ui.Temp("written.pat");
                Ui.Answer(path);
                // 保存 on a quest that came from a template asks for a path, as 另存为 does, and writes
                // there.
                Ui.Click(f, "保存ToolStripMenuItem");
                Assert.True(File.Exists(path));

                OpenTests.Open(f, path);
                C<NumericUpDown>(f, "TimeNumUpDown").Value = 20;
                Ui.Answer();
                // With an opened .pat, 保存 writes back to the same path; the value 20 after
                // reopening shows it did.
                Ui.Click(f, "保存ToolStripMenuItem");
                // Switching to 砂原 first means the reopened value must come from the file.
                Ui.Click(f, "砂原ToolStripMenuItem1");
                OpenTests.Open(f, path);
                Assert.Equal(20, Num(f, "TimeNumUpDown"));
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void SaveAsMemWritesUnderThePrefixedNameWhenAsked()
        {
            var f = Ui.NewIsle();
            try
            {
                string path = Ui.Temp("quest.mem"), prefixed = Ui.Temp("0xE7B440_quest.mem");
                // Yes takes the prefixed name: only the prefixed file exists, and TaskFileName
                // ends with it.
                SaveAs(f, path, DialogResult.Yes);
                Assert.StartsWith("MEM文件需要加上“0xE7B440_”的识别", Ui.Messages.Single());
                Assert.True(File.Exists(prefixed));
                Assert.False(File.Exists(path));
                Assert.EndsWith("0xE7B440_quest.mem", C<string>(f, "TaskFileName"));

                // Save writes back through the name built with a backslash
                C<NumericUpDown>(f, "TimeNumUpDown").Value = 25;
                Ui.Answer();
                Ui.Click(f, "保存ToolStripMenuItem");
                OpenTests.Open(f, prefixed);
                Assert.Equal(25, Num(f, "TimeNumUpDown"));
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void AMisWithOneByteChangedIsRefusedOnOpen()
        {
            var f = Ui.NewIsle();
            try
            {
                string path = Ui.Temp("changed.mis");
                SaveAs(f, path);
                byte[] mis = File.ReadAllBytes(path);
                // Flips the lowest bit of byte 100 of the encrypted file.
                mis[100] ^= 1;
                File.WriteAllBytes(path, mis);
                Ui.Click(f, "砂原ToolStripMenuItem1");
                OpenTests.Open(f, path);
                Assert.Contains("解密出错，无法识别该份文件。\r\n请检查文件的来源。", Ui.Messages);
                // The refused open leaves the quest that was loaded before it, 砂原, in the editor.
                Assert.Equal("砂原", C<Label>(f, "MapLabel").Text);
            }
            finally { f.Dispose(); }
        }
    }
}
