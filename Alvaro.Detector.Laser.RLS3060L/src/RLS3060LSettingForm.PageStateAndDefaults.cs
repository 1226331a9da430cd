/*
 * Drives a three-page settings wizard and feeds it from setting files. ChangeWindowState reads
 * _showPageNumber and sets the buttons, table panels and map drawing and editing modes for that
 * page, then redraws lblView. The mouse-wheel, home, zoom and clear handlers change the shared
 * _mapConfig, _map and trbZoom state and then repaint. LoadSettingFiles must run before
 * ShowSettingFiles and before btnClearDetectionArea_Click, because both read the _searchInfo,
 * _searchInit and _maskingSetting objects it creates. ShowDefaultSettings overwrites the same
 * string properties with fixed defaults when a situation radio button is clicked while page 0 is
 * visible.
 */
using System;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.IO;
using Alvaro.Utils.Lists;

namespace Alvaro.Detector.Laser.RLS3060
{   
    public partial class RLS3060LSettingForm : Form
    {
        /// <summary>
        /// Applies the page held in _showPageNumber (0, 1 or 2), so it must be called after that
        /// field changes. Every case assigns the same members: four tab checks, Previous/Next
        /// state, the advanced-settings label and image, page panels, area visibility, both area
        /// modes, scan-step drawing, detection fill and masking operation. Because of this, nothing
        /// left over from the previous page survives. Any other page number only gets the reset
        /// below and the redraw.
        /// </summary>
        private void ChangeWindowState()
        {
            this.changeColorSelectLabelStatus();
            // Resets the detection mode on both the form field and the map before the switch, so
            // an out-of-range page number still leaves mode 0.
            this._detectionArea = this._map.DetectionAreaMode = 0;
            switch (this._showPageNumber)
            {
                // Page 0 is the first page, so Previous is disabled. Advanced settings are
                // collapsed, both detection and masking areas are drawn with fill, and the map is
                // forced into the move operation.
                case 0:
                    this.btnDetectionSetting.Checked = true;
                    this.btnDetectionAreaSetting.Checked = false;
                    this.btnMaskingSetting.Checked = false;
                    this.btnExportSave.Checked = false;
                    this.btnPrevious.Enabled = false;
                    this.btnNext.Enabled = true;
                    this.btnNext.Text = global::Alvaro.Detector.Laser.RLS3060.RLS3060LSettingFormCustomRes.BTN_NEXT_NEXT;
                    this.tblPage2.Visible = true;
                    this.tblAdvanced.Visible = false;
                    this.lblAdvancedSettings.Text = RLS3060LSettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
                    this.pnlAdvancedSettings.BackgroundImage = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_hide_advanced_settings;
                    this.tblPage5.Visible = false;
                    this.tblPage7.Visible = false;
                    this.tblPage8.Visible = false;
                    this._mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    this._mapConfig.MapDrawingConfig.ShowMaskingArea = true;
                    this._detectionArea = this._map.DetectionAreaMode = 0;
                    this._maskingAreaMode = 0;
                    this._mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    this._mapConfig.DrawFillDetectionArea = true;
                    this._mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.MOVE;
                    break;
                case 1:
                    this.btnDetectionSetting.Checked = false;
                    this.btnDetectionAreaSetting.Checked = true;
                    this.btnMaskingSetting.Checked = false;
                    this.btnExportSave.Checked = false;
                    this.btnPrevious.Enabled = true;
                    this.btnNext.Enabled = true;
					// Below version 8 this page's Next button carries the save text. Version 8 or
					// higher keeps the next text.
					if (!this._versionInfo.IsVersion8OrHigher)
                    {
                        this.btnNext.Text = global::Alvaro.Detector.Laser.RLS3060.RLS3060LSettingFormCustomRes.BTN_NEXT_SAVE;
                    }
                    else
                    {
                        this.btnNext.Text = global::Alvaro.Detector.Laser.RLS3060.RLS3060LSettingFormCustomRes.BTN_NEXT_NEXT;
                    }
                    this.tblPage2.Visible = false;
                    this.tblAdvanced.Visible = false;
                    this.lblAdvancedSettings.Text = RLS3060LSettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
                    this.pnlAdvancedSettings.BackgroundImage = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_hide_advanced_settings;
                    this.tblPage5.Visible = true;
                    this.tblPage7.Visible = false;
                    this.tblPage8.Visible = false;
                    // This is the only page that draws the detection area without the masking area
                    // and sets detection mode 1 on both the field and the map. Pages 0 and 2 use
                    // mode 0.
                    this._mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    this._mapConfig.MapDrawingConfig.ShowMaskingArea = false;
                    this._detectionArea = this._map.DetectionAreaMode = 1;
                    this._maskingAreaMode = 0;
                    this._mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    this._mapConfig.DrawFillDetectionArea = true;
                    this._mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.MOVE;
                    break;
                // Page 2: Next always carries the save text here. Both areas are drawn, masking
                // mode becomes 1, and scan-step drawing and detection fill are turned off.
                case 2:
                    this.btnDetectionSetting.Checked = false;
                    this.btnDetectionAreaSetting.Checked = false;
                    this.btnMaskingSetting.Checked = true;
                    this.btnExportSave.Checked = false;
                    this.btnPrevious.Enabled = true;
                    this.btnNext.Enabled = true;
                    this.btnNext.Text = global::Alvaro.Detector.Laser.RLS3060.RLS3060LSettingFormCustomRes.BTN_NEXT_SAVE;
                    this.tblPage2.Visible = false;
                    this.tblAdvanced.Visible = false;
                    this.lblAdvancedSettings.Text = RLS3060LSettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
                    this.pnlAdvancedSettings.BackgroundImage = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_hide_advanced_settings;
                    this.tblPage5.Visible = false;
                    this.tblPage7.Visible = true;
                    this.tblPage8.Visible = false;
                    this._mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    this._mapConfig.MapDrawingConfig.ShowMaskingArea = true;
                    this._detectionArea = this._map.DetectionAreaMode = 0;
                    this._maskingAreaMode = 1;
                    this._mapConfig.MapDrawingConfig.ScanAreaDrawStep = false;
                    this._mapConfig.DrawFillDetectionArea = false;
                    // The masking operation follows the mouse-mode radio button only on this page:
                    // checked gives MOVE, unchecked gives EDIT. Pages 0 and 1 always force MOVE.
                    if(this.rdbMouseMode.Checked)
                    {
                        this._mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.MOVE;
                    }
                    else
                    {
                        this._mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.EDIT;
                    }
                    break;
            }
            // Invalidate queues a repaint, so the map is drawn with the configuration just set.
            this.lblView.Invalidate();
        }

        // Scroll to Zoom
        private void RLS3060SHSettingForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // The TrackBar Value setter throws ArgumentOutOfRangeException outside
            // Minimum..Maximum. The empty catch makes the wheel do nothing at either end. An
            // accepted change raises ValueChanged, which recomputes Zoom in trbZoom_ValueChanged.
            try
            {
                // Any positive delta, however large, moves exactly one step up. Zero and negative
                // deltas both move one step down.
                if (e.Delta > 0)
                {
                    this.trbZoom.Value = this.trbZoom.Value + 1;
                }
                else
                {
                    this.trbZoom.Value = this.trbZoom.Value - 1;
                }
            }
            catch
            { }
            // Runs even when the trackbar was already at a limit and nothing changed.
            this.lblView.Invalidate();
        }
        
        /// <summary>
        /// Returns the pan offsets to the origin. Zoom and the areas are left as they are.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            this._mapConfig.MapDrawingConfig.OffsetY = 0;
            this._mapConfig.MapDrawingConfig.OffsetX = 0;
            this.lblView.Invalidate();
        }

        /// <summary>
        /// Replaces the drawn detection area with the initial scan outline from _searchInit, which
        /// LoadSettingFiles must already have created.
        /// </summary>
        private void btnClearDetectionArea_Click(object sender, EventArgs e)
        {
            // The rollback snapshot is taken before anything is deleted, so it holds the area as
            // it was before clearing.
            this.AddRollBackDetectionArea();
            this._map.DelAllDetectionCutPoint();
            this._map.DelAllDetectionAreaPoint();

            // Adds one point per scan step, using the step index as the point index. If StepCount
            // is 0, the area is left empty.
            for (int i = 0; i < this._searchInit.StepCount; i++)
            {
                // The (int) cast truncates toward zero, so a distance of 2500.9 becomes 2500.
                this._map.AddDetectionAreaPoint((int)(this._searchInit.Distance[i]), i, false);
            }
            // Confirm stays disabled after a reset until other code enables it again.
            this.btnConfirm1.Enabled = false;
            this.lblView.Invalidate();
        }

        private void trbZoom_ValueChanged(object sender, EventArgs e)
        {
            // The float casts avoid integer division. With Maximum 10, Value 10 gives 10 / 1 = 10,
            // Value 1 gives 10 / 10 = 1, and Value 0 gives 10 / 11 ≈ 0.91. The TrackBar keeps
            // Value at or below Maximum, so the divisor is at least 1.
            this.Zoom = ((float)this.trbZoom.Maximum) / ((float)(this.trbZoom.Maximum - this.trbZoom.Value + 1));
            this.lblView.Invalidate();
        }

        /// <summary>
        /// Applies indoor defaults only while tblPage2 is visible, which ChangeWindowState allows
        /// only on page 0. Defaults are written first, then the control status is updated for the
        /// same situation. Refresh repaints at once instead of queueing a paint.
        /// </summary>
        private void rdbIndoor_Click(object sender, EventArgs e)
        {
            if (this.tblPage2.Visible == true)
            {
                this.ShowDefaultSettings((int)Situations.SITUATION_INDOOR);
                this.ChangeDefaultControlStatus((int)Situations.SITUATION_INDOOR);
                this.lblView.Refresh();
            }
        }

        /// <summary>
        /// Same guard and order as rdbIndoor_Click with a different situation. The Situations value
        /// must equal one of the case numbers in ShowDefaultSettings, or no default is written.
        /// </summary>
        private void rdbIndoorThrowin_Click(object sender, EventArgs e)
        {
            if (this.tblPage2.Visible == true)
            {
                this.ShowDefaultSettings((int)Situations.SITUATION_INDOOR_FENCE);
                this.ChangeDefaultControlStatus((int)Situations.SITUATION_INDOOR_FENCE);
                this.lblView.Refresh();
            }
        }

        /// <summary>
        /// Same guard and order as the other situation handlers, using the outdoor situation value.
        /// </summary>
        private void rdbOutdoor_Click(object sender, EventArgs e)
        {
            if (this.tblPage2.Visible == true)
            {
                this.ShowDefaultSettings((int)Situations.SITUATION_OUTDOOR_STRONG_WIND_ENABLE);
                this.ChangeDefaultControlStatus((int)Situations.SITUATION_OUTDOOR_STRONG_WIND_ENABLE);
                this.lblView.Refresh();
            }
        }

        private void changeControlStateByFunction(int function)
        {
        }

        /// <summary>
        /// Loads the user and custom configurations into existing objects and builds the info, init
        /// and first mask objects from files under Directories.SETTINGS. The user configuration
        /// must load first, because DetectMaskEnable is parsed from it below.
        /// </summary>
        private void LoadSettingFiles()
        {
            this._searchUsrSettings.LoadFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF);
            this._searchCustomSettings.LoadFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_CUSTOM_CONF, 1);
            this._searchInfo = new RLS3060SearchSetting(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_INFO);
            this._searchInit = new RLS3060SearchInit(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_INIT);
            // short.Parse throws on a null, empty or non-numeric value, or one outside the short
            // range. In that case the mask setting below is never created.
            short maskEnableBits = short.Parse(this._searchUsrSettings.DetectMaskEnable);
            this._maskingSetting[0] = new MaskingSetting(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK1);
            // Only bit 0 enables mask 1. For example, "3" gives 3 & 1 = 1 (enabled) and "2" gives
            // 2 & 1 = 0 (disabled).
            if((maskEnableBits & 1) == 1)
            {
                this._maskingSetting[0].Enable = true;
            }
            else
            {
                this._maskingSetting[0].Enable = false;
            }

            // Runs after Enable is set, so whatever DeepCopy returns is based on the final enable
            // state.
            this._tmpMaskingSetting[0] = this._maskingSetting[0].DeepCopy();
        }

        /// <summary>
        /// Pushes the loaded file objects into the form's string properties and the mask 1
        /// controls. It needs LoadSettingFiles to have run first.
        /// </summary>
        private void ShowSettingFiles()
        {
            this.AlertType = this._searchInfo.Config.AlertType.ToString();
            this.StateSettingSituation = this._searchUsrSettings.StateSettingSituation;
            this.Sensitivity = this._searchInfo.Config.PcDetectSens.ToString();
            this.ObjectSize = this._searchInfo.Config.PcObjectSize.ToString();
            if (this.AlertType != null)
            {
                // Alert type 2 loads the auto-refresh value; any other type loads the horizontal
                // interval flag instead. int.Parse throws if AlertType does not hold an integer.
                if (int.Parse(this.AlertType) == 2)
                {
                    this.Auto = this._searchInfo.Config.PcAutoRefresh.ToString();
                }
                else
                {
                    this.SearchHIntervalEnable = this._searchUsrSettings.SearchHIntervalEnable;
                }
            }
            this.StateMaskEnable = this._searchUsrSettings.StateMaskEnable;
            this.StateMaskTime = this._searchUsrSettings.StateMaskTime;
            this.StateMaskRate = this._searchUsrSettings.StateMaskRate;
            this.StateMaskSens = this._searchUsrSettings.StateMaskSens;
            this.StateAreaChangeEnable = this._searchUsrSettings.StateAreaChangeEnable;
            this.StateAreaChangeTime = this._searchUsrSettings.StateAreaChangeTime;
            this.StateAreaChangeRate = this._searchUsrSettings.StateAreaChangeRate;
            this.StateDirtEnable = this._searchUsrSettings.StateDirtEnable;
            this.StateDirtDetectTime = this._searchUsrSettings.StateDirtDetectTime;
            this.StateDirtRate = this._searchUsrSettings.StateDirtRate;
            this.StateDqOutputEnable = this._searchUsrSettings.StateDqOutputEnable;
            this.StateDqOutputOffDelayTime = this._searchUsrSettings.StateDqOutputDelayTime;
            this.SearchVHeightLimit = this._searchUsrSettings.SearchVHeightLimit;
            this.EnvironmentalResistance = this._searchUsrSettings.StateSettingSituation;
            this.DetectVLine = this._searchUsrSettings.DetectVLine;
            this.EnvironmentalResistance =this._searchUsrSettings.StateSettingSituation;
            this.SearchHRadiusLimit = this._searchUsrSettings.SearchHRadiusLimit;
            this.ObjectAlertTime = this._searchUsrSettings.ObjectAlertTime;
			// AlertH4CycleTime is loaded only on version 8 or higher. Older versions leave the
			// property untouched.
			if(this._versionInfo.IsVersion8OrHigher)
            {
            this.AlertH4CycleTime = this._searchUsrSettings.AlertH4CycleTime;
            }
            // The flag is false only while AreaType is assigned, so any code reading it during
            // that assignment sees false. It is true again afterwards.
            this._showReduceMaskColorDialogue = false;
            this.AreaType = this._searchUsrSettings.AreaType;
            this._showReduceMaskColorDialogue = true;
            
            // The distances and offset are turned into strings to match the form's string-typed
            // properties.
            this.DetectionRangeA = this._searchInfo.DistanceA.ToString();
            this.DetectionRangeB = this._searchInfo.DistanceB.ToString();
            this.Offset = this._searchInfo.Config.PcHiOffset.ToString();

            // Only mask 1 is shown. The radio button that is checked depends on Enable from
            // LoadSettingFiles.
            this.txtMask1Name.Text = this._maskingSetting[0].Name;
            if(this._maskingSetting[0].Enable == true)
            {
                this.rdbMask1Enable.Checked = true;
            }
            else
            {
                this.rdbMask1Unable.Checked = true;
            }

            // Detect 0 selects mask mode, and any other value selects allocate mode.
            if(this._maskingSetting[0].Detect == 0)
            {
                this.rdbMask1ModeMask.Checked = true;
            }
            else
            {
                this.rdbMask1ModeAllocate.Checked = true;
            }
        }
        
        /// <summary>
        /// Writes fixed defaults for the situation numbers 0, 1, 2, 4, 6, 7 and 8. Any other number
        /// leaves every property unchanged. Enum values are written with the "d" format, which
        /// gives their numeric value as a string. All handled cases share high sensitivity, large
        /// object size, automatic refresh, DetectVLine 1500, ObjectAlertTime 60, radius limit 5000
        /// and the same state-monitoring times and rates.
        /// </summary>
        private void ShowDefaultSettings(int situation)
        {
            switch (situation)
            {
                // Situation 0 enables the horizontal interval on every version, unlike situations
                // 1, 4, 6, 7 and 8.
                case 0:
                    this.AlertType = AlertTypes.PEOPLE.ToString("d");
                    // StateSettingSituation and EnvironmentalResistance both get the number
                    // itself, e.g. situation 0 gives "0".
                    this.StateSettingSituation = situation.ToString();
                    this.Sensitivity = Sensitivities.HIGH.ToString("d");
                    this.ObjectSize = ObjectSizes.LARGE.ToString("d");
                    this.Auto = Autos.AUTO.ToString("d");
                    // SearchVHeightLimit and AlertH4CycleTime are set only on version 8 or higher.
                    // Below that they keep whatever value they already had.
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.SearchVHeightLimit = "1000";
                    }
                    this.EnvironmentalResistance = situation.ToString();
                    this.DetectVLine = "1500";
                    this.ObjectAlertTime = "60";
                    this.SearchHIntervalEnable = EnableDisable.ENABLE.ToString("d");
                    this.SearchHRadiusLimit = "5000";
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.AlertH4CycleTime = "10";
                    }
                    // Each state monitor is enabled. The rate values are strings such as "0.1" and
                    // "0.4", and the matching times are "60", "300" and "120".
                    this.StateMaskEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateMaskTime = "60";
                    this.StateMaskRate = "0.1";
                    this.StateMaskSens = MaskSensitivities.MIDDLE.ToString("d");
                    this.StateAreaChangeEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateAreaChangeTime = "300";
                    this.StateAreaChangeRate = "0.4";
                    this.StateDirtEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDirtDetectTime = "300";
                    this.StateDirtRate = "0.4";
                    this.StateDqOutputEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDqOutputOffDelayTime = "120";
                    break;
                // Situation 1 matches situation 0 except that the horizontal interval is disabled
                // on version 8 or higher.
                case 1:
                    this.AlertType = AlertTypes.PEOPLE.ToString("d");
                    this.StateSettingSituation = situation.ToString();
                    this.Sensitivity = Sensitivities.HIGH.ToString("d");
                    this.ObjectSize = ObjectSizes.LARGE.ToString("d");
                    this.Auto = Autos.AUTO.ToString("d");
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.SearchVHeightLimit = "1000";
                    }
                    this.EnvironmentalResistance = situation.ToString();
                    this.DetectVLine = "1500";
                    this.ObjectAlertTime = "60";
                    // Version 8 or higher disables the horizontal interval for this situation.
                    // Older versions keep it enabled.
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.SearchHIntervalEnable = EnableDisable.DISABLE.ToString("d");
                    }
                    else
                    {
                        this.SearchHIntervalEnable = EnableDisable.ENABLE.ToString("d");
                    }
                    this.SearchHRadiusLimit = "5000";
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.AlertH4CycleTime = "10";
                    }
                    this.StateMaskEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateMaskTime = "60";
                    this.StateMaskRate = "0.1";
                    this.StateMaskSens = MaskSensitivities.MIDDLE.ToString("d");
                    this.StateAreaChangeEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateAreaChangeTime = "300";
                    this.StateAreaChangeRate = "0.4";
                    this.StateDirtEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDirtDetectTime = "300";
                    this.StateDirtRate = "0.4";
                    this.StateDqOutputEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDqOutputOffDelayTime = "120";
                    break;
                // Situation 2 has the same values as situation 0, including the horizontal
                // interval enabled on every version.
                case 2:
                    this.AlertType = AlertTypes.PEOPLE.ToString("d");
                    this.StateSettingSituation = situation.ToString();
                    this.Sensitivity = Sensitivities.HIGH.ToString("d");
                    this.ObjectSize = ObjectSizes.LARGE.ToString("d");
                    this.Auto = Autos.AUTO.ToString("d");
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.SearchVHeightLimit = "1000";
                    }
                    this.EnvironmentalResistance = situation.ToString();
                    this.DetectVLine = "1500";
                    this.ObjectAlertTime = "60";
                    this.SearchHIntervalEnable = EnableDisable.ENABLE.ToString("d");
                    this.SearchHRadiusLimit = "5000";
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.AlertH4CycleTime = "10";
                    }
                    this.StateMaskEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateMaskTime = "60";
                    this.StateMaskRate = "0.1";
                    this.StateMaskSens = MaskSensitivities.MIDDLE.ToString("d");
                    this.StateAreaChangeEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateAreaChangeTime = "300";
                    this.StateAreaChangeRate = "0.4";
                    this.StateDirtEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDirtDetectTime = "300";
                    this.StateDirtRate = "0.4";
                    this.StateDqOutputEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDqOutputOffDelayTime = "120";
                    break;
                // Situation 6 takes its alert type from the outdoor fence or loitering radio
                // button. If neither is checked, AlertType keeps its previous value.
                case 6:
                    if (this.rdbOutdoorFence.Checked == true)
                    {
                        this.AlertType = AlertTypes.AREA_FENCE.ToString("d");
                    }
                    else if (this.rdbOutdoorLoitering.Checked == true)
                    {
                        this.AlertType = AlertTypes.AREA_PEOPLE.ToString("d");
                    }
                    this.StateSettingSituation = situation.ToString();
                    this.Sensitivity = Sensitivities.HIGH.ToString("d");
                    this.ObjectSize = ObjectSizes.LARGE.ToString("d");
                    this.Auto = Autos.AUTO.ToString("d");
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.SearchVHeightLimit = "1000";
                    }
                    this.EnvironmentalResistance = situation.ToString();
                    this.DetectVLine = "1500";
                    this.ObjectAlertTime = "60";
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.SearchHIntervalEnable = EnableDisable.DISABLE.ToString("d");
                    }
                    else
                    {
                        this.SearchHIntervalEnable = EnableDisable.ENABLE.ToString("d");
                    }
                    this.SearchHRadiusLimit = "5000";
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.AlertH4CycleTime = "10";
                    }
                    this.StateMaskEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateMaskTime = "60";
                    this.StateMaskRate = "0.1";
                    this.StateMaskSens = MaskSensitivities.MIDDLE.ToString("d");
                    this.StateAreaChangeEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateAreaChangeTime = "300";
                    this.StateAreaChangeRate = "0.4";
                    this.StateDirtEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDirtDetectTime = "300";
                    this.StateDirtRate = "0.4";
                    this.StateDqOutputEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDqOutputOffDelayTime = "120";
                    break;
                // Situation 7 writes the same values as situation 6, differing only in the
                // situation number stored.
                case 7:
                    if (this.rdbOutdoorFence.Checked == true)
                    {
                        this.AlertType = AlertTypes.AREA_FENCE.ToString("d");
                    }
                    else if (this.rdbOutdoorLoitering.Checked == true)
                    {
                        this.AlertType = AlertTypes.AREA_PEOPLE.ToString("d");
                    }
                    this.StateSettingSituation = situation.ToString();
                    this.Sensitivity = Sensitivities.HIGH.ToString("d");
                    this.ObjectSize = ObjectSizes.LARGE.ToString("d");
                    this.Auto = Autos.AUTO.ToString("d");
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.SearchVHeightLimit = "1000";
                    }
                    this.EnvironmentalResistance = situation.ToString();
                    this.DetectVLine = "1500";
                    this.ObjectAlertTime = "60";
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.SearchHIntervalEnable = EnableDisable.DISABLE.ToString("d");
                    }
                    else
                    {
                        this.SearchHIntervalEnable = EnableDisable.ENABLE.ToString("d");
                    }
                    this.SearchHRadiusLimit = "5000";
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.AlertH4CycleTime = "10";
                    }
                    this.StateMaskEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateMaskTime = "60";
                    this.StateMaskRate = "0.1";
                    this.StateMaskSens = MaskSensitivities.MIDDLE.ToString("d");
                    this.StateAreaChangeEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateAreaChangeTime = "300";
                    this.StateAreaChangeRate = "0.4";
                    this.StateDirtEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDirtDetectTime = "300";
                    this.StateDirtRate = "0.4";
                    this.StateDqOutputEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDqOutputOffDelayTime = "120";
                    break;
                // Situation 4 matches situation 1 except that DQ output is disabled.
                case 4:
                    this.AlertType = AlertTypes.PEOPLE.ToString("d");
                    this.StateSettingSituation = situation.ToString();
                    this.Sensitivity = Sensitivities.HIGH.ToString("d");
                    this.ObjectSize = ObjectSizes.LARGE.ToString("d");
                    this.Auto = Autos.AUTO.ToString("d");
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.SearchVHeightLimit = "1000";
                    }
                    this.EnvironmentalResistance = situation.ToString();
                    this.DetectVLine = "1500";
                    this.ObjectAlertTime = "60";
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.SearchHIntervalEnable = EnableDisable.DISABLE.ToString("d");
                    }
                    else
                    {
                        this.SearchHIntervalEnable = EnableDisable.ENABLE.ToString("d");
                    }
                    this.SearchHRadiusLimit = "5000";
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.AlertH4CycleTime = "10";
                    }
                    this.StateMaskEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateMaskTime = "60";
                    this.StateMaskRate = "0.1";
                    this.StateMaskSens = MaskSensitivities.MIDDLE.ToString("d");
                    this.StateAreaChangeEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateAreaChangeTime = "300";
                    this.StateAreaChangeRate = "0.4";
                    this.StateDirtEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDirtDetectTime = "300";
                    this.StateDirtRate = "0.4";
                    // This is the only case that disables DQ output. The off-delay is still
                    // written as "120".
                    this.StateDqOutputEnable = EnableDisable.DISABLE.ToString("d");
                    this.StateDqOutputOffDelayTime = "120";
                    break;
                // Situation 8 takes its alert type from the indoor fence or loitering radio
                // buttons instead of the outdoor ones. If neither is checked, AlertType is not
                // changed.
                case 8:
                    if (this.rdbIndoorFence.Checked == true)
                    {
                        this.AlertType = AlertTypes.AREA_FENCE.ToString("d");
                    }
                    else if (this.rdbIndoorLoitering.Checked == true)
                    {
                        this.AlertType = AlertTypes.AREA_PEOPLE.ToString("d");
                    }
                    this.StateSettingSituation = situation.ToString();
                    this.Sensitivity = Sensitivities.HIGH.ToString("d");
                    this.ObjectSize = ObjectSizes.LARGE.ToString("d");
                    this.Auto = Autos.AUTO.ToString("d");
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.SearchVHeightLimit = "1000";
                    }
                    this.EnvironmentalResistance = situation.ToString();
                    this.DetectVLine = "1500";
                    this.ObjectAlertTime = "60";
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.SearchHIntervalEnable = EnableDisable.DISABLE.ToString("d");
                    }
                    else
                    {
                        this.SearchHIntervalEnable = EnableDisable.ENABLE.ToString("d");
                    }
                    this.SearchHRadiusLimit = "5000";
                    if (this._versionInfo.IsVersion8OrHigher)
                    {
                        this.AlertH4CycleTime = "10";
                    }
                    this.StateMaskEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateMaskTime = "60";
                    this.StateMaskRate = "0.1";
                    this.StateMaskSens = MaskSensitivities.MIDDLE.ToString("d");
                    this.StateAreaChangeEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateAreaChangeTime = "300";
                    this.StateAreaChangeRate = "0.4";
                    this.StateDirtEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDirtDetectTime = "300";
                    this.StateDirtRate = "0.4";
                    // DQ output is enabled here, as in every case except situation 4.
                    this.StateDqOutputEnable = EnableDisable.ENABLE.ToString("d");
                    this.StateDqOutputOffDelayTime = "120";
                    break;
            }
        }
        
    }
}
