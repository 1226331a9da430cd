/*
 * Builds and drives the laser detector's settings window. The constructor wires the refresh timer,
 * tooltips, setting files and the colours for masking cells. The Shown handler then selects the
 * saved masking tab, fills the shared _mapConfig through UpdateMapConfig, and builds the map from
 * the temporary masking settings and the detection area points. It attaches the tab, mask and mode
 * handlers only after that setup, so the initial control changes do not invoke them. The
 * navigation buttons change _showPageNumber and call ChangeWindowState to lay out the matching
 * page, and each UPDATE_SENSING timeout raises UpdateArea and repaints lblView.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.Lists;
using Alvaro.Utils.TimerCtrl;
using System.Drawing;

namespace Alvaro.Detector.Laser.RLS3060
{
    public partial class RLS3060LSettingForm : Form
    {

        #region フィールド

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region メソッド

        #region コンストラクタ

        /// <summary>
        /// Does only initialisation that needs no displayed window; work that depends on loaded
        /// settings and sizes waits for RLS3060SHSettingForm_Shown.
        /// </summary>
        public RLS3060LSettingForm()
        {
            // Must come first, because every later statement reads or re-parents designer-created
            // controls and tooltips.
            InitializeComponent();

            //マウスホイール操作を処理する
            this.MouseWheel += this.RLS3060SHSettingForm_MouseWheel;
            
            //検出範囲モード
            _detectionArea = 0;
            // Starts in the erase-line mode with area 0, which matches the page 0 state set below.
            _detectionAreaMode = DetectionAreaMode.AREA_ERASE_LINE;

            _maskingAreaMode = 0;

            // The timer is keyed by the TimerNo enum type, so timeouts arrive with a Key that is
            // cast back to TimerNo in the handler.
            _timer = new TimerCtrl(typeof(TimerNo));
            // Any key other than UPDATE_SENSING falls through the switch and is ignored.
            _timer.TimeoutE += delegate(object sender, TimeoutEvent e)
            {
                TimerNo timerNo = (TimerNo)e.Key;
                switch (timerNo)
                {
                    // Raises UpdateArea before invalidating lblView, so subscribers can update
                    // data before the next paint reads it.
                    case TimerNo.UPDATE_SENSING:
                        OnUpdateArea(new SettingFormUpdateArea());
                        lblView.Invalidate();
                        break;
                }
            };
            // The area updates stop with the window.
            FormClosed += (sender, e) => _timer.Remove(TimerNo.UPDATE_SENSING);

            //パネルにタブページを表示する
            tblAdvanced.Parent = pnlSettingItems;
            // Re-parents each page layout into pnlSettingItems; ChangeWindowState later picks
            // which one is visible.
            tblPage2.Parent = pnlSettingItems;
            tblPage5.Parent = pnlSettingItems;
            tblPage7.Parent = pnlSettingItems;
            tblPage8.Parent = pnlSettingItems;

            //ツールチップの最大幅を設定する
            SetToolTipWidthAll();

            //ツールチップのタイトルを設定
            SetToolTipText();

            //---------------
            // 設定値読み込み
            //---------------
            _searchUsrSettings = new SearchUsrConfFile();

            //--------------------
            //カスタム設定値読み込み
            //--------------------
            _searchCustomSettings = new Alvaro.Utils.Lists.ListTable();

            // マスキング領域設定
            _maskingSetting = new MaskingSetting[1];
            // Both arrays hold one element, and the Shown handler later reads
            // _tmpMaskingSetting[tabControl.SelectedIndex]; these allocations come before
            // LoadSettingFiles is called.
            _tmpMaskingSetting = new MaskingSetting[1];
            LoadSettingFiles();
            // マップ設定情報  
            _mapConfig = new ConfigurationMapConfigure();
            // マスキング色
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(1, Color.FromArgb(255, 192, 0, 255)));
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(0, Color.FromArgb(255, 0, 192, 192)));
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(2, Color.FromArgb(255, 87, 255, 146)));
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(3, Color.FromArgb(255, 255, 192, 160)));
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(5, Color.FromArgb(255, 255, 160, 255)));
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(4, Color.FromArgb(255, 160, 192, 255)));
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(6, Color.FromArgb(255, 160, 255, 255)));
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor(7, Color.FromArgb(255, 255, 255, 160)));
            // The Detect flag is drawn in black, which sets it apart from the numbered cell
            // values.
            _mapConfig.MapColors.CellColor.Add(new MaskingCellColor((byte)MASKINGSETTING_CELLFLAGS.Detect, Color.Black));
            // マスキングエリア設定状態
            _maskingFlag = MASKINGSETTING_CELLFLAGS.Deselected;

            // Page 0 is the detection setting page; ChangeWindowState and UpdateMapConfig both
            // read this number.
            _showPageNumber = 0;

            _saveClick = false;

            // Set to true at construction, so the reduce-mask-colour dialogue starts out enabled.
            _showReduceMaskColorDialogue = true;
            
        }

        /// <summary>
        /// ツールチップの最大幅を設定する。
        /// </summary>
        /// <param name="tp">対象のツールチップ</param>
        private void SetToolTipWidth(ToolTip tp)
        {
            // Mono's ToolTip has no native tooltip window (nor Handle) to send the width message to.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            // Reads the non-public Handle property of ToolTip through reflection to get the native
            // tooltip window that the message below is sent to.
            IntPtr hwnd = (IntPtr)typeof(ToolTip).InvokeMember("Handle",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty,
                null, tp, null);

            // Sends the Win32 message that sets the maximum tooltip width, here 500 pixels, so
            // longer text wraps instead of running as one wide line.
            SendMessage(hwnd, 0x418, 0, 500);
        }

        /// <summary>
        /// 各ツールチップの最大幅を設定する。
        /// </summary>
        private void SetToolTipWidthAll()
        {
            // Covers every tooltip component on the form, including the four whose text is
            // attached to buttons and range labels.
            this.SetToolTipWidth(this.tipDetectionMode);
            this.SetToolTipWidth(this.tipDetectionArea);
            this.SetToolTipWidth(this.tipSensitivity);
            this.SetToolTipWidth(this.tipMinimumTargetSizeWidth);
            this.SetToolTipWidth(this.tipDetectionTime);
            this.SetToolTipWidth(this.tipEnvRegist);
            this.SetToolTipWidth(this.tipAutoAreaAdjustment);
            this.SetToolTipWidth(this.tipAlarmDuration);
            this.SetToolTipWidth(this.tipNonDetectionZone);
            this.SetToolTipWidth(this.tipAntiMasking);
            this.SetToolTipWidth(this.tipAntiRotating);
            this.SetToolTipWidth(this.tipSoilingofLaserWindow);
            this.SetToolTipWidth(this.tipDQOutput);
            this.SetToolTipWidth(this.tipReturntoSavedSetting);
            this.SetToolTipWidth(this.tipCoverAllSensingArea);
            this.SetToolTipWidth(this.tipDetectionRange);
            this.SetToolTipWidth(this.tipOffset);
        }

        /// <summary>
        /// Uses each setting label's current text as the title of its tooltip, so titles always
        /// match the labels shown on screen.
        /// </summary>
        private void SetToolTipText()
        {
            this.tipDetectionMode.ToolTipTitle = this.lblDetectionMode.Text;
            this.tipDetectionArea.ToolTipTitle = this.lblDetectionArea.Text;
            this.tipSensitivity.ToolTipTitle = this.lblSensitivity.Text;
            this.tipMinimumTargetSizeWidth.ToolTipTitle = this.lblMinimumTargetSize.Text;
            this.tipDetectionTime.ToolTipTitle = this.lblDetectionTime.Text;
            this.tipEnvRegist.ToolTipTitle = this.lblEnvironmentalResistance.Text;
            this.tipAutoAreaAdjustment.ToolTipTitle = this.lblAutoAreaAdjustment.Text;
            this.tipAlarmDuration.ToolTipTitle = this.lblAlarmDuration.Text;
            this.tipNonDetectionZone.ToolTipTitle = this.lblNonDetectionZone.Text;
            this.tipAntiMasking.ToolTipTitle = this.lblAntiMasking.Text;
            this.tipAntiRotating.ToolTipTitle = this.lblAntiRotating.Text;
            this.tipSoilingofLaserWindow.ToolTipTitle = this.lblSoilingOfLaserWindow.Text;
            this.tipDQOutput.ToolTipTitle = this.lblDQOutput.Text;

            // The tips are attached to the small companion "Tip" labels, not to the setting labels
            // whose text supplies the titles.
            this.tipDetectionMode.SetToolTip(this.lblDetectionModeTip, RLS3060LSettingFormCustomRes.TOOLTIP_DETECTION_MODE);
            this.tipDetectionArea.SetToolTip(this.lblDetectionAreaTip, RLS3060LSettingFormCustomRes.TOOLTIP_DETECTION_AREA);
            this.tipSensitivity.SetToolTip(this.lblSensitivityTip, RLS3060LSettingFormCustomRes.TOOLTIP_SENSITIVITY);
            this.tipMinimumTargetSizeWidth.SetToolTip(this.lblMinimumTargetSizeTip, RLS3060LSettingFormCustomRes.TOOLTIP_MINIMUM_TARGET_SIZE);
            this.tipDetectionTime.SetToolTip(this.lblDetectionTimeTip, RLS3060LSettingFormCustomRes.TOOLTIP_DETECTION_TIME);
            this.tipEnvRegist.SetToolTip(this.lblEnvironmentalResistanceTip, RLS3060LSettingFormCustomRes.TOOLTIP_ENVIRONMENTAL_RESISTANCE);
            this.tipAutoAreaAdjustment.SetToolTip(this.lblAutoAreaAdjustmentTip, RLS3060LSettingFormCustomRes.TOOLTIP_AUTO_AREA_ADJUSTMENT);
            this.tipAlarmDuration.SetToolTip(this.lblAlarmDurationTip, RLS3060LSettingFormCustomRes.TOOLTIP_ALARM_DURATION);
            this.tipNonDetectionZone.SetToolTip(this.lblNonDetectionZoneTip, RLS3060LSettingFormCustomRes.TOOLTIP_NON_DETECTION_ZONE);
            this.tipAntiMasking.SetToolTip(this.lblAntiMaskingTip, RLS3060LSettingFormCustomRes.TOOLTIP_ANTI_MASKING);
            this.tipAntiRotating.SetToolTip(this.lblAntiRotatingTip, RLS3060LSettingFormCustomRes.TOOLTIP_ANTI_ROTATING);
            this.tipSoilingofLaserWindow.SetToolTip(this.lblSoilingOfLaserWindowTip, RLS3060LSettingFormCustomRes.TOOLTIP_SOILING_OF_LASER_WINDOW);
            this.tipDQOutput.SetToolTip(this.lblDQOutputTip, RLS3060LSettingFormCustomRes.TOOLTIP_DQ_OUTPUT);

            // These two tooltips belong to buttons, so their titles come from the button text and
            // they pop up over the buttons themselves.
            this.tipReturntoSavedSetting.ToolTipTitle = btnResetDetectionArea.Text;
            this.tipCoverAllSensingArea.ToolTipTitle = btnClearDetectionArea.Text;
            this.tipDetectionRange.ToolTipTitle = this.lblDetectionRange.Text;
            this.tipOffset.ToolTipTitle = this.lblOffset.Text;

            this.tipReturntoSavedSetting.SetToolTip(this.btnResetDetectionArea, RLS3060LSettingFormCustomRes.TOOLTIP_RETURN_TO_SAVED_SETTING);
            this.tipCoverAllSensingArea.SetToolTip(this.btnClearDetectionArea, RLS3060LSettingFormCustomRes.TOOLTIP_COVER_ALL_SENSING_AREA);
            this.tipDetectionRange.SetToolTip(this.lblDetectionRangeTip, RLS3060LSettingFormCustomRes.TOOLTIP_DETECTION_RANGE);
            this.tipOffset.SetToolTip(this.lblOffsetTip, RLS3060LSettingFormCustomRes.TOOLTIP_OFFSET);
        }

        #endregion

        #region デストラクタ

        /// <summary>
        /// Removes the timer entry a second time for a form that is collected without raising
        /// FormClosed; this runs on the finalizer thread, not the UI thread.
        /// </summary>
        ~RLS3060LSettingForm()
        {
            _timer.Remove(TimerNo.UPDATE_SENSING);
        }

        #endregion

        #region イベント
        /// <summary>
        /// Raises Save only when it has subscribers, which avoids a null reference when nobody
        /// listens.
        /// </summary>
        protected virtual void OnSave(SettingFormSaveClicked e)
        {
            if (Save != null)
            {
                Save(this, e);
            }
        }

        /// <summary>
        /// Same null guard as OnSave; it is called on every UPDATE_SENSING timeout.
        /// </summary>
        protected virtual void OnUpdateArea(SettingFormUpdateArea e)
        {
            if (UpdateArea != null)
            {
                UpdateArea(this, e);
            }
        }
        #endregion
        
        #region 設定画面が表示されたタイミングで行う処理

        /// <summary>
        /// Runs once when the form first appears. Settings and map config must already be loaded,
        /// because the map is built here from _mapConfig and _tmpMaskingSetting.
        /// </summary>
        private void RLS3060SHSettingForm_Shown(object sender, EventArgs e)
        {
            // Runs before the tab selection below, so the menu icons are updated before the
            // masking page state is set up.
            changeMenuIcon();

            // 選択中のマスキングファイルを表示
            tabControl.SelectedIndex = int.Parse(_searchUsrSettings.DetectMaskFileSelect) - 1;

            // 保存ファイルを表示
            ShowSettingFiles();


            // マップ情報を更新します。
            UpdateMapConfig();

            // Set from the selected masking file's Detect value before SetLabelColor is called.
            bool masked;
            // Only tab 0 (File1) initialises its radio buttons and colour panels here; any other
            // index leaves them as the designer set them.
            switch (tabControl.SelectedIndex)
            {
                //File1
                case 0:
                    // マスキング有効時のみ操作可能にする
                    rdbMask1ModeMask.Enabled = rdbMask1Enable.Checked;
                    // The mode and edit-tool radios are usable only while masking is enabled for
                    // this file.
                    rdbMask1ModeAllocate.Enabled = rdbMask1Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask1Enable.Checked;
                    rdbSelectMode.Enabled = rdbMask1Enable.Checked;
                    rdbDeleteMode.Enabled = rdbMask1Enable.Checked;
                    //マスキングモード初期化
                    if (rdbMask1ModeMask.Checked == true)
                    {
                        // Red marks the active colour panel: panel 1 in mask mode, panel 3 in
                        // allocate mode, and every other panel is cleared.
                        pnlColor1.BackColor = Color.Red;
                        pnlColor2.BackColor = Color.Transparent;
                        pnlColor3.BackColor = Color.Transparent;
                        pnlColor4.BackColor = Color.Transparent;
                        pnlColor5.BackColor = Color.Transparent;
                        pnlColor6.BackColor = Color.Transparent;
                        pnlColor7.BackColor = Color.Transparent;
                        pnlColor8.BackColor = Color.Transparent;
                        // In mask mode the select tool paints Detect cells and the delete tool
                        // clears them; with neither tool checked, _maskingFlag stays Deselected
                        // from the constructor.
                        if (rdbSelectMode.Checked == true)
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.Detect;
                        else if (rdbDeleteMode.Checked == true)
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.Deselected;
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
                        // In allocate mode the select tool paints Select0 instead of Detect.
                        if (rdbSelectMode.Checked == true)
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.Select0;
                        else if (rdbDeleteMode.Checked == true)
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.Deselected;
                    }

                    break;
            }

            // Built after UpdateMapConfig, so the map starts from a fully filled configuration.
            _map = new RLS3060ConfigurationMap(_mapConfig);
            // The map works on the temporary copy's cell array for the selected tab, not on
            // _maskingSetting.
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
            _map.InitDetectionAreaPointStack(10);

            // 検出エリアラインモードON／OFF
            if (_tmpMaskingSetting[tabControl.SelectedIndex].Detect == 0)
                masked = true;
            else
                masked = false;

            // A Detect value of 0 counts as masked; any other value counts as not masked.
            SetLabelColor(masked, true);

            //検出エリアコントロールポイント生成
            for (int i = 0; i < _searchInfo.Config.HiArea.Length; i++)
            {
                // Adds one control point per HiArea entry, with the entry's index as its position.
                _map.AddDetectionAreaPoint((int)_searchInfo.Config.HiArea[i], i, false);
            }

            lblView.Invalidate();

            //縮尺の初期値設定
            trbZoom.Value = (int)(trbZoom.Maximum + 1 - trbZoom.Maximum / Zoom);

            // Forces an immediate repaint before ChangeWindowState lays out page 0.
            this.Refresh();

            ChangeWindowState();

            // Object updating can only be toggled while area updating is checked.
            chkObjectsUpdating.Enabled = chkAreaUpdating.Checked;

            // These handlers are attached only now, so setting SelectedIndex and the radio states
            // above did not run them.
            txtMask1Name.TextChanged += new System.EventHandler(txtMaskName_TextChanged);
            rdbMask1Enable.CheckedChanged += new System.EventHandler(rdbMaskEnable_CheckedChanged);
            rdbMask1ModeMask.CheckedChanged += new System.EventHandler(rdbMaskModeMask_CheckedChanged);
            tabControl.Selected += new TabControlEventHandler(tabControl_Selected);
            tabControl.Deselecting += new TabControlCancelEventHandler(tabControl_Deselecting);
            tabControl.SelectedIndexChanged += new System.EventHandler(tabControl_SelectedIndexChanged);

            // Refreshes the masking labels once all tab handlers are in place.
            changeMaskingLabel();

            // デフォルト値による制約を反映
            ChangeDefaultControlStatus(int.Parse(StateSettingSituation));
            // MouseClick fires only on user clicks, so programmatic Checked changes made by
            // ChangeDefaultControlStatus do not run these handlers.
            rdbOutdoor.MouseClick += new System.Windows.Forms.MouseEventHandler(rdbOutdoor_Click);
            rdbOutdoorFence.MouseClick += new System.Windows.Forms.MouseEventHandler(rdbOutdoorFence_Click);
            rdbOutdoorLoitering.MouseClick += new System.Windows.Forms.MouseEventHandler(rdbOutdoorLoitering_Click);
            rdbIndoor.MouseClick += new System.Windows.Forms.MouseEventHandler(rdbIndoor_Click);
            rdbIndoorLoitering.MouseClick += new System.Windows.Forms.MouseEventHandler(rdbIndoorLoitering_Click);
            rdbIndoorFence.MouseClick += new System.Windows.Forms.MouseEventHandler(rdbIndoorThrowin_Click);
        }

        #endregion

        #region ボタン表示

        /// <summary>
        /// The Next button doubles as Save on the last page; the text comparison decides which role
        /// it has.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (btnNext.Text == RLS3060LSettingFormCustomRes.BTN_NEXT_SAVE)
            {
                // PerformClick raises btnSave's Click, so the save logic exists in one handler
                // only.
                btnSave.PerformClick();
            }
            else
            {
                //表示しているページを元に次のページに表示を切り替える
                _showPageNumber++;

                // Before version 8, page 2 is skipped by staying on page 1. For example, on page
                // 1, Next increments to 2, which is reset to 1.
                if (!_versionInfo.IsVersion8OrHigher && _showPageNumber == 2)
                {
                    _showPageNumber = 1;
                }

                ChangeWindowState();
                lblView.Invalidate();
            }
        }

        /// <summary>
        /// Moves back one page; ChangeWindowState applies the new number, and the invalidate
        /// repaints the map for it.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {

            //表示しているページを元に前のページに表示を切り替える
            _showPageNumber--;
            ChangeWindowState();
            lblView.Invalidate();
        }

        /// <summary>
        /// Closing raises FormClosed, which removes the UPDATE_SENSING timer entry.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 検知エリア設定モード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetectionSetting_Click(object sender, EventArgs e)
        {
            // Page 0 shows both the detection area and the masking area, with the map's detection
            // area mode and _detectionArea both set to 0.
            _showPageNumber = 0;

            // The chained assignment sets the map's mode first and then copies the same value into
            // _detectionArea, keeping the two equal.
            _detectionArea = _map.DetectionAreaMode = 0;
            _maskingAreaMode = 0;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
            ChangeWindowState();
        }

        /// <summary>
        /// 検出範囲モード
        /// </summary>
        private void btnDetectionAreaSetting_Click(object sender, EventArgs e)
        {
            // Page 1 is detection range mode: the area mode is 1, and masking is hidden so only
            // the detection area is drawn.
            _showPageNumber = 1;

            _detectionArea = _map.DetectionAreaMode = 1;
            _maskingAreaMode = 0;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = false;
            ChangeWindowState();
        }

        /// <summary>
        /// マスキングモード
        /// </summary>
        private void btnMaskingSetting_Click(object sender, EventArgs e)
        {
            // Page 2 is masking mode: the area mode returns to 0, and masking editing is turned on
            // with both layers shown.
            _showPageNumber = 2;

            _detectionArea = _map.DetectionAreaMode = 0;
            _maskingAreaMode = 1;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
            ChangeWindowState();
        }

        /// <summary>
        /// Export delegates to btnSave the same way btnNext does on its save page.
        /// </summary>
        private void btnExportSave_Click(object sender, EventArgs e)
        {
            btnSave.PerformClick();
        }

        #endregion

        #region 色選択

        private void changeColorSelectLabelStatus()
        {
        }

        #endregion

        #region 表示の更新

        /// <summary>
        /// マップ情報を更新します。
        /// </summary>
        private void UpdateMapConfig()
        {
            //エリアマップ
            _mapConfig.AreaMapConfig.Scale = 2.0f;
            // Angle 190 equals the span from StartDegree -5 to EndDegree 185, that is 185 - (-5) =
            // 190.
            _mapConfig.AreaMapConfig.Angle = 190.0f;
            _mapConfig.AreaMapConfig.CenterStep = 380;
            // The drawing range and the detector status MaxDistance below use the same value,
            // 30000.
            _mapConfig.AreaMapConfig.MaxDistance = 30000;
            _mapConfig.AreaMapConfig.StartDegree = -5.0f;
            _mapConfig.AreaMapConfig.EndDegree = 185.0f;
            _mapConfig.AreaMapConfig.LineInterval = 1;
            _mapConfig.AreaMapConfig.OriginType = 0;

            //マップ描画情報
            _mapConfig.MapDrawingConfig.Vertical =    Vertical;
            // Vertical, Horizontal and Zoom are copied from the form's properties on every call,
            // so the current view position carries into the map.
            _mapConfig.MapDrawingConfig.Horizontal = Horizontal;
            _mapConfig.MapDrawingConfig.Zoom = Zoom;

            // Takes lblView's size only while MapSize is still 0 by 0, so later calls keep a size
            // that was already set.
            if (_mapConfig.MapDrawingConfig.MapSize.Width == 0 && _mapConfig.MapDrawingConfig.MapSize.Height == 0)
            {
                _mapConfig.MapDrawingConfig.MapSize = lblView.Size;
            }

            // FEET switches the map to feet; any other unit value is drawn in meters.
            if (Unit == (int)Units.FEET)
            {
                _mapConfig.MapDrawingConfig.IsMeter = false;
            }
            else
            {
                _mapConfig.MapDrawingConfig.IsMeter = true;
            }


            //マスキング描画用
            _mapConfig.MaskingMapConfig.MaskingSize = 300;
            // Fixed masking grid geometry: a 200 by 109 block grid with 100-block column and row
            // offsets and size 300.
            _mapConfig.MaskingMapConfig.OffsetBlockColumn = 100;
            _mapConfig.MaskingMapConfig.OffsetBlockRow = 100;
            _mapConfig.MaskingMapConfig.TotalBlockClumn = 200;
            _mapConfig.MaskingMapConfig.TotalBlockRow = 109;


            //マップの測位情報の設定
            _mapConfig.MapData.MapDetectorSt.ActiveStep = _searchInit.StepCount;
            // The detector status uses the same 30000 maximum distance as the area map.
            _mapConfig.MapData.MapDetectorSt.MaxDistance = 30000;

            // AreaType and AlertType are strings; int.Parse throws FormatException if either is
            // not a whole number.
            _mapConfig.MapData.MapDetectorSt.AreaType = (AREA_TYPE)int.Parse(AreaType);
            _mapConfig.MapData.MapDetectorSt.Function = int.Parse(AlertType);

            // Degrees per step: for example, 190 degrees over 760 active steps gives 0.25 per
            // step.
            _mapConfig.AreaMapConfig.StepResolution = _mapConfig.AreaMapConfig.Angle / _mapConfig.MapData.MapDetectorSt.ActiveStep;

            // A fresh array sized to StepCount receives each step's initial distance, truncated to
            // int.
            _mapConfig.MapData.MapMeasureDt[0].InitialArea = new int[_searchInit.StepCount];
            for (int i = 0; i < _searchInit.StepCount; i++)
            {
                _mapConfig.MapData.MapMeasureDt[0].InitialArea[i] = (int)_searchInit.Distance[i];
            }

            _mapConfig.MapData.MapDetectorSt.AreaLineH = int.Parse(DetectionRangeA);
            _mapConfig.MapData.MapDetectorSt.AreaLineV = int.Parse(DetectionRangeB);

            // DetectVLine is used only for the Throwin function; all other functions force it to
            // 0.
            if (_mapConfig.MapData.MapDetectorSt.Function == (int)DETECT_MODE_CONFIGURE.Throwin)
            {
                _mapConfig.MapData.MapDetectorSt.DetectVLine = int.Parse(DetectVLine);
            }
            else
            {
                _mapConfig.MapData.MapDetectorSt.DetectVLine = 0;
            }

            //マップ描画設定
            _mapConfig.MapDrawingConfig.ShowLayer1 =
            _mapConfig.MapDrawingConfig.ShowLayer2 =
            _mapConfig.MapDrawingConfig.ShowLayer3 =
            _mapConfig.MapDrawingConfig.ShowLayer4 = true;

            // The drawn step range covers every step, from 0 to the config's StepCount - 1.
            _mapConfig.MapDrawingConfig.DrawStepRange = true;
            _mapConfig.MapDrawingConfig.StartStep = 0;
            _mapConfig.MapDrawingConfig.EndStep = _searchInfo.Config.StepCount - 1;

            _mapConfig.MapDrawingConfig.ShowAreaLine = true;
            _mapConfig.MapDrawingConfig.ShowFirstEcho = false;
            _mapConfig.MapDrawingConfig.ShowLevelData = false;
            // Scan area display follows its checkbox at the time of this call, so a later checkbox
            // change needs another call to take effect.
            _mapConfig.MapDrawingConfig.ShowScanArea = chkShowScanArea.Checked;
            _mapConfig.MapDrawingConfig.ShowSecondEcho = false;
            _mapConfig.MapDrawingConfig.ShowSupportLine = true;
            _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
            _mapConfig.MapDrawingConfig.ShowMeasure = true;
            // Detected and non-detected objects are both tied to the single objects-updating
            // checkbox.
            _mapConfig.MapDrawingConfig.ShowDetectObject = chkObjectsUpdating.Checked;
            _mapConfig.MapDrawingConfig.ShowNonDetectObject = chkObjectsUpdating.Checked;
            _mapConfig.MapDrawingConfig.DrawingObjectInside = false;

            //検知エリアの初期エリア表示
            if (_showPageNumber == 1)
            {
                // The initial area is drawn only on page 1, the detection range page.
                _mapConfig.MapDrawingConfig.ShowInitialArea = true;
            }
            else
            {
                _mapConfig.MapDrawingConfig.ShowInitialArea = false;
            }
        }

        #endregion

        #endregion

    }

}
