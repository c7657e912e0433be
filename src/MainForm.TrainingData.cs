using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MHP3TaskEdit
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Loads the five armour tables once (ArmorData stays non-null afterwards unless a file is
		/// missing), then rebuilds all five armour pickers for the current WeaponRange on every call.
		/// </summary>
		private void TrainingArmsInit()
		{
			if (ArmorData == null)
			{
				ArmorData = new stcArms[5, 256];
				for (int i = 0; i < 5; i++)
				{
					string path;
					switch (i)
					{
					default:
						return;
					case 0:
						path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Arm_Wpn\\ArmorBody.csv";
						break;
					case 1:
						path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Arm_Wpn\\ArmorArm.csv";
						break;
					case 2:
						path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Arm_Wpn\\ArmorWaist.csv";
						break;
					case 3:
						path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Arm_Wpn\\ArmorLeg.csv";
						break;
					case 4:
						path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Arm_Wpn\\ArmorHead.csv";
						break;
					}
					if (!File.Exists(path))
					{
						MessageBox.Show(Path.GetFileName(path) + "文件不存在。\r\n无法导入数据", "数据初始化", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						// The half-filled table is dropped, so the next call loads all five again.
						ArmorData = null;
						return;
					}
					using FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
					using StreamReader streamReader = new StreamReader(fileStream, Encoding.Default);
					// The first line is a header and is discarded, so data line n fills slot n.
					string line = streamReader.ReadLine();
					// Slot 0 of every part is the fixed "no equipment" entry and is never read
					// from the file.
					ArmorData[i, 0].Name = "无装备";
					for (int j = 1; j < 256; j++)
					{
						line = streamReader.ReadLine();
						// Blank or missing lines leave an empty Name, which the picker loop skips,
						// so files may hold fewer than 255 rows.
						if (line != null && line.Trim() != "")
						{
							// A line needs at least 14 columns; column 5 is never read.
							string[] columns = line.Split(',');
							ArmorData[i, j].Name = columns[0];
							// Packs two CSV columns into one byte: column 1 in the low nibble,
							// column 2 shifted into the high nibble, e.g. 1 and 2 give 0x21. A sum
							// above 255 throws OverflowException.
							ArmorData[i, j].Type = Convert.ToByte(checked(Convert.ToByte(columns[1]) + (Convert.ToByte(columns[2]) << 4)));
							ArmorData[i, j].Hole = Convert.ToByte(columns[3]);
							ArmorData[i, j].Defense = Convert.ToInt16(columns[4]);
							ArmorData[i, j].SkillSys1 = columns[6].Trim();
							if (columns[7] != "")
							{
								ArmorData[i, j].SkillPoint1 = Convert.ToInt16(columns[7]);
							}
							else
							{
								ArmorData[i, j].SkillPoint1 = 0;
							}
							ArmorData[i, j].SkillSys2 = columns[8].Trim();
							if (columns[9] != "")
							{
								ArmorData[i, j].SkillPoint2 = Convert.ToInt16(columns[9]);
							}
							else
							{
								ArmorData[i, j].SkillPoint2 = 0;
							}
							ArmorData[i, j].SkillSys3 = columns[10].Trim();
							if (columns[11] != "")
							{
								ArmorData[i, j].SkillPoint3 = Convert.ToInt16(columns[11]);
							}
							else
							{
								ArmorData[i, j].SkillPoint3 = 0;
							}
							ArmorData[i, j].SkillSys4 = columns[12].Trim();
							if (columns[13] != "")
							{
								ArmorData[i, j].SkillPoint4 = Convert.ToInt16(columns[13]);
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
			for (int part = 0; part < 5; part++)
			{
				for (int slot = 0; slot < 256; slot++)
				{
					// Filtering by Name keeps picker indexes out of step with table slots once
					// entries are skipped.
					if (ArmorData[part, slot].Name != "")
					{
						if (WeaponRange == "Short-range")
						{
							// Melee list skips any entry with a low bit 0 or 1 set, or with bit 1
							// of the high nibble set.
							if ((ArmorData[part, slot].Type & 3) != 0 || (ArmorData[part, slot].Type >> 4 & 2) == 2)
							{
								continue;
							}
							switch (part)
							{
							case 0:
								cmbBoxBody.Items.Add(ArmorData[0, slot].Name);
								break;
							case 1:
								cmbBoxArm.Items.Add(ArmorData[1, slot].Name);
								break;
							case 2:
								cmbBoxWaist.Items.Add(ArmorData[2, slot].Name);
								break;
							case 3:
								cmbBoxLeg.Items.Add(ArmorData[3, slot].Name);
								break;
							case 4:
								cmbBoxHead.Items.Add(ArmorData[4, slot].Name);
								break;
							}
						}
						else if ((ArmorData[part, slot].Type & 3) == 0 && (ArmorData[part, slot].Type >> 4 & 1) != 1)
						{
							switch (part)
							{
							case 0:
								cmbBoxBody.Items.Add(ArmorData[0, slot].Name);
								break;
							case 1:
								cmbBoxArm.Items.Add(ArmorData[1, slot].Name);
								break;
							case 2:
								cmbBoxWaist.Items.Add(ArmorData[2, slot].Name);
								break;
							case 3:
								cmbBoxLeg.Items.Add(ArmorData[3, slot].Name);
								break;
							case 4:
								cmbBoxHead.Items.Add(ArmorData[4, slot].Name);
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Loads WeaponData, Beads and SkillSysStart once and fills the fixed pickers, then on every
		/// call refills the weapon names for the current hunter's weapon kind, shows that weapon and
		/// sets WeaponRange, which TrainingArmsInit builds the armour lists for.
		/// </summary>
		private void TrainingWeaponInit()
		{
			if (WeaponData == null)
			{
				// Kind k of cmbBoxWeaponType is stored as ArmsType k + 5. Slot 0 of each kind is its
				// first row in Weapon.csv: the "no weapon" entry, whose StateAtt and Other hold the
				// captions of those columns. Later rows of a kind fill slots 1, 2, ... in order.
				WeaponData = new stcWeapon[12, 256];
				int[] count = new int[12];
				// Slot 0 is the empty hole; data line n of Beads.csv fills slot n. Unread slots keep
				// empty strings, and the picker stops at the first one, so picker index = slot.
				Beads = new stcBead[165];
				for (int j = 0; j < 165; j++)
				{
					Beads[j].Name = (j == 0) ? "○" : "";
					Beads[j].SkillSys1 = "";
					Beads[j].SkillSys2 = "";
				}
				List<stcSkillSysStart> starts = new List<stcSkillSysStart>();
				string[] files = new string[3] { "Weapon.csv", "Beads.csv", "SkillSysStart.csv" };
				for (int i = 0; i < 3; i++)
				{
					string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Arm_Wpn\\" + files[i];
					if (!File.Exists(path))
					{
						MessageBox.Show(Path.GetFileName(path) + "文件不存在。\r\n无法导入数据", "数据初始化", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						continue;
					}
					using FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
					using StreamReader streamReader = new StreamReader(fileStream, Encoding.Default);
					// The first line is a header and is discarded.
					string line = streamReader.ReadLine();
					for (int j = 1; (line = streamReader.ReadLine()) != null; j++)
					{
						if (line.Trim() == "")
						{
							continue;
						}
						string[] columns = line.Split(',');
						switch (i)
						{
						case 0:
							// kind, name, attack, state/element, other
							int type = Convert.ToInt32(columns[0]);
							WeaponData[type, count[type]].Name = columns[1];
							WeaponData[type, count[type]].Attack = Convert.ToInt32(columns[2]);
							WeaponData[type, count[type]].StateAtt = columns[3];
							WeaponData[type, count[type]].Other = columns[4];
							count[type]++;
							break;
						case 1:
							// name (its size is the digit second from the end), skill, point, skill, point
							Beads[j].Name = columns[0];
							Beads[j].SkillSys1 = columns[1].Trim();
							Beads[j].SkillPoint1 = (columns[2] != "") ? Convert.ToInt32(columns[2]) : 0;
							Beads[j].SkillSys2 = columns[3].Trim();
							Beads[j].SkillPoint2 = (columns[4] != "") ? Convert.ToInt32(columns[4]) : 0;
							break;
						case 2:
							// skill system, start point (+10 and up or -10 and down), skill name
							stcSkillSysStart start = new stcSkillSysStart();
							start.SkillSystem = columns[0].Trim();
							start.StartPoint = Convert.ToInt32(columns[1]);
							start.SkillName = columns[2];
							starts.Add(start);
							break;
						}
					}
					streamReader.Close();
					fileStream.Close();
				}
				SkillSysStart = starts.ToArray();
				// Bowguns sit at 4 and 5 (rdBtnWeaponStrength_CheckedChanged), the bow at 11. The kinds
				// are shown in the window's language of the moment.
				cmbBoxWeaponType.Items.AddRange(Array.ConvertAll(new string[12] { "大剑", "太刀", "片手", "双剑", "轻弩", "重弩", "锤", "狩猎笛", "长枪", "铳枪", "剑斧", "弓" }, Localization.Tr));
				for (int j = 0; j < 165 && Beads[j].Name != ""; j++)
				{
					cmbBoxFloatBeadInput.Items.Add(Beads[j].Name);
				}
				cmbBoxSymbolList01.Items.AddRange(DataClass.strSkillSystem);
				cmbBoxSymbolList02.Items.AddRange(DataClass.strSkillSystem);
			}
			// The current hunter is the checked rdBtnArmor, the first when none is checked yet.
			int hunter = rdBtnArmor2.Checked ? 1 : rdBtnArmor3.Checked ? 2 : rdBtnArmor4.Checked ? 3 : rdBtnArmor5.Checked ? 4 : 0;
			int kind = HuntersArmsSet[hunter, 0].ArmsType - 5;
			if (kind < 0 || kind > 11)
			{
				kind = -1;
			}
			WeaponRange = (kind == 4 || kind == 5 || kind == 11) ? "Long-range" : "Short-range";
			cmbBoxWeaponName.Items.Clear();
			for (int j = 0; kind >= 0 && j < 256 && WeaponData[kind, j].Name != null; j++)
			{
				cmbBoxWeaponName.Items.Add(WeaponData[kind, j].Name);
			}
			cmbBoxWeaponType.SelectedIndex = kind;
			cmbBoxWeaponName.SelectedIndex = (HuntersArmsSet[hunter, 0].ArmsNameValue < cmbBoxWeaponName.Items.Count) ? HuntersArmsSet[hunter, 0].ArmsNameValue : -1;
		}

		/// <summary>
		/// Shows the hunter's weapon (through TrainingWeaponInit, which also loads the tables on the
		/// first call), the armour lists for its range, the armour, levels, the weapon's
		/// strengthening and every decoration: "－" beyond a piece's holes, "○" for an empty hole.
		/// The weapon has no hole count in WeaponData, so its three holes are always open.
		/// </summary>
		private void UpdataArmor(int hunter)
		{
			TrainingWeaponInit();
			TrainingArmsInit();
			chkBoxWeaponStrength.Checked = (HuntersArmsSet[hunter, 0].ArmsLV & 1) == 1;
			rdBtnWeaponStrength1.Checked = (HuntersArmsSet[hunter, 0].ArmsLV & 176) == 0;
			rdBtnWeaponStrength2.Checked = (HuntersArmsSet[hunter, 0].ArmsLV & 32) == 32;
			rdBtnWeaponStrength3.Checked = (HuntersArmsSet[hunter, 0].ArmsLV & 144) != 0;
			ComboBox[] boxes = new ComboBox[5] { cmbBoxBody, cmbBoxArm, cmbBoxWaist, cmbBoxLeg, cmbBoxHead };
			NumericUpDown[] levels = new NumericUpDown[5] { numUpDnBodyLV, numUpDnArmLV, numUpDnWaistLV, numUpDnLegLV, numUpDnHeadLV };
			// With an armour file missing there is no armour table, and only the weapon is shown.
			for (int i = 0; i < (ArmorData == null ? 1 : 6); i++)
			{
				int holes = 3;
				if (i > 0)
				{
					boxes[i - 1].Text = ArmorData[i - 1, HuntersArmsSet[hunter, i].ArmsNameValue].Name;
					levels[i - 1].Value = HuntersArmsSet[hunter, i].ArmsLV + 1;
					holes = ArmorData[i - 1, HuntersArmsSet[hunter, i].ArmsNameValue].Hole;
				}
				textBeadName[i, 0].Text = (holes > 0) ? Beads[HuntersArmsSet[hunter, i].Bead01Value].Name : "－";
				textBeadName[i, 1].Text = (holes > 1) ? Beads[HuntersArmsSet[hunter, i].Bead02Value].Name : "－";
				textBeadName[i, 2].Text = (holes > 2) ? Beads[HuntersArmsSet[hunter, i].Bead03Value].Name : "－";
			}
		}

		/// <summary>
		/// Rebuilds the 24 bag rows (number, item, count; an empty slot shows no count) and shows the
		/// slot that numUpDnBagSN points at.
		/// </summary>
		private void UpdataBag(int hunter)
		{
			listViewBag.BeginUpdate();
			listViewBag.Items.Clear();
			for (int i = 0; i < 24; i++)
			{
				ListViewItem listViewItem = listViewBag.Items.Add(Convert.ToString(i + 1));
				listViewItem.SubItems.Add(ResouresNames[ExerciseBag[hunter, i].nameValue]);
				listViewItem.SubItems.Add((ExerciseBag[hunter, i].nameValue == 0) ? "" : Convert.ToString(ExerciseBag[hunter, i].number));
			}
			listViewBag.EndUpdate();
			cmbBoxBagName.Text = ResouresNames[ExerciseBag[hunter, Convert.ToInt16(numUpDnBagSN.Value - 1m)].nameValue];
			numUpDnBagNum.Value = ExerciseBag[hunter, Convert.ToInt16(numUpDnBagSN.Value - 1m)].number;
		}

		/// <summary>
		/// Shows the hunter's charm: type, holes, both skills with their points and its decorations.
		/// </summary>
		private void UpdataSymbol(int hunter)
		{
			cmbBoxSymbolType.SelectedIndex = SymbolSet[hunter].Type;
			cmbBoxSymbolHole.SelectedIndex = SymbolSet[hunter].Hole;
			cmbBoxSymbolList01.SelectedIndex = SymbolSet[hunter].Skill01;
			cmbBoxSymbolList02.SelectedIndex = SymbolSet[hunter].Skill02;
			numUpDnSkillPiont01.Value = SymbolSet[hunter].SkillPiont1;
			numUpDnSkillPiont02.Value = SymbolSet[hunter].SkillPiont2;
			textBeadName[6, 0].Text = (SymbolSet[hunter].Hole > 0) ? Beads[SymbolSet[hunter].Bead01Value].Name : "－";
			textBeadName[6, 1].Text = (SymbolSet[hunter].Hole > 1) ? Beads[SymbolSet[hunter].Bead02Value].Name : "－";
			textBeadName[6, 2].Text = (SymbolSet[hunter].Hole > 2) ? Beads[SymbolSet[hunter].Bead03Value].Name : "－";
		}

		// 
		// 武器種類選択: a new kind starts with no weapon; its names, the range and the armour
		// lists follow it. Showing the stored kind (TrainingWeaponInit) stores nothing.
		// 
		private void cmbBoxWeaponType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open" || cmbBoxWeaponType.SelectedIndex < 0)
			{
				return;
			}
			int hunter = rdBtnArmor2.Checked ? 1 : rdBtnArmor3.Checked ? 2 : rdBtnArmor4.Checked ? 3 : rdBtnArmor5.Checked ? 4 : 0;
			if (HuntersArmsSet[hunter, 0].ArmsType == cmbBoxWeaponType.SelectedIndex + 5)
			{
				return;
			}
			HuntersArmsSet[hunter, 0].ArmsType = cmbBoxWeaponType.SelectedIndex + 5;
			HuntersArmsSet[hunter, 0].ArmsNameValue = 0;
			TrainingWeaponInit();
			TrainingArmsInit();
		}

		// 
		// 武器選択: the picker index is the weapon's slot in WeaponData (0 = no weapon).
		// 
		private void cmbBoxWeaponName_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open" || cmbBoxWeaponName.SelectedIndex < 0)
			{
				return;
			}
			HuntersArmsSet[rdBtnArmor2.Checked ? 1 : rdBtnArmor3.Checked ? 2 : rdBtnArmor4.Checked ? 3 : rdBtnArmor5.Checked ? 4 : 0, 0].ArmsNameValue = cmbBoxWeaponName.SelectedIndex;
		}

		private void ClearControl()
		{
			// Only an open quest has its inputs reset; the state becomes "Close" either way.
			if (EditToolState == "Open")
			{
				EditToolState = "Close";	// 清空时的选框变化不再触发编辑处理（小型怪物区域已清空时会越界）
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
