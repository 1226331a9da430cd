/*
 * Handles the events of the RLS3060SH setting form: it asks before an unsaved close, switches the
 * ribbon menu between a compact icon-only layout and a labelled layout, and turns checkbox, radio
 * button, tab and combo box changes into form state. Most masking handlers read the selected tab
 * index (0 to 3, one per mask) together with the Select and Delete mode buttons. They then turn
 * one colour panel red and store the brush to paint with in the shared _maskingFlag field. The
 * State and alarm handlers write integers as strings into form properties. The situation buttons
 * load default settings and then reapply control enabling. Changing the detection-area pattern
 * refreshes the masking labels, forces Select mode, and for some patterns runs
 * ExecuteReduceMaskColor, setting the pattern back to its previous index when that returns false.
 */
using Alvaro.Detector.Laser.Map;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// Setting form for RLS3060SH
    /// </summary>
    public partial class RLS3060SHSettingForm : Form
    {
        #region Window Events

        /// <summary>
        /// Asks for confirmation only when _saveClick is false; when it is true the form closes
        /// with no prompt at all. An OK answer lets the close go ahead through the empty branch,
        /// and any other result from the OK/Cancel box cancels it.
        /// </summary>
        private void RLS2020SSettingForm_FormClosing_1(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!this._saveClick)
            {
                if (MessageBox.Show(RLS3060SHSettingFormCustomRes.MESSAGE_CLOSING_FORM, RLS3060SHSettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.OK)
                { }
                else
                {
                    // Setting Cancel on the closing event keeps the form open, so the unsaved
                    // edits stay in the controls.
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

        #endregion

        #region Setting tab events

        #region Mask Zone

        private void rdbDetectionAreaWriteLine_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region Mask 1

        /// <summary>
        /// While mask 1 is checked, its Mask and Allocate choices and the Mouse, Select and Delete
        /// mode buttons are enabled; unchecking it disables all five.
        /// </summary>
        private void rdbMask1Enable_CheckedChanged(object sender, EventArgs e)
        {
            this.rdbMask1ModeMask.Enabled = this.rdbMask1Enable.Checked;
            this.rdbMask1ModeAllocate.Enabled = this.rdbMask1Enable.Checked;
            // rdbMouseMode, rdbSelectMode and rdbDeleteMode are also written by the mask 2, 3 and
            // 4 handlers, so their Enabled state follows whichever mask checkbox changed last. For
            // example, checking mask 1 and then unchecking mask 2 leaves the three mode buttons
            // disabled even though mask 1 is still on.
            this.rdbMouseMode.Enabled = this.rdbMask1Enable.Checked;
            this.rdbSelectMode.Enabled = this.rdbMask1Enable.Checked;
            this.rdbDeleteMode.Enabled = this.rdbMask1Enable.Checked;
        }
        #endregion Mask 1

        #region Mask 2

        /// <summary>
        /// Same rule as mask 1, driven by rdbMask2Enable; the three shared mode buttons are
        /// overwritten here as well.
        /// </summary>
        private void rdbMask2Enable_CheckedChanged(object sender, EventArgs e)
        {
            this.rdbMask2ModeMask.Enabled = this.rdbMask2Enable.Checked;
            this.rdbMask2ModeAllocate.Enabled = this.rdbMask2Enable.Checked;
            this.rdbMouseMode.Enabled = this.rdbMask2Enable.Checked;
            this.rdbSelectMode.Enabled = this.rdbMask2Enable.Checked;
            this.rdbDeleteMode.Enabled = this.rdbMask2Enable.Checked;
        }
        #endregion Mask 2

        #region Mask 3

        /// <summary>
        /// Same rule as mask 1, driven by rdbMask3Enable, including the overwrite of the shared
        /// mode buttons.
        /// </summary>
        private void rdbMask3Enable_CheckedChanged(object sender, EventArgs e)
        {
            this.rdbMask3ModeMask.Enabled = this.rdbMask3Enable.Checked;
            this.rdbMask3ModeAllocate.Enabled = this.rdbMask3Enable.Checked;
            this.rdbMouseMode.Enabled = this.rdbMask3Enable.Checked;
            this.rdbSelectMode.Enabled = this.rdbMask3Enable.Checked;
            this.rdbDeleteMode.Enabled = this.rdbMask3Enable.Checked;
        }
        #endregion Mask 3

        #region Mask 4

        /// <summary>
        /// Same rule as mask 1, driven by rdbMask4Enable, including the overwrite of the shared
        /// mode buttons.
        /// </summary>
        private void rdbMask4Enable_CheckedChanged(object sender, EventArgs e)
        {
            this.rdbMask4ModeMask.Enabled = this.rdbMask4Enable.Checked;
            this.rdbMask4ModeAllocate.Enabled = this.rdbMask4Enable.Checked;
            this.rdbMouseMode.Enabled = this.rdbMask4Enable.Checked;
            this.rdbSelectMode.Enabled = this.rdbMask4Enable.Checked;
            this.rdbDeleteMode.Enabled = this.rdbMask4Enable.Checked;
        }
        #endregion Mask 4

        /// <summary>
        /// Uses the compact layout when MenuIconSize is exactly 1 and the full layout for any other
        /// value, including 0. Each of the eight ribbon buttons gets the same width for both
        /// MinimumSize and MaximumSize. Its height is given as 0, which WinForms treats as no limit
        /// on that dimension, so only the width is fixed.
        /// </summary>
        private void changeMenuIcon()
        {
            if (this.MenuIconSize == 1)
            {
                // The compact ribbon keeps its current width and only its height changes, to the
                // RibbonMinimize.Minimize value cast to int.
                this.ctlRibbonMenu.Size = new Size(this.ctlRibbonMenu.Size.Width, (int)RibbonMinimize.Minimize);
                this.btnDetectionSetting.MaximumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnDetectionSetting.MinimumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                // Each compact button pairs a *_36 image with cleared Text, so it shows the icon
                // alone. The same three steps (width, image, empty text) repeat for every button
                // below.
                this.btnDetectionSetting.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Detection_mode_36;
                this.btnDetectionSetting.Text = "";
                this.btnDetectionAreaSetting.MaximumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnDetectionAreaSetting.MinimumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnDetectionAreaSetting.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Detection_area_36;
                this.btnDetectionAreaSetting.Text = "";
                this.btnMaskingSetting.MaximumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnMaskingSetting.MinimumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnMaskingSetting.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Masking_36;
                this.btnMaskingSetting.Text = "";
                this.btnExportSave.MaximumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnExportSave.MinimumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnExportSave.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Save_36;
                this.btnExportSave.Text = "";
                this.btnZoomOut.MaximumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnZoomOut.MinimumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnZoomOut.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Zoom_out_36;
                this.btnZoomOut.Text = "";
                this.btnZoomIn.MaximumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnZoomIn.MinimumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnZoomIn.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Zoom_in_36;
                this.btnZoomIn.Text = "";
                this.btnHome.MaximumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnHome.MinimumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnHome.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Home_36;
                this.btnHome.Text = "";
                this.btnHelp.MaximumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnHelp.MinimumSize = new Size((int)ButtonSizeMinimize.Width, 0);
                this.btnHelp.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Help_36;
                this.btnHelp.Text = "";
            }
            else
            {
                // The full layout restores the RibbonSize.SizeY height, the ButtonSize.WIDTH
                // width, the images without the _36 suffix and the localized captions from
                // RLS3060SHSettingFormCustomRes.
                this.ctlRibbonMenu.Size = new Size(this.ctlRibbonMenu.Size.Width, (int)RibbonSize.SizeY);

                // Every button changed in the compact branch must also be set here. Otherwise
                // switching back would leave that button with the compact width, the small icon
                // and empty text.
                this.btnDetectionSetting.MaximumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnDetectionSetting.MinimumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnDetectionSetting.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Detection_mode;
                this.btnDetectionSetting.Text = RLS3060SHSettingFormCustomRes.MENUICON_TEXT_DETECTIONMODE;
                this.btnDetectionAreaSetting.MaximumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnDetectionAreaSetting.MinimumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnDetectionAreaSetting.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Detection_area;
                this.btnDetectionAreaSetting.Text = RLS3060SHSettingFormCustomRes.MENUICON_TEXT_DETECTIONAREA;
                this.btnMaskingSetting.MaximumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnMaskingSetting.MinimumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnMaskingSetting.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Masking;
                this.btnMaskingSetting.Text = RLS3060SHSettingFormCustomRes.MENUICON_TEXT_MASKING;
                this.btnExportSave.MaximumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnExportSave.MinimumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnExportSave.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Save;
                this.btnExportSave.Text = RLS3060SHSettingFormCustomRes.MENUICON_TEXT_SAVE;
                this.btnZoomOut.MaximumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnZoomOut.MinimumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnZoomOut.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Zoom_out;
                this.btnZoomOut.Text = RLS3060SHSettingFormCustomRes.MENUICON_TEXT_ZOOMOUT;
                this.btnZoomIn.MaximumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnZoomIn.MinimumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnZoomIn.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Zoom_in;
                this.btnZoomIn.Text = RLS3060SHSettingFormCustomRes.MENUICON_TEXT_ZOOMIN;
                this.btnHome.MaximumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnHome.MinimumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnHome.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Home;
                this.btnHome.Text = RLS3060SHSettingFormCustomRes.MENUICON_TEXT_HOME;
                this.btnHelp.MaximumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnHelp.MinimumSize = new Size((int)ButtonSize.WIDTH, 0);
                this.btnHelp.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Help;
                this.btnHelp.Text = RLS3060SHSettingFormCustomRes.MENUICON_TEXT_HELP;
            }
        }

        #endregion Mask Zone

        #region Detection Zone

        /// <summary>
        /// Rebuilds the active brush for the mask tab now shown in tabControl, where index 0 to 3
        /// maps to masks 1 to 4. In Select mode it reads that tab's rdbMaskNEnable. If it is
        /// checked, panel 1 turns red and the brush becomes the combined CELLMASK1, CELLMASK2 and
        /// CELLMASK3 flags; if not, panel 3 turns red and the brush is TMPMASK1_2. With neither
        /// Select nor Delete checked, or with an index outside 0 to 3, _maskingFlag keeps its
        /// previous value.
        /// </summary>
        private void tabSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.tabControl.SelectedIndex)
            {
                case 0:
                    if (this.rdbSelectMode.Checked) // Select mode
                    {
                        if (this.rdbMask1Enable.Checked)
                        {
                            // Only panels 1 to 4 are reset in this handler. Panels 5 to 8 keep
                            // whatever colour they had, unlike tabControl_SelectedIndexChanged_1,
                            // which resets all eight.
                            this.pnlColor1.BackColor = System.Drawing.Color.Red;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            // The three flags are OR-ed into one value, so a cell painted with
                            // this brush receives all three mask bits at once.
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLMASK1 | MASKINGSETTING_CELLFLAGS.CELLMASK2 | MASKINGSETTING_CELLFLAGS.CELLMASK3;
                        }
                        else
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Red;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            // TMPMASK1_2 alone is the brush whenever this tab's mask checkbox is
                            // off, paired with the red panel 3.
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.TMPMASK1_2;
                        }
                    }
                    else if (this.rdbDeleteMode.Checked) // Delete mode
                    {
                        // Delete mode changes only the brush. The red highlight from the last
                        // Select choice stays on screen.
                        this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLDELETEMASKTOALL;
                    }
                    break;
                // Tab 1 follows the same rules as tab 0 but reads rdbMask2Enable.
                case 1:
                    if (this.rdbSelectMode.Checked) // Select mode
                    {
                        if (this.rdbMask2Enable.Checked)
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Red;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLMASK1 | MASKINGSETTING_CELLFLAGS.CELLMASK2 | MASKINGSETTING_CELLFLAGS.CELLMASK3;
                        }
                        else
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Red;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.TMPMASK1_2;
                        }
                    }
                    else if (this.rdbDeleteMode.Checked) // Delete mode
                    {
                        this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLDELETEMASKTOALL;
                    }
                    break;
                // Tab 2 follows the same rules but reads rdbMask3Enable.
                case 2:
                    if (this.rdbSelectMode.Checked) // Select mode
                    {
                        if (this.rdbMask3Enable.Checked)
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Red;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLMASK1 | MASKINGSETTING_CELLFLAGS.CELLMASK2 | MASKINGSETTING_CELLFLAGS.CELLMASK3;
                        }
                        else
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Red;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.TMPMASK1_2;
                        }
                    }
                    else if (this.rdbDeleteMode.Checked) // Delete mode
                    {
                        this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLDELETEMASKTOALL;
                    }
                    break;
                // Tab 3 follows the same rules but reads rdbMask4Enable.
                case 3:
                    if (this.rdbSelectMode.Checked) // Select mode
                    {
                        if (this.rdbMask4Enable.Checked)
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Red;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLMASK1 | MASKINGSETTING_CELLFLAGS.CELLMASK2 | MASKINGSETTING_CELLFLAGS.CELLMASK3;
                        }
                        else
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Red;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.TMPMASK1_2;
                        }
                    }
                    else if (this.rdbDeleteMode.Checked) // Delete mode
                    {
                        this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLDELETEMASKTOALL;
                    }
                    break;
            }
        }

        private void cmbDetectionAreaPattern_Format(object sender, ListControlConvertEventArgs e)
        {
        }

        #region H1 & H2

        private void rdbFunctionH1_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion H1 & H2

        #region H2

        private void rdbFunctionH2_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion H2

        #region V
        private void rdbFunctionV_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion V

        /// <summary>
        /// Convert.ToInt32 on the enum gives its underlying integer, and ToString stores that
        /// number as text. StateMaskEnable therefore holds the numeric form of
        /// EnableDisable.Enable, not the word "Enable".
        /// </summary>
        private void rdbStateMaskEnable_Click(object sender, EventArgs e)
        {
            this.StateMaskEnable = Convert.ToInt32(EnableDisable.Enable).ToString();
        }

        /// <summary>
        /// Counterpart of the Enable handler above; it writes the numeric text of
        /// EnableDisable.Disable into the same property.
        /// </summary>
        private void rdbStateMaskDisable_Click(object sender, EventArgs e)
        {
            this.StateMaskEnable = Convert.ToInt32(EnableDisable.Disable).ToString();
        }

        /// <summary>
        /// Area-change state uses the same integer-as-text encoding as the mask state.
        /// </summary>
        private void rdbStateAreaChangeEnable_Click(object sender, EventArgs e)
        {
            this.StateAreaChangeEnable = Convert.ToInt32(EnableDisable.Enable).ToString();
        }

        private void rdbStateAreaChangeDisable_Click(object sender, EventArgs e)
        {
            this.StateAreaChangeEnable = Convert.ToInt32(EnableDisable.Disable).ToString();
        }

        /// <summary>
        /// Dirt state is encoded the same way, as the integer of the enum written out as text.
        /// </summary>
        private void rdbStateDirtEnable_Click(object sender, EventArgs e)
        {
            this.StateDirtEnable = Convert.ToInt32(EnableDisable.Enable).ToString();
        }

        private void rdbStateDirtDisable_Click(object sender, EventArgs e)
        {
            this.StateDirtEnable = Convert.ToInt32(EnableDisable.Disable).ToString();
        }

        /// <summary>
        /// The DQ output state uses the same integer-as-text encoding, stored in
        /// StateDqOutputEnable.
        /// </summary>
        private void rdbStateDQEnable_Click(object sender, EventArgs e)
        {
            this.StateDqOutputEnable = Convert.ToInt32(EnableDisable.Enable).ToString();
        }

        private void rdbStateDQDisable_Click(object sender, EventArgs e)
        {
            this.StateDqOutputEnable = Convert.ToInt32(EnableDisable.Disable).ToString();
        }

        /// <summary>
        /// The continuous alarm option stores ObjectAlertTime as "0", the same string that
        /// rdbH1AlarmDurationContinue_Click writes.
        /// </summary>
        private void rdbH2AlarmDurationContinue_Click(object sender, EventArgs e)
        {
            this.ObjectAlertTime = "0";
        }

        /// <summary>
        /// Stores the adaptive-area choice first, then reapplies ChangeDefaultControlStatus for the
        /// current situation, so the control status is recomputed after the new value is in place.
        /// </summary>
        private void rdbH1AdaptiveDetectionAreaEnable_Click(object sender, EventArgs e)
        {
            this.SearchHIntervalEnable = Convert.ToInt32(EnableDisable.Enable).ToString();
            // StateSettingSituation is held as a string. When it is null nothing is reapplied.
            // When it is set it must parse as an integer, because int.Parse throws FormatException
            // on non-numeric text.
            if (this.StateSettingSituation != null)
            {
                this.ChangeDefaultControlStatus(int.Parse(this.StateSettingSituation));
            }
        }

        /// <summary>
        /// Same sequence as the Enable handler: store the Disable value first, then recompute the
        /// control status for the current situation.
        /// </summary>
        private void rdbH1AdaptiveDetectionAreaDisable_Click(object sender, EventArgs e)
        {
            this.SearchHIntervalEnable = Convert.ToInt32(EnableDisable.Disable).ToString();
            if (this.StateSettingSituation != null)
            {
                this.ChangeDefaultControlStatus(int.Parse(this.StateSettingSituation));
            }
        }

        /// <summary>
        /// Acts only while tblPage2 is visible. Otherwise the radio button still changes, but no
        /// defaults are loaded and nothing is repainted.
        /// </summary>
        private void rdbOutdoorVehicle_Click(object sender, EventArgs e)
        {
            if (tblPage2.Visible)
            {
                // ShowDefaultSettings runs before ChangeDefaultControlStatus with the same
                // situation value, so the status step works on the defaults just loaded. lblView
                // is repainted last so it reflects both steps.
                this.ShowDefaultSettings((int)Situate.OutdoorAreaVehicle);
                this.ChangeDefaultControlStatus((int)Situate.OutdoorAreaVehicle);
                this.lblView.Refresh();
            }
        }

        /// <summary>
        /// Fence follows the same visibility check and call order, using
        /// Situate.OutdoorAreaFenceLocitering.
        /// </summary>
        private void rdbOutdoorFence_Click(object sender, EventArgs e)
        {
            if (tblPage2.Visible)
            {
                this.ShowDefaultSettings((int)Situate.OutdoorAreaFenceLocitering);
                this.ChangeDefaultControlStatus((int)Situate.OutdoorAreaFenceLocitering);
                this.lblView.Refresh();
            }
        }

        /// <summary>
        /// The outdoor loitering button passes Situate.OutdoorAreaFenceLocitering, the same value
        /// as the fence button, so both load identical defaults and control status.
        /// </summary>
        private void rdbOutdoorLoitering_Click(object sender, EventArgs e)
        {
            if (tblPage2.Visible)
            {
                this.ShowDefaultSettings((int)Situate.OutdoorAreaFenceLocitering);
                this.ChangeDefaultControlStatus((int)Situate.OutdoorAreaFenceLocitering);
                this.lblView.Refresh();
            }
        }

        /// <summary>
        /// Indoor loitering uses Situate.IndoorAreaNinjaLoitering, with the same visibility check,
        /// call order and repaint.
        /// </summary>
        private void rdbIndoorLoitering_Click(object sender, EventArgs e)
        {
            if (tblPage2.Visible)
            {
                this.ShowDefaultSettings((int)Situate.IndoorAreaNinjaLoitering);
                this.ChangeDefaultControlStatus((int)Situate.IndoorAreaNinjaLoitering);
                this.lblView.Refresh();
            }
        }

        /// <summary>
        /// The H1 continuous alarm writes the same "0" as the H2 continue handler, so both share
        /// one ObjectAlertTime value.
        /// </summary>
        private void rdbH1AlarmDurationContinue_Click(object sender, EventArgs e)
        {
            this.ObjectAlertTime = "0";
        }

        /// <summary>
        /// Copies the current nudAlarmDuration value as text, formatted by decimal.ToString with
        /// the current culture. The value is read only at the moment of the click.
        /// </summary>
        private void rdbH1AlarmDurationPreset_Click(object sender, EventArgs e)
        {
            this.ObjectAlertTime = this.nudAlarmDuration.Value.ToString();
        }

        /// <summary>
        /// Chooses the masking label colours from two inputs: the pattern index in
        /// cmbDetectionAreaPattern and the Detect setting of the mask for the current tab. Pattern
        /// indices 2, 4 and 6 pass false as SetLabelColor's second argument, and every other index
        /// passes true. The first argument is true exactly when that mask's Detect equals
        /// MASKINGSETTING.DISABLE. For example, pattern 4 on tab 1 with mask 2 disabled calls
        /// SetLabelColor(true, false).
        /// </summary>
        private void changeMaskingLabel()
        {
            switch (this.cmbDetectionAreaPattern.SelectedIndex)
            {
                case 2: //2areas3divide
                case 4: //2areas4divide
                case 6: //2areas5divide
                    // Tab index n reads _tmpMaskingSetting[n], so the array needs at least four
                    // entries. A tab index outside 0 to 3 matches no case and SetLabelColor is not
                    // called.
                    switch (this.tabControl.SelectedIndex)
                    {
                        case 0:
                            if (this._tmpMaskingSetting[0].Detect == (int)MASKINGSETTING.DISABLE)
                            {
                                SetLabelColor(true, false);
                            }
                            else
                            {
                                SetLabelColor(false, false);
                            }
                            break;
                        case 1:
                            if (this._tmpMaskingSetting[1].Detect == (int)MASKINGSETTING.DISABLE)
                            {
                                SetLabelColor(true, false);
                            }
                            else
                            {
                                SetLabelColor(false, false);
                            }
                            break;
                        case 2:
                            if (this._tmpMaskingSetting[2].Detect == (int)MASKINGSETTING.DISABLE)
                            {
                                SetLabelColor(true, false);
                            }
                            else
                            {
                                SetLabelColor(false, false);
                            }
                            break;
                        case 3:
                            if (this._tmpMaskingSetting[3].Detect == (int)MASKINGSETTING.DISABLE)
                            {
                                SetLabelColor(true, false);
                            }
                            else
                            {
                                SetLabelColor(false, false);
                            }
                            break;
                    }
                    break;
                // Covers every other index, including -1 when the combo box has no selection; only
                // the second SetLabelColor argument differs from the branch above.
                default:
                    switch (this.tabControl.SelectedIndex)
                    {
                        case 0:
                            if (this._tmpMaskingSetting[0].Detect == (int)MASKINGSETTING.DISABLE)
                            {
                                SetLabelColor(true, true);
                            }
                            else
                            {
                                SetLabelColor(false, true);
                            }
                            break;
                        case 1:
                            if (this._tmpMaskingSetting[1].Detect == (int)MASKINGSETTING.DISABLE)
                            {
                                SetLabelColor(true, true);
                            }
                            else
                            {
                                SetLabelColor(false, true);
                            }
                            break;
                        case 2:
                            if (this._tmpMaskingSetting[2].Detect == (int)MASKINGSETTING.DISABLE)
                            {
                                SetLabelColor(true, true);
                            }
                            else
                            {
                                SetLabelColor(false, true);
                            }
                            break;
                        case 3:
                            if (this._tmpMaskingSetting[3].Detect == (int)MASKINGSETTING.DISABLE)
                            {
                                SetLabelColor(true, true);
                            }
                            else
                            {
                                SetLabelColor(false, true);
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs on every pattern index change, including the programmatic revert below. That revert
        /// re-enters this handler and finishes before the outer call continues.
        /// </summary>
        private void cmbDetectionAreaPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Labels are refreshed first, from the new pattern index and the current tab.
            changeMaskingLabel();

            // PerformClick raises Select mode's Click, so the brush and mode start from Select
            // mode after each pattern change.
            this.rdbSelectMode.PerformClick(); 
            // Only when IsDetectionArea4 is true does the change go through
            // ExecuteReduceMaskColor. Other patterns update the area radio buttons directly.
            if (this.IsDetectionArea4())
            {
                bool isOK = this.ExecuteReduceMaskColor();
                if (isOK == true)
                {
                    //"Numbers of detection areas will be changed from ? to ?" was pressed OK
                    UpdateNumOfDetectionAreaRadioButton();
                    // Set only when ExecuteReduceMaskColor returned true; this handler never
                    // clears it.
                    this._reduce_color_ok_pressed = true;
                }
                else
                {
                    // _showReduceMaskColorDialogue guards the revert. It is cleared before
                    // SelectedIndex is set back, so the nested pass cannot revert again even if
                    // ExecuteReduceMaskColor returns false a second time, and it is restored
                    // afterwards. For example, moving from index 1 to 5 with a false result sets
                    // the index back to 1. The nested pass then ends with
                    // _PreviousDetectionAreaPatternIndex at 1, and the outer pass writes 1 again.
                    if (this._showReduceMaskColorDialogue == true)
                    {
                        this._showReduceMaskColorDialogue = false;
                        this.cmbDetectionAreaPattern.SelectedIndex = this._PreviousDetectionAreaPatternIndex;
                        this._showReduceMaskColorDialogue = true;
                    }
                }
            }
            else
            {
                UpdateNumOfDetectionAreaRadioButton();
            }
            // The whole form is repainted only once _map exists, so pattern changes made before
            // the map is set skip the redraw.
            if (this._map != null)
            {
                this.Refresh();
            }
            // Recorded last, so the revert branch of the next change gets the index from before
            // that change. After a revert this already holds the restored index.
            this._PreviousDetectionAreaPatternIndex = this.cmbDetectionAreaPattern.SelectedIndex;
        }

        #endregion Detection Zone

        #region Masking Zone

        /// <summary>
        /// Chooses the brush the same way as tabSettings_SelectedIndexChanged, but reads each
        /// mask's ModeMask radio button instead of its Enable checkbox. It also resets all eight
        /// colour panels, so only one stays red. In Select mode, a checked ModeMask gives panel 1
        /// red and CELLMASK1, CELLMASK2 and CELLMASK3 combined; otherwise panel 3 turns red with
        /// TMPMASK1_2. Delete mode sets CELLDELETEMASKTOALL without touching the panels.
        /// </summary>
        private void tabControl_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            switch (this.tabControl.SelectedIndex)
            {
                case 0:
                    if (this.rdbSelectMode.Checked) // Select mode
                    {
                        if (this.rdbMask1ModeMask.Checked)
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Red;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLMASK1 | MASKINGSETTING_CELLFLAGS.CELLMASK2 | MASKINGSETTING_CELLFLAGS.CELLMASK3;
                        }
                        else
                        {
                            // Reached whenever ModeMask is not checked, which includes Allocate
                            // mode. In that mode lblColor5_Click can then move the highlight to
                            // panel 5.
                            this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Red;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.TMPMASK1_2;
                        }
                    }
                    else if (this.rdbDeleteMode.Checked) // Delete mode
                    {
                        this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLDELETEMASKTOALL;
                    }
                    break;
                // Tab 1 repeats the rules for mask 2 using rdbMask2ModeMask.
                case 1:
                    if (this.rdbSelectMode.Checked) // Select mode
                    {
                        if (this.rdbMask2ModeMask.Checked)
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Red;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLMASK1 | MASKINGSETTING_CELLFLAGS.CELLMASK2 | MASKINGSETTING_CELLFLAGS.CELLMASK3;
                        }
                        else
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Red;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.TMPMASK1_2;
                        }
                    }
                    else if (this.rdbDeleteMode.Checked) // Delete mode
                    {
                        this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLDELETEMASKTOALL;
                    }
                    break;
                // Tab 2 repeats the rules for mask 3 using rdbMask3ModeMask.
                case 2:
                    if (this.rdbSelectMode.Checked) // Select mode
                    {
                        if (this.rdbMask3ModeMask.Checked)
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Red;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLMASK1 | MASKINGSETTING_CELLFLAGS.CELLMASK2 | MASKINGSETTING_CELLFLAGS.CELLMASK3;
                        }
                        else
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Red;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.TMPMASK1_2;
                        }
                    }
                    else if (this.rdbDeleteMode.Checked) // Delete mode
                    {
                        this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLDELETEMASKTOALL;
                    }
                    break;
                // Tab 3 repeats the rules for mask 4 using rdbMask4ModeMask.
                case 3:
                    if (this.rdbSelectMode.Checked) // Select mode
                    {
                        if (this.rdbMask4ModeMask.Checked)
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Red;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLMASK1 | MASKINGSETTING_CELLFLAGS.CELLMASK2 | MASKINGSETTING_CELLFLAGS.CELLMASK3;
                        }
                        else
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Red;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.TMPMASK1_2;
                        }
                    }
                    else if (this.rdbDeleteMode.Checked) // Delete mode
                    {
                        this._maskingFlag = MASKINGSETTING_CELLFLAGS.CELLDELETEMASKTOALL;
                    }
                    break;
            }
        }

        /// <summary>
        /// Selects the fifth colour as the brush only when all three hold: the area type is none of
        /// the four listed types, the current tab's mask is in Allocate mode, and Select mode is
        /// checked. Any other combination leaves the panels and _maskingFlag unchanged.
        /// </summary>
        private void lblColor5_Click(object sender, EventArgs e)
        {
            // AreaType is held as a string, so each enum value is turned into its decimal digits
            // with ToString("d") before comparing. The match is against that numeric text, not the
            // enum name.
            if (this.AreaType == AreaTypes.AreaVehicleSH.ToString("d") ||
                this.AreaType == AreaTypes.AreaNinjaAlert.ToString("d") ||
                this.AreaType == AreaTypes.AreaLineDetectionSH.ToString("d") ||
                this.AreaType == AreaTypes.AreaManDetectionSH.ToString("d"))
            {
                return;
            }
            switch (this.tabControl.SelectedIndex)
            {
                case 0:
                    if (this.rdbMask1ModeAllocate.Checked)
                    {
                        if (this.rdbSelectMode.Checked) // Select mode
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor5.BackColor = System.Drawing.Color.Red;
                            this.pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            // TMPMASK1_2 and CELLMASK4 are OR-ed, so this brush carries both bits,
                            // while the panel 3 brush carries TMPMASK1_2 alone.
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.TMPMASK1_2 | MASKINGSETTING_CELLFLAGS.CELLMASK4;
                        }
                    }
                    break;
                // Tab 1 applies the same checks to mask 2 through rdbMask2ModeAllocate.
                case 1:
                    if (this.rdbMask2ModeAllocate.Checked)
                    {
                        if (this.rdbSelectMode.Checked) // Select mode
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor5.BackColor = System.Drawing.Color.Red;
                            this.pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.TMPMASK1_2 | MASKINGSETTING_CELLFLAGS.CELLMASK4;
                        }
                    }
                    break;
                // Tab 2 applies the same checks to mask 3 through rdbMask3ModeAllocate.
                case 2:
                    if (this.rdbMask3ModeAllocate.Checked)
                    {
                        if (this.rdbSelectMode.Checked) // Select mode
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor5.BackColor = System.Drawing.Color.Red;
                            this.pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.TMPMASK1_2 | MASKINGSETTING_CELLFLAGS.CELLMASK4;
                        }
                    }
                    break;
                // Tab 3 applies the same checks to mask 4 through rdbMask4ModeAllocate.
                case 3:
                    if (this.rdbMask4ModeAllocate.Checked)
                    {
                        if (this.rdbSelectMode.Checked) // Select mode
                        {
                            this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor5.BackColor = System.Drawing.Color.Red;
                            this.pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            this.pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.TMPMASK1_2 | MASKINGSETTING_CELLFLAGS.CELLMASK4;
                        }
                    }
                    break;
            }
        }
        #endregion Masking Zone

        #endregion Setting tab events
    }
}
