/*
 * Drives the 训练所设置 tab of MainForm by setting its controls and calling its private handlers.
 * NewTraining makes a quest with the training box ticked. The small helpers then set a weapon,
 * armour pieces and decorations, or read back holes, list items and bag rows. The tests cover the
 * refusal when no weapon is set and a decoration that does not fit the free holes. They also cover
 * a missing armour file that is read again once restored, the skill report's totals, separate sets
 * for hunters 1 and 2, and a saved quest that reopens on hunter 1's set.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MHP3TaskEdit.Tests
{
    /// <summary>
    /// The 训练所设置 tab driven through its handlers, with the placeholder tables of src/Arm_Wpn.
    /// </summary>
    public class TrainingTests
    {
        /// <summary>
        /// Shorthand over Ui.Get, so every lookup names the control or field as it stands in
        /// MainForm.
        /// </summary>
        static T G<T>(MainForm f, string name) => Ui.Get<T>(f, name);

        /// <summary>A new quest from a template with 训练所任务 ticked: hunter 1, nothing equipped.</summary>
        static MainForm NewTraining()
        {
            var f = Ui.NewIsle();
            G<CheckBox>(f, "chkBoxStartExercise").Checked = true;
            return f;
        }

        /// <summary>
        /// The kind goes first because the name list depends on it: name index 1 is 试作大剑一 under
        /// kind 0, 试作弓一 under kind 11 and 试作重弩一 under kind 5.
        /// </summary>
        static void Weapon(MainForm f, int kind, int weapon)
        {
            G<ComboBox>(f, "cmbBoxWeaponType").SelectedIndex = kind;
            G<ComboBox>(f, "cmbBoxWeaponName").SelectedIndex = weapon;
        }

        /// <summary>
        /// Assigning Text does not raise Leave, so the Leave handler is called by hand to take the
        /// typed name as the chosen piece.
        /// </summary>
        static void Armour(MainForm f, string box, string name)
        {
            var c = G<ComboBox>(f, box);
            c.Text = name;
            Ui.Call(f, "cmbBoxArmor_Leave", c, EventArgs.Empty);
        }

        /// <summary>Hovers a hole, picks a decoration from the float list, returns what the hole shows.</summary>
        static string Bead(MainForm f, string hole, int bead)
        {
            var t = G<TextBox>(f, hole);
            // The hover handler runs first, so the float list's choice lands in this hole; the
            // returned text shows whether it was accepted.
            Ui.Call(f, "textBoxBead_MouseHover", t, EventArgs.Empty);
            G<ComboBox>(f, "cmbBoxFloatBeadInput").SelectedIndex = bead;
            return t.Text;
        }

        /// <summary>
        /// Control names join a row digit and a hole number, e.g. row 2, hole 1 gives
        /// textBoxBead21; row 2 is the arm and row 6 the symbol, as the tests use them.
        /// </summary>
        static string[] Holes(MainForm f, int row) => new[] { 1, 2, 3 }.Select(i => G<TextBox>(f, "textBoxBead" + row + i).Text).ToArray();

        static string[] Items(MainForm f, string box) => G<ComboBox>(f, box).Items.Cast<object>().Select(o => o.ToString()).ToArray();

        /// <summary>
        /// Returns the sub-item texts of one bag row: slot number, item name and count.
        /// </summary>
        static string[] BagRow(MainForm f, int row) => G<ListView>(f, "listViewBag").Items[row].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();

        [Fact]
        public void NoWeaponGivesTheRefusal()
        {
            var f = NewTraining();
            try
            {
                Ui.Answer(DialogResult.OK);
                Ui.Click(f, "btnSearchSkill");
                // The exact warning is the only message, and the skill box stays empty because no
                // report is written.
                Assert.Equal(new[] { "武器还没进行设置。\r\n请设置好武器再查看。" }, Ui.Messages);
                Assert.Equal("", G<TextBox>(f, "textBoxSkillList").Text);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void ADecorationTooLargeForTheFreeHolesIsRefused()
        {
            var f = NewTraining();
            try
            {
                Armour(f, "cmbBoxArm", "试作臂甲");
                // The arm piece leaves two free holes and a blocked third.
                Assert.Equal(new[] { "○", "○", "－" }, Holes(f, 2));
                // Decoration 3 is refused: the hole still shows ○ and the stored value for hunter
                // index 0, piece index 2 (the arm) stays 0.
                Assert.Equal("○", Bead(f, "textBoxBead21", 3));
                Assert.Equal(0, G<stcExerciseArmsSet[,]>(f, "HuntersArmsSet")[0, 2].Bead01Value);
                // Decoration 2 fits the two holes, so it is shown and stored as 2.
                Assert.Equal("乙珠【2】", Bead(f, "textBoxBead21", 2));
                Assert.Equal(2, G<stcExerciseArmsSet[,]>(f, "HuntersArmsSet")[0, 2].Bead01Value);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void AMissingArmourFileIsReportedAndReadOnceItIsBack()
        {
            string leg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Arm_Wpn", "ArmorLeg.csv");
            // The file is moved aside before the form is built, so the load at start-up finds it
            // missing.
            File.Move(leg, leg + ".away");
            MainForm f = null;
            try
            {
                Ui.Answer();
                f = NewTraining();
                Assert.Contains("ArmorLeg.csv文件不存在。\r\n无法导入数据", Ui.Messages);
                // Switching to hunter 2 must still work without the leg table, and EditToolState
                // is expected to stay "Open".
                G<RadioButton>(f, "rdBtnArmor2").Checked = true;
                Assert.Equal("Open", G<string>(f, "EditToolState"));
                File.Move(leg + ".away", leg);
                // With the file back, switching to hunter 1 fills the leg list again, so the table
                // is read anew on the switch.
                G<RadioButton>(f, "rdBtnArmor1").Checked = true;
                Assert.Contains("试作腿甲", Items(f, "cmbBoxLeg"));
            }
            finally
            {
                // The file is put back even if an assertion fails, since the other tests read the
                // same folder.
                if (File.Exists(leg + ".away")) File.Move(leg + ".away", leg);
                f?.Dispose();
            }
        }

        [Fact]
        public void TheSkillReportListsAttackDefenceAndTheActivatedSkills()
        {
            var f = NewTraining();
            try
            {
                Weapon(f, 0, 1);
                Armour(f, "cmbBoxBody", "试作胴甲");
                Armour(f, "cmbBoxArm", "试作臂甲");
                Armour(f, "cmbBoxWaist", "试作腰甲");
                Armour(f, "cmbBoxLeg", "试作腿甲");
                Armour(f, "cmbBoxHead", "试作头铠");
                Bead(f, "textBoxBead01", 1);
                Bead(f, "textBoxBead11", 4);
                Bead(f, "textBoxBead21", 2);
                Bead(f, "textBoxBead31", 3);
                // Symbol type 1 with hole choice 1 gives the symbol one hole, filled in row 6
                // below, and its two skill lines add 3 and -2.
                G<ComboBox>(f, "cmbBoxSymbolType").SelectedIndex = 1;
                G<ComboBox>(f, "cmbBoxSymbolHole").SelectedIndex = 1;
                G<ComboBox>(f, "cmbBoxSymbolList01").SelectedIndex = 2;
                G<NumericUpDown>(f, "numUpDnSkillPiont01").Value = 3;
                G<ComboBox>(f, "cmbBoxSymbolList02").SelectedIndex = 3;
                G<NumericUpDown>(f, "numUpDnSkillPiont02").Value = -2;
                Bead(f, "textBoxBead61", 1);
                // The report is split on CRLF and compared line by line: attack, element,
                // sharpness, starting defence, then each activated skill with its total.
                Ui.Click(f, "btnSearchSkill");
                // 技能系统002: 14, plus the body's 3 again for the leg's 胴系统复制 +1 = 17 (the +15 skill);
                // 技能系统003: -11, plus the body's -2 and its decoration's -1 = -14 (the -10 skill).
                Assert.Equal(new[] { "〖武器攻击力〗 400", "〖属性〗 无", "〖锋利度〗 绿", "〖初始防御力〗 92", "【发动技能】",
                    "　甲技能二 (技能系统002+17)", "　乙技能负一 (技能系统003-14)" },
                    G<TextBox>(f, "textBoxSkillList").Text.Split(new[] { "\r\n" }, StringSplitOptions.None));
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void SwitchingHuntersKeepsEachSet()
        {
            var f = NewTraining();
            try
            {
                Weapon(f, 0, 1);
                Armour(f, "cmbBoxBody", "试作胴甲");
                G<NumericUpDown>(f, "numUpDnBodyLV").Value = 3;
                Bead(f, "textBoxBead11", 1);
                G<NumericUpDown>(f, "numUpDnBagSN").Value = 2;
                G<ComboBox>(f, "cmbBoxBagName").Text = "药草010";
                Ui.Call(f, "cmbBoxBagName_Leave", G<ComboBox>(f, "cmbBoxBagName"), EventArgs.Empty);
                G<NumericUpDown>(f, "numUpDnBagNum").Value = 5;

                // Hunter 2 starts empty: no weapon kind, 无装备 on the body, and a bag row with only
                // its slot number.
                G<RadioButton>(f, "rdBtnArmor2").Checked = true;
                Assert.Equal(-1, G<ComboBox>(f, "cmbBoxWeaponType").SelectedIndex);
                Assert.Equal("无装备", G<ComboBox>(f, "cmbBoxBody").Text);
                Assert.Equal(new[] { "2", "", "" }, BagRow(f, 1));
                Weapon(f, 11, 1);       // a bow: the armour lists turn to the gunner pieces
                Assert.Contains("射手胴甲", Items(f, "cmbBoxBody"));
                Assert.DoesNotContain("剑士胴甲", Items(f, "cmbBoxBody"));
                Armour(f, "cmbBoxBody", "射手胴甲");

                // Switching back restores all of hunter 1's set, and the body list returns to the
                // 剑士 pieces because the weapon is a great sword again.
                G<RadioButton>(f, "rdBtnArmor1").Checked = true;
                Assert.Equal(0, G<ComboBox>(f, "cmbBoxWeaponType").SelectedIndex);
                Assert.Equal("试作大剑一", G<ComboBox>(f, "cmbBoxWeaponName").Text);
                Assert.Contains("剑士胴甲", Items(f, "cmbBoxBody"));
                Assert.Equal("试作胴甲", G<ComboBox>(f, "cmbBoxBody").Text);
                Assert.Equal(3, G<NumericUpDown>(f, "numUpDnBodyLV").Value);
                Assert.Equal(new[] { "甲珠【1】", "－", "－" }, Holes(f, 1));
                // Bag slot number 2 was set, so the item sits in row index 1.
                Assert.Equal(new[] { "2", "药草010", "5" }, BagRow(f, 1));

                // Hunter 2's bow set survives the round trip, and the gunner body shows three open
                // holes.
                G<RadioButton>(f, "rdBtnArmor2").Checked = true;
                Assert.Equal("试作弓一", G<ComboBox>(f, "cmbBoxWeaponName").Text);
                Assert.Equal("射手胴甲", G<ComboBox>(f, "cmbBoxBody").Text);
                Assert.Equal(new[] { "○", "○", "○" }, Holes(f, 1));
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void OpeningASavedTrainingQuestShowsHunter1sSet()
        {
            string path = Ui.Temp("training.pat");
            var f = NewTraining();
            try
            {
                Weapon(f, 5, 1);        // a bowgun: gunner armour
                Armour(f, "cmbBoxBody", "射手胴甲");
                G<NumericUpDown>(f, "numUpDnBodyLV").Value = 3;
                Bead(f, "textBoxBead11", 4);
                G<ComboBox>(f, "cmbBoxSymbolType").SelectedIndex = 1;
                G<ComboBox>(f, "cmbBoxSymbolHole").SelectedIndex = 1;
                G<ComboBox>(f, "cmbBoxSymbolList01").SelectedIndex = 2;
                G<NumericUpDown>(f, "numUpDnSkillPiont01").Value = 3;
                Bead(f, "textBoxBead61", 1);
                G<ComboBox>(f, "cmbBoxBagName").Text = "药草010";
                Ui.Call(f, "cmbBoxBagName_Leave", G<ComboBox>(f, "cmbBoxBagName"), EventArgs.Empty);
                G<NumericUpDown>(f, "numUpDnBagNum").Value = 5;
                // Saving while hunter 2 is shown checks that reopening still starts on hunter 1.
                G<RadioButton>(f, "rdBtnArmor2").Checked = true;
                // The same path serves the save-as and the later open, so the quest is read back
                // from the file just written.
                Ui.Answer(path);
                Ui.Click(f, "另存为ToolStripMenuItem");

                Ui.Answer(path);
                Ui.Click(f, "打开ToolStripMenuItem");
                Assert.True(G<CheckBox>(f, "chkBoxStartExercise").Checked);
                Assert.True(G<RadioButton>(f, "rdBtnArmor1").Checked);
                Assert.Equal(5, G<ComboBox>(f, "cmbBoxWeaponType").SelectedIndex);
                Assert.Equal("试作重弩一", G<ComboBox>(f, "cmbBoxWeaponName").Text);
                Assert.Equal("射手胴甲", G<ComboBox>(f, "cmbBoxBody").Text);
                Assert.DoesNotContain("剑士胴甲", Items(f, "cmbBoxBody"));
                Assert.Equal(3, G<NumericUpDown>(f, "numUpDnBodyLV").Value);
                // The body keeps its decoration in the first hole and two open holes, while the
                // unset arm shows 无装备 and three blocked holes.
                Assert.Equal(new[] { "丁珠【1】", "○", "○" }, Holes(f, 1));
                Assert.Equal("无装备", G<ComboBox>(f, "cmbBoxArm").Text);
                Assert.Equal(new[] { "－", "－", "－" }, Holes(f, 2));
                Assert.Equal(1, G<ComboBox>(f, "cmbBoxSymbolType").SelectedIndex);
                Assert.Equal(2, G<ComboBox>(f, "cmbBoxSymbolList01").SelectedIndex);
                Assert.Equal(3, G<NumericUpDown>(f, "numUpDnSkillPiont01").Value);
                Assert.Equal(new[] { "甲珠【1】", "－", "－" }, Holes(f, 6));
                // The bag slot number was never changed here, so slot 1 lands in row index 0.
                Assert.Equal(new[] { "1", "药草010", "5" }, BagRow(f, 0));
            }
            finally { f.Dispose(); }
        }
    }
}
