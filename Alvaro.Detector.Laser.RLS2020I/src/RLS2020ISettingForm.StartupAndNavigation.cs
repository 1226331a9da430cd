using System;
using System.Drawing;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.Lists;
using Alvaro.Utils.TimerCtrl;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// Start-up, page navigation and save of the RLS2020I setting form (as in the RLS2020S and
    /// RLS-3060 setting forms).
    /// </summary>
    public partial class RLS2020ISettingForm : Form
    {
        /// <summary>AutoFunction of the device (first byte of 2020tasf): 0 height, 1 horizontal.</summary>
        public int AutoFunction;

        public RLS2020ISettingForm()
        {
            InitializeComponent();
            this.MouseWheel += new MouseEventHandler(RLS2020ISettingForm_MouseWheel);
            _detectionArea = 0;
            _detectionAreaMode = DetectionAreaMode.AREA_ERASE_LINE;
            _maskingAreaMode = 0;
            // タイマーの作成
            _timer = new TimerCtrl(typeof(TimerNo));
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
            this.tabSettings.Visible = false;

            _searchUsrDefSettings = new ListTable();
            _searchUsrSettings = new SearchUsrConfFile();
            _searchCustomSettings = new ListTable();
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

        private void RLS2020ISettingForm_Shown(object sender, EventArgs e)
        {
            changeMenuIcon();
            setDisplayCondition();
            // The stored selection is 1-based and the tabs are 0-based.
            tabControl.SelectedIndex = int.Parse(_searchUsrSettings.DetectMaskFileSelect) - 1;
            ShowSettingFiles();
            UpdateMapConfig();

            _map = new RLS2020ConfigurationMap(_mapConfig);
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
            _map.InitDetectionAreaPointStack(10);
            SetLabelColor(_tmpMaskingSetting[tabControl.SelectedIndex].Detect == 1 ? false : true);

            // The area saved on the device, in the order btnResetDetectionArea_Click uses.
            int div = _searchInfo.TotalStep / _searchInfo.ActiveStep;
            for (int j = 0; j < _searchInfo.TotalStep; j += div)
            {
                _map.AddDetectionAreaPoint(_searchInfo.Distance[_searchInfo.TotalStep - j - 1], j / div, false);
            }

            // Inverse of trbZoom_ValueChanged.
            trbZoom.Value = Math.Max(trbZoom.Minimum, Math.Min(trbZoom.Maximum, (int)(trbZoom.Maximum + 1 - trbZoom.Maximum / Zoom)));
            ChangeWindowState();
            chkObjectsUpdating.Enabled = chkAreaUpdating.Checked;

            // Attached after the controls are filled, so that loading runs none of them.
            txtMask1Name.TextChanged += new EventHandler(txtMaskName_TextChanged);
            rdbMask1Enable.CheckedChanged += new EventHandler(rdbMaskEnable_CheckedChanged);
            rdbMask1ModeMask.CheckedChanged += new EventHandler(rdbMaskModeMask_CheckedChanged);
            tabControl.Selected += new TabControlEventHandler(tabControl_Selected);
            tabControl.Deselecting += new TabControlCancelEventHandler(tabControl_Deselecting);
            tabControl.SelectedIndexChanged += new EventHandler(tabControl_SelectedIndexChanged);
            lblView.Invalidate();
        }

        protected virtual void OnSave(SettingFormSaveClicked e)
        {
            if (Save != null)
            {
                Save(this, e);
            }
        }

        protected virtual void OnUpdateArea(SettingFormUpdateArea e)
        {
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
            btnSave.PerformClick();
        }

        /// <summary>
        /// Widens a tooltip box (a Win32 tooltip message; other platforms keep their width).
        /// </summary>
        private void SetToolTipWidth(ToolTip tp)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }
            Object handle = tp.GetType().InvokeMember("Handle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance, null, tp, null);
            SendMessage((IntPtr)handle, 0x400 + 24, 0, 500);
        }

        /// <summary>
        /// Page state is all set by ChangeWindowState; the colour legend keeps its state.
        /// </summary>
        private void changeColorSelectLabelStatus()
        {
        }

        private void SetToolTipWidthAll()
        {
            foreach (ToolTip tp in new ToolTip[] { tipDetectionMode, tipSensitivity, tipMinimumTargetSizeWidth, tipIgnoringAreaFromGround,
                tipDetectionArea, tipMinimumTrackingSize, tipMaximumTrackingSize, tipNonDetectionZone, tipAutoAreaAdjustment,
                tipSmallAnimalTolerance, tipAntiMasking, tipAntiRotating, tipSoilingofLaserWindow, tipCoverAllSensingArea,
                tipReturntoSavedSetting, tipStartAreaUpdate, tipDetectionRange, tipOffset, tipBackground })
            {
                this.SetToolTipWidth(tp);
            }
        }
    }
}
