/*
 * Loads the search, init, info and four masking setting files, shows them in the form, and writes
 * them back when the user saves. Masking settings are held twice: as saved objects in
 * _maskingSetting and as working copies in _tmpMaskingSetting, indexed by the selected tab. Edits
 * go to the working copies, which replace the saved ones only inside UpdateSettingFiles.
 * UpdateMapConfig and ChangeWindowState push form state into the shared _mapConfig and _map, then
 * invalidate lblView so it redraws. Saving runs in this order: confirm, UpdateSettingFiles, merge
 * the drawn detection area into the search distances, SaveToSettingFiles, then raise OnSave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Alvaro.Utils.Lists;
using Alvaro.Detector.Laser.Map;

namespace Alvaro.Detector.Laser.RLS2020
{
    public partial class RLS2020ISettingForm : Form
    {
        /// <summary>
        /// Rebuilds the shared map configuration from fixed geometry constants, the form's view
        /// properties and the loaded search settings. It reads _searchInfo and _searchInit, so it
        /// must run after LoadSettingFiles has created them.
        /// </summary>
        private void UpdateMapConfig()
        {
            // The area geometry is fixed. The fan runs from -2.5 to 92.5 degrees, and 92.5 -
            // (-2.5) = 95 matches Angle.
            _mapConfig.AreaMapConfig.Scale = 1.2f;
            _mapConfig.AreaMapConfig.Angle = 95f;
            _mapConfig.AreaMapConfig.CenterStep = 190;
            _mapConfig.AreaMapConfig.MaxDistance = 20000;
            _mapConfig.AreaMapConfig.StartDegree = -2.5f;
            _mapConfig.AreaMapConfig.EndDegree = 92.5f;
            _mapConfig.AreaMapConfig.LineInterval = 1;
            _mapConfig.AreaMapConfig.OriginType = 1;
            _mapConfig.MapDrawingConfig.Vertical = this.Vertical;
            _mapConfig.MapDrawingConfig.Horizontal = this.Horizontal;
            _mapConfig.MapDrawingConfig.Zoom = this.Zoom;
            // The map size is taken from lblView only while both dimensions are still zero, so a
            // size set earlier is kept on later calls.
            if (_mapConfig.MapDrawingConfig.MapSize.Width == 0 && _mapConfig.MapDrawingConfig.MapSize.Height == 0)
            {
                _mapConfig.MapDrawingConfig.MapSize = lblView.Size;
            }
            // Every unit other than METER draws in the non-metre mode.
            if (Unit != (int)Units.METER)
            {
                _mapConfig.MapDrawingConfig.IsMeter = false;
            }
            else
            {
                _mapConfig.MapDrawingConfig.IsMeter = true;
            }
            // int.Parse throws if the width or height text is not a whole number, so these
            // properties must hold numeric strings before this runs.
            _mapConfig.MapData.MapDetectorSt.AreaLineH = int.Parse(AreaDistanceWidth);
            _mapConfig.MapData.MapDetectorSt.AreaLineV = int.Parse(AreaDistanceHeight);
            // DetectType is a string, so each mode is compared against the enum value formatted as
            // a decimal string. The vertical detect line is used in V mode, or in AUTO mode
            // running the vertical function, and is zero otherwise.
            if ((DetectType == ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.V).ToString("d")) ||
                (DetectType == ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO).ToString("d") && (AutoFunction == (int)FUNCTION.VERTICAL)))
            {
                _mapConfig.MapData.MapDetectorSt.DetectVLine = int.Parse(DetectVLine);
            }
            else
            {
                _mapConfig.MapData.MapDetectorSt.DetectVLine = 0;
            }
            // The detector range is fixed at 100 to 20000, with the same maximum as the area map.
            _mapConfig.MapData.MapDetectorSt.MaxDistance = 20000;
            _mapConfig.MapData.MapDetectorSt.MinDistance = 100;
            _mapConfig.MapData.MapDetectorSt.ActiveStep = _searchInfo.ActiveStep;
            _mapConfig.TotalStep = _searchInfo.TotalStep;
            // Angle per active step: with 190 active steps, 95 / 190 = 0.5 degrees. The float
            // division gives infinity rather than an exception when ActiveStep is zero.
            _mapConfig.AreaMapConfig.StepResolution = _mapConfig.AreaMapConfig.Angle / _mapConfig.MapData.MapDetectorSt.ActiveStep;
            // Any exception while reading the selected tab's masking setting, such as an index out
            // of range or a null entry, falls back to an empty grid with zero offsets. The offsets
            // of 5 blocks are kept only when the reads succeed.
            try
            {
                _mapConfig.MaskingMapConfig.MaskingSize = (int)_tmpMaskingSetting[tabControl.SelectedIndex].Size;
                _mapConfig.MaskingMapConfig.TotalBlockRow = (int)_tmpMaskingSetting[tabControl.SelectedIndex].Row;
                _mapConfig.MaskingMapConfig.TotalBlockClumn = (int)_tmpMaskingSetting[tabControl.SelectedIndex].Column;
                _mapConfig.MaskingMapConfig.OffsetBlockRow = 5;
                _mapConfig.MaskingMapConfig.OffsetBlockColumn = 5;
            }
            catch
            {
                _mapConfig.MaskingMapConfig.MaskingSize = 0;
                _mapConfig.MaskingMapConfig.TotalBlockRow = 0;
                _mapConfig.MaskingMapConfig.TotalBlockClumn = 0;
                _mapConfig.MaskingMapConfig.OffsetBlockRow = 0;
                _mapConfig.MaskingMapConfig.OffsetBlockColumn = 0;
            }

            //Layers
            _mapConfig.MapDrawingConfig.ShowLayer1 = _mapConfig.MapDrawingConfig.ShowLayer2 = _mapConfig.MapDrawingConfig.ShowLayer3 = _mapConfig.MapDrawingConfig.ShowLayer4 = true;


            // Only active steps 0 to ActiveStep-1 are drawn; with 190 active steps the range is 0
            // to 189.
            _mapConfig.MapDrawingConfig.DrawStepRange = true;
            _mapConfig.MapDrawingConfig.StartStep = 0;
            _mapConfig.MapDrawingConfig.EndStep = _searchInfo.ActiveStep-1;
            _mapConfig.MapDrawingConfig.ShowAreaLine = true;
            _mapConfig.MapDrawingConfig.ShowFirstEcho = false;
            _mapConfig.MapDrawingConfig.ShowLevelData = false;
            _mapConfig.MapDrawingConfig.ShowScanArea = chkShowScanArea.Checked;
            _mapConfig.MapDrawingConfig.ShowSecondEcho = false;
            _mapConfig.MapDrawingConfig.ShowSupportLine = true;
            _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
            _mapConfig.MapDrawingConfig.ShowMeasure = true;
            // Detected and non-detected objects are shown or hidden together by the single
            // object-updating checkbox.
            _mapConfig.MapDrawingConfig.ShowDetectObject = chkObjectsUpdating.Checked;
            _mapConfig.MapDrawingConfig.ShowNonDetectObject = chkObjectsUpdating.Checked;
            _mapConfig.MapDrawingConfig.DrawingObjectInside = false;
            // The initial area outline is drawn only on the detection-area page.
            if (_showPageNumber == (int)PAGE.DETECTAREA_SETTING1)
            {
                _mapConfig.MapDrawingConfig.ShowInitialArea = true;
            }
            else
            {
                _mapConfig.MapDrawingConfig.ShowInitialArea = false;
            }
            // Downsamples the initial distances from TotalStep to ActiveStep entries by taking
            // every _mul-th value. With 380 total and 190 active steps, _mul is 2 and entries 0,
            // 2, 4 ... 378 are copied. Integer division drops any remainder, and an ActiveStep of
            // zero throws DivideByZeroException.
            _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea = new int[_searchInit.ActiveStep];
            int _mul = _searchInit.TotalStep / _searchInit.ActiveStep;
            int j = 0;
            for (int i = 0; i < _searchInit.ActiveStep; i++, j += _mul)
            {
                _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea[i] = _searchInit.Distance[j];
            }
        }

        /// <summary>
        /// Sets the tab buttons, navigation buttons, visible page panels and map drawing modes for
        /// the page in _showPageNumber.
        /// </summary>
        private void ChangeWindowState()
        {
            changeColorSelectLabelStatus();
            // Detection-area mode is reset to zero before the switch, so it stays zero for any
            // page no case handles. Only the detection-area page sets it back to one.
            _map.DetectionAreaMode = _detectionArea = 0;
            switch (_showPageNumber)
            {
                case (int)PAGE.DETECT_SETTING1:
                    btnDetectionSetting.Checked = true;
                    btnDetectionAreaSetting.Checked = false;
                    btnMaskingSetting.Checked = false;
                    btnExportSave.Checked = false;

                    // The first page has no previous page, so only Next is enabled.
                    btnPrevious.Enabled = false;
                    btnNext.Enabled = true;
                    btnNext.Text = RLS2020ISettingFormCustomRes.BTN_NEXT_NEXT;

                    tblPage2.Visible = true;
                    tblAdvanced.Visible = false;
                    lblAdvancedSettings.Text = RLS2020ISettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
                    pnlAdvancedSettings.BackgroundImage = Properties.Resources.ic_hide_advanced_settings;
                    tblPage5.Visible = false;
                    tblPage7.Visible = false;
                    tblPage8.Visible = false;

                    // On this page the detection and masking areas are both shown, both edit modes
                    // are zero, and masking uses the pointer operation.
                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
                    _map.DetectionAreaMode = _detectionArea = 0;
                    _maskingAreaMode = 0;

                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = (int)MASKING_OPERATIONS.POINTER;
                    break;
                case (int)PAGE.DETECTAREA_SETTING1:
                    btnDetectionSetting.Checked = false;
                    btnDetectionAreaSetting.Checked = true;
                    btnMaskingSetting.Checked = false;
                    btnExportSave.Checked = false;

                    btnPrevious.Enabled = true;
                    btnNext.Enabled = true;
                    btnNext.Text = RLS2020ISettingFormCustomRes.BTN_NEXT_NEXT;

                    tblPage2.Visible = false;
                    tblAdvanced.Visible = false;
                    lblAdvancedSettings.Text = RLS2020ISettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
                    pnlAdvancedSettings.BackgroundImage = Properties.Resources.ic_hide_advanced_settings;
                    tblPage5.Visible = true;
                    tblPage7.Visible = false;
                    tblPage8.Visible = false;

                    // This is the only page that sets detection-area mode to 1 and hides the
                    // masking area.
                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = false;
                    _map.DetectionAreaMode = _detectionArea = 1;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = (int)MASKING_OPERATIONS.POINTER;
                    break;
                case (int)PAGE.MASKAREA_SETTING:
                    btnDetectionSetting.Checked = false;
                    btnDetectionAreaSetting.Checked = false;
                    btnMaskingSetting.Checked = true;
                    btnExportSave.Checked = false;

                    btnPrevious.Enabled = true;
                    btnNext.Enabled = true;
                    // On the masking page the Next button carries the save text rather than the
                    // next text.
                    btnNext.Text = RLS2020ISettingFormCustomRes.BTN_NEXT_SAVE;

                    tblPage2.Visible = false;
                    tblAdvanced.Visible = false;
                    lblAdvancedSettings.Text = RLS2020ISettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
                    pnlAdvancedSettings.BackgroundImage = Properties.Resources.ic_hide_advanced_settings;
                    tblPage5.Visible = false;
                    tblPage7.Visible = true;
                    tblPage8.Visible = false;
 
                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
                    _map.DetectionAreaMode = _detectionArea = 0;
                    _maskingAreaMode = 1;
                    // Masking editing turns off step-wise scan-area drawing and the fill of the
                    // detection area.
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = false;
                    _mapConfig.DrawFillDetectionArea = false;
                    // The masking tool follows the mouse-mode radio button: pointer when it is
                    // checked, selection otherwise.
                    if (rdbMouseMode.Checked)
                    {
                        _mapConfig.MaskingMapConfig.Operation = (int)MASKING_OPERATIONS.POINTER;
                    }
                    else
                    {
                        _mapConfig.MaskingMapConfig.Operation = (int)MASKING_OPERATIONS.SELECTION;
                    }
                    break;
            }
            // Invalidate only queues a repaint, so every config change above is in place before
            // lblView paints.
            lblView.Invalidate();
        }

        /// <summary>
        /// Each wheel event moves the zoom trackbar by one in the wheel's direction, and a Delta of
        /// zero counts as a step down. Setting Value outside Minimum..Maximum throws
        /// ArgumentOutOfRangeException, which the empty catch absorbs, so zoom stops at its limits.
        /// </summary>
        private void RLS2020ISettingForm_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                trbZoom.Value += e.Delta > 0 ? 1 : -1;
            }
            catch
            {
            }
            lblView.Invalidate();
        }

        /// <summary>
        /// Resets both pan offsets to zero and redraws, returning the view to its unpanned
        /// position.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            _mapConfig.MapDrawingConfig.OffsetX = _mapConfig.MapDrawingConfig.OffsetY = 0;
            lblView.Invalidate();
        }

        /// <summary>
        /// Saves the current area for rollback, then replaces the detection area with one point per
        /// active step from the initial distances, and disables btnConfirm1.
        /// </summary>
        private void btnClearDetectionArea_Click(object sender, EventArgs e)
        {
            AddRollBackDetectionArea();
            _map.DelAllDetectionCutPoint();
            _map.DelAllDetectionAreaPoint();
            // i is the stride TotalStep / ActiveStep and j walks the raw steps, while distances
            // are read from the end backwards. With 380 total and 190 active steps, j = 0, 2 ...
            // 378 reads Distance[379], Distance[377] ... Distance[1] as points 0 to 189.
            for (int i = (_searchInit.TotalStep / _searchInit.ActiveStep), j = 0; j < _searchInit.TotalStep; j += i)
            {
                _map.AddDetectionAreaPoint(_searchInit.Distance[_searchInfo.TotalStep - j - 1], j / i, false);
            }
            btnConfirm1.Enabled = false;
            lblView.Invalidate();
        }

        private void trbZoom_ValueChanged(object sender, EventArgs e)
        {
            // Maps the trackbar to an inverse zoom: Value equal to Maximum gives Maximum / 1, and
            // Value 1 gives 1. For example, Maximum 10 and Value 6 give 10 / 5 = 2.
            Zoom = (float)trbZoom.Maximum / ((float)trbZoom.Maximum - (float)trbZoom.Value + 1);
            lblView.Invalidate();
        }

        private void changeControlStateByFunction(int function)
        {
            switch (function)
            {
                case (int)FUNCTION.HORIZONTAL:

                    break;
                case (int)FUNCTION.VERTICAL:

                    break;
                case (int)FUNCTION.AUTO:
                    
                    break;
            }
        }

        /// <summary>
        /// Loads the user file first, because its setting-situation value picks the argument used
        /// to load the user-default file. The other files are then loaded, and each of the four
        /// masking files gets a DeepCopy working copy.
        /// </summary>
        private void LoadSettingFiles()
        {
            var usrSetting = new ListTable();
            usrSetting.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF, 1);
            // The argument is the situation value plus one: situation 0 passes 1 and situation 2
            // passes 3. int.Parse throws if the value is not numeric.
            _searchUsrDefSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, int.Parse(usrSetting.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION)) + 1);

            // ConfList starts as a ListTable built from the loaded defaults, and the user table is
            // then merged into that copy, not the other way round.
            _searchUsrSettings.ConfList = new ListTable(_searchUsrDefSettings);
            _searchUsrSettings.ConfList.MergeListTable(usrSetting);
            _searchCustomSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_CUSTOM_CONF, 1);
            _searchInfo = new RLS2020SearchSetting(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_INFO);
            _searchInit = new RLS2020SearchInit(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_INIT);
            _maskingSetting[0] = new MaskingSetting(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_MASK1);
            // Editing uses the working copies in _tmpMaskingSetting, and UpdateSettingFiles
            // assigns them back into _maskingSetting.
            _tmpMaskingSetting[0] = _maskingSetting[0].DeepCopy();
            _maskingSetting[1] = new MaskingSetting(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_MASK2);
            _tmpMaskingSetting[1] = _maskingSetting[1].DeepCopy();
            _maskingSetting[2] = new MaskingSetting(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_MASK3);
            _tmpMaskingSetting[2] = _maskingSetting[2].DeepCopy();
            _maskingSetting[3] = new MaskingSetting(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_MASK4);
            _tmpMaskingSetting[3] = _maskingSetting[3].DeepCopy();
        }

        /// <summary>
        /// Pushes the merged user settings into the form's properties, and mask 1's values into the
        /// mask controls. Only _maskingSetting[0] is read here.
        /// </summary>
        private void ShowSettingFiles()
        {
            StateSettingSituation = _searchUsrSettings.StateSettingSituation;
            DetectType = _searchUsrSettings.DetectType;
            DetectAlertMobSize = _searchUsrSettings.DetectAlertMobSize;
            DetectMobSizeMin = _searchUsrSettings.DetectMobSizeMin;
            DetectMobSizeMax = _searchUsrSettings.DetectMobSizeMax;
            DetectAlertMobJudgeTime = _searchUsrSettings.DetectAlertMobJudgeTime;
            SearchBorderSens = _searchUsrSettings.SearchBorderSens;
            DetectVMobHeight = _searchUsrSettings.DetectVMobHeight;
            DetectVLine = _searchUsrSettings.DetectVLine;
            AreaAutoRefresh = _searchUsrSettings.AreaAutoRefresh;
            SearchVHeightLimit = _searchUsrSettings.SearchVHeightLimit;
            DetectVAnimal = _searchUsrSettings.DetectVAnimal;
            SearchHRadiusLimit = _searchUsrSettings.SearchHRadiusLimit;
            StateMaskEnable = _searchUsrSettings.StateMaskEnable;
            StateMaskTime = _searchUsrSettings.StateMaskTime;
            StateMaskRate = _searchUsrSettings.StateMaskRate;
            StateMaskSens = _searchUsrSettings.StateMaskSens;
            StateAreaChangeEnable = _searchUsrSettings.StateAreaChangeEnable;
            StateAreaChangeTime = _searchUsrSettings.StateAreaChangeTime;
            StateAreaChangeSens = _searchUsrSettings.StateAreaChangeSens;
            StateDirtEnable = _searchUsrSettings.StateDirtEnable;
            StateDirtDetectTime = _searchUsrSettings.StateDirtDetectTime;
            StateDirtRate = _searchUsrSettings.StateDirtRate;
            AreaDistanceWidth = _searchUsrSettings.AreaDistanceWidth;
            AreaDistanceHeight = _searchUsrSettings.AreaDistanceHeight;
            AreaOffset = _searchUsrSettings.AreaOffset;

            //Masking Data
            txtMask1Name.Text = _maskingSetting[0].Name;
            // Every mask edit control is enabled only when mask 1 is enabled, and the Unable
            // button is kept as the opposite of Enable.
            rdbMask1Enable.Checked = (_maskingSetting[0].Enable == (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE) ? true : false;
            rdbMask1Unable.Checked = !rdbMask1Enable.Checked;
            rdbMask1ModeMask.Enabled = rdbMask1Enable.Checked;
            rdbMask1ModeAllocate.Enabled = rdbMask1Enable.Checked;
            rdbMouseMode.Enabled = rdbMask1Enable.Checked;
            rdbSelectMode.Enabled = rdbMask1Enable.Checked;
            rdbDeleteMode.Enabled = rdbMask1Enable.Checked;
            rdbMask1ModeMask.Checked = (_maskingSetting[0].Detect == (int)MASKINGSETTING_DETECT.MASKING) ? true : false;
            rdbMask1ModeAllocate.Checked = !rdbMask1ModeMask.Checked;
        }

        /// <summary>
        /// Copies form values back into the user settings. Mode-specific fields are written only
        /// for the active detection mode, so the other mode's fields keep their loaded values. In
        /// AUTO mode AutoFunction picks the horizontal or vertical branch, and any other
        /// AutoFunction writes neither.
        /// </summary>
        private void UpdateSettingFiles()
        {
            _searchUsrSettings.StateSettingSituation = StateSettingSituation;
            _searchUsrSettings.DetectType = DetectType;

            _searchUsrSettings.DetectMobSizeMin = DetectMobSizeMin;
            _searchUsrSettings.DetectMobSizeMax = DetectMobSizeMax;
            _searchUsrSettings.DetectAlertMobSize = DetectAlertMobSize;
            _searchUsrSettings.DetectAlertMobJudgeTime = DetectAlertMobJudgeTime;

            _searchUsrSettings.SearchBorderSens = SearchBorderSens;

            // int.Parse throws if DetectType is not numeric.
            int type = int.Parse(DetectType);
            if (type == (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.H)
            {
                _searchUsrSettings.SearchIntervalEnable = ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString();
                _searchUsrSettings.AreaAutoRefresh = AreaAutoRefresh;
                _searchUsrSettings.SearchHRadiusLimit = SearchHRadiusLimit;
                // Horizontal mode, chosen directly or through AUTO, forces the alarm time to "0".
                _searchUsrSettings.DetectAlertMobAlarmTime = "0";
            }
            else if (type == (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.V)
            {
                _searchUsrSettings.DetectVMobHeight = DetectVMobHeight;
                _searchUsrSettings.DetectVLine = DetectVLine;
                _searchUsrSettings.SearchIntervalEnable = ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString();
                _searchUsrSettings.AreaAutoRefresh = AreaAutoRefresh;
                _searchUsrSettings.SearchVHeightLimit = SearchVHeightLimit;
                _searchUsrSettings.DetectVAnimal = DetectVAnimal;
            }
            else if (type == (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO)
            {
                if (AutoFunction == (int)FUNCTION.HORIZONTAL)
                {
                    _searchUsrSettings.SearchIntervalEnable = ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString();
                    _searchUsrSettings.AreaAutoRefresh = AreaAutoRefresh;
                    _searchUsrSettings.SearchHRadiusLimit = SearchHRadiusLimit;
                    _searchUsrSettings.DetectAlertMobAlarmTime = "0";
                }
                else if (AutoFunction == (int)FUNCTION.VERTICAL)
                {
                    _searchUsrSettings.DetectVMobHeight = DetectVMobHeight;
                    _searchUsrSettings.DetectVLine = DetectVLine;
                    _searchUsrSettings.SearchIntervalEnable = ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString();
                    _searchUsrSettings.AreaAutoRefresh = AreaAutoRefresh;
                    _searchUsrSettings.SearchVHeightLimit = SearchVHeightLimit;
                    _searchUsrSettings.DetectVAnimal = DetectVAnimal;
                }
            }

            _searchUsrSettings.StateMaskEnable = StateMaskEnable;
            _searchUsrSettings.StateMaskTime = StateMaskTime;
            _searchUsrSettings.StateMaskRate = StateMaskRate;
            _searchUsrSettings.StateMaskSens = StateMaskSens;

            _searchUsrSettings.StateAreaChangeEnable = StateAreaChangeEnable;
            _searchUsrSettings.StateAreaChangeTime = StateAreaChangeTime;
            _searchUsrSettings.StateAreaChangeSens = StateAreaChangeSens;

            _searchUsrSettings.StateDirtEnable = StateDirtEnable;
            _searchUsrSettings.StateDirtDetectTime = StateDirtDetectTime;
            _searchUsrSettings.StateDirtRate = StateDirtRate;

            _searchUsrSettings.AreaDistanceWidth = AreaDistanceWidth;
            _searchUsrSettings.AreaDistanceHeight = AreaDistanceHeight;
            _searchUsrSettings.AreaOffset = AreaOffset;

            //Masking Save
            _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;

            // Working copies replace the saved masking entries, and each enabled mask sets bit i
            // of a bitmask. For example, masks at indexes 0 and 2 give 1 | 4 = 5.
            int tmp = 0;
            for (int i = 0; i < _maskingSetting.Length; i++)
            {
                _maskingSetting[i] = _tmpMaskingSetting[i];
                if (_maskingSetting[i].Enable == (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE)
                {
                    tmp = tmp | (1 << i);
                }
            }
            _searchUsrSettings.DetectMaskEnable = tmp.ToString();
            // The selected mask file is stored one-based, so the first tab, index 0, is saved as
            // "1".
            tmp = tabControl.SelectedIndex+1;
            _searchUsrSettings.DetectMaskFileSelect = tmp.ToString();
        }

        /// <summary>
        /// Writes the init, user, info and every masking file. UpdateSettingFiles must run first,
        /// or the previously loaded values are written.
        /// </summary>
        private void SaveToSettingFiles()
        {
            _searchInit.WriteFile();
            _searchUsrSettings.SaveFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF);
            _searchInfo.WriteFile();
            foreach (MaskingSetting ms in _maskingSetting)
            {
                ms.WriteFile();
            }
        }

        /// <summary>
        /// Captures the current tab's mask grid and warns about any enabled allocating mask with no
        /// marked cell, then asks for confirmation. It then updates settings, clips the search
        /// distances to the drawn detection area and writes all files. Cancelling the warning
        /// returns to the masking page; cancelling the plain confirmation just returns.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The grid drawn on the map belongs to the selected tab, so it is stored into that
            // tab's working setting before the check below reads it.
            _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;

            string maskSetInfo = "";
            int i,j;
            // Select pairs each working setting with its zero-based index so the warning can name
            // masks one-based; index 2 appears as No.3.
            foreach (var maskSettingIndex in _tmpMaskingSetting.Select((v, cnt) => new { Value = v, Index = cnt }))
            {
                if (maskSettingIndex.Value.Enable == (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE)
                {
                    if (maskSettingIndex.Value.Detect == (int)MASKINGSETTING_DETECT.ALLOCATING)
                    {
                        bool isExistArea = false;
                        var data = maskSettingIndex.Value.Cell;
                        int d0max = data.GetUpperBound(0);
                        int d1max = data.GetUpperBound(1);

                        // check exist any allocated area
                        for (int d0 = data.GetLowerBound(0); d0 <= d0max && !isExistArea; d0++)
                        {
                            // The inner break ends only this row; the outer condition then stops
                            // the scan once isExistArea is true.
                            for (int d1 = data.GetLowerBound(1); d1 <= d1max; d1++)
                            {
                                byte cell = data[d0, d1];
                                if (cell != (byte)MASKINGSETTING_CELLFLAGS.NONE)
                                {
                                    isExistArea = true;
                                    break;
                                }
                            }
                        }

                        // Each enabled allocating mask with every cell NONE adds one line to the
                        // warning text.
                        if (!isExistArea)
                        {
                            // not exist
                            maskSetInfo += string.Format("No.{0}\n", maskSettingIndex.Index + 1);
                        }
                    }
                }
            }

            if (maskSetInfo != "")
            {
                maskSetInfo += RLS2020ISettingFormCustomRes.MESSAGE_NO_ALLOCATING_AREA;
                if (MessageBox.Show(maskSetInfo, RLS2020ISettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    this._showPageNumber = (int)PAGE.MASKAREA_SETTING;
                    this.ChangeWindowState();
                    return;
                }
            }
            else
            {
                // With no warnings, a plain save confirmation is shown instead; in both cases only
                // OK continues.
                if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_CONFIRM_SAVE, RLS2020ISettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }

            UpdateSettingFiles();

            // arr holds the drawn detection-area distances cut at the area lines, and it is read
            // in reverse step order below.
            int[] arr = _map.GetDetectionAreaDistancesCutAreaLine(int.Parse(AreaDistanceWidth), int.Parse(AreaDistanceHeight));
            int div = _searchInfo.TotalStep / _searchInfo.ActiveStep;
            // With one raw step per active step, each distance becomes the smaller of the drawn
            // and initial values; drawn 5000 and initial 8000 give 5000.
            if (div == 1)
            {
                for (i = 0; i < _searchInfo.TotalStep; i++)
                {
                    _searchInfo.Distance[i] = (arr[_searchInfo.TotalStep - i - 1] < _searchInit.Distance[i]) ? arr[_searchInfo.TotalStep - i - 1] : _searchInit.Distance[i];
                }
            }
            else
            {
                // Each active step's smaller value is written to raw step i and copied to i+1.
                // With div 2, TotalStep 380 and ActiveStep 190, the pairs (0,1) ... (378,379) take
                // arr[189] down to arr[0]. An exception ends the loop early, and the steps already
                // written are kept.
                try
                {
                    for (i = j = 0; i < _searchInfo.TotalStep - 1; i += div, j++)
                    {
                        _searchInfo.Distance[i] = (arr[_searchInfo.ActiveStep - j - 1] < _searchInit.Distance[i]) ? arr[_searchInfo.ActiveStep - j - 1] : _searchInit.Distance[i];
                        _searchInfo.Distance[i + 1] = _searchInfo.Distance[i];
                    }
                }
                catch
                {
                }
            }
            SaveToSettingFiles();
            // _saveClick is set before OnSave raises the save notification.
            _saveClick = true;
            OnSave(new SettingFormSaveClicked());
        }

        /// <summary>
        /// Takes live measurement data into the map config for the current layer, and does nothing
        /// while _mapConfig is null. The layer's measure entry is created on first use, then its
        /// distances, the current layer, the MO count and the MO array are assigned from data.
        /// </summary>
        public void SetMapData(MapData data)
        {
            if (_mapConfig != null)
            {
                _mapConfig.MapData.MapDetectorSt.ActiveStep = data.MapDetectorSt.ActiveStep;

                if (_mapConfig.MapData.MapMeasureDt[data.CurrentLayer] == null)
                {
                    _mapConfig.MapData.MapMeasureDt[data.CurrentLayer] = new MapMeasureData();
                }
                _mapConfig.MapData.MapMeasureDt[data.CurrentLayer].Distance = data.MapMeasureDt[data.CurrentLayer].Distance;
                _mapConfig.MapData.CurrentLayer = data.CurrentLayer;

                _mapConfig.MapData.MOCount = data.MOCount;
                _mapConfig.MapData.MapMODt = new MapMOData[data.MOCount];
                _mapConfig.MapData.MapMODt = data.MapMODt;
            }
        }

        private void nudNonDetectArea_ValueChanged(object sender, EventArgs e)
        {
            // The setting stores the box value times 1000, truncated to an int, so 1.25 becomes
            // "1250". It writes to _searchUsrSettings directly rather than through the DetectVLine
            // property.
            int temp = (int)(nudDetectVLine.Value * 1000);
            _searchUsrSettings.DetectVLine = temp.ToString();
            lblView.Invalidate();
        }

        /// <summary>
        /// Works like the clear button, but rebuilds the area from the current search distances in
        /// _searchInfo rather than the initial ones, and leaves btnConfirm1 unchanged. Points are
        /// read from the end backwards, so with 380 total and 190 active steps raw step 379 becomes
        /// point 0. An ActiveStep of zero throws DivideByZeroException at the stride.
        /// </summary>
        private void btnResetDetectionArea_Click(object sender, EventArgs e)
        {
            AddRollBackDetectionArea();
            _map.DelAllDetectionCutPoint();
            _map.DelAllDetectionAreaPoint();
            int i = _searchInfo.TotalStep / _searchInfo.ActiveStep;
            for (int j = 0; j < _searchInfo.TotalStep; j += (_searchInfo.TotalStep / _searchInfo.ActiveStep))
            {
                _map.AddDetectionAreaPoint(_searchInfo.Distance[_searchInfo.TotalStep - j - 1], j / i, false);
            }
            lblView.Invalidate();
        }
    }
}
