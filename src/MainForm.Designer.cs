using System;
using System.Drawing;
using System.Windows.Forms;

namespace MHP3TaskEdit
{
    public partial class MainForm : Form
    {
        private void StarGradeCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResouresDataInit();
        }

        private void VicyTermCmbBox1_Leave(object sender, EventArgs e)
        {
            if (EditToolState != "Open")
            {
                return;
            }
            if (VicyTermCmbBox1.Items.Count <= 0)
            {
                return;
            }
            bool flag = false;
            for (int i = 0; i < VicyTermCmbBox1.Items.Count; i++)
            {
                if (VicyTermCmbBox1.Text != VicyTermCmbBox1.Items[i].ToString()) continue;
                VicyTermCmbBox1.SelectedIndex = i;
                flag = true;
                return;
            }
            if (!flag)
            {
                for (int j = 0; j < VicyTermCmbBox1.Items.Count; j++)
                {
                    if (VicyTermCmbBox1.Items[j].ToString().Length < VicyTermCmbBox1.Text.Length ||
                        VicyTermCmbBox1.Text !=
                        VicyTermCmbBox1.Items[j].ToString().Substring(0, VicyTermCmbBox1.Text.Length)) continue;
                    VicyTermCmbBox1.SelectedIndex = j;
                    flag = true;
                    return;
                }
            }
            if (!flag)
            {
                VicyTermCmbBox1.SelectedIndex = 0;
            }
        }

        private void VicyTermCmbBox2_Leave(object sender, EventArgs e)
        {
            if (EditToolState != "Open")
            {
                return;
            }
            if (VicyTermCmbBox2.Items.Count <= 0)
            {
                return;
            }
            bool flag = false;
            for (int i = 0; i < VicyTermCmbBox2.Items.Count; i++)
            {
                if (VicyTermCmbBox2.Text != VicyTermCmbBox2.Items[i].ToString()) continue;
                VicyTermCmbBox2.SelectedIndex = i;
                flag = true;
                return;
            }
            if (!flag)
            {
                for (int j = 0; j < VicyTermCmbBox2.Items.Count; j++)
                {
                    if (VicyTermCmbBox2.Items[j].ToString().Length < VicyTermCmbBox2.Text.Length ||
                        VicyTermCmbBox2.Text !=
                        VicyTermCmbBox2.Items[j].ToString().Substring(0, VicyTermCmbBox2.Text.Length)) continue;
                    VicyTermCmbBox2.SelectedIndex = j;
                    flag = true;
                    return;
                }
            }
            if (!flag)
            {
                VicyTermCmbBox2.SelectedIndex = 0;
            }
        }

        private void MonsterIconCmbBox_Leave(object sender, EventArgs e)
        {
            ComboBox MonsterIconCmbBox1 = (ComboBox) sender;
            bool flag4 = false;
            if (EditToolState != "Open")
            {
                return;
            }
            if (MonsterIconCmbBox1.Items.Count <= 0)
            {
                return;
            }
            for (int i4 = 0; i4 < MonsterIconCmbBox1.Items.Count; i4++)
            {
                if (MonsterIconCmbBox1.Items[i4].ToString().Length < MonsterIconCmbBox1.Text.Length ||
                    MonsterIconCmbBox1.Text !=
                    MonsterIconCmbBox1.Items[i4].ToString().Substring(0, MonsterIconCmbBox1.Text.Length)) continue;
                MonsterIconCmbBox1.SelectedIndex = i4;
                flag4 = true;
                return;
            }
            if (!flag4)
            {
                MonsterIconCmbBox1.SelectedIndex = 0;
            }
        }

        private void numUpDnDouNoTimeToDefer_ValueChanged(object sender, EventArgs e)
        {
            chkBoxDouNoTimeToDefer.Checked = numUpDnDouNoTimeToDefer.Value > 0;
        }

        private void BossListView_Click(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int index = (Convert.ToInt16(BossListView.Items.IndexOf(BossListView.FocusedItem)) >> 1);
            int num4 = BossListView.Items.IndexOf(BossListView.FocusedItem) % 2;
            if (index < 5)
            {
                BossSetGroupBox.Text = "大型怪物 第" + (index + 1).ToString() + "场分布";
                if (strBoss[index, num4].nameValue == 0)
                {
                    BossListView.Items[index*2 + num4].SubItems[1].Text =
                        strMonsterNames[strBoss[index, num4].nameValue];
                    BossListView.Items[index*2 + num4].SubItems[2].Text = Convert.ToString(strBoss[index, num4].number);
                    BossListView.Items[index*2 + num4].SubItems[3].Text =
                        Convert.ToString(strBoss[index, num4].monsterHP);
                    BossListView.Items[index*2 + num4].SubItems[4].Text =
                        Convert.ToString(strBoss[index, num4].AttackPower);
                    BossListView.Items[index*2 + num4].SubItems[5].Text =
                        Convert.ToString(strBoss[index, num4].DefensePower);
                    BossListView.Items[index*2 + num4].SubItems[6].Text =
                        Convert.ToString(strBoss[index, num4].Endurance);
                    BossListView.Items[index*2 + num4].SubItems[7].Text = Convert.ToString(strBoss[index, num4].volume);
                    BossListView.Items[index*2 + num4].SubItems[8].Text =
                        Convert.ToString(strBoss[index, num4].volumeChange);
                    BossListView.Items[index*2 + num4].SubItems[9].Text = strMapPoint[strBoss[index, num4].point];
                    BossListView.Items[index*2 + num4].SubItems[10].Text = Convert.ToString(strBoss[index, num4].X);
                    BossListView.Items[index*2 + num4].SubItems[11].Text = Convert.ToString(strBoss[index, num4].Z);
                    BossListView.Items[index*2 + num4].SubItems[12].Text = Convert.ToString(strBoss[index, num4].Y);
                }
                BossSnNumUD.Value = index * 2 + num4 + 1;
                BossNameCmbBox.Text = strMonsterNames[strBoss[index, num4].nameValue];
                if (BossHPCmBox.Items.Count > 50)
                {
                    BossHPCmBox.SelectedIndex = strBoss[index, num4].monsterHP;
                }
                BossJumpNumUDn.Value = strBoss[index, num4].volumeChange;
                BossAttackNumUD.Value = strBoss[index, num4].AttackPower;
                BossDefenseNumUD.Value = strBoss[index, num4].DefensePower;
                BossEnduranceNumUpD.Value = strBoss[index, num4].Endurance;
                BOSSstyleNumUpD.Value = strBoss[index, num4].runningAppearance;
                BossNumNumUD.Value = strBoss[index, num4].number;
                if (strBoss[index, num4].volume <= 0)
                {
                    strBoss[index, num4].volume = 100;
                }
                BossVolumnNumUD.Value = strBoss[index, num4].volume;
                BPointCmbBox.SelectedIndex = strBoss[index, num4].point;
                BossXNumUD.Value = Convert.ToInt32(strBoss[index, num4].X);
                BossZNumUD.Value = Convert.ToInt32(strBoss[index, num4].Z);
                BossYNumUD.Value = Convert.ToInt32(strBoss[index, num4].Y);
                BossToFaceNumUD.Value = strBoss[index, num4].toFace;
            }
            else
            {
                BossSetGroupBox.Text = "随机大型怪物出场设置";
                if (randomBoss[(index - 5) * 2 + num4].nameValue == 0)
                {
                    BossListView.Items[index*2 + num4].SubItems[1].Text =
                        strMonsterNames[randomBoss[(index - 5) * 2 + num4].nameValue];
                    BossListView.Items[index*2 + num4].SubItems[2].Text =
                        Convert.ToString(randomBoss[(index - 5) * 2 + num4].number);
                    BossListView.Items[index*2 + num4].SubItems[3].Text =
                        Convert.ToString(randomBoss[(index - 5) * 2 + num4].monsterHP);
                    BossListView.Items[index*2 + num4].SubItems[4].Text =
                        Convert.ToString(randomBoss[(index - 5) * 2 + num4].AttackPower);
                    BossListView.Items[index*2 + num4].SubItems[5].Text =
                        Convert.ToString(randomBoss[(index - 5) * 2 + num4].DefensePower);
                    BossListView.Items[index*2 + num4].SubItems[6].Text =
                        Convert.ToString(randomBoss[(index - 5) * 2 + num4].Endurance);
                    BossListView.Items[index*2 + num4].SubItems[7].Text =
                        Convert.ToString(randomBoss[(index - 5) * 2 + num4].volume);
                    BossListView.Items[index*2 + num4].SubItems[8].Text =
                        Convert.ToString(randomBoss[(index - 5) * 2 + num4].volumeChange);
                    BossListView.Items[index*2 + num4].SubItems[9].Text =
                        strMapPoint[randomBoss[(index - 5) * 2 + num4].point];
                    BossListView.Items[index*2 + num4].SubItems[10].Text =
                        Convert.ToString(randomBoss[(index - 5) * 2 + num4].X);
                    BossListView.Items[index*2 + num4].SubItems[11].Text =
                        Convert.ToString(randomBoss[(index - 5) * 2 + num4].Z);
                    BossListView.Items[index*2 + num4].SubItems[12].Text =
                        Convert.ToString(randomBoss[(index - 5) * 2 + num4].Y);
                }
                BossSnNumUD.Value = index * 2 + num4 + 1;
                BossNameCmbBox.Text = strMonsterNames[randomBoss[(index - 5) * 2 + num4].nameValue];
                if (BossHPCmBox.Items.Count > 50)
                {
                    BossHPCmBox.SelectedIndex = randomBoss[(index - 5) * 2 + num4].monsterHP;
                }
                BossJumpNumUDn.Value = randomBoss[(index - 5) * 2 + num4].volumeChange;
                BossAttackNumUD.Value = randomBoss[(index - 5) * 2 + num4].AttackPower;
                BossDefenseNumUD.Value = randomBoss[(index - 5) * 2 + num4].DefensePower;
                BossEnduranceNumUpD.Value = randomBoss[(index - 5) * 2 + num4].Endurance;
                BOSSstyleNumUpD.Value = randomBoss[(index - 5) * 2 + num4].runningAppearance;
                BossNumNumUD.Value = randomBoss[(index - 5) * 2 + num4].number;
                if (randomBoss[(index - 5) * 2 + num4].volume <= 0)
                {
                    randomBoss[(index - 5) * 2 + num4].volume = 100;
                }
                BossVolumnNumUD.Value = randomBoss[(index - 5) * 2 + num4].volume;
                BPointCmbBox.SelectedIndex = randomBoss[(index - 5) * 2 + num4].point;
                BossXNumUD.Value = Convert.ToInt32(randomBoss[(index - 5) * 2 + num4].X);
                BossZNumUD.Value = Convert.ToInt32(randomBoss[(index - 5) * 2 + num4].Z);
                BossYNumUD.Value = Convert.ToInt32(randomBoss[(index - 5) * 2 + num4].Y);
                BossToFaceNumUD.Value = randomBoss[(index - 5) * 2 + num4].toFace;
            }
            if (((index*2 + num4)) < 10)
            {
                BossPanel.Location = new Point(0x5e, 0x41 + (((index*2) + num4) * 13));
            }
            else
            {
                BossPanel.Location = new Point(0x5e, 0x37 + ((((index*2) - 10) + num4) * 13));
            }
            BossPanel.Visible = true;
            BossNameCmbBox.Focus();
        }

        private void BossPanel_Leave(object sender, EventArgs e)
        {
            BossPanel.Visible = false;
            BossSubItemClear();
        }

        private void BossPanelCloseBtn_Click(object sender, EventArgs e)
        {
            BossPanel.Visible = false;
            BossSubItemClear();
        }

        private void BossTabPage_Click(object sender, EventArgs e)
        {
            BossPanel.Visible = false;
            BossSubItemClear();
        }

        private void BossSubItemClear()
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int index = Convert.ToInt16(BossSnNumUD.Value - decimal.One) >> 1;
            int num2 = Convert.ToInt16((BossSnNumUD.Value - decimal.One) % new decimal(2));
            if (index < 5)
            {
                if (strBoss[index, num2].nameValue == 0)
                {
                    for (int i = 1; i < 13; i++)
                    {
                        BossListView.Items[index*2 + num2].SubItems[i].Text = "";
                    }
                }
                return;
            }
            if (randomBoss[(index - 5) * 2 + num2].nameValue == 0)
            {
                for (int j = 1; j < 13; j++)
                {
                    BossListView.Items[index*2 + num2].SubItems[j].Text = "";
                }
            }
        }

        private void BossSnNumUD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int index = Convert.ToInt16(BossSnNumUD.Value - decimal.One) >> 1;
            int num2 = Convert.ToInt16((BossSnNumUD.Value - decimal.One) % new decimal(2));
            if (index < 5)
            {
                BossSetGroupBox.Text = "大型怪物 第" + (index + 1).ToString() + "场分布";
                if (strBoss[index, num2].nameValue == 0)
                {
                    for (int i = 1; i < 13; i++)
                    {
                        BossListView.Items[index*2 + num2].SubItems[i].Text = "";
                    }
                }
                BossNameCmbBox.Text = strMonsterNames[strBoss[index, num2].nameValue];
                if (BossHPCmBox.Items.Count > 50)
                {
                    BossHPCmBox.SelectedIndex = strBoss[index, num2].monsterHP;
                }
                BossJumpNumUDn.Value = strBoss[index, num2].volumeChange;
                BossAttackNumUD.Value = strBoss[index, num2].AttackPower;
                BossDefenseNumUD.Value = strBoss[index, num2].DefensePower;
                BossEnduranceNumUpD.Value = strBoss[index, num2].Endurance;
                BOSSstyleNumUpD.Value = strBoss[index, num2].runningAppearance;
                BossNumNumUD.Value = strBoss[index, num2].number;
                if (strBoss[index, num2].volume <= 0)
                {
                    strBoss[index, num2].volume = 100;
                }
                BossVolumnNumUD.Value = strBoss[index, num2].volume;
                BPointCmbBox.SelectedIndex = strBoss[index, num2].point;
                BossXNumUD.Value = Convert.ToInt32(strBoss[index, num2].X);
                BossZNumUD.Value = Convert.ToInt32(strBoss[index, num2].Z);
                BossYNumUD.Value = Convert.ToInt32(strBoss[index, num2].Y);
                BossToFaceNumUD.Value = strBoss[index, num2].toFace;
            }
            else
            {
                BossSetGroupBox.Text = "随机大型怪物出场设置";
                if (randomBoss[(index - 5) * 2 + num2].nameValue == 0)
                {
                    for (int j = 1; j < 13; j++)
                    {
                        BossListView.Items[index*2 + num2].SubItems[j].Text = "";
                    }
                }
                BossNameCmbBox.Text = strMonsterNames[randomBoss[(index - 5) * 2 + num2].nameValue];
                if (BossHPCmBox.Items.Count > 50)
                {
                    BossHPCmBox.SelectedIndex = randomBoss[(index - 5) * 2 + num2].monsterHP;
                }
                BossJumpNumUDn.Value = randomBoss[(index - 5) * 2 + num2].volumeChange;
                BossAttackNumUD.Value = randomBoss[(index - 5) * 2 + num2].AttackPower;
                BossDefenseNumUD.Value = randomBoss[(index - 5) * 2 + num2].DefensePower;
                BossEnduranceNumUpD.Value = randomBoss[(index - 5) * 2 + num2].Endurance;
                BOSSstyleNumUpD.Value = randomBoss[(index - 5) * 2 + num2].runningAppearance;
                BossNumNumUD.Value = randomBoss[(index - 5) * 2 + num2].number;
                if (randomBoss[(index - 5) * 2 + num2].volume <= 0)
                {
                    randomBoss[(index - 5) * 2 + num2].volume = 100;
                }
                BossVolumnNumUD.Value = randomBoss[(index - 5) * 2 + num2].volume;
                BPointCmbBox.SelectedIndex = randomBoss[(index - 5) * 2 + num2].point;
                BossXNumUD.Value = Convert.ToInt32(randomBoss[(index - 5) * 2 + num2].X);
                BossZNumUD.Value = Convert.ToInt32(randomBoss[(index - 5) * 2 + num2].Z);
                BossYNumUD.Value = Convert.ToInt32(randomBoss[(index - 5) * 2 + num2].Y);
                BossToFaceNumUD.Value = randomBoss[(index - 5) * 2 + num2].toFace;
            }
        }

        private void BossNameCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int index = Convert.ToInt16(BossSnNumUD.Value - decimal.One) >> 1;
            int num2 = Convert.ToInt16((BossSnNumUD.Value - decimal.One) % new decimal(2));
            BossHPCmBox.Items.Clear();
            if (BossNameCmbBox.SelectedIndex > 0)
            {
                for (int i = 0; i < DataClass.strMonsterHPTimes.Length; i++)
                {
                    long num3 = DataClass.strMonsterHPbase[BossNameCmbBox.SelectedIndex - 1]*
                                DataClass.strMonsterHPTimes[i];
                    BossHPCmBox.Items.Add(Convert.ToString(num3));
                }
            }
            if (index < 5)
            {
                for (int j = 0; j < strMonsterNames.Length; j++)
                {
                    if (BossNameCmbBox.Text != strMonsterNames[j]) continue;
                    strBoss[index, num2].nameValue = j;
                    BossListView.Items[index*2 + num2].SubItems[1].Text =
                        strMonsterNames[strBoss[index, num2].nameValue];
                    if (BossHPCmBox.Items.Count > 50)
                    {
                        BossHPCmBox.SelectedIndex = strBoss[index, num2].monsterHP;
                    }
                    break;
                }
            }
            else
            {
                for (int k = 0; k < strMonsterNames.Length; k++)
                {
                    if (BossNameCmbBox.Text != strMonsterNames[k]) continue;
                    randomBoss[(index - 5) * 2 + num2].nameValue = k;
                    BossListView.Items[index*2 + num2].SubItems[1].Text =
                        strMonsterNames[randomBoss[(index - 5) * 2 + num2].nameValue];
                    if (BossHPCmBox.Items.Count <= 50) break;
                    BossHPCmBox.SelectedIndex = randomBoss[(index - 5) * 2 + num2].monsterHP;
                    break;
                }
            }
        }

        private void BossNameCmbBox_Leave(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int index = (Convert.ToInt16(BossSnNumUD.Value - decimal.One) >> 1);
            int num2 = Convert.ToInt16((BossSnNumUD.Value - decimal.One) % new decimal(2));
            if (((index >= 5) || (strMonsterNames[strBoss[index, num2].nameValue] == BossNameCmbBox.Text)) &&
                ((index < 5) ||
                 (strMonsterNames[randomBoss[(index - 5) * 2 + num2].nameValue] == BossNameCmbBox.Text)))
            {
                return;
            }
            BossHPCmBox.Items.Clear();
            bool flag2 = false;
            if (BossNameCmbBox.SelectedIndex > 0)
            {
                for (int i = 0; i < DataClass.strMonsterHPTimes.Length; i++)
                {
                    long num3 = DataClass.strMonsterHPbase[BossNameCmbBox.SelectedIndex - 1]*
                                DataClass.strMonsterHPTimes[i];
                    BossHPCmBox.Items.Add(Convert.ToString(num3));
                }
            }
            if (index < 5)
            {
                bool flag = false;
                for (int j = 0; j < strMonsterNames.Length; j++)
                {
                    if (BossNameCmbBox.Text != strMonsterNames[j]) continue;
                    strBoss[index, num2].nameValue = j;
                    BossListView.Items[index*2 + num2].SubItems[1].Text =
                        strMonsterNames[strBoss[index, num2].nameValue];
                    flag = true;
                    if (BossHPCmBox.Items.Count > 50)
                    {
                        BossHPCmBox.SelectedIndex = strBoss[index, num2].monsterHP;
                    }
                    break;
                }
                if (flag)
                {
                    return;
                }
                for (int k = 0; k < strMonsterNames.Length; k++)
                {
                    if ((DataClass.strMonsterNamesType[k] != 1) ||
                        (BossNameCmbBox.Text.Length >= strMonsterNames[k].Length) ||
                        (BossNameCmbBox.Text !=
                         strMonsterNames[k].Substring(0, BossNameCmbBox.Text.Length))) continue;
                    BossNameCmbBox.Text = strMonsterNames[k];
                    strBoss[index, num2].nameValue = k;
                    BossListView.Items[index*2 + num2].SubItems[1].Text =
                        strMonsterNames[strBoss[index, num2].nameValue];
                    flag = true;
                    if (BossHPCmBox.Items.Count <= 50)
                    {
                        break;
                    }
                    BossHPCmBox.SelectedIndex = strBoss[index, num2].monsterHP;
                    break;
                }
                if (!flag)
                {
                    BossNameCmbBox.SelectedIndex = 0;
                }
            }
            else
            {
                flag2 = false;
                for (int m = 0; m < strMonsterNames.Length; m++)
                {
                    if (BossNameCmbBox.Text != strMonsterNames[m]) continue;
                    randomBoss[(index - 5) * 2 + num2].nameValue = m;
                    BossListView.Items[index*2 + num2].SubItems[1].Text =
                        strMonsterNames[randomBoss[(index - 5) * 2 + num2].nameValue];
                    flag2 = true;
                    if (BossHPCmBox.Items.Count > 50)
                    {
                        BossHPCmBox.SelectedIndex = randomBoss[(index - 5) * 2 + num2].monsterHP;
                    }
                    break;
                }
                if (flag2)
                {
                    return;
                }
                for (int n = 0; n < strMonsterNames.Length; n++)
                {
                    if ((DataClass.strMonsterNamesType[n] != 1) ||
                        (BossNameCmbBox.Text.Length >= strMonsterNames[n].Length) ||
                        (BossNameCmbBox.Text !=
                         strMonsterNames[n].Substring(0, BossNameCmbBox.Text.Length))) continue;
                    BossNameCmbBox.Text = strMonsterNames[n];
                    randomBoss[(index - 5) * 2 + num2].nameValue = n;
                    BossListView.Items[index*2 + num2].SubItems[1].Text =
                        strMonsterNames[randomBoss[(index - 5) * 2 + num2].nameValue];
                    if (BossHPCmBox.Items.Count > 50)
                    {
                        BossHPCmBox.SelectedIndex = randomBoss[(index - 5) * 2 + num2].monsterHP;
                    }
                    flag2 = true;
                    if (BossHPCmBox.Items.Count <= 50)
                    {
                        break;
                    }
                    BossHPCmBox.SelectedIndex = randomBoss[(index - 5) * 2 + num2].monsterHP;
                    break;
                }
                if (!flag2)
                {
                    BossNameCmbBox.SelectedIndex = 0;
                }
            }
        }

        private void BossNumNumUD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int index = Convert.ToInt16(BossSnNumUD.Value - decimal.One) >> 1;
            int num2 = Convert.ToInt16((BossSnNumUD.Value - decimal.One) % new decimal(2));
            if (index < 5)
            {
                strBoss[index, num2].number = Convert.ToInt16(BossNumNumUD.Value);
                BossListView.Items[(index*2) + num2].SubItems[2].Text = Convert.ToString(strBoss[index, num2].number);
            }
            else
            {
                randomBoss[(index - 5)*2 + num2].number = Convert.ToInt16(BossNumNumUD.Value);
                BossListView.Items[(index*2) + num2].SubItems[2].Text =
                    Convert.ToString(randomBoss[(index - 5)*2 + num2].number);
            }
        }

        private void BossHPCmBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BossHPCmBox.Items.Count <= 0)
            {
                return;
            }
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int index = Convert.ToInt16(BossSnNumUD.Value - decimal.One) >> 1;
            int num2 = Convert.ToInt16((BossSnNumUD.Value - decimal.One) % new decimal(2));
            if (index < 5)
            {
                strBoss[index, num2].monsterHP = BossHPCmBox.SelectedIndex;
                BossListView.Items[(index*2) + num2].SubItems[3].Text =
                    Convert.ToString(strBoss[index, num2].monsterHP);
            }
            else
            {
                randomBoss[(index - 5)*2 + num2].monsterHP = BossHPCmBox.SelectedIndex;
                BossListView.Items[(index*2) + num2].SubItems[3].Text =
                    Convert.ToString(randomBoss[(index - 5)*2 + num2].monsterHP);
            }
        }

        private void BossAttackNumUD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int index = Convert.ToInt16(BossSnNumUD.Value - decimal.One) >> 1;
            int num2 = Convert.ToInt16((BossSnNumUD.Value - decimal.One) % new decimal(2));
            if (index < 5)
            {
                strBoss[index, num2].AttackPower = Convert.ToInt16(BossAttackNumUD.Value);
                BossListView.Items[(index*2) + num2].SubItems[4].Text =
                    Convert.ToString(strBoss[index, num2].AttackPower);
            }
            else
            {
                randomBoss[(index - 5)*2 + num2].AttackPower = Convert.ToInt16(BossAttackNumUD.Value);
                BossListView.Items[(index*2) + num2].SubItems[4].Text =
                    Convert.ToString(randomBoss[(index - 5)*2 + num2].AttackPower);
            }
        }

        private void BossDefenseNumUD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int index = Convert.ToInt16(BossSnNumUD.Value - decimal.One) >> 1;
            int num2 = Convert.ToInt16((BossSnNumUD.Value - decimal.One) % new decimal(2));
            if (index < 5)
            {
                strBoss[index, num2].DefensePower = Convert.ToInt16(BossDefenseNumUD.Value);
                BossListView.Items[(index*2) + num2].SubItems[5].Text =
                    Convert.ToString(strBoss[index, num2].DefensePower);
            }
            else
            {
                randomBoss[(index - 5)*2 + num2].DefensePower = Convert.ToInt16(BossDefenseNumUD.Value);
                BossListView.Items[(index*2) + num2].SubItems[5].Text =
                    Convert.ToString(randomBoss[(index - 5)*2 + num2].DefensePower);
            }
        }

        private void BossEnduranceNumUpD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int index = Convert.ToInt16(BossSnNumUD.Value - decimal.One) >> 1;
            int num2 = Convert.ToInt16((BossSnNumUD.Value - decimal.One) % new decimal(2));
            if (index < 5)
            {
                strBoss[index, num2].Endurance = Convert.ToInt16(BossEnduranceNumUpD.Value);
                BossListView.Items[(index*2) + num2].SubItems[6].Text = Convert.ToString(strBoss[index, num2].Endurance);
            }
            else
            {
                randomBoss[(index - 5)*2 + num2].Endurance = Convert.ToInt16(BossEnduranceNumUpD.Value);
                BossListView.Items[(index*2) + num2].SubItems[6].Text =
                    Convert.ToString(randomBoss[(index - 5)*2 + num2].Endurance);
            }
        }

        private void BOSSstyleNumUpD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open")
            {
                return;
            }
            int index = Convert.ToInt16(BossSnNumUD.Value - decimal.One) >> 1;
            int num2 = Convert.ToInt16((BossSnNumUD.Value - decimal.One) % new decimal(2));
            if (index < 5)
            {
                strBoss[index, num2].runningAppearance = Convert.ToInt16(BOSSstyleNumUpD.Value);
            }
            else
            {
                randomBoss[(index - 5)*2 + num2].runningAppearance = Convert.ToInt16(BOSSstyleNumUpD.Value);
            }
        }
    }
}
