/*
 * Handles edits to the equipment, charm and item bag of five hunters while chkBoxStartExercise is
 * checked, writing each change from the form controls into shared arrays: HuntersArmsSet (weapon
 * at column 0, armor pieces at columns 1 to 5), SymbolSet for the charm, and ExerciseBag for the
 * bag. Every handler except numUpDnBagSN_ValueChanged also requires EditToolState to be "Open".
 * The bag handlers set it to "Wait..." while they load a slot into the controls, so the change
 * events this raises don't write the values back. Bead slots share textBoxBeadIndex: hovering a
 * slot box records the slot as row*4+hole and shows the floating bead combo, and a selection in
 * that combo then stores the bead at that slot.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using static MHP3TaskEdit.DataClass;

namespace MHP3TaskEdit
{
    public partial class MainForm : Form
	{
		// 
		// 防具種類選択
		// 
		private void cmbBoxArmor_Leave(object sender, EventArgs e)
		{
			// Leaving the combo before the armor table is loaded, or outside the Open state,
			// changes nothing.
			if (!chkBoxStartExercise.Checked || EditToolState != "Open" || ArmorData == null)
			{
				return;
			}

			// The checked radio button picks the hunter, 0 to 4, and with none checked the handler
			// does nothing. Every handler below repeats this mapping.
			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			ComboBox comboBox = (ComboBox)sender;
			int part;
			// The combo's name picks the armor part: body 0, arm 1, waist 2, leg 3, head 4. Any
			// other sender returns without a change.
			switch (comboBox.Name)
			{
				case "cmbBoxBody":
					part = 0;
					break;
				case "cmbBoxArm":
					part = 1;
					break;
				case "cmbBoxWaist":
					part = 2;
					break;
				case "cmbBoxLeg":
					part = 3;
					break;
				case "cmbBoxHead":
					part = 4;
					break;
				default:
					return;
			}

			bool notFound = true;
			// ArmorData has 256 entries per armor type. part picks the type, and the same type sits
			// at column part+1 in HuntersArmsSet because column 0 is the weapon.
			for (int j = 0; j < 256; j++)
			{
				// Empty names are unused entries and are skipped. A name matches when it starts
				// with the trimmed text, and the first match in table order wins, so an empty text
				// picks the first non-empty name.
				if (ArmorData[part, j].Name != "")
				{
					if (ArmorData[part, j].Name.Length >= comboBox.Text.Trim().Length)
					{
						if (ArmorData[part, j].Name.Substring(0, comboBox.Text.Trim().Length) == comboBox.Text.Trim())
						{
							HuntersArmsSet[hunter, part + 1].ArmsNameValue = j;
							// Rewrites the combo with the full name, so a typed prefix expands to
							// the first armor name that starts with it.
							comboBox.Text = ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].Name;
							notFound = false;
							break;
						}
					}
				}
			}

			if (notFound)
			{
				// With no match, the combo reverts to the name of the piece already stored, and
				// the bead slots stay as they are.
				comboBox.Text = ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].Name;
				return;
			}

			// The new piece's hole count decides which bead slots stay. Slots past the count show
			// "－" and their stored bead resets to 0, while kept slots show the name of the bead
			// already stored; for example, Hole 1 keeps Bead01Value and zeroes the other two. A
			// hole count outside 0 to 3 leaves the slots untouched.
			switch (ArmorData[part, HuntersArmsSet[hunter, part + 1].ArmsNameValue].Hole)
			{
				case 0:
					textBeadName[part + 1, 0].Text = "－";
					textBeadName[part + 1, 1].Text = "－";
					textBeadName[part + 1, 2].Text = "－";
					HuntersArmsSet[hunter, part + 1].Bead01Value = 0;
					HuntersArmsSet[hunter, part + 1].Bead02Value = 0;
					HuntersArmsSet[hunter, part + 1].Bead03Value = 0;
					break;
				case 1:
					textBeadName[part + 1, 0].Text = Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].Name;
					textBeadName[part + 1, 1].Text = "－";
					textBeadName[part + 1, 2].Text = "－";
					HuntersArmsSet[hunter, part + 1].Bead02Value = 0;
					HuntersArmsSet[hunter, part + 1].Bead03Value = 0;
					break;
				case 2:
					textBeadName[part + 1, 0].Text = Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].Name;
					textBeadName[part + 1, 1].Text = Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].Name;
					textBeadName[part + 1, 2].Text = "－";
					HuntersArmsSet[hunter, part + 1].Bead03Value = 0;
					break;
				case 3:
					textBeadName[part + 1, 0].Text = Beads[HuntersArmsSet[hunter, part + 1].Bead01Value].Name;
					textBeadName[part + 1, 1].Text = Beads[HuntersArmsSet[hunter, part + 1].Bead02Value].Name;
					textBeadName[part + 1, 2].Text = Beads[HuntersArmsSet[hunter, part + 1].Bead03Value].Name;
					break;
			}
		}

		// 
		// 持ち物リスト クリック
		// 
		private void listViewBag_Click(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			// While EditToolState is "Wait...", the name and count change handlers return at once,
			// so loading the clicked slot doesn't write it back into ExerciseBag.
			EditToolState = "Wait...";
			// The slot spinner is 1-based, so the list index is shifted by one, and every bag
			// handler turns it back into an index with Value - 1.
			numUpDnBagSN.Value = listViewBag.Items.IndexOf(listViewBag.FocusedItem) + 1;
			cmbBoxBagName.Text = ResouresNames[ExerciseBag[hunter, Convert.ToInt16(numUpDnBagSN.Value - 1m)].nameValue];
			numUpDnBagNum.Value = ExerciseBag[hunter, Convert.ToInt16(numUpDnBagSN.Value - 1m)].number;
			EditToolState = "Open";
			// Focus moves to the name combo, whose Leave handler later resolves whatever is typed
			// there.
			cmbBoxBagName.Focus();
		}

		// 
		// 持ち物 Spin
		// 
		private void numUpDnBagSN_ValueChanged(object sender, EventArgs e)
		{
			// This handler doesn't test EditToolState. Instead it returns while the name combo has
			// no items or ExerciseBag is not yet built.
			if (!chkBoxStartExercise.Checked || cmbBoxBagName.Items.Count <= 0 || ExerciseBag == null)
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			// Shows the stored name and count for the chosen slot; the Wait state stops the name
			// and count handlers from writing them back. The state is then set to "Open" whatever
			// it was before.
			EditToolState = "Wait...";
			cmbBoxBagName.Text = ResouresNames[ExerciseBag[hunter, Convert.ToInt16(numUpDnBagSN.Value - 1m)].nameValue];
			numUpDnBagNum.Value = ExerciseBag[hunter, Convert.ToInt16(numUpDnBagSN.Value - 1m)].number;
			EditToolState = "Open";
		}

		// 
		// 持ち物リスト
		// 
		private void cmbBoxBagName_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			// Scans all 686 resources for an exact name match. Index 0 is always eligible, and any
			// other index counts as a bag item only if bit 8 is set in ResouresType.
			for (int j = 0; j < 686; j++)
			{
				if (j != 0)
				{
					if ((ResouresType[j] & 8) != 8)
					{
						continue;
					}
				}

				if (ResouresNames[j] == cmbBoxBagName.Text)
				{
					ExerciseBag[hunter, Convert.ToInt16(numUpDnBagSN.Value - 1m)].nameValue = j;
					// Index 0 blanks both the name and count columns of the list row, while the
					// count stored in ExerciseBag stays as it was.
					if (j == 0)
					{
						listViewBag.Items[Convert.ToInt16(numUpDnBagSN.Value - 1m)].SubItems[1].Text = "";
						listViewBag.Items[Convert.ToInt16(numUpDnBagSN.Value - 1m)].SubItems[2].Text = "";
					}
					else
					{
						// Only the name column changes, and the count column keeps its text.
						listViewBag.Items[Convert.ToInt16(numUpDnBagSN.Value - 1m)].SubItems[1].Text = ResouresNames[j];
					}

					break;
				}
			}
		}

		// 
		// 持ち物リスト Leave
		// 
		private void cmbBoxBagName_Leave(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			// Resolves typed text against the same eligible resources. An exact match stores that
			// index and stops the scan. Otherwise every resource whose name starts with the text
			// is stored in turn, so the last prefix match wins: with eligible names "abc" at 10
			// and "abd" at 20, the text "ab" gives 20. An exact match found later still replaces
			// an earlier prefix match.
			for (int j = 0; j < 686; j++)
			{
				int textLength;
				string resouresName;
				if (j != 0)
				{
					if ((ResouresType[j] & 8) != 8)
					{
						continue;
					}
				}

				if (ResouresNames[j] == cmbBoxBagName.Text)
				{
					ExerciseBag[hunter, Convert.ToInt16(numUpDnBagSN.Value - 1m)].nameValue = j;
					if (j == 0)
					{
						listViewBag.Items[Convert.ToInt16(numUpDnBagSN.Value - 1m)].SubItems[1].Text = "";
						listViewBag.Items[Convert.ToInt16(numUpDnBagSN.Value - 1m)].SubItems[2].Text = "";
						break;
					}

					listViewBag.Items[Convert.ToInt16(numUpDnBagSN.Value - 1m)].SubItems[1].Text = ResouresNames[j];
					break;
				}

				if (j != 0)
				{
					if ((ResouresType[j] & 8) != 8)
					{
						continue;
					}
				}

				// A name shorter than the text can't start with it, and skipping it keeps the
				// Substring call in range.
				if (!(ResouresNames[j].Length >= cmbBoxBagName.Text.Length))
				{
					continue;
				}

				textLength = cmbBoxBagName.Text.Length;
				resouresName = ResouresNames[j];
				if (resouresName.Substring(0, textLength) != cmbBoxBagName.Text)
				{
					continue;
				}

				ExerciseBag[hunter, Convert.ToInt16(numUpDnBagSN.Value - 1m)].nameValue = j;
				if (j == 0)
				{
					listViewBag.Items[Convert.ToInt16(numUpDnBagSN.Value - 1m)].SubItems[1].Text = "";
					listViewBag.Items[Convert.ToInt16(numUpDnBagSN.Value - 1m)].SubItems[2].Text = "";
				}
				else
				{
					listViewBag.Items[Convert.ToInt16(numUpDnBagSN.Value - 1m)].SubItems[1].Text = ResouresNames[j];
				}
			}

			// The combo always ends up showing the stored name: the one just resolved, or the
			// slot's previous item when nothing matched.
			cmbBoxBagName.Text = ResouresNames[ExerciseBag[hunter, Convert.ToInt16(numUpDnBagSN.Value - 1m)].nameValue];
		}

		// 
		// 持ち物個数
		// 
		private void numUpDnBagNum_ValueChanged(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			// Stores the count as a 16-bit value and mirrors it in the count column of the list
			// row.
			ExerciseBag[hunter, Convert.ToInt16(numUpDnBagSN.Value - 1m)].number = Convert.ToInt16(numUpDnBagNum.Value);
			listViewBag.Items[Convert.ToInt16(numUpDnBagSN.Value - 1m)].SubItems[2].Text = Convert.ToString(numUpDnBagNum.Value);
		}

		// 
		// 防具レベル数値変更
		// 
		private void numUpDnArmorLV_ValueChanged(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			// Each level spinner maps to its armor column (body 1, arm 2, waist 3, leg 4, head 5),
			// matching part+1 in cmbBoxArmor_Leave. The spinner is 1-based and the stored level
			// 0-based, so a shown level of 1 is stored as 0.
			switch (((NumericUpDown)sender).Name)
			{
				case "numUpDnHeadLV":
					HuntersArmsSet[hunter, 5].ArmsLV = Convert.ToInt16(numUpDnHeadLV.Value) - 1;
					return;
				case "numUpDnBodyLV":
					HuntersArmsSet[hunter, 1].ArmsLV = Convert.ToInt16(numUpDnBodyLV.Value) - 1;
					return;
				case "numUpDnArmLV":
					HuntersArmsSet[hunter, 2].ArmsLV = Convert.ToInt16(numUpDnArmLV.Value) - 1;
					return;
				case "numUpDnWaistLV":
					HuntersArmsSet[hunter, 3].ArmsLV = Convert.ToInt16(numUpDnWaistLV.Value) - 1;
					return;
				case "numUpDnLegLV":
					HuntersArmsSet[hunter, 4].ArmsLV = Convert.ToInt16(numUpDnLegLV.Value) - 1;
					return;
				default:
					return;
			}
		}

		// 
		// 武器研ぎ
		// 
		private void chkBoxWeaponStrength_CheckedChanged(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			// Bit 0 of the weapon's ArmsLV holds this flag. Masking with 254 to clear it also
			// drops any bits above 7; for example, 33 becomes 32.
			if (chkBoxWeaponStrength.Checked)
			{
				HuntersArmsSet[hunter, 0].ArmsLV |= 1;
			}
			else
			{
				HuntersArmsSet[hunter, 0].ArmsLV &= 254;
			}
		}

		private void rdBtnWeaponStrength_CheckedChanged(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			// A radio button raises this event both when it becomes checked and when it becomes
			// unchecked. Only the newly checked one passes the Checked test, so each click writes
			// one choice.
			switch (((RadioButton)sender).Name)
			{
				case "rdBtnWeaponStrength1":
					if (rdBtnWeaponStrength1.Checked == true)
					{
						// Keeps only bit 0, the flag from chkBoxWeaponStrength, and clears every
						// level bit.
						HuntersArmsSet[hunter, 0].ArmsLV &= 1;
					}

					break;
				case "rdBtnWeaponStrength2":
					if (rdBtnWeaponStrength2.Checked == true)
					{
						// Sets bit 5, then clears every bit but 0 and 5, so 129 becomes 33.
						HuntersArmsSet[hunter, 0].ArmsLV |= 32;
						HuntersArmsSet[hunter, 0].ArmsLV &= 33;
					}

					break;
				case "rdBtnWeaponStrength3":
					// The third level depends on the weapon type: index 4 uses bit 7 and index 5
					// uses bit 4, each keeping bit 0. For any other type, checking this button
					// leaves ArmsLV unchanged.
					if (rdBtnWeaponStrength3.Checked == true && cmbBoxWeaponType.SelectedIndex == 4)
					{
						HuntersArmsSet[hunter, 0].ArmsLV |= 128;
						HuntersArmsSet[hunter, 0].ArmsLV &= 129;
					}
					else if (rdBtnWeaponStrength3.Checked == true && cmbBoxWeaponType.SelectedIndex == 5)
					{
						HuntersArmsSet[hunter, 0].ArmsLV |= 16;
						HuntersArmsSet[hunter, 0].ArmsLV &= 17;
					}

					break;
			}
		}

		// 
		// スキル 記章タイプ
		// 
		private void cmbBoxSymbolType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			SymbolSet[hunter].Type = cmbBoxSymbolType.SelectedIndex;
		}

		// 
		// スキル 記章穴数
		// 
		private void cmbBoxSymbolHole_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			SymbolSet[hunter].Hole = cmbBoxSymbolHole.SelectedIndex;
			// Applies the same slot rule as for armor to row 6 of textBeadName, which holds the
			// charm's beads: slots past the new hole count show "－" and their beads reset to 0.
			switch (SymbolSet[hunter].Hole)
			{
				case 0:
					textBeadName[6, 0].Text = "－";
					textBeadName[6, 1].Text = "－";
					textBeadName[6, 2].Text = "－";
					SymbolSet[hunter].Bead01Value = 0;
					SymbolSet[hunter].Bead02Value = 0;
					SymbolSet[hunter].Bead03Value = 0;
					break;
				case 1:
					textBeadName[6, 0].Text = Beads[SymbolSet[hunter].Bead01Value].Name;
					textBeadName[6, 1].Text = "－";
					textBeadName[6, 2].Text = "－";
					SymbolSet[hunter].Bead02Value = 0;
					SymbolSet[hunter].Bead03Value = 0;
					break;
				case 2:
					textBeadName[6, 0].Text = Beads[SymbolSet[hunter].Bead01Value].Name;
					textBeadName[6, 1].Text = Beads[SymbolSet[hunter].Bead02Value].Name;
					textBeadName[6, 2].Text = "－";
					SymbolSet[hunter].Bead03Value = 0;
					break;
				case 3:
					textBeadName[6, 0].Text = Beads[SymbolSet[hunter].Bead01Value].Name;
					textBeadName[6, 1].Text = Beads[SymbolSet[hunter].Bead02Value].Name;
					textBeadName[6, 2].Text = Beads[SymbolSet[hunter].Bead03Value].Name;
					break;
			}
		}

		// 
		// スキル スキルリスト
		// 
		private void cmbBoxSymbolList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			// The sender's name decides whether the selected index becomes the charm's first or
			// second skill.
			switch (((ComboBox)sender).Name)
			{
				case "cmbBoxSymbolList01":
					SymbolSet[hunter].Skill01 = cmbBoxSymbolList01.SelectedIndex;
					return;
				case "cmbBoxSymbolList02":
					SymbolSet[hunter].Skill02 = cmbBoxSymbolList02.SelectedIndex;
					return;
				default:
					return;
			}
		}

		// 
		// スキル スキルリスト Leave
		// 
		private void cmbBoxSymbolList01_Leave(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			ComboBox comboBox = (ComboBox)sender;
			bool found = false;
			int index = 0;

			int j;
			// Looks for the typed text among the combo's items. An exact match wins and ends the
			// scan; otherwise the first item that starts with the text is taken.
			for (j = 0; j < comboBox.Items.Count; j++)
			{
				if (comboBox.Text == comboBox.Items[j].ToString())
				{
					index = j;
					found = true;
					break;
				}

				// After a prefix match sets found, later items are still scanned for an exact
				// match, and only an exact match can move the index.
				if (found)
				{
					continue;
				}

				if (comboBox.Text.Length <= comboBox.Items[j].ToString().Length && comboBox.Text == comboBox.Items[j].ToString().Substring(0, comboBox.Text.Length))
				{
					index = j;
					found = true;
				}
			}

			// Writes the index to both SymbolSet and the combo, so the combo shows the full item
			// text instead of the typed prefix.
			if (found)
			{
				switch (comboBox.Name)
				{
					case "cmbBoxSymbolList01":
						SymbolSet[hunter].Skill01 = index;
						cmbBoxSymbolList01.SelectedIndex = index;
						return;
					case "cmbBoxSymbolList02":
						SymbolSet[hunter].Skill02 = index;
						cmbBoxSymbolList02.SelectedIndex = index;
						return;
					default:
						return;
				}

			}

			// With no match, the skill falls back to index 0. An empty text never reaches here
			// while the combo has items, since every item starts with an empty string.
			switch (comboBox.Name)
			{
				case "cmbBoxSymbolList01":
					SymbolSet[hunter].Skill01 = 0;
					cmbBoxSymbolList01.SelectedIndex = 0;
					return;
				case "cmbBoxSymbolList02":
					SymbolSet[hunter].Skill02 = 0;
					cmbBoxSymbolList02.SelectedIndex = 0;
					return;
				default:
					return;
			}
		}

		// 
		// スキル 記章ポイント
		// 
		private void numUpDnSkillPiont_ValueChanged(object sender, EventArgs e)
		{
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			// Points are stored as 16-bit values for the first or second skill, picked by the
			// sender's name.
			switch (((NumericUpDown)sender).Name)
			{
				case "numUpDnSkillPiont01":
					SymbolSet[hunter].SkillPiont1 = Convert.ToInt16(numUpDnSkillPiont01.Value);
					break;
				case "numUpDnSkillPiont02":
					SymbolSet[hunter].SkillPiont2 = Convert.ToInt16(numUpDnSkillPiont02.Value);
					break;
			}
		}

		// 
		// 珠名称 マウスホバー
		// 
		private void textBoxBead_MouseHover(object sender, EventArgs e)
		{
			// This handler checks no hunter selection and only records which slot was hovered.
			if (!chkBoxStartExercise.Checked || EditToolState != "Open")
			{
				return;
			}

			TextBox textBox = (TextBox)sender;
			// A "－" slot lies beyond the piece's hole count and can't take a bead.
			if (textBox.Text == "－")
			{
				return;
			}

			// Encodes the slot as row*4+hole, where the box name's first digit is the row of
			// textBeadName and its second digit is the slot number plus one; for example,
			// textBoxBead32 gives 13. Unknown names store 255, which the bead combo handler treats
			// as no slot. The earlier returns leave the previous index in place.
			switch (textBox.Name)
			{
				case "textBoxBead01":
					textBoxBeadIndex = 0;
					break;
				case "textBoxBead02":
					textBoxBeadIndex = 1;
					break;
				case "textBoxBead03":
					textBoxBeadIndex = 2;
					break;
				case "textBoxBead11":
					textBoxBeadIndex = 4;
					break;
				case "textBoxBead12":
					textBoxBeadIndex = 5;
					break;
				case "textBoxBead13":
					textBoxBeadIndex = 6;
					break;
				case "textBoxBead21":
					textBoxBeadIndex = 8;
					break;
				case "textBoxBead22":
					textBoxBeadIndex = 9;
					break;
				case "textBoxBead23":
					textBoxBeadIndex = 10;
					break;
				case "textBoxBead31":
					textBoxBeadIndex = 12;
					break;
				case "textBoxBead32":
					textBoxBeadIndex = 13;
					break;
				case "textBoxBead33":
					textBoxBeadIndex = 14;
					break;
				case "textBoxBead41":
					textBoxBeadIndex = 16;
					break;
				case "textBoxBead42":
					textBoxBeadIndex = 17;
					break;
				case "textBoxBead43":
					textBoxBeadIndex = 18;
					break;
				case "textBoxBead51":
					textBoxBeadIndex = 20;
					break;
				case "textBoxBead52":
					textBoxBeadIndex = 21;
					break;
				case "textBoxBead53":
					textBoxBeadIndex = 22;
					break;
				case "textBoxBead61":
					textBoxBeadIndex = 24;
					break;
				case "textBoxBead62":
					textBoxBeadIndex = 25;
					break;
				case "textBoxBead63":
					textBoxBeadIndex = 26;
					break;
				default:
					textBoxBeadIndex = 255;
					return;
			}

			// Decodes the index back, so 13 becomes row 3 and hole 1.
			var row = textBoxBeadIndex >> 2;
			var hole = textBoxBeadIndex & 0b__11;
			// If any earlier slot in the same row shows "○", the floating combo stays hidden.
			if (hole > 0)
			{
				for (int j = 0; j < hole; j++)
				{
					if (textBeadName[row, j].Text == "○")
					{
						return;
					}
				}
			}

			// Places the floating combo over the hovered box, starting with that box's text. Its
			// selection event does the storing.
			cmbBoxFloatBeadInput.Location = new Point(textBox.Location.X, textBox.Location.Y);
			cmbBoxFloatBeadInput.Visible = true;
			cmbBoxFloatBeadInput.Text = textBox.Text;
		}

		// 
		// 珠コンボボックスフレーム
		// 
		private void cmbBoxFloatBeadInput_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Needs a slot recorded by textBoxBead_MouseHover, and 255 means there is none.
			if (!chkBoxStartExercise.Checked || EditToolState != "Open" || textBoxBeadIndex == 255)
			{
				return;
			}

			int hunter;
			if (rdBtnArmor1.Checked == true)
			{
				hunter = 0;
			}
			else if (rdBtnArmor2.Checked == true)
			{
				hunter = 1;
			}
			else if (rdBtnArmor3.Checked == true)
			{
				hunter = 2;
			}
			else if (rdBtnArmor4.Checked == true)
			{
				hunter = 3;
			}
			else
			{
				if (rdBtnArmor5.Checked != true)
				{
					return;
				}

				hunter = 4;
			}

			int row = textBoxBeadIndex >> 2;
			int hole = textBoxBeadIndex & 0b11;
			// Index 0 needs no room check. For any other bead, the row's room of three is checked.
			// Each other slot showing "－" counts 1, and each other slot with text longer than
			// three characters counts the digit in its second-to-last character. The new bead's
			// digit, read the same way from the combo text, is then added.
			if (cmbBoxFloatBeadInput.SelectedIndex > 0)
			{
				int usedSlots = 0;
				for (int j = 0; j < 3; j++)
				{
					if (j != hole && textBeadName[row, j].Text.Length > 3)
					{
						usedSlots += Convert.ToInt16(textBeadName[row, j].Text.Substring(textBeadName[row, j].Text.Length - 2, 1));
					}
					else if (j != hole && textBeadName[row, j].Text == "－")
					{
						usedSlots++;
					}
				}

				// For example, if another slot shows a bead with digit 2 and the third shows "－",
				// 3 is already used, so any bead with a digit of 1 or more is refused. Nothing is
				// stored, and focus returns to the slot box.
				if (usedSlots + Convert.ToInt16(cmbBoxFloatBeadInput.Text.Substring(cmbBoxFloatBeadInput.Text.Length - 2, 1)) > 3)
				{
					textBeadName[row, hole].Focus();
					return;
				}
			}

			// Rows 0 to 5 index HuntersArmsSet directly, since armor pieces sit at column part+1 in
			// the other handlers. Row 6 is the charm, kept in SymbolSet.
			if (row < 6)
			{
				switch (hole)
				{
					case 0:
						HuntersArmsSet[hunter, row].Bead01Value = cmbBoxFloatBeadInput.SelectedIndex;
						break;
					case 1:
						HuntersArmsSet[hunter, row].Bead02Value = cmbBoxFloatBeadInput.SelectedIndex;
						break;
					case 2:
						HuntersArmsSet[hunter, row].Bead03Value = cmbBoxFloatBeadInput.SelectedIndex;
						break;
				}
			}
			else
			{
				switch (hole)
				{
					case 0:
						SymbolSet[hunter].Bead01Value = cmbBoxFloatBeadInput.SelectedIndex;
						break;
					case 1:
						SymbolSet[hunter].Bead02Value = cmbBoxFloatBeadInput.SelectedIndex;
						break;
					case 2:
						SymbolSet[hunter].Bead03Value = cmbBoxFloatBeadInput.SelectedIndex;
						break;
				}
			}

			// The slot box takes the combo text, so later room checks read this bead's digit from
			// it.
			textBeadName[row, hole].Text = cmbBoxFloatBeadInput.Text;
			textBeadName[row, hole].Focus();
		}
	}
}
