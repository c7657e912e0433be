using ChineseConverter;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MHP3TaskEdit
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Loads the five armour tables once (ArmorData stays non-null afterwards), then rebuilds
		/// all five armour pickers for the current WeaponRange on every call.
		/// </summary>
		private void TrainingArmsInit()
		{
			if (ArmorData == null)
			{
				ArmorData = new stcArms[5, 256];
				for (int i = 0; i < 5; i++)
				{
					string text;
					switch (i)
					{
					default:
						return;
					case 0:
						text = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Arm_Wpn\\ArmorBody.csv";
						break;
					case 1:
						text = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Arm_Wpn\\ArmorArm.csv";
						break;
					case 2:
						text = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Arm_Wpn\\ArmorWaist.csv";
						break;
					case 3:
						text = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Arm_Wpn\\ArmorLeg.csv";
						break;
					case 4:
						text = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Arm_Wpn\\ArmorHead.csv";
						break;
					}
					if (!File.Exists(text))
					{
						MessageBox.Show(Path.GetFileName(text) + "文件不存在。\r\n无法导入数据", "数据初始化", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						// Returning here leaves ArmorData allocated with only earlier parts
						// filled, so later calls skip loading.
						return;
					}
					FileStream fileStream = new FileStream(text, FileMode.Open);
					StreamReader streamReader = new StreamReader(fileStream, Encoding.Default);
					// The first line is a header and is discarded, so data line n fills slot n.
					string text2 = streamReader.ReadLine();
					// Slot 0 of every part is the fixed "no equipment" entry and is never read
					// from the file.
					ArmorData[i, 0].Name = "无装备";
					for (int j = 1; j < 256; j++)
					{
						text2 = streamReader.ReadLine();
						// Blank or missing lines leave an empty Name, which the picker loop skips,
						// so files may hold fewer than 255 rows.
						if (text2 != null && text2.Trim() != "")
						{
							// A line needs at least 14 columns; column 5 is never read.
							string[] array = text2.Split(',');
							ArmorData[i, j].Name = array[0];
							// Packs two CSV columns into one byte: column 1 in the low nibble,
							// column 2 shifted into the high nibble, e.g. 1 and 2 give 0x21. A sum
							// above 255 throws OverflowException.
							ArmorData[i, j].Type = Convert.ToByte(checked(Convert.ToByte(array[1]) + (Convert.ToByte(array[2]) << 4)));
							ArmorData[i, j].Hole = Convert.ToByte(array[3]);
							ArmorData[i, j].Defense = Convert.ToInt16(array[4]);
							ArmorData[i, j].SkillSys1 = array[6].Trim();
							if (array[7] != "")
							{
								ArmorData[i, j].SkillPoint1 = Convert.ToInt16(array[7]);
							}
							else
							{
								ArmorData[i, j].SkillPoint1 = 0;
							}
							ArmorData[i, j].SkillSys2 = array[8].Trim();
							if (array[9] != "")
							{
								ArmorData[i, j].SkillPoint2 = Convert.ToInt16(array[9]);
							}
							else
							{
								ArmorData[i, j].SkillPoint2 = 0;
							}
							ArmorData[i, j].SkillSys3 = array[10].Trim();
							if (array[11] != "")
							{
								ArmorData[i, j].SkillPoint3 = Convert.ToInt16(array[11]);
							}
							else
							{
								ArmorData[i, j].SkillPoint3 = 0;
							}
							ArmorData[i, j].SkillSys4 = array[12].Trim();
							if (array[13] != "")
							{
								ArmorData[i, j].SkillPoint4 = Convert.ToInt16(array[13]);
							}
							else
							{
								ArmorData[i, j].SkillPoint4 = 0;
							}
						}
						else
						{
							ArmorData[i, j].Name = "";
						}
					}
					streamReader.Close();
					fileStream.Close();
				}
			}
			cmbBoxBody.Items.Clear();
			cmbBoxArm.Items.Clear();
			cmbBoxWaist.Items.Clear();
			cmbBoxLeg.Items.Clear();
			cmbBoxHead.Items.Clear();
			for (int k = 0; k < 5; k++)
			{
				for (int l = 0; l < 256; l++)
				{
					// Filtering by Name keeps picker indexes out of step with table slots once
					// entries are skipped.
					if (ArmorData[k, l].Name != "")
					{
						if (WeaponRange == "Short-range")
						{
							// Melee list skips any entry with a low bit 0 or 1 set, or with bit 1
							// of the high nibble set.
							if ((ArmorData[k, l].Type & 3) != 0 || (ArmorData[k, l].Type >> 4 & 2) == 2)
							{
								continue;
							}
							switch (k)
							{
							case 0:
								cmbBoxBody.Items.Add(ArmorData[0, l].Name);
								break;
							case 1:
								cmbBoxArm.Items.Add(ArmorData[1, l].Name);
								break;
							case 2:
								cmbBoxWaist.Items.Add(ArmorData[2, l].Name);
								break;
							case 3:
								cmbBoxLeg.Items.Add(ArmorData[3, l].Name);
								break;
							case 4:
								cmbBoxHead.Items.Add(ArmorData[4, l].Name);
								break;
							}
						}
						else if ((ArmorData[k, l].Type & 3) == 0 && (ArmorData[k, l].Type >> 4 & 1) != 1)
						{
							switch (k)
							{
							case 0:
								cmbBoxBody.Items.Add(ArmorData[0, l].Name);
								break;
							case 1:
								cmbBoxArm.Items.Add(ArmorData[1, l].Name);
								break;
							case 2:
								cmbBoxWaist.Items.Add(ArmorData[2, l].Name);
								break;
							case 3:
								cmbBoxLeg.Items.Add(ArmorData[3, l].Name);
								break;
							case 4:
								cmbBoxHead.Items.Add(ArmorData[4, l].Name);
								break;
							}
						}
					}
				}
			}
		}

		private void ClearControl()
		{
			// Only an open quest has its inputs reset; the state becomes "Close" either way.
			if (EditToolState == "Open")
			{
				for (int i = 0; i < 6; i++)
				{
					TaskInfText[i].Text = "";
				}
				BossRandomSysRadioBtn1.Checked = true;
				AppearanceProbabilityNumUpD1.Value = 0m;
				AppearanceProbabilityNumUpD2.Value = 0m;
				AppearanceProbabilityNumUpD3.Value = 0m;
				RadioBtnNothing.Checked = true;
				DogfRdButton1.Checked = true;
				BPointCmbBox.Items.Clear();
				DfPointCmbBox.Items.Clear();
				BossListView.Items.Clear();
				DogfishListView.Items.Clear();
				BaseContrLstView1.Items.Clear();
				BaseContrLstView2.Items.Clear();
				ResourcesListView.Items.Clear();
				MaterialListView1.Items.Clear();
				MaterialListView2.Items.Clear();
				BPointCmbBox.Items.Clear();
				DfPointCmbBox.Items.Clear();
				RsrLandmassCmbBox.Items.Clear();
				RsrPointCmbBox.Items.Clear();
				MapLabel.Text = "场景名称";
				MapTimeCmbBox.Visible = false;
				RoundRdButton1.Checked = true;
				RoundRdButton2.Checked = false;
				RoundRdButton3.Checked = false;
				RoundRdButton2.Enabled = false;
				RoundRdButton3.Enabled = false;
				listViewBag.Items.Clear();
				rdBtnArmor1.Checked = false;
				rdBtnArmor2.Checked = false;
				rdBtnArmor3.Checked = false;
				rdBtnArmor4.Checked = false;
				rdBtnArmor5.Checked = false;
				chkBoxStartExercise.Checked = false;
				chkBoxStartExercise.Enabled = false;
				cmbBoxWeaponName.Items.Clear();
				cmbBoxHead.Items.Clear();
				cmbBoxBody.Items.Clear();
				cmbBoxArm.Items.Clear();
				cmbBoxWaist.Items.Clear();
				cmbBoxLeg.Items.Clear();
				// Dropping these sets means they must be rebuilt before the next quest uses them.
				SymbolSet = null;
				HuntersArmsSet = null;
				ExerciseBag = null;
			}
			EditToolState = "Close";
		}
	}
}
