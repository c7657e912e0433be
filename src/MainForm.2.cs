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
        private void DataLoadToControl(byte[] byFileByte)
        {
            TaskByte = (byte[])byFileByte.Clone();      // 保存时以读入的字节为底
            int[] numArray = new int[7];
            checked
            {
                // The little-endian word at 172 points to a table of six 4-byte entries. Each
                // entry's first word is the start offset of one quest text.
                int infoOffset = ((int)byFileByte[173] << 8) + (int)byFileByte[172];
                if (infoOffset > 0)
                {
                    int[] numArray2 = new int[6]
                    {
                        ((int) byFileByte[infoOffset + 1] << 8) + (int) byFileByte[infoOffset],
            0,
            0,
            0,
            0,
            0
                    };
                    // The table entries are 4 bytes apart. For example, a table at 0x400 has
                    // entries at 0x400, 0x404 and so on up to 0x414.
                    for (int index2 = 1; index2 < 6; ++index2)
                        numArray2[index2] = numArray2[index2 - 1] + 4;
                    numArray[0] = ((int)byFileByte[numArray2[0] + 1] << 8) + (int)byFileByte[numArray2[0]];
                    numArray[1] = ((int)byFileByte[numArray2[1] + 1] << 8) + (int)byFileByte[numArray2[1]];
                    numArray[2] = ((int)byFileByte[numArray2[2] + 1] << 8) + (int)byFileByte[numArray2[2]];
                    numArray[3] = ((int)byFileByte[numArray2[3] + 1] << 8) + (int)byFileByte[numArray2[3]];
                    numArray[4] = ((int)byFileByte[numArray2[4] + 1] << 8) + (int)byFileByte[numArray2[4]];
                    numArray[5] = ((int)byFileByte[numArray2[5] + 1] << 8) + (int)byFileByte[numArray2[5]];
                    // The seventh slot holds the table's own address. This lets text 5's length be
                    // taken as the table start minus its start, so the last string is taken to end
                    // where the table begins.
                    numArray[6] = numArray2[0];
                }
                // Each text's length is the next start minus its own, so the texts must be stored
                // back to back in this order. If infoOffset is 0, every bound is 0 and each text
                // comes out empty.
                for (int index2 = 0; index2 < 6; ++index2)
                {
                    byte[] bytes = new byte[numArray[index2 + 1] - numArray[index2]];
                    for (int index3 = 0; index3 < numArray[index2 + 1] - numArray[index2]; ++index3)
                        bytes[index3] = byFileByte[numArray[index2] + index3];
                    TaskInfText[index2].Text = Encoding.UTF8.GetString(bytes);
                    // The file stores bare line feeds. A multi-line TextBox needs CR LF, so the
                    // breaks are converted here.
                    TaskInfText[index2].Text = TaskInfText[index2].Text.Replace("\n", "\r\n");
                }
                // The name is always shown with the "[自]" tag. It is added only when it is not
                // already present, so loading the same file twice does not stack the tag.
                if (task名称Text.Text.Length < 3 || task名称Text.Text.Substring(0, 3) != "[自]")
                    task名称Text.Text = "[自] ".ToString() + task名称Text.Text;
                SN_NumUpDown.Value = (int)byFileByte[177] << 8 | (int)byFileByte[176];
                // Three little-endian bytes make up the fee. Values of 5000 and above are clamped
                // so that they stay within the control's limit.
                if (((int)byFileByte[154] << 16) + ((int)byFileByte[153] << 8) + (int)byFileByte[152] < 5000)
                    ContractNumUpDown.Value = ((int)byFileByte[154] << 16) + ((int)byFileByte[153] << 8) + (int)byFileByte[152];
                else
                    ContractNumUpDown.Value = 5000M;
                if (((int)byFileByte[158] << 16) + ((int)byFileByte[157] << 8) + (int)byFileByte[156] < 60000)
                    RemuntNumUpDown.Value = ((int)byFileByte[158] << 16) + ((int)byFileByte[157] << 8) + (int)byFileByte[156];
                else
                    RemuntNumUpDown.Value = 60000M;
                if (((int)byFileByte[162] << 16) + ((int)byFileByte[161] << 8) + (int)byFileByte[160] != 0)
                {
                    // The cart count is the reward divided by the per-cart penalty, capped at 9.
                    // It is computed only when the penalty is non-zero, which avoids a divide by
                    // zero. For example, a reward of 9000 with a penalty of 3000 gives 3.
                    if ((int)Convert.ToInt16(RemuntNumUpDown.Value / (decimal)(((int)byFileByte[162] << 16) + ((int)byFileByte[161] << 8) + (int)byFileByte[160])) < 9)
                        CatCarNumUpDown.Value = Convert.ToInt16(RemuntNumUpDown.Value / (decimal)(((int)byFileByte[162] << 16) + ((int)byFileByte[161] << 8) + (int)byFileByte[160]));
                    else
                        CatCarNumUpDown.Value = 9M;
                }
                if (((int)byFileByte[125] << 8) + (int)byFileByte[124] < 3000)
                    UnionNumUpDown.Value = ((int)byFileByte[125] << 8) + (int)byFileByte[124];
                else
                    UnionNumUpDown.Value = 3000M;
                // The time limit is stored as ticks, and 1800 ticks make one minute, so the value
                // shown is in whole minutes. For example, 90000 ticks gives 50.
                TimeNumUpDown.Value = Convert.ToInt16((((int)byFileByte[166] << 16) + ((int)byFileByte[165] << 8) + (int)byFileByte[164]) / 1800);
                numUpDnDouNoTimeToDefer.Value = byFileByte[140];
                chkBoxDouNoTimeToDefer.Checked = byFileByte[140] > (byte)0;
                if (byFileByte[187] > (byte)0)
                    SndVicyTermCmbBox.SelectedIndex = (int)byFileByte[187] - 1;
                else
                    SndVicyTermCmbBox.SelectedIndex = 0;
                if (byFileByte[188] == (byte)1)
                {
                    // Kind 1 means a monster target, which uses a single-byte id. Ids of 69 and
                    // above are outside the monster name list.
                    int num = (int)byFileByte[192];
                    if (num < 69)
                        VicyTermCmbBox1.Text = strMonsterNames[num];
                    else
                        VicyTermCmbBox1.SelectedIndex = 0;
                    VicyTermNumUpDown1.Value = byFileByte[194];
                }
                else if (byFileByte[188] == (byte)2)
                {
                    // Kind 2 means an item target, which uses a two-byte id. The largest index
                    // accepted here is 732.
                    int index1 = ((int)byFileByte[193] << 8) + (int)byFileByte[192];
                    if (index1 <= 732)
                        VicyTermCmbBox1.Text = ResouresNames[index1];
                    else
                        VicyTermCmbBox1.SelectedIndex = 0;
                    VicyTermNumUpDown1.Value = byFileByte[194];
                }
                else
                {
                    VicyTermCmbBox1.SelectedIndex = 0;
                    VicyTermNumUpDown1.Value = 0M;
                }
                if (byFileByte[196] == (byte)1)
                {
                    int num = (int)byFileByte[200];
                    if (num < 69)
                        VicyTermCmbBox2.Text = strMonsterNames[num];
                    else
                        VicyTermCmbBox2.SelectedIndex = 0;
                    VicyTermNumUpDown2.Value = byFileByte[202];
                }
                else if (byFileByte[196] == (byte)2)
                {
                    int index1 = ((int)byFileByte[201] << 8) + (int)byFileByte[200];
                    if (index1 <= 732)
                        VicyTermCmbBox2.Text = ResouresNames[index1];
                    else
                        VicyTermCmbBox2.SelectedIndex = 0;
                    VicyTermNumUpDown2.Value = byFileByte[202];
                }
                else
                {
                    VicyTermCmbBox2.SelectedIndex = 0;
                    VicyTermNumUpDown2.Value = 0M;
                }
                OpenLimitCmbBox1.SelectedIndex = (int)byFileByte[181];
                // Stored values up to 6 all mean the first entry. Above that, the list index is
                // the value minus 5. For example, 7 gives index 2.
                if (byFileByte[182] > (byte)6)
                    OpenLimitCmbBox2.SelectedIndex = (int)byFileByte[182] - 5;
                else
                    OpenLimitCmbBox2.SelectedIndex = 0;
                StarGradeCmbBox.SelectedIndex = (int)byFileByte[178] - 1;
                // The value 132 is a special task type and is checked before the low-5-bit switch.
                // 132 & 31 is 4, so without this check it would be read as type index 2.
                if (byFileByte[148] == (byte)132)
                {
                    TaskTypeCmbBox.SelectedIndex = 5;
                }
                else
                {
                    // Only the low five bits carry the single-bit task type. Any value that is not
                    // exactly one of those bits falls to the last entry.
                    switch (Convert.ToByte((int)byFileByte[148] & 31))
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
                EnvironmentCmbBox1.SelectedIndex = 0;
                EnvironmentCmbBox2.SelectedIndex = 0;
                if (byFileByte[149] > (byte)0)
                {
                    int num = (int)byFileByte[149] >> 4 & 15;
                    if (num > 0)
                        EnvironmentCmbBox1.SelectedIndex = Convert.ToInt16(Math.Log((double)num, 2.0)) + 1;
                    int index1 = (int)byFileByte[149] & 15;
                    if (index1 > 0)
                        EnvironmentCmbBox2.SelectedIndex = Convert.ToInt16(Math.Log((double)index1, 2.0)) + 1;
                }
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
                // The low nibble of byte 151 is stored in steps of 4, so dividing by 4 gives the
                // combo index. The high nibble equal to 2 marks the music flag.
                cmBoxStopTime.SelectedIndex = ((int)byFileByte[151] & 15) / 4;
                chkBoxBGM.Checked = (int)byFileByte[151] >> 4 == 2;
                if (byFileByte[147] < (byte)2)
                    LandingCmbBox.SelectedIndex = (int)byFileByte[147];
                else
                    LandingCmbBox.SelectedIndex = 2;
                switch (byFileByte[180])
                {
                    case 1:
                        MapLabel.Text = "孤岛";
                        MapTimeCmbBox.Visible = true;
                        MapTimeCmbBox.SelectedIndex = 0;
                        // The "----" entries keep their places so that the later area indices
                        // still line up with the stored point numbers.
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
                    // Cases 14 to 19 reuse the area lists of the earlier maps with the night time
                    // entry selected. Any change to an area list has to be made in both cases.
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
                    // An unknown map id ends loading here. Every later section depends on
                    // strMapPoint, so the rest of the form keeps whatever it held before.
                    default:
                        return;
                }
                // Each area list is filled once per map. The index of an area in these combos is
                // the same as the point byte stored for a monster, so the order of strMapPoint
                // must follow the file's area numbering, not the numbers in the area names.
                for (int index = 0; index < strMapPoint.Length; ++index)
                {
                    BPointCmbBox.Items.Add(strMapPoint[index]);
                    DfPointCmbBox.Items.Add(strMapPoint[index]);
                    RsrLandmassCmbBox.Items.Add(strMapPoint[index]);
                }
                MonsterIconCmbBox1.SelectedIndex = (int)byFileByte[208];
                MonsterIconCmbBox2.SelectedIndex = (int)byFileByte[210];
                MonsterIconCmbBox3.SelectedIndex = (int)byFileByte[212];
                MonsterIconCmbBox4.SelectedIndex = (int)byFileByte[214];
                MonsterIconCmbBox5.SelectedIndex = (int)byFileByte[216];
                // Either non-zero byte sets the flag. The flag is never cleared here.
                if (byFileByte[12] > (byte)0 || byFileByte[13] > (byte)0)
                    chkBoxBOSSJUMP.Checked = true;
                randomBoss = new stcMonster[3];
                for (int index = 0; index < 3; ++index)
                {
                    randomBoss[index].nameValue = 0;
                    randomBoss[index].number = 0;
                    randomBoss[index].point = 0;
                    randomBoss[index].monsterHP = 0;
                    randomBoss[index].volume = 0;
                    randomBoss[index].runningAppearance = 0;
                    randomBoss[index].X = 0.0f;
                    randomBoss[index].Z = 0.0f;
                    randomBoss[index].Y = 0.0f;
                    randomBoss[index].Endurance = 0;
                    randomBoss[index].AttackPower = 0;
                    randomBoss[index].DefensePower = 0;
                    randomBoss[index].volumeChange = 0;
                    randomBoss[index].toFace = 0;
                }
                int randomBossOffset = ((int)byFileByte[45] << 8) + (int)byFileByte[44];
                // An offset of 0, or a first entry starting with FF FF, means the quest has no
                // random bosses.
                if (randomBossOffset > 0 && ((int)byFileByte[randomBossOffset] != (int)byte.MaxValue || (int)byFileByte[randomBossOffset + 1] != (int)byte.MaxValue))
                {
                    // Any non-zero byte in the 4-byte value at 168 selects the third random mode,
                    // and all zeros select the second.
                    if ((int)byFileByte[168] != 0 || (int)byFileByte[169] != 0 || ((int)byFileByte[170] != 0 || (int)byFileByte[171] != 0))
                        BossRandomSysRadioBtn3.Checked = true;
                    else
                        BossRandomSysRadioBtn2.Checked = true;
                    WarningUnionNumUpD.Value = ((int)byFileByte[133] << 8) + (int)byFileByte[132];
                    WarningRemuntNumUpD.Value = ((int)byFileByte[137] << 8) + (int)byFileByte[136];
                    for (int index2 = 0; index2 < 3; ++index2)
                    {
                        // Each random-boss entry is 52 bytes long, and FF FF at its start ends the
                        // list. Only the first entry's appearance rate is shown per control. The
                        // stats come from a separate 8-byte block per slot, starting at 64.
                        if ((int)byFileByte[randomBossOffset + index2 * 52] != (int)byte.MaxValue || (int)byFileByte[randomBossOffset + 1 + index2 * 52] != (int)byte.MaxValue)
                        {
                            switch (index2)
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
                            randomBoss[index2].nameValue = byFileByte[randomBossOffset + 4 + index2 * 52];
                            randomBoss[index2].runningAppearance = byFileByte[randomBossOffset + 6 + index2 * 52];
                            randomBoss[index2].number = byFileByte[randomBossOffset + 8 + index2 * 52];
                            randomBoss[index2].point = byFileByte[randomBossOffset + 10 + index2 * 52];
                            randomBoss[index2].toFace = ((int)byFileByte[randomBossOffset + 17 + index2 * 52] << 8) + (int)byFileByte[randomBossOffset + 16 + index2 * 52];
                            randomBoss[index2].X = BitConverter.ToSingle(byFileByte, randomBossOffset + 20 + index2 * 52);
                            randomBoss[index2].Z = BitConverter.ToSingle(byFileByte, randomBossOffset + 24 + index2 * 52);
                            randomBoss[index2].Y = BitConverter.ToSingle(byFileByte, randomBossOffset + 28 + index2 * 52);
                            randomBoss[index2].volume = byFileByte[64 + index2 * 8];
                            randomBoss[index2].volumeChange = byFileByte[66 + index2 * 8];
                            randomBoss[index2].monsterHP = byFileByte[67 + index2 * 8];
                            randomBoss[index2].AttackPower = byFileByte[68 + index2 * 8];
                            randomBoss[index2].DefensePower = byFileByte[69 + index2 * 8];
                            randomBoss[index2].Endurance = byFileByte[70 + index2 * 8];
                        }
                        else
                        {
                            // If the very first entry is empty, the random system is switched off.
                            // Later empty entries only end the loop.
                            if (index2 == 0 && (int)byFileByte[randomBossOffset + index2 * 52] == (int)byte.MaxValue && (int)byFileByte[randomBossOffset + 1 + index2 * 52] == (int)byte.MaxValue)
                                BossRandomSysRadioBtn1.Checked = true;
                            break;
                        }
                    }
                }
                else
                    BossRandomSysRadioBtn1.Checked = true;
                int index4 = ((int)byFileByte[33] << 8) + (int)byFileByte[32];
                strBoss = new stcMonster[5, 2];
                // If the boss table offset lies past the end of the file, the user is warned and
                // every section from bosses onward is skipped.
                if (index4 > byFileByte.Length)
                {
                    int num = (int)MessageBox.Show("文件长度出错。请检查！");
                }
                else
                {
                    for (int index2 = 0; index2 < 5; ++index2)
                    {
                        for (int index3 = 0; index3 < 2; ++index3)
                        {
                            strBoss[index2, index3].nameValue = 0;
                            strBoss[index2, index3].number = 0;
                            strBoss[index2, index3].point = 0;
                            strBoss[index2, index3].monsterHP = 0;
                            strBoss[index2, index3].volume = 0;
                            strBoss[index2, index3].runningAppearance = 0;
                            strBoss[index2, index3].X = 0.0f;
                            strBoss[index2, index3].Z = 0.0f;
                            strBoss[index2, index3].Y = 0.0f;
                            strBoss[index2, index3].Endurance = 0;
                            strBoss[index2, index3].AttackPower = 0;
                            strBoss[index2, index3].DefensePower = 0;
                            strBoss[index2, index3].volumeChange = 0;
                            strBoss[index2, index3].toFace = 0;
                        }
                    }
                    if (index4 != 0)
                    {
                        int num = 0;
                        for (int index2 = 0; index2 < 5; ++index2)
                        {
                            // There are five 16-byte wave headers. A first byte of 0 skips the
                            // wave, and a pointer of 0 stops the scan of later waves as well.
                            if ((int)byFileByte[index4 + index2 * 16] > 0)
                            {
                                int index3 = ((int)byFileByte[index4 + 13 + index2 * 16] << 8) + (int)byFileByte[index4 + 12 + index2 * 16];
                                if (index3 == 0)
                                    break;
                                // Each wave holds up to two 48-byte boss records, and an id of FF
                                // ends the wave early.
                                for (int index5 = 0; index5 < 2 && (int)byFileByte[index3 + index5 * 48] != (int)byte.MaxValue; ++index5)
                                {
                                    strBoss[index2, index5].nameValue = byFileByte[index3 + index5 * 48];
                                    strBoss[index2, index5].runningAppearance = byFileByte[index3 + 2 + index5 * 48];
                                    strBoss[index2, index5].number = byFileByte[index3 + 4 + index5 * 48];
                                    strBoss[index2, index5].point = byFileByte[index3 + 6 + index5 * 48];
                                    strBoss[index2, index5].toFace = ((int)byFileByte[index3 + 13 + index5 * 48] << 8) + (int)byFileByte[index3 + 12 + index5 * 48];
                                    strBoss[index2, index5].X = BitConverter.ToSingle(byFileByte, index3 + 16 + index5 * 48);
                                    strBoss[index2, index5].Z = BitConverter.ToSingle(byFileByte, index3 + 20 + index5 * 48);
                                    strBoss[index2, index5].Y = BitConverter.ToSingle(byFileByte, index3 + 24 + index5 * 48);
                                    // Without random bosses, the stat blocks at 48 are consumed in
                                    // order across all waves by a running count. Only the first
                                    // five bosses get stats, and later ones keep zeros.
                                    if (num < 5 && BossRandomSysRadioBtn1.Checked)
                                    {
                                        strBoss[index2, index5].volume = byFileByte[48 + num * 8];
                                        strBoss[index2, index5].volumeChange = byFileByte[50 + num * 8];
                                        strBoss[index2, index5].monsterHP = byFileByte[51 + num * 8];
                                        strBoss[index2, index5].AttackPower = byFileByte[52 + num * 8];
                                        strBoss[index2, index5].DefensePower = byFileByte[53 + num * 8];
                                        strBoss[index2, index5].Endurance = byFileByte[54 + num * 8];
                                    }
                                    else if (!BossRandomSysRadioBtn1.Checked)
                                    {
                                        strBoss[index2, index5].volume = byFileByte[48 + index5 * 8];
                                        strBoss[index2, index5].volumeChange = byFileByte[50 + index5 * 8];
                                        strBoss[index2, index5].monsterHP = byFileByte[51 + index5 * 8];
                                        strBoss[index2, index5].AttackPower = byFileByte[52 + index5 * 8];
                                        strBoss[index2, index5].DefensePower = byFileByte[53 + index5 * 8];
                                        strBoss[index2, index5].Endurance = byFileByte[54 + index5 * 8];
                                    }
                                    ++num;
                                }
                            }
                        }
                    }
                    BossListView.Items.Clear();
                    BossListView.BeginUpdate();
                    for (int index2 = 0; index2 < 5; ++index2)
                    {
                        for (int index3 = 0; index3 < 2; ++index3)
                        {
                            ListViewItem listViewItem = new ListViewItem();
                            // Rows are numbered 1 to 10 as wave*2 + slot + 1. Random bosses follow
                            // as rows 11 to 13.
                            listViewItem.Text = Convert.ToString(index2 * 2 + index3 + 1);
                            if (strBoss[index2, index3].nameValue > 0)
                            {
                                ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = strMonsterNames[strBoss[index2, index3].nameValue];
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[index2, index3].number);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[index2, index3].monsterHP);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[index2, index3].AttackPower);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[index2, index3].DefensePower);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[index2, index3].Endurance);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[index2, index3].volume);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[index2, index3].volumeChange);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = strMapPoint[strBoss[index2, index3].point];
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[index2, index3].X);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[index2, index3].Z);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strBoss[index2, index3].Y);
                                listViewItem.SubItems.Add(listViewSubItem);
                                BossListView.Items.Add(listViewItem);
                            }
                            else
                            {
                                // Empty rows still get all 13 sub-items so that every row has the
                                // same column count.
                                for (int index5 = 0; index5 < 13; ++index5)
                                {
                                    ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                                    listViewSubItem.Text = "";
                                    listViewItem.SubItems.Add(listViewSubItem);
                                }
                                BossListView.Items.Add(listViewItem);
                            }
                        }
                    }
                    BossRandomUnknowValueTextBox.Text = toHexString(byFileByte[171]) + toHexString(byFileByte[170]) + toHexString(byFileByte[169]) + toHexString(byFileByte[168]);
                    for (int index2 = 0; index2 < 3; ++index2)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = Convert.ToString(11 + index2);
                        if (randomBoss[index2].nameValue > 0)
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = strMonsterNames[randomBoss[index2].nameValue];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[index2].number);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[index2].monsterHP);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[index2].AttackPower);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[index2].DefensePower);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[index2].Endurance);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[index2].volume);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[index2].volumeChange);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = strMapPoint[randomBoss[index2].point];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[index2].X);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[index2].Z);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(randomBoss[index2].Y);
                            listViewItem.SubItems.Add(listViewSubItem);
                            BossListView.Items.Add(listViewItem);
                        }
                        else
                        {
                            for (int index3 = 0; index3 < 13; ++index3)
                            {
                                ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = "";
                                listViewItem.SubItems.Add(listViewSubItem);
                            }
                            BossListView.Items.Add(listViewItem);
                        }
                    }
                    BossListView.EndUpdate();
                    // Rows 2-3, 6-7 and 10-11 are shaded, plus the last row, 12. The rows must
                    // already exist at this point, which is why this runs after both fill loops.
                    for (int index2 = 1; index2 < 6; index2 += 2)
                    {
                        BossListView.Items[index2 * 2].BackColor = Color.PowderBlue;
                        BossListView.Items[index2 * 2 + 1].BackColor = Color.PowderBlue;
                    }
                    BossListView.Items[12].BackColor = Color.PowderBlue;
                    DfVolumeNumUpD.Value = byFileByte[88];
                    DfGradeNumUpDown.Value = byFileByte[91];
                    DfAttackNumUpDown.Value = byFileByte[92];
                    DfDefenseNumUpDown.Value = byFileByte[93];
                    NumUpDownDfEndurance.Value = byFileByte[94];
                    // Byte 108 enables the first extra condition and byte 116 the second. The
                    // second also enables the first's controls, so the second block must run after
                    // the first.
                    if (byFileByte[108] > (byte)0)
                    {
                        DogfRdButton2.Checked = true;
                        RoundRdButton2.Enabled = true;
                        DfAddCmbBox1.Enabled = true;
                        DfAddNumNumUpDown1.Enabled = true;
                        int index2 = ((int)byFileByte[113] << 8) + (int)byFileByte[112];
                        // Ids below 69 are monsters, and ids of 272 and above are items. Anything
                        // between falls back to the first entry.
                        if (index2 < 69)
                            DfAddCmbBox1.Text = strMonsterNames[index2];
                        else if (index2 >= 272)
                            DfAddCmbBox1.Text = ResouresNames[index2];
                        else
                            DfAddCmbBox1.SelectedIndex = 0;
                        DfAddNumNumUpDown1.Value = byFileByte[114];
                        DfAddCmbBox2.SelectedIndex = 0;
                        DfAddNumNumUpDown2.Value = 0M;
                    }
                    if (byFileByte[116] > (byte)0)
                    {
                        DogfRdButton3.Checked = true;
                        RoundRdButton2.Enabled = true;
                        RoundRdButton3.Enabled = true;
                        DfAddCmbBox1.Enabled = true;
                        DfAddCmbBox2.Enabled = true;
                        DfAddNumNumUpDown1.Enabled = true;
                        DfAddNumNumUpDown2.Enabled = true;
                        int index2 = ((int)byFileByte[121] << 8) + (int)byFileByte[120];
                        if (index2 < 69)
                            DfAddCmbBox2.Text = strMonsterNames[index2];
                        else if (index2 >= 272)
                            DfAddCmbBox2.Text = ResouresNames[index2];
                        else
                            DfAddCmbBox2.SelectedIndex = 0;
                        DfAddNumNumUpDown2.Value = byFileByte[122];
                    }
                    int index6 = ((int)byFileByte[37] << 8) + (int)byFileByte[36];
                    // Small monsters are kept per round (3), per area and per slot (10).
                    strDogfish = new stcMonster[3, strMapPoint.Length, 10];
                    for (int index2 = 0; index2 < 3; ++index2)
                    {
                        for (int index3 = 0; index3 < strMapPoint.Length; ++index3)
                        {
                            for (int index5 = 0; index5 < 10; ++index5)
                            {
                                strDogfish[index2, index3, index5].nameValue = 0;
                                strDogfish[index2, index3, index5].number = 0;
                                strDogfish[index2, index3, index5].point = 0;
                                strDogfish[index2, index3, index5].monsterHP = 0;
                                strDogfish[index2, index3, index5].volume = 0;
                                strDogfish[index2, index3, index5].runningAppearance = 0;
                                strDogfish[index2, index3, index5].X = 0.0f;
                                strDogfish[index2, index3, index5].Z = 0.0f;
                                strDogfish[index2, index3, index5].Y = 0.0f;
                                strDogfish[index2, index3, index5].toFace = 0;
                            }
                        }
                    }
                    if (index6 != 0)
                    {
                        int[] numArray3 = new int[3];
                        for (int index2 = 0; index2 < 3; ++index2)
                            numArray3[index2] = ((int)byFileByte[index6 + 1 + index2 * 4] << 8) + (int)byFileByte[index6 + index2 * 4];
                        for (int index2 = 0; index2 < 3; ++index2)
                        {
                            for (int index3 = 0; index3 < strMapPoint.Length; ++index3)
                            {
                                int index5 = ((int)byFileByte[numArray3[index2] + 13 + index3 * 16] << 8) + (int)byFileByte[numArray3[index2] + 12 + index3 * 16];
                                if (index5 != 0)
                                {
                                    // Each small-monster record is 48 bytes long, and an id of FF
                                    // ends the area's list.
                                    for (int index7 = 0; index7 < 10 && (int)byFileByte[index5 + index7 * 48] != (int)byte.MaxValue; ++index7)
                                    {
                                        strDogfish[index2, index3, index7].nameValue = byFileByte[index5 + index7 * 48];
                                        // An out-of-range id is reported and then reset to 0, so
                                        // the later name lookup does not index past the list.
                                        if (strDogfish[index2, index3, index7].nameValue < 0 || strDogfish[index2, index3, index7].nameValue >= strMonsterNames.Length)
                                        {
                                            MessageBox.Show("怪物编号不在正常范围之内。\r\n请通知作者修正。 \r\n \r\n 怪物编号：" + Convert.ToString(strDogfish[index2, index3, index7].nameValue), "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            strDogfish[index2, index3, index7].nameValue = 0;
                                        }
                                        strDogfish[index2, index3, index7].number = byFileByte[index5 + 4 + index7 * 48];
                                        strDogfish[index2, index3, index7].point = byFileByte[index5 + 6 + index7 * 48];
                                        strDogfish[index2, index3, index7].monsterHP = byFileByte[index5 + 5 + index7 * 48];
                                        strDogfish[index2, index3, index7].volume = byFileByte[index5 + 2 + index7 * 48];
                                        strDogfish[index2, index3, index7].runningAppearance = byFileByte[index5 + 8 + index7 * 48];
                                        strDogfish[index2, index3, index7].toFace = ((int)byFileByte[index5 + 13 + index7 * 48] << 8) + (int)byFileByte[index5 + 12 + index7 * 48];
                                        strDogfish[index2, index3, index7].X = BitConverter.ToSingle(byFileByte, index5 + 16 + index7 * 48);
                                        strDogfish[index2, index3, index7].Z = BitConverter.ToSingle(byFileByte, index5 + 20 + index7 * 48);
                                        strDogfish[index2, index3, index7].Y = BitConverter.ToSingle(byFileByte, index5 + 24 + index7 * 48);
                                    }
                                }
                            }
                        }
                    }
                    // The list starts on round 1, area 1, because the camp at index 0 normally has
                    // no monsters. The list view below shows strDogfish[0, 1, *] to match.
                    DfPointCmbBox.SelectedIndex = 1;
                    RoundRdButton1.Checked = true;
                    DogfishListView.Items.Clear();
                    DogfishListView.BeginUpdate();
                    for (int index2 = 0; index2 < 10; ++index2)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = Convert.ToString(index2 + 1);
                        if (strDogfish[0, 1, index2].nameValue > 0)
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = strMonsterNames[strDogfish[0, 1, index2].nameValue];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strDogfish[0, 1, index2].volume);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            // Values 0 to 2 map to the spawn labels. Any other value leaves the
                            // cell empty.
                            switch (strDogfish[0, 1, index2].runningAppearance)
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
                            listViewSubItem.Text = Convert.ToString(strDogfish[0, 1, index2].number);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strDogfish[0, 1, index2].X);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strDogfish[0, 1, index2].Z);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strDogfish[0, 1, index2].Y);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strDogfish[0, 1, index2].toFace);
                            listViewItem.SubItems.Add(listViewSubItem);
                        }
                        else
                        {
                            for (int index3 = 0; index3 < 8; ++index3)
                            {
                                ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = "";
                                listViewItem.SubItems.Add(listViewSubItem);
                            }
                        }
                        DogfishListView.Items.Add(listViewItem);
                    }
                    DogfishListView.EndUpdate();
                    for (int index2 = 1; index2 < 10; index2 += 2)
                        DogfishListView.Items[index2].BackColor = Color.PowderBlue;
                    // All 40 supply slots are cleared first. Slots 0-31 hold the base box and
                    // slots 32-39 hold the conditional box.
                    for (int index2 = 0; index2 < 40; ++index2)
                    {
                        strRation[index2].nameValue = 0;
                        strRation[index2].number = 0;
                    }
                    int FileOffset = 0;
                    bool flag1 = true;
                    // The supply header is a run of 8-byte entries. Byte 1 of each entry is the
                    // item count and the word at 4 is the item list pointer, and the item records
                    // are 4 bytes each.
                    int num1 = ((int)byFileByte[9] << 8) + (int)byFileByte[8];
                    int num2 = ((int)byFileByte[num1 + 5] << 8) + (int)byFileByte[num1 + 4];
                    BaseRationNumUpD.Value = byFileByte[num1 + 1];
                    for (int index2 = 0; index2 < 2; ++index2)
                    {
                        // An entry of FF 00 means there is no supply box at all. It also skips the
                        // conditional box.
                        if ((int)byFileByte[num1 + index2 * 8] == (int)byte.MaxValue && (int)byFileByte[num1 + index2 * 8 + 1] == 0)
                        {
                            flag1 = false;
                            RadioBtnNothing.Checked = true;
                            break;
                        }
                        if ((int)byFileByte[num1 + 1 + index2 * 8] <= 0)
                            break;
                        for (int index3 = 0; index3 < (int)byFileByte[num1 + 1 + index2 * 8]; ++index3)
                        {
                            // FileOffset runs on from the first entry into the second, so both
                            // base entries read one continuous list from num2. That list is
                            // indexed by the running count, not per entry.
                            strRation[FileOffset].nameValue = ((int)byFileByte[num2 + 1 + FileOffset * 4] << 8) + (int)byFileByte[num2 + FileOffset * 4];
                            strRation[FileOffset].number = byFileByte[num2 + 2 + FileOffset * 4];
                            ++FileOffset;
                        }
                    }
                    if (flag1)
                    {
                        // Conditional boxes start at the third header entry, 16 bytes in, and end
                        // at FF 00. Only the first usable one is loaded, into slots 32 onward.
                        int num3 = num1 + 16;
                        for (int index2 = 0; index2 < 3 && ((int)byFileByte[num3 + index2 * 8] != (int)byte.MaxValue || (int)byFileByte[num3 + index2 * 8 + 1] != 0); ++index2)
                        {
                            int num4 = ((int)byFileByte[num3 + 5 + index2 * 8] << 8) + (int)byFileByte[num3 + 4 + index2 * 8];
                            if ((int)byFileByte[num3 + 1 + index2 * 8] > 0 && num4 > 0)
                            {
                                // Bytes 20 and 21 both being non-zero mark a delivery-triggered
                                // box. The target id at 22 uses the same monster and item id
                                // ranges as the other conditions.
                                if (index2 == 0 && (int)byFileByte[20] > 0 && (int)byFileByte[21] > 0)
                                {
                                    RadioBtnConditionsRation.Checked = true;
                                    CmbBoxConditionsRation.Enabled = true;
                                    ConditionsRationCmbBoxNumUpD.Enabled = true;
                                    int index3 = ((int)byFileByte[23] << 8) + (int)byFileByte[22];
                                    if (index3 < 69)
                                        CmbBoxConditionsRation.Text = strMonsterNames[index3];
                                    else if (index3 >= 272)
                                        CmbBoxConditionsRation.Text = ResouresNames[index3];
                                    ConditionsRationCmbBoxNumUpD.Value = byFileByte[24];
                                }
                                if (index2 > 0 && BossRandomSysRadioBtn3.Checked)
                                    RadioBtnRandomSysRation.Checked = true;
                                for (int index3 = 0; index3 < (int)byFileByte[num3 + 1 + index2 * 8]; ++index3)
                                {
                                    strRation[32 + index3].nameValue = ((int)byFileByte[num4 + 1 + index3 * 4] << 8) + (int)byFileByte[num4 + index3 * 4];
                                    strRation[32 + index3].number = byFileByte[num4 + 2 + index3 * 4];
                                }
                                break;
                            }
                        }
                    }
                    BaseContrLstView1.Items.Clear();
                    BaseContrLstView1.BeginUpdate();
                    for (int index2 = 0; index2 < 20; ++index2)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = Convert.ToString(index2 + 1);
                        if (strRation[index2].nameValue > 0)
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = ResouresNames[strRation[index2].nameValue];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strRation[index2].number);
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
                    for (int index2 = 20; index2 < 40; ++index2)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = Convert.ToString(index2 + 1);
                        if (strRation[index2].nameValue > 0)
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = ResouresNames[strRation[index2].nameValue];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strRation[index2].number);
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
                    // Slots beyond the base count are tinted as unused. When a conditional box
                    // exists, slots 33-40 are tinted differently to show that they belong to it.
                    if (BaseRationNumUpD.Value < 20M)
                    {
                        for (int index2 = Convert.ToInt16(BaseRationNumUpD.Value); index2 < 20; ++index2)
                            BaseContrLstView1.Items[index2].BackColor = Color.LightBlue;
                        int num3 = 0;
                        int num4;
                        if (!RadioBtnNothing.Checked)
                        {
                            num4 = 12;
                            for (int index2 = 12; index2 < 20; ++index2)
                                BaseContrLstView2.Items[index2].BackColor = Color.Thistle;
                        }
                        else
                            num4 = 20;
                        for (int index2 = 0; index2 < num4; ++index2)
                            BaseContrLstView2.Items[index2].BackColor = Color.LightBlue;
                    }
                    else if (BaseRationNumUpD.Value >= 20M)
                    {
                        int num3 = 0;
                        int num4;
                        if (!RadioBtnNothing.Checked)
                        {
                            num4 = 12;
                            // With a conditional box, the base box can use at most 32 slots, since
                            // the rest belong to it.
                            if (BaseRationNumUpD.Value > 32M)
                                BaseRationNumUpD.Value = 32M;
                            for (int index2 = 12; index2 < 20; ++index2)
                                BaseContrLstView2.Items[index2].BackColor = Color.Thistle;
                        }
                        else
                            num4 = 20;
                        // For a base count of 20 or more, tinting in the second list starts at the
                        // first unused slot. For example, a count of 25 starts tinting at row
                        // index 5.
                        for (int index2 = Convert.ToInt16(BaseRationNumUpD.Value - 20M); index2 < num4; ++index2)
                            BaseContrLstView2.Items[index2].BackColor = Color.LightBlue;
                    }
                    int index8 = ((int)byFileByte[97] << 8) + (int)byFileByte[96];
                    // One extra slot holds the table's own start as a sentinel. This lets the last
                    // area's point count be measured against it.
                    int[] numArray1 = new int[checked(strMapPoint.Length + 1)];
                    resourcesPoint = new int[strMapPoint.Length];
                    strResrPoint = new stcResourceGathering[strMapPoint.Length, 6];
                    strResources = new stcResources[strMapPoint.Length, 6, 15];
                    for (int index2 = 0; index2 < strMapPoint.Length; ++index2)
                        numArray1[index2] = ((int)byFileByte[index8 + 1 + index2 * 4] << 8) + (int)byFileByte[index8 + index2 * 4];
                    numArray1[strMapPoint.Length] = index8;
                    // A point count is found by taking the gap to the next non-zero area pointer
                    // and dividing by 8, since each gathering point header is 8 bytes. The count
                    // is capped at 6. For example, pointers 0x500 and 0x520 give 4 points.
                    for (int index2 = checked(unchecked(strMapPoint.Length) - 1); index2 >= 0; index2 = checked(index2 - 1))
                    {
                        if (numArray1[index2] != 0)
                        {
                            for (int index3 = checked(index2 + 1); index3 <= strMapPoint.Length; index3 = checked(index3 + 1))
                            {
                                if (numArray1[index3] != 0)
                                {
                                    resourcesPoint[index2] = checked(numArray1[index3] - numArray1[index2]) / 8;
                                    if (resourcesPoint[index2] > 6)
                                    {
                                        resourcesPoint[index2] = 6;
                                        break;
                                    }
                                    break;
                                }
                            }
                            for (int index3 = 0; index3 < resourcesPoint[index2]; ++index3)
                            {
                                int index5 = ((int)byFileByte[numArray1[index2] + 1 + index3 * 8] << 8) + (int)byFileByte[numArray1[index2] + index3 * 8];
                                strResrPoint[index2, index3].maxiNum = byFileByte[numArray1[index2] + 4 + index3 * 8];
                                strResrPoint[index2, index3].miniNum = byFileByte[numArray1[index2] + 6 + index3 * 8];
                                bool flag2 = true;
                                for (int index7 = 0; index7 < 15; ++index7)
                                {
                                    if (flag2)
                                    {
                                        // A list pointer of 0, or a rate byte of FF, ends the
                                        // point's item list. Every slot after it is cleared.
                                        if (index5 == 0 || (int)byFileByte[index5 + index7 * 4] == (int)byte.MaxValue)
                                        {
                                            flag2 = false;
                                            strResources[index2, index3, index7].RateOrTeam = 0;
                                            strResources[index2, index3, index7].number = 0;
                                            strResources[index2, index3, index7].nameValue = 0;
                                        }
                                        else
                                        {
                                            strResources[index2, index3, index7].RateOrTeam = byFileByte[index5 + index7 * 4];
                                            strResources[index2, index3, index7].number = byFileByte[index5 + 1 + index7 * 4];
                                            strResources[index2, index3, index7].nameValue = ((int)byFileByte[index5 + 3 + index7 * 4] << 8) + (int)byFileByte[index5 + 2 + index7 * 4];
                                        }
                                    }
                                    else
                                    {
                                        strResources[index2, index3, index7].RateOrTeam = 0;
                                        strResources[index2, index3, index7].number = 0;
                                        strResources[index2, index3, index7].nameValue = 0;
                                    }
                                }
                            }
                            // Points beyond the counted ones are cleared so that no values carry
                            // over from a previous file.
                            for (int index3 = resourcesPoint[index2]; index3 < 6; ++index3)
                            {
                                for (int index5 = 0; index5 < 15; ++index5)
                                {
                                    strResources[index2, index3, index5].RateOrTeam = 0;
                                    strResources[index2, index3, index5].number = 0;
                                    strResources[index2, index3, index5].nameValue = 0;
                                }
                            }
                        }
                        else
                        {
                            resourcesPoint[index2] = 0;
                            for (int index3 = 0; index3 < 6; ++index3)
                            {
                                for (int index5 = 0; index5 < 15; ++index5)
                                {
                                    strResources[index2, index3, index5].RateOrTeam = 0;
                                    strResources[index2, index3, index5].number = 0;
                                    strResources[index2, index3, index5].nameValue = 0;
                                }
                            }
                        }
                    }
                    // The gathering view opens on area 1, point 1. Maps with only a camp have
                    // nothing to show.
                    if (RsrLandmassCmbBox.Items.Count > 1)
                    {
                        RsrLandmassCmbBox.SelectedIndex = 1;
                        RsrPointCmbBox.Items.Clear();
                        for (int index2 = 0; index2 < resourcesPoint[1]; ++index2)
                            RsrPointCmbBox.Items.Add((object)("采集点" + Convert.ToString(index2 + 1)));
                        if (RsrPointCmbBox.Items.Count > 0)
                            RsrPointCmbBox.SelectedIndex = 0;
                        RsMININumUpD.Value = strResrPoint[1, 0].miniNum;
                        RsMAXNumUpD.Value = strResrPoint[1, 0].maxiNum;
                        int num3 = 0;
                        ResourcesListView.Items.Clear();
                        ResourcesListView.BeginUpdate();
                        for (int index2 = 0; index2 < 15; ++index2)
                        {
                            ListViewItem listViewItem = new ListViewItem();
                            listViewItem.Text = Convert.ToString(index2 + 1);
                            if (strResources[1, 0, index2].nameValue > 0)
                            {
                                ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = ResouresNames[strResources[1, 0, index2].nameValue];
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strResources[1, 0, index2].number);
                                listViewItem.SubItems.Add(listViewSubItem);
                                listViewSubItem = new ListViewItem.ListViewSubItem();
                                listViewSubItem.Text = Convert.ToString(strResources[1, 0, index2].RateOrTeam) + " %";
                                // The label shows the sum of rates so that the user can see
                                // whether it reaches 100%.
                                num3 += strResources[1, 0, index2].RateOrTeam;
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
                        RsrRateLabel.Text = "概率(" + Convert.ToString(num3) + "%)";
                    }
                    else
                    {
                        RsrPointCmbBox.Items.Clear();
                        ResourcesListView.Clear();
                    }
                    int num5 = ((int)byFileByte[29] << 8) + (int)byFileByte[28];
                    int index9 = 0;
                    MaterialNumNumUpD1.Value = byFileByte[num5 + 4];
                    MaterialNumNumUpD2.Value = byFileByte[num5 + 3];
                    // Reward groups are 12-byte headers, and the loop counts them up to the FF
                    // marker. The count must be 6 or fewer to fit strMaterialReward.
                    for (; (int)byFileByte[num5 + index9 * 12] != (int)byte.MaxValue || (int)byFileByte[num5 + index9 * 12] != (int)byte.MaxValue; ++index9)
                    {
                    }
                    for (int index2 = 0; index2 < index9; ++index2)
                    {
                        int index3 = ((int)byFileByte[num5 + 9 + index2 * 12] << 8) + (int)byFileByte[num5 + 8 + index2 * 12];
                        bool flag = true;
                        for (int index5 = 0; index5 < 20; ++index5)
                        {
                            if (flag)
                            {
                                // Each reward entry is 6 bytes long, and FF FF at its start ends
                                // the group.
                                if ((int)byFileByte[index3 + index5 * 6] == (int)byte.MaxValue && (int)byFileByte[index3 + 1 + index5 * 6] == (int)byte.MaxValue)
                                {
                                    flag = false;
                                    strMaterialReward[index2, index5].RateOrTeam = 0;
                                    strMaterialReward[index2, index5].nameValue = 0;
                                    strMaterialReward[index2, index5].number = 0;
                                }
                                else
                                {
                                    strMaterialReward[index2, index5].RateOrTeam = byFileByte[index3 + index5 * 6];
                                    strMaterialReward[index2, index5].nameValue = ((int)byFileByte[index3 + 3 + index5 * 6] << 8) + (int)byFileByte[index3 + 2 + index5 * 6];
                                    strMaterialReward[index2, index5].number = byFileByte[index3 + 4 + index5 * 6];
                                    // Counts above 20 are forced to 1 so that they stay within the
                                    // editor's range.
                                    if (strMaterialReward[index2, index5].number > 20)
                                        strMaterialReward[index2, index5].number = 1;
                                }
                            }
                            else
                            {
                                strMaterialReward[index2, index5].RateOrTeam = 0;
                                strMaterialReward[index2, index5].nameValue = 0;
                                strMaterialReward[index2, index5].number = 0;
                            }
                        }
                    }
                    for (int index2 = index9; index2 < 6; ++index2)
                    {
                        for (int index3 = 0; index3 < 20; ++index3)
                        {
                            strMaterialReward[index2, index3].RateOrTeam = 0;
                            strMaterialReward[index2, index3].nameValue = 0;
                            strMaterialReward[index2, index3].number = 0;
                        }
                    }
                    MaterialListView1.Items.Clear();
                    int num6 = 0;
                    MaterialListView1.Items.Clear();
                    MaterialListView1.BeginUpdate();
                    for (int index2 = 0; index2 < 20; ++index2)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = Convert.ToString(index2 + 1);
                        if (strMaterialReward[0, index2].nameValue > 0)
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = ResouresNames[strMaterialReward[0, index2].nameValue];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strMaterialReward[0, index2].number);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strMaterialReward[0, index2].RateOrTeam) + " %";
                            num6 += strMaterialReward[0, index2].RateOrTeam;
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
                    MtlRateLabel.Text = "概率(" + Convert.ToString(num6) + "%)";
                    ExpMaterialChooseCmbBox.SelectedIndex = 0;
                    MaterialListView2.Items.Clear();
                    int num7 = 0;
                    MaterialListView2.Items.Clear();
                    MaterialListView2.BeginUpdate();
                    for (int index2 = 0; index2 < 10; ++index2)
                    {
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = Convert.ToString(index2 + 1);
                        if (strMaterialReward[1, index2].nameValue > 0)
                        {
                            ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = ResouresNames[strMaterialReward[1, index2].nameValue];
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strMaterialReward[1, index2].number);
                            listViewItem.SubItems.Add(listViewSubItem);
                            listViewSubItem = new ListViewItem.ListViewSubItem();
                            listViewSubItem.Text = Convert.ToString(strMaterialReward[1, index2].RateOrTeam) + " %";
                            num7 += strMaterialReward[1, index2].RateOrTeam;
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
                    MtlExpRateLabe.Text = "概率(" + Convert.ToString(num7) + "%)";
                    chkBoxStartExercise.Enabled = true;
                    // Byte 145 equal to 3, together with a non-zero pointer at 204, marks a
                    // training quest. Each hunter's loadout block is 208 bytes, with six 12-byte
                    // equipment entries starting at 29, and the bag has 24 4-byte items starting
                    // at 112.
                    if ((int)byFileByte[145] == 3 && ((int)byFileByte[204] > 0 || (int)byFileByte[205] > 0))
                    {
                        SymbolSet = new stcSymbolSet[5];
                        HuntersArmsSet = new stcExerciseArmsSet[5, 6];
                        ExerciseBag = new stcResources[5, 24];
                        int index2 = ((int)byFileByte[205] << 8) + (int)byFileByte[204];
                        for (int index3 = 0; index3 < 5; ++index3)
                        {
                            for (int index5 = 0; index5 < 6; ++index5)
                            {
                                HuntersArmsSet[index3, index5].ArmsType = byFileByte[index2 + 29 + 12 * index5 + 208 * index3];
                                // The stored weapon type skips one value above 10, so any stored
                                // type of 11 or more is shifted down by one to line up with the
                                // editor's list. Types 0 to 10 are used as stored. For example, a
                                // stored 12 becomes list entry 11.
                                HuntersArmsSet[index3, index5].ArmsType = HuntersArmsSet[index3, index5].ArmsType <= 10 ? HuntersArmsSet[index3, index5].ArmsType : HuntersArmsSet[index3, index5].ArmsType - 1;
                                HuntersArmsSet[index3, index5].ArmsNameValue = ((int)byFileByte[index2 + 31 + 12 * index5 + 208 * index3] << 8) + (int)byFileByte[index2 + 30 + 12 * index5 + 208 * index3];
                                HuntersArmsSet[index3, index5].ArmsLV = byFileByte[index2 + 32 + 12 * index5 + 208 * index3];
                                HuntersArmsSet[index3, index5].Bead01Value = ((int)byFileByte[index2 + 35 + 12 * index5 + 208 * index3] << 8) + (int)byFileByte[index2 + 34 + 12 * index5 + 208 * index3];
                                // A stored bead id of 0 means an empty slot and stays 0. Any other
                                // id is moved down by 814 so that it becomes an index from the
                                // first bead onward. For example, a stored 820 becomes 6.
                                if (HuntersArmsSet[index3, index5].Bead01Value > 0)
                                    HuntersArmsSet[index3, index5].Bead01Value -= 814;
                                HuntersArmsSet[index3, index5].Bead02Value = ((int)byFileByte[index2 + 37 + 12 * index5 + 208 * index3] << 8) + (int)byFileByte[index2 + 36 + 12 * index5 + 208 * index3];
                                if (HuntersArmsSet[index3, index5].Bead02Value > 0)
                                    HuntersArmsSet[index3, index5].Bead02Value -= 814;
                                HuntersArmsSet[index3, index5].Bead03Value = ((int)byFileByte[index2 + 39 + 12 * index5 + 208 * index3] << 8) + (int)byFileByte[index2 + 38 + 12 * index5 + 208 * index3];
                                if (HuntersArmsSet[index3, index5].Bead03Value > 0)
                                    HuntersArmsSet[index3, index5].Bead03Value -= 814;
                            }
                            // A marker byte of 101 at this point shows that the set has a symbol
                            // record. Without it, every symbol field is cleared to 0 so that no
                            // values carry over from a previously loaded file.
                            if ((int)byFileByte[index2 + 101 + 208 * index3] == 101)
                            {
                                // The symbol type is the low nibble of byte 102, plus one, so that
                                // 0 can stand for "no symbol" in the editor.
                                SymbolSet[index3].Type = ((int)byFileByte[index2 + 102 + 208 * index3] & 15) + 1;
                                SymbolSet[index3].Skill01 = (int)byFileByte[index2 + 104 + 208 * index3] & 127;
                                // The first skill's points are split across two bytes. The high
                                // nibble of byte 102 gives the low four bits, and the low two bits
                                // of byte 103 give the top two bits. The 6-bit result is stored
                                // with a bias of 30. For example, byte 102 = 0x5?, byte 103 bits
                                // 0-1 = 2 gives 5 + 32 - 30 = 7.
                                SymbolSet[index3].SkillPiont1 = ((int)byFileByte[index2 + 102 + 208 * index3] >> 4) + (((int)byFileByte[index2 + 103 + 208 * index3] & 3) << 4) - 30;
                                // The second skill id is seven bits. Bit 7 of byte 104 supplies
                                // the lowest bit, and the low six bits of byte 105 supply the
                                // rest. Byte 104's low seven bits hold the first skill, so the two
                                // ids share that byte.
                                SymbolSet[index3].Skill02 = (((int)byFileByte[index2 + 105 + 208 * index3] & 63) << 1) + ((int)byFileByte[index2 + 104 + 208 * index3] >> 7);
                                // The upper six bits of byte 103 hold the second skill's points,
                                // with the same bias of 30 as the first skill. For example, byte
                                // 103 = 0x8C gives 35 - 30 = 5.
                                SymbolSet[index3].SkillPiont2 = ((int)byFileByte[index2 + 103 + 208 * index3] >> 2) - 30;
                                // The top two bits of byte 105 give the slot count, from 0 to 3.
                                // They sit above the second skill's six bits.
                                SymbolSet[index3].Hole = (int)byFileByte[index2 + 105 + 208 * index3] >> 6;
                                SymbolSet[index3].Bead01Value = ((int)byFileByte[index2 + 107 + 208 * index3] << 8) + (int)byFileByte[index2 + 106 + 208 * index3];
                                if (SymbolSet[index3].Bead01Value > 0)
                                    SymbolSet[index3].Bead01Value -= 814;
                                SymbolSet[index3].Bead02Value = ((int)byFileByte[index2 + 109 + 208 * index3] << 8) + (int)byFileByte[index2 + 108 + 208 * index3];
                                if (SymbolSet[index3].Bead02Value > 0)
                                    SymbolSet[index3].Bead02Value -= 814;
                                SymbolSet[index3].Bead03Value = ((int)byFileByte[index2 + 111 + 208 * index3] << 8) + (int)byFileByte[index2 + 110 + 208 * index3];
                                if (SymbolSet[index3].Bead03Value > 0)
                                    SymbolSet[index3].Bead03Value -= 814;
                            }
                            else
                            {
                                SymbolSet[index3].Type = 0;
                                SymbolSet[index3].Skill01 = 0;
                                SymbolSet[index3].SkillPiont1 = 0;
                                SymbolSet[index3].Skill02 = 0;
                                SymbolSet[index3].SkillPiont2 = 0;
                                SymbolSet[index3].Hole = 0;
                                SymbolSet[index3].Bead01Value = 0;
                                SymbolSet[index3].Bead02Value = 0;
                                SymbolSet[index3].Bead03Value = 0;
                            }
                            for (int index5 = 0; index5 < 24; ++index5)
                            {
                                ExerciseBag[index3, index5].nameValue = ((int)byFileByte[index2 + 113 + 4 * index5 + 208 * index3] << 8) + (int)byFileByte[index2 + 112 + 4 * index5 + 208 * index3];
                                ExerciseBag[index3, index5].number = byFileByte[index2 + 114 + 4 * index5 + 208 * index3];
                            }
                        }
                        chkBoxStartExercise.Checked = true;
                        // The hunter count is stored starting at 1, while the list starts at 0.
                        cmbBoxHunterNumber.SelectedIndex = (int)byFileByte[index2] - 1;
                        // The estimate times are stored as ticks at three per second. Dividing by
                        // 3 gives seconds, which are then split into minutes and seconds. For
                        // example, 1800 ticks gives 600 s, which is 10 min 0 s.
                        int num3 = (((int)byFileByte[index2 + 5] << 8) + (int)byFileByte[index2 + 4]) / 3;
                        numUpDnEstimateSS1.Value = num3 / 60;
                        numUpDnEstimateSS2.Value = num3 % 60;
                        int num4 = (((int)byFileByte[index2 + 9] << 8) + (int)byFileByte[index2 + 8]) / 3;
                        numUpDnEstimateS1.Value = num4 / 60;
                        numUpDnEstimateS2.Value = num4 % 60;
                        int num8 = (((int)byFileByte[index2 + 13] << 8) + (int)byFileByte[index2 + 12]) / 3;
                        numUpDnEstimateA1.Value = num8 / 60;
                        numUpDnEstimateA2.Value = num8 % 60;
                        numUpDnEstimatePtS.Value = ((int)byFileByte[index2 + 17] << 8) + (int)byFileByte[index2 + 16];
                        numUpDnEstimatePtA.Value = ((int)byFileByte[index2 + 21] << 8) + (int)byFileByte[index2 + 20];
                        numUpDnEstimatePtB.Value = ((int)byFileByte[index2 + 25] << 8) + (int)byFileByte[index2 + 24];
                        // The training lists are built only after all loadout arrays are filled,
                        // because the init methods read them.
                        TrainingWeaponInit();
                        TrainingArmsInit();
                        rdBtnArmor1.Checked = true;
                    }
                    else
                        chkBoxStartExercise.Checked = false;
                }
            }
        }

        private byte[] TaskByte;        // 读入时的任务字节（DataLoadToControl 记下），保存时不显示的字节照它保留

        /// <summary>
        /// DataLoadToControl 的逆过程：以读入时的字节为底，把编辑器中的内容写回 DataLoadToControl 读取的位置和
        /// 指针，再按 FileEx（"dat"、"mem"、"pat"、"mis"）写成 path。长度会变的表（文字、怪物、道具等）原处放得下
        /// 就写在原处，放不下就接到末尾并改指针。返回写入的字节数，失败为 0。
        /// </summary>
        private int SaveTaskFile(string FileEx, string path)
        {
            byte[] o = TaskByte, b;
            if (o == null || Array.IndexOf(new[] { "dat", "mem", "pat", "mis" }, FileEx) < 0)
                return 0;
            // 目标名称 -> 编号：返回 1 为怪物（编号 1..68），2 为道具，0 为没有；原来是道具的优先按道具找
            int Target(string text, int oldKind, out int id)
            {
                int m = Array.IndexOf(strMonsterNames, text), r = Array.IndexOf(ResouresNames, text);
                bool monster = m > 0 && m < 69 && !(oldKind == 2 && r > 0);
                id = monster ? m : Math.Max(r, 0);
                return monster ? 1 : r > 0 ? 2 : 0;
            }
            // 胜利条件：条件1 没有目标，且没有第2条件或条件2 也没有目标
            int vid1, vid2, vk1 = Target(VicyTermCmbBox1.Text, o[188], out vid1), vk2 = Target(VicyTermCmbBox2.Text, o[196], out vid2);
            if (vk1 == 0 && (SndVicyTermCmbBox.SelectedIndex <= 0 || vk2 == 0))
            {
                MessageBox.Show("没有设置胜利条件，没法完成任务。", "保存不成功", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }
            SaveProgressBar.Value = SaveProgressBar.Minimum;
            SaveProgressBar.Visible = true;
            b = (byte[])o.Clone();
            HashSet<int> used = new HashSet<int>();     // 本次保存已写过的表的位置
            // 小端写 n 字节；读 2 字节
            void W(byte[] a, int p, int v, int n)
            {
                for (int i = 0; i < n; i++)
                    a[p + i] = (byte)(v >> 8 * i);
            }
            int R(byte[] a, int p) => a[p] | a[p + 1] << 8;
            // 写 2 字节的指针：v 先算出（Put 可能加长 b），再写进新的 b
            void Ptr(int at, int v) => W(b, at, v, 2);
            // 新表：以旧位置 p（0 为没有）上的 oldLen 字节为底，长 newLen
            byte[] Img(int p, int oldLen, int newLen)
            {
                byte[] a = new byte[newLen];
                if (p > 0)
                    Array.Copy(o, p, a, 0, Math.Min(Math.Min(oldLen, newLen), o.Length - p));
                return a;
            }
            // 放置新表：原处放得下（或原表在末尾）且没被本次保存的别的表占用（或内容相同）就写在原处，否则接在末尾（4字节对齐）；返回位置
            int Put(int p, int oldLen, byte[] a)
            {
                bool same = true;
                if (a.Length == 0)
                    return p;
                for (int i = 0; i < a.Length && same; i++)
                    same = p + i < b.Length && b[p + i] == a[i];
                if (p <= 0 || used.Contains(p) && !same || a.Length > oldLen && p + oldLen < b.Length)
                    p = (b.Length + 3) & ~3;
                if (p + a.Length > b.Length)
                    Array.Resize(ref b, p + a.Length);
                a.CopyTo(b, p);
                used.Add(p);
                return p;
            }

            // 任务文字：六段以 0 结尾的 UTF-8 文字，补齐4字节后接六项指针表（各项首2字节为文字位置）；172 指向存放表位置之处
            int info = R(o, 172), tab = info > 0 ? R(o, info) : 0, t0 = tab > 0 ? R(o, tab) : 0, tl = 0;
            byte[][] txt = new byte[6][];
            for (int i = 0; i < 6; i++)
                tl += (txt[i] = Encoding.UTF8.GetBytes(TaskInfText[i].Text.Replace("\r\n", "\n") + "\0")).Length;
            byte[] ta = new byte[(tl + 3) / 4 * 4 + 24];
            if (tab > 0)
                Array.Copy(o, tab, ta, ta.Length - 24, 24);     // 指针表的其余字节照旧
            for (int i = 0, p = 0; i < 6; p += txt[i++].Length)
                txt[i].CopyTo(ta, p);
            int tp = Put(t0 > 0 && tab > t0 ? t0 : 0, tab + 24 - t0, ta);
            for (int i = 0, p = tp; i < 6; p += txt[i++].Length)
                W(b, tp + ta.Length - 24 + i * 4, p, 2);
            if (info == 0)
                Ptr(172, info = Put(0, 0, new byte[4]));
            W(b, info, tp + ta.Length - 24, 2);

            // 基本设置。契约金、报酬金、工会点读入时超过 5000、60000、3000 的显示为上限：显示值没变就照旧
            int rem = (int)RemuntNumUpDown.Value, cat = (int)CatCarNumUpDown.Value, pen = R(o, 160) | o[162] << 16;
            W(b, 176, (int)SN_NumUpDown.Value, 2);
            if ((int)ContractNumUpDown.Value != Math.Min(R(o, 152) | o[154] << 16, 5000))
                W(b, 152, (int)ContractNumUpDown.Value, 3);
            if (rem != Math.Min(R(o, 156) | o[158] << 16, 60000))
                W(b, 156, rem, 3);
            if ((int)UnionNumUpDown.Value != Math.Min(R(o, 124), 3000))
                W(b, 124, (int)UnionNumUpDown.Value, 2);
            // 猫车次数 = 报酬金 / 每次扣除的金额（最多 9）；扣除为 0 时读入不显示次数，照旧
            if (pen > 0 && Math.Min((int)Convert.ToInt16(rem / (decimal)pen), 9) != cat)
                W(b, 160, cat > 0 ? Math.Max(1, rem / cat) : 2 * rem + 1, 3);
            // 时间限制：1800 tick 为 1 分钟
            if ((R(o, 164) | o[166] << 16) / 1800 != (int)TimeNumUpDown.Value)
                W(b, 164, (int)TimeNumUpDown.Value * 1800, 3);
            W(b, 140, chkBoxDouNoTimeToDefer.Checked ? (int)numUpDnDouNoTimeToDefer.Value : 0, 1);
            if (SndVicyTermCmbBox.SelectedIndex != Math.Max(o[187] - 1, 0))
                b[187] = (byte)(SndVicyTermCmbBox.SelectedIndex + 1);
            // 胜利条件：188/196 为种类（1 怪物、2 道具，其他为没有），192/200 为编号，194/202 为数量
            NumericUpDown[] vn = { VicyTermNumUpDown1, VicyTermNumUpDown2 };
            for (int i = 0; i < 2; i++)
            {
                int k = i == 0 ? vk1 : vk2, p = 188 + i * 8;
                if (k > 0 || o[p] == 1 || o[p] == 2)
                    b[p] = (byte)k;
                if (k > 0)
                {
                    W(b, p + 4, i == 0 ? vid1 : vid2, 2);
                    W(b, p + 6, (int)vn[i].Value, 1);
                }
            }
            b[181] = (byte)OpenLimitCmbBox1.SelectedIndex;
            // 第二参加限制：7 以上为下标 + 5，6 以下都显示为下标 0
            if (OpenLimitCmbBox2.SelectedIndex != (o[182] > 6 ? o[182] - 5 : 0))
                b[182] = (byte)(OpenLimitCmbBox2.SelectedIndex > 0 ? OpenLimitCmbBox2.SelectedIndex + 5 : 0);
            b[178] = (byte)(StarGradeCmbBox.SelectedIndex + 1);
            // 任务类型：132 为下标 5；否则低5位中的一位 1,2,4,8,16 为下标 0-4，都不是为 6；高3位照旧
            int tt = TaskTypeCmbBox.SelectedIndex, ot = o[148] == 132 ? 5 : Array.IndexOf(new[] { 1, 2, 4, 8, 16 }, o[148] & 31);
            if (tt != (ot < 0 ? 6 : ot))
            {
                int nt = o[148] & 0xE0 | (tt < 5 ? 1 << tt : 0);
                b[148] = (byte)(tt == 5 ? 132 : nt == 132 ? 4 : nt);
            }
            // 环境：高、低半字节各为一位，下标 = 位号 + 1（0 为没有）
            ComboBox[] env = { EnvironmentCmbBox1, EnvironmentCmbBox2 };
            for (int i = 0, sft = 4; i < 2; i++, sft -= 4)
            {
                int nib = o[149] >> sft & 15, idx = env[i].SelectedIndex;
                if (idx != (nib > 0 ? Convert.ToInt16(Math.Log(nib, 2.0)) + 1 : 0))
                    b[149] = (byte)(b[149] & ~(15 << sft) | (idx > 0 ? 1 << idx - 1 : 0) << sft);
            }
            // 150：32 为都不出现，64 为山菜爷和猫次郎都出现，0 为只有猫次郎；其他值读入时不改选框，照旧
            if (o[150] == 0 || o[150] == 32 || o[150] == 64)
                b[150] = (byte)(CatChkBox.Checked ? (CaiYeChkBox.Checked ? 64 : 0) : CaiYeChkBox.Checked ? o[150] : 32);
            // 151：低半字节为结束停留（每档 4），高半字节 2 为特殊BGM
            int stay = (o[151] & 15) / 4 == cmBoxStopTime.SelectedIndex ? o[151] & 15 : cmBoxStopTime.SelectedIndex * 4;
            b[151] = (byte)((chkBoxBGM.Checked ? 2 : o[151] >> 4 == 2 ? 0 : o[151] >> 4) << 4 | stay);
            if (LandingCmbBox.SelectedIndex != Math.Min((int)o[147], 2))
                b[147] = (byte)LandingCmbBox.SelectedIndex;
            // 昼/夜：白天的地图 1-5、12 对应夜晚的 14-18、19
            int map = o[180];
            if ((map >= 1 && map <= 5 || map == 12) && MapTimeCmbBox.SelectedIndex == 1)
                b[180] = (byte)(map == 12 ? 19 : map + 13);
            else if (map >= 14 && map <= 19 && MapTimeCmbBox.SelectedIndex == 0)
                b[180] = (byte)(map == 19 ? 12 : map - 13);
            ComboBox[] icon = { MonsterIconCmbBox1, MonsterIconCmbBox2, MonsterIconCmbBox3, MonsterIconCmbBox4, MonsterIconCmbBox5 };
            for (int i = 0; i < 5; i++)
                b[208 + i * 2] = (byte)icon[i].SelectedIndex;
            // 12、13 有非 0 即为 BOSSJUMP
            if (!chkBoxBOSSJUMP.Checked)
                b[12] = b[13] = 0;
            else if (o[12] == 0 && o[13] == 0)
                b[12] = 1;

            // 大型怪物。能力值 8 字节一组：没有随机时按出场顺序用 48 起的 5 组，有随机时按场内序号用 48、56，随机怪物用 64 起
            int mode = BossRandomSysRadioBtn3.Checked ? 3 : BossRandomSysRadioBtn2.Checked ? 2 : 1;
            void Stats(int p, stcMonster m)
            {
                b[p] = (byte)m.volume;
                b[p + 2] = (byte)m.volumeChange;
                b[p + 3] = (byte)m.monsterHP;
                b[p + 4] = (byte)m.AttackPower;
                b[p + 5] = (byte)m.DefensePower;
                b[p + 6] = (byte)m.Endurance;
            }
            // 怪物记录：+0 名称，+2 出场方式（小型为体型，+5 HP，+8 出场方式），+4 数量，+6 区域，+12 面向，+16/+20/+24 为 X/Z/Y
            void Mon(byte[] a, int p, stcMonster m, bool small)
            {
                a[p] = (byte)m.nameValue;
                a[p + 2] = (byte)(small ? m.volume : m.runningAppearance);
                a[p + 4] = (byte)m.number;
                a[p + 6] = (byte)m.point;
                if (small)
                {
                    a[p + 5] = (byte)m.monsterHP;
                    a[p + 8] = (byte)m.runningAppearance;
                }
                W(a, p + 12, m.toFace, 2);
                BitConverter.GetBytes(m.X).CopyTo(a, p + 16);
                BitConverter.GetBytes(m.Z).CopyTo(a, p + 20);
                BitConverter.GetBytes(m.Y).CopyTo(a, p + 24);
            }
            // 5 场各 16 字节：首字节非 0 为有这一场，+12 指向最多 2 个 48 字节的记录，FF 结束。空位不写，后面的往前移
            int bw = R(o, 32), cnt = 0;
            bool boss = false;
            foreach (stcMonster m in strBoss)
                boss |= m.nameValue > 0;
            if (bw == 0 && boss)
                Ptr(32, bw = Put(0, 0, new byte[80]));
            for (int w = 0; w < 5 && bw > 0; w++)
            {
                int h = bw + w * 16, p = b[h] > 0 ? R(b, h + 12) : 0, on = 0, n = 0;
                int[] s = new int[2];
                while (p > 0 && on < 2 && o[p + on * 48] != 0xFF)
                    on++;
                for (int i = 0; i < 2; i++)
                    if (strBoss[w, i].nameValue > 0)
                        s[n++] = i;
                if (n == 0 && on == 0)
                    continue;
                byte[] a = Img(p, on * 48 + (on < 2 ? 1 : 0), n * 48 + (n < 2 ? 1 : 0));
                for (int i = 0; i < n; i++, cnt++)
                {
                    Mon(a, i * 48, strBoss[w, s[i]], false);
                    if (mode > 1 || cnt < 5)
                        Stats(48 + (mode > 1 ? i : cnt) * 8, strBoss[w, s[i]]);
                }
                if (n < 2)
                    a[n * 48] = 0xFF;
                if (n > 0 && b[h] == 0)
                    b[h] = 1;
                Ptr(h + 12, Put(p, on * 48 + (on < 2 ? 1 : 0), a));
            }
            // 随机大型怪物：44 指向最多 3 个 52 字节的记录（+0 出现几率，+4 起同大型怪物记录），FF FF 结束；168 起 4 字节为乱入特殊值
            int rb = R(o, 44), rn = 0, nr = 0;
            while (rb > 0 && rn < 3 && R(o, rb + rn * 52) != 0xFFFF)
                rn++;
            while (mode > 1 && nr < 3 && randomBoss[nr].nameValue > 0)
                nr++;
            if (rb > 0 || nr > 0)
            {
                NumericUpDown[] ap = { AppearanceProbabilityNumUpD1, AppearanceProbabilityNumUpD2, AppearanceProbabilityNumUpD3 };
                byte[] a = Img(rb, rn * 52 + (rn < 3 ? 2 : 0), nr * 52 + (nr < 3 ? 2 : 0));
                for (int i = 0; i < nr; i++)
                {
                    W(a, i * 52, (int)ap[i].Value, 1);
                    Mon(a, i * 52 + 4, randomBoss[i], false);
                    Stats(64 + i * 8, randomBoss[i]);
                }
                if (nr < 3)
                    W(a, nr * 52, 0xFFFF, 2);
                Ptr(44, Put(rb, rn * 52 + (rn < 3 ? 2 : 0), a));
            }
            W(b, 168, mode == 2 ? 0 : (int)Convert.ToUInt32("0" + BossRandomUnknowValueTextBox.Text, 16), 4);
            if (mode > 1)
            {
                W(b, 132, (int)WarningUnionNumUpD.Value, 2);
                W(b, 136, (int)WarningRemuntNumUpD.Value, 2);
            }

            // 小型怪物：基本数据在 88 起；36 指向 3 场的区域表（每区 16 字节，+12 指向最多 10 个 48 字节的记录，FF 结束）
            W(b, 88, (int)DfVolumeNumUpD.Value, 1);
            W(b, 91, (int)DfGradeNumUpDown.Value, 1);
            W(b, 92, (int)DfAttackNumUpDown.Value, 1);
            W(b, 93, (int)DfDefenseNumUpDown.Value, 1);
            W(b, 94, (int)NumUpDownDfEndurance.Value, 1);
            int df = R(o, 36), L = strMapPoint.Length;
            bool dfPut = false;
            byte[] rt = Img(df, 12, 12);
            for (int r = 0; r < 3; r++)
            {
                int ra = R(rt, r * 4);
                bool put = false;
                byte[] at = Img(ra, L * 16, L * 16);
                for (int ar = 0; ar < L; ar++)
                {
                    int p = R(at, ar * 16 + 12), on = 0, n = 0;
                    int[] s = new int[10];
                    while (p > 0 && on < 10 && o[p + on * 48] != 0xFF)
                        on++;
                    for (int i = 0; i < 10; i++)
                        if (strDogfish[r, ar, i].nameValue > 0)
                            s[n++] = i;
                    if (n == 0 && on == 0)
                        continue;
                    byte[] a = Img(p, on * 48 + (on < 10 ? 1 : 0), n * 48 + (n < 10 ? 1 : 0));
                    for (int i = 0; i < n; i++)
                        Mon(a, i * 48, strDogfish[r, ar, s[i]], true);
                    if (n < 10)
                        a[n * 48] = 0xFF;
                    W(at, ar * 16 + 12, Put(p, on * 48 + (on < 10 ? 1 : 0), a), 2);
                    put = true;
                }
                if (ra > 0 || put)
                {
                    W(rt, r * 4, Put(ra, L * 16, at), 2);
                    dfPut = true;
                }
            }
            if (df > 0 || dfPut)
                Ptr(36, Put(df, 12, rt));
            // 分布变化条件：108/116 为种类（非 0 为有，新设时 1 怪物、2 道具），112/120 为目标，114/122 为数量
            ComboBox[] dc = { DfAddCmbBox1, DfAddCmbBox2 };
            NumericUpDown[] dn = { DfAddNumNumUpDown1, DfAddNumNumUpDown2 };
            for (int i = 0, nc = DogfRdButton3.Checked ? 2 : DogfRdButton2.Checked ? 1 : 0; i < 2; i++)
            {
                int p = 108 + i * 8, id, k = Target(dc[i].Text, o[p], out id);
                if (i >= nc)
                    b[p] = 0;
                else
                {
                    if (b[p] == 0)
                        b[p] = (byte)Math.Max(k, 1);
                    W(b, p + 4, id, 2);
                    W(b, p + 6, (int)dn[i].Value, 1);
                }
            }

            // 支援道具：8 指向 8 字节的项（+1 数量，+4 指向 4 字节的道具：+0 编号、+2 数量），FF 00 结束。
            // 项 0、1 为固定道具（项 1 的道具接在项 0 之后），项 2 起为条件配给：交纳条件用项 2，乱入配给用项 3
            int sp = R(o, 8), te = 0, k0 = 0, kc = RadioBtnConditionsRation.Checked ? 2 : RadioBtnRandomSysRation.Checked ? 3 : 0;
            int nb = (int)BaseRationNumUpD.Value;
            while (te < 5 && !(o[sp + te * 8] == 0xFF && o[sp + te * 8 + 1] == 0))
                te++;
            for (int k = 2; k < te && k0 == 0; k++)
                if (o[sp + k * 8 + 1] > 0 && R(o, sp + k * 8 + 4) > 0)
                    k0 = k;
            int ne = Math.Max(te, kc > 0 ? kc + 1 : nb > 0 ? 1 : 0), ob = te > 0 ? o[sp + 1] + (te > 1 && o[sp + 1] > 0 ? o[sp + 9] : 0) : 0;
            byte[] sh = Img(sp, te * 8 + 2, ne * 8 + 2);
            for (int k = te; k < ne; k++)
                sh[k * 8] = sh[k * 8 + 1] = 0;
            W(sh, ne * 8, 0xFF, 2);
            if (ne > 0)
            {
                int n = Math.Min(nb + (ne > 1 && nb > 0 ? sh[9] : 0), 40);
                byte[] a = Img(te > 0 ? R(o, sp + 4) : 0, ob * 4, n * 4);
                for (int i = 0; i < n; i++)
                {
                    W(a, i * 4, strRation[i].nameValue, 2);
                    W(a, i * 4 + 2, strRation[i].number, 1);
                }
                sh[1] = (byte)nb;
                W(sh, 4, Put(te > 0 ? R(o, sp + 4) : 0, ob * 4, a), 2);
            }
            // 先找到的条件项才读入：之前的条件项数量清 0，没有条件配给时全部清 0
            for (int k = 2; k < (kc > 0 ? kc : k0 > 0 ? ne : 0); k++)
                if (R(sh, k * 8 + 4) > 0)
                    sh[k * 8 + 1] = 0;
            if (kc > 0)
            {
                int m = 0, om = k0 == kc ? sh[kc * 8 + 1] : 0, p = om > 0 ? R(sh, kc * 8 + 4) : 0;
                for (int i = 32; i < 40; i++)
                    if (strRation[i].nameValue > 0)
                        m = i - 31;
                byte[] a = Img(p, om * 4, m * 4);
                for (int i = 0; i < m; i++)
                {
                    W(a, i * 4, strRation[32 + i].nameValue, 2);
                    W(a, i * 4 + 2, strRation[32 + i].number, 1);
                }
                sh[kc * 8 + 1] = (byte)m;
                W(sh, kc * 8 + 4, Put(p, om * 4, a), 2);
                // 交纳条件：20、21 都非 0，22 为目标，24 为数量
                if (kc == 2)
                {
                    int id, k = Target(CmbBoxConditionsRation.Text, b[20], out id);
                    if (b[20] == 0)
                        b[20] = (byte)Math.Max(k, 1);
                    if (b[21] == 0)
                        b[21] = 1;
                    W(b, 22, id, 2);
                    W(b, 24, (int)ConditionsRationCmbBoxNumUpD.Value, 1);
                }
            }
            Ptr(8, Put(sp, te * 8 + 2, sh));

            // 采集：96 指向各区 4 字节的指针，指向 8 字节的采集点（+0 指向 4 字节的项：+0 几率、+1 数量、+2 编号，FF 结束；+4 最多、+6 最少次数）
            int gp = R(o, 96);
            for (int ar = 0; ar < L; ar++)
                for (int k = 0; k < resourcesPoint[ar]; k++)
                {
                    int h = R(o, gp + ar * 4) + k * 8, p = R(o, h), on = 0, n = 0;
                    W(b, h + 4, strResrPoint[ar, k].maxiNum, 1);
                    W(b, h + 6, strResrPoint[ar, k].miniNum, 1);
                    while (p > 0 && on < 15 && o[p + on * 4] != 0xFF)
                        on++;
                    for (int i = 0; i < 15; i++)
                        if (strResources[ar, k, i].nameValue > 0)
                            n = i + 1;
                    if (p == 0 && n == 0)
                        continue;
                    byte[] a = Img(p, on * 4 + (on < 15 ? 1 : 0), n * 4 + (n < 15 ? 1 : 0));
                    for (int i = 0; i < n; i++)
                    {
                        a[i * 4] = (byte)strResources[ar, k, i].RateOrTeam;
                        a[i * 4 + 1] = (byte)strResources[ar, k, i].number;
                        W(a, i * 4 + 2, strResources[ar, k, i].nameValue, 2);
                    }
                    if (n < 15)
                        a[n * 4] = 0xFF;
                    Ptr(h, Put(p, on * 4 + (on < 15 ? 1 : 0), a));
                }

            // 素材奖励：28 指向 12 字节的组（+3、+4 为数量修正，+8 指向 6 字节的项：+0 几率、+2 编号、+4 数量，FF FF 结束），FF 结束
            int rw = R(o, 28);
            W(b, rw + 4, (int)MaterialNumNumUpD1.Value, 1);
            W(b, rw + 3, (int)MaterialNumNumUpD2.Value, 1);
            for (int g = 0; g < 6 && o[rw + g * 12] != 0xFF; g++)
            {
                int p = R(o, rw + g * 12 + 8), on = 0, n = 0;
                while (on < 20 && R(o, p + on * 6) != 0xFFFF)
                    on++;
                for (int i = 0; i < 20; i++)
                    if (strMaterialReward[g, i].nameValue > 0)
                        n = i + 1;
                byte[] a = Img(p, on * 6 + (on < 20 ? 2 : 0), n * 6 + (n < 20 ? 2 : 0));
                for (int i = 0; i < n; i++)
                {
                    a[i * 6] = (byte)strMaterialReward[g, i].RateOrTeam;
                    W(a, i * 6 + 2, strMaterialReward[g, i].nameValue, 2);
                    // 读入时 20 以上的数量显示为 1
                    if (i >= on || a[i * 6 + 4] <= 20 || strMaterialReward[g, i].number != 1)
                        a[i * 6 + 4] = (byte)strMaterialReward[g, i].number;
                }
                if (n < 20)
                    W(a, n * 6, 0xFFFF, 2);
                Ptr(rw + g * 12 + 8, Put(p, on * 6 + (on < 20 ? 2 : 0), a));
            }

            // 训练所：145 为 3 且 204 指向 5 人各 208 字节的设置。+0 人数，+4/+8/+12 评价时间（每秒 3），+16/+20/+24 评价点数；
            // 每人 +29 起 6 件 12 字节的装备（+0 种类，+1 编号，+3 等级，+5/+7/+9 装饰珠 + 814），+101 为 101 时 +102 起为护石，+112 起 24 个 4 字节的道具
            int xp = o[145] == 3 ? R(o, 204) : 0;
            if (chkBoxStartExercise.Checked && HuntersArmsSet != null)
            {
                int Bead(int v) => v > 0 ? v + 814 : 0;
                NumericUpDown[] et = { numUpDnEstimateSS1, numUpDnEstimateSS2, numUpDnEstimateS1, numUpDnEstimateS2, numUpDnEstimateA1, numUpDnEstimateA2,
                    numUpDnEstimatePtS, numUpDnEstimatePtA, numUpDnEstimatePtB };
                byte[] a = Img(xp, 1040, 1040);
                a[0] = (byte)(cmbBoxHunterNumber.SelectedIndex + 1);
                for (int i = 0; i < 3; i++)
                {
                    int sec = (int)et[i * 2].Value * 60 + (int)et[i * 2 + 1].Value;
                    if (R(a, 4 + i * 4) / 3 != sec)
                        W(a, 4 + i * 4, sec * 3, 2);
                    W(a, 16 + i * 4, (int)et[6 + i].Value, 2);
                }
                for (int h = 0; h < 5; h++)
                {
                    int q = h * 208;
                    stcSymbolSet c = SymbolSet[h];
                    for (int e = 0, x = q + 29; e < 6; e++, x += 12)
                    {
                        stcExerciseArmsSet s = HuntersArmsSet[h, e];
                        a[x] = (byte)(s.ArmsType > 10 ? s.ArmsType + 1 : s.ArmsType);     // 读入时 11 以上减 1
                        W(a, x + 1, s.ArmsNameValue, 2);
                        a[x + 3] = (byte)s.ArmsLV;
                        W(a, x + 5, Bead(s.Bead01Value), 2);
                        W(a, x + 7, Bead(s.Bead02Value), 2);
                        W(a, x + 9, Bead(s.Bead03Value), 2);
                    }
                    // 护石：+102 低4位为种类 - 1；两技能点数各加 30 成 6 位：点数1 低4位在 +102 高4位、高2位在 +103 低2位，点数2 在 +103 高6位；
                    // 技能1 为 +104 低7位，技能2 最低位在 +104 最高位、其余在 +105 低6位；+105 高2位为孔数
                    if (c.Type > 0)
                    {
                        int p1 = c.SkillPiont1 + 30, p2 = c.SkillPiont2 + 30;
                        a[q + 101] = 101;
                        a[q + 102] = (byte)(c.Type - 1 | (p1 & 15) << 4);
                        a[q + 103] = (byte)(p1 >> 4 & 3 | p2 << 2);
                        a[q + 104] = (byte)(c.Skill01 & 127 | (c.Skill02 & 1) << 7);
                        a[q + 105] = (byte)(c.Skill02 >> 1 & 63 | c.Hole << 6);
                        W(a, q + 106, Bead(c.Bead01Value), 2);
                        W(a, q + 108, Bead(c.Bead02Value), 2);
                        W(a, q + 110, Bead(c.Bead03Value), 2);
                    }
                    else if (a[q + 101] == 101)
                        a[q + 101] = 0;
                    for (int k = 0; k < 24; k++)
                    {
                        W(a, q + 112 + k * 4, ExerciseBag[h, k].nameValue, 2);
                        W(a, q + 114 + k * 4, ExerciseBag[h, k].number, 1);
                    }
                }
                Ptr(204, Put(xp, 1040, a));
                b[145] = 3;
            }
            else if (xp > 0)
                b[145] = 0;
            SaveProgressBar.Value = (SaveProgressBar.Minimum + SaveProgressBar.Maximum) / 2;

            byte[] f = b;
            if (FileEx == "pat")
            {
                // pat：4 字节头为补丁写入的 PSP 内存地址 0x0967B440（CWCheat 偏移 0xE7B440 + 0x08800000，小端），打开时跳过
                f = new byte[b.Length + 4];
                W(f, 0, 0x0967B440, 4);
                b.CopyTo(f, 4);
            }
            else if (FileEx == "mis")
            {
                // mis：20 字节 SHA-1 + 任务（补齐4字节），SHA-1 以 20 字节 0 代替自身算出；再逐字节换 aaaatobbbb，用打开时的密钥 ByteXXXXtoYYYY
                f = new byte[20 + (b.Length + 3) / 4 * 4];
                b.CopyTo(f, 20);
                new SHA1CryptoServiceProvider().ComputeHash(f).CopyTo(f, 0);
                for (int i = 0; i < f.Length; i++)
                    f[i] = DataClass.aaaatobbbb[f[i]];
                f = ByteXXXXtoYYYY(f, Convert.ToInt32("6A25" + "7319", 16));
            }
            try
            {
                // 只写打开：MONO_IOMAP 才会转换反斜杠路径（另存为 .mem 加前缀时的路径）
                FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
                fs.Write(f, 0, f.Length);
                fs.Close();
            }
            catch (Exception)
            {
                return 0;
            }
            SaveProgressBar.Value = SaveProgressBar.Maximum;
            return f.Length;
        }
    }
}
