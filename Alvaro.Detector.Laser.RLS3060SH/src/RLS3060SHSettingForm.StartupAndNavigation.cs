/*
 * Drives the RLS3060SH setting form from first display through its page-by-page workflow of
 * detection, detection-area and masking steps. The Shown handler restores the saved mask tab and
 * fills _mapConfig in UpdateMapConfig. Only then does it build _map from that config and load the
 * detector's area points, and it attaches its change handlers after the controls hold their
 * values. _showPageNumber is the shared page state. The next, previous and toolbar buttons change
 * it, and ChangeWindowState turns it into control visibility, button text and map drawing and
 * editing modes. The zoom trackbar and the mouse wheel share the Zoom value, and the situation
 * radio buttons apply preset defaults only while the first page is shown.
 */
using Alvaro.Detector.Laser.RLS3060.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// Alvaro.Detector.Laser.RLS3060 Setting Form class.
    /// </summary>
    public partial class RLS3060SHSettingForm : Form
    {
        #region Public Method

        /// Event Process of Form Show.
        private void RLS3060SHSettingForm_Shown(object sender, EventArgs e)
        {
            changeMenuIcon();
            // DetectMaskFileSelect is stored 1-based, so "2" selects tab index 1. The tab handlers
            // attached further down are not yet attached by this method, so this assignment does
            // not run them. int.Parse throws if the setting is not numeric.
            tabControl.SelectedIndex = int.Parse(_searchUsrSettings.DetectMaskFileSelect) - 1;
            ShowSettingFiles();

            // Must run before _map is constructed below, because the map is built from the filled
            // _mapConfig.
            UpdateMapConfig();

            // Maskingページを表示
            switch (tabControl.SelectedIndex)
            {
                // Each case works the same way on its own mask tab. The shared mode radios are
                // enabled only when that mask is enabled. Mask mode highlights pnlColor1, and the
                // other mode highlights pnlColor3. Select mode picks the detection flag for that
                // style, delete mode picks SQUAD_STYLE_NONE in both styles, and mouse mode leaves
                // _maskingFlag as it was. An index outside 0–3 matches no case and changes none of
                // these controls.
                case 0:
                    rdbMask1ModeMask.Enabled = rdbMask1Enable.Checked;
                    rdbMask1ModeAllocate.Enabled = rdbMask1Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask1Enable.Checked;
                    rdbSelectMode.Enabled = rdbMask1Enable.Checked;
                    rdbDeleteMode.Enabled = rdbMask1Enable.Checked;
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

                        if (rdbSelectMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SQUAD_STYLE_DETECTION;
                        }
                        else if (rdbDeleteMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SQUAD_STYLE_NONE;
                        }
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

                        if (rdbSelectMode.Checked)
                        {
                            // In the non-mask mode, select writes the FRONT style flag where mask
                            // mode writes the SQUAD style flag. Delete uses SQUAD_STYLE_NONE in
                            // both modes.
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.FRONT_STYLE_DETECTION;
                        }
                        else if (rdbDeleteMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SQUAD_STYLE_NONE;
                        }
                    }
                    break;
                case 1:
                    rdbMask2ModeMask.Enabled = rdbMask2Enable.Checked;
                    rdbMask2ModeAllocate.Enabled = rdbMask2Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask2Enable.Checked;
                    rdbSelectMode.Enabled = rdbMask2Enable.Checked;
                    rdbDeleteMode.Enabled = rdbMask2Enable.Checked;
                    if (rdbMask2ModeMask.Checked)
                    {
                        pnlColor1.BackColor = Color.Red;
                        pnlColor2.BackColor = Color.Transparent;
                        pnlColor3.BackColor = Color.Transparent;
                        pnlColor4.BackColor = Color.Transparent;
                        pnlColor5.BackColor = Color.Transparent;
                        pnlColor6.BackColor = Color.Transparent;
                        pnlColor7.BackColor = Color.Transparent;
                        pnlColor8.BackColor = Color.Transparent;

                        if (rdbSelectMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SQUAD_STYLE_DETECTION;
                        }
                        else if (rdbDeleteMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SQUAD_STYLE_NONE;
                        }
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

                        if (rdbSelectMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.FRONT_STYLE_DETECTION;
                        }
                        else if (rdbDeleteMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SQUAD_STYLE_NONE;
                        }
                    }
                    break;
                case 2:
                    rdbMask3ModeMask.Enabled = rdbMask3Enable.Checked;
                    rdbMask3ModeAllocate.Enabled = rdbMask3Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask3Enable.Checked;
                    rdbSelectMode.Enabled = rdbMask3Enable.Checked;
                    rdbDeleteMode.Enabled = rdbMask3Enable.Checked;
                    if (rdbMask3ModeMask.Checked)
                    {
                        pnlColor1.BackColor = Color.Red;
                        pnlColor2.BackColor = Color.Transparent;
                        pnlColor3.BackColor = Color.Transparent;
                        pnlColor4.BackColor = Color.Transparent;
                        pnlColor5.BackColor = Color.Transparent;
                        pnlColor6.BackColor = Color.Transparent;
                        pnlColor7.BackColor = Color.Transparent;
                        pnlColor8.BackColor = Color.Transparent;

                        if (rdbSelectMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SQUAD_STYLE_DETECTION;
                        }
                        else if (rdbDeleteMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SQUAD_STYLE_NONE;
                        }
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

                        if (rdbSelectMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.FRONT_STYLE_DETECTION;
                        }
                        else if (rdbDeleteMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SQUAD_STYLE_NONE;
                        }
                    }
                    break;
                case 3:
                    rdbMask4ModeMask.Enabled = rdbMask4Enable.Checked;
                    rdbMask4ModeAllocate.Enabled = rdbMask4Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask4Enable.Checked;
                    rdbSelectMode.Enabled = rdbMask4Enable.Checked;
                    rdbDeleteMode.Enabled = rdbMask4Enable.Checked;
                    if (rdbMask4ModeMask.Checked)
                    {
                        pnlColor1.BackColor = Color.Red;
                        pnlColor2.BackColor = Color.Transparent;
                        pnlColor3.BackColor = Color.Transparent;
                        pnlColor4.BackColor = Color.Transparent;
                        pnlColor5.BackColor = Color.Transparent;
                        pnlColor6.BackColor = Color.Transparent;
                        pnlColor7.BackColor = Color.Transparent;
                        pnlColor8.BackColor = Color.Transparent;

                        if (rdbSelectMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SQUAD_STYLE_DETECTION;
                        }
                        else if (rdbDeleteMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SQUAD_STYLE_NONE;
                        }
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

                        if (rdbSelectMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.FRONT_STYLE_DETECTION;
                        }
                        else if (rdbDeleteMode.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SQUAD_STYLE_NONE;
                        }
                    }
                    break;
            }
            // The map is created only after the mask tab is chosen and the config is filled, so
            // that MaskedArray can point at the selected tab's cells.
            _map = new RLS3060ConfigurationMap(_mapConfig);

            // Indexed by the selected tab, so the map edits the working copy of that mask's cell
            // array in _tmpMaskingSetting.
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
            _map.InitDetectionAreaPointStack(10);
            // Passes true as the first argument exactly when the selected mask's Detect value
            // equals MASKINGSETTING.DISABLE.
            SetLabelColor(_tmpMaskingSetting[tabControl.SelectedIndex].Detect == (int)MASKINGSETTING.DISABLE ? true : false, true);

            // Loads the detector's current area as one point per step, with the array index used
            // as the step number.
            for (int i = 0; i < _searchInfo.Config.HiArea.Length; i++)
            {
                _map.AddDetectionAreaPoint((int)_searchInfo.Config.HiArea[i], i, false);
            }
            lblView.Invalidate();

            // Inverse of the formula in trbZoom_ValueChanged. With Maximum 10 and Zoom 2, Value =
            // 10 + 1 − 10/2 = 6, and 10/(10−6+1) gives back 2. The int cast truncates when Zoom
            // does not divide Maximum evenly.
            trbZoom.Value = (int)(trbZoom.Maximum + 1 - trbZoom.Maximum / Zoom);
            Refresh();
            ChangeWindowState();

            chkObjectsUpdating.Enabled = chkAreaUpdating.Checked;

            // These handlers are attached only after the controls were filled above, so that
            // filling does not raise them.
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

            changeMaskingLabel();

            // Applies the saved situation mode to the controls. Like the other settings strings it
            // goes through int.Parse, which throws on non-numeric text.
            ChangeDefaultControlStatus(int.Parse(StateSettingSituation));

            //Event
            rdbOutdoor.MouseClick += new MouseEventHandler(rdbOutdoor_Click);
            rdbOutdoorFence.MouseClick += new MouseEventHandler(rdbOutdoorFence_Click);
            rdbOutdoorLoitering.MouseClick += new MouseEventHandler(rdbOutdoorLoitering_Click);
            rdbOutdoorVehicle.MouseClick += new MouseEventHandler(rdbOutdoorVehicle_Click);
            rdbIndoor.MouseClick += new MouseEventHandler(rdbIndoor_Click);
            // The ceiling button is wired to the high-res handler, and the fence button on the
            // next line to the throw-in handler.
            rdbIndoorCeiling.MouseClick += new MouseEventHandler(rdbIndoorHighRes_Click);
            rdbIndoorLoitering.MouseClick += new MouseEventHandler(rdbIndoorLoitering_Click);
            rdbIndoorFence.MouseClick += new MouseEventHandler(rdbIndoorThrowin_Click);
        }

        /// Next button click Event Process.
        private void btnNext_Click(object sender, EventArgs e)
        {
            // On the last page the button's text is the save label, so a click is sent to btnSave
            // instead of moving on. Changing either resource string breaks this check.
            if (btnNext.Text == RLS3060SHSettingFormCustomRes.BTN_NEXT_SAVE)
            {
                btnSave.PerformClick();
            }
            else
            {
                _showPageNumber++;

                // Below version 8 there is no masking page, so moving past page 1 is held at 1. On
                // those versions page 1 already shows the save label, so the check above normally
                // catches the click first.
                if (!_versionInfo.IsVersion8OrHigher && _showPageNumber == 2)
                {
                    _showPageNumber = 1;
                }
                ChangeWindowState();
                lblView.Invalidate();
            }
        }

        /// Previous button click Event Process.
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // There is no lower bound here. ChangeWindowState disables this button on page 0,
            // which keeps the page from going negative.
            _showPageNumber--;
            ChangeWindowState();
            lblView.Invalidate();
        }

        /// Cancel button click Event Process.
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// Update detection mode to second screen.
        private void btnDetectionSetting_Click(object sender, EventArgs e)
        {
            // ChangeWindowState sets these same fields again for the page it is given, so the
            // values here are the same ones it applies for page 0.
            _showPageNumber = 0;
            _detectionArea = _map.DetectionAreaMode = 0;
            _maskingAreaMode = 0;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
            ChangeWindowState();
        }

        /// Update area detection start to final screen.
        private void btnDetectionAreaSetting_Click(object sender, EventArgs e)
        {
            // Page 1 enables editing of the detection area (mode 1) and hides the masking layer.
            _showPageNumber = 1;
            _detectionArea = _map.DetectionAreaMode = 1;
            _maskingAreaMode = 0;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = false;
            ChangeWindowState();
        }

        /// Update masking setting to final screen.
        private void btnMaskingSetting_Click(object sender, EventArgs e)
        {
            // Page 2 is the masking page. It turns off detection-area editing and turns on masking
            // mode 1.
            _showPageNumber = 2;
            _detectionArea = _map.DetectionAreaMode = 0;
            _maskingAreaMode = 1;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
            ChangeWindowState();
        }

        /// Event Process of Export save button.
        private void btnExportSave_Click(object sender, EventArgs e)
        {
            // Export has no save logic of its own. It raises btnSave's click, as the last page's
            // Next button does.
            btnSave.PerformClick();
        }
        #endregion

        #region Private Method
        private void changeColorSelectLabelStatus()
        {
        }

        /// <summary>
        /// Initialization Mapconfig.
        /// </summary>
        private void UpdateMapConfig()
        {
            // The drawn arc runs from −5 to 185 degrees, which covers the 190-degree Angle set
            // above it.
            _mapConfig.AreaMapConfig.Scale = 2f;
            _mapConfig.AreaMapConfig.Angle = 190f;
            _mapConfig.AreaMapConfig.CenterStep = 380;
            // The operation range is parsed from a string. A non-numeric value throws here, before
            // _map exists.
            _mapConfig.AreaMapConfig.MaxDistance = int.Parse(GetOperationRangeMillimeter());
            _mapConfig.AreaMapConfig.StartDegree = -5f;
            _mapConfig.AreaMapConfig.EndDegree = 185f;
            _mapConfig.AreaMapConfig.LineInterval = 1;
            _mapConfig.AreaMapConfig.OriginType = 0;

            _mapConfig.MapDrawingConfig.Vertical = Vertical;
            _mapConfig.MapDrawingConfig.Horizontal = Horizontal;
            _mapConfig.MapDrawingConfig.Zoom = Zoom;

            // The view size is taken from lblView only while the stored size is still 0×0, so
            // later calls keep whatever size was set before.
            if (_mapConfig.MapDrawingConfig.MapSize.Width == 0 && _mapConfig.MapDrawingConfig.MapSize.Height == 0)
            {
                _mapConfig.MapDrawingConfig.MapSize = lblView.Size;
            }

            if (Unit == (int)DisplayUnit.foot)
            {
                _mapConfig.MapDrawingConfig.IsMeter = false;
            }
            else
            {
                _mapConfig.MapDrawingConfig.IsMeter = true;
            }

            // Integer division: a UrgMaxDistance of "30000" gives a MaskingSize of 300. The
            // masking grid is fixed at 200 columns by 109 rows, with a 100-block offset on each
            // axis.
            _mapConfig.MaskingMapConfig.MaskingSize = int.Parse(UrgMaxDistance) / 100;
            _mapConfig.MaskingMapConfig.OffsetBlockColumn = 100;
            _mapConfig.MaskingMapConfig.OffsetBlockRow = 100;
            _mapConfig.MaskingMapConfig.TotalBlockClumn = 200;
            _mapConfig.MaskingMapConfig.TotalBlockRow = 109;

            _mapConfig.MapData.MapDetectorSt.ActiveStep = _searchInit.StepCount;
            _mapConfig.MapData.MapDetectorSt.MaxDistance = int.Parse(GetOperationRangeMillimeter());
            _mapConfig.MapData.MapDetectorSt.AreaType = (AREA_TYPE)int.Parse(AreaType);
            _mapConfig.MapData.MapDetectorSt.Function = int.Parse(AlertType);

            // Degrees per step. For example, 190 degrees over 760 active steps gives 0.25. A
            // StepCount of 0 gives a float division by zero, which produces infinity and does not
            // throw.
            _mapConfig.AreaMapConfig.StepResolution =
                (_mapConfig.AreaMapConfig.Angle / _mapConfig.MapData.MapDetectorSt.ActiveStep);

            // Only entry 0 of MapMeasureDt receives the initial area. It is copied step by step
            // from _searchInit.Distance and truncated to int.
            _mapConfig.MapData.MapMeasureDt[0].InitialArea = new int[_searchInit.StepCount];
            for (int i = 0; i < _searchInit.StepCount; i++)
            {
                _mapConfig.MapData.MapMeasureDt[0].InitialArea[i] = (int)(_searchInit.Distance[i]);
            }

            // Advanced Setting
            _mapConfig.MapData.MapDetectorSt.AreaLineH = int.Parse(DetectionRangeA);
            _mapConfig.MapData.MapDetectorSt.AreaLineV = int.Parse(DetectionRangeB);
            // DetectVLine is used only for multi-purpose detection, and AlertBehindMax only for
            // immediate judgement. Any other function stores 0 for them and does not parse their
            // strings.
            _mapConfig.MapData.MapDetectorSt.DetectVLine = _mapConfig.MapData.MapDetectorSt.Function == (int)ALERT_TYPE_VALUE.ALERT_MUNTI_PUPOSE_DETECTION ? int.Parse(DetectVLine) : 0;
            _mapConfig.MapData.MapDetectorSt.AlertBehindMax = _mapConfig.MapData.MapDetectorSt.Function != (int)ALERT_TYPE_VALUE.ALERT_IMMEDIATE_JUDGEMENT ? 0 : int.Parse(AlertBehindMax);

            _mapConfig.MapDrawingConfig.ShowLayer3 = _mapConfig.MapDrawingConfig.ShowLayer4 = _mapConfig.MapDrawingConfig.ShowLayer2 = _mapConfig.MapDrawingConfig.ShowLayer1 = true;
            _mapConfig.MapDrawingConfig.DrawStepRange = true;
            _mapConfig.MapDrawingConfig.StartStep = 0;
            // EndStep is inclusive, so the last drawable step is StepCount − 1.
            _mapConfig.MapDrawingConfig.EndStep = _searchInfo.Config.StepCount - 1;
            _mapConfig.MapDrawingConfig.ShowAreaLine = true;
            _mapConfig.MapDrawingConfig.ShowFirstEcho = false;
            _mapConfig.MapDrawingConfig.ShowLevelData = false;
            _mapConfig.MapDrawingConfig.ShowScanArea = chkShowScanArea.Checked;
            _mapConfig.MapDrawingConfig.ShowSecondEcho = false;
            _mapConfig.MapDrawingConfig.ShowSupportLine = true;
            _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
            _mapConfig.MapDrawingConfig.ShowMeasure = true;
            // Detected and non-detected objects are both shown or both hidden, following the
            // single objects-updating checkbox.
            _mapConfig.MapDrawingConfig.ShowDetectObject = chkObjectsUpdating.Checked;
            _mapConfig.MapDrawingConfig.ShowNonDetectObject = chkObjectsUpdating.Checked;
            _mapConfig.MapDrawingConfig.DrawingObjectInside = false;

            // The initial area outline is drawn only when the form is on the detection-area page.
            if (_showPageNumber == 1)
            {
                _mapConfig.MapDrawingConfig.ShowInitialArea = true;
            }
            else
            {
                _mapConfig.MapDrawingConfig.ShowInitialArea = false;
            }
        }

        /// <summary>
        /// Change Window State.
        /// </summary>
        private void ChangeWindowState()
        {
            changeColorSelectLabelStatus();

            // Detection-area editing is turned off first. Only case 1 turns it back on, so any
            // page number outside 0–2 falls to default with editing off and only a repaint.
            _detectionArea = _map.DetectionAreaMode = 0;
            switch (_showPageNumber)
            {
                // Each case marks its own toolbar button, sets Previous, Next and the Next label,
                // and shows only that page's panel. It also collapses the advanced section and
                // sets the map's layers and masking operation for that page.
                case 0:
                    // tab
                    btnDetectionSetting.Checked = true;
                    btnDetectionAreaSetting.Checked = false;
                    btnMaskingSetting.Checked = false;
                    btnExportSave.Checked = false;

                    // btn
                    btnPrevious.Enabled = false;
                    btnNext.Enabled = true;
                    btnNext.Text = RLS3060SHSettingFormCustomRes.BTN_NEXT_NEXT;

                    // controls
                    tblPage2.Visible = true;
                    tblAdvanced.Visible = false;
                    lblAdvancedSettings.Text = RLS3060SHSettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
                    pnlAdvancedSettings.BackgroundImage = Resources.ic_hide_advanced_settings;
                    tblPage5.Visible = false;
                    tblPage7.Visible = false;
                    tblPage8.Visible = false;

                    // mapconfig
                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
                    _detectionArea = _map.DetectionAreaMode = 0;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.MOVE;
                    break;
                case 1:
                    // tab
                    btnDetectionSetting.Checked = false;
                    btnDetectionAreaSetting.Checked = true;
                    btnMaskingSetting.Checked = false;
                    btnExportSave.Checked = false;

                    // btn
                    btnPrevious.Enabled = true;
                    btnNext.Enabled = true;
                    // Below version 8, page 1 is the last page, so Next shows the save label.
                    // btnNext_Click then routes the click to btnSave.
                    if (!_versionInfo.IsVersion8OrHigher)
                    {
                        btnNext.Text = RLS3060SHSettingFormCustomRes.BTN_NEXT_SAVE;
                    }
                    else
                    {
                        btnNext.Text = RLS3060SHSettingFormCustomRes.BTN_NEXT_NEXT;
                    }

                    // controls
                    tblPage2.Visible = false;
                    tblAdvanced.Visible = false;
                    lblAdvancedSettings.Text = RLS3060SHSettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
                    pnlAdvancedSettings.BackgroundImage = Resources.ic_hide_advanced_settings;
                    tblPage5.Visible = true;
                    tblPage7.Visible = false;
                    tblPage8.Visible = false;

                    // mapconfig
                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = false;
                    _detectionArea = _map.DetectionAreaMode = 1;
                    _maskingAreaMode = 0;
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
                    _mapConfig.DrawFillDetectionArea = true;
                    _mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.MOVE;
                    break;
                case 2:
                    // tab
                    btnDetectionSetting.Checked = false;
                    btnDetectionAreaSetting.Checked = false;
                    btnMaskingSetting.Checked = true;
                    btnExportSave.Checked = false;

                    // btn
                    btnPrevious.Enabled = true;
                    btnNext.Enabled = true;
                    btnNext.Text = RLS3060SHSettingFormCustomRes.BTN_NEXT_SAVE;

                    // controls
                    tblPage2.Visible = false;
                    tblAdvanced.Visible = false;
                    lblAdvancedSettings.Text = RLS3060SHSettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
                    pnlAdvancedSettings.BackgroundImage = Resources.ic_hide_advanced_settings;
                    tblPage5.Visible = false;
                    tblPage7.Visible = true;
                    tblPage8.Visible = false;

                    // mapconfig
                    _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
                    _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
                    _detectionArea = _map.DetectionAreaMode = 0;
                    _maskingAreaMode = 1;
                    // On the masking page the scan area is not drawn step by step, and the
                    // detection area is not filled, so the mask cells can be seen.
                    _mapConfig.MapDrawingConfig.ScanAreaDrawStep = false;
                    _mapConfig.DrawFillDetectionArea = false;
                    // In mouse mode dragging moves the view. The select and delete modes switch
                    // the map to EDIT so that clicks change mask cells.
                    if (rdbMouseMode.Checked)
                    {
                        _mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.MOVE;
                    }
                    else
                    {
                        _mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.EDIT;
                    }
                    break;
                default:
                    break;
            }
            lblView.Invalidate();
        }

        /// MouseWheel event
        private void RLS3060SHSettingForm_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // Each wheel event changes the zoom by one notch whatever the size of Delta. At
                // either end of the trackbar's range the TrackBar setter throws
                // ArgumentOutOfRangeException, which is caught and ignored, so the zoom stops at
                // its limits.
                trbZoom.Value += (e.Delta > 0) ? 1 : -1;
            }
            catch
            {
            }
            lblView.Invalidate();
        }

        /// <summary>
        /// Return to default button click event.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            // Resets the pan offsets only; the zoom level is kept.
            _mapConfig.MapDrawingConfig.OffsetX = _mapConfig.MapDrawingConfig.OffsetY = 0;
            lblView.Invalidate();
        }

        /// <summary>
        /// Clear detection area point stack with last detection area button click event.
        /// </summary>
        private void btnClearDetectionArea_Click(object sender, EventArgs e)
        {
            // The current area is pushed for rollback before anything is deleted, so the clear can
            // be undone.
            AddRollBackDetectionArea();
            _map.DelAllDetectionCutPoint();
            _map.DelAllDetectionAreaPoint();
            // The area is rebuilt from _searchInit.Distance, the initial distances, and not from
            // the HiArea values that the Shown handler loaded.
            for (int i = 0; i < _searchInit.StepCount; i++)
            {
                _map.AddDetectionAreaPoint((int)_searchInit.Distance[i], i, false);
            }
            // With the area back at its initial shape there is nothing new to confirm, so the
            // confirm button is disabled until it is edited again.
            btnConfirm1.Enabled = false;
            lblView.Invalidate();
        }

        /// <summary>
        /// Set Magnification.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trbZoom_ValueChanged(object sender, EventArgs e)
        {
            // Maps trackbar values to a zoom from 1 up to Maximum. With Maximum 10, Value 1 gives
            // 10/10 = 1 and Value 10 gives 10/1 = 10.
            Zoom = (float)trbZoom.Maximum / (float)(trbZoom.Maximum - trbZoom.Value + 1);
            lblView.Invalidate();
        }

        /// Event Process of Stair radio button click.
        private void rdbIndoor_Click(object sender, EventArgs e)
        {
            // Presets apply only while the first page's panel is visible. A click while another
            // page is shown changes nothing.
            if (tblPage2.Visible)
            {
                // Loads the preset values first, then sets which controls are enabled for that
                // situation, then repaints the view at once with Refresh rather than Invalidate.
                ShowDefaultSettings((int)SITUATION_MODE.INDOOR_STAIR);
                ChangeDefaultControlStatus((int)SITUATION_MODE.INDOOR_STAIR);
                lblView.Refresh();
            }
        }

        /// Event Process of IndoorHighRes radio button click.
        private void rdbIndoorHighRes_Click(object sender, EventArgs e)
        {
            if (tblPage2.Visible)
            {
                ShowDefaultSettings((int)SITUATION_MODE.INDOOR_HIGH_RES);
                ChangeDefaultControlStatus((int)SITUATION_MODE.INDOOR_HIGH_RES);
                lblView.Refresh();
            }
        }

        /// Event Process of IndoorThrowin radio button click.
        private void rdbIndoorThrowin_Click(object sender, EventArgs e)
        {
            if (tblPage2.Visible)
            {
                ShowDefaultSettings((int)SITUATION_MODE.INDOOR_THROWIN);
                ChangeDefaultControlStatus((int)SITUATION_MODE.INDOOR_THROWIN);
                lblView.Refresh();
            }
        }
        #endregion
    }
}
