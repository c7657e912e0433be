/*
 * When the mouse leaves the floating bead combo box, its text is matched to a bead index and
 * checked against the row's slot budget. The result is then written to the selected hunter's
 * equipment data and to the bead text box. This only runs while the exercise box is checked, the
 * tool state is "Open" and textBoxBeadIndex is not 255.
 */
using System;
using System.Windows.Forms;

namespace MHP3TaskEdit
{
	public partial class MainForm : Form
	{
		private void cmbBoxFloatBeadInput_MouseLeave(object sender, EventArgs e)
		{
			if (chkBoxStartExercise.Checked && EditToolState == "Open" && textBoxBeadIndex != 255)
			{
				int hunter;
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
				// The row is stored above the low two bits and the slot in them, so 25 gives row
				// 6, slot 1.
				int row = unchecked(textBoxBeadIndex >> 2);
				int slot = textBoxBeadIndex & 3;
				int beadIndex = 0;
				bool notFound = true;
				int lastBead = 164;
				// An exact name match stops the search. Otherwise the last bead whose name starts
				// with the typed text wins.
				for (int i = 0; i <= lastBead; i = checked(i + 1))
				{
					if (cmbBoxFloatBeadInput.Text == Beads[i].Name)
					{
						beadIndex = i;
						notFound = false;
						break;
					}
					if (cmbBoxFloatBeadInput.Text.Length <= Beads[i].Name.Length && cmbBoxFloatBeadInput.Text == Beads[i].Name.Substring(0, cmbBoxFloatBeadInput.Text.Length))
					{
						beadIndex = i;
						notFound = false;
					}
				}
				if (notFound)
				{
					cmbBoxFloatBeadInput.Visible = false;
					return;
				}
				// Index 0 skips the slot-cost check.
				if (beadIndex > 0)
				{
					int usedSlots = 0;
					int lastSlot = 2;
					for (int i = 0; i <= lastSlot; i = checked(i + 1))
					{
						if (i != slot)
						{
							if (textBeadName[row, i].Text.Length > 3)
							{
								// The second-to-last character of a longer name is read as that
								// bead's slot cost.
								usedSlots = checked(usedSlots + Convert.ToInt16(textBeadName[row, i].Text.Substring(textBeadName[row, i].Text.Length - 2, 1)));
							}
							else if (textBeadName[row, i].Text == "－")
							{
								usedSlots = checked(usedSlots + 1);
							}
						}
					}
					// For example, 2 used plus a cost-2 bead is 4, so the bead is rejected and the
					// stored values are left unchanged.
					if (checked(usedSlots + Convert.ToInt16(Beads[beadIndex].Name.Substring(Beads[beadIndex].Name.Length - 2, 1))) > 3)
					{
						textBeadName[row, slot].Focus();
						cmbBoxFloatBeadInput.Visible = false;
						return;
					}
				}
				// Rows 0–5 write to HuntersArmsSet and any later row writes to SymbolSet.
				if (row < 6)
				{
					switch (slot)
					{
						case 0:
							HuntersArmsSet[hunter, row].Bead01Value = beadIndex;
							break;
						case 1:
							HuntersArmsSet[hunter, row].Bead02Value = beadIndex;
							break;
						case 2:
							HuntersArmsSet[hunter, row].Bead03Value = beadIndex;
							break;
					}
				}
				else
				{
					switch (slot)
					{
						case 0:
							SymbolSet[hunter].Bead01Value = beadIndex;
							break;
						case 1:
							SymbolSet[hunter].Bead02Value = beadIndex;
							break;
						case 2:
							SymbolSet[hunter].Bead03Value = beadIndex;
							break;
					}
				}
				textBeadName[row, slot].Text = Beads[beadIndex].Name;
				textBeadName[row, slot].Focus();
				cmbBoxFloatBeadInput.Visible = false;
			}
		}
	}
}
