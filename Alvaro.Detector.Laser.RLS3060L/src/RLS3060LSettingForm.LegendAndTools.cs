/*
 * Handles the settings form's toolbar, legend and mode controls. It shows or hides the advanced
 * settings table, maps function keys to ribbon buttons, steps the zoom track bar, and turns clicks
 * on the colour legend into a highlighted panel plus a masking flag kept in _maskingFlag. Radio
 * buttons write enable or disable states into string properties as numeric text. The
 * detection-area mode buttons set _detectionAreaMode, and the erase modes also clear pending cut
 * points in _map. Changing the area pattern recolours the mask labels, forces select mode and, for
 * four-area patterns, may roll the combo box back to its previous index. The ribbon is rebuilt in
 * compact or full layout from MenuIconSize.
 */
#region Using directives

using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS3060.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Alvaro.Detector.Laser.RLS3060
{
    public partial class RLS3060LSettingForm : Form
    {
        /// <summary>
        /// Toggles the advanced settings table, reading the current state from tblAdvanced.Visible
        /// rather than from a separate flag. The label text and the panel background image are
        /// switched in the same branch, so the three controls stay in step.
        /// </summary>
        private void label11_Click(object sender, EventArgs e)
        {
            if (tblAdvanced.Visible)
            {
                tblAdvanced.Visible = false;
                lblAdvancedSettings.Text = RLS3060LSettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
                pnlAdvancedSettings.BackgroundImage = Resources.ic_hide_advanced_settings;
            }
            else
            {
                tblAdvanced.Visible = true;
                lblAdvancedSettings.Text = RLS3060LSettingFormCustomRes.LBL_HIDE_ADVANCED_SETTINGS;
                pnlAdvancedSettings.BackgroundImage = Resources.ic_show_advanced_settings;
            }
            // Invalidate only queues a repaint of the form, so the area uncovered or taken by the
            // table is redrawn on the next paint cycle rather than at once.
            Invalidate();
        }

        /// <summary>
        /// Handle shortcuts
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RLS2020SSettingForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut calls PerformClick so that the button's own Click handler does the
            // work. A Button's PerformClick does nothing when the button cannot be selected, for
            // example when it is disabled or hidden. Setting e.Handled stops the key from being
            // processed further; keys without a case are left untouched.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Close raises FormClosing. Where the closing handler in this file is
                    // attached, an unsaved form still asks for confirmation and may stay open.
                    Close();
                    e.Handled = true;
                    break;
                case Keys.F1:
                    btnPrevious.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.F2:
                    btnNext.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.F9:
                    btnZoomOut.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.F10:
                    btnZoomIn.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.F11:
                    btnHome.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.F12:
                    btnHelp.PerformClick();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Proccessing when button ZoomOut Change is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            try
            {
                // TrackBar.Value throws ArgumentOutOfRangeException when set outside
                // Minimum..Maximum, and the empty catch absorbs it. At the lower bound the click
                // changes nothing and the Invalidate below is skipped. Example: with Minimum 1 and
                // Value 1, Value-- tries 0, throws, and the view is not repainted.
                trbZoom.Value--;
                lblView.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Proccessing when button ZoomIn Change is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same bound handling as zoom out. At Maximum the increment throws, the
                // catch absorbs it, and neither the value nor the view changes.
                trbZoom.Value++;
                lblView.Invalidate();
            }
            catch { }
        }


        /// <summary>
        /// Proccessing when panel script Change is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblColor1_Click(object sender, EventArgs e)
        {
            // Legend panel 1 only reacts on the mask tab when both allocate mode and select mode
            // are checked; in any other state neither the highlight nor _maskingFlag changes.
            // Otherwise it paints panel 1 red and clears panels 2 to 8 to transparent, so exactly
            // one panel shows as selected, then stores the flag.
            var tabIndex = tabControl.SelectedIndex;
            switch (tabIndex)
            {
                case (int) EM_MASKING_MODE.TAB_MASK:
                    if (rdbMask1ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = Color.Red;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Transparent;
                            pnlColor5.BackColor = Color.Transparent;
                            pnlColor6.BackColor = Color.Transparent;
                            pnlColor7.BackColor = Color.Transparent;
                            pnlColor8.BackColor = Color.Transparent;
                            // Unlike panels 2 to 8, which store a single HIDE flag for their own
                            // mask, panel 1 stores the bitwise union of the HIDE flags for masks 1
                            // through 4.
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK1_HIDE |
                                           MASKINGSETTING_CELLFLAGS.MASK2_HIDE |
                                           MASKINGSETTING_CELLFLAGS.MASK3_HIDE |
                                           MASKINGSETTING_CELLFLAGS.MASK4_HIDE;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        ///  Proccessing when panel script 2 Change is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblColor2_Click(object sender, EventArgs e)
        {
            // Uses the same gating and highlighting as panel 1, but the flag is MASK2_HIDE alone.
            // It replaces whatever flag was held before rather than adding to it.
            var tabIndex = tabControl.SelectedIndex;
            switch (tabIndex)
            {
                case (int) EM_MASKING_MODE.TAB_MASK:
                    if (rdbMask1ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Red;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Transparent;
                            pnlColor5.BackColor = Color.Transparent;
                            pnlColor6.BackColor = Color.Transparent;
                            pnlColor7.BackColor = Color.Transparent;
                            pnlColor8.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK2_HIDE;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Proccessing when panel script 3 Change is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblColor3_Click(object sender, EventArgs e)
        {
            // Selects legend panel 3 under the same tab and mode conditions and stores MASK3_HIDE
            // alone.
            var tabIndex = tabControl.SelectedIndex;
            switch (tabIndex)
            {
                case (int) EM_MASKING_MODE.TAB_MASK:
                    if (rdbMask1ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Red;
                            pnlColor4.BackColor = Color.Transparent;
                            pnlColor5.BackColor = Color.Transparent;
                            pnlColor6.BackColor = Color.Transparent;
                            pnlColor7.BackColor = Color.Transparent;
                            pnlColor8.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK3_HIDE;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Proccessing when panel script 4 Change is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblColor4_Click(object sender, EventArgs e)
        {
            // Selects legend panel 4 under the same tab and mode conditions and stores MASK4_HIDE
            // alone.
            var tabIndex = tabControl.SelectedIndex;
            switch (tabIndex)
            {
                case (int) EM_MASKING_MODE.TAB_MASK:
                    if (rdbMask1ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Red;
                            pnlColor5.BackColor = Color.Transparent;
                            pnlColor6.BackColor = Color.Transparent;
                            pnlColor7.BackColor = Color.Transparent;
                            pnlColor8.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK4_HIDE;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Proccessing when [Write] the detection area settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbDetectionAreaWrite_Click(object sender, EventArgs e)
        {
            // Write mode only changes _detectionAreaMode. Unlike the erase modes below, it keeps
            // any cut points already held by _map.
            _detectionAreaMode = DetectionAreaMode.AREA_WRITE_POINT;
        }

        /// <summary>
        /// Proccessing when [Line Erase] the detection area settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbDetectionAreaErase_Click(object sender, EventArgs e)
        {
            // Entering line erase discards every detection cut point in _map, so points collected
            // in an earlier mode do not carry into the erase.
            _detectionAreaMode = DetectionAreaMode.AREA_ERASE_LINE;
            _map.DelAllDetectionCutPoint();    // Delete area cut points
        }

        /// <summary>
        /// Proccessing when [Square Erase] the detection area settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbDetectionAreaEraseSqS_Click(object sender, EventArgs e)
        {
            // The three square erase handlers (S, M, L) differ only in the mode value they store.
            // Each clears the cut points the same way as line erase.
            _detectionAreaMode = DetectionAreaMode.AREA_ERASE_SQ_S;
            _map.DelAllDetectionCutPoint();    // Delete area cut points
        }

        /// <summary>
        /// Proccessing when [Square Erase] the detection area settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbDetectionAreaEraseSqM_Click(object sender, EventArgs e)
        {
            _detectionAreaMode = DetectionAreaMode.AREA_ERASE_SQ_M;
            _map.DelAllDetectionCutPoint();    // Delete area cut points
        }

        /// <summary>
        /// Proccessing when [Square Erase] the detection area settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbDetectionAreaEraseSqL_Click(object sender, EventArgs e)
        {
            _detectionAreaMode = DetectionAreaMode.AREA_ERASE_SQ_L;
            _map.DelAllDetectionCutPoint();    // Delete area cut points
        }

        /// <summary>
        /// Check when close form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RLS2020SSettingForm_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            // A close after a save click (_saveClick true) goes ahead without a prompt. Otherwise
            // only the OK button lets the form close. Choosing Cancel or dismissing the box
            // returns DialogResult.Cancel, which sets e.Cancel and keeps the form open with its
            // edits.
            if (!_saveClick)
            {
                if (MessageBox.Show(RLS3060LSettingFormCustomRes.MESSAGE_CLOSING_FORM,
                        RLS3060LSettingFormCustomRes.MESSAGE_TITLE_CONFIRM,
                        MessageBoxButtons.OKCancel) != DialogResult.OK
                )
                {
                    e.Cancel = true;
                }
            }
        }

        private void splitContainer1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    break;
                case Keys.Right:
                    break;
            }
        }

        private void rdbDetectionAreaWriteLine_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdbMask1Enable_CheckedChanged(object sender, EventArgs e)
        {
            // The five masking mode radio buttons follow rdbMask1Enable together: they are enabled
            // or disabled as a group, and their Checked states are left as they were.
            rdbMask1ModeMask.Enabled = rdbMask1Enable.Checked;
            rdbMask1ModeAllocate.Enabled = rdbMask1Enable.Checked;
            rdbMouseMode.Enabled = rdbMask1Enable.Checked;
            rdbSelectMode.Enabled = rdbMask1Enable.Checked;
            rdbDeleteMode.Enabled = rdbMask1Enable.Checked;
        }

        /// <summary>
        /// Rebuilds the ribbon from MenuIconSize. The value 1 gives the compact layout, with the
        /// minimized ribbon height, the 36 icon set and empty button text. Any other value gives
        /// the full-height ribbon with the larger icons and localized captions.
        /// </summary>
        private void changeMenuIcon()
        {
            switch (MenuIconSize)
            {
                case 1:
                    ctlRibbonMenu.Size = new Size(ctlRibbonMenu.Size.Width, (int) RibbonMinimize.Minimize);

                    // Setting MinimumSize and MaximumSize to the same width pins the button to
                    // exactly that width, while a height of 0 leaves the height unconstrained.
                    // Clearing Text leaves the icon as the button's only content.
                    btnDetectionSetting.MaximumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnDetectionSetting.MinimumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnDetectionSetting.Image = Resources.ic_Detection_mode_36;
                    btnDetectionSetting.Text = "";

                    btnDetectionAreaSetting.MaximumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnDetectionAreaSetting.MinimumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnDetectionAreaSetting.Image = Resources.ic_Detection_area_36;
                    btnDetectionAreaSetting.Text = "";

                    btnMaskingSetting.MaximumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnMaskingSetting.MinimumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnMaskingSetting.Image = Resources.ic_Masking_36;
                    btnMaskingSetting.Text = "";

                    btnExportSave.MaximumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnExportSave.MinimumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnExportSave.Image = Resources.ic_Save_36;
                    btnExportSave.Text = "";

                    btnZoomOut.MaximumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnZoomOut.MinimumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnZoomOut.Image = Resources.ic_Zoom_out_36;
                    btnZoomOut.Text = "";

                    btnZoomIn.MaximumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnZoomIn.MinimumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnZoomIn.Image = Resources.ic_Zoom_in_36;
                    btnZoomIn.Text = "";

                    btnHome.MaximumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnHome.MinimumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnHome.Image = Resources.ic_Home_36;
                    btnHome.Text = "";

                    btnHelp.MaximumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnHelp.MinimumSize = new Size((int) ButtonSizeMinimize.Width, 0);
                    btnHelp.Image = Resources.ic_Help_36;
                    btnHelp.Text = "";
                    break;
                default:
                    // The full layout mirrors the compact one button by button, swapping in the
                    // ButtonSize.WIDTH width, the larger images and the resource captions.
                    ctlRibbonMenu.Size = new Size(ctlRibbonMenu.Size.Width, (int) RibbonSize.SizeY);

                    btnDetectionSetting.MaximumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnDetectionSetting.MinimumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnDetectionSetting.Image = Resources.ic_Detection_mode;
                    btnDetectionSetting.Text = RLS3060LSettingFormCustomRes.MENUICON_TEXT_DETECTIONMODE;

                    btnDetectionAreaSetting.MaximumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnDetectionAreaSetting.MinimumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnDetectionAreaSetting.Image = Resources.ic_Detection_area;
                    btnDetectionAreaSetting.Text = RLS3060LSettingFormCustomRes.MENUICON_TEXT_DETECTIONAREA;

                    btnMaskingSetting.MaximumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnMaskingSetting.MinimumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnMaskingSetting.Image = Resources.ic_Masking;
                    btnMaskingSetting.Text = RLS3060LSettingFormCustomRes.MENUICON_TEXT_MASKING;

                    btnExportSave.MaximumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnExportSave.MinimumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnExportSave.Image = Resources.ic_Save;
                    btnExportSave.Text = RLS3060LSettingFormCustomRes.MENUICON_TEXT_SAVE;

                    btnZoomOut.MaximumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnZoomOut.MinimumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnZoomOut.Image = Resources.ic_Zoom_out;
                    btnZoomOut.Text = RLS3060LSettingFormCustomRes.MENUICON_TEXT_ZOOMOUT;

                    btnZoomIn.MaximumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnZoomIn.MinimumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnZoomIn.Image = Resources.ic_Zoom_in;
                    btnZoomIn.Text = RLS3060LSettingFormCustomRes.MENUICON_TEXT_ZOOMIN;

                    btnHome.MaximumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnHome.MinimumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnHome.Image = Resources.ic_Home;
                    btnHome.Text = RLS3060LSettingFormCustomRes.MENUICON_TEXT_HOME;

                    btnHelp.MaximumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnHelp.MinimumSize = new Size((int) ButtonSize.WIDTH, 0);
                    btnHelp.Image = Resources.ic_Help;
                    btnHelp.Text = RLS3060LSettingFormCustomRes.MENUICON_TEXT_HELP;
                    break;
            }
        }

        /// <summary>
        /// Reads tabControl's selected index and only acts on the mask tab. In select mode with
        /// rdbMask1Enable checked, it highlights panel 1 and stores flags that hide masks 1 and 2
        /// and show masks 3 and 4. With rdbMask1Enable unchecked, it highlights panel 3 with
        /// MASK3_HIDE alone. In delete mode it stores the four SHOW flags and leaves the panel
        /// colours as they were. Only panels 1 to 4 are reset here, so panels 5 to 8 keep their
        /// current colour.
        /// </summary>
        private void tabSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            var tabIndex = tabControl.SelectedIndex;
            switch (tabIndex)
            {
                case (int) EM_MASKING_MODE.TAB_MASK:
                    if (rdbSelectMode.Checked)
                    {
                        if (rdbMask1Enable.Checked)
                        {
                            pnlColor1.BackColor = Color.Red;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK1_HIDE |
                                           MASKINGSETTING_CELLFLAGS.MASK2_HIDE |
                                           MASKINGSETTING_CELLFLAGS.MASK3_SHOW |
                                           MASKINGSETTING_CELLFLAGS.MASK4_SHOW;
                        }
                        else
                        {
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Red;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK3_HIDE;
                        }
                    }
                    else if (rdbDeleteMode.Checked)
                    {
                        _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK1_SHOW |
                                       MASKINGSETTING_CELLFLAGS.MASK2_SHOW |
                                       MASKINGSETTING_CELLFLAGS.MASK3_SHOW |
                                       MASKINGSETTING_CELLFLAGS.MASK4_SHOW;
                    }
                    break;
            }
        }

        private void cmbDetectionAreaPattern_Format(object sender, ListControlConvertEventArgs e)
        {
        }

        private void rdbFunctionH2_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdbFunctionV_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ToString("d") writes the enum member's underlying integer as decimal text rather than
        /// its name. StateMaskEnable and the other state properties set below therefore hold
        /// digits, not words.
        /// </summary>
        private void rdbStateMaskEnable_Click(object sender, EventArgs e)
        {
            StateMaskEnable = EnableDisable.ENABLE.ToString("d");
        }

        private void rdbStateMaskDisable_Click(object sender, EventArgs e)
        {
            StateMaskEnable = EnableDisable.DISABLE.ToString("d");
        }

        private void rdbStateAreaChangeEnable_Click(object sender, EventArgs e)
        {
            StateAreaChangeEnable = EnableDisable.ENABLE.ToString("d");
        }

        private void rdbStateAreaChangeDisable_Click(object sender, EventArgs e)
        {
            StateAreaChangeEnable = EnableDisable.DISABLE.ToString("d");
        }

        private void rdbStateDirtEnable_Click(object sender, EventArgs e)
        {
            StateDirtEnable = EnableDisable.ENABLE.ToString("d");
        }

        private void rdbStateDirtDisable_Click(object sender, EventArgs e)
        {
            StateDirtEnable = EnableDisable.DISABLE.ToString("d");
        }

        private void rdbStateDQEnable_Click(object sender, EventArgs e)
        {
            StateDqOutputEnable = EnableDisable.ENABLE.ToString("d");
        }

        private void rdbStateDQDisable_Click(object sender, EventArgs e)
        {
            StateDqOutputEnable = EnableDisable.DISABLE.ToString("d");
        }

        /// <summary>
        /// The continue option stores "0" as ObjectAlertTime. The preset option below stores the
        /// numeric control's value instead.
        /// </summary>
        private void rdbH2AlarmDurationContinue_Click(object sender, EventArgs e)
        {
            ObjectAlertTime = "0";
        }

        /// <summary>
        /// After the new interval state is stored, the controls are re-evaluated for the current
        /// setting situation. A null StateSettingSituation skips this step. Otherwise its text must
        /// parse as an integer, because int.Parse throws FormatException on anything else and
        /// nothing here catches it.
        /// </summary>
        private void rdbH2AdaptiveDetectionAreaEnable_Click(object sender, EventArgs e)
        {
            SearchHIntervalEnable = EnableDisable.ENABLE.ToString("d");
            if (StateSettingSituation != null) ChangeDefaultControlStatus(int.Parse(StateSettingSituation));
        }

        private void rdbH2AdaptiveDetectionAreaDisable_Click(object sender, EventArgs e)
        {
            SearchHIntervalEnable = EnableDisable.DISABLE.ToString("d");
            if (StateSettingSituation != null) ChangeDefaultControlStatus(int.Parse(StateSettingSituation));
        }

        /// <summary>
        /// Defaults are applied only while tblPage2 is visible, so clicks while it is hidden change
        /// nothing. ShowDefaultSettings runs before ChangeDefaultControlStatus, and Refresh
        /// repaints lblView at once rather than waiting for the next paint cycle.
        /// </summary>
        private void rdbOutdoorFence_Click(object sender, EventArgs e)
        {
            if (tblPage2.Visible)
            {
                ShowDefaultSettings((int) DefaultSettingType.OUTDOOR_FENCE);
                ChangeDefaultControlStatus((int) DefaultSettingType.OUTDOOR_FENCE);
                lblView.Refresh();
            }
        }

        private void rdbOutdoorLoitering_Click(object sender, EventArgs e)
        {
            if (tblPage2.Visible)
            {
                ShowDefaultSettings((int) DefaultSettingType.OUTDOOR_FENCE);
                ChangeDefaultControlStatus((int) DefaultSettingType.OUTDOOR_FENCE);
                lblView.Refresh();
            }
        }

        private void rdbIndoorLoitering_Click(object sender, EventArgs e)
        {
            if (tblPage2.Visible)
            {
                // Applies the INDOOR_LOITERING default type with the same visibility gate and the
                // same call order.
                ShowDefaultSettings((int) DefaultSettingType.INDOOR_LOITERING);
                ChangeDefaultControlStatus((int) DefaultSettingType.INDOOR_LOITERING);
                lblView.Refresh();
            }
        }

        private void rdbH1AlarmDurationContinue_Click(object sender, EventArgs e)
        {
            ObjectAlertTime = "0";
        }

        private void rdbH2AlarmDurationPreset_Click(object sender, EventArgs e)
        {
            // The decimal from nudAlarmDuration is converted with the current culture at click
            // time. For example, 5 gives "5", and 2.5 gives "2.5" or "2,5" depending on the
            // culture's decimal separator. Later edits to the control are not picked up by this
            // handler.
            ObjectAlertTime = nudAlarmDuration.Value + "";
        }

        /// <summary>
        /// Chooses the legend label colouring from two inputs. The second SetLabelColor argument is
        /// false for DETECTIONAREA_1, _3 and _30 and true for any other pattern. The first is true
        /// when the current tab's entry in _tmpMaskingSetting has Detect equal to 0. The tab index
        /// doubles as the array index, so the EM_MASKING_MODE values must match the tab order.
        /// Example: pattern DETECTIONAREA_3 on TAB_MASK1 with Detect 2 calls SetLabelColor(false,
        /// false). A tab outside the four cases calls nothing.
        /// </summary>
        private void changeMaskingLabel()
        {
            switch (cmbDetectionAreaPattern.SelectedIndex)
            {
                case (int) AreaTypes.DETECTIONAREA_1:
                case (int) AreaTypes.DETECTIONAREA_3:
                case (int) AreaTypes.DETECTIONAREA_30:

                    switch (tabControl.SelectedIndex)
                    {
                        case (int) EM_MASKING_MODE.TAB_MASK:
                            if (_tmpMaskingSetting[(int) EM_MASKING_MODE.TAB_MASK].Detect == 0)
                                SetLabelColor(true, false);
                            else
                                SetLabelColor(false, false);
                            break;
                        case (int) EM_MASKING_MODE.TAB_MASK1:
                            if (_tmpMaskingSetting[(int) EM_MASKING_MODE.TAB_MASK1].Detect == 0)
                                SetLabelColor(true, false);
                            else
                                SetLabelColor(false, false);
                            break;
                        case (int) EM_MASKING_MODE.TAB_MASK2:
                            if (_tmpMaskingSetting[(int) EM_MASKING_MODE.TAB_MASK2].Detect == 0)
                                SetLabelColor(true, false);
                            else
                                SetLabelColor(false, false);
                            break;
                        case (int) EM_MASKING_MODE.TAB_RESIDENT:
                            if (_tmpMaskingSetting[(int) EM_MASKING_MODE.TAB_RESIDENT].Detect == 0)
                                SetLabelColor(true, false);
                            else
                                SetLabelColor(false, false);
                            break;
                    }
                    break;
                // Every pattern not listed above lands here, including an index of -1 when nothing
                // is selected, and passes true as the second argument.
                default:

                    switch (tabControl.SelectedIndex)
                    {
                        case (int) EM_MASKING_MODE.TAB_MASK:
                            if (_tmpMaskingSetting[(int) EM_MASKING_MODE.TAB_MASK].Detect == 0)
                                SetLabelColor(true, true);
                            else
                                SetLabelColor(false, true);
                            break;
                        case (int) EM_MASKING_MODE.TAB_MASK1:
                            if (_tmpMaskingSetting[(int) EM_MASKING_MODE.TAB_MASK1].Detect == 0)
                                SetLabelColor(true, true);
                            else
                                SetLabelColor(false, true);
                            break;
                        case (int) EM_MASKING_MODE.TAB_MASK2:
                            if (_tmpMaskingSetting[(int) EM_MASKING_MODE.TAB_MASK2].Detect == 0)
                                SetLabelColor(true, true);
                            else
                                SetLabelColor(false, true);
                            break;
                        case (int) EM_MASKING_MODE.TAB_RESIDENT:
                            if (_tmpMaskingSetting[(int) EM_MASKING_MODE.TAB_RESIDENT].Detect == 0)
                                SetLabelColor(true, true);
                            else
                                SetLabelColor(false, true);
                            break;
                    }
                    break;
            }
        }

        private void cmbDetectionAreaPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The labels are recoloured before select mode is forced. PerformClick on
            // rdbSelectMode runs that radio button's Click handler as if the user had chosen it.
            changeMaskingLabel();

            // Masking setting mode is select mode
            rdbSelectMode.PerformClick();

            // Four-area patterns need the mask colours reduced first. On success the area radio
            // buttons are rebuilt and _reduce_color_ok_pressed is set. On failure the combo box is
            // put back to the previous index.
            if (IsDetectionArea4())
            {
                var isOk = ExecuteReduceMaskColor();
                if (isOk)
                {
                    UpdateNumOfDetectionAreaRadioButton();
                    _reduce_color_ok_pressed = true;
                }
                else
                {
                    if (_showReduceMaskColorDialogue)
                    {
                        _showReduceMaskColorDialogue = false;
                        // Assigning SelectedIndex raises this handler again when the index
                        // differs. _showReduceMaskColorDialogue is false during that nested call,
                        // so a second failure there takes no revert branch and the handler cannot
                        // re-enter itself endlessly. The flag is restored afterwards.
                        cmbDetectionAreaPattern.SelectedIndex = _PreviousDetectionAreaPatternIndex;
                        _showReduceMaskColorDialogue = true;
                    }
                }
            }
            else
            {
                // Patterns other than four-area ones only need the radio buttons rebuilt.
                UpdateNumOfDetectionAreaRadioButton();
            }

            // The repaint is skipped until _map has been assigned.
            if (_map != null)
            {
                Refresh();
            }

            // Stored last so that it becomes the revert target for the next change. After a failed
            // reduction, the nested call has already restored the old index, so this line records
            // that old index again rather than the rejected one.
            _PreviousDetectionAreaPatternIndex = cmbDetectionAreaPattern.SelectedIndex;
        }

        /// <summary>
        /// Uses the same mask-tab logic as tabSettings_SelectedIndexChanged, with two differences.
        /// The select-mode branch checks rdbMask1ModeMask instead of rdbMask1Enable, and it resets
        /// all eight legend panels.
        /// </summary>
        private void tabControl_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            var tabIndex = tabControl.SelectedIndex;
            switch (tabIndex)
            {
                case (int) EM_MASKING_MODE.TAB_MASK:
                    if (rdbSelectMode.Checked)
                    {
                        if (rdbMask1ModeMask.Checked)
                        {
                            pnlColor1.BackColor = Color.Red;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Transparent;
                            pnlColor5.BackColor = Color.Transparent;
                            pnlColor6.BackColor = Color.Transparent;
                            pnlColor7.BackColor = Color.Transparent;
                            pnlColor8.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK1_HIDE |
                                           MASKINGSETTING_CELLFLAGS.MASK2_HIDE |
                                           MASKINGSETTING_CELLFLAGS.MASK3_SHOW |
                                           MASKINGSETTING_CELLFLAGS.MASK4_SHOW;
                        }
                        else
                        {
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Red;
                            pnlColor4.BackColor = Color.Transparent;
                            pnlColor5.BackColor = Color.Transparent;
                            pnlColor6.BackColor = Color.Transparent;
                            pnlColor7.BackColor = Color.Transparent;
                            pnlColor8.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK3_HIDE;
                        }
                    }
                    else if (rdbDeleteMode.Checked)
                    {
                        _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK1_SHOW |
                                       MASKINGSETTING_CELLFLAGS.MASK2_SHOW |
                                       MASKINGSETTING_CELLFLAGS.MASK3_SHOW |
                                       MASKINGSETTING_CELLFLAGS.MASK4_SHOW;
                    }
                    break;
            }
        }

        /// <summary>
        /// Proccessing when panel script Change is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblColor5_Click(object sender, EventArgs e)
        {
            // Panels 5 to 8 ignore clicks when AreaType equals any of the four RESIDENTAREA
            // values. The comparison is against ToString("d") text, so AreaType must hold the
            // numeric form, not the member name, for the guard to match.
            if (AreaType != AreaTypes.RESIDENTAREA_0.ToString("d") && AreaType != AreaTypes.RESIDENTAREA_1.ToString("d") &&
                AreaType != AreaTypes.RESIDENTAREA_2.ToString("d") && AreaType != AreaTypes.RESIDENTAREA_1_2.ToString("d"))
            {
                var tabIndex = tabControl.SelectedIndex;
                switch (tabIndex)
                {
                    case (int) EM_MASKING_MODE.TAB_MASK:
                        if (rdbMask1ModeAllocate.Checked)
                        {
                            if (rdbSelectMode.Checked)
                            {
                                pnlColor1.BackColor = Color.Transparent;
                                pnlColor2.BackColor = Color.Transparent;
                                pnlColor3.BackColor = Color.Transparent;
                                pnlColor4.BackColor = Color.Transparent;
                                pnlColor5.BackColor = Color.Red;
                                pnlColor6.BackColor = Color.Transparent;
                                pnlColor7.BackColor = Color.Transparent;
                                pnlColor8.BackColor = Color.Transparent;
                                // MASK5_HIDE alone replaces the previous flag, as with panels 2 to
                                // 4.
                                _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK5_HIDE;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Proccessing when panel script Change is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblColor6_Click(object sender, EventArgs e)
        {
            // Uses the same residential-area guard and mode gating as panel 5, selecting panel 6
            // with MASK6_HIDE.
            if (AreaType != AreaTypes.RESIDENTAREA_0.ToString("d") && AreaType != AreaTypes.RESIDENTAREA_1.ToString("d") &&
                AreaType != AreaTypes.RESIDENTAREA_2.ToString("d") && AreaType != AreaTypes.RESIDENTAREA_1_2.ToString("d"))
            {
                var tabIndex = tabControl.SelectedIndex;
                switch (tabIndex)
                {
                    case (int) EM_MASKING_MODE.TAB_MASK:
                        if (rdbMask1ModeAllocate.Checked)
                        {
                            if (rdbSelectMode.Checked)
                            {
                                pnlColor1.BackColor = Color.Transparent;
                                pnlColor2.BackColor = Color.Transparent;
                                pnlColor3.BackColor = Color.Transparent;
                                pnlColor4.BackColor = Color.Transparent;
                                pnlColor5.BackColor = Color.Transparent;
                                pnlColor6.BackColor = Color.Red;
                                pnlColor7.BackColor = Color.Transparent;
                                pnlColor8.BackColor = Color.Transparent;
                                _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK6_HIDE;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Proccessing when panel script Change is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblColor7_Click(object sender, EventArgs e)
        {
            // Uses the same guard and gating, selecting panel 7 with MASK7_HIDE.
            if (AreaType != AreaTypes.RESIDENTAREA_0.ToString("d") && AreaType != AreaTypes.RESIDENTAREA_1.ToString("d") &&
                AreaType != AreaTypes.RESIDENTAREA_2.ToString("d") && AreaType != AreaTypes.RESIDENTAREA_1_2.ToString("d"))
            {
                var tabIndex = tabControl.SelectedIndex;
                switch (tabIndex)
                {
                    case (int) EM_MASKING_MODE.TAB_MASK:
                        if (rdbMask1ModeAllocate.Checked)
                        {
                            if (rdbSelectMode.Checked)
                            {
                                pnlColor1.BackColor = Color.Transparent;
                                pnlColor2.BackColor = Color.Transparent;
                                pnlColor3.BackColor = Color.Transparent;
                                pnlColor4.BackColor = Color.Transparent;
                                pnlColor5.BackColor = Color.Transparent;
                                pnlColor6.BackColor = Color.Transparent;
                                pnlColor7.BackColor = Color.Red;
                                pnlColor8.BackColor = Color.Transparent;
                                _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK7_HIDE;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Proccessing when panel script Change is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblColor8_Click(object sender, EventArgs e)
        {
            // Uses the same guard and gating, selecting panel 8 with MASK8_HIDE.
            if (AreaType != AreaTypes.RESIDENTAREA_0.ToString("d") && AreaType != AreaTypes.RESIDENTAREA_1.ToString("d") &&
                AreaType != AreaTypes.RESIDENTAREA_2.ToString("d") && AreaType != AreaTypes.RESIDENTAREA_1_2.ToString("d"))
            {
                var tabIndex = tabControl.SelectedIndex;
                switch (tabIndex)
                {
                    case (int) EM_MASKING_MODE.TAB_MASK:
                        if (rdbMask1ModeAllocate.Checked)
                        {
                            if (rdbSelectMode.Checked)
                            {
                                pnlColor1.BackColor = Color.Transparent;
                                pnlColor2.BackColor = Color.Transparent;
                                pnlColor3.BackColor = Color.Transparent;
                                pnlColor4.BackColor = Color.Transparent;
                                pnlColor5.BackColor = Color.Transparent;
                                pnlColor6.BackColor = Color.Transparent;
                                pnlColor7.BackColor = Color.Transparent;
                                pnlColor8.BackColor = Color.Red;
                                _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK8_HIDE;
                            }
                        }
                        break;
                }
            }
        }

        private void rdbMaskEnable_Click(object sender, EventArgs e)
        {
            // Refresh repaints lblView synchronously, so the changed mask state shows at once.
            lblView.Refresh();
        }

        private void chkAreaUpdating_Click(object sender, EventArgs e)
        {
            // While the box is checked, the UPDATE_SENSING timer is registered in _timer with an
            // interval argument of 1000. Unchecking removes it by the same key.
            if (chkAreaUpdating.Checked)
            {
                _timer.Add(TimerNo.UPDATE_SENSING, 1000, true);
            }
            else
            {
                _timer.Remove(TimerNo.UPDATE_SENSING);
            }

            // Object updating can only be toggled while area updating is on. Its Checked value is
            // left unchanged when the box is disabled.
            chkObjectsUpdating.Enabled = chkAreaUpdating.Checked;
        }

        public void setDisplayCondition(VersionInfo vi)
        {
            // The version is stored before DisplayMenuAccordingToVersion runs, so the menu rebuild
            // sees the new value if it reads _versionInfo.
            _versionInfo = vi;
            DisplayMenuAccordingToVersion();
        }
    }
}
