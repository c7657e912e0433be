/*
 * Handles a group of main-form actions, each doing nothing unless EditToolState begins with
 * "Open": building a plain-text summary of the quest for sharing, saving and loading the ration
 * and reward-material tables as small encoded files, opening the map window, and switching the
 * training-mode controls. The save handlers pack every table slot into four bytes, run the buffer
 * through EncodeWords with a fixed key and write it whole. The load handlers read the same byte
 * count, run it through DecodeWords with that key and unpack it into strRation or
 * strMaterialReward and the list views. EncodeWords and DecodeWords must stay exact inverses, or
 * saved files will not load back. The armor radio handler sets EditToolState to "Wait..." while it
 * refreshes one hunter's data, so the handlers here that check for "Open" ignore control changes
 * during that refresh.
 */
using Microsoft.International.Converters.TraditionalChineseToSimplifiedConverter;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MHP3TaskEdit
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Rebuilds the whole share summary on every click from the current form controls and the
        /// strBoss and strMaterialReward tables, then converts it to Traditional characters when
        /// that language is active.
        /// </summary>
        private void MakeShareTextButton_Click(object sender, EventArgs e)
        {
            // Substring(0, 4) needs EditToolState to be at least four characters long. Any state
            // that does not start with "Open", such as "Wait...", makes the click do nothing.
            if (this.EditToolState.Substring(0, 4) == "Open")
            {
                // The first line is assigned rather than appended, so any earlier share text is
                // thrown away.
                this.ShareTextBox.Text = "========================================================================\r\n";
                this.ShareTextBox.Text += "　    MHP3 任务创作工具（MHP3 Custom Quest Editor） Ver 4.2\r\n";
                this.ShareTextBox.Text += "========================================================================\r\n\r\n";
                this.ShareTextBox.Text += "【任务名称】\u3000" + this.task名称Text.Text + "\r\n";
                this.ShareTextBox.Text += "【委 托 人】\u3000" + this.task委托人Text.Text + "\r\n";
                // When the training checkbox is on, a training-hall marker goes in front of the
                // quest type text on the same line.
                this.ShareTextBox.Text += (this.chkBoxStartExercise.Checked ? "【任务类型】\u3000训练所 " : "【任务类型】\u3000");
                this.ShareTextBox.Text += this.TaskTypeCmbBox.Text + "\r\n";
                this.ShareTextBox.Text += "〖任务地图〗\u3000" + this.MapLabel.Text;
                // The time-of-day choice is written in brackets only while its combo box is
                // visible. Otherwise the map line simply ends.
                if (this.MapTimeCmbBox.Visible)
                {
                    this.ShareTextBox.Text += "（" + this.MapTimeCmbBox.Text + "）\r\n";
                }
                else
                {
                    this.ShareTextBox.Text += "\r\n";
                }
                this.ShareTextBox.Text += "〖星级难度〗\u3000" + this.StarGradeCmbBox.Text + "\r\n";
                this.ShareTextBox.Text += "〖参加限制〗\u3000" + this.OpenLimitCmbBox1.Text;
                // The second participation limit is appended after "及" only when an item past
                // index 0 is selected. Index 0, or no selection (-1), ends the line with the first
                // limit alone.
                this.ShareTextBox.Text += ((this.OpenLimitCmbBox2.SelectedIndex > 0) ? (" 及 " + this.OpenLimitCmbBox2.Text + " 限定\r\n") : " 限定\r\n\r\n");
                this.ShareTextBox.Text += "【大型怪物】\r\n";
                // With the first random-boss radio checked, boss groups 0 to 4 are listed.
                // Otherwise only group 0 is listed. Each group has two slots, [g,0] and [g,1].
                int bossCount = this.BossRandomSysRadioBtn1.Checked ? 5 : 1;
                checked
                {
                    int bossIndex = 0;
                    while (bossIndex < bossCount)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            // An empty first slot means the group has no monster, so its second
                            // slot is skipped as well, even if it is filled.
                            if (this.strBoss[bossIndex, 0].nameValue <= 0)
                            {
                                break;
                            }
                            if (this.strBoss[bossIndex, i].nameValue > 0)
                            {
                                int monsterHP = 0;
                                int bossTypeCount = 0;
                                // The HP base table is indexed by position among type-1 monsters,
                                // not by the full name index. The loop counts type-1 entries until
                                // it meets one whose name text equals the chosen monster's name.
                                // Example: if that is the third type-1 entry, bossTypeCount is 3,
                                // and strMonsterHPbase[2] is multiplied by
                                // strMonsterHPTimes[monsterHP level]. If no entry matches,
                                // monsterHP stays 0 and prints as 0.
                                for (int j = 0; j < this.strMonsterNames.Length; j++)
                                {
                                    if (DataClass.strMonsterNamesType[j] == 1)
                                    {
                                        bossTypeCount++;
                                        if (this.strMonsterNames[this.strBoss[bossIndex, i].nameValue] == this.strMonsterNames[j])
                                        {
                                            monsterHP = DataClass.strMonsterHPbase[bossTypeCount - 1] * DataClass.strMonsterHPTimes[this.strBoss[bossIndex, i].monsterHP];
                                            break;
                                        }
                                    }
                                }
                                // Names are padded with full-width spaces to 5 characters and
                                // numbers with ASCII spaces, so rows line up in a fixed-width
                                // view. The computed HP is right-aligned in 5 characters inside
                                // the brackets.
                                this.ShareTextBox.Text += this.strMonsterNames[this.strBoss[bossIndex, i].nameValue].PadRight(5, '　') + " HP-" + Convert.ToString(this.strBoss[bossIndex, i].monsterHP).PadRight(2, ' ') + "级[" + Convert.ToString(monsterHP).PadLeft(5, ' ') + "]  攻击力 " + Convert.ToString(this.strBoss[bossIndex, i].AttackPower).PadRight(5, ' ') + "防御力 " + Convert.ToString(this.strBoss[bossIndex, i].DefensePower).PadRight(5, ' ') + "耐力度 " + Convert.ToString(this.strBoss[bossIndex, i].Endurance).PadRight(4, ' ') + "体积 " + Convert.ToString(this.strBoss[bossIndex, i].volume).PadRight(5, ' ') + "变化 " + Convert.ToString(this.strBoss[bossIndex, i].volumeChange) + "\r\n";
                            }
                        }
                        bossIndex++;
                    }
                    this.ShareTextBox.Text += "\r\n";
                    this.ShareTextBox.Text += "〖任务酬金〗\u3000" + Convert.ToString(this.RemuntNumUpDown.Value).PadRight(6, ' ') + "Z\r\n";
                    this.ShareTextBox.Text += "〖契 约 金〗\u3000" + Convert.ToString(this.ContractNumUpDown.Value).PadRight(6, ' ') + "Z\r\n";
                    this.ShareTextBox.Text += "〖工会点数〗\u3000" + Convert.ToString(this.UnionNumUpDown.Value).PadRight(6, ' ') + "pts\r\n\r\n";
                    this.ShareTextBox.Text += "【奖励素材】\r\n";
                    // The first pass finds the longest reward name among the leading non-empty
                    // slots and stops at the first empty one. This lets the second pass pad every
                    // name to the same width.
                    int nameWidth = 0;
                    int n = 0;
                    while (n < 20 && this.strMaterialReward[0, n].nameValue > 0)
                    {
                        if (this.ResouresNames[this.strMaterialReward[0, n].nameValue].Length > nameWidth)
                        {
                            nameWidth = this.ResouresNames[this.strMaterialReward[0, n].nameValue].Length;
                        }
                        n++;
                    }
                    // Lays out the rewards two per line. An even k gets a padded count and a
                    // full-width gap after it, and an odd k ends the line. Example: with slots 0
                    // to 2 filled, slots 0 and 1 share a line, slot 2 starts the next line, and
                    // the loop stops because slot 3 is empty.
                    for (int k = 0; k < 20; k++)
                    {
                        this.ShareTextBox.Text += Convert.ToString(this.strMaterialReward[0, k].RateOrTeam).PadLeft(3, ' ') + "％";
                        this.ShareTextBox.Text += this.ResouresNames[this.strMaterialReward[0, k].nameValue].PadRight(nameWidth, '\u3000');
                        if (k % 2 == 0)
                        {
                            this.ShareTextBox.Text += " ×" + (Convert.ToString(this.strMaterialReward[0, k].number) + "个").PadRight(4, ' ');
                        }
                        else
                        {
                            this.ShareTextBox.Text += " ×" + Convert.ToString(this.strMaterialReward[0, k].number) + "个";
                        }
                        // The k < 19 test keeps k + 1 inside the 20 slots. After slot 19 the loop
                        // ends by its own bound.
                        if (k < 19 && this.strMaterialReward[0, k + 1].nameValue <= 0)
                        {
                            break;
                        }
                        if (k % 2 == 0)
                        {
                            this.ShareTextBox.Text += "　　　　　";
                        }
                        else
                        {
                            this.ShareTextBox.Text += "\r\n";
                        }
                    }
                    // The text is composed in Simplified Chinese. For the Traditional language
                    // setting, the finished text is converted once with ChineseConverter.
                    if (this.Language == "Traditional")
                    {
                        this.ShareTextBox.Text = ChineseConverter.Convert(this.ShareTextBox.Text, ChineseConversionDirection.SimplifiedToTraditional);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the form between a wide 960 and a narrow 586 width, keeping the height at 568.
        /// Any width under 900 counts as narrow, so a hand-resized form still snaps to one of the
        /// two sizes.
        /// </summary>
        private void YukirinPicBox_DoubleClick(object sender, EventArgs e)
        {
            if (base.Size.Width < 900)
            {
                base.Size = new Size(960, 568);
            }
            else
            {
                base.Size = new Size(586, 568);
            }
        }

        private void SaveBaseSetButton_Click(object sender, EventArgs e)
        {
            if (this.EditToolState.Substring(0, 4) == "Open")
            {
                this.saveFileDialog1.Title = "保存配给用品";
                this.saveFileDialog1.Filter = "配给用品文件(*.rat)|*.rat";
                this.saveFileDialog1.InitialDirectory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Data\\";
                // Clearing FileName before showing the dialog means a cancelled dialog leaves it
                // empty, so the check below skips the save.
                this.saveFileDialog1.FileName = "";
                this.saveFileDialog1.ShowDialog();
                string fileName = this.saveFileDialog1.FileName;
                if (fileName != "")
                {
                    // Holds 40 ration slots of 4 bytes each: the low byte of nameValue, the high
                    // byte, the count, then the constant 26. Example: nameValue 300 becomes 44 and
                    // 1. In this checked block, Convert.ToByte throws OverflowException for a
                    // count outside 0 to 255 or for a nameValue of 65536 or more.
                    byte[] rationBytes = new byte[160];
                    checked
                    {
                        for (int i = 0; i < 40; i++)
                        {
                            rationBytes[i * 4] = Convert.ToByte(this.strRation[i].nameValue & 255);
                            rationBytes[i * 4 + 1] = Convert.ToByte(this.strRation[i].nameValue >> 8);
                            rationBytes[i * 4 + 2] = Convert.ToByte(this.strRation[i].number);
                            rationBytes[i * 4 + 3] = 26;
                        }
                        // The key must match the one passed to DecodeWords in the load
                        // handlers, or saved files will decode to garbage.
                        rationBytes = this.EncodeWords(rationBytes, 2710769480L);
                        // Uses CreateNew for a new file and Truncate for an existing one, so the
                        // file ends up holding exactly the encoded buffer with no leftover bytes
                        // from earlier content.
                        if (!File.Exists(fileName))
                        {
                            FileStream fileStream = new FileStream(fileName, FileMode.CreateNew);
                            fileStream.Write(rationBytes, 0, rationBytes.Length);
                            fileStream.Close();
                        }
                        else
                        {
                            FileStream fileStream = new FileStream(fileName, FileMode.Truncate);
                            fileStream.Write(rationBytes, 0, rationBytes.Length);
                            fileStream.Close();
                        }
                    }
                }
            }
        }

        private void LoadBaseSetButton_Click(object sender, EventArgs e)
        {
            if (this.EditToolState.Substring(0, 4) == "Open")
            {
                this.openFileDialog1.Title = "打开文件";
                this.openFileDialog1.Filter = "配给用品文件(*.rat)|*.rat";
                this.openFileDialog1.InitialDirectory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Data\\";
                this.openFileDialog1.FileName = "";
                this.openFileDialog1.CheckFileExists = true;
                this.openFileDialog1.ShowDialog();
                byte[] rationBytes = new byte[160];
                string fileName = this.openFileDialog1.FileName;
                if (fileName != "")
                {
                    FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    fileStream.Seek(0L, SeekOrigin.Begin);
                    fileStream.Read(rationBytes, 0, 160);
                    fileStream.Close();
                    // Decodes with the same key used when saving. The fourth byte of each ration
                    // slot is read past and never stored.
                    rationBytes = this.DecodeWords(rationBytes, 2710769480L);
                    checked
                    {
                        // Slots 0 to 19 fill rows 0 to 19 of the first list view. The ids are
                        // rebuilt little-endian, so 44 + (1 << 8) = 300. A zero id blanks the
                        // row's name and count, and ResouresNames is indexed only for positive
                        // ids.
                        for (int i = 0; i < 20; i++)
                        {
                            this.strRation[i].nameValue = rationBytes[i * 4] + (rationBytes[i * 4 + 1] << 8);
                            this.strRation[i].number = rationBytes[i * 4 + 2];
                            if (this.strRation[i].nameValue > 0)
                            {
                                this.BaseContrLstView1.Items[i].SubItems[1].Text = this.ResouresNames[this.strRation[i].nameValue];
                                this.BaseContrLstView1.Items[i].SubItems[2].Text = Convert.ToString(this.strRation[i].number);
                            }
                            else
                            {
                                this.BaseContrLstView1.Items[i].SubItems[1].Text = "";
                                this.BaseContrLstView1.Items[i].SubItems[2].Text = "";
                            }
                        }
                        // Slots 20 to 39 go to the second list view at row i - 20, so slot 25
                        // lands in row 5.
                        for (int i = 20; i < 40; i++)
                        {
                            this.strRation[i].nameValue = rationBytes[i * 4] + (rationBytes[i * 4 + 1] << 8);
                            this.strRation[i].number = rationBytes[i * 4 + 2];
                            if (this.strRation[i].nameValue > 0)
                            {
                                this.BaseContrLstView2.Items[i - 20].SubItems[1].Text = this.ResouresNames[this.strRation[i].nameValue];
                                this.BaseContrLstView2.Items[i - 20].SubItems[2].Text = Convert.ToString(this.strRation[i].number);
                            }
                            else
                            {
                                this.BaseContrLstView2.Items[i - 20].SubItems[1].Text = "";
                                this.BaseContrLstView2.Items[i - 20].SubItems[2].Text = "";
                            }
                        }
                    }
                }
            }
        }

        private void SaveMaterialBtn_Click(object sender, EventArgs e)
        {
            if (this.EditToolState.Substring(0, 4) == "Open")
            {
                this.saveFileDialog1.Title = "保存奖励用品";
                this.saveFileDialog1.Filter = "奖励用品文件(*.rew)|*.rew";
                this.saveFileDialog1.InitialDirectory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Data\\";
                this.saveFileDialog1.FileName = "";
                this.saveFileDialog1.ShowDialog();
                string fileName = this.saveFileDialog1.FileName;
                if (fileName != "")
                {
                    // Holds 20 reward slots of 4 bytes each. The fourth byte holds RateOrTeam
                    // instead of a constant, so a rate outside 0 to 255 also throws in
                    // Convert.ToByte.
                    byte[] rewardBytes = new byte[80];
                    checked
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            rewardBytes[i * 4] = Convert.ToByte(this.strMaterialReward[0, i].nameValue & 255);
                            rewardBytes[i * 4 + 1] = Convert.ToByte(this.strMaterialReward[0, i].nameValue >> 8);
                            rewardBytes[i * 4 + 2] = Convert.ToByte(this.strMaterialReward[0, i].number);
                            rewardBytes[i * 4 + 3] = Convert.ToByte(this.strMaterialReward[0, i].RateOrTeam);
                        }
                        rewardBytes = this.EncodeWords(rewardBytes, 2710769480L);
                        if (!File.Exists(fileName))
                        {
                            FileStream fileStream = new FileStream(fileName, FileMode.CreateNew);
                            fileStream.Write(rewardBytes, 0, rewardBytes.Length);
                            fileStream.Close();
                        }
                        else
                        {
                            FileStream fileStream = new FileStream(fileName, FileMode.Truncate);
                            fileStream.Write(rewardBytes, 0, rewardBytes.Length);
                            fileStream.Close();
                        }
                    }
                }
            }
        }

        private void LoadMaterialBtn_Click(object sender, EventArgs e)
        {
            if (this.EditToolState.Substring(0, 4) == "Open")
            {
                this.openFileDialog1.Title = "打开文件";
                this.openFileDialog1.Filter = "奖励用品文件(*.rew)|*.rew";
                this.openFileDialog1.InitialDirectory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Data\\";
                this.openFileDialog1.FileName = "";
                this.openFileDialog1.CheckFileExists = true;
                this.openFileDialog1.ShowDialog();
                byte[] rewardBytes = new byte[80];
                string fileName = this.openFileDialog1.FileName;
                if (fileName != "")
                {
                    FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    fileStream.Seek(0L, SeekOrigin.Begin);
                    fileStream.Read(rewardBytes, 0, 80);
                    fileStream.Close();
                    rewardBytes = this.DecodeWords(rewardBytes, 2710769480L);
                    checked
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            // Unlike the ration load, this restores all four bytes, including the
                            // rate, which is shown with a " %" suffix.
                            this.strMaterialReward[0, i].nameValue = rewardBytes[i * 4] + (rewardBytes[i * 4 + 1] << 8);
                            this.strMaterialReward[0, i].number = rewardBytes[i * 4 + 2];
                            this.strMaterialReward[0, i].RateOrTeam = rewardBytes[i * 4 + 3];
                            if (this.strMaterialReward[0, i].nameValue > 0)
                            {
                                this.MaterialListView1.Items[i].SubItems[1].Text = this.ResouresNames[this.strMaterialReward[0, i].nameValue];
                                this.MaterialListView1.Items[i].SubItems[2].Text = Convert.ToString(this.strMaterialReward[0, i].number);
                                this.MaterialListView1.Items[i].SubItems[3].Text = Convert.ToString(this.strMaterialReward[0, i].RateOrTeam) + " %";
                            }
                            else
                            {
                                this.MaterialListView1.Items[i].SubItems[1].Text = "";
                                this.MaterialListView1.Items[i].SubItems[2].Text = "";
                                this.MaterialListView1.Items[i].SubItems[3].Text = "";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Encodes the buffer in place, four bytes at a time, and returns the same array. Each word
        /// is passed through DataClass.WordTable twice, XORed with the running key, and passed through
        /// the table once more. The key for the next word is the XOR result, so every word depends
        /// on all the words before it. A change to any step must be mirrored in DecodeWords.
        /// </summary>
        private byte[] EncodeWords(byte[] byData, long key)
        {
            checked
            {
                // If the length is not a multiple of 4, the method shows a message and returns the
                // buffer unchanged, because the return sits outside the else.
                if (byData.Length % 4 != 0)
                {
                    MessageBox.Show("字节长度出错。");
                }
                else
                {
                    long word = 0L;
                    for (int i = 0; i < byData.Length; i += 4)
                    {
                        // The two table passes here plus the one after the XOR put each byte
                        // through WordTable three times. DecodeWords undoes these passes in
                        // reverse order.
                        for (int j = 0; j < 4; j++)
                        {
                            byData[i + j] = DataClass.WordTable[byData[i + j]];
                        }
                        for (int j = 0; j < 4; j++)
                        {
                            byData[i + j] = DataClass.WordTable[byData[i + j]];
                        }
                        // Assembles the word little-endian, with byte 0 lowest. When byte 3 is 128
                        // or more, the shift gives a negative int that sign-extends in the long
                        // XOR. Only the low 32 bits are written back, so bits above 31 in key or
                        // mixed never reach the output.
                        word = Convert.ToInt32(byData[i] + (byData[i + 1] << 8) + (byData[i + 2] << 16) + (byData[i + 3] << 24));
                        // Chaining step: the key becomes this word's XOR result. DecodeWords
                        // recovers it as the value it reads before undoing the XOR, which is why
                        // it assigns key = word there.
                        long mixed = key ^ word;
                        key = mixed;
                        // Writes mixed back in the same little-endian order it was read.
                        byData[i] = Convert.ToByte(mixed & 255L);
                        byData[i + 1] = Convert.ToByte((mixed >> 8) & 255L);
                        byData[i + 2] = Convert.ToByte((mixed >> 16) & 255L);
                        byData[i + 3] = Convert.ToByte((mixed >> 24) & 255L);
                        for (int j = 0; j < 4; j++)
                        {
                            byData[i + j] = DataClass.WordTable[byData[i + j]];
                        }
                    }
                }
                return byData;
            }
        }

        /// <summary>
        /// Reverses EncodeWords for each word. It undoes the table once, undoes the XOR with the
        /// running key, then undoes the table twice. The key has to be the same value that was used
        /// when encoding.
        /// </summary>
        private byte[] DecodeWords(byte[] byData, long key)
        {
            checked
            {
                if (byData.Length % 4 != 0)
                {
                    MessageBox.Show("字节长度出错。");
                }
                else
                {
                    long word = 0L;
                    for (int i = 0; i < byData.Length; i += 4)
                    {
                        // Inverse lookup: each byte is scanned against j from 0 to 255 and
                        // replaced by the first j where WordTable[j] equals it. The found flags
                        // stop a byte already replaced by j from matching again later in the same
                        // scan, since its new value could equal WordTable[j'] for a larger j'. A
                        // byte with no entry in the table is left as it is.
                        bool[] found = new bool[4];
                        for (int j = 0; j < 256; j++)
                        {
                            if (!found[0] && byData[i] == DataClass.WordTable[j])
                            {
                                byData[i] = Convert.ToByte(j);
                                found[0] = true;
                            }
                            if (!found[1] && byData[i + 1] == DataClass.WordTable[j])
                            {
                                byData[i + 1] = Convert.ToByte(j);
                                found[1] = true;
                            }
                            if (!found[2] && byData[i + 2] == DataClass.WordTable[j])
                            {
                                byData[i + 2] = Convert.ToByte(j);
                                found[2] = true;
                            }
                            if (!found[3] && byData[i + 3] == DataClass.WordTable[j])
                            {
                                byData[i + 3] = Convert.ToByte(j);
                                found[3] = true;
                            }
                        }
                        // Rebuilds the low 32 bits of the encoder's mixed value, because the bytes
                        // are now back in the state they had just after the encoder's XOR.
                        word = Convert.ToInt32(byData[i] + (byData[i + 1] << 8) + (byData[i + 2] << 16) + (byData[i + 3] << 24));
                        // XOR with the running key gives back the double-tabled word, since (key ^
                        // w) ^ key = w.
                        long mixed = key ^ word;
                        byData[i] = Convert.ToByte(mixed & 255L);
                        byData[i + 1] = Convert.ToByte((mixed >> 8) & 255L);
                        byData[i + 2] = Convert.ToByte((mixed >> 16) & 255L);
                        byData[i + 3] = Convert.ToByte((mixed >> 24) & 255L);
                        // The next key is this stored word, which matches the encoder's key =
                        // mixed. The two agree in the low 32 bits, which are the only bits that
                        // reach the output.
                        key = word;
                        // The second and third inverse passes undo the encoder's first two table
                        // passes.
                        found = new bool[4];
                        for (int j = 0; j < 256; j++)
                        {
                            if (!found[0] && byData[i] == DataClass.WordTable[j])
                            {
                                byData[i] = Convert.ToByte(j);
                                found[0] = true;
                            }
                            if (!found[1] && byData[i + 1] == DataClass.WordTable[j])
                            {
                                byData[i + 1] = Convert.ToByte(j);
                                found[1] = true;
                            }
                            if (!found[2] && byData[i + 2] == DataClass.WordTable[j])
                            {
                                byData[i + 2] = Convert.ToByte(j);
                                found[2] = true;
                            }
                            if (!found[3] && byData[i + 3] == DataClass.WordTable[j])
                            {
                                byData[i + 3] = Convert.ToByte(j);
                                found[3] = true;
                            }
                        }
                        found = new bool[4];
                        for (int j = 0; j < 256; j++)
                        {
                            if (!found[0] && byData[i] == DataClass.WordTable[j])
                            {
                                byData[i] = Convert.ToByte(j);
                                found[0] = true;
                            }
                            if (!found[1] && byData[i + 1] == DataClass.WordTable[j])
                            {
                                byData[i + 1] = Convert.ToByte(j);
                                found[1] = true;
                            }
                            if (!found[2] && byData[i + 2] == DataClass.WordTable[j])
                            {
                                byData[i + 2] = Convert.ToByte(j);
                                found[2] = true;
                            }
                            if (!found[3] && byData[i + 3] == DataClass.WordTable[j])
                            {
                                byData[i + 3] = Convert.ToByte(j);
                                found[3] = true;
                            }
                        }
                    }
                }
                return byData;
            }
        }

        /// <summary>
        /// Formats a byte as two uppercase hex digits. Zero skips the conversion and pads the empty
        /// string to "00". 10 gives "0A" and 255 gives "FF".
        /// </summary>
        public static string ToHexString(byte data)
        {
            string hex = "";
            if (data > 0)
            {
                hex = Convert.ToString(data, 16).ToUpper();
            }
            if (hex.Length < 2)
            {
                hex = hex.PadLeft(2, '0');
            }
            return hex;
        }

        private void 显示地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.EditToolState.Substring(0, 4) == "Open")
            {
                // The static ShowMapForm limits the program to one map window at a time. A new
                // window is made only when none exists or the last one has been disposed;
                // otherwise the click does nothing.
                if (MainForm.ShowMapForm == null || MainForm.ShowMapForm.IsDisposed)
                {
                    checked
                    {
                        // Places the map window flush against the main form's right edge, level
                        // with its top. MapLabel.Text is passed so the window knows which map to
                        // show.
                        int x = base.Location.X + base.Size.Width;
                        int y = base.Location.Y;
                        MainForm.ShowMapForm = new MapForm(x, y, this.MapLabel.Text);
                        // As an owned form, the map window stays in front of this form and is
                        // minimized and closed with it. Activate gives focus back to the main form
                        // after Show.
                        MainForm.ShowMapForm.Owner = this;
                        MainForm.ShowMapForm.Show();
                        base.Activate();
                    }
                }
            }
        }

        private void chkBoxStartExercise_CheckedChanged(object sender, EventArgs e)
        {
            if (this.EditToolState.Substring(0, 4) == "Open")
            {
                if (this.chkBoxStartExercise.Checked)
                {
                    // Turning training on selects environment index 1, and turning it off selects
                    // index 0.
                    this.EnvironmentCmbBox1.SelectedIndex = 1;
                    // Each training array is created only while it is null, so an existing array
                    // is reused. The sizes allow 5 hunters, with 6 arms entries and 24 bag slots
                    // each.
                    if (this.SymbolSet == null)
                    {
                        this.SymbolSet = new stcSymbolSet[5];
                    }
                    if (this.HuntersArmsSet == null)
                    {
                        this.HuntersArmsSet = new stcExerciseArmsSet[5, 6];
                    }
                    if (this.ExerciseBag == null)
                    {
                        this.ExerciseBag = new stcResources[5, 24];
                    }
                    if (this.cmbBoxHunterNumber.SelectedIndex < 0)
                    {
                        this.cmbBoxHunterNumber.SelectedIndex = 0;
                    }
                    // Checking the first armor radio while training is on runs
                    // rdBtnArmor_CheckedChanged for hunter 0, which loads that hunter's armor, bag
                    // and symbol. This happens before TrainingWeaponInit and TrainingArmsInit.
                    // CheckedChanged fires only on a real change, so an already-checked button
                    // triggers no refresh.
                    if (!this.rdBtnArmor1.Checked)
                    {
                        this.rdBtnArmor1.Checked = true;
                    }
                    this.rdBtnArmor1.Checked = true;
                    this.TrainingWeaponInit();
                    this.TrainingArmsInit();
                    if (this.cmbBoxHunterNumber.SelectedIndex < 0)
                    {
                        this.cmbBoxHunterNumber.SelectedIndex = 3;
                    }
                }
                else
                {
                    if (!this.chkBoxStartExercise.Checked)
                    {
                        this.EnvironmentCmbBox1.SelectedIndex = 0;
                    }
                }
            }
        }

        private void rdBtnArmor_CheckedChanged(object sender, EventArgs e)
        {
            // Outside training mode no armor radio may stay selected. Clearing each one re-enters
            // this handler for every button that changes, and each re-entry takes this same
            // branch.
            if (!this.chkBoxStartExercise.Checked)
            {
                this.rdBtnArmor1.Checked = false;
                this.rdBtnArmor2.Checked = false;
                this.rdBtnArmor3.Checked = false;
                this.rdBtnArmor4.Checked = false;
                this.rdBtnArmor5.Checked = false;
            }
            else
            {
                // A selection change fires for both the button being cleared and the button being
                // set. The Checked tests let only the newly set button continue, and any other
                // sender name is ignored. rdBtnArmor1 to rdBtnArmor5 map to hunters 0 to 4.
                string name = ((RadioButton)sender).Name;
                int hunter;
                if (!(name == "rdBtnArmor1"))
                {
                    if (!(name == "rdBtnArmor2"))
                    {
                        if (!(name == "rdBtnArmor3"))
                        {
                            if (!(name == "rdBtnArmor4"))
                            {
                                if (!(name == "rdBtnArmor5"))
                                {
                                    return;
                                }
                                else
                                {
                                    if (!this.rdBtnArmor5.Checked)
                                    {
                                        return;
                                    }
                                    hunter = 4;
                                }
                            }
                            else
                            {
                                if (!this.rdBtnArmor4.Checked)
                                {
                                    return;
                                }
                                hunter = 3;
                            }
                        }
                        else
                        {
                            if (!this.rdBtnArmor3.Checked)
                            {
                                return;
                            }
                            hunter = 2;
                        }
                    }
                    else
                    {
                        if (!this.rdBtnArmor2.Checked)
                        {
                            return;
                        }
                        hunter = 1;
                    }
                }
                else
                {
                    if (!this.rdBtnArmor1.Checked)
                    {
                        return;
                    }
                    hunter = 0;
                }
                // "Wait..." fails the "Open" test, so handlers gated on it ignore the control
                // changes these updates cause. The state is set to "Open" again afterwards.
                this.EditToolState = "Wait...";
                this.UpdataArmor(hunter);
                this.UpdataBag(hunter);
                this.UpdataSymbol(hunter);
                this.textBoxSkillList.Text = "";
                this.EditToolState = "Open";
            }
        }
    }
}
