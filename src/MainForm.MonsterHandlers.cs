/*
 * Event handlers that keep the boss and small-monster editors in step with their backing arrays
 * and with the rows of two list views. For bosses, the serial spinner picks a row. Its zero-based
 * value splits into a pair index and an order bit, which address the strBoss grid for the first
 * ten rows and the flat randomBoss array after that. Each boss editor writes one field and
 * refreshes one list column. Small-monster entries in strDogfish are addressed by a round from
 * radio buttons, a point from a combo box and a slot from 0 to 9: clicking a row loads a floating
 * edit panel, each editor writes its field and column, and closing the panel blanks the row again
 * if the slot is still empty. Most handlers do nothing unless EditToolState starts with "Open", so
 * control changes made in any other state leave the arrays untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;

namespace MHP3TaskEdit
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Writes the volume spinner into the boss entry chosen by BossSnNumUD and mirrors it in
        /// list column 7. The boss handlers that follow use the same addressing and differ only in
        /// the field and the column they touch.
        /// </summary>
        private void BossVolumnNumUD_ValueChanged(object sender, EventArgs e)
        {

            // Skip unless the editor state begins with "Open"; otherwise any change made to this
            // control in code would be written straight back into the boss data.
            if (EditToolState.Substring(0, 4) != "Open") return;
            // The one-based serial becomes a zero-based row, split into a pair index (row / 2) and
            // an order bit (row % 2). Example: serial 8 gives row 7, iSn 3, BossOrder 1; serial 12
            // gives row 11, iSn 5, BossOrder 1. Convert.ToInt16 rounds the decimal and throws on
            // values outside the Int16 range.
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1, BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);

            // Pairs 0 to 4 (rows 0 to 9) live in the two-dimensional strBoss grid. Later pairs
            // live in the flat randomBoss array, where (iSn - 5) * 2 + BossOrder rebases the row,
            // so row 11 maps to randomBoss[1].
            if (iSn < 5)
            {
                strBoss[iSn, BossOrder].volume = Convert.ToInt16(BossVolumnNumUD.Value);
                // iSn * 2 + BossOrder is the zero-based row again, so the list item is the one
                // whose entry was just written; the column shows the stored short, not the raw
                // decimal from the spinner.
                BossListView.Items[iSn * 2 + BossOrder].SubItems[7].Text = Convert.ToString(strBoss[iSn, BossOrder].volume);
            }
            else
            {
                randomBoss[(iSn - 5) * 2 + BossOrder].volume = Convert.ToInt16(BossVolumnNumUD.Value);
                BossListView.Items[iSn * 2 + BossOrder].SubItems[7].Text = Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].volume);
            }
        }

        /// <summary>
        /// Same addressing as the volume handler, but stores volumeChange and refreshes list column
        /// 8.
        /// </summary>
        private void BossJumpNumUDn_ValueChanged(object sender, EventArgs e)
        {

            if (EditToolState.Substring(0, 4) != "Open") return;
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1, BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);

            if (iSn < 5)
            {
                strBoss[iSn, BossOrder].volumeChange = Convert.ToInt16(BossJumpNumUDn.Value);
                BossListView.Items[iSn * 2 + BossOrder].SubItems[8].Text = Convert.ToString(strBoss[iSn, BossOrder].volumeChange);
            }
            else
            {
                randomBoss[(iSn - 5) * 2 + BossOrder].volumeChange = Convert.ToInt16(BossJumpNumUDn.Value);
                BossListView.Items[iSn * 2 + BossOrder].SubItems[8].Text = Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].volumeChange);
            }
        }

        /// <summary>
        /// Stores the combo's selected index as the boss point but shows the combo's text in column
        /// 9, so the list shows the label while the data keeps the index; with no selection the
        /// stored index is -1.
        /// </summary>
        private void BPointCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1, BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);

            if (iSn < 5)
            {
                strBoss[iSn, BossOrder].point = BPointCmbBox.SelectedIndex;
                BossListView.Items[iSn * 2 + BossOrder].SubItems[9].Text = BPointCmbBox.Text;
            }
            else
            {
                randomBoss[(iSn - 5) * 2 + BossOrder].point = BPointCmbBox.SelectedIndex;
                BossListView.Items[iSn * 2 + BossOrder].SubItems[9].Text = BPointCmbBox.Text;
            }
        }

        /// <summary>
        /// Stores X and shows it in column 10. X, Z and Y use Convert.ToInt32, so a fractional
        /// spinner value is rounded to the nearest integer with ties to even, not truncated.
        /// </summary>
        private void BossXNumUD_ValueChanged(object sender, EventArgs e)
        {

            if (EditToolState.Substring(0, 4) != "Open") return;
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1, BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);

            if (iSn < 5)
            {
                strBoss[iSn, BossOrder].X = Convert.ToInt32(BossXNumUD.Value);
                BossListView.Items[iSn * 2 + BossOrder].SubItems[10].Text = Convert.ToString(strBoss[iSn, BossOrder].X);
            }
            else
            {
                randomBoss[(iSn - 5) * 2 + BossOrder].X = Convert.ToInt32(BossXNumUD.Value);
                BossListView.Items[iSn * 2 + BossOrder].SubItems[10].Text = Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].X);
            }
        }

        /// <summary>
        /// Stores Z in column 11; the list columns run X, Z, Y, not X, Y, Z.
        /// </summary>
        private void BossZNumUD_ValueChanged(object sender, EventArgs e)
        {

            if (EditToolState.Substring(0, 4) != "Open") return;
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1, BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);

            if (iSn < 5)
            {
                strBoss[iSn, BossOrder].Z = Convert.ToInt32(BossZNumUD.Value);
                BossListView.Items[iSn * 2 + BossOrder].SubItems[11].Text = Convert.ToString(strBoss[iSn, BossOrder].Z);
            }
            else
            {
                randomBoss[(iSn - 5) * 2 + BossOrder].Z = Convert.ToInt32(BossZNumUD.Value);
                BossListView.Items[iSn * 2 + BossOrder].SubItems[11].Text = Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].Z);
            }
        }

        /// <summary>
        /// Stores Y in column 12, the last boss coordinate column.
        /// </summary>
        private void BossYNumUD_ValueChanged(object sender, EventArgs e)
        {

            if (EditToolState.Substring(0, 4) != "Open") return;
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1, BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);

            if (iSn < 5)
            {
                strBoss[iSn, BossOrder].Y = Convert.ToInt32(BossYNumUD.Value);
                BossListView.Items[iSn * 2 + BossOrder].SubItems[12].Text = Convert.ToString(strBoss[iSn, BossOrder].Y);
            }
            else
            {
                randomBoss[(iSn - 5) * 2 + BossOrder].Y = Convert.ToInt32(BossYNumUD.Value); ;
                BossListView.Items[iSn * 2 + BossOrder].SubItems[12].Text = Convert.ToString(randomBoss[(iSn - 5) * 2 + BossOrder].Y);
            }
        }

        /// <summary>
        /// Stores the facing value in the data only; unlike the other boss editors it refreshes no
        /// list column, so the boss list never shows this field.
        /// </summary>
        private void BossToFaceNumUD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;
            int iSn = Convert.ToInt16(BossSnNumUD.Value - 1) >> 1, BossOrder = Convert.ToInt16((BossSnNumUD.Value - 1) % 2);

            if (iSn < 5)
                strBoss[iSn, BossOrder].toFace = Convert.ToInt32(BossToFaceNumUD.Value);
            else
                randomBoss[(iSn - 5) * 2 + BossOrder].toFace = Convert.ToInt32(BossToFaceNumUD.Value);
        }

        /// <summary>
        /// Shared by the three random-system radio buttons. The checked button sets
        /// EnvironmentCmbBox2 to index 0, 1 or 2 and enables a growing set of controls: button 1
        /// disables all of them, button 2 enables only the three appearance probabilities, and
        /// button 3 enables everything, including the hex text box and its fill button. There is no
        /// EditToolState check here.
        /// </summary>
        private void BossRandomSysRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (BossRandomSysRadioBtn1.Checked == true)
            {
                EnvironmentCmbBox2.SelectedIndex = 0;
                WarningUnionNumUpD.Enabled = false;
                WarningRemuntNumUpD.Enabled = false;
                AppearanceProbabilityNumUpD1.Enabled = false;
                AppearanceProbabilityNumUpD2.Enabled = false;
                AppearanceProbabilityNumUpD3.Enabled = false;
                BossRandomUnknowValueTextBox.Enabled = false;
                BossRandomButton.Enabled = false;
            }
            // The three checks are independent ifs; if none of the buttons is checked, no control
            // changes.
            if (BossRandomSysRadioBtn2.Checked == true)
            {
                EnvironmentCmbBox2.SelectedIndex = 1;
                WarningUnionNumUpD.Enabled = false;
                WarningRemuntNumUpD.Enabled = false;
                AppearanceProbabilityNumUpD1.Enabled = true;
                AppearanceProbabilityNumUpD2.Enabled = true;
                AppearanceProbabilityNumUpD3.Enabled = true;
                BossRandomUnknowValueTextBox.Enabled = false;
                BossRandomButton.Enabled = false;
            }
            if (BossRandomSysRadioBtn3.Checked == true)
            {
                EnvironmentCmbBox2.SelectedIndex = 2;
                WarningUnionNumUpD.Enabled = true;
                WarningRemuntNumUpD.Enabled = true;
                AppearanceProbabilityNumUpD1.Enabled = true;
                AppearanceProbabilityNumUpD2.Enabled = true;
                AppearanceProbabilityNumUpD3.Enabled = true;
                BossRandomUnknowValueTextBox.Enabled = true;
                BossRandomButton.Enabled = true;
            }
        }

        /// <summary>
        /// Passes only hex digits in either case and backspace (character code 8); every other key
        /// is marked handled and never reaches the text box. The &amp; and | operators evaluate
        /// every comparison, but they give the same truth value as &amp;&amp; and ||. Only typed
        /// keys go through this filter; text assigned in code, as by BossRandomButton, skips it.
        /// </summary>
        private void BossRandomUnknowValueTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((((e.KeyChar >= 'a') & (e.KeyChar <= 'f')) | ((e.KeyChar >= 'A') & (e.KeyChar <= 'F')) | ((e.KeyChar >= '0') & (e.KeyChar <= '9')) | (e.KeyChar == Convert.ToChar(8)))) e.Handled = false;
            else e.Handled = true;
        }

        private void BossRandomButton_Click(object sender, EventArgs e)
        {
            // Eight F digits, a value the key filter would also accept.
            BossRandomUnknowValueTextBox.Text = "FFFFFFFF";
        }

        /// <summary>
        /// Opens the floating editor for the clicked row. The round comes from the round radio
        /// buttons, the point from DfPointCmbBox and the slot from the focused item's position in
        /// the list; together they index strDogfish[round, point, slot].
        /// </summary>
        private void DogfishListView_Click(object sender, EventArgs e)
        {
            int iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex,
                iSn = DogfishListView.Items.IndexOf(DogfishListView.FocusedItem);

            // RoundRdButton1 is never tested: round 0 is used whenever buttons 2 and 3 are both
            // unchecked.
            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            // If the serial spinner's value changes, DfSnNumUpD_ValueChanged runs and loads the
            // same slot; the direct loads below also cover the case where the value was already
            // equal and no event fires. A NumericUpDown throws if a stored field lies outside its
            // Minimum to Maximum range.
            DfSnNumUpD.Value = iSn + 1;
            // nameValue indexes strMonsterNames directly, so it must be a valid index into that
            // array.
            DfNameCmbBox.Text = strMonsterNames[strDogfish[iRound, iPoint, iSn].nameValue];
            DfTypeNumUpD.Value = strDogfish[iRound, iPoint, iSn].volume;
            DfRoundTypeCmbBox.SelectedIndex = strDogfish[iRound, iPoint, iSn].runningAppearance;
            DfNumNumUpD.Value = strDogfish[iRound, iPoint, iSn].number;
            Df_XNumUD.Value = Convert.ToInt32(strDogfish[iRound, iPoint, iSn].X);
            Df_ZNumUD.Value = Convert.ToInt32(strDogfish[iRound, iPoint, iSn].Z);
            Df_YNumUD.Value = Convert.ToInt32(strDogfish[iRound, iPoint, iSn].Y);
            DftoFaceNumUpD.Value = Convert.ToInt32(strDogfish[iRound, iPoint, iSn].toFace);

            // An empty slot (nameValue 0) normally has a blank row. While it is being edited, the
            // row is filled in so its values are visible, and DogfishSubItemClear blanks it again
            // when the panel closes if the slot is still empty.
            if (strDogfish[iRound, iPoint, iSn].nameValue == 0)
            {
                DogfishListView.Items[iSn].SubItems[1].Text = strMonsterNames[strDogfish[iRound, iPoint, iSn].nameValue];
                DogfishListView.Items[iSn].SubItems[2].Text = Convert.ToString(strDogfish[iRound, iPoint, iSn].volume);
                // Indices 0, 1 and 2 map to the three short labels; any other value leaves column
                // 3 unchanged.
                switch (strDogfish[iRound, iPoint, iSn].runningAppearance)
                {
                    case 0: DogfishListView.Items[iSn].SubItems[3].Text = "连"; break;
                    case 1: DogfishListView.Items[iSn].SubItems[3].Text = "换"; break;
                    case 2: DogfishListView.Items[iSn].SubItems[3].Text = "隐"; break;
                }
                DogfishListView.Items[iSn].SubItems[4].Text = Convert.ToString(strDogfish[iRound, iPoint, iSn].number);
                DogfishListView.Items[iSn].SubItems[5].Text = Convert.ToString(strDogfish[iRound, iPoint, iSn].X);
                DogfishListView.Items[iSn].SubItems[6].Text = Convert.ToString(strDogfish[iRound, iPoint, iSn].Z);
                DogfishListView.Items[iSn].SubItems[7].Text = Convert.ToString(strDogfish[iRound, iPoint, iSn].Y);
                DogfishListView.Items[iSn].SubItems[8].Text = Convert.ToString(strDogfish[iRound, iPoint, iSn].toFace);
            }

            //如果元素下标小于四，DogfishPanel显示在上方；反之，显示在下方
            if (iSn < 4)
            {
                // Worked positions: slot 2 puts the panel at y = 223 + 2 * 13 = 249, and slot 6 at
                // y = 143 + 2 * 13 = 169; x stays at 134. Each row step moves the panel 13 pixels.
                DogfishPanel.Location = new Point(134, 223 + iSn * 13);
            }
            else
            {
                DogfishPanel.Location = new Point(134, 143 + (iSn - 4) * 13);
            }

            DogfishPanel.Visible = true;
            // With focus inside the panel, moving focus anywhere else raises DogfishPanel_Leave,
            // which hides the panel and blanks an empty row.
            DfNameCmbBox.Focus();
        }

        /// <summary>
        /// Focus leaving the panel, a click on the tab page and the close button all end editing
        /// the same way: hide the panel, then blank the row if its slot is empty.
        /// </summary>
        private void DogfishPanel_Leave(object sender, EventArgs e)
        {
            DogfishPanel.Visible = false;

            // DogfishSubItemClear reads the slot from the serial spinner, which the row click set
            // to the clicked row.
            DogfishSubItemClear();
        }

        private void DogfishTabPage_Click(object sender, EventArgs e)
        {
            DogfishPanel.Visible = false;

            DogfishSubItemClear();
        }

        private void DogfishPanelCloseBtn_Click(object sender, EventArgs e)
        {
            // Same closing steps as the panel's Leave handler.
            DogfishPanel.Visible = false;

            DogfishSubItemClear();
        }

        /// <summary>
        /// Blanks columns 1 to 8 of the current slot's row when that slot is empty, undoing the
        /// temporary fill from the row click. Round, point and slot are read from the controls at
        /// call time, so this clears whatever slot the serial spinner shows now.
        /// </summary>
        private void DogfishSubItemClear()
        {
            // The slot index is computed before the state check, so the conversion runs even when
            // the method then returns early.
            int iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex,
                iSn = Convert.ToInt16(DfSnNumUpD.Value - 1);

            if (EditToolState.Substring(0, 4) != "Open") return;

            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            // Rows of named slots keep their text; only empty slots are blanked.
            if (strDogfish[iRound, iPoint, iSn].nameValue == 0)
            {
                DogfishListView.Items[iSn].SubItems[1].Text = "";
                DogfishListView.Items[iSn].SubItems[2].Text = "";
                DogfishListView.Items[iSn].SubItems[3].Text = "";
                DogfishListView.Items[iSn].SubItems[4].Text = "";
                DogfishListView.Items[iSn].SubItems[5].Text = "";
                DogfishListView.Items[iSn].SubItems[6].Text = "";
                DogfishListView.Items[iSn].SubItems[7].Text = "";
                DogfishListView.Items[iSn].SubItems[8].Text = "";
            }
        }

        /// <summary>
        /// Loads every field of the newly chosen slot into the panel editors without touching the
        /// list. Each assignment may raise that editor's change handler, but each of those handlers
        /// writes only its own field, so loading one field never overwrites another field with a
        /// stale editor value.
        /// </summary>
        private void DfSnNumUpD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex,
                iSn = Convert.ToInt16(DfSnNumUpD.Value - 1);

            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            DfNameCmbBox.Text = strMonsterNames[strDogfish[iRound, iPoint, iSn].nameValue];
            DfTypeNumUpD.Value = strDogfish[iRound, iPoint, iSn].volume;
            DfRoundTypeCmbBox.SelectedIndex = strDogfish[iRound, iPoint, iSn].runningAppearance;
            DfNumNumUpD.Value = strDogfish[iRound, iPoint, iSn].number;
            Df_XNumUD.Value = Convert.ToInt32(strDogfish[iRound, iPoint, iSn].X);
            Df_ZNumUD.Value = Convert.ToInt32(strDogfish[iRound, iPoint, iSn].Z);
            Df_YNumUD.Value = Convert.ToInt32(strDogfish[iRound, iPoint, iSn].Y);
            DftoFaceNumUpD.Value = Convert.ToInt32(strDogfish[iRound, iPoint, iSn].toFace);
        }

        /// <summary>
        /// Repaints all ten rows for the newly selected point in the current round. Named slots
        /// show their fields and empty slots (nameValue 0) show blanks; the panel editors are not
        /// reloaded here.
        /// </summary>
        private void DfPointCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int i, iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex;

            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            // BeginUpdate and EndUpdate suspend redrawing, so the ten rows repaint once instead of
            // after every cell change; EndUpdate must run for the list to draw again.
            DogfishListView.BeginUpdate();
            // Needs at least ten list items and at least ten slots per point in strDogfish, or the
            // indexing throws.
            for (i = 0; i < 10; i++)
            {
                if (strDogfish[iRound, iPoint, i].nameValue != 0)
                {
                    DogfishListView.Items[i].SubItems[1].Text = strMonsterNames[strDogfish[iRound, iPoint, i].nameValue];
                    DogfishListView.Items[i].SubItems[2].Text = Convert.ToString(strDogfish[iRound, iPoint, i].volume);
                    switch (strDogfish[iRound, iPoint, i].runningAppearance)
                    {
                        case 0: DogfishListView.Items[i].SubItems[3].Text = "连"; break;
                        case 1: DogfishListView.Items[i].SubItems[3].Text = "换"; break;
                        case 2: DogfishListView.Items[i].SubItems[3].Text = "隐"; break;
                    }
                    DogfishListView.Items[i].SubItems[4].Text = Convert.ToString(strDogfish[iRound, iPoint, i].number);
                    DogfishListView.Items[i].SubItems[5].Text = Convert.ToString(strDogfish[iRound, iPoint, i].X);
                    DogfishListView.Items[i].SubItems[6].Text = Convert.ToString(strDogfish[iRound, iPoint, i].Z);
                    DogfishListView.Items[i].SubItems[7].Text = Convert.ToString(strDogfish[iRound, iPoint, i].Y);
                    DogfishListView.Items[i].SubItems[8].Text = Convert.ToString(strDogfish[iRound, iPoint, i].toFace);
                }
                else
                {
                    DogfishListView.Items[i].SubItems[1].Text = "";
                    DogfishListView.Items[i].SubItems[2].Text = "";
                    DogfishListView.Items[i].SubItems[3].Text = "";
                    DogfishListView.Items[i].SubItems[4].Text = "";
                    DogfishListView.Items[i].SubItems[5].Text = "";
                    DogfishListView.Items[i].SubItems[6].Text = "";
                    DogfishListView.Items[i].SubItems[7].Text = "";
                    DogfishListView.Items[i].SubItems[8].Text = "";
                }
            }
            DogfishListView.EndUpdate();

        }

        /// <summary>
        /// Maps the combo text back to a name index by exact, case-sensitive comparison with
        /// strMonsterNames. The first match wins, so a duplicate name resolves to its lowest index.
        /// If nothing matches, nameValue keeps its old value and column 1 shows that old name
        /// again.
        /// </summary>
        private void DfNameCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int i, iSn, iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex;

            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            iSn = Convert.ToInt16(DfSnNumUpD.Value - 1);
            // Slots outside 0 to 9 (spinner values below 1 or above 10) are ignored, so neither
            // the array nor the list is indexed with them.
            if ((iSn >= 10) || (iSn < 0)) return;

            for (i = 0; i < strMonsterNames.Length; i++)
            {
                if (DfNameCmbBox.Text == strMonsterNames[i])
                {
                    strDogfish[iRound, iPoint, iSn].nameValue = i;
                    break;
                }
            }

            DogfishListView.Items[iSn].SubItems[1].Text = strMonsterNames[strDogfish[iRound, iPoint, iSn].nameValue];
        }

        /// <summary>
        /// Repeats the same lookup when focus leaves the combo, so the name is resolved from
        /// whatever text the box holds at that moment, whether typed or selected.
        /// </summary>
        private void DfNameCmbBox_Leave(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int i, iSn, iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex;

            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            iSn = Convert.ToInt16(DfSnNumUpD.Value - 1);
            if ((iSn >= 10) || (iSn < 0)) return;

            for (i = 0; i < strMonsterNames.Length; i++)
            {
                if (DfNameCmbBox.Text == strMonsterNames[i])
                {
                    strDogfish[iRound, iPoint, iSn].nameValue = i;
                    break;
                }
            }

            DogfishListView.Items[iSn].SubItems[1].Text = strMonsterNames[strDogfish[iRound, iPoint, iSn].nameValue];
        }

        /// <summary>
        /// The field editors that follow share one pattern: read round, point and slot from the
        /// controls, reject slots outside 0 to 9, store one field and refresh its column. This one
        /// stores volume as an Int16 in column 2.
        /// </summary>
        private void DfTypeNumUpD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex,
                iSn = Convert.ToInt16(DfSnNumUpD.Value - 1);

            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            if ((iSn >= 10) || (iSn < 0)) return;

            strDogfish[iRound, iPoint, iSn].volume = Convert.ToInt16(DfTypeNumUpD.Value);
            DogfishListView.Items[iSn].SubItems[2].Text = Convert.ToString(strDogfish[iRound, iPoint, iSn].volume);
        }

        private void DfRoundTypeCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex,
                iSn = Convert.ToInt16(DfSnNumUpD.Value - 1);

            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            if ((iSn >= 10) || (iSn < 0)) return;
            // A -1 selection is stored as is but matches no case, so the label in column 3 keeps
            // its previous text.
            strDogfish[iRound, iPoint, iSn].runningAppearance = DfRoundTypeCmbBox.SelectedIndex;
            switch (strDogfish[iRound, iPoint, iSn].runningAppearance)
            {
                case 0: DogfishListView.Items[iSn].SubItems[3].Text = "连"; break;
                case 1: DogfishListView.Items[iSn].SubItems[3].Text = "换"; break;
                case 2: DogfishListView.Items[iSn].SubItems[3].Text = "隐"; break;
            }
        }

        /// <summary>
        /// Stores number in column 4, converted with the same Int16 rounding and range rules as
        /// volume.
        /// </summary>
        private void DfNumNumUpD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex,
                iSn = Convert.ToInt16(DfSnNumUpD.Value - 1);

            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            if ((iSn >= 10) || (iSn < 0)) return;

            strDogfish[iRound, iPoint, iSn].number = Convert.ToInt16(DfNumNumUpD.Value);
            DogfishListView.Items[iSn].SubItems[4].Text = Convert.ToString(strDogfish[iRound, iPoint, iSn].number);
        }

        /// <summary>
        /// Coordinates are stored as Int32 and shown in columns 5 to 7 in the order X, Z, Y,
        /// matching the boss list's column order.
        /// </summary>
        private void Df_XNumUD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex,
                iSn = Convert.ToInt16(DfSnNumUpD.Value - 1);

            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            if ((iSn >= 10) || (iSn < 0)) return;

            strDogfish[iRound, iPoint, iSn].X = Convert.ToInt32(Df_XNumUD.Value);
            DogfishListView.Items[iSn].SubItems[5].Text = Convert.ToString(strDogfish[iRound, iPoint, iSn].X);
        }

        /// <summary>
        /// Stores Z in column 6.
        /// </summary>
        private void Df_ZNumUD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex,
                iSn = Convert.ToInt16(DfSnNumUpD.Value - 1);

            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            if ((iSn >= 10) || (iSn < 0)) return;

            strDogfish[iRound, iPoint, iSn].Z = Convert.ToInt32(Df_ZNumUD.Value);
            DogfishListView.Items[iSn].SubItems[6].Text = Convert.ToString(strDogfish[iRound, iPoint, iSn].Z);
        }

        /// <summary>
        /// Stores Y in column 7.
        /// </summary>
        private void Df_YNumUD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex,
                iSn = Convert.ToInt16(DfSnNumUpD.Value - 1);

            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            if ((iSn >= 10) || (iSn < 0)) return;

            strDogfish[iRound, iPoint, iSn].Y = Convert.ToInt32(Df_YNumUD.Value);
            DogfishListView.Items[iSn].SubItems[7].Text = Convert.ToString(strDogfish[iRound, iPoint, iSn].Y);
        }

        /// <summary>
        /// Stores the facing value and, unlike the boss facing editor, also shows it, in column 8.
        /// </summary>
        private void DftoFaceNumUpD_ValueChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int iRound = 0,
                iPoint = DfPointCmbBox.SelectedIndex,
                iSn = Convert.ToInt16(DfSnNumUpD.Value - 1);

            if (RoundRdButton2.Checked == true)
                iRound = 1;
            else if (RoundRdButton3.Checked == true)
                iRound = 2;

            if ((iSn >= 10) || (iSn < 0)) return;

            strDogfish[iRound, iPoint, iSn].toFace = Convert.ToInt32(DftoFaceNumUpD.Value);
            DogfishListView.Items[iSn].SubItems[8].Text = Convert.ToString(strDogfish[iRound, iPoint, iSn].toFace);
        }

        /// <summary>
        /// Repaints the ten rows for round 0 at the current point, with the same rendering as the
        /// point handler but the round fixed. CheckedChanged fires both when the button becomes
        /// checked and when it becomes unchecked, and this handler repaints round 0 in either case.
        /// </summary>
        private void RoundRdButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int iPoint = DfPointCmbBox.SelectedIndex,
            i,
            iRound = 0;

            DogfishListView.BeginUpdate();
            for (i = 0; i < 10; i++)
            {
                if (strDogfish[iRound, iPoint, i].nameValue != 0)
                {
                    DogfishListView.Items[i].SubItems[1].Text = strMonsterNames[strDogfish[iRound, iPoint, i].nameValue];
                    DogfishListView.Items[i].SubItems[2].Text = Convert.ToString(strDogfish[iRound, iPoint, i].volume);
                    switch (strDogfish[iRound, iPoint, i].runningAppearance)
                    {
                        case 0: DogfishListView.Items[i].SubItems[3].Text = "连"; break;
                        case 1: DogfishListView.Items[i].SubItems[3].Text = "换"; break;
                        case 2: DogfishListView.Items[i].SubItems[3].Text = "隐"; break;
                    }
                    DogfishListView.Items[i].SubItems[4].Text = Convert.ToString(strDogfish[iRound, iPoint, i].number);
                    DogfishListView.Items[i].SubItems[5].Text = Convert.ToString(strDogfish[iRound, iPoint, i].X);
                    DogfishListView.Items[i].SubItems[6].Text = Convert.ToString(strDogfish[iRound, iPoint, i].Z);
                    DogfishListView.Items[i].SubItems[7].Text = Convert.ToString(strDogfish[iRound, iPoint, i].Y);
                    DogfishListView.Items[i].SubItems[8].Text = Convert.ToString(strDogfish[iRound, iPoint, i].toFace);
                }
                else
                {
                    DogfishListView.Items[i].SubItems[1].Text = "";
                    DogfishListView.Items[i].SubItems[2].Text = "";
                    DogfishListView.Items[i].SubItems[3].Text = "";
                    DogfishListView.Items[i].SubItems[4].Text = "";
                    DogfishListView.Items[i].SubItems[5].Text = "";
                    DogfishListView.Items[i].SubItems[6].Text = "";
                    DogfishListView.Items[i].SubItems[7].Text = "";
                    DogfishListView.Items[i].SubItems[8].Text = "";
                }
            }
            DogfishListView.EndUpdate();

        }

        /// <summary>
        /// Same repaint with the round fixed at 1, also run on both checking and unchecking.
        /// </summary>
        private void RoundRdButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (EditToolState.Substring(0, 4) != "Open") return;

            int iRound = 1,
                iPoint = DfPointCmbBox.SelectedIndex,
                i = 0;

            // The ten-row bound has the same preconditions as in the point handler.
            DogfishListView.BeginUpdate();
            for (i = 0; i < 10; i++)
            {
                if (strDogfish[iRound, iPoint, i].nameValue != 0)
                {
                    DogfishListView.Items[i].SubItems[1].Text = strMonsterNames[strDogfish[iRound, iPoint, i].nameValue];
                    DogfishListView.Items[i].SubItems[2].Text = Convert.ToString(strDogfish[iRound, iPoint, i].volume);
                    switch (strDogfish[iRound, iPoint, i].runningAppearance)
                    {
                        case 0: DogfishListView.Items[i].SubItems[3].Text = "连"; break;
                        case 1: DogfishListView.Items[i].SubItems[3].Text = "换"; break;
                        case 2: DogfishListView.Items[i].SubItems[3].Text = "隐"; break;
                    }
                    DogfishListView.Items[i].SubItems[4].Text = Convert.ToString(strDogfish[iRound, iPoint, i].number);
                    DogfishListView.Items[i].SubItems[5].Text = Convert.ToString(strDogfish[iRound, iPoint, i].X);
                    DogfishListView.Items[i].SubItems[6].Text = Convert.ToString(strDogfish[iRound, iPoint, i].Z);
                    DogfishListView.Items[i].SubItems[7].Text = Convert.ToString(strDogfish[iRound, iPoint, i].Y);
                    DogfishListView.Items[i].SubItems[8].Text = Convert.ToString(strDogfish[iRound, iPoint, i].toFace);
                }
                else
                {
                    DogfishListView.Items[i].SubItems[1].Text = "";
                    DogfishListView.Items[i].SubItems[2].Text = "";
                    DogfishListView.Items[i].SubItems[3].Text = "";
                    DogfishListView.Items[i].SubItems[4].Text = "";
                    DogfishListView.Items[i].SubItems[5].Text = "";
                    DogfishListView.Items[i].SubItems[6].Text = "";
                    DogfishListView.Items[i].SubItems[7].Text = "";
                    DogfishListView.Items[i].SubItems[8].Text = "";
                }
            }
            DogfishListView.EndUpdate();
        }
    }
}
