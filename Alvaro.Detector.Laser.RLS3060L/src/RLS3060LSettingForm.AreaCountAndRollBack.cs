using System;
using System.Windows.Forms;
using Alvaro.Utils;
using Alvaro.Detector.Laser.Map;
using System.Diagnostics;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// RLS3060 setting window
    /// </summary>
    public partial class RLS3060LSettingForm : Form
    {
        /// <summary>
        /// Control visibility and location in accordance with the version
        /// </summary>
        private void DisplayMenuAccordingToVersion()
        {
            // This only hides controls for versions below 8. Nothing here makes them visible
            // again, so for version 8 or higher they keep their designer visibility.
            if (!_versionInfo.IsVersion8OrHigher)
            {
                btnMaskingSetting.Visible = false;
                lblOrder4.Visible = false;

                tabSettings.Visible = false;
                rdbOutdoorLoitering.Visible = false;
                rdbIndoorLoitering.Visible = false;

                tblDetectionTime.Visible = false;
                lblDetectionTime.Visible = false;
                lblDetectionTimeTip.Visible = false;
                lblDetectionTimeUnit.Visible = false;
                nudH2DetectionTime.Visible = false;

                lblAutoAdjustingHeight.Visible = false;
                lblAutoAdjustingHeightUnit.Visible = false;
                nudAutoAdjustmentHeight.Visible = false;

                lblDetectionAreaPattern.Visible = false;
                tblDetectionAreaPattern.Visible = false;
                cmbDetectionAreaPattern.Visible = false;

                lblNumOfDetectionArea.Visible = false;
                tblNumOfDetectionArea.Visible = false;

                rdb4Areas.Visible = false;
                rdb8Areas.Visible = false;
            }
        }

        /// <summary>
        /// Resize tooltip width when mouse hovers over ToolTip
        /// </summary>
        private void MouseEnterToolTip(object sender, EventArgs e)
        {
            // Widths are recomputed on every hover, so text changed since the last hover is sized
            // correctly.
            SetToolTipWidthAll();
        }

        /// <summary>
        /// Radio Button processing.
        /// When 4 area is selected, the pattern number changes according to the check
        /// </summary>
        private void rdb4Area_Click(object sender, EventArgs e)
        {
            // reduce area
            if (ExecuteReduceMaskColor())
            {
                // Runs only when ExecuteReduceMaskColor returns true, so a cancelled dialog leaves
                // the pattern unchanged. Indices 0, 1, 3 and 5 are already 4-area patterns. Each
                // 8-area index maps to the one before it: 2→1, 4→3, 6→5.
                switch (cmbDetectionAreaPattern.SelectedIndex)
                {
                    case 0:
                    case 1:
                    case 3:
                    case 5:
                        break;
                    case 2:
                        cmbDetectionAreaPattern.SelectedIndex = 1;
                        break;
                    case 4:
                        cmbDetectionAreaPattern.SelectedIndex = 3;
                        break;
                    case 6:
                        cmbDetectionAreaPattern.SelectedIndex = 5;
                        break;
                }
            }
        }

        /// <summary>
        /// Radio Button processing.
        /// When 8 area is selected, the pattern number changes according to the check
        /// </summary>
        private void rdb8Area_Click(object sender, EventArgs e)
        {
            switch (cmbDetectionAreaPattern.SelectedIndex)
            {
                case 2:
                case 4:
                case 6:
                    break;
                case 0:
                    // Pattern 0 has two 8-area counterparts: 4 when rdbFunctionV is checked,
                    // otherwise 2. Unlike the 4-area click, no confirmation is asked.
                    if (this.rdbFunctionV.Checked)
                    {
                        cmbDetectionAreaPattern.SelectedIndex = 4;
                    }
                    else
                    {
                        cmbDetectionAreaPattern.SelectedIndex = 2;
                    }
                    break;
                case 1:
                    cmbDetectionAreaPattern.SelectedIndex = 2;
                    break;
                case 3:
                    cmbDetectionAreaPattern.SelectedIndex = 4;
                    break;
                case 5:
                    cmbDetectionAreaPattern.SelectedIndex = 6;
                    break;
            }
        }

        /// <summary>
        /// Update RadioButton of number of detection area according to detection area pattern
        /// </summary>
        private void UpdateNumOfDetectionAreaRadioButton()
        {
            // Any index outside 0 to 6, such as -1 with nothing selected, leaves both radio
            // buttons as they are.
            switch (cmbDetectionAreaPattern.SelectedIndex)
            {
                case 0:
                case 1:
                case 3:
                case 5:
                    rdb4Areas.Checked = true;
                    rdb8Areas.Checked = false;
                    break;
                case 2:
                case 4:
                case 6:
                    rdb4Areas.Checked = false;
                    rdb8Areas.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Execution process.
        /// Some processing will be sent by the flag (because this method is called in event pipeline).
        /// </summary>
        private bool ExecuteReduceMaskColor()
        {
            bool ret = false;
            // The else below pairs with the inner if. When this flag is false the method returns
            // false and the 4-area switch is skipped.
            if (_showReduceMaskColorDialogue)
                if (IsMaskUse8Color())
                {
                    DialogResult result = MessageBox.Show(
                        RLS3060LSettingFormCustomRes.MESSAGE_DETECTION_AREA_REDUCE,
                        RLS3060LSettingFormCustomRes.MESSAGE_TITLE_CONFIRM,
                        System.Windows.Forms.MessageBoxButtons.OKCancel);
                    // Cancel button not selected
                    if (result == DialogResult.OK)
                    {
                        ReduceMaskColor();
                        // Pushes the merged grid of the selected tab back to the map so the redraw
                        // shows it.
                        _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
                        lblView.Invalidate();
                        // Set Process flag for calling in the next stream
                        ret = true;

                        // Set only when the user confirmed with OK.
                        _reduce_color_ok_pressed = true;
                    }
                }
                // Does not contain 8 colors of masking
                else
                {
                    ret = true;
                }
            return ret;
        }
        /// <summary>
        /// Determine if masking contains 8 colors for storage temporarily and later.
        /// </summary>
        private bool IsMaskUse8Color()
        {
            bool ret = false;

            // Which screen is editable(neutral or indoor or outdoor)
            if (_map != null)
            {
                // Copies the map's current mask into the selected tab's temporary setting first.
                // This way unsaved edits are both checked here and merged by ReduceMaskColor.
                _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;
            }

            foreach (MaskingSetting ms in _tmpMaskingSetting)
            {
                for (int y = 0; y < ms.Row; y++)
                {
                    for (int x = 0; x < ms.Column; x++)
                    {
                        byte mask = ms.Cell[y, x];
                        // Mask values 4 to 7 are only used with 8 detection areas
                        if (mask == 4 ||
                            mask == 5 ||
                            mask == 6 ||
                            mask == 7)
                        { }
                        else continue;

                        // Any one cell valued 4 to 7 in any setting is enough to need the merge
                        // dialog.
                        ret = true;
                        break;
                    }
                    if (ret)
                    {
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Execute processing to reduce masking to 4 colors.
        /// </summary>
        private void ReduceMaskColor()
        {
            byte afterMask;
            foreach (MaskingSetting ms in _tmpMaskingSetting)
            {
                for (int y = 0; y < ms.Row; y++)
                {
                    for (int x = 0; x < ms.Column; x++)
                    {
                        // Folds each 8-area value onto its 4-area value by subtracting 4, so 6
                        // becomes 2. Other values are kept, so running this twice changes nothing
                        // more.
                        switch (ms.Cell[y, x])
                        {
                            case 5:
                                afterMask = 1;
                                break;
                            case 4:
                                afterMask = 0;
                                break;
                            case 6:
                                afterMask = 2;
                                break;
                            case 7:
                                afterMask = 3;
                                break;
                            default:
                                afterMask = ms.Cell[y, x];
                                break;
                        }
                        ms.Cell[y, x] = afterMask;
                    }
                }
            }
        }
        /// <summary>
        /// Determine if detectable area is 4 kinds.
        /// </summary>
        private bool IsDetectionArea4()
        {
            bool ret;
            // With no selection (-1) this returns false.
            switch (cmbDetectionAreaPattern.SelectedIndex)
            {
                case 0:
                case 1:
                case 3:
                case 5:
                    ret = true;
                    break;
                default:
                    ret = false;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Add roll back details.
        /// </summary>
        protected void AddRollBackDetectionArea()
        {
            // The snapshot is pushed before the edit, so the rollback button turns on as soon as
            // one step can be undone.
            _map.PushDetectionAreaPoint();

            if (_map.DetectionAreaPointCount() > 0)
            {
                btnRollBackOneStep.Enabled = true;
            }
        }

        /// <summary>
        /// Execute roll back for one step.
        /// </summary>
        protected void RollBackDetectionArea()
        {
            _map.RollBackDetectionAreaPoint();

            // Turns the button off once the history is empty, so it can't be clicked with nothing
            // to undo.
            if (!(_map.DetectionAreaPointCount() > 0))
            {
                btnRollBackOneStep.Enabled = false;
            }
        }

        /// <summary>
        /// Button click event of roll back one step
        /// </summary>
        private void btnRollBackOneStep_Click(object sender, EventArgs e)
        {
            RollBackDetectionArea();
            // Redraw so the restored area shows at once.
            lblView.Invalidate();
        }
        
        /// <summary>
        /// Releases resources used by form.
        /// </summary>
        /// <param name="disposing">Discard managed resources if true.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
