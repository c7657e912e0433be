/*
 * Loads a quest file's bytes into the editor form and writes the edited form back out as a quest
 * file. DataLoadToControl keeps a copy of the bytes in TaskByte. It follows little-endian pointers
 * found at fixed header offsets to the text, monster, supply, gathering, reward and training
 * tables. From those it fills the shared arrays (strBoss, randomBoss, strDogfish, strRation,
 * strResrPoint, strResources, strMaterialReward and the training sets) and the list views.
 * SaveTaskFile works only after a load: it starts from TaskByte and compares each control with the
 * value the load would have shown, so an untouched control keeps its stored bytes. Tables are
 * rebuilt from those arrays and placed back in the file or appended, and the result gets the
 * wrapper for its file type before it is written. The method returns the number of bytes written,
 * or 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace MHP3TaskEdit
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every read sits inside a checked block, so an overflowing int sum throws instead of
        /// wrapping. Offsets come straight from the file, so a truncated or corrupt file ends in an
        /// IndexOutOfRangeException. The sections depend on each other's order: the map sets
        /// strMapPoint, which the boss, small-monster and gathering code use as area names and area
        /// count, and the random-boss section sets the radio buttons that the boss stats read.
        /// </summary>
        private void DataLoadToControl(byte[] byFileByte)
        {
            // SaveTaskFile returns 0 without writing while this copy is null, so a save is only
            // possible after at least one load.
            TaskByte = (byte[])byFileByte.Clone();      // 保存时以读入的字节为底
            // Holds seven positions: the six text starts, plus the pointer table's own start as
            // the end of the sixth text. Each text's length is then the next position minus its
            // own. When the header word is 0, all seven stay 0 and the six text boxes are set to
            // empty strings.
            int[] textPositions = new int[7];
            checked
            {
                // Little-endian word at 172-173: the byte at 173 is shifted up 8 bits. For
                // example, 0x40 at 172 and 0x01 at 173 give 0x140 = 320. This word points to a
                // further word that holds the address of the text pointer table.
                int infoOffset = (byFileByte[173] << 8) + byFileByte[172];
                if (infoOffset > 0)
                {
                    // The first entry is the table address read through infoOffset. The loop below
                    // spaces the other five entries 4 bytes apart, which matches the 24-byte table
                    // SaveTaskFile writes. With the table at 0x200, the entries sit at 0x200,
                    // 0x204, 0x208, 0x20C, 0x210 and 0x214.
                    int[] textEntryPositions = new int[6]
                    {
                        (byFileByte[infoOffset + 1] << 8) + byFileByte[infoOffset],
            0,
            0,
            0,
            0,
            0
                    };
                    for (int entry = 1; entry < 6; ++entry)
                        textEntryPositions[entry] = textEntryPositions[entry - 1] + 4;
                    // Only the first two bytes of each 4-byte entry are read as a text start. The
                    // remaining bytes are not shown, and the save copies them back unchanged.
                    textPositions[0] = (byFileByte[textEntryPositions[0] + 1] << 8) + byFileByte[textEntryPositions[0]];
                    textPositions[1] = (byFileByte[textEntryPositions[1] + 1] << 8) + byFileByte[textEntryPositions[1]];
                    textPositions[2] = (byFileByte[textEntryPositions[2] + 1] << 8) + byFileByte[textEntryPositions[2]];
                    textPositions[3] = (byFileByte[textEntryPositions[3] + 1] << 8) + byFileByte[textEntryPositions[3]];
                    textPositions[4] = (byFileByte[textEntryPositions[4] + 1] << 8) + byFileByte[textEntryPositions[4]];
                    textPositions[5] = (byFileByte[textEntryPositions[5] + 1] << 8) + byFileByte[textEntryPositions[5]];
                    // The texts lie back to back in front of the pointer table. The table start
                    // therefore closes the last text, and any padding between the last text and
                    // the table is counted in its bytes.
                    textPositions[6] = textEntryPositions[0];
                }
                for (int text = 0; text < 6; ++text)
                {
                    // Each slice runs from one start up to the next, so it includes the text's
                    // terminating zero byte. If a later start lies before an earlier one, the
                    // negative length makes the array allocation throw.
                    byte[] bytes = new byte[textPositions[text + 1] - textPositions[text]];
                    for (int i = 0; i < textPositions[text + 1] - textPositions[text]; ++i)
                        bytes[i] = byFileByte[textPositions[text] + i];
                    // The bytes are decoded as UTF-8 and then line feeds become CR LF for the
                    // multi-line text box. SaveTaskFile turns CR LF back into LF before it
                    // encodes.
                    TaskInfText[text].Text = Encoding.UTF8.GetString(bytes);
                    TaskInfText[text].Text = TaskInfText[text].Text.Replace("\n", "\r\n");
                }
                // Adds the prefix when the title does not already begin with the same three
                // characters. Reloading a file saved with the prefix therefore does not add it a
                // second time. A title shorter than three characters always gets the prefix.
                if (task名称Text.Text.Length < 3 || task名称Text.Text.Substring(0, 3) != "[自]")
                    task名称Text.Text = "[自] " + task名称Text.Text;
                // Serial number, a 16-bit little-endian value at 176-177.
                SN_NumUpDown.Value = byFileByte[177] << 8 | byFileByte[176];
                // Fee, a 24-bit little-endian value at 152-154. Values of 5000 or more show as
                // 5000. SaveTaskFile compares against the same capped value, so a stored 7000
                // shows as 5000 and is saved as 7000 again unless the box is changed.
                if ((byFileByte[154] << 16) + (byFileByte[153] << 8) + byFileByte[152] < 5000)
                    ContractNumUpDown.Value = (byFileByte[154] << 16) + (byFileByte[153] << 8) + byFileByte[152];
                else
                    ContractNumUpDown.Value = 5000M;
                // Reward, a 24-bit value at 156-158, capped at 60000 for display. The save uses
                // the same unchanged-value rule as the fee.
                if ((byFileByte[158] << 16) + (byFileByte[157] << 8) + byFileByte[156] < 60000)
                    RemuntNumUpDown.Value = (byFileByte[158] << 16) + (byFileByte[157] << 8) + byFileByte[156];
                else
                    RemuntNumUpDown.Value = 60000M;
                // The 24-bit value at 160-162 is divided into the displayed reward to give the
                // count. The division is done in decimal and Convert.ToInt16 rounds to the nearest
                // whole number, with ties going to even. For example, reward 10000 with 3000 gives
                // 3.33, shown as 3. When the value is 0, the count box keeps whatever it held
                // before.
                if ((byFileByte[162] << 16) + (byFileByte[161] << 8) + byFileByte[160] != 0)
                {
                    // Counts of 9 or more are shown as 9. SaveTaskFile works out the same capped
                    // count to decide whether the user changed it.
                    if (Convert.ToInt16(RemuntNumUpDown.Value / ((byFileByte[162] << 16) + (byFileByte[161] << 8) + byFileByte[160])) < 9)
                        CatCarNumUpDown.Value = Convert.ToInt16(RemuntNumUpDown.Value / ((byFileByte[162] << 16) + (byFileByte[161] << 8) + byFileByte[160]));
                    else
                        CatCarNumUpDown.Value = 9M;
                }
                // Guild points, a 16-bit value at 124-125, capped at 3000 for display.
                if ((byFileByte[125] << 8) + byFileByte[124] < 3000)
                    UnionNumUpDown.Value = (byFileByte[125] << 8) + byFileByte[124];
                else
                    UnionNumUpDown.Value = 3000M;
                // The time limit is stored in ticks, 1800 to a minute, and integer division drops
                // any remainder. For example, 90000 ticks show as 50 and 90900 also show as 50.
                // The save rewrites the value only when the minute count differs.
                TimeNumUpDown.Value = Convert.ToInt16(((byFileByte[166] << 16) + (byFileByte[165] << 8) + byFileByte[164]) / 1800);
                // Byte 140 fills the number box, and any non-zero value ticks the matching check
                // box.
                numUpDnDouNoTimeToDefer.Value = byFileByte[140];
                chkBoxDouNoTimeToDefer.Checked = byFileByte[140] > 0;
                // The file stores the second condition's index plus 1. A stored 0 is shown as
                // index 0, the same as a stored 1.
                if (byFileByte[187] > 0)
                    SndVicyTermCmbBox.SelectedIndex = byFileByte[187] - 1;
                else
                    SndVicyTermCmbBox.SelectedIndex = 0;
                // Kind 1 is a monster with a one-byte id at 192; kind 2 is an item with a 16-bit
                // id at 192-193. The count sits at 194. Assigning Text selects the matching list
                // entry when one exists. Any other kind selects the first entry and shows count 0.
                if (byFileByte[188] == 1)
                {
                    int targetId = byFileByte[192];
                    // Only monster ids 0-68 are looked up in the name list. Higher ids select the
                    // first entry rather than index past the list.
                    if (targetId < 69)
                        VicyTermCmbBox1.Text = strMonsterNames[targetId];
                    else
                        VicyTermCmbBox1.SelectedIndex = 0;
                    VicyTermNumUpDown1.Value = byFileByte[194];
                }
                else if (byFileByte[188] == 2)
                {
                    int targetId = (byFileByte[193] << 8) + byFileByte[192];
                    // Item ids up to 732 are looked up; anything larger selects the first entry.
                    if (targetId <= 732)
                        VicyTermCmbBox1.Text = ResouresNames[targetId];
                    else
                        VicyTermCmbBox1.SelectedIndex = 0;
                    VicyTermNumUpDown1.Value = byFileByte[194];
                }
                else
                {
                    VicyTermCmbBox1.SelectedIndex = 0;
                    VicyTermNumUpDown1.Value = 0M;
                }
                // The second condition has the same layout as the first, one 8-byte block later:
                // kind 196, id 200-201, count 202.
                if (byFileByte[196] == 1)
                {
                    int targetId = byFileByte[200];
                    if (targetId < 69)
                        VicyTermCmbBox2.Text = strMonsterNames[targetId];
                    else
                        VicyTermCmbBox2.SelectedIndex = 0;
                    VicyTermNumUpDown2.Value = byFileByte[202];
                }
                else if (byFileByte[196] == 2)
                {
                    int targetId = (byFileByte[201] << 8) + byFileByte[200];
                    if (targetId <= 732)
                        VicyTermCmbBox2.Text = ResouresNames[targetId];
                    else
                        VicyTermCmbBox2.SelectedIndex = 0;
                    VicyTermNumUpDown2.Value = byFileByte[202];
                }
                else
                {
                    VicyTermCmbBox2.SelectedIndex = 0;
                    VicyTermNumUpDown2.Value = 0M;
                }
                // Byte 181 is used directly as the list index, with no range check.
                OpenLimitCmbBox1.SelectedIndex = byFileByte[181];
                // Only values above 6 map to an index, as the value minus 5; for example, 7 gives
                // index 2. Values 0-6 all show index 0, and SaveTaskFile keeps such a byte unless
                // the index changes.
                if (byFileByte[182] > 6)
                    OpenLimitCmbBox2.SelectedIndex = byFileByte[182] - 5;
                else
                    OpenLimitCmbBox2.SelectedIndex = 0;
                // The star grade is stored 1-based. A stored 0 gives index -1, which leaves the
                // box with no selection.
                StarGradeCmbBox.SelectedIndex = byFileByte[178] - 1;
                // The special value 132 is index 5. Otherwise only the low five bits matter, and
                // exactly one of them must be set. For example, 0x22 masks to 2 and gives index 1,
                // while 3 or 0 fall to index 6. The upper three bits are ignored here, and the
                // save keeps them.
                if (byFileByte[148] == 132)
                {
                    TaskTypeCmbBox.SelectedIndex = 5;
                }
                else
                {
                    switch (Convert.ToByte(byFileByte[148] & 31))
                    {
                        case 1:
                            TaskTypeCmbBox.SelectedIndex = 0;
                            break;
                        case 2:
                            TaskTypeCmbBox.SelectedIndex = 1;
                            break;
                        case 4:
                            TaskTypeCmbBox.SelectedIndex = 2;
                            break;
                        case 8:
                            TaskTypeCmbBox.SelectedIndex = 3;
                            break;
                        case 16:
                            TaskTypeCmbBox.SelectedIndex = 4;
                            break;
                        default:
                            TaskTypeCmbBox.SelectedIndex = 6;
                            break;
                    }
                }
                // Both environment boxes start at 0, so a zero byte or a zero nibble means none.
                EnvironmentCmbBox1.SelectedIndex = 0;
                EnvironmentCmbBox2.SelectedIndex = 0;
                if (byFileByte[149] > 0)
                {
                    // Each nibble is expected to hold one bit, and its bit number plus 1 becomes
                    // the index. For example, 0x41 gives high nibble 4, so log2 = 2 and index 3,
                    // and low nibble 1, so index 1. A nibble with several bits set is rounded by
                    // Convert.ToInt16: 3 gives log2 of about 1.58, so index 3.
                    int highNibble = byFileByte[149] >> 4 & 15;
                    if (highNibble > 0)
                        EnvironmentCmbBox1.SelectedIndex = Convert.ToInt16(Math.Log(highNibble, 2.0)) + 1;
                    int lowNibble = byFileByte[149] & 15;
                    if (lowNibble > 0)
                        EnvironmentCmbBox2.SelectedIndex = Convert.ToInt16(Math.Log(lowNibble, 2.0)) + 1;
                }
                // Only 32, 64 and 0 are decoded. Any other value leaves both check boxes as they
                // were, and SaveTaskFile then keeps that byte unchanged.
                switch (byFileByte[150])
                {
                    case 32:
                        CaiYeChkBox.Checked = false;
                        CatChkBox.Checked = false;
                        break;
                    case 64:
                        CaiYeChkBox.Checked = true;
                        CatChkBox.Checked = true;
                        break;
                    case 0:
                        CaiYeChkBox.Checked = false;
                        CatChkBox.Checked = true;
                        break;
                }
                // The low nibble of byte 151 divided by 4 gives the stop-time index; the high
                // nibble 2 turns on the BGM box. For example, 0x28 gives low nibble 8, so index 2,
                // and high nibble 2, so checked.
                cmBoxStopTime.SelectedIndex = (byFileByte[151] & 15) / 4;
                chkBoxBGM.Checked = byFileByte[151] >> 4 == 2;
                // Landing values 0 and 1 map directly; every value from 2 up shows as index 2.
                if (byFileByte[147] < 2)
                    LandingCmbBox.SelectedIndex = byFileByte[147];
                else
                    LandingCmbBox.SelectedIndex = 2;
                // The map id at 180 picks the label and the area names list. The list is ordered
                // by the area index used inside the file, so monster and gathering records can
                // index it directly, and "----" fills indices that have no area. Ids 14-18 and 19
                // reuse the lists of ids 1-5 and 12 and select the second map-time entry. Maps
                // without that choice leave MapTimeCmbBox as it was. An unknown id returns here,
                // so everything after the map is left unloaded.
                switch (byFileByte[180])
                {
                    case 1:
                        MapLabel.Text = "孤岛";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 0;
                        strMapPoint = new string[13]
                        {
              "营地",
              "一区",
              "三区",
              "二区",
              "七区",
              "五区",
              "九区",
              "----",
              "----",
              "六区",
              "八区",
              "四区",
              "十区"
                        };
                        break;
                    case 2:
                        MapLabel.Text = "砂原";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 0;
                        strMapPoint = new string[12]
                        {
              "营地",
              "一区",
              "二区",
              "三区",
              "四区",
              "五区",
              "八区",
              "九区",
              "十区",
              "七区",
              "十一区",
              "六区"
                        };
                        break;
                    case 3:
                        MapLabel.Text = "水没林";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 0;
                        strMapPoint = new string[11]
                        {
              "营地",
              "一区",
              "三区",
              "四区",
              "五区",
              "二区",
              "八区",
              "七区",
              "六区",
              "九区",
              "十区"
                        };
                        break;
                    case 4:
                        MapLabel.Text = "冻土";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 0;
                        strMapPoint = new string[10]
                        {
              "营地",
              "一区",
              "三区",
              "二区",
              "五区",
              "七区",
              "四区",
              "六区",
              "八区",
              "九区"
                        };
                        break;
                    case 5:
                        MapLabel.Text = "火山";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 0;
                        strMapPoint = new string[11]
                        {
              "营地",
              "二区",
              "一区",
              "三区",
              "五区",
              "六区",
              "四区",
              "七区",
              "八区",
              "十区",
              "九区"
                        };
                        break;
                    case 6:
                        MapLabel.Text = "大沙漠";
                        strMapPoint = new string[3]
                        {
              "营地",
              "一区",
              "决战场"
                        };
                        break;
                    case 7:
                        MapLabel.Text = "溶岩峡谷";
                        strMapPoint = new string[2]
                        {
              "营地",
              "一区"
                        };
                        break;
                    case 8:
                        MapLabel.Text = "斗技场";
                        strMapPoint = new string[2]
                        {
              "营地",
              "一区"
                        };
                        break;
                    case 9:
                        MapLabel.Text = "小斗技场";
                        strMapPoint = new string[2]
                        {
              "营地",
              "一区"
                        };
                        break;
                    case 10:
                        MapLabel.Text = "神域";
                        strMapPoint = new string[2]
                        {
              "营地",
              "一区"
                        };
                        break;
                    case 11:
                        MapLabel.Text = "极圈";
                        strMapPoint = new string[2]
                        {
              "营地",
              "一区"
                        };
                        break;
                    case 12:
                        MapLabel.Text = "溪流";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 0;
                        strMapPoint = new string[10]
                        {
              "营地",
              "一区",
              "二区",
              "三区",
              "四区",
              "五区",
              "六区",
              "七区",
              "八区",
              "九区"
                        };
                        break;
                    case 13:
                        MapLabel.Text = "灵峰";
                        strMapPoint = new string[2]
                        {
              "营地",
              "一区"
                        };
                        break;
                    case 14:
                        MapLabel.Text = "孤岛";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 1;
                        strMapPoint = new string[13]
                        {
              "营地",
              "一区",
              "三区",
              "二区",
              "七区",
              "五区",
              "九区",
              "----",
              "----",
              "六区",
              "八区",
              "四区",
              "十区"
                        };
                        break;
                    case 15:
                        MapLabel.Text = "砂原";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 1;
                        strMapPoint = new string[12]
                        {
              "营地",
              "一区",
              "二区",
              "三区",
              "四区",
              "五区",
              "八区",
              "九区",
              "十区",
              "七区",
              "十一区",
              "六区"
                        };
                        break;
                    case 16:
                        MapLabel.Text = "水没林";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 1;
                        strMapPoint = new string[11]
                        {
              "营地",
              "一区",
              "三区",
              "四区",
              "五区",
              "二区",
              "八区",
              "七区",
              "六区",
              "九区",
              "十区"
                        };
                        break;
                    case 17:
                        MapLabel.Text = "冻土";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 1;
                        strMapPoint = new string[10]
                        {
              "营地",
              "一区",
              "三区",
              "二区",
              "五区",
              "七区",
              "四区",
              "六区",
              "八区",
              "九区"
                        };
                        break;
                    case 18:
                        MapLabel.Text = "火山";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 1;
                        strMapPoint = new string[11]
                        {
              "营地",
              "二区",
              "一区",
              "三区",
              "五区",
              "六区",
              "四区",
              "七区",
              "八区",
              "十区",
              "九区"
                        };
                        break;
                    case 19:
                        MapLabel.Text = "溪流";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 1;
                        strMapPoint = new string[10]
                        {
              "营地",
              "一区",
              "二区",
              "三区",
              "四区",
              "五区",
              "六区",
              "七区",
              "八区",
              "九区"
                        };
                        break;
                    default:
                        return;
                }
                // The area names are appended to the three combo boxes as they are. SelectedIndex
                // 1 is used further down on DfPointCmbBox and RsrLandmassCmbBox, so those boxes
                // need at least two entries by then.
                for (int area = 0; area < strMapPoint.Length; ++area)
                {
                    BPointCmbBox.Items.Add(strMapPoint[area]);
                    DfPointCmbBox.Items.Add(strMapPoint[area]);
                    RsrLandmassCmbBox.Items.Add(strMapPoint[area]);
                }
                // The five icon indices sit in every other byte from 208 to 216. Each byte is used
                // directly as the list index.
                MonsterIconCmbBox1.SelectedIndex = byFileByte[208];
                MonsterIconCmbBox2.SelectedIndex = byFileByte[210];
                MonsterIconCmbBox3.SelectedIndex = byFileByte[212];
                MonsterIconCmbBox4.SelectedIndex = byFileByte[214];
                MonsterIconCmbBox5.SelectedIndex = byFileByte[216];
                // Either byte being non-zero ticks the box. An unticked box is left as it was, not
                // cleared.
                if (byFileByte[12] > 0 || byFileByte[13] > 0)
                    chkBoxBOSSJUMP.Checked = true;
                // A fresh array of three slots with every field zero. A slot with nameValue 0 is
                // later shown as an empty row and skipped by the save.
                randomBoss = new stcMonster[3];
                for (int slot = 0; slot < 3; ++slot)
                {
                    randomBoss[slot].nameValue = 0;
                    randomBoss[slot].number = 0;
                    randomBoss[slot].point = 0;
                    randomBoss[slot].monsterHP = 0;
                    randomBoss[slot].volume = 0;
                    randomBoss[slot].runningAppearance = 0;
                    randomBoss[slot].X = 0.0f;
                    randomBoss[slot].Z = 0.0f;
                    randomBoss[slot].Y = 0.0f;
                    randomBoss[slot].Endurance = 0;
                    randomBoss[slot].AttackPower = 0;
                    randomBoss[slot].DefensePower = 0;
                    randomBoss[slot].volumeChange = 0;
                    randomBoss[slot].toFace = 0;
                }
                // The word at 44-45 points to up to three 52-byte random-boss records. FF FF in a
                // record's first two bytes ends the list. A zero pointer, or FF FF in the first
                // record, selects mode 1 (no random boss).
                int randomBossOffset = (byFileByte[45] << 8) + byFileByte[44];
                if (randomBossOffset > 0 && (byFileByte[randomBossOffset] != byte.MaxValue || byFileByte[randomBossOffset + 1] != byte.MaxValue))
                {
                    // With a table present, any non-zero byte among 168-171 selects mode 3,
                    // otherwise mode 2. This has to run before the boss waves below, because their
                    // stats layout depends on which button is checked.
                    if (byFileByte[168] != 0 || byFileByte[169] != 0 || (byFileByte[170] != 0 || byFileByte[171] != 0))
                        BossRandomSysRadioBtn3.Checked = true;
                    else
                        BossRandomSysRadioBtn2.Checked = true;
                    // The two warning values are 16-bit words at 132 and 136. They are read only
                    // when random bosses exist.
                    WarningUnionNumUpD.Value = (byFileByte[133] << 8) + byFileByte[132];
                    WarningRemuntNumUpD.Value = (byFileByte[137] << 8) + byFileByte[136];
                    for (int slot = 0; slot < 3; ++slot)
                    {
                        // Record fields: chance at +0, name +4, appearance +6, count +8, area +10,
                        // facing +16-17, and X/Z/Y as floats at +20/+24/+28. BitConverter reads
                        // these in machine byte order. The stats come from the header block 64 +
                        // slot×8 instead. For example, slot 1's record starts at offset + 52 and
                        // its stats span bytes 72-78.
                        if (byFileByte[randomBossOffset + slot * 52] != byte.MaxValue || byFileByte[randomBossOffset + 1 + slot * 52] != byte.MaxValue)
                        {
                            switch (slot)
                            {
                                case 0:
                                    AppearanceProbabilityNumUpD1.Value = byFileByte[randomBossOffset];
                                    break;
                                case 1:
                                    AppearanceProbabilityNumUpD2.Value = byFileByte[randomBossOffset + 52];
                                    break;
                                case 2:
                                    AppearanceProbabilityNumUpD3.Value = byFileByte[randomBossOffset + 104];
                                    break;
                            }
                            randomBoss[slot].nameValue = byFileByte[randomBossOffset + 4 + slot * 52];
                            randomBoss[slot].runningAppearance = byFileByte[randomBossOffset + 6 + slot * 52];
                            randomBoss[slot].number = byFileByte[randomBossOffset + 8 + slot * 52];
                            randomBoss[slot].point = byFileByte[randomBossOffset + 10 + slot * 52];
                            randomBoss[slot].toFace = (byFileByte[randomBossOffset + 17 + slot * 52] << 8) + byFileByte[randomBossOffset + 16 + slot * 52];
                            randomBoss[slot].X = BitConverter.ToSingle(byFileByte, randomBossOffset + 20 + slot * 52);
                            randomBoss[slot].Z = BitConverter.ToSingle(byFileByte, randomBossOffset + 24 + slot * 52);
                            randomBoss[slot].Y = BitConverter.ToSingle(byFileByte, randomBossOffset + 28 + slot * 52);
                            // Stats block layout: volume +0, volume change +2, HP +3, attack +4,
                            // defense +5, endurance +6. Bytes +1 and +7 are not read.
                            randomBoss[slot].volume = byFileByte[64 + slot * 8];
                            randomBoss[slot].volumeChange = byFileByte[66 + slot * 8];
                            randomBoss[slot].monsterHP = byFileByte[67 + slot * 8];
                            randomBoss[slot].AttackPower = byFileByte[68 + slot * 8];
                            randomBoss[slot].DefensePower = byFileByte[69 + slot * 8];
                            randomBoss[slot].Endurance = byFileByte[70 + slot * 8];
                        }
                        else
                        {
                            // The first terminator ends the scan, so later slots keep their zeroed
                            // fields.
                            if (slot == 0 && byFileByte[randomBossOffset + slot * 52] == byte.MaxValue && byFileByte[randomBossOffset + 1 + slot * 52] == byte.MaxValue)
                                BossRandomSysRadioBtn1.Checked = true;
                            break;
                        }
                    }
                }
                else
                    BossRandomSysRadioBtn1.Checked = true;
                // The word at 32-33 points to five 16-byte wave headers. If it points past the end
                // of the file, only the message is shown. The whole else branch then never runs,
                // leaving the monsters, supplies, gathering, rewards and training unloaded.
                int wavesPosition = (byFileByte[33] << 8) + byFileByte[32];
                strBoss = new stcMonster[5, 2];
                if (wavesPosition > byFileByte.Length)
                {
                    MessageBox.Show("文件长度出错。请检查！");
                }
                else
                {
                    // Clears all ten boss slots first. The reading loop below breaks out early on
                    // several conditions, and the list view relies on untouched slots reading as
                    // empty.
                    for (int wave = 0; wave < 5; ++wave)
                    {
                        for (int slot = 0; slot < 2; ++slot)
                        {
                            strBoss[wave, slot].nameValue = 0;
                            strBoss[wave, slot].number = 0;
                            strBoss[wave, slot].point = 0;
                            strBoss[wave, slot].monsterHP = 0;
                            strBoss[wave, slot].volume = 0;
                            strBoss[wave, slot].runningAppearance = 0;
                            strBoss[wave, slot].X = 0.0f;
                            strBoss[wave, slot].Z = 0.0f;
                            strBoss[wave, slot].Y = 0.0f;
                            strBoss[wave, slot].Endurance = 0;
                            strBoss[wave, slot].AttackPower = 0;
                            strBoss[wave, slot].DefensePower = 0;
                            strBoss[wave, slot].volumeChange = 0;
                            strBoss[wave, slot].toFace = 0;
                        }
                    }
                    // A zero pointer means the quest has no big monsters, so every slot stays
                    // empty.
                    if (wavesPosition != 0)
                    {
                        // Counts every boss read across all waves, in order. In mode 1 this
                        // running count picks the stats block.
                        int bossCount = 0;
                        for (int wave = 0; wave < 5; ++wave)
                        {
                            // A non-zero first byte in the header marks the wave as present. Its
                            // word at +12 points to up to two 48-byte records, and a record whose
                            // first byte is FF ends them.
                            if (byFileByte[wavesPosition + wave * 16] > 0)
                            {
                                int recordsPosition = (byFileByte[wavesPosition + 13 + wave * 16] << 8) + byFileByte[wavesPosition + 12 + wave * 16];
                                // A present wave with no record pointer stops the scan of all
                                // later waves, not just this one.
                                if (recordsPosition == 0)
                                    break;
                                for (int slot = 0; slot < 2 && byFileByte[recordsPosition + slot * 48] != byte.MaxValue; ++slot)
                                {
                                    // Boss record fields: name +0, appearance +2, count +4, area
                                    // +6, facing +12-13, X/Z/Y floats at +16/+20/+24.
                                    strBoss[wave, slot].nameValue = byFileByte[recordsPosition + slot * 48];
                                    strBoss[wave, slot].runningAppearance = byFileByte[recordsPosition + 2 + slot * 48];
                                    strBoss[wave, slot].number = byFileByte[recordsPosition + 4 + slot * 48];
                                    strBoss[wave, slot].point = byFileByte[recordsPosition + 6 + slot * 48];
                                    strBoss[wave, slot].toFace = (byFileByte[recordsPosition + 13 + slot * 48] << 8) + byFileByte[recordsPosition + 12 + slot * 48];
                                    strBoss[wave, slot].X = BitConverter.ToSingle(byFileByte, recordsPosition + 16 + slot * 48);
                                    strBoss[wave, slot].Z = BitConverter.ToSingle(byFileByte, recordsPosition + 20 + slot * 48);
                                    strBoss[wave, slot].Y = BitConverter.ToSingle(byFileByte, recordsPosition + 24 + slot * 48);
                                    // In mode 1, bosses take stats blocks 48, 56, 64, 72 and 80 in
                                    // the order they appear. For example, with two bosses in wave
                                    // 1 and one in wave 2, the third boss reads 64-70. A sixth
                                    // boss gets no stats. In the random modes the slot number
                                    // chooses 48 or 56, so slot 0 of every wave shares one block.
                                    if (bossCount < 5 && BossRandomSysRadioBtn1.Checked)
                                    {
                                        strBoss[wave, slot].volume = byFileByte[48 + bossCount * 8];
                                        strBoss[wave, slot].volumeChange = byFileByte[50 + bossCount * 8];
                                        strBoss[wave, slot].monsterHP = byFileByte[51 + bossCount * 8];
                                        strBoss[wave, slot].AttackPower = byFileByte[52 + bossCount * 8];
                                        strBoss[wave, slot].DefensePower = byFileByte[53 + bossCount * 8];
                                        strBoss[wave, slot].Endurance = byFileByte[54 + bossCount * 8];
                                    }
                                    else if (!BossRandomSysRadioBtn1.Checked)
                                    {
                                        strBoss[wave, slot].volume = byFileByte[48 + slot * 8];
                                        strBoss[wave, slot].volumeChange = byFileByte[50 + slot * 8];
                                        strBoss[wave, slot].monsterHP = byFileByte[51 + slot * 8];
                                        strBoss[wave, slot].AttackPower = byFileByte[52 + slot * 8];
                                        strBoss[wave, slot].DefensePower = byFileByte[53 + slot * 8];
                                        strBoss[wave, slot].Endurance = byFileByte[54 + slot * 8];
                                    }
                                    // The count goes up once per record read, whichever branch
                                    // supplied the stats.
                                    ++bossCount;
                                }
                            }
                        }
                    }
                    // Rows 1-10 are the wave slots, numbered wave×2 + slot + 1, and rows 11-13 are
                    // the random slots. A filled row's columns are name, count, HP, attack,
                    // defense, endurance, volume, volume change, area, X, Z, Y. An empty row gets
                    // blank sub-items, so every row exists and item indices match slot numbers.
                    BossListView.Items.Clear();
                    BossListView.BeginUpdate();
                    for (int wave = 0; wave < 5; ++wave)
                    {
                        for (int slot = 0; slot < 2; ++slot)
                        {
                            ListViewItem listViewItem = new ListViewItem();
                            listViewItem.Text = Convert.ToString(wave * 2 + slot + 1);
                            if (strBoss[wave, slot].nameValue > 0)
                            {
                                ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = strMonsterNames[strBoss[wave, slot].nameValue];
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[wave, slot].number);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[wave, slot].monsterHP);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[wave, slot].AttackPower);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[wave, slot].DefensePower);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[wave, slot].Endurance);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[wave, slot].volume);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[wave, slot].volumeChange);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                // The area byte is used directly as an index into the map's area
                                // list.
                                listViewSubItem.Text = strMapPoint[strBoss[wave, slot].point];
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[wave, slot].X);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[wave, slot].Z);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[wave, slot].Y);
                                listViewItem.SubItems.Add(listViewSubItem);
                                BossListView.Items.Add(listViewItem);
                            }
                            else
                            {
                                for (int column = 0; column < 13; ++column)
                                {
                                    ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                                    listViewSubItem.Text = "";
                                    listViewItem.SubItems.Add(listViewSubItem);
                                }
                                BossListView.Items.Add(listViewItem);
                            }
                        }
                    }
                    // The four bytes are joined in the order 171, 170, 169, 168, so the text reads
                    // the little-endian field most significant byte first. SaveTaskFile parses the
                    // text as hex and writes it back little-endian at 168.
                    BossRandomUnknowValueTextBox.Text = ToHexString(byFileByte[171]) + ToHexString(byFileByte[170]) + ToHexString(byFileByte[169]) + ToHexString(byFileByte[168]);
                    for (int slot = 0; slot < 3; ++slot)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = Convert.ToString(11 + slot);
                        if (randomBoss[slot].nameValue > 0)
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = strMonsterNames[randomBoss[slot].nameValue];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[slot].number);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[slot].monsterHP);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[slot].AttackPower);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[slot].DefensePower);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[slot].Endurance);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[slot].volume);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[slot].volumeChange);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = strMapPoint[randomBoss[slot].point];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[slot].X);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[slot].Z);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[slot].Y);
                            listViewItem.SubItems.Add(listViewSubItem);
                            BossListView.Items.Add(listViewItem);
                        }
                        else
                        {
                            for (int column = 0; column < 13; ++column)
                            {
                                ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = "";
                                listViewItem.SubItems.Add(listViewSubItem);
                            }
                            BossListView.Items.Add(listViewItem);
                        }
                    }
                    BossListView.EndUpdate();
                    // rowPair 1, 3 and 5 shade item pairs 2-3, 6-7 and 10-11. Item 12 is shaded
                    // separately. The result shades waves 2 and 4 and all three random rows.
                    for (int rowPair = 1; rowPair < 6; rowPair += 2)
                    {
                        BossListView.Items[rowPair * 2].BackColor = Color.PowderBlue;
                        BossListView.Items[rowPair * 2 + 1].BackColor = Color.PowderBlue;
                    }
                    BossListView.Items[12].BackColor = Color.PowderBlue;
                    // The shared small-monster values are one byte each, at 88 and at 91-94.
                    DfVolumeNumUpD.Value = byFileByte[88];
                    DfGradeNumUpDown.Value = byFileByte[91];
                    DfAttackNumUpDown.Value = byFileByte[92];
                    DfDefenseNumUpDown.Value = byFileByte[93];
                    NumUpDownDfEndurance.Value = byFileByte[94];
                    // Byte 108 non-zero enables the first change condition. The 16-bit target at
                    // 112-113 is read as a monster when below 69 and as an item from 272 up. Ids
                    // in between select the first entry. The count is at 114.
                    if (byFileByte[108] > 0)
                    {
                        DogfRdButton2.Checked = true;
                        RoundRdButton2.Enabled = true;
                        DfAddCmbBox1.Enabled = true;
                        DfAddNumNumUpDown1.Enabled = true;
                        int targetId = (byFileByte[113] << 8) + byFileByte[112];
                        if (targetId < 69)
                            DfAddCmbBox1.Text = strMonsterNames[targetId];
                        else if (targetId >= 272)
                            DfAddCmbBox1.Text = ResouresNames[targetId];
                        else
                            DfAddCmbBox1.SelectedIndex = 0;
                        DfAddNumNumUpDown1.Value = byFileByte[114];
                        DfAddCmbBox2.SelectedIndex = 0;
                        DfAddNumNumUpDown2.Value = 0M;
                    }
                    // Byte 116 non-zero enables the second change condition and all controls for
                    // both conditions. Its target is at 120-121 and its count at 122, checked
                    // against the same id ranges.
                    if (byFileByte[116] > 0)
                    {
                        DogfRdButton3.Checked = true;
                        RoundRdButton2.Enabled = true;
                        RoundRdButton3.Enabled = true;
                        DfAddCmbBox1.Enabled = true;
                        DfAddCmbBox2.Enabled = true;
                        DfAddNumNumUpDown1.Enabled = true;
                        DfAddNumNumUpDown2.Enabled = true;
                        int targetId = (byFileByte[121] << 8) + byFileByte[120];
                        if (targetId < 69)
                            DfAddCmbBox2.Text = strMonsterNames[targetId];
                        else if (targetId >= 272)
                            DfAddCmbBox2.Text = ResouresNames[targetId];
                        else
                            DfAddCmbBox2.SelectedIndex = 0;
                        DfAddNumNumUpDown2.Value = byFileByte[122];
                    }
                    // The word at 36-37 points to three 4-byte round entries. Each entry's word
                    // points to a table with 16 bytes per area, and each area's word at +12 points
                    // to up to ten 48-byte records ended by an FF first byte. The array's area
                    // dimension follows the current map's area count.
                    int roundsPosition = (byFileByte[37] << 8) + byFileByte[36];
                    strDogfish = new stcMonster[3, strMapPoint.Length, 10];
                    for (int round = 0; round < 3; ++round)
                    {
                        for (int area = 0; area < strMapPoint.Length; ++area)
                        {
                            for (int slot = 0; slot < 10; ++slot)
                            {
                                strDogfish[round, area, slot].nameValue = 0;
                                strDogfish[round, area, slot].number = 0;
                                strDogfish[round, area, slot].point = 0;
                                strDogfish[round, area, slot].monsterHP = 0;
                                strDogfish[round, area, slot].volume = 0;
                                strDogfish[round, area, slot].runningAppearance = 0;
                                strDogfish[round, area, slot].X = 0.0f;
                                strDogfish[round, area, slot].Z = 0.0f;
                                strDogfish[round, area, slot].Y = 0.0f;
                                strDogfish[round, area, slot].toFace = 0;
                            }
                        }
                    }
                    if (roundsPosition != 0)
                    {
                        int[] areasPositions = new int[3];
                        for (int round = 0; round < 3; ++round)
                            areasPositions[round] = (byFileByte[roundsPosition + 1 + round * 4] << 8) + byFileByte[roundsPosition + round * 4];
                        for (int round = 0; round < 3; ++round)
                        {
                            for (int area = 0; area < strMapPoint.Length; ++area)
                            {
                                // An area whose record pointer is 0 has no small monsters in this
                                // round, and its slots stay zero.
                                int recordsPosition = (byFileByte[areasPositions[round] + 13 + area * 16] << 8) + byFileByte[areasPositions[round] + 12 + area * 16];
                                if (recordsPosition != 0)
                                {
                                    for (int slot = 0; slot < 10 && byFileByte[recordsPosition + slot * 48] != byte.MaxValue; ++slot)
                                    {
                                        // Small-monster records place fields differently from boss
                                        // records: volume +2, count +4, HP +5, area +6, appearance
                                        // +8. Facing and position use the same offsets.
                                        strDogfish[round, area, slot].nameValue = byFileByte[recordsPosition + slot * 48];
                                        // An id outside the name list would make the list view
                                        // index past the array. The message reports it and the
                                        // slot is then treated as empty.
                                        if (strDogfish[round, area, slot].nameValue < 0 || strDogfish[round, area, slot].nameValue >= strMonsterNames.Length)
                                        {
                                            MessageBox.Show("怪物编号不在正常范围之内。\r\n请通知作者修正。 \r\n \r\n 怪物编号：" + Convert.ToString(strDogfish[round, area, slot].nameValue), "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            strDogfish[round, area, slot].nameValue = 0;
                                        }
                                        strDogfish[round, area, slot].number = byFileByte[recordsPosition + 4 + slot * 48];
                                        strDogfish[round, area, slot].point = byFileByte[recordsPosition + 6 + slot * 48];
                                        strDogfish[round, area, slot].monsterHP = byFileByte[recordsPosition + 5 + slot * 48];
                                        strDogfish[round, area, slot].volume = byFileByte[recordsPosition + 2 + slot * 48];
                                        strDogfish[round, area, slot].runningAppearance = byFileByte[recordsPosition + 8 + slot * 48];
                                        strDogfish[round, area, slot].toFace = (byFileByte[recordsPosition + 13 + slot * 48] << 8) + byFileByte[recordsPosition + 12 + slot * 48];
                                        strDogfish[round, area, slot].X = BitConverter.ToSingle(byFileByte, recordsPosition + 16 + slot * 48);
                                        strDogfish[round, area, slot].Z = BitConverter.ToSingle(byFileByte, recordsPosition + 20 + slot * 48);
                                        strDogfish[round, area, slot].Y = BitConverter.ToSingle(byFileByte, recordsPosition + 24 + slot * 48);
                                    }
                                }
                            }
                        }
                    }
                    // The view starts on round 1, area index 1, which is the first area after the
                    // camp. The rows below are built from the matching strDogfish[0, 1, ...]
                    // slots.
                    DfPointCmbBox.SelectedIndex = 1;
                    RoundRdButton1.Checked = true;
                    DogfishListView.Items.Clear();
                    DogfishListView.BeginUpdate();
                    for (int slot = 0; slot < 10; ++slot)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = Convert.ToString(slot + 1);
                        if (strDogfish[0, 1, slot].nameValue > 0)
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = strMonsterNames[strDogfish[0, 1, slot].nameValue];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strDogfish[0, 1, slot].volume);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            // Appearance values 0-2 get one of three labels. Any other value
                            // leaves that cell blank.
                            switch (strDogfish[0, 1, slot].runningAppearance)
                            {
                                case 0:
                                    listViewSubItem.Text = "连";
                                    break;
                                case 1:
                                    listViewSubItem.Text = "换";
                                    break;
                                case 2:
                                    listViewSubItem.Text = "隐";
                                    break;
                            }
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strDogfish[0, 1, slot].number);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strDogfish[0, 1, slot].X);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strDogfish[0, 1, slot].Z);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strDogfish[0, 1, slot].Y);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strDogfish[0, 1, slot].toFace);
                            listViewItem.SubItems.Add(listViewSubItem);
                        }
                        else
                        {
                            // Eight blank cells match the eight filled columns: name, volume,
                            // appearance, count, X, Z, Y, facing.
                            for (int column = 0; column < 8; ++column)
                            {
                                ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = "";
                                listViewItem.SubItems.Add(listViewSubItem);
                            }
                        }
                        DogfishListView.Items.Add(listViewItem);
                    }
                    DogfishListView.EndUpdate();
                    // Shades every second row, starting with row 2.
                    for (int row = 1; row < 10; row += 2)
                        DogfishListView.Items[row].BackColor = Color.PowderBlue;
                    // Slots 0-31 hold the fixed supply items. Slots 32-39 hold the items of the
                    // one conditional entry that is loaded. Both lists are shown across two 20-row
                    // views.
                    for (int slot = 0; slot < 40; ++slot)
                    {
                        strRation[slot].nameValue = 0;
                        strRation[slot].number = 0;
                    }
                    int FileOffset = 0;
                    bool hasSupplyBox = true;
                    // The word at 8-9 points to 8-byte supply entries: count at +1 and item-list
                    // pointer at +4-5. FF followed by 00 at an entry's start ends the entries.
                    int suppliesPosition = (byFileByte[9] << 8) + byFileByte[8];
                    int baseItemsPosition = (byFileByte[suppliesPosition + 5] << 8) + byFileByte[suppliesPosition + 4];
                    // The count box takes entry 0's count only. Entry 1's items are still read
                    // into the slots after entry 0's.
                    BaseRationNumUpD.Value = byFileByte[suppliesPosition + 1];
                    for (int entry = 0; entry < 2; ++entry)
                    {
                        // A terminator as the first entry means the quest has no supply box at
                        // all. The conditional entries are then skipped as well.
                        if (byFileByte[suppliesPosition + entry * 8] == byte.MaxValue && byFileByte[suppliesPosition + entry * 8 + 1] == 0)
                        {
                            hasSupplyBox = false;
                            RadioBtnNothing.Checked = true;
                            break;
                        }
                        // A zero count ends the fixed items. Entry 1 is not read when entry 0 is
                        // empty.
                        if (byFileByte[suppliesPosition + 1 + entry * 8] <= 0)
                            break;
                        for (int i = 0; i < byFileByte[suppliesPosition + 1 + entry * 8]; ++i)
                        {
                            // FileOffset runs on from the first entry into the second, so both
                            // base entries read one continuous list from baseItemsPosition. That list is
                            // indexed by the running count, not per entry.
                            strRation[FileOffset].nameValue = (byFileByte[baseItemsPosition + 1 + FileOffset * 4] << 8) + byFileByte[baseItemsPosition + FileOffset * 4];
                            strRation[FileOffset].number = byFileByte[baseItemsPosition + 2 + FileOffset * 4];
                            ++FileOffset;
                        }
                    }
                    // Conditional entries start at entry 2, 16 bytes in, and at most entries 2-4
                    // are examined. Only the first one with both a count and an item pointer is
                    // loaded into slots 32-39. The break after it means any later conditional
                    // entry is not shown.
                    if (hasSupplyBox)
                    {
                        int conditionEntriesPosition = suppliesPosition + 16;
                        for (int conditionIndex = 0; conditionIndex < 3 && (byFileByte[conditionEntriesPosition + conditionIndex * 8] != byte.MaxValue || byFileByte[conditionEntriesPosition + conditionIndex * 8 + 1] != 0); ++conditionIndex)
                        {
                            int conditionItemsPosition = (byFileByte[conditionEntriesPosition + 5 + conditionIndex * 8] << 8) + byFileByte[conditionEntriesPosition + 4 + conditionIndex * 8];
                            if (byFileByte[conditionEntriesPosition + 1 + conditionIndex * 8] > 0 && conditionItemsPosition > 0)
                            {
                                // Entry 2 counts as a delivery condition only when bytes 20 and 21
                                // are both non-zero. Its target is at 22-23 and its count at 24. A
                                // target id from 69 to 271 leaves the box text unchanged.
                                if (conditionIndex == 0 && byFileByte[20] > 0 && byFileByte[21] > 0)
                                {
                                    RadioBtnConditionsRation.Checked = true;
                                    CmbBoxConditionsRation.Enabled = true;
                                    ConditionsRationCmbBoxNumUpD.Enabled = true;
                                    int targetId = (byFileByte[23] << 8) + byFileByte[22];
                                    if (targetId < 69)
                                        CmbBoxConditionsRation.Text = strMonsterNames[targetId];
                                    else if (targetId >= 272)
                                        CmbBoxConditionsRation.Text = ResouresNames[targetId];
                                    ConditionsRationCmbBoxNumUpD.Value = byFileByte[24];
                                }
                                // A later entry counts as random-boss supply only in mode 3.
                                // Otherwise neither radio button is set here.
                                if (conditionIndex > 0 && BossRandomSysRadioBtn3.Checked)
                                    RadioBtnRandomSysRation.Checked = true;
                                // Condition items use the same 4-byte layout as fixed items: id at
                                // +0-1, count at +2.
                                for (int i = 0; i < byFileByte[conditionEntriesPosition + 1 + conditionIndex * 8]; ++i)
                                {
                                    strRation[32 + i].nameValue = (byFileByte[conditionItemsPosition + 1 + i * 4] << 8) + byFileByte[conditionItemsPosition + i * 4];
                                    strRation[32 + i].number = byFileByte[conditionItemsPosition + 2 + i * 4];
                                }
                                break;
                            }
                        }
                    }
                    BaseContrLstView1.Items.Clear();
                    BaseContrLstView1.BeginUpdate();
                    for (int slot = 0; slot < 20; ++slot)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = Convert.ToString(slot + 1);
                        if (strRation[slot].nameValue > 0)
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = ResouresNames[strRation[slot].nameValue];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strRation[slot].number);
                            listViewItem.SubItems.Add(listViewSubItem);
                        }
                        else
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = "";
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = "";
                            listViewItem.SubItems.Add(listViewSubItem);
                        }
                        BaseContrLstView1.Items.Add(listViewItem);
                    }
                    BaseContrLstView1.EndUpdate();
                    BaseContrLstView2.Items.Clear();
                    BaseContrLstView2.BeginUpdate();
                    for (int slot = 20; slot < 40; ++slot)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = Convert.ToString(slot + 1);
                        if (strRation[slot].nameValue > 0)
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = ResouresNames[strRation[slot].nameValue];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strRation[slot].number);
                            listViewItem.SubItems.Add(listViewSubItem);
                        }
                        else
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = "";
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = "";
                            listViewItem.SubItems.Add(listViewSubItem);
                        }
                        BaseContrLstView2.Items.Add(listViewItem);
                    }
                    BaseContrLstView2.EndUpdate();
                    // Rows past the fixed-item count are shaded light blue. When a supply box
                    // exists, rows 13-20 of the second view (slots 32-39) are shaded thistle for
                    // the conditional items. For example, a count of 15 shades rows 16-20 of view
                    // 1 and rows 1-12 of view 2 light blue. A count of 25 shades rows 6-12 of view
                    // 2.
                    if (BaseRationNumUpD.Value < 20M)
                    {
                        for (int row = Convert.ToInt16(BaseRationNumUpD.Value); row < 20; ++row)
                            BaseContrLstView1.Items[row].BackColor = Color.LightBlue;
                        int baseRowsEnd;
                        if (!RadioBtnNothing.Checked)
                        {
                            baseRowsEnd = 12;
                            for (int row = 12; row < 20; ++row)
                                BaseContrLstView2.Items[row].BackColor = Color.Thistle;
                        }
                        else
                            baseRowsEnd = 20;
                        for (int row = 0; row < baseRowsEnd; ++row)
                            BaseContrLstView2.Items[row].BackColor = Color.LightBlue;
                    }
                    else if (BaseRationNumUpD.Value >= 20M)
                    {
                        int baseRowsEnd;
                        if (!RadioBtnNothing.Checked)
                        {
                            baseRowsEnd = 12;
                            // With a supply box, the count box is lowered to 32 here, since slots
                            // 32-39 belong to the conditional items. SaveTaskFile later reads this
                            // lowered value as the new count.
                            if (BaseRationNumUpD.Value > 32M)
                                BaseRationNumUpD.Value = 32M;
                            for (int row = 12; row < 20; ++row)
                                BaseContrLstView2.Items[row].BackColor = Color.Thistle;
                        }
                        else
                            baseRowsEnd = 20;
                        for (int row = Convert.ToInt16(BaseRationNumUpD.Value - 20M); row < baseRowsEnd; ++row)
                            BaseContrLstView2.Items[row].BackColor = Color.LightBlue;
                    }
                    // The word at 96-97 points to one 4-byte entry per area. The first word of
                    // each entry points to that area's gathering points, 8 bytes each. No count is
                    // stored, so it is worked out from where the next list begins.
                    int gatheringPosition = (byFileByte[97] << 8) + byFileByte[96];
                    int[] areaPointsPositions = new int[checked(strMapPoint.Length + 1)];
                    resourcesPoint = new int[strMapPoint.Length];
                    strResrPoint = new stcResourceGathering[strMapPoint.Length, 6];
                    strResources = new stcResources[strMapPoint.Length, 6, 15];
                    for (int area = 0; area < strMapPoint.Length; ++area)
                        areaPointsPositions[area] = (byFileByte[gatheringPosition + 1 + area * 4] << 8) + byFileByte[gatheringPosition + area * 4];
                    // The extra last element is the area table's own position. It ends the last
                    // area's list, so the point lists are expected to lie before the area table.
                    areaPointsPositions[strMapPoint.Length] = gatheringPosition;
                    for (int area = checked(unchecked(strMapPoint.Length) - 1); area >= 0; area = checked(area - 1))
                    {
                        if (areaPointsPositions[area] != 0)
                        {
                            for (int nextArea = checked(area + 1); nextArea <= strMapPoint.Length; nextArea = checked(nextArea + 1))
                            {
                                if (areaPointsPositions[nextArea] != 0)
                                {
                                    // The count is the gap to the next non-zero area list, divided
                                    // by 8 and capped at 6. For example, lists at 0x600 and 0x618
                                    // give 0x18 / 8 = 3 points.
                                    resourcesPoint[area] = checked(areaPointsPositions[nextArea] - areaPointsPositions[area]) / 8;
                                    if (resourcesPoint[area] > 6)
                                    {
                                        resourcesPoint[area] = 6;
                                        break;
                                    }
                                    break;
                                }
                            }
                            for (int gatherPoint = 0; gatherPoint < resourcesPoint[area]; ++gatherPoint)
                            {
                                // Gathering point layout: item-list pointer at +0-1, maximum at
                                // +4, minimum at +6.
                                int itemsPosition = (byFileByte[areaPointsPositions[area] + 1 + gatherPoint * 8] << 8) + byFileByte[areaPointsPositions[area] + gatherPoint * 8];
                                strResrPoint[area, gatherPoint].maxiNum = byFileByte[areaPointsPositions[area] + 4 + gatherPoint * 8];
                                strResrPoint[area, gatherPoint].miniNum = byFileByte[areaPointsPositions[area] + 6 + gatherPoint * 8];
                                bool beforeListEnd = true;
                                for (int i = 0; i < 15; ++i)
                                {
                                    if (beforeListEnd)
                                    {
                                        // Items are 4 bytes each: rate +0, count +1, id +2-3. An
                                        // FF rate or a zero list pointer ends the list, and every
                                        // later slot of the 15 is zeroed.
                                        if (itemsPosition == 0 || byFileByte[itemsPosition + i * 4] == byte.MaxValue)
                                        {
                                            beforeListEnd = false;
                                            strResources[area, gatherPoint, i].RateOrTeam = 0;
                                            strResources[area, gatherPoint, i].number = 0;
                                            strResources[area, gatherPoint, i].nameValue = 0;
                                        }
                                        else
                                        {
                                            strResources[area, gatherPoint, i].RateOrTeam = byFileByte[itemsPosition + i * 4];
                                            strResources[area, gatherPoint, i].number = byFileByte[itemsPosition + 1 + i * 4];
                                            strResources[area, gatherPoint, i].nameValue = (byFileByte[itemsPosition + 3 + i * 4] << 8) + byFileByte[itemsPosition + 2 + i * 4];
                                        }
                                    }
                                    else
                                    {
                                        strResources[area, gatherPoint, i].RateOrTeam = 0;
                                        strResources[area, gatherPoint, i].number = 0;
                                        strResources[area, gatherPoint, i].nameValue = 0;
                                    }
                                }
                            }
                            // Points beyond the counted ones are cleared. The editor shows at most
                            // six per area.
                            for (int gatherPoint = resourcesPoint[area]; gatherPoint < 6; ++gatherPoint)
                            {
                                for (int i = 0; i < 15; ++i)
                                {
                                    strResources[area, gatherPoint, i].RateOrTeam = 0;
                                    strResources[area, gatherPoint, i].number = 0;
                                    strResources[area, gatherPoint, i].nameValue = 0;
                                }
                            }
                        }
                        else
                        {
                            resourcesPoint[area] = 0;
                            for (int gatherPoint = 0; gatherPoint < 6; ++gatherPoint)
                            {
                                for (int i = 0; i < 15; ++i)
                                {
                                    strResources[area, gatherPoint, i].RateOrTeam = 0;
                                    strResources[area, gatherPoint, i].number = 0;
                                    strResources[area, gatherPoint, i].nameValue = 0;
                                }
                            }
                        }
                    }
                    // The view opens on area index 1, point 1. It needs at least two areas in the
                    // combo box.
                    if (RsrLandmassCmbBox.Items.Count > 1)
                    {
                        RsrLandmassCmbBox.SelectedIndex = 1;
                        RsrPointCmbBox.Items.Clear();
                        for (int gatherPoint = 0; gatherPoint < resourcesPoint[1]; ++gatherPoint)
                            RsrPointCmbBox.Items.Add("采集点" + Convert.ToString(gatherPoint + 1));
                        if (RsrPointCmbBox.Items.Count > 0)
                            RsrPointCmbBox.SelectedIndex = 0;
                        // Point 0 of area 1 is shown even when that area has no points; it then
                        // shows zeros.
                        RsMININumUpD.Value = strResrPoint[1, 0].miniNum;
                        RsMAXNumUpD.Value = strResrPoint[1, 0].maxiNum;
                        int resourceRateSum = 0;
                        ResourcesListView.Items.Clear();
                        ResourcesListView.BeginUpdate();
                        for (int i = 0; i < 15; ++i)
                        {
                            ListViewItem listViewItem = new ListViewItem();
                            listViewItem.Text = Convert.ToString(i + 1);
                            if (strResources[1, 0, i].nameValue > 0)
                            {
                                ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = ResouresNames[strResources[1, 0, i].nameValue];
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strResources[1, 0, i].number);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                // The label shows the sum of the rates of the filled rows. Nothing
                                // limits that sum to 100.
                                listViewSubItem.Text = Convert.ToString(strResources[1, 0, i].RateOrTeam) + " %";
                                resourceRateSum += strResources[1, 0, i].RateOrTeam;
                                listViewItem.SubItems.Add(listViewSubItem);
                            }
                            else
                            {
                                ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = "";
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = "";
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = "";
                                listViewItem.SubItems.Add(listViewSubItem);
                            }
                            ResourcesListView.Items.Add(listViewItem);
                        }
                        ResourcesListView.EndUpdate();
                        RsrRateLabel.Text = "概率(" + Convert.ToString(resourceRateSum) + "%)";
                    }
                    else
                    {
                        RsrPointCmbBox.Items.Clear();
                        ResourcesListView.Clear();
                    }
                    // The word at 28-29 points to 12-byte reward groups. Byte +4 feeds the first
                    // number box and +3 the second. Each group's +8 word points to up to 20 items
                    // of 6 bytes, ended by FF FF.
                    int materialRewardsPosition = (byFileByte[29] << 8) + byFileByte[28];
                    int rewardGroupCount = 0;
                    MaterialNumNumUpD1.Value = byFileByte[materialRewardsPosition + 4];
                    MaterialNumNumUpD2.Value = byFileByte[materialRewardsPosition + 3];
                    // Counts groups until a group's first byte is FF.
                    for (; byFileByte[materialRewardsPosition + rewardGroupCount * 12] != byte.MaxValue || byFileByte[materialRewardsPosition + rewardGroupCount * 12] != byte.MaxValue; ++rewardGroupCount)
                    {
                    }
                    for (int rewardGroup = 0; rewardGroup < rewardGroupCount; ++rewardGroup)
                    {
                        int itemsPosition = (byFileByte[materialRewardsPosition + 9 + rewardGroup * 12] << 8) + byFileByte[materialRewardsPosition + 8 + rewardGroup * 12];
                        bool beforeListEnd = true;
                        for (int i = 0; i < 20; ++i)
                        {
                            if (beforeListEnd)
                            {
                                // Item layout: rate +0, id +2-3, count +4.
                                if (byFileByte[itemsPosition + i * 6] == byte.MaxValue && byFileByte[itemsPosition + 1 + i * 6] == byte.MaxValue)
                                {
                                    beforeListEnd = false;
                                    strMaterialReward[rewardGroup, i].RateOrTeam = 0;
                                    strMaterialReward[rewardGroup, i].nameValue = 0;
                                    strMaterialReward[rewardGroup, i].number = 0;
                                }
                                else
                                {
                                    strMaterialReward[rewardGroup, i].RateOrTeam = byFileByte[itemsPosition + i * 6];
                                    strMaterialReward[rewardGroup, i].nameValue = (byFileByte[itemsPosition + 3 + i * 6] << 8) + byFileByte[itemsPosition + 2 + i * 6];
                                    strMaterialReward[rewardGroup, i].number = byFileByte[itemsPosition + 4 + i * 6];
                                    // A stored count above 20 is shown as 1. SaveTaskFile keeps
                                    // the stored count while the shown value stays 1.
                                    if (strMaterialReward[rewardGroup, i].number > 20)
                                        strMaterialReward[rewardGroup, i].number = 1;
                                }
                            }
                            else
                            {
                                strMaterialReward[rewardGroup, i].RateOrTeam = 0;
                                strMaterialReward[rewardGroup, i].nameValue = 0;
                                strMaterialReward[rewardGroup, i].number = 0;
                            }
                        }
                    }
                    // Groups past the last one found are cleared, up to 6. Group 0 fills the first
                    // reward view, and the first 10 items of group 1 fill the second.
                    for (int rewardGroup = rewardGroupCount; rewardGroup < 6; ++rewardGroup)
                    {
                        for (int i = 0; i < 20; ++i)
                        {
                            strMaterialReward[rewardGroup, i].RateOrTeam = 0;
                            strMaterialReward[rewardGroup, i].nameValue = 0;
                            strMaterialReward[rewardGroup, i].number = 0;
                        }
                    }
                    MaterialListView1.Items.Clear();
                    int materialRateSum = 0;
                    MaterialListView1.Items.Clear();
                    MaterialListView1.BeginUpdate();
                    for (int i = 0; i < 20; ++i)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = Convert.ToString(i + 1);
                        if (strMaterialReward[0, i].nameValue > 0)
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = ResouresNames[strMaterialReward[0, i].nameValue];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strMaterialReward[0, i].number);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strMaterialReward[0, i].RateOrTeam) + " %";
                            materialRateSum += strMaterialReward[0, i].RateOrTeam;
                            listViewItem.SubItems.Add(listViewSubItem);
                        }
                        else
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = "";
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = "";
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = "";
                            listViewItem.SubItems.Add(listViewSubItem);
                        }
                        MaterialListView1.Items.Add(listViewItem);
                    }
                    MaterialListView1.EndUpdate();
                    MtlRateLabel.Text = "概率(" + Convert.ToString(materialRateSum) + "%)";
                    ExpMaterialChooseCmbBox.SelectedIndex = 0;
                    MaterialListView2.Items.Clear();
                    int expMaterialRateSum = 0;
                    MaterialListView2.Items.Clear();
                    MaterialListView2.BeginUpdate();
                    for (int i = 0; i < 10; ++i)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = Convert.ToString(i + 1);
                        if (strMaterialReward[1, i].nameValue > 0)
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = ResouresNames[strMaterialReward[1, i].nameValue];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strMaterialReward[1, i].number);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strMaterialReward[1, i].RateOrTeam) + " %";
                            expMaterialRateSum += strMaterialReward[1, i].RateOrTeam;
                            listViewItem.SubItems.Add(listViewSubItem);
                        }
                        else
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = "";
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = "";
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = "";
                            listViewItem.SubItems.Add(listViewSubItem);
                        }
                        MaterialListView2.Items.Add(listViewItem);
                    }
                    MaterialListView2.EndUpdate();
                    MtlExpRateLabe.Text = "概率(" + Convert.ToString(expMaterialRateSum) + "%)";
                    // The box is enabled on every load that reaches this point. Whether it is
                    // ticked depends on the bytes checked below.
                    chkBoxStartExercise.Enabled = true;
                    // Training data exists only when byte 145 is 3 and the word at 204-205 is
                    // non-zero. That word points to five 208-byte hunter blocks that follow a
                    // shared header.
                    if (byFileByte[145] == 3 && (byFileByte[204] > 0 || byFileByte[205] > 0))
                    {
                        SymbolSet = new stcSymbolSet[5];
                        HuntersArmsSet = new stcExerciseArmsSet[5, 6];
                        ExerciseBag = new stcResources[5, 24];
                        int trainingPosition = (byFileByte[205] << 8) + byFileByte[204];
                        for (int hunter = 0; hunter < 5; ++hunter)
                        {
                            for (int equipment = 0; equipment < 6; ++equipment)
                            {
                                // Weapon types above 10 are lowered by 1 for display. For example,
                                // a stored 12 shows as 11, and the save adds the 1 back.
                                HuntersArmsSet[hunter, equipment].ArmsType = byFileByte[trainingPosition + 29 + 12 * equipment + 208 * hunter];
                                HuntersArmsSet[hunter, equipment].ArmsType = HuntersArmsSet[hunter, equipment].ArmsType <= 10 ? HuntersArmsSet[hunter, equipment].ArmsType : HuntersArmsSet[hunter, equipment].ArmsType - 1;
                                HuntersArmsSet[hunter, equipment].ArmsNameValue = (byFileByte[trainingPosition + 31 + 12 * equipment + 208 * hunter] << 8) + byFileByte[trainingPosition + 30 + 12 * equipment + 208 * hunter];
                                HuntersArmsSet[hunter, equipment].ArmsLV = byFileByte[trainingPosition + 32 + 12 * equipment + 208 * hunter];
                                HuntersArmsSet[hunter, equipment].Bead01Value = (byFileByte[trainingPosition + 35 + 12 * equipment + 208 * hunter] << 8) + byFileByte[trainingPosition + 34 + 12 * equipment + 208 * hunter];
                                // A non-zero stored decoration value has 814 subtracted, so a
                                // stored 900 shows as 86. A 0 means an empty socket and stays 0.
                                if (HuntersArmsSet[hunter, equipment].Bead01Value > 0)
                                    HuntersArmsSet[hunter, equipment].Bead01Value -= 814;
                                HuntersArmsSet[hunter, equipment].Bead02Value = (byFileByte[trainingPosition + 37 + 12 * equipment + 208 * hunter] << 8) + byFileByte[trainingPosition + 36 + 12 * equipment + 208 * hunter];
                                if (HuntersArmsSet[hunter, equipment].Bead02Value > 0)
                                    HuntersArmsSet[hunter, equipment].Bead02Value -= 814;
                                HuntersArmsSet[hunter, equipment].Bead03Value = (byFileByte[trainingPosition + 39 + 12 * equipment + 208 * hunter] << 8) + byFileByte[trainingPosition + 38 + 12 * equipment + 208 * hunter];
                                if (HuntersArmsSet[hunter, equipment].Bead03Value > 0)
                                    HuntersArmsSet[hunter, equipment].Bead03Value -= 814;
                            }
                            // The charm is present only when byte +101 of the hunter block is 101.
                            // Otherwise every charm field is zeroed.
                            if (byFileByte[trainingPosition + 101 + 208 * hunter] == 101)
                            {
                                SymbolSet[hunter].Type = (byFileByte[trainingPosition + 102 + 208 * hunter] & 15) + 1;
                                SymbolSet[hunter].Skill01 = byFileByte[trainingPosition + 104 + 208 * hunter] & 127;
                                // The two skill point values are 6-bit numbers with 30 added. For
                                // example, 0x51 at +102 and 0x8D at +103 give type 2, points 1 = 5
                                // + 16 - 30 = -9, and points 2 = 35 - 30 = 5.
                                SymbolSet[hunter].SkillPiont1 = (byFileByte[trainingPosition + 102 + 208 * hunter] >> 4) + ((byFileByte[trainingPosition + 103 + 208 * hunter] & 3) << 4) - 30;
                                // Skill 2 takes its lowest bit from the top bit of +104 and its
                                // upper six bits from the low six bits of +105.
                                SymbolSet[hunter].Skill02 = ((byFileByte[trainingPosition + 105 + 208 * hunter] & 63) << 1) + (byFileByte[trainingPosition + 104 + 208 * hunter] >> 7);
                                SymbolSet[hunter].SkillPiont2 = (byFileByte[trainingPosition + 103 + 208 * hunter] >> 2) - 30;
                                SymbolSet[hunter].Hole = byFileByte[trainingPosition + 105 + 208 * hunter] >> 6;
                                SymbolSet[hunter].Bead01Value = (byFileByte[trainingPosition + 107 + 208 * hunter] << 8) + byFileByte[trainingPosition + 106 + 208 * hunter];
                                if (SymbolSet[hunter].Bead01Value > 0)
                                    SymbolSet[hunter].Bead01Value -= 814;
                                SymbolSet[hunter].Bead02Value = (byFileByte[trainingPosition + 109 + 208 * hunter] << 8) + byFileByte[trainingPosition + 108 + 208 * hunter];
                                if (SymbolSet[hunter].Bead02Value > 0)
                                    SymbolSet[hunter].Bead02Value -= 814;
                                SymbolSet[hunter].Bead03Value = (byFileByte[trainingPosition + 111 + 208 * hunter] << 8) + byFileByte[trainingPosition + 110 + 208 * hunter];
                                if (SymbolSet[hunter].Bead03Value > 0)
                                    SymbolSet[hunter].Bead03Value -= 814;
                            }
                            else
                            {
                                SymbolSet[hunter].Type = 0;
                                SymbolSet[hunter].Skill01 = 0;
                                SymbolSet[hunter].SkillPiont1 = 0;
                                SymbolSet[hunter].Skill02 = 0;
                                SymbolSet[hunter].SkillPiont2 = 0;
                                SymbolSet[hunter].Hole = 0;
                                SymbolSet[hunter].Bead01Value = 0;
                                SymbolSet[hunter].Bead02Value = 0;
                                SymbolSet[hunter].Bead03Value = 0;
                            }
                            for (int bagSlot = 0; bagSlot < 24; ++bagSlot)
                            {
                                // Each hunter's 24 bag slots are 4 bytes each: id +112-113, count
                                // +114.
                                ExerciseBag[hunter, bagSlot].nameValue = (byFileByte[trainingPosition + 113 + 4 * bagSlot + 208 * hunter] << 8) + byFileByte[trainingPosition + 112 + 4 * bagSlot + 208 * hunter];
                                ExerciseBag[hunter, bagSlot].number = byFileByte[trainingPosition + 114 + 4 * bagSlot + 208 * hunter];
                            }
                        }
                        chkBoxStartExercise.Checked = true;
                        // The hunter count is stored 1-based at +0.
                        cmbBoxHunterNumber.SelectedIndex = byFileByte[trainingPosition] - 1;
                        // Times are stored at 3 units per second and split into minutes and
                        // seconds. For example, 540 becomes 180 seconds, shown as 3:00. Integer
                        // division drops any remainder.
                        int secondsSS = ((byFileByte[trainingPosition + 5] << 8) + byFileByte[trainingPosition + 4]) / 3;
                        numUpDnEstimateSS1.Value = secondsSS / 60;
                        numUpDnEstimateSS2.Value = secondsSS % 60;
                        int secondsS = ((byFileByte[trainingPosition + 9] << 8) + byFileByte[trainingPosition + 8]) / 3;
                        numUpDnEstimateS1.Value = secondsS / 60;
                        numUpDnEstimateS2.Value = secondsS % 60;
                        int secondsA = ((byFileByte[trainingPosition + 13] << 8) + byFileByte[trainingPosition + 12]) / 3;
                        numUpDnEstimateA1.Value = secondsA / 60;
                        numUpDnEstimateA2.Value = secondsA % 60;
                        // The three point targets are 16-bit words at +16, +20 and +24.
                        numUpDnEstimatePtS.Value = (byFileByte[trainingPosition + 17] << 8) + byFileByte[trainingPosition + 16];
                        numUpDnEstimatePtA.Value = (byFileByte[trainingPosition + 21] << 8) + byFileByte[trainingPosition + 20];
                        numUpDnEstimatePtB.Value = (byFileByte[trainingPosition + 25] << 8) + byFileByte[trainingPosition + 24];
                        // These two calls come only after HuntersArmsSet, SymbolSet and
                        // ExerciseBag have been filled for all five hunters.
                        TrainingWeaponInit();
                        TrainingArmsInit();
                        rdBtnArmor1.Checked = true;
                    }
                    else
                        chkBoxStartExercise.Checked = false;
                }
            }
        }

        /// <summary>
        /// Null until the first load. Because SaveTaskFile builds on this copy and never changes
        /// it, each save starts again from the bytes as loaded.
        /// </summary>
        private byte[] TaskByte;        // 读入时的任务字节（DataLoadToControl 记下），保存时不显示的字节照它保留

        /// <summary>
        /// DataLoadToControl 的逆过程：以读入时的字节为底，把编辑器中的内容写回 DataLoadToControl 读取的位置和
        /// 指针，再按 FileEx（"dat"、"mem"、"pat"、"mis"）写成 path。长度会变的表（文字、怪物、道具等）原处放得下
        /// 就写在原处，放不下就接到末尾并改指针。返回写入的字节数，失败为 0。
        /// </summary>
        private int SaveTaskFile(string FileEx, string path)
        {
            // Every "old" position and length below is read from the loaded bytes. Sizes and
            // offsets written earlier in this save therefore never change where later sections
            // look for their tables.
            byte[] loadedBytes = TaskByte;
            byte[] newBytes;
            // An unknown extension or a missing load returns 0 silently, before any control or
            // progress bar is touched.
            if (loadedBytes == null || Array.IndexOf(new[] { "dat", "mem", "pat", "mis" }, FileEx) < 0)
                return 0;
            // 目标名称 -> 编号：返回 1 为怪物（编号 1..68），2 为道具，0 为没有；原来是道具的优先按道具找
            int FindTarget(string targetName, int oldKind, out int targetId)
            {
                // Index 0 of either list never counts as a match. For example, a name at monster
                // index 12 and item index 300 gives kind 1 and id 12, unless the old kind was 2,
                // which gives kind 2 and id 300. A name found in neither list gives kind 0 and id
                // 0.
                int monsterIndex = Array.IndexOf(strMonsterNames, targetName);
                int itemIndex = Array.IndexOf(ResouresNames, targetName);
                bool isMonster = monsterIndex > 0 && monsterIndex < 69 && !(oldKind == 2 && itemIndex > 0);
                targetId = isMonster ? monsterIndex : Math.Max(itemIndex, 0);
                return isMonster ? 1 : itemIndex > 0 ? 2 : 0;
            }
            // 胜利条件：条件1 没有目标，且没有第2条件或条件2 也没有目标
            int victoryId1;
            int victoryId2;
            int victoryKind1 = FindTarget(VicyTermCmbBox1.Text, loadedBytes[188], out victoryId1);
            int victoryKind2 = FindTarget(VicyTermCmbBox2.Text, loadedBytes[196], out victoryId2);
            // This check runs before anything is copied or the progress bar appears, so a refused
            // save has no side effects beyond the message box.
            if (victoryKind1 == 0 && (SndVicyTermCmbBox.SelectedIndex <= 0 || victoryKind2 == 0))
            {
                MessageBox.Show("没有设置胜利条件，没法完成任务。", "保存不成功", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }
            SaveProgressBar.Value = SaveProgressBar.Minimum;
            SaveProgressBar.Visible = true;
            // newBytes may later be replaced by a longer array in PlaceTable. The local functions
            // use the variable, not the array object, so they always write to the current buffer.
            newBytes = (byte[])loadedBytes.Clone();
            // If two pointers in the loaded file share one table, the first write claims the
            // position. A later write with different content is then appended instead of
            // overwriting it.
            HashSet<int> usedPositions = new HashSet<int>();     // 本次保存已写过的表的位置
            // 小端写 byteCount 字节；读 2 字节
            void WriteLittleEndian(byte[] bytes, int position, int value, int byteCount)
            {
                // Writes the low byteCount bytes of value, least significant first, and silently
                // drops higher bits. For example, 0x1234 with count 3 gives 34 12 00, and 0x12345
                // with count 2 gives 45 23.
                for (int i = 0; i < byteCount; i++)
                    bytes[position + i] = (byte)(value >> 8 * i);
            }
            // Little-endian 16-bit read, the inverse of a 2-byte WriteLittleEndian.
            int ReadWord(byte[] bytes, int position) => bytes[position] | bytes[position + 1] << 8;
            // 写 2 字节的指针：value 先算出（PlaceTable 可能加长 newBytes），再写进新的 newBytes
            void WritePointer(int position, int value) => WriteLittleEndian(newBytes, position, value, 2);
            // 新表：以旧位置 oldPosition（0 为没有）上的 oldLength 字节为底，长 newLength
            byte[] NewTableFromOld(int oldPosition, int oldLength, int newLength)
            {
                // Copies the shorter of the old and new lengths, clipped at the end of the loaded
                // file; the rest stays zero. For example, an old 49-byte list rebuilt at 97 bytes
                // keeps its first 49 bytes. Bytes the editor never writes therefore survive for
                // records that already existed.
                byte[] newTable = new byte[newLength];
                if (oldPosition > 0)
                    Array.Copy(loadedBytes, oldPosition, newTable, 0, Math.Min(Math.Min(oldLength, newLength), loadedBytes.Length - oldPosition));
                return newTable;
            }
            // 放置新表：原处放得下（或原表在末尾）且没被本次保存的别的表占用（或内容相同）就写在原处，否则接在末尾（4字节对齐）；返回位置
            int PlaceTable(int position, int oldLength, byte[] table)
            {
                // An empty table returns the given position without writing or marking it.
                bool sameContent = true;
                if (table.Length == 0)
                    return position;
                for (int i = 0; i < table.Length && sameContent; i++)
                    sameContent = position + i < newBytes.Length && newBytes[position + i] == table[i];
                // There are three reasons to append. The first is no old position. The second is a
                // position already claimed with different content. The third is a table that has
                // grown while the old one is not at the end of the file. An old table that does
                // end the file may grow in place. A shrinking table stays in place, and its old
                // tail bytes stay behind it.
                if (position <= 0 || usedPositions.Contains(position) && !sameContent || table.Length > oldLength && position + oldLength < newBytes.Length)
                    position = (newBytes.Length + 3) & ~3;
                if (position + table.Length > newBytes.Length)
                    Array.Resize(ref newBytes, position + table.Length);
                table.CopyTo(newBytes, position);
                usedPositions.Add(position);
                return position;
            }

            // 任务文字：六段以 0 结尾的 UTF-8 文字，补齐4字节后接六项指针表（各项首2字节为文字位置）；172 指向存放表位置之处
            int textInfoPosition = ReadWord(loadedBytes, 172);
            // Follows the same two-step chain as the load: header word to the info word, then to
            // the pointer table.
            int textTablePosition = textInfoPosition > 0 ? ReadWord(loadedBytes, textInfoPosition) : 0;
            int firstTextPosition = textTablePosition > 0 ? ReadWord(loadedBytes, textTablePosition) : 0;
            int textsLength = 0;
            byte[][] texts = new byte[6][];
            for (int i = 0; i < 6; i++)
            {
                // Each text goes back to LF line ends and gets its own zero terminator before
                // being encoded.
                texts[i] = Encoding.UTF8.GetBytes(TaskInfText[i].Text.Replace("\r\n", "\n") + "\0");
                textsLength += texts[i].Length;
            }
            // Rounds the text total up to 4 bytes and adds the 24-byte pointer table. For example,
            // 37 bytes of text give 40 + 24 = 64.
            byte[] textBlock = new byte[(textsLength + 3) / 4 * 4 + 24];
            if (textTablePosition > 0)
                Array.Copy(loadedBytes, textTablePosition, textBlock, textBlock.Length - 24, 24);     // 指针表的其余字节照旧
            for (int i = 0, textOffset = 0; i < 6; textOffset += texts[i++].Length)
                texts[i].CopyTo(textBlock, textOffset);
            // The old block runs from the first text to the end of the pointer table. It is reused
            // only when the table lies after that text. For example, a first text at 0x300 and a
            // table at 0x340 give an old length of 0x58.
            int textBlockPosition = PlaceTable(firstTextPosition > 0 && textTablePosition > firstTextPosition ? firstTextPosition : 0, textTablePosition + 24 - firstTextPosition, textBlock);
            // Each text's new start is its block position plus the lengths of the texts before it.
            // For example, with the block at 0x300 and texts of 10 and 20 bytes, the starts are
            // 0x300, 0x30A and 0x31E.
            for (int i = 0, textPosition = textBlockPosition; i < 6; textPosition += texts[i++].Length)
                WriteLittleEndian(newBytes, textBlockPosition + textBlock.Length - 24 + i * 4, textPosition, 2);
            // A file without the info word gets a new 4-byte one appended, and header 172 is
            // pointed at it.
            if (textInfoPosition == 0)
            {
                textInfoPosition = PlaceTable(0, 0, new byte[4]);
                WritePointer(172, textInfoPosition);
            }
            // The info word is updated after the block is placed, because the pointer table may
            // have moved.
            WriteLittleEndian(newBytes, textInfoPosition, textBlockPosition + textBlock.Length - 24, 2);

            // 基本设置。契约金、报酬金、工会点读入时超过 5000、60000、3000 的显示为上限：显示值没变就照旧
            int rewardMoney = (int)RemuntNumUpDown.Value;
            int catCartCount = (int)CatCarNumUpDown.Value;
            // The old per-cart amount is needed to tell whether the displayed cart count was
            // changed.
            int cartPenalty = ReadWord(loadedBytes, 160) | loadedBytes[162] << 16;
            WriteLittleEndian(newBytes, 176, (int)SN_NumUpDown.Value, 2);
            // Each money value is written only when its box differs from the capped value the load
            // showed. This keeps stored values above the display limits.
            if ((int)ContractNumUpDown.Value != Math.Min(ReadWord(loadedBytes, 152) | loadedBytes[154] << 16, 5000))
                WriteLittleEndian(newBytes, 152, (int)ContractNumUpDown.Value, 3);
            if (rewardMoney != Math.Min(ReadWord(loadedBytes, 156) | loadedBytes[158] << 16, 60000))
                WriteLittleEndian(newBytes, 156, rewardMoney, 3);
            if ((int)UnionNumUpDown.Value != Math.Min(ReadWord(loadedBytes, 124), 3000))
                WriteLittleEndian(newBytes, 124, (int)UnionNumUpDown.Value, 2);
            // 猫车次数 = 报酬金 / 每次扣除的金额（最多 9）；扣除为 0 时读入不显示次数，照旧
            if (cartPenalty > 0 && Math.Min((int)Convert.ToInt16(rewardMoney / (decimal)cartPenalty), 9) != catCartCount)
                WriteLittleEndian(newBytes, 160, catCartCount > 0 ? Math.Max(1, rewardMoney / catCartCount) : 2 * rewardMoney + 1, 3);
            // 时间限制：1800 tick 为 1 分钟
            if ((ReadWord(loadedBytes, 164) | loadedBytes[166] << 16) / 1800 != (int)TimeNumUpDown.Value)
                WriteLittleEndian(newBytes, 164, (int)TimeNumUpDown.Value * 1800, 3);
            // An unticked box writes 0 whatever the number box holds.
            WriteLittleEndian(newBytes, 140, chkBoxDouNoTimeToDefer.Checked ? (int)numUpDnDouNoTimeToDefer.Value : 0, 1);
            // A stored 0 and a stored 1 both show index 0, so neither is rewritten while index 0
            // stays selected.
            if (SndVicyTermCmbBox.SelectedIndex != Math.Max(loadedBytes[187] - 1, 0))
                newBytes[187] = (byte)(SndVicyTermCmbBox.SelectedIndex + 1);
            // 胜利条件：188/196 为种类（1 怪物、2 道具，其他为没有），192/200 为编号，194/202 为数量
            NumericUpDown[] victoryNumberBoxes = { VicyTermNumUpDown1, VicyTermNumUpDown2 };
            // The kind byte is rewritten when a target was found, or when it already held 1 or 2.
            // Clearing a target therefore writes 0, while other stored kinds stay. A monster id is
            // written as 2 bytes, so the high id byte becomes 0.
            for (int i = 0; i < 2; i++)
            {
                int victoryKind = i == 0 ? victoryKind1 : victoryKind2;
                int conditionPosition = 188 + i * 8;
                if (victoryKind > 0 || loadedBytes[conditionPosition] == 1 || loadedBytes[conditionPosition] == 2)
                    newBytes[conditionPosition] = (byte)victoryKind;
                if (victoryKind > 0)
                {
                    WriteLittleEndian(newBytes, conditionPosition + 4, i == 0 ? victoryId1 : victoryId2, 2);
                    WriteLittleEndian(newBytes, conditionPosition + 6, (int)victoryNumberBoxes[i].Value, 1);
                }
            }
            // Written back directly as the list index.
            newBytes[181] = (byte)OpenLimitCmbBox1.SelectedIndex;
            // 第二参加限制：7 以上为下标 + 5，6 以下都显示为下标 0
            if (OpenLimitCmbBox2.SelectedIndex != (loadedBytes[182] > 6 ? loadedBytes[182] - 5 : 0))
                newBytes[182] = (byte)(OpenLimitCmbBox2.SelectedIndex > 0 ? OpenLimitCmbBox2.SelectedIndex + 5 : 0);
            // Stored 1-based, matching the load.
            newBytes[178] = (byte)(StarGradeCmbBox.SelectedIndex + 1);
            // 任务类型：132 为下标 5；否则低5位中的一位 1,2,4,8,16 为下标 0-4，都不是为 6；高3位照旧
            int taskTypeIndex = TaskTypeCmbBox.SelectedIndex;
            // A byte that matches no decoded value gives -1, which stands for index 6 in the
            // comparison below.
            int oldTaskTypeIndex = loadedBytes[148] == 132 ? 5 : Array.IndexOf(new[] { 1, 2, 4, 8, 16 }, loadedBytes[148] & 31);
            if (taskTypeIndex != (oldTaskTypeIndex < 0 ? 6 : oldTaskTypeIndex))
            {
                // The upper three bits are kept and exactly one low bit is set, or none for index
                // 6. With old upper bits 0x80 and index 2, the result would be 132, which reloads
                // as index 5. In that case 4 is written instead.
                int newTaskType = loadedBytes[148] & 0xE0 | (taskTypeIndex < 5 ? 1 << taskTypeIndex : 0);
                newBytes[148] = (byte)(taskTypeIndex == 5 ? 132 : newTaskType == 132 ? 4 : newTaskType);
            }
            // 环境：高、低半字节各为一位，下标 = 位号 + 1（0 为没有）
            ComboBox[] environmentBoxes = { EnvironmentCmbBox1, EnvironmentCmbBox2 };
            // Handles the high nibble first (shift 4), then the low nibble (shift 0). Only a
            // nibble whose index changed is cleared and rewritten. For example, index 3 for the
            // high nibble gives 4 << 4 = 0x40.
            for (int i = 0, nibbleShift = 4; i < 2; i++, nibbleShift -= 4)
            {
                int oldNibble = loadedBytes[149] >> nibbleShift & 15;
                int environmentIndex = environmentBoxes[i].SelectedIndex;
                if (environmentIndex != (oldNibble > 0 ? Convert.ToInt16(Math.Log(oldNibble, 2.0)) + 1 : 0))
                    newBytes[149] = (byte)(newBytes[149] & ~(15 << nibbleShift) | (environmentIndex > 0 ? 1 << environmentIndex - 1 : 0) << nibbleShift);
            }
            // 150：32 为都不出现，64 为山菜爷和猫次郎都出现，0 为只有猫次郎；其他值读入时不改选框，照旧
            if (loadedBytes[150] == 0 || loadedBytes[150] == 32 || loadedBytes[150] == 64)
                newBytes[150] = (byte)(CatChkBox.Checked ? (CaiYeChkBox.Checked ? 64 : 0) : CaiYeChkBox.Checked ? loadedBytes[150] : 32);
            // 151：低半字节为结束停留（每档 4），高半字节 2 为特殊BGM
            int stayTime = (loadedBytes[151] & 15) / 4 == cmBoxStopTime.SelectedIndex ? loadedBytes[151] & 15 : cmBoxStopTime.SelectedIndex * 4;
            // A ticked BGM box sets the high nibble to 2. An unticked box clears a stored 2 and
            // keeps any other stored high nibble. If the stop index is unchanged, the old low
            // nibble is kept, so a stored 5, shown as index 1, is not turned into 4.
            newBytes[151] = (byte)((chkBoxBGM.Checked ? 2 : loadedBytes[151] >> 4 == 2 ? 0 : loadedBytes[151] >> 4) << 4 | stayTime);
            // Stored values of 2 and above all show index 2, so they stay unless the index
            // changes.
            if (LandingCmbBox.SelectedIndex != Math.Min((int)loadedBytes[147], 2))
                newBytes[147] = (byte)LandingCmbBox.SelectedIndex;
            // 昼/夜：白天的地图 1-5、12 对应夜晚的 14-18、19
            int oldMap = loadedBytes[180];
            // Switches only between paired day and night ids, which share the same area list. For
            // example, 3 becomes 16 and 19 becomes 12. Maps without a pair are left as they are.
            if ((oldMap >= 1 && oldMap <= 5 || oldMap == 12) && MapTimeCmbBox.SelectedIndex == 1)
                newBytes[180] = (byte)(oldMap == 12 ? 19 : oldMap + 13);
            else if (oldMap >= 14 && oldMap <= 19 && MapTimeCmbBox.SelectedIndex == 0)
                newBytes[180] = (byte)(oldMap == 19 ? 12 : oldMap - 13);
            // Each icon index is written back to its even byte, 208-216.
            ComboBox[] iconBoxes = { MonsterIconCmbBox1, MonsterIconCmbBox2, MonsterIconCmbBox3, MonsterIconCmbBox4, MonsterIconCmbBox5 };
            for (int i = 0; i < 5; i++)
                newBytes[208 + i * 2] = (byte)iconBoxes[i].SelectedIndex;
            // 12、13 有非 0 即为 BOSSJUMP
            if (!chkBoxBOSSJUMP.Checked)
            {
                // An unticked box clears both bytes. A ticked box sets byte 12 to 1 only when both
                // bytes were 0, so an existing non-zero value stays.
                newBytes[12] = 0;
                newBytes[13] = 0;
            }
            else if (loadedBytes[12] == 0 && loadedBytes[13] == 0)
                newBytes[12] = 1;

            // 大型怪物。能力值 8 字节一组：没有随机时按出场顺序用 48 起的 5 组，有随机时按场内序号用 48、56，随机怪物用 64 起
            int bossRandomMode = BossRandomSysRadioBtn3.Checked ? 3 : BossRandomSysRadioBtn2.Checked ? 2 : 1;
            // Writes the six stats bytes the load reads. Bytes +1 and +7 of the block stay as they
            // were.
            void WriteMonsterStats(int position, stcMonster monster)
            {
                newBytes[position] = (byte)monster.volume;
                newBytes[position + 2] = (byte)monster.volumeChange;
                newBytes[position + 3] = (byte)monster.monsterHP;
                newBytes[position + 4] = (byte)monster.AttackPower;
                newBytes[position + 5] = (byte)monster.DefensePower;
                newBytes[position + 6] = (byte)monster.Endurance;
            }
            // 怪物记录：+0 名称，+2 出场方式（小型为体型，+5 HP，+8 出场方式），+4 数量，+6 区域，+12 面向，+16/+20/+24 为 X/Z/Y
            void WriteMonsterRecord(byte[] table, int position, stcMonster monster, bool isSmall)
            {
                // Values are cast to byte, so anything above 255 keeps only its low byte.
                table[position] = (byte)monster.nameValue;
                table[position + 2] = (byte)(isSmall ? monster.volume : monster.runningAppearance);
                table[position + 4] = (byte)monster.number;
                table[position + 6] = (byte)monster.point;
                if (isSmall)
                {
                    table[position + 5] = (byte)monster.monsterHP;
                    table[position + 8] = (byte)monster.runningAppearance;
                }
                WriteLittleEndian(table, position + 12, monster.toFace, 2);
                BitConverter.GetBytes(monster.X).CopyTo(table, position + 16);
                BitConverter.GetBytes(monster.Z).CopyTo(table, position + 20);
                BitConverter.GetBytes(monster.Y).CopyTo(table, position + 24);
            }
            // 5 场各 16 字节：首字节非 0 为有这一场，+12 指向最多 2 个 48 字节的记录，FF 结束。空位不写，后面的往前移
            int wavesPosition = ReadWord(loadedBytes, 32);
            // Counts every written boss across all waves. In mode 1 it picks the stats block, just
            // as the load does.
            int bossCount = 0;
            bool hasBoss = false;
            foreach (stcMonster boss in strBoss)
                hasBoss |= boss.nameValue > 0;
            // A quest without a wave table gets 80 zero bytes (5 headers of 16) only when at least
            // one boss is set.
            if (wavesPosition == 0 && hasBoss)
            {
                wavesPosition = PlaceTable(0, 0, new byte[80]);
                WritePointer(32, wavesPosition);
            }
            for (int wave = 0; wave < 5 && wavesPosition > 0; wave++)
            {
                int waveHeader = wavesPosition + wave * 16;
                // The header is read from newBytes, so a table created just above has no records.
                int recordsPosition = newBytes[waveHeader] > 0 ? ReadWord(newBytes, waveHeader + 12) : 0;
                int oldCount = 0;
                int newCount = 0;
                int[] filledSlots = new int[2];
                while (recordsPosition > 0 && oldCount < 2 && loadedBytes[recordsPosition + oldCount * 48] != 0xFF)
                    oldCount++;
                // Filled slots are moved to the front. For example, an empty slot 0 with a filled
                // slot 1 writes a single record, which reloads as slot 0.
                for (int i = 0; i < 2; i++)
                    if (strBoss[wave, i].nameValue > 0)
                        filledSlots[newCount++] = i;
                // Skips waves with no old and no new records, leaving their headers untouched.
                if (newCount == 0 && oldCount == 0)
                    continue;
                // A list with fewer than 2 records carries one extra byte for the FF terminator.
                // For example, an old single record occupies 49 bytes and a new pair needs 96.
                byte[] records = NewTableFromOld(recordsPosition, oldCount * 48 + (oldCount < 2 ? 1 : 0), newCount * 48 + (newCount < 2 ? 1 : 0));
                for (int i = 0; i < newCount; i++, bossCount++)
                {
                    WriteMonsterRecord(records, i * 48, strBoss[wave, filledSlots[i]], false);
                    // In the random modes, stats go to 48 or 56 by position after compacting. In
                    // mode 1 they go to 48 + 8 × the running count, for the first five bosses
                    // only.
                    if (bossRandomMode > 1 || bossCount < 5)
                        WriteMonsterStats(48 + (bossRandomMode > 1 ? i : bossCount) * 8, strBoss[wave, filledSlots[i]]);
                }
                if (newCount < 2)
                    records[newCount * 48] = 0xFF;
                // Marks the wave as present when records are added to a wave that had none. A wave
                // that loses all its records keeps its marker byte and gets only a terminator.
                if (newCount > 0 && newBytes[waveHeader] == 0)
                    newBytes[waveHeader] = 1;
                // The records' new position is written into the header held in newBytes.
                // PlaceTable runs first, so the write lands in the possibly resized buffer.
                WritePointer(waveHeader + 12, PlaceTable(recordsPosition, oldCount * 48 + (oldCount < 2 ? 1 : 0), records));
            }
            // 随机大型怪物：44 指向最多 3 个 52 字节的记录（+0 出现几率，+4 起同大型怪物记录），FF FF 结束；168 起 4 字节为乱入特殊值
            int randomBossPosition = ReadWord(loadedBytes, 44);
            int oldRandomCount = 0;
            int newRandomCount = 0;
            // Counts old records until a record begins with FF FF, at most 3.
            while (randomBossPosition > 0 && oldRandomCount < 3 && ReadWord(loadedBytes, randomBossPosition + oldRandomCount * 52) != 0xFFFF)
                oldRandomCount++;
            // Counts only leading filled slots. A filled slot after an empty one is not saved, and
            // mode 1 saves none.
            while (bossRandomMode > 1 && newRandomCount < 3 && randomBoss[newRandomCount].nameValue > 0)
                newRandomCount++;
            // An old table is always rebuilt, even when no random bosses remain; it then holds
            // just the terminator.
            if (randomBossPosition > 0 || newRandomCount > 0)
            {
                NumericUpDown[] probabilityBoxes = { AppearanceProbabilityNumUpD1, AppearanceProbabilityNumUpD2, AppearanceProbabilityNumUpD3 };
                byte[] records = NewTableFromOld(randomBossPosition, oldRandomCount * 52 + (oldRandomCount < 3 ? 2 : 0), newRandomCount * 52 + (newRandomCount < 3 ? 2 : 0));
                for (int i = 0; i < newRandomCount; i++)
                {
                    // The chance is kept to one byte at +0. The monster record starts 4 bytes in,
                    // matching the load's offsets shifted by 4.
                    WriteLittleEndian(records, i * 52, (int)probabilityBoxes[i].Value, 1);
                    WriteMonsterRecord(records, i * 52 + 4, randomBoss[i], false);
                    // Random bosses use stats blocks 64, 72 and 80 by position.
                    WriteMonsterStats(64 + i * 8, randomBoss[i]);
                }
                if (newRandomCount < 3)
                    WriteLittleEndian(records, newRandomCount * 52, 0xFFFF, 2);
                WritePointer(44, PlaceTable(randomBossPosition, oldRandomCount * 52 + (oldRandomCount < 3 ? 2 : 0), records));
            }
            // Mode 2 writes 0. Otherwise the text is parsed as hex, and the added "0" makes an
            // empty text parse as 0. Text that is not hex, or that is too large for 32 bits,
            // throws from Convert. Mode 3 with a value of 0 reloads as mode 2.
            WriteLittleEndian(newBytes, 168, bossRandomMode == 2 ? 0 : (int)Convert.ToUInt32("0" + BossRandomUnknowValueTextBox.Text, 16), 4);
            // The warning values are written only in the random modes. In mode 1 the stored words
            // stay.
            if (bossRandomMode > 1)
            {
                WriteLittleEndian(newBytes, 132, (int)WarningUnionNumUpD.Value, 2);
                WriteLittleEndian(newBytes, 136, (int)WarningRemuntNumUpD.Value, 2);
            }

            // 小型怪物：基本数据在 88 起；36 指向 3 场的区域表（每区 16 字节，+12 指向最多 10 个 48 字节的记录，FF 结束）
            WriteLittleEndian(newBytes, 88, (int)DfVolumeNumUpD.Value, 1);
            WriteLittleEndian(newBytes, 91, (int)DfGradeNumUpDown.Value, 1);
            WriteLittleEndian(newBytes, 92, (int)DfAttackNumUpDown.Value, 1);
            WriteLittleEndian(newBytes, 93, (int)DfDefenseNumUpDown.Value, 1);
            WriteLittleEndian(newBytes, 94, (int)NumUpDownDfEndurance.Value, 1);
            // The rounds table is always rebuilt from 12 loaded bytes. With no old pointer it
            // starts as zeros.
            int roundsPosition = ReadWord(loadedBytes, 36);
            int areaCount = strMapPoint.Length;
            bool roundsPlaced = false;
            byte[] roundsTable = NewTableFromOld(roundsPosition, 12, 12);
            for (int round = 0; round < 3; round++)
            {
                // The area table pointer is read from the rebuilt rounds table. That table copies
                // the loaded one and so holds the loaded pointers.
                int areasPosition = ReadWord(roundsTable, round * 4);
                bool areasPlaced = false;
                // Each area table is rebuilt at the size of the current map's area count.
                byte[] areasTable = NewTableFromOld(areasPosition, areaCount * 16, areaCount * 16);
                for (int area = 0; area < areaCount; area++)
                {
                    int recordsPosition = ReadWord(areasTable, area * 16 + 12);
                    int oldCount = 0;
                    int newCount = 0;
                    int[] filledSlots = new int[10];
                    // Counts old records until an FF first byte, at most 10.
                    while (recordsPosition > 0 && oldCount < 10 && loadedBytes[recordsPosition + oldCount * 48] != 0xFF)
                        oldCount++;
                    // Filled slots are compacted to the front here as well, so gaps disappear on
                    // reload.
                    for (int i = 0; i < 10; i++)
                        if (strDogfish[round, area, i].nameValue > 0)
                            filledSlots[newCount++] = i;
                    if (newCount == 0 && oldCount == 0)
                        continue;
                    // Lists with fewer than 10 records carry one terminator byte.
                    byte[] records = NewTableFromOld(recordsPosition, oldCount * 48 + (oldCount < 10 ? 1 : 0), newCount * 48 + (newCount < 10 ? 1 : 0));
                    for (int i = 0; i < newCount; i++)
                        WriteMonsterRecord(records, i * 48, strDogfish[round, area, filledSlots[i]], true);
                    if (newCount < 10)
                        records[newCount * 48] = 0xFF;
                    // The new record position goes into the area table, not into newBytes. The
                    // area table itself is placed after all of its areas are done.
                    WriteLittleEndian(areasTable, area * 16 + 12, PlaceTable(recordsPosition, oldCount * 48 + (oldCount < 10 ? 1 : 0), records), 2);
                    areasPlaced = true;
                }
                // An area table is placed only if it existed or got records. A new round's pointer
                // then goes into the rounds table.
                if (areasPosition > 0 || areasPlaced)
                {
                    WriteLittleEndian(roundsTable, round * 4, PlaceTable(areasPosition, areaCount * 16, areasTable), 2);
                    roundsPlaced = true;
                }
            }
            // The rounds table is placed last, after every area and record table under it.
            if (roundsPosition > 0 || roundsPlaced)
                WritePointer(36, PlaceTable(roundsPosition, 12, roundsTable));
            // 分布变化条件：108/116 为种类（非 0 为有，新设时 1 怪物、2 道具），112/120 为目标，114/122 为数量
            ComboBox[] changeTargetBoxes = { DfAddCmbBox1, DfAddCmbBox2 };
            NumericUpDown[] changeNumberBoxes = { DfAddNumNumUpDown1, DfAddNumNumUpDown2 };
            // The checked radio button decides how many conditions are enabled, from 0 to 2.
            int changeConditionCount = DogfRdButton3.Checked ? 2 : DogfRdButton2.Checked ? 1 : 0;
            for (int i = 0; i < 2; i++)
            {
                int conditionPosition = 108 + i * 8;
                int targetId;
                int targetKind = FindTarget(changeTargetBoxes[i].Text, loadedBytes[conditionPosition], out targetId);
                // Disabled conditions get kind 0, which the load reads as off. Their target and
                // count bytes stay.
                if (i >= changeConditionCount)
                    newBytes[conditionPosition] = 0;
                else
                {
                    // An existing non-zero kind is kept. A new condition gets the found kind, or 1
                    // when the target was not found. The target and count are written either way.
                    if (newBytes[conditionPosition] == 0)
                        newBytes[conditionPosition] = (byte)Math.Max(targetKind, 1);
                    WriteLittleEndian(newBytes, conditionPosition + 4, targetId, 2);
                    WriteLittleEndian(newBytes, conditionPosition + 6, (int)changeNumberBoxes[i].Value, 1);
                }
            }

            // 支援道具：8 指向 8 字节的项（+1 数量，+4 指向 4 字节的道具：+0 编号、+2 数量），FF 00 结束。
            // 项 0、1 为固定道具（项 1 的道具接在项 0 之后），项 2 起为条件配给：交纳条件用项 2，乱入配给用项 3
            int suppliesPosition = ReadWord(loadedBytes, 8);
            int oldEntryCount = 0;
            int oldConditionEntry = 0;
            // Entry 2 is the delivery condition and entry 3 the random-boss supply; 0 means
            // neither.
            int conditionEntry = RadioBtnConditionsRation.Checked ? 2 : RadioBtnRandomSysRation.Checked ? 3 : 0;
            int baseRationCount = (int)BaseRationNumUpD.Value;
            // Counts old entries until FF 00, at most 5.
            while (oldEntryCount < 5 && !(loadedBytes[suppliesPosition + oldEntryCount * 8] == 0xFF && loadedBytes[suppliesPosition + oldEntryCount * 8 + 1] == 0))
                oldEntryCount++;
            // Finds the same first conditional entry the load would show, so its items can be
            // reused.
            for (int entry = 2; entry < oldEntryCount && oldConditionEntry == 0; entry++)
                if (loadedBytes[suppliesPosition + entry * 8 + 1] > 0 && ReadWord(loadedBytes, suppliesPosition + entry * 8 + 4) > 0)
                    oldConditionEntry = entry;
            // The table never loses entries. It grows to reach the chosen conditional entry, or
            // entry 0 when fixed items are set. For example, 2 old entries with conditional entry
            // 3 give 4.
            int newEntryCount = Math.Max(oldEntryCount, conditionEntry > 0 ? conditionEntry + 1 : baseRationCount > 0 ? 1 : 0);
            // The old fixed list covers entry 0's count plus entry 1's count, the latter only when
            // entry 1 exists and entry 0 is non-zero. For example, 10 + 6 = 16 items.
            int oldBaseItemCount = oldEntryCount > 0 ? loadedBytes[suppliesPosition + 1] + (oldEntryCount > 1 && loadedBytes[suppliesPosition + 1] > 0 ? loadedBytes[suppliesPosition + 9] : 0) : 0;
            byte[] suppliesTable = NewTableFromOld(suppliesPosition, oldEntryCount * 8 + 2, newEntryCount * 8 + 2);
            // New entries start with a zero kind and count, so they are neither terminators nor
            // loaded.
            for (int entry = oldEntryCount; entry < newEntryCount; entry++)
            {
                suppliesTable[entry * 8] = 0;
                suppliesTable[entry * 8 + 1] = 0;
            }
            // 0xFF written as 2 bytes gives FF 00, the terminator the load looks for.
            WriteLittleEndian(suppliesTable, newEntryCount * 8, 0xFF, 2);
            if (newEntryCount > 0)
            {
                // Entry 1's stored count is added to the new entry 0 count, capped at 40. For
                // example, 12 in the box plus 6 writes slots 0-17.
                int baseItemCount = Math.Min(baseRationCount + (newEntryCount > 1 && baseRationCount > 0 ? suppliesTable[9] : 0), 40);
                byte[] baseItems = NewTableFromOld(oldEntryCount > 0 ? ReadWord(loadedBytes, suppliesPosition + 4) : 0, oldBaseItemCount * 4, baseItemCount * 4);
                for (int i = 0; i < baseItemCount; i++)
                {
                    WriteLittleEndian(baseItems, i * 4, strRation[i].nameValue, 2);
                    WriteLittleEndian(baseItems, i * 4 + 2, strRation[i].number, 1);
                }
                // Only entry 0's count is updated. Entry 1 keeps its count and now refers to the
                // items after entry 0's.
                suppliesTable[1] = (byte)baseRationCount;
                WriteLittleEndian(suppliesTable, 4, PlaceTable(oldEntryCount > 0 ? ReadWord(loadedBytes, suppliesPosition + 4) : 0, oldBaseItemCount * 4, baseItems), 2);
            }
            // 先找到的条件项才读入：之前的条件项数量清 0，没有条件配给时全部清 0
            for (int entry = 2; entry < (conditionEntry > 0 ? conditionEntry : oldConditionEntry > 0 ? newEntryCount : 0); entry++)
                if (ReadWord(suppliesTable, entry * 8 + 4) > 0)
                    suppliesTable[entry * 8 + 1] = 0;
            // The load uses the first conditional entry with items, so conditional entries before
            // the chosen one are cleared above.
            if (conditionEntry > 0)
            {
                int conditionItemCount = 0;
                // Old items are reused only when the same entry held them before.
                int oldConditionItemCount = oldConditionEntry == conditionEntry ? suppliesTable[conditionEntry * 8 + 1] : 0;
                int conditionItemsPosition = oldConditionItemCount > 0 ? ReadWord(suppliesTable, conditionEntry * 8 + 4) : 0;
                // The count runs to the last filled slot among 32-39, and gaps are written with id
                // 0. For example, filled slots 32 and 35 give 4 items.
                for (int i = 32; i < 40; i++)
                    if (strRation[i].nameValue > 0)
                        conditionItemCount = i - 31;
                byte[] conditionItems = NewTableFromOld(conditionItemsPosition, oldConditionItemCount * 4, conditionItemCount * 4);
                for (int i = 0; i < conditionItemCount; i++)
                {
                    WriteLittleEndian(conditionItems, i * 4, strRation[32 + i].nameValue, 2);
                    WriteLittleEndian(conditionItems, i * 4 + 2, strRation[32 + i].number, 1);
                }
                suppliesTable[conditionEntry * 8 + 1] = (byte)conditionItemCount;
                WriteLittleEndian(suppliesTable, conditionEntry * 8 + 4, PlaceTable(conditionItemsPosition, oldConditionItemCount * 4, conditionItems), 2);
                // 交纳条件：20、21 都非 0，22 为目标，24 为数量
                if (conditionEntry == 2)
                {
                    int targetId;
                    int targetKind = FindTarget(CmbBoxConditionsRation.Text, newBytes[20], out targetId);
                    // The load needs bytes 20 and 21 both non-zero, so zeros are replaced with a
                    // kind and 1. Existing values are kept.
                    if (newBytes[20] == 0)
                        newBytes[20] = (byte)Math.Max(targetKind, 1);
                    if (newBytes[21] == 0)
                        newBytes[21] = 1;
                    // The target id is 2 bytes at 22 and the count 1 byte at 24.
                    WriteLittleEndian(newBytes, 22, targetId, 2);
                    WriteLittleEndian(newBytes, 24, (int)ConditionsRationCmbBoxNumUpD.Value, 1);
                }
            }
            // A quest without a supply table gets one appended, and header 8 is pointed at it.
            WritePointer(8, PlaceTable(suppliesPosition, oldEntryCount * 8 + 2, suppliesTable));

            // 采集：96 指向各区 4 字节的指针，指向 8 字节的采集点（+0 指向 4 字节的项：+0 几率、+1 数量、+2 编号，FF 结束；+4 最多、+6 最少次数）
            int gatheringPosition = ReadWord(loadedBytes, 96);
            // Only the points counted during the load are saved, at their loaded positions. The
            // number of points per area cannot change here.
            for (int area = 0; area < areaCount; area++)
                for (int gatherPoint = 0; gatherPoint < resourcesPoint[area]; gatherPoint++)
                {
                    int pointPosition = ReadWord(loadedBytes, gatheringPosition + area * 4) + gatherPoint * 8;
                    int itemsPosition = ReadWord(loadedBytes, pointPosition);
                    int oldCount = 0;
                    int newCount = 0;
                    // Maximum and minimum are written into the point itself, which stays where it
                    // is.
                    WriteLittleEndian(newBytes, pointPosition + 4, strResrPoint[area, gatherPoint].maxiNum, 1);
                    WriteLittleEndian(newBytes, pointPosition + 6, strResrPoint[area, gatherPoint].miniNum, 1);
                    // Counts old items until an FF rate, at most 15.
                    while (itemsPosition > 0 && oldCount < 15 && loadedBytes[itemsPosition + oldCount * 4] != 0xFF)
                        oldCount++;
                    // Counts up to the last filled slot. A gap is written as zeros, and its rate 0
                    // does not end the list.
                    for (int i = 0; i < 15; i++)
                        if (strResources[area, gatherPoint, i].nameValue > 0)
                            newCount = i + 1;
                    // A point with no list and no new items keeps its zero pointer.
                    if (itemsPosition == 0 && newCount == 0)
                        continue;
                    // Lists shorter than 15 carry one terminator byte.
                    byte[] items = NewTableFromOld(itemsPosition, oldCount * 4 + (oldCount < 15 ? 1 : 0), newCount * 4 + (newCount < 15 ? 1 : 0));
                    for (int i = 0; i < newCount; i++)
                    {
                        items[i * 4] = (byte)strResources[area, gatherPoint, i].RateOrTeam;
                        items[i * 4 + 1] = (byte)strResources[area, gatherPoint, i].number;
                        WriteLittleEndian(items, i * 4 + 2, strResources[area, gatherPoint, i].nameValue, 2);
                    }
                    if (newCount < 15)
                        items[newCount * 4] = 0xFF;
                    WritePointer(pointPosition, PlaceTable(itemsPosition, oldCount * 4 + (oldCount < 15 ? 1 : 0), items));
                }

            // 素材奖励：28 指向 12 字节的组（+3、+4 为数量修正，+8 指向 6 字节的项：+0 几率、+2 编号、+4 数量，FF FF 结束），FF 结束
            int materialRewardsPosition = ReadWord(loadedBytes, 28);
            // The two quantity values are written into the first reward group header.
            WriteLittleEndian(newBytes, materialRewardsPosition + 4, (int)MaterialNumNumUpD1.Value, 1);
            WriteLittleEndian(newBytes, materialRewardsPosition + 3, (int)MaterialNumNumUpD2.Value, 1);
            // Runs over at most 6 groups and stops at a group beginning with FF, the same groups
            // the load reads.
            for (int rewardGroup = 0; rewardGroup < 6 && loadedBytes[materialRewardsPosition + rewardGroup * 12] != 0xFF; rewardGroup++)
            {
                int itemsPosition = ReadWord(loadedBytes, materialRewardsPosition + rewardGroup * 12 + 8);
                int oldCount = 0;
                int newCount = 0;
                // Counts old items until FF FF, at most 20.
                while (oldCount < 20 && ReadWord(loadedBytes, itemsPosition + oldCount * 6) != 0xFFFF)
                    oldCount++;
                for (int i = 0; i < 20; i++)
                    if (strMaterialReward[rewardGroup, i].nameValue > 0)
                        newCount = i + 1;
                // Lists shorter than 20 carry a 2-byte FF FF terminator.
                byte[] items = NewTableFromOld(itemsPosition, oldCount * 6 + (oldCount < 20 ? 2 : 0), newCount * 6 + (newCount < 20 ? 2 : 0));
                for (int i = 0; i < newCount; i++)
                {
                    items[i * 6] = (byte)strMaterialReward[rewardGroup, i].RateOrTeam;
                    WriteLittleEndian(items, i * 6 + 2, strMaterialReward[rewardGroup, i].nameValue, 2);
                    // 读入时 20 以上的数量显示为 1
                    if (i >= oldCount || items[i * 6 + 4] <= 20 || strMaterialReward[rewardGroup, i].number != 1)
                        items[i * 6 + 4] = (byte)strMaterialReward[rewardGroup, i].number;
                }
                if (newCount < 20)
                    WriteLittleEndian(items, newCount * 6, 0xFFFF, 2);
                // Each group's +8 word is repointed after its list is placed.
                WritePointer(materialRewardsPosition + rewardGroup * 12 + 8, PlaceTable(itemsPosition, oldCount * 6 + (oldCount < 20 ? 2 : 0), items));
            }

            // 训练所：145 为 3 且 204 指向 5 人各 208 字节的设置。+0 人数，+4/+8/+12 评价时间（每秒 3），+16/+20/+24 评价点数；
            // 每人 +29 起 6 件 12 字节的装备（+0 种类，+1 编号，+3 等级，+5/+7/+9 装饰珠 + 814），+101 为 101 时 +102 起为护石，+112 起 24 个 4 字节的道具
            int trainingPosition = loadedBytes[145] == 3 ? ReadWord(loadedBytes, 204) : 0;
            // Needs the box ticked and the training arrays created by an earlier load.
            if (chkBoxStartExercise.Checked && HuntersArmsSet != null)
            {
                // The inverse of the load's subtraction: a shown 86 becomes 900 and 0 stays 0.
                int EncodeBead(int beadValue) => beadValue > 0 ? beadValue + 814 : 0;
                NumericUpDown[] estimateBoxes = { numUpDnEstimateSS1, numUpDnEstimateSS2, numUpDnEstimateS1, numUpDnEstimateS2, numUpDnEstimateA1, numUpDnEstimateA2,
                    numUpDnEstimatePtS, numUpDnEstimatePtA, numUpDnEstimatePtB };
                // 1040 bytes are the five 208-byte hunter blocks. The new table keeps any old
                // bytes.
                byte[] training = NewTableFromOld(trainingPosition, 1040, 1040);
                // The hunter count is written back 1-based.
                training[0] = (byte)(cmbBoxHunterNumber.SelectedIndex + 1);
                for (int i = 0; i < 3; i++)
                {
                    int seconds = (int)estimateBoxes[i * 2].Value * 60 + (int)estimateBoxes[i * 2 + 1].Value;
                    // The stored time is kept when it still rounds down to the shown seconds. For
                    // example, a stored 541 shows 180 seconds and would otherwise be rewritten as
                    // 540.
                    if (ReadWord(training, 4 + i * 4) / 3 != seconds)
                        WriteLittleEndian(training, 4 + i * 4, seconds * 3, 2);
                    // The point targets are always written.
                    WriteLittleEndian(training, 16 + i * 4, (int)estimateBoxes[6 + i].Value, 2);
                }
                for (int hunter = 0; hunter < 5; hunter++)
                {
                    int hunterOffset = hunter * 208;
                    stcSymbolSet charm = SymbolSet[hunter];
                    for (int equipment = 0, equipmentOffset = hunterOffset + 29; equipment < 6; equipment++, equipmentOffset += 12)
                    {
                        stcExerciseArmsSet arms = HuntersArmsSet[hunter, equipment];
                        // Adds back the 1 that the load took away from types above 10.
                        training[equipmentOffset] = (byte)(arms.ArmsType > 10 ? arms.ArmsType + 1 : arms.ArmsType);     // 读入时 11 以上减 1
                        WriteLittleEndian(training, equipmentOffset + 1, arms.ArmsNameValue, 2);
                        training[equipmentOffset + 3] = (byte)arms.ArmsLV;
                        WriteLittleEndian(training, equipmentOffset + 5, EncodeBead(arms.Bead01Value), 2);
                        WriteLittleEndian(training, equipmentOffset + 7, EncodeBead(arms.Bead02Value), 2);
                        WriteLittleEndian(training, equipmentOffset + 9, EncodeBead(arms.Bead03Value), 2);
                    }
                    // 护石：+102 低4位为种类 - 1；两技能点数各加 30 成 6 位：点数1 低4位在 +102 高4位、高2位在 +103 低2位，点数2 在 +103 高6位；
                    // 技能1 为 +104 低7位，技能2 最低位在 +104 最高位、其余在 +105 低6位；+105 高2位为孔数
                    if (charm.Type > 0)
                    {
                        // Example with type 2 and points -9 and 5. Adding 30 gives 21 (binary
                        // 010101) and 35. Byte 102 is 0x51, and byte 103 is 1 | 35 << 2 = 0x8D,
                        // the same bytes the load example decodes.
                        int skillPoints1 = charm.SkillPiont1 + 30;
                        int skillPoints2 = charm.SkillPiont2 + 30;
                        training[hunterOffset + 101] = 101;
                        training[hunterOffset + 102] = (byte)(charm.Type - 1 | (skillPoints1 & 15) << 4);
                        training[hunterOffset + 103] = (byte)(skillPoints1 >> 4 & 3 | skillPoints2 << 2);
                        training[hunterOffset + 104] = (byte)(charm.Skill01 & 127 | (charm.Skill02 & 1) << 7);
                        training[hunterOffset + 105] = (byte)(charm.Skill02 >> 1 & 63 | charm.Hole << 6);
                        WriteLittleEndian(training, hunterOffset + 106, EncodeBead(charm.Bead01Value), 2);
                        WriteLittleEndian(training, hunterOffset + 108, EncodeBead(charm.Bead02Value), 2);
                        WriteLittleEndian(training, hunterOffset + 110, EncodeBead(charm.Bead03Value), 2);
                    }
                    else if (training[hunterOffset + 101] == 101)
                        training[hunterOffset + 101] = 0;
                    // All 24 bag slots are written for every hunter, empty slots included.
                    for (int bagSlot = 0; bagSlot < 24; bagSlot++)
                    {
                        WriteLittleEndian(training, hunterOffset + 112 + bagSlot * 4, ExerciseBag[hunter, bagSlot].nameValue, 2);
                        WriteLittleEndian(training, hunterOffset + 114 + bagSlot * 4, ExerciseBag[hunter, bagSlot].number, 1);
                    }
                }
                // The training block is placed, its pointer written, and byte 145 set to 3 so the
                // next load finds it.
                WritePointer(204, PlaceTable(trainingPosition, 1040, training));
                // Setting 3 turns training on even if the file had another value there.
                newBytes[145] = 3;
            }
            else if (trainingPosition > 0)
                newBytes[145] = 0;
            // Halfway point of the progress bar, reached once all sections are in newBytes.
            SaveProgressBar.Value = (SaveProgressBar.Minimum + SaveProgressBar.Maximum) / 2;

            // dat and mem files are written as newBytes with no wrapper.
            byte[] fileBytes = newBytes;
            if (FileEx == "pat")
            {
                // pat：4 字节头为补丁写入的 PSP 内存地址 0x0967B440（CWCheat 偏移 0xE7B440 + 0x08800000，小端），打开时跳过
                fileBytes = new byte[newBytes.Length + 4];
                // Adds a 4-byte header, then the quest bytes from offset 4.
                WriteLittleEndian(fileBytes, 0, 0x0967B440, 4);
                newBytes.CopyTo(fileBytes, 4);
            }
            else if (FileEx == "mis")
            {
                // mis：20 字节 SHA-1 + 任务（补齐4字节），SHA-1 以 20 字节 0 代替自身算出；再逐字节换 MisByteTable，用打开时的密钥 EncodeWords
                fileBytes = new byte[20 + (newBytes.Length + 3) / 4 * 4];
                // The quest bytes go after a 20-byte space, and the length is rounded up to 4. For
                // example, 1001 bytes give 20 + 1004 = 1024.
                newBytes.CopyTo(fileBytes, 20);
                // The hash is computed while the first 20 bytes are still zero and the padding is
                // in place. It then overwrites those 20 bytes.
                new SHA1CryptoServiceProvider().ComputeHash(fileBytes).CopyTo(fileBytes, 0);
                // Every byte, hash included, is replaced through the lookup table before the word
                // encoding.
                for (int i = 0; i < fileBytes.Length; i++)
                    fileBytes[i] = DataClass.MisByteTable[fileBytes[i]];
                // The key is an int parsed from hex text and passed to EncodeWords.
                fileBytes = EncodeWords(fileBytes, Convert.ToInt32("6A25" + "7319", 16));
            }
            // On any exception the method returns 0, and the progress bar stays visible at the
            // halfway point.
            try
            {
                // 只写打开：MONO_IOMAP 才会转换反斜杠路径（另存为 .mem 加前缀时的路径）
                FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write);
                // Writes the whole wrapped buffer in one call.
                fileStream.Write(fileBytes, 0, fileBytes.Length);
                fileStream.Close();
            }
            catch (Exception)
            {
                return 0;
            }
            SaveProgressBar.Value = SaveProgressBar.Maximum;
            // Returns the size on disk, including any header, hash or padding.
            return fileBytes.Length;
        }
    }
}
