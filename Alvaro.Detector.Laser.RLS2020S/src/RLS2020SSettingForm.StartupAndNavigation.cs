/*
 * Sets up the RLS2020S setting form, moves between its detection, detection-area and masking
 * pages, and feeds the map view. The constructor builds the refresh timer, loads the setting, scan
 * and four masking files, and seeds the map configuration. The Shown handler then copies form
 * state into that configuration with UpdateMapConfig, builds the map from it and loads the saved
 * detection area. Only after that does it attach the mask and tab handlers. _showPageNumber is the
 * shared page state: the navigation buttons change it, and ChangeWindowState turns it into visible
 * tables, button states and map editing modes. Save requests and area refreshes leave the form
 * through the Save and UpdateArea events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.Lists;
using Alvaro.Utils.TimerCtrl;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// Start-up, page navigation and save of the RLS2020S setting form (as in the RLS2020I and
    /// RLS-3060 setting forms).
    /// </summary>
    public partial class RLS2020SSettingForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>AutoFunction of the device (first byte of 2020tasf): 0 height, 1 horizontal.</summary>
        public int AutoFunction;

        /// <summary>Set when the measuring range changes, so that the device sets its area again.</summary>
        private bool _needAreaSet = false;

        /// <summary>
        /// The order matters here: the masking arrays and _searchUsrSettings must exist before
        /// LoadSettingFiles fills them, and the map configuration must exist before the Shown
        /// handler reads it.
        /// </summary>
        public RLS2020SSettingForm()
        {
            InitializeComponent();
            this.MouseWheel += new MouseEventHandler(RLS2020SSettingForm_MouseWheel);
            // Starts with no detection-area editing and no masking editing; ChangeWindowState sets
            // both again for each page.
            _detectionArea = 0;
            _detectionAreaMode = DetectionAreaMode.AREA_ERASE_LINE;
            _maskingAreaMode = 0;
            // タイマーの作成
            _timer = new TimerCtrl(typeof(TimerNo));
            // Only UPDATE_SENSING is handled; any other timer key falls through the switch and
            // does nothing.
            _timer.TimeoutE += new TimerCtrl.TimeoutEventHandler(delegate (Object sender, TimeoutEvent e)
            {
                switch ((TimerNo)e.Key)
                {
                    case TimerNo.UPDATE_SENSING:
                        // The timer runs on its own thread; the form is refreshed on its own.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            OnUpdateArea(new SettingFormUpdateArea());
                            lblView.Invalidate();
                        }));
                        break;
                }
            });
            // The timer thread stops with the window.
            this.FormClosed += (sender, e) => _timer.Remove(TimerNo.UPDATE_SENSING);
            // Every page table sits in the same panel; ChangeWindowState shows one at a time.
            this.tblAdvanced.Parent = this.pnlSettingItems;
            this.tblPage2.Parent = this.pnlSettingItems;
            this.tblPage5.Parent = this.pnlSettingItems;
            this.tblPage7.Parent = this.pnlSettingItems;
            this.tblPage8.Parent = this.pnlSettingItems;
            // The tab strip is hidden, but its SelectedIndex still picks which of the four masking
            // settings the map edits.
            this.tabSettings.Visible = false;

            _searchUsrDefSettings = new ListTable();
            _searchUsrSettings = new SearchUsrConfFile();
            _searchCustomSettings = new ListTable();
            // Both arrays hold four entries, one per mask file. LoadSettingFiles loops over
            // _maskingSetting.Length, so the size here sets how many files are read.
            _maskingSetting = new MaskingSetting[4];
            _tmpMaskingSetting = new MaskingSetting[4];

            this.LoadSettingFiles();

            this._mapConfig = new ConfigurationMapConfigure();
            // The map is drawn before the first scan data arrives.
            this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer] = new MapMeasureData();
            // Cell colours as the legend of SetLabelColor shows them.
            this._mapConfig.MapColors.CellColor.Add(new MaskingCellColor((byte)MASKINGSETTING_CELLFLAGS.B2, Color.FromArgb(0xFF, 0xFF, 0xC0, 0xA0)));
            this._mapConfig.MapColors.CellColor.Add(new MaskingCellColor((byte)MASKINGSETTING_CELLFLAGS.B1, Color.FromArgb(0xFF, 0x57, 0xFF, 0x92)));
            this._mapConfig.MapColors.CellColor.Add(new MaskingCellColor((byte)MASKINGSETTING_CELLFLAGS.A1, Color.FromArgb(0xFF, 0xC0, 0x00, 0xFF)));
            this._mapConfig.MapColors.CellColor.Add(new MaskingCellColor((byte)MASKINGSETTING_CELLFLAGS.A2, Color.FromArgb(0xFF, 0x00, 0xC0, 0xC0)));
            this._mapConfig.MapColors.CellColor.Add(new MaskingCellColor((byte)MASKINGSETTING_CELLFLAGS.MASK, Color.Black));
            this._maskingFlag = MASKINGSETTING_CELLFLAGS.NONE;
            this._showPageNumber = (int)PAGE.DETECT_SETTING1;
            this._saveClick = false;
        }

        private void RLS2020SSettingForm_Shown(object sender, EventArgs e)
        {
            changeMenuIcon();
            setDisplayCondition();
            // The stored selection is 1-based and the tabs are 0-based.
            tabControl.SelectedIndex = int.Parse(_searchUsrSettings.DetectMaskFileSelect) - 1;
            ShowSettingFiles();
            // UpdateMapConfig must run before the map is built, because the map takes _mapConfig.
            // ChangeWindowState, called further down, needs _map to exist.
            UpdateMapConfig();

            _map = new RLS2020ConfigurationMap(_mapConfig);
            // The map edits the cell array of the working copy in _tmpMaskingSetting, not the
            // masking setting loaded from file.
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
            _map.InitDetectionAreaPointStack(10);
            // Passes true for any Detect value other than 1.
            SetLabelColor(_tmpMaskingSetting[tabControl.SelectedIndex].Detect == 1 ? false : true);

            // The area saved on the device, in the order btnResetDetectionArea_Click uses.
            int div = _searchInfo.TotalStep / _searchInfo.ActiveStep;
            for (int j = 0; j < _searchInfo.TotalStep; j += div)
            {
                _map.AddDetectionAreaPoint(_searchInfo.Distance[_searchInfo.TotalStep - j - 1], j / div, false);
            }

            // Inverse of trbZoom_ValueChanged.
            trbZoom.Value = Math.Max(trbZoom.Minimum, Math.Min(trbZoom.Maximum, (int)(trbZoom.Maximum + 1 - trbZoom.Maximum / Zoom)));
            // This also sets btnNext's text, which btnNext_Click reads to decide whether to save.
            ChangeWindowState();
            chkObjectsUpdating.Enabled = chkAreaUpdating.Checked;

            // Attached after the controls are filled, so that loading runs none of them.
            txtMask1Name.TextChanged += new EventHandler(txtMaskName_TextChanged);
            txtMask2Name.TextChanged += new EventHandler(txtMaskName_TextChanged);
            txtMask3Name.TextChanged += new EventHandler(txtMaskName_TextChanged);
            txtMask4Name.TextChanged += new EventHandler(txtMaskName_TextChanged);
            rdbMask1Enable.CheckedChanged += new EventHandler(rdbMaskEnable_CheckedChanged);
            rdbMask2Enable.CheckedChanged += new EventHandler(rdbMaskEnable_CheckedChanged);
            rdbMask3Enable.CheckedChanged += new EventHandler(rdbMaskEnable_CheckedChanged);
            rdbMask4Enable.CheckedChanged += new EventHandler(rdbMaskEnable_CheckedChanged);
            rdbMask1ModeMask.CheckedChanged += new EventHandler(rdbMaskModeMask_CheckedChanged);
            rdbMask2ModeMask.CheckedChanged += new EventHandler(rdbMaskModeMask_CheckedChanged);
            rdbMask3ModeMask.CheckedChanged += new EventHandler(rdbMaskModeMask_CheckedChanged);
            rdbMask4ModeMask.CheckedChanged += new EventHandler(rdbMaskModeMask_CheckedChanged);
            tabControl.Selected += new TabControlEventHandler(tabControl_Selected);
            tabControl.Deselecting += new TabControlCancelEventHandler(tabControl_Deselecting);
            tabControl.SelectedIndexChanged += new EventHandler(tabControl_SelectedIndexChanged);
            lblView.Invalidate();
        }

        private void RLS2020SSettingForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // Setting TrackBar.Value outside Minimum..Maximum throws ArgumentOutOfRangeException.
            // The empty catch turns a wheel turn past either end into no change. A change in range
            // raises trbZoom_ValueChanged, which recomputes Zoom.
            try
            {
                trbZoom.Value += e.Delta > 0 ? 1 : -1;
            }
            catch
            {
            }
            lblView.Invalidate();
        }

        protected virtual void OnSave(SettingFormSaveClicked e)
        {
            // Raises the event only when a handler is attached, so with no subscriber a save
            // request does nothing.
            if (Save != null)
            {
                Save(this, e);
            }
        }

        protected virtual void OnUpdateArea(SettingFormUpdateArea e)
        {
            // Called from the timer's BeginInvoke, so handlers run on the form's UI thread.
            if (UpdateArea != null)
            {
                UpdateArea(this, e);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Next doubles as Save on the last page.
            if (btnNext.Text == RLS2020ISettingFormCustomRes.BTN_NEXT_SAVE)
            {
                btnSave.PerformClick();
            }
            else
            {
                _showPageNumber++;
                ChangeWindowState();
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // btnPrevious is disabled on DETECT_SETTING1, which keeps the page number from going
            // below the first page by this button.
            _showPageNumber--;
            ChangeWindowState();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDetectionSetting_Click(object sender, EventArgs e)
        {
            _showPageNumber = (int)PAGE.DETECT_SETTING1;
            ChangeWindowState();
        }

        private void btnDetectionAreaSetting_Click(object sender, EventArgs e)
        {
            _showPageNumber = (int)PAGE.DETECTAREA_SETTING1;
            ChangeWindowState();
        }

        private void btnMaskingSetting_Click(object sender, EventArgs e)
        {
            _showPageNumber = (int)PAGE.MASKAREA_SETTING;
            ChangeWindowState();
        }

        private void btnExportSave_Click(object sender, EventArgs e)
        {
            // Uses the same save path as btnSave, so both buttons raise the same event.
            btnSave.PerformClick();
        }

        /// <summary>
        /// Widens a tooltip box (a Win32 tooltip message; other platforms keep their width).
        /// </summary>
        private void SetToolTipWidth(ToolTip tp)
        {
            // Any platform other than Win32NT returns at once and keeps the default width.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }
            // ToolTip exposes its window handle only through a non-public property, so it is read
            // by reflection. The message is then sent to that handle with 500 as its last
            // argument.
            Object handle = tp.GetType().InvokeMember("Handle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance, null, tp, null);
            SendMessage((IntPtr)handle, 0x400 + 24, 0, 500);
        }

        private void SetToolTipWidthAll()
        {
            foreach (ToolTip tp in new ToolTip[] { tipDetectionMode, tipSensitivity, tipMinimumTargetSizeWidth, tipIgnoringAreaFromGround,
                tipDetectionArea, tipEnvRegist, tipMinimumTrackingSize, tipMaximumTrackingSize, tipNonDetectionZone, tipAutoAreaAdjustment,
                tipSmallAnimalTolerance, tipAntiMasking, tipAntiRotating, tipSoilingofLaserWindow, tipDQOutput, tipCoverAllSensingArea,
                tipReturntoSavedSetting, tipDetectionRange, tipOffset, tipBackground })
            {
                this.SetToolTipWidth(tp);
            }
        }

        /// <summary>
        /// Shows the page _showPageNumber names and sets the map editing state for it.
        /// </summary>
        private void ChangeWindowState()
        {
            // Clears detection-area editing on every page change. The switch below turns it on
            // again only for the detection-area page, so leaving that page always ends area
            // editing.
            _map.DetectionAreaMode = _detectionArea = 0;
            btnDetectionSetting.Checked = _showPageNumber == (int)PAGE.DETECT_SETTING1;
            btnDetectionAreaSetting.Checked = _showPageNumber == (int)PAGE.DETECTAREA_SETTING1;
            btnMaskingSetting.Checked = _showPageNumber == (int)PAGE.MASKAREA_SETTING;
            btnExportSave.Checked = false;
            btnPrevious.Enabled = _showPageNumber != (int)PAGE.DETECT_SETTING1;
            btnNext.Enabled = true;
            btnNext.Text = _showPageNumber == (int)PAGE.MASKAREA_SETTING ? RLS2020ISettingFormCustomRes.BTN_NEXT_SAVE : RLS2020ISettingFormCustomRes.BTN_NEXT_NEXT;

            tblPage2.Visible = _showPageNumber == (int)PAGE.DETECT_SETTING1;
            // The advanced table is hidden and its toggle label and icon are reset each time, so
            // it opens closed on every page.
            tblAdvanced.Visible = false;
            lblAdvancedSettings.Text = RLS2020ISettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
            pnlAdvancedSettings.BackgroundImage = Properties.Resources.ic_hide_advanced_settings;
            tblPage5.Visible = _showPageNumber == (int)PAGE.DETECTAREA_SETTING1;
            tblPage7.Visible = _showPageNumber == (int)PAGE.MASKAREA_SETTING;
            tblPage8.Visible = false;

            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            // The masking grid is drawn on every page except detection-area editing. The scan
            // steps and the filled area are drawn on every page except the masking page.
            _mapConfig.MapDrawingConfig.ShowMaskingArea = _showPageNumber != (int)PAGE.DETECTAREA_SETTING1;
            _mapConfig.MapDrawingConfig.ScanAreaDrawStep = _showPageNumber != (int)PAGE.MASKAREA_SETTING;
            _mapConfig.DrawFillDetectionArea = _showPageNumber != (int)PAGE.MASKAREA_SETTING;
            _maskingAreaMode = 0;
            _mapConfig.MaskingMapConfig.Operation = (int)MASKING_OPERATIONS.POINTER;
            switch (_showPageNumber)
            {
                case (int)PAGE.DETECTAREA_SETTING1:
                    _map.DetectionAreaMode = _detectionArea = 1;
                    break;
                case (int)PAGE.MASKAREA_SETTING:
                    _maskingAreaMode = 1;
                    // On the masking page the map selects cells unless mouse mode is checked, in
                    // which case it stays in pointer mode.
                    if (!rdbMouseMode.Checked)
                    {
                        _mapConfig.MaskingMapConfig.Operation = (int)MASKING_OPERATIONS.SELECTION;
                    }
                    break;
            }
            lblView.Invalidate();
        }

        /// <summary>
        /// Copies form state and the loaded scan files into the map configuration (as the RLS2020I
        /// form does).
        /// </summary>
        private void UpdateMapConfig()
        {
            // These map geometry values are fixed. The scan spans StartDegree −2.5° to EndDegree
            // 92.5°, which is the 95° held in Angle, out to 20000.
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
            // The view size is copied only while MapSize is still 0×0, so a size set earlier is
            // kept on later calls.
            if (_mapConfig.MapDrawingConfig.MapSize.Width == 0 && _mapConfig.MapDrawingConfig.MapSize.Height == 0)
            {
                _mapConfig.MapDrawingConfig.MapSize = lblView.Size;
            }
            // AreaDistanceWidth and AreaDistanceHeight must hold whole numbers, or int.Parse
            // throws.
            _mapConfig.MapDrawingConfig.IsMeter = Unit == (int)Units.METER;
            _mapConfig.MapData.MapDetectorSt.AreaLineH = int.Parse(AreaDistanceWidth);
            _mapConfig.MapData.MapDetectorSt.AreaLineV = int.Parse(AreaDistanceHeight);
            // The vertical line is kept for height detection, or for auto with the height function.
            if (DetectType == ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.V).ToString("d") ||
                (DetectType == ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO).ToString("d") && AutoFunction == (int)FUNCTION.VERTICAL))
            {
                _mapConfig.MapData.MapDetectorSt.DetectVLine = int.Parse(DetectVLine);
            }
            else
            {
                _mapConfig.MapData.MapDetectorSt.DetectVLine = 0;
            }
            _mapConfig.MapData.MapDetectorSt.MaxDistance = 20000;
            _mapConfig.MapData.MapDetectorSt.MinDistance = 100;
            _mapConfig.MapData.MapDetectorSt.ActiveStep = _searchInfo.ActiveStep;
            _mapConfig.TotalStep = _searchInfo.TotalStep;
            // Degrees per active step, for example 95 / 380 = 0.25. An ActiveStep of zero gives an
            // infinite float here rather than an exception.
            _mapConfig.AreaMapConfig.StepResolution = _mapConfig.AreaMapConfig.Angle / _mapConfig.MapData.MapDetectorSt.ActiveStep;
            // Any exception while reading the selected working mask, such as a tab index outside
            // 0..3, leaves the masking grid at zero size and zero offset.
            try
            {
                _mapConfig.MaskingMapConfig.MaskingSize = _tmpMaskingSetting[tabControl.SelectedIndex].Size;
                _mapConfig.MaskingMapConfig.TotalBlockRow = _tmpMaskingSetting[tabControl.SelectedIndex].Row;
                _mapConfig.MaskingMapConfig.TotalBlockClumn = _tmpMaskingSetting[tabControl.SelectedIndex].Column;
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
            _mapConfig.MapDrawingConfig.ShowLayer1 = _mapConfig.MapDrawingConfig.ShowLayer2 = _mapConfig.MapDrawingConfig.ShowLayer3 = _mapConfig.MapDrawingConfig.ShowLayer4 = true;
            _mapConfig.MapDrawingConfig.DrawStepRange = true;
            _mapConfig.MapDrawingConfig.StartStep = 0;
            // The drawn step range covers every active step, from 0 to ActiveStep − 1.
            _mapConfig.MapDrawingConfig.EndStep = _searchInfo.ActiveStep - 1;
            _mapConfig.MapDrawingConfig.ShowAreaLine = true;
            _mapConfig.MapDrawingConfig.ShowFirstEcho = false;
            _mapConfig.MapDrawingConfig.ShowLevelData = false;
            _mapConfig.MapDrawingConfig.ShowScanArea = chkShowScanArea.Checked;
            _mapConfig.MapDrawingConfig.ShowSecondEcho = false;
            _mapConfig.MapDrawingConfig.ShowSupportLine = true;
            _mapConfig.MapDrawingConfig.ShowMeasure = true;
            _mapConfig.MapDrawingConfig.ShowDetectObject = chkObjectsUpdating.Checked;
            _mapConfig.MapDrawingConfig.ShowNonDetectObject = chkObjectsUpdating.Checked;
            _mapConfig.MapDrawingConfig.DrawingObjectInside = false;
            _mapConfig.MapDrawingConfig.ShowInitialArea = _showPageNumber == (int)PAGE.DETECTAREA_SETTING1;
            // Built from the initial scan file rather than the current settings, and replaced on
            // every call. With stepRatio 2, InitialArea[0] is Distance[0] and InitialArea[1] is
            // Distance[2], in forward order, unlike the reversed order used for the detection area
            // points.
            _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea = new int[_searchInit.ActiveStep];
            int stepRatio = _searchInit.TotalStep / _searchInit.ActiveStep;
            for (int i = 0, j = 0; i < _searchInit.ActiveStep; i++, j += stepRatio)
            {
                _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea[i] = _searchInit.Distance[j];
            }
        }

        private void LoadSettingFiles()
        {
            var usrSetting = new ListTable();
            // The user file is read from column 1. Its situation value then chooses which column
            // of the defaults file is read.
            usrSetting.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF, 1);
            // The defaults column is the situation plus one.
            _searchUsrDefSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USERDEF_CONF, int.Parse(usrSetting.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION)) + 1);
            // ConfList starts as a copy of the defaults table, and the user table is then merged
            // into it.
            _searchUsrSettings.ConfList = new ListTable(_searchUsrDefSettings);
            _searchUsrSettings.ConfList.MergeListTable(usrSetting);
            _searchCustomSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_CUSTOM_CONF, 1);
            _searchInfo = new RLS2020SearchSetting(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_INFO);
            _searchInit = new RLS2020SearchInit(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_INIT);
            string[] masks = { RLS2020Names.FILENAME_SEARCH_MASK1, RLS2020Names.FILENAME_SEARCH_MASK2, RLS2020Names.FILENAME_SEARCH_MASK3, RLS2020Names.FILENAME_SEARCH_MASK4 };
            for (int i = 0; i < _maskingSetting.Length; i++)
            {
                _maskingSetting[i] = new MaskingSetting(Directories.SETTINGS + masks[i]);
                // Edits go to the deep copies in _tmpMaskingSetting, so _maskingSetting keeps the
                // values as loaded from file.
                _tmpMaskingSetting[i] = _maskingSetting[i].DeepCopy();
            }
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            // Resets only the pan offsets. The zoom stays as it is.
            _mapConfig.MapDrawingConfig.OffsetX = _mapConfig.MapDrawingConfig.OffsetY = 0;
            lblView.Invalidate();
        }

        private void btnClearDetectionArea_Click(object sender, EventArgs e)
        {
            // AddRollBackDetectionArea runs while the old points still exist, before both the cut
            // points and the area points are deleted.
            AddRollBackDetectionArea();
            _map.DelAllDetectionCutPoint();
            _map.DelAllDetectionAreaPoint();
            // Rebuilds the area from the initial scan data.
            for (int stepRatio = (_searchInit.TotalStep / _searchInit.ActiveStep), j = 0; j < _searchInit.TotalStep; j += stepRatio)
            {
                _map.AddDetectionAreaPoint(_searchInit.Distance[_searchInfo.TotalStep - j - 1], j / stepRatio, false);
            }
            // Disables btnConfirm1 after the area is rebuilt.
            btnConfirm1.Enabled = false;
            lblView.Invalidate();
        }

        private void trbZoom_ValueChanged(object sender, EventArgs e)
        {
            // Value 1 gives zoom 1, and Value equal to Maximum gives zoom Maximum. With Maximum 10
            // and Value 6, zoom is 10 / 5 = 2.
            Zoom = (float)trbZoom.Maximum / ((float)trbZoom.Maximum - (float)trbZoom.Value + 1);
            lblView.Invalidate();
        }

        /// <summary>
        /// Restores the detection settings from the defaults of the current situation.
        /// </summary>
        private void ShowDefaultSettings()
        {
            // Each value comes from the defaults column picked by the situation in
            // LoadSettingFiles, not from the user file.
            StateSettingSituation = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION);
            SearchBadEnv = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.SEARCH_BAD_ENV);
            DetectType = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_TYPE);
            DetectMobSizeMin = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN);
            DetectMobSizeMax = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX);
            DetectAlertMobJudgeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME);
            DetectAlertMobSize = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE);
            DetectVMobHeight = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT);
            DetectVLine = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_LINE);
            AreaAutoRefresh = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH);
            SearchVHeightLimit = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT);
            DetectVAnimal = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL);
            SearchBorderSens = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.SEARCH_BORDER_SENS);
            SearchHRadiusLimit = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT);
            StateMaskEnable = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE);
            StateMaskTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_TIME);
            StateMaskRate = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_RATE);
            StateMaskSens = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_SENS);
            StateAreaChangeEnable = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE);
            StateAreaChangeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME);
            StateAreaChangeSens = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS);
            StateDirtEnable = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE);
            StateDirtDetectTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME);
            StateDirtRate = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_RATE);
            StateDQOutputEnable = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE);
            StateDQOutputDelayTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME);
            lblView.Invalidate();
        }

        /// <summary>
        /// The 30 m box sets the measuring range; the area is then set again on the device.
        /// </summary>
        private void chkExpansionMode_Click(object sender, EventArgs e)
        {
            // Checked selects the 30 m range and unchecked selects 20 m. Both cases set
            // _needAreaSet, even if the range was already that value.
            UrgRealDistance = chkExpansionMode.Checked ? SEARCHUSR_NAMES.SETTING_URGREALDISTANCE.DISTANCE_30M : SEARCHUSR_NAMES.SETTING_URGREALDISTANCE.DISTANCE_20M;
            _needAreaSet = true;
            lblView.Invalidate();
        }
    }
}
