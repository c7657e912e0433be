/*
 * Builds a text report of one hunter's equipment. The weapon, five armor parts and an optional
 * symbol item are walked in a fixed order, together with the beads in each. Every skill name and
 * its points are merged into a pair of parallel arrays. A second pass adds the first armor part
 * again once per point of a particular copy skill. The report then lists weapon attack and two
 * extra weapon stats, total base defense, and, for each merged skill, the SkillSysStart entry
 * whose threshold the total reaches. All input comes from form fields such as HuntersArmsSet,
 * ArmorData, Beads, SymbolSet and WeaponData, read only while EditToolState is "Open".
 */
using System;
using System.Windows.Forms;

namespace MHP3TaskEdit
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Click handler that rebuilds textBoxSkillList for the selected hunter. Each run starts
		/// the text over, so nothing from an earlier report remains.
		/// </summary>
		private void btnSearchSkill_Click(object sender, EventArgs e)
		{
			// Does nothing, and shows no message, unless the exercise check box is ticked and
			// EditToolState holds "Open".
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}
			// hunter is the row index into HuntersArmsSet and SymbolSet for the rest of the
			// method.
			int hunter;
			// The five radio buttons map to hunters 0 to 4; if none is checked the handler
			// returns without touching the text box.
			if (rdBtnArmor1.Checked)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked)
			{
				hunter = 3;
			}
			else
			{
				if (!rdBtnArmor5.Checked)
				{
					return;
				}
				hunter = 4;
			}
			// Slot 0 of HuntersArmsSet is the weapon, and a name value of 0 or less means it is
			// unset. The report needs weapon data, so the user is warned and the text box is left
			// untouched.
			if (HuntersArmsSet[hunter, 0].ArmsNameValue <= 0)
			{
				MessageBox.Show("武器还没进行设置。\r\n请设置好武器再查看。", "查看", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// skillNames and skillPoints are parallel arrays: entry i holds one trimmed skill name
			// and its running total, and skillCount is the number of used entries. Capacity is
			// fixed at 100 entries.
			int skillCount = 0;
			string[] skillNames = new string[100];
			int[] skillPoints = new int[100];
			// Beads is indexed by the value stored in a bead slot, and 0 means the slot is empty.
			// Bead02 is read only inside the Bead01 branch, and Bead03 only inside the Bead02
			// branch, so a later slot is ignored whenever an earlier one is empty.
			if (HuntersArmsSet[hunter, 0].Bead01Value > 0)
			{
				// pending[k] stays true until skill slot k of the current source has been added to
				// an existing entry, and anything still pending after the scan is appended.
				// Example: with an empty list, a bead giving A+2 and B+1 appends A:2 and B:1; a
				// later bead giving A+1 finds A at index 0 and makes it 3.
				bool[] pending = new bool[2] { true, true };
				for (int i = 0; i < skillCount; i++)
				{
					// Names are compared after Trim, and an empty slot name never matches, so
					// padded table names still merge with entries stored in trimmed form.
					if (pending[0] && skillNames[i] != "" && Beads[HuntersArmsSet[hunter, 0].Bead01Value].SkillSys1 != "" && skillNames[i] == Beads[HuntersArmsSet[hunter, 0].Bead01Value].SkillSys1.Trim())
					{
						// checked makes an int overflow in the running total throw
						// OverflowException instead of wrapping around.
						checked
						{
							skillPoints[i] += Beads[HuntersArmsSet[hunter, 0].Bead01Value].SkillPoint1;
						}
						pending[0] = false;
					}
					if (pending[1] && skillNames[i] != "" && Beads[HuntersArmsSet[hunter, 0].Bead01Value].SkillSys2 != "" && skillNames[i] == Beads[HuntersArmsSet[hunter, 0].Bead01Value].SkillSys2.Trim())
					{
						checked
						{
							skillPoints[i] += Beads[HuntersArmsSet[hunter, 0].Bead01Value].SkillPoint2;
						}
						pending[1] = false;
					}
					// Stops scanning early once both slots of this bead have been merged.
					if (!pending[0] && !pending[1])
					{
						break;
					}
				}
				// Only non-empty names are appended, and they are stored trimmed so that later
				// comparisons, which also trim, can find them.
				if (pending[0] && Beads[HuntersArmsSet[hunter, 0].Bead01Value].SkillSys1 != "")
				{
					skillNames[skillCount] = Beads[HuntersArmsSet[hunter, 0].Bead01Value].SkillSys1.Trim();
					skillPoints[skillCount] = Beads[HuntersArmsSet[hunter, 0].Bead01Value].SkillPoint1;
					skillCount++;
				}
				if (pending[1] && Beads[HuntersArmsSet[hunter, 0].Bead01Value].SkillSys2 != "")
				{
					skillNames[skillCount] = Beads[HuntersArmsSet[hunter, 0].Bead01Value].SkillSys2.Trim();
					skillPoints[skillCount] = Beads[HuntersArmsSet[hunter, 0].Bead01Value].SkillPoint2;
					skillCount++;
				}
				// Second weapon bead. The pending flags are reset because they still hold the
				// first bead's state.
				if (HuntersArmsSet[hunter, 0].Bead02Value > 0)
				{
					pending[0] = true;
					pending[1] = true;
					for (int i = 0; i < skillCount; i++)
					{
						if (pending[0] && skillNames[i] != "" && Beads[HuntersArmsSet[hunter, 0].Bead02Value].SkillSys1 != "" && skillNames[i] == Beads[HuntersArmsSet[hunter, 0].Bead02Value].SkillSys1.Trim())
						{
							checked
							{
								skillPoints[i] += Beads[HuntersArmsSet[hunter, 0].Bead02Value].SkillPoint1;
							}
							pending[0] = false;
						}
						if (pending[1] && skillNames[i] != "" && Beads[HuntersArmsSet[hunter, 0].Bead02Value].SkillSys2 != "" && skillNames[i] == Beads[HuntersArmsSet[hunter, 0].Bead02Value].SkillSys2.Trim())
						{
							checked
							{
								skillPoints[i] += Beads[HuntersArmsSet[hunter, 0].Bead02Value].SkillPoint2;
							}
							pending[1] = false;
						}
						if (!pending[0] && !pending[1])
						{
							break;
						}
					}
					// Appending increases skillCount, so skills added by this bead are visible to
					// the next bead's scan.
					if (pending[0] && Beads[HuntersArmsSet[hunter, 0].Bead02Value].SkillSys1 != "")
					{
						skillNames[skillCount] = Beads[HuntersArmsSet[hunter, 0].Bead02Value].SkillSys1.Trim();
						skillPoints[skillCount] = Beads[HuntersArmsSet[hunter, 0].Bead02Value].SkillPoint1;
						skillCount++;
					}
					if (pending[1] && Beads[HuntersArmsSet[hunter, 0].Bead02Value].SkillSys2 != "")
					{
						skillNames[skillCount] = Beads[HuntersArmsSet[hunter, 0].Bead02Value].SkillSys2.Trim();
						skillPoints[skillCount] = Beads[HuntersArmsSet[hunter, 0].Bead02Value].SkillPoint2;
						skillCount++;
					}
					if (HuntersArmsSet[hunter, 0].Bead03Value > 0)
					{
						pending[0] = true;
						pending[1] = true;
						for (int i = 0; i < skillCount; i++)
						{
							if (pending[0] && skillNames[i] != "" && Beads[HuntersArmsSet[hunter, 0].Bead03Value].SkillSys1 != "" && skillNames[i] == Beads[HuntersArmsSet[hunter, 0].Bead03Value].SkillSys1.Trim())
							{
								checked
								{
									skillPoints[i] += Beads[HuntersArmsSet[hunter, 0].Bead03Value].SkillPoint1;
								}
								pending[0] = false;
							}
							if (pending[1] && skillNames[i] != "" && Beads[HuntersArmsSet[hunter, 0].Bead03Value].SkillSys2 != "" && skillNames[i] == Beads[HuntersArmsSet[hunter, 0].Bead03Value].SkillSys2.Trim())
							{
								checked
								{
									skillPoints[i] += Beads[HuntersArmsSet[hunter, 0].Bead03Value].SkillPoint2;
								}
								pending[1] = false;
							}
							if (!pending[0] && !pending[1])
							{
								break;
							}
						}
						if (pending[0] && Beads[HuntersArmsSet[hunter, 0].Bead03Value].SkillSys1 != "")
						{
							skillNames[skillCount] = Beads[HuntersArmsSet[hunter, 0].Bead03Value].SkillSys1.Trim();
							skillPoints[skillCount] = Beads[HuntersArmsSet[hunter, 0].Bead03Value].SkillPoint1;
							skillCount++;
						}
						if (pending[1] && Beads[HuntersArmsSet[hunter, 0].Bead03Value].SkillSys2 != "")
						{
							skillNames[skillCount] = Beads[HuntersArmsSet[hunter, 0].Bead03Value].SkillSys2.Trim();
							skillPoints[skillCount] = Beads[HuntersArmsSet[hunter, 0].Bead03Value].SkillPoint2;
							skillCount++;
						}
					}
				}
			}
			// For each armor part, the loop index selects the ArmorData row, while the hunter's
			// slot is part + 1 because slot 0 is the weapon. Example: part 2 reads
			// HuntersArmsSet[hunter, 3] and looks it up in ArmorData[2, ...].
			for (int part = 0; part < 5; part++)
			{
				// Armor pieces carry up to four skill slots, so four flags are used. Only the
				// first two are reset for the beads below, which have two slots each.
				bool[] pending = new bool[4] { true, true, true, true };
				// An unset part (value 0 or less) contributes neither its skills nor its beads.
				if (HuntersArmsSet[hunter, part + 1].ArmsNameValue > 0)
				{
					for (int i = 0; i < skillCount; i++)
					{
						if (pending[0] && skillNames[i] != "" && ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys1 != "" && skillNames[i] == ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys1.Trim())
						{
							checked
							{
								skillPoints[i] += ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillPoint1;
							}
							pending[0] = false;
						}
						if (pending[1] && skillNames[i] != "" && ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys2 != "" && skillNames[i] == ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys2.Trim())
						{
							checked
							{
								skillPoints[i] += ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillPoint2;
							}
							pending[1] = false;
						}
						if (pending[2] && skillNames[i] != "" && ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys3 != "" && skillNames[i] == ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys3.Trim())
						{
							checked
							{
								skillPoints[i] += ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillPoint3;
							}
							pending[2] = false;
						}
						if (pending[3] && skillNames[i] != "" && ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys4 != "" && skillNames[i] == ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys4.Trim())
						{
							checked
							{
								skillPoints[i] += ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillPoint4;
							}
							pending[3] = false;
						}
						if (!pending[0] && !pending[1] && !pending[2] && !pending[3])
						{
							break;
						}
					}
					// Slots of this armor piece that found no entry are appended in slot order, 1
					// to 4.
					if (pending[0] && ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys1 != "")
					{
						skillNames[skillCount] = ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys1.Trim();
						skillPoints[skillCount] = ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillPoint1;
						skillCount++;
					}
					if (pending[1] && ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys2 != "")
					{
						skillNames[skillCount] = ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys2.Trim();
						skillPoints[skillCount] = ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillPoint2;
						skillCount++;
					}
					if (pending[2] && ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys3 != "")
					{
						skillNames[skillCount] = ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys3.Trim();
						skillPoints[skillCount] = ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillPoint3;
						skillCount++;
					}
					if (pending[3] && ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys4 != "")
					{
						skillNames[skillCount] = ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillSys4.Trim();
						skillPoints[skillCount] = ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].SkillPoint4;
						skillCount++;
					}
					// Beads on this armor part follow the same nesting as the weapon's: each bead
					// slot is read only if the previous one is set.
					if (HuntersArmsSet[hunter, part + 1].Bead01Value > 0)
					{
						pending[0] = true;
						pending[1] = true;
						for (int i = 0; i < skillCount; i++)
						{
							if (pending[0] && skillNames[i] != "" && Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].SkillSys1 != "" && skillNames[i] == Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].SkillSys1.Trim())
							{
								checked
								{
									skillPoints[i] += Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].SkillPoint1;
								}
								pending[0] = false;
							}
							if (pending[1] && skillNames[i] != "" && Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].SkillSys2 != "" && skillNames[i] == Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].SkillSys2.Trim())
							{
								checked
								{
									skillPoints[i] += Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].SkillPoint2;
								}
								pending[1] = false;
							}
							if (!pending[0] && !pending[1])
							{
								break;
							}
						}
						if (pending[0] && Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].SkillSys1 != "")
						{
							skillNames[skillCount] = Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].SkillSys1.Trim();
							skillPoints[skillCount] = Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].SkillPoint1;
							skillCount++;
						}
						if (pending[1] && Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].SkillSys2 != "")
						{
							skillNames[skillCount] = Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].SkillSys2.Trim();
							skillPoints[skillCount] = Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].SkillPoint2;
							skillCount++;
						}
						if (HuntersArmsSet[hunter, part + 1].Bead02Value > 0)
						{
							pending[0] = true;
							pending[1] = true;
							for (int i = 0; i < skillCount; i++)
							{
								if (pending[0] && skillNames[i] != "" && Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].SkillSys1 != "" && skillNames[i] == Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].SkillSys1.Trim())
								{
									checked
									{
										skillPoints[i] += Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].SkillPoint1;
									}
									pending[0] = false;
								}
								if (pending[1] && skillNames[i] != "" && Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].SkillSys2 != "" && skillNames[i] == Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].SkillSys2.Trim())
								{
									checked
									{
										skillPoints[i] += Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].SkillPoint2;
									}
									pending[1] = false;
								}
								if (!pending[0] && !pending[1])
								{
									break;
								}
							}
							if (pending[0] && Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].SkillSys1 != "")
							{
								skillNames[skillCount] = Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].SkillSys1.Trim();
								skillPoints[skillCount] = Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].SkillPoint1;
								skillCount++;
							}
							if (pending[1] && Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].SkillSys2 != "")
							{
								skillNames[skillCount] = Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].SkillSys2.Trim();
								skillPoints[skillCount] = Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].SkillPoint2;
								skillCount++;
							}
							if (HuntersArmsSet[hunter, part + 1].Bead03Value > 0)
							{
								pending[0] = true;
								pending[1] = true;
								for (int i = 0; i < skillCount; i++)
								{
									if (pending[0] && skillNames[i] != "" && Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].SkillSys1 != "" && skillNames[i] == Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].SkillSys1.Trim())
									{
										checked
										{
											skillPoints[i] += Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].SkillPoint1;
										}
										pending[0] = false;
									}
									if (pending[1] && skillNames[i] != "" && Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].SkillSys2 != "" && skillNames[i] == Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].SkillSys2.Trim())
									{
										checked
										{
											skillPoints[i] += Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].SkillPoint2;
										}
										pending[1] = false;
									}
									if (!pending[0] && !pending[1])
									{
										break;
									}
								}
								if (pending[0] && Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].SkillSys1 != "")
								{
									skillNames[skillCount] = Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].SkillSys1.Trim();
									skillPoints[skillCount] = Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].SkillPoint1;
									skillCount++;
								}
								if (pending[1] && Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].SkillSys2 != "")
								{
									skillNames[skillCount] = Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].SkillSys2.Trim();
									skillPoints[skillCount] = Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].SkillPoint2;
									skillCount++;
								}
							}
						}
					}
				}
			}
			// A Type above 0 means the hunter has a symbol item. Its two skills are stored as
			// indexes into DataClass.strSkillSystem rather than as names, with 0 meaning no skill,
			// and their points come from SkillPiont1 and SkillPiont2.
			if (SymbolSet[hunter].Type > 0)
			{
				bool[] pending = new bool[2] { true, true };
				// The two symbol skills are merged in separate passes, so if the first one was
				// just appended, the second pass can already find it and add to it.
				for (int i = 0; i < skillCount; i++)
				{
					if (pending[0] && skillNames[i] != "" && SymbolSet[hunter].Skill01 > 0 && skillNames[i] == DataClass.strSkillSystem[SymbolSet[hunter].Skill01].Trim())
					{
						checked
						{
							skillPoints[i] += SymbolSet[hunter].SkillPiont1;
						}
						pending[0] = false;
					}
					if (!pending[0])
					{
						break;
					}
				}
				// An unmatched first symbol skill is appended, with its name looked up in
				// DataClass.strSkillSystem and trimmed.
				if (pending[0] && SymbolSet[hunter].Skill01 > 0)
				{
					skillNames[skillCount] = DataClass.strSkillSystem[SymbolSet[hunter].Skill01].Trim();
					skillPoints[skillCount] = SymbolSet[hunter].SkillPiont1;
					skillCount++;
				}
				for (int i = 0; i < skillCount; i++)
				{
					if (pending[1] && skillNames[i] != "" && SymbolSet[hunter].Skill02 > 0 && skillNames[i] == DataClass.strSkillSystem[SymbolSet[hunter].Skill02].Trim())
					{
						checked
						{
							skillPoints[i] += SymbolSet[hunter].SkillPiont2;
						}
						pending[1] = false;
					}
					if (!pending[1])
					{
						break;
					}
				}
				if (pending[1] && SymbolSet[hunter].Skill02 > 0)
				{
					skillNames[skillCount] = DataClass.strSkillSystem[SymbolSet[hunter].Skill02].Trim();
					skillPoints[skillCount] = SymbolSet[hunter].SkillPiont2;
					skillCount++;
				}
				// Symbol beads, nested in the same order as the weapon and armor beads.
				if (SymbolSet[hunter].Bead01Value > 0)
				{
					pending[0] = true;
					pending[1] = true;
					for (int i = 0; i < skillCount; i++)
					{
						if (pending[0] && skillNames[i] != "" && Beads[SymbolSet[hunter].Bead01Value].SkillSys1 != "" && skillNames[i] == Beads[SymbolSet[hunter].Bead01Value].SkillSys1.Trim())
						{
							checked
							{
								skillPoints[i] += Beads[SymbolSet[hunter].Bead01Value].SkillPoint1;
							}
							pending[0] = false;
						}
						if (pending[1] && skillNames[i] != "" && Beads[SymbolSet[hunter].Bead01Value].SkillSys2 != "" && skillNames[i] == Beads[SymbolSet[hunter].Bead01Value].SkillSys2.Trim())
						{
							checked
							{
								skillPoints[i] += Beads[SymbolSet[hunter].Bead01Value].SkillPoint2;
							}
							pending[1] = false;
						}
						if (!pending[0] && !pending[1])
						{
							break;
						}
					}
					if (pending[0] && Beads[SymbolSet[hunter].Bead01Value].SkillSys1 != "")
					{
						skillNames[skillCount] = Beads[SymbolSet[hunter].Bead01Value].SkillSys1.Trim();
						skillPoints[skillCount] = Beads[SymbolSet[hunter].Bead01Value].SkillPoint1;
						skillCount++;
					}
					if (pending[1] && Beads[SymbolSet[hunter].Bead01Value].SkillSys2 != "")
					{
						skillNames[skillCount] = Beads[SymbolSet[hunter].Bead01Value].SkillSys2.Trim();
						skillPoints[skillCount] = Beads[SymbolSet[hunter].Bead01Value].SkillPoint2;
						skillCount++;
					}
					if (SymbolSet[hunter].Bead02Value > 0)
					{
						pending[0] = true;
						pending[1] = true;
						for (int i = 0; i < skillCount; i++)
						{
							if (pending[0] && skillNames[i] != "" && Beads[SymbolSet[hunter].Bead02Value].SkillSys1 != "" && skillNames[i] == Beads[SymbolSet[hunter].Bead02Value].SkillSys1.Trim())
							{
								checked
								{
									skillPoints[i] += Beads[SymbolSet[hunter].Bead02Value].SkillPoint1;
								}
								pending[0] = false;
							}
							if (pending[1] && skillNames[i] != "" && Beads[SymbolSet[hunter].Bead02Value].SkillSys2 != "" && skillNames[i] == Beads[SymbolSet[hunter].Bead02Value].SkillSys2.Trim())
							{
								checked
								{
									skillPoints[i] += Beads[SymbolSet[hunter].Bead02Value].SkillPoint2;
								}
								pending[1] = false;
							}
							if (!pending[0] && !pending[1])
							{
								break;
							}
						}
						if (pending[0] && Beads[SymbolSet[hunter].Bead02Value].SkillSys1 != "")
						{
							skillNames[skillCount] = Beads[SymbolSet[hunter].Bead02Value].SkillSys1.Trim();
							skillPoints[skillCount] = Beads[SymbolSet[hunter].Bead02Value].SkillPoint1;
							skillCount++;
						}
						if (pending[1] && Beads[SymbolSet[hunter].Bead02Value].SkillSys2 != "")
						{
							skillNames[skillCount] = Beads[SymbolSet[hunter].Bead02Value].SkillSys2.Trim();
							skillPoints[skillCount] = Beads[SymbolSet[hunter].Bead02Value].SkillPoint2;
							skillCount++;
						}
						if (SymbolSet[hunter].Bead03Value > 0)
						{
							pending[0] = true;
							pending[1] = true;
							for (int i = 0; i < skillCount; i++)
							{
								if (pending[0] && skillNames[i] != "" && Beads[SymbolSet[hunter].Bead03Value].SkillSys1 != "" && skillNames[i] == Beads[SymbolSet[hunter].Bead03Value].SkillSys1.Trim())
								{
									checked
									{
										skillPoints[i] += Beads[SymbolSet[hunter].Bead03Value].SkillPoint1;
									}
									pending[0] = false;
								}
								if (pending[1] && skillNames[i] != "" && Beads[SymbolSet[hunter].Bead03Value].SkillSys2 != "" && skillNames[i] == Beads[SymbolSet[hunter].Bead03Value].SkillSys2.Trim())
								{
									checked
									{
										skillPoints[i] += Beads[SymbolSet[hunter].Bead03Value].SkillPoint2;
									}
									pending[1] = false;
								}
								if (!pending[0] && !pending[1])
								{
									break;
								}
							}
							if (pending[0] && Beads[SymbolSet[hunter].Bead03Value].SkillSys1 != "")
							{
								skillNames[skillCount] = Beads[SymbolSet[hunter].Bead03Value].SkillSys1.Trim();
								skillPoints[skillCount] = Beads[SymbolSet[hunter].Bead03Value].SkillPoint1;
								skillCount++;
							}
							if (pending[1] && Beads[SymbolSet[hunter].Bead03Value].SkillSys2 != "")
							{
								skillNames[skillCount] = Beads[SymbolSet[hunter].Bead03Value].SkillSys2.Trim();
								skillPoints[skillCount] = Beads[SymbolSet[hunter].Bead03Value].SkillPoint2;
								skillCount++;
							}
						}
					}
				}
			}
			// Second pass for the skill named by this string. Its total decides how many more
			// times the first armor part (hunter slot 1, ArmorData row 0) and its beads are added.
			// Example: a total of 2 adds that part twice more, so a part giving A+3 contributes 9
			// in all.
			for (int i = 0; i < skillCount; i++)
			{
				if (skillNames[i] == "胴系统复制")
				{
					// Unlike the first pass, each round here only adds to entries already in the
					// list and never appends.
					for (int n = 0; n < skillPoints[i]; n++)
					{
						bool[] pending = new bool[4] { true, true, true, true };
						// If the first armor part is unset, each round adds nothing, and its beads
						// are skipped as well.
						if (HuntersArmsSet[hunter, 1].ArmsNameValue > 0)
						{
							for (int j = 0; j < skillCount; j++)
							{
								if (pending[0] && skillNames[j] != "" && ArmorData[0, HuntersArmsSet[hunter, 1].ArmsNameValue].SkillSys1 != "" && skillNames[j] == ArmorData[0, HuntersArmsSet[hunter, 1].ArmsNameValue].SkillSys1.Trim())
								{
									checked
									{
										skillPoints[j] += ArmorData[0, HuntersArmsSet[hunter, 1].ArmsNameValue].SkillPoint1;
									}
									pending[0] = false;
								}
								if (pending[1] && skillNames[j] != "" && ArmorData[0, HuntersArmsSet[hunter, 1].ArmsNameValue].SkillSys2 != "" && skillNames[j] == ArmorData[0, HuntersArmsSet[hunter, 1].ArmsNameValue].SkillSys2.Trim())
								{
									checked
									{
										skillPoints[j] += ArmorData[0, HuntersArmsSet[hunter, 1].ArmsNameValue].SkillPoint2;
									}
									pending[1] = false;
								}
								if (pending[2] && skillNames[j] != "" && ArmorData[0, HuntersArmsSet[hunter, 1].ArmsNameValue].SkillSys3 != "" && skillNames[j] == ArmorData[0, HuntersArmsSet[hunter, 1].ArmsNameValue].SkillSys3.Trim())
								{
									checked
									{
										skillPoints[j] += ArmorData[0, HuntersArmsSet[hunter, 1].ArmsNameValue].SkillPoint3;
									}
									pending[2] = false;
								}
								if (pending[3] && skillNames[j] != "" && ArmorData[0, HuntersArmsSet[hunter, 1].ArmsNameValue].SkillSys4 != "" && skillNames[j] == ArmorData[0, HuntersArmsSet[hunter, 1].ArmsNameValue].SkillSys4.Trim())
								{
									checked
									{
										skillPoints[j] += ArmorData[0, HuntersArmsSet[hunter, 1].ArmsNameValue].SkillPoint4;
									}
									pending[3] = false;
								}
								if (!pending[0] && !pending[1] && !pending[2] && !pending[3])
								{
									break;
								}
							}
							// The copied part's bead slots are added again too, each only when the
							// earlier slots are set.
							if (HuntersArmsSet[hunter, 1].Bead01Value > 0)
							{
								pending[0] = true;
								pending[1] = true;
								for (int j = 0; j < skillCount; j++)
								{
									if (pending[0] && skillNames[j] != "" && Beads[HuntersArmsSet[hunter, 1].Bead01Value].SkillSys1 != "" && skillNames[j] == Beads[HuntersArmsSet[hunter, 1].Bead01Value].SkillSys1.Trim())
									{
										checked
										{
											skillPoints[j] += Beads[HuntersArmsSet[hunter, 1].Bead01Value].SkillPoint1;
										}
										pending[0] = false;
									}
									if (pending[1] && skillNames[j] != "" && Beads[HuntersArmsSet[hunter, 1].Bead01Value].SkillSys2 != "" && skillNames[j] == Beads[HuntersArmsSet[hunter, 1].Bead01Value].SkillSys2.Trim())
									{
										checked
										{
											skillPoints[j] += Beads[HuntersArmsSet[hunter, 1].Bead01Value].SkillPoint2;
										}
										pending[1] = false;
									}
									if (!pending[0] && !pending[1])
									{
										break;
									}
								}
								if (HuntersArmsSet[hunter, 1].Bead02Value > 0)
								{
									pending[0] = true;
									pending[1] = true;
									for (int j = 0; j < skillCount; j++)
									{
										if (pending[0] && skillNames[j] != "" && Beads[HuntersArmsSet[hunter, 1].Bead02Value].SkillSys1 != "" && skillNames[j] == Beads[HuntersArmsSet[hunter, 1].Bead02Value].SkillSys1.Trim())
										{
											checked
											{
												skillPoints[j] += Beads[HuntersArmsSet[hunter, 1].Bead02Value].SkillPoint1;
											}
											pending[0] = false;
										}
										if (pending[1] && skillNames[j] != "" && Beads[HuntersArmsSet[hunter, 1].Bead02Value].SkillSys2 != "" && skillNames[j] == Beads[HuntersArmsSet[hunter, 1].Bead02Value].SkillSys2.Trim())
										{
											checked
											{
												skillPoints[j] += Beads[HuntersArmsSet[hunter, 1].Bead02Value].SkillPoint2;
											}
											pending[1] = false;
										}
										if (!pending[0] && !pending[1])
										{
											break;
										}
									}
									if (HuntersArmsSet[hunter, 1].Bead03Value > 0)
									{
										pending[0] = true;
										pending[1] = true;
										for (int j = 0; j < skillCount; j++)
										{
											if (pending[0] && skillNames[j] != "" && Beads[HuntersArmsSet[hunter, 1].Bead03Value].SkillSys1 != "" && skillNames[j] == Beads[HuntersArmsSet[hunter, 1].Bead03Value].SkillSys1.Trim())
											{
												checked
												{
													skillPoints[j] += Beads[HuntersArmsSet[hunter, 1].Bead03Value].SkillPoint1;
												}
												pending[0] = false;
											}
											if (pending[1] && skillNames[j] != "" && Beads[HuntersArmsSet[hunter, 1].Bead03Value].SkillSys2 != "" && skillNames[j] == Beads[HuntersArmsSet[hunter, 1].Bead03Value].SkillSys2.Trim())
											{
												checked
												{
													skillPoints[j] += Beads[HuntersArmsSet[hunter, 1].Bead03Value].SkillPoint2;
												}
												pending[1] = false;
											}
											if (!pending[0] && !pending[1])
											{
												break;
											}
										}
									}
								}
							}
						}
					}
					// Only the first entry with this name is used, and the outer loop ends here.
					break;
				}
			}
			// Assigning Text rather than appending clears the previous report.
			textBoxSkillList.Text = "〖武器攻击力〗 ";
			// WeaponData is indexed by ArmsType - 5, so weapon type codes below 5 would give a
			// negative index. Ticking chkBoxWeaponStrength adds 15 to the listed attack, so 200 is
			// shown as 215.
			textBoxSkillList.Text += ((!chkBoxWeaponStrength.Checked) ? Convert.ToString(WeaponData[checked(HuntersArmsSet[hunter, 0].ArmsType - 5), HuntersArmsSet[hunter, 0].ArmsNameValue].Attack) : Convert.ToString(checked(WeaponData[HuntersArmsSet[hunter, 0].ArmsType - 5, HuntersArmsSet[hunter, 0].ArmsNameValue].Attack + 15)));
			// Row 0 of each WeaponData type supplies the caption in brackets, and the weapon's own
			// row supplies the value shown after it.
			textBoxSkillList.Text += "\r\n〖" + WeaponData[HuntersArmsSet[hunter, 0].ArmsType - 5, 0].StateAtt + "〗 " + WeaponData[HuntersArmsSet[hunter, 0].ArmsType - 5, HuntersArmsSet[hunter, 0].ArmsNameValue].StateAtt;
			textBoxSkillList.Text += "\r\n〖" + WeaponData[HuntersArmsSet[hunter, 0].ArmsType - 5, 0].Other + "〗 " + WeaponData[HuntersArmsSet[hunter, 0].ArmsType - 5, HuntersArmsSet[hunter, 0].ArmsNameValue].Other;
			textBoxSkillList.Text += "\r\n〖初始防御力〗 ";
			// Base defense is the sum of Defense over the set armor parts; beads and the symbol do
			// not change it.
			int defense = 0;
			for (int part = 0; part < 5; part++)
			{
				if (HuntersArmsSet[hunter, part + 1].ArmsNameValue > 0)
				{
					checked
					{
						defense += ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].Defense;
					}
				}
			}
			textBoxSkillList.Text += Convert.ToString(defense);
			textBoxSkillList.Text += "\r\n【发动技能】";
			// Only totals of at least 10 or at most -10 produce a line, so skills whose totals
			// fall in between are left out of the list.
			for (int i = 0; i < skillCount; i++)
			{
				// best is the SkillSysStart index chosen so far, and 0 also serves as the "none
				// chosen yet" marker in the comparison below.
				int best = 0;
				if (skillPoints[i] >= 10)
				{
					bool notFound = true;
					// Among entries for this skill system whose threshold lies from 10 up to the
					// total, the highest threshold wins. Example: with thresholds 10 and 15, a
					// total of 14 picks 10 and a total of 17 picks 15.
					for (int k = 0; k < SkillSysStart.Length; k++)
					{
						if (SkillSysStart[k].SkillSystem == skillNames[i] && SkillSysStart[k].StartPoint >= 10 && SkillSysStart[k].StartPoint <= skillPoints[i] && (best == 0 || SkillSysStart[best].StartPoint < SkillSysStart[k].StartPoint))
						{
							best = k;
							notFound = false;
						}
					}
					if (!notFound)
					{
						// Each line is indented with an ideographic space and shows the skill
						// name, then its system and total, such as "Name (A+14)".
						textBoxSkillList.Text += "\r\n　" + SkillSysStart[best].SkillName + " (" + SkillSysStart[best].SkillSystem + "+" + Convert.ToString(skillPoints[i]) + ")";
					}
				}
				else if (skillPoints[i] <= -10)
				{
					// Mirror of the positive case: among thresholds from the total up to -10, the
					// lowest wins. Example: with thresholds -10 and -15, a total of -12 picks -10
					// and a total of -16 picks -15.
					bool notFound = true;
					for (int k = 0; k < SkillSysStart.Length; k++)
					{
						if (SkillSysStart[k].SkillSystem == skillNames[i] && SkillSysStart[k].StartPoint <= -10 && SkillSysStart[k].StartPoint >= skillPoints[i] && (best == 0 || SkillSysStart[best].StartPoint > SkillSysStart[k].StartPoint))
						{
							best = k;
							notFound = false;
						}
					}
					if (!notFound)
					{
						// No "+" is inserted here because the negative total already prints its
						// own minus sign, giving for example "(A-12)".
						textBoxSkillList.Text += "\r\n　" + SkillSysStart[best].SkillName + " (" + SkillSysStart[best].SkillSystem + Convert.ToString(skillPoints[i]) + ")";
					}
				}
			}
		}
	}
}
