/*
 * Holds the main form's controls and shared state, and runs its life from start to close. The
 * constructor sets default configurations. The Shown handler then loads the option, form and
 * develop configurations, the groups and the plug-ins before it builds the docking panel and the
 * ribbon. FormClosed writes the docking layout, the form configuration and the develop
 * configuration back. Choosing a group fills the detector combo, and choosing a detector sets
 * _infoDetector and _selectedLaserDetector, which the button handlers then act on. AppState is the
 * switch for connection state, and every set re-runs changeControlState on the UI thread, so the
 * connect thread may set it as well.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Crownwood.Magic.Docking;
using Alvaro.Detector.Laser.Map;
using Alvaro.OriginalCtrl.Progress;
using Alvaro.RLSManager.Plugins;

namespace RLSManager
{
    /// <summary>
    /// The form's controls and state, its start-up, the detector selection and its closing.
    /// </summary>
    public partial class RLSManagerForm : Form, IMainForm
    {
        #region コントロール
        private System.Windows.Forms.Ribbon ctlRibbonMenu;
        private System.Windows.Forms.RibbonOrbMenuItem btnExit;
        private System.Windows.Forms.RibbonTab ribbonBasicTab1;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.RibbonButton btnConnect2;
        private System.Windows.Forms.RibbonButton btnConnect;
        private System.Windows.Forms.RibbonLabel ribbonLabel1;
        private System.Windows.Forms.RibbonButton btnAreaSet2;
        private System.Windows.Forms.RibbonLabel ribbonLabel2;
        private System.Windows.Forms.RibbonButton btnSettings2;
        private System.Windows.Forms.RibbonLabel ribbonLabel3;
        private System.Windows.Forms.RibbonButton btnIOSettings2;
        private System.Windows.Forms.RibbonLabel ribbonLabel4;
        private System.Windows.Forms.RibbonButton btnDisConnect2;
        private System.Windows.Forms.RibbonPanel ribbonPanel6;
        private System.Windows.Forms.RibbonPanel ribbonPanel4;
        private System.Windows.Forms.RibbonButton btnZoomOut2;
        private System.Windows.Forms.RibbonButton btnZoomIn2;
        private System.Windows.Forms.RibbonButton btnHome;
        private System.Windows.Forms.RibbonPanel ribbonPanel5;
        private System.Windows.Forms.RibbonButton btnHelp2;
        private System.Windows.Forms.RibbonTab ribbonAdvancedTab1;
        private System.Windows.Forms.RibbonPanel ribbonOperPnl;
        private System.Windows.Forms.RibbonLabel lblOrder0;
        private System.Windows.Forms.RibbonButton btnAreaSet;
        private System.Windows.Forms.RibbonLabel lblOrder;
        private System.Windows.Forms.RibbonButton btnSettings;
        private System.Windows.Forms.RibbonLabel lblOrder2;
        private System.Windows.Forms.RibbonButton btnIOSettings;
        private System.Windows.Forms.RibbonLabel lblOrder3;
        /// <summary>
        /// btnPlay_Click calls PerformClick on this button to disconnect before playing, so its
        /// click handler runs exactly as a user click would.
        /// </summary>
        private System.Windows.Forms.RibbonButton btnDisConnect;
        private System.Windows.Forms.RibbonPanel ribbonSettingsPnl;
        private System.Windows.Forms.RibbonButton btnSet;
        private System.Windows.Forms.RibbonButton btnNetwork;
        private System.Windows.Forms.RibbonButton btnPassword;
        private System.Windows.Forms.RibbonButton btnImportExport;
        private System.Windows.Forms.RibbonPanel ribbonPanel7;
        private System.Windows.Forms.RibbonPanel ribbonView1;
        private System.Windows.Forms.RibbonButton btnZoomOut;
        private System.Windows.Forms.RibbonButton btnZoomIn;
        private System.Windows.Forms.RibbonButton btnHome2;
        private System.Windows.Forms.RibbonPanel ribbonConfigPnl;
        private System.Windows.Forms.RibbonButton btnHelpSensor;
        private System.Windows.Forms.RibbonTab ribbonToolTab2;
        private System.Windows.Forms.RibbonPanel ribbonCapPnl;
        private System.Windows.Forms.RibbonButton btnSnapshot;
        private System.Windows.Forms.RibbonPanel ribbonMoviePnl;
        private System.Windows.Forms.RibbonButton btnRecord;
        private System.Windows.Forms.RibbonButton btnPlay;
        private System.Windows.Forms.RibbonPanel ribbonPanel9;
        private System.Windows.Forms.RibbonPanel ribbonPanel8;
        private System.Windows.Forms.RibbonButton btnZoomOut3;
        private System.Windows.Forms.RibbonButton btnZoomIn3;
        private System.Windows.Forms.RibbonButton btnHome3;
        private System.Windows.Forms.RibbonPanel ribbonPanel2;
        private System.Windows.Forms.RibbonButton btnHelpTools;
        private System.Windows.Forms.RibbonTab ribbonViewTab3;
        private System.Windows.Forms.RibbonPanel ribbonViewPnl;
        private System.Windows.Forms.RibbonButton btnVerticalFlip;
        private System.Windows.Forms.RibbonButton btnHorizontalFlip;
        private System.Windows.Forms.RibbonButton btnScanArea;
        private System.Windows.Forms.RibbonButton btnDetectionArea;
        private System.Windows.Forms.RibbonButton btnDetectionRange;
        private System.Windows.Forms.RibbonButton btnFillObject;
        private System.Windows.Forms.RibbonCheckBox chkPositionInfo;
        private System.Windows.Forms.RibbonCheckBox chkCandidateObject;
        private System.Windows.Forms.RibbonPanel ribbonPanel10;
        private System.Windows.Forms.RibbonPanel ribbonPanel11;
        private System.Windows.Forms.RibbonButton btnZoomOut4;
        private System.Windows.Forms.RibbonButton btnZoomIn4;
        private System.Windows.Forms.RibbonButton btnHome4;
        private System.Windows.Forms.RibbonPanel ribbonHelp;
        private System.Windows.Forms.RibbonButton btnHelpView;
        private System.Windows.Forms.RibbonTab ribbonHelpTab4;
        private System.Windows.Forms.RibbonPanel ribbonHelpPnl;
        private System.Windows.Forms.RibbonButton btnOption;
        private System.Windows.Forms.RibbonPanel ribbonPanel15;
        private System.Windows.Forms.RibbonPanel ribbonPanel14;
        private System.Windows.Forms.RibbonButton btnZoomOut5;
        private System.Windows.Forms.RibbonButton btnZoomIn5;
        private System.Windows.Forms.RibbonButton btnHome5;
        private System.Windows.Forms.RibbonPanel ribbonPanel12;
        private System.Windows.Forms.RibbonButton btnHelp;
        private System.Windows.Forms.RibbonTab ribbonDevelopTab5;
        private System.Windows.Forms.RibbonPanel ribbonPanel3;
        private System.Windows.Forms.RibbonButton btnDevelopMode;
        private System.Windows.Forms.RibbonPanel ribbonPanel13;
        private System.Windows.Forms.RibbonButton rbnTelnetEnable;
        private System.Windows.Forms.RibbonButton rbnTelnetDisable;
        private System.Windows.Forms.RibbonButton btnBackGround;
        private System.Windows.Forms.Panel pnlDocking;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tblDocking3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Alvaro.CustomControls.LabelEx lexB22;
        private Alvaro.CustomControls.LabelEx lexB12;
        private Alvaro.CustomControls.LabelEx lexA12;
        private Alvaro.CustomControls.LabelEx lexA22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Alvaro.CustomControls.LabelEx lexB2;
        private Alvaro.CustomControls.LabelEx lexB1;
        private Alvaro.CustomControls.LabelEx lexA1;
        private Alvaro.CustomControls.LabelEx lexA2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Filled by ShowdgvDetectorSettings from the plug-in's DetectorParam. Each refresh clears
        /// the rows, and the first visible row is then put back from _vScrollPos.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvDetectorSettings;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Filled by ShowGdvDetectorInformation, one row per name and value, and emptied when no
        /// detector is chosen.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvDetectorInformation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParamName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tblDocking5;
        private System.Windows.Forms.Button btnMask;
        private System.Windows.Forms.ComboBox cmbMask;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tblDocking1;
        private System.Windows.Forms.Button btnDetInfo;
        /// <summary>
        /// Items are added in list order, so an item's position in this combo equals the group's
        /// position in _infoGroups.GroupList. The same holds for cmbDetector and the chosen group's
        /// DetectorList.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.ComboBox cmbDetector;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.TrackBar trbZoom;
        private System.Windows.Forms.Panel pnlOuterView;
        private System.Windows.Forms.TabControl tblView;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel pnlViewPage1;
        /// <summary>
        /// btnCapture_Click copies this label to an image unless ViewMode is 4, in which case it
        /// copies tblViewPage2 with its four labels.
        /// </summary>
        private System.Windows.Forms.Label lblView1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tblViewPage2;
        private System.Windows.Forms.Label lblView2_4;
        private System.Windows.Forms.Label lblView2_3;
        private System.Windows.Forms.Label lblView2_2;
        private System.Windows.Forms.Label lblView2_1;
        private System.Windows.Forms.RibbonButton ribbonButton1;
        #endregion

        #region 状態
        /// <summary>
        /// Null until the docking panel is built. FormClosed saves the layout only when this is
        /// set.
        /// </summary>
        private DockingManager _manager;
        /// <summary>
        /// SourcePort from here is passed to the plug-in's Connect as the local port of every
        /// connection.
        /// </summary>
        private OptionFormConfiguration _optionConfig;
        private RLSManagerFormConfiguration _formConfig;
        /// <summary>
        /// Replaced at start-up by the object read from file. Its Comm*Enable and IAView flags
        /// become the CommRequests of each connection, ShowMenu decides whether the ribbon shows,
        /// and ViewMode chooses the capture surface.
        /// </summary>
        private DevelopModeFormConfig _devFormConfig;
        private MapConfigure _mapConfig;
        /// <summary>
        /// Null until Shown runs. btnEdit_Click hands this same object to InfoGroupsForm, so edits
        /// made there are what ShowCmbGroup lists afterwards.
        /// </summary>
        private InfoGroups _infoGroups;
        private PluginInfos _laserInfos;
        /// <summary>
        /// The plug-in for the chosen detector's model. Most handlers here return, or do nothing,
        /// while it is null.
        /// </summary>
        private ILaserDetector _selectedLaserDetector;
        private InfoDetector _infoDetector;
        /// <summary>
        /// btnConnect_Click creates this before the connect thread starts, so the thread can stop
        /// it on a failed ping. ShowProg shows it modally and disposes it once it returns.
        /// </summary>
        private ProgressForm _progressForm;
        private Thread _thread;
        private int _drawCount;
        /// <summary>
        /// Restored as the settings grid's first visible row only when it is above 0 and below the
        /// row count. For example, 12 with 40 rows scrolls to row 12, while 50 with 40 rows leaves
        /// the scroll where it is.
        /// </summary>
        private int _vScrollPos;
        private Point _prevPoint;
        private bool _devMode;
        /// <summary>
        /// Write it through AppState rather than directly, so that the controls follow the value;
        /// the constructor is the one place that sets it directly.
        /// </summary>
        private appState _appState;

        /// <summary>
        /// The connection state. Setting it updates the controls, on the UI thread.
        /// </summary>
        private appState AppState
        {
            get { return _appState; }
            set
            {
                // The field is stored before the controls are updated, so changeControlState reads
                // the new value.
                _appState = value;
                if (this.InvokeRequired)
                {
                    // Invoke waits for the UI thread. While ShowProg waits in ShowDialog, the
                    // modal loop keeps handling messages, so ConnectProc's set to DISCONNECTED can
                    // run there.
                    this.Invoke(new MethodInvoker(changeControlState));
                }
                else
                {
                    changeControlState();
                }
            }
        }
        #endregion

        /// <summary>
        /// Only defaults are made here; the files are read in the Shown handler, after the form is
        /// on screen.
        /// </summary>
        public RLSManagerForm()
        {
            InitializeComponent();

            _optionConfig = new OptionFormConfiguration();
            _formConfig = new RLSManagerFormConfiguration();
            _devFormConfig = new DevelopModeFormConfig();
            _mapConfig = new MapConfigure();
            _prevPoint = new Point(-1, -1);
            // Set through the field, so changeControlState does not run before the form is shown;
            // the Shown handler calls it at the end instead.
            _appState = appState.DISCONNECTED;

            this.MouseWheel += new MouseEventHandler(this.RLSManagerForm_MouseWheel);
            this.Resize += new EventHandler(this.RLSManagerForm_Resize);
        }

        /// <summary>
        /// 起動処理: reads the configuration, the groups and the plug-ins, then lays out the
        /// docking panel and the ribbon.
        /// </summary>
        private void RLSManagerForm_Shown(object sender, EventArgs e)
        {
            // 設定ファイル読み込み
            _optionConfig.LoadFormFile(ConfigPaths.PATH_CONFIG_OPTION);
            _formConfig.ReadConfiguration(ConfigPaths.PATH_CONFIG_FORM);
            // Unlike the two lines before it, this replaces the object made in the constructor
            // with the one that ReadConfiguration returns.
            _devFormConfig = DevelopModeFormConfig.ReadConfiguration(ConfigPaths.PATH_CONFIG_DEVELOP);

            // グループ情報とプラグイン読み込み
            _infoGroups = new InfoGroups(ConfigPaths.FOLDER_GROUP);
            // Groups are read before the plug-ins, and both are read before any combo is filled,
            // because selecting a detector looks up its plug-in.
            LoadPlugins();

            // ドッキングパネル
            InitializeDockingPanel();
            ViewDockingWindow();

            // Selecting index 0 changes the group combo's text. cmbGroup_TextChanged then fills
            // the detector combo and selects its first entry, which in turn runs
            // cmbDetector_TextChanged and draws the view.
            ShowCmbGroup();

            ctlRibbonMenu.Visible = _devFormConfig.ShowMenu;
            ChangeViewMode();
            changeMenuSize();
            changeControlValue();
            // Runs last, once the configurations, groups and plug-ins are in place, with the state
            // still DISCONNECTED.
            changeControlState();
        }

        /// <summary>
        /// 終了ボタン
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which writes the configuration files.
            this.Close();
        }

        /// <summary>
        /// 終了時: saves the docking layout, the form and the develop configuration.
        /// </summary>
        private void RLSManagerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // While this is null, only the form and develop configurations are written.
            if (_manager != null)
            {
                _manager.SaveConfigToFile(ConfigPaths.PATH_CONFIG_DOCKING);
            }
            _formConfig.SaveConfiguration(ConfigPaths.PATH_CONFIG_FORM);
            _devFormConfig.SaveConfiguration(ConfigPaths.PATH_CONFIG_DEVELOP);
        }

        #region グループと検出器
        /// <summary>
        /// Lists the groups; the combo's index is the index in GroupList.
        /// </summary>
        private void ShowCmbGroup()
        {
            // The detector combo is cleared as well, so no entry from a group that was removed
            // stays listed. With an empty GroupList both combos stay empty and nothing is
            // selected.
            cmbGroup.Items.Clear();
            cmbDetector.Items.Clear();
            foreach (InfoGroup group in _infoGroups.GroupList)
            {
                cmbGroup.Items.Add(group.GroupName);
            }
            if (cmbGroup.Items.Count > 0)
            {
                cmbGroup.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists the detectors of the chosen group; the combo's index is the index in DetectorList.
        /// </summary>
        private void cmbGroup_TextChanged(object sender, EventArgs e)
        {
            cmbDetector.Items.Clear();
            // Clearing the items leaves the index at -1, and the index must not be used on
            // GroupList then.
            if (cmbGroup.SelectedIndex == -1)
            {
                return;
            }
            // With groups [A, B] and B chosen, index 1 lists only B's detectors, in B's order.
            foreach (InfoDetector detector in _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList)
            {
                cmbDetector.Items.Add(detector.DetectorName);
            }
            if (cmbDetector.Items.Count > 0)
            {
                cmbDetector.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Takes the chosen detector entry and the plug-in for its model.
        /// </summary>
        private void cmbDetector_TextChanged(object sender, EventArgs e)
        {
            // Both are read from the combos' current choice and may be null; DrawView runs in
            // either case.
            _infoDetector = GetSelectedInfoDetector();
            _selectedLaserDetector = GetSelectedDetector();
            DrawView();
        }

        /// <summary>
        /// 編集ボタン: edits the groups and detectors, then lists them again.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The dialog edits _infoGroups in place and is disposed when it closes.
            using (InfoGroupsForm form = new InfoGroupsForm(_infoGroups))
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
            // Listing again resets the choice to the first group and its first detector; the
            // previous selection is not kept.
            ShowCmbGroup();
        }
        #endregion

        #region 検出器の画面
        /// <summary>
        /// 検出器情報: the chosen entry, and the serial number once connected.
        /// </summary>
        private void btnDetInfo_Click(object sender, EventArgs e)
        {
            InfoDetector info = GetSelectedInfoDetector();
            if (info == null)
            {
                return;
            }
            // Two lines, model and address, each labelled from the resources, for example "Model:
            // m" on the first line and "IP address: a" on the second.
            string text = string.Format("{0}: {1}\n{2}: {3}", Properties.Resources.Model, info.Model,
                                        Properties.Resources.IPAddress, info.IPv4Addr);
            // The serial number is added as a third line only while the plug-in reports a
            // connection.
            if (_selectedLaserDetector != null && _selectedLaserDetector.IsConnected)
            {
                text += string.Format("\n{0}: {1}", Properties.Resources.SerialNo, _selectedLaserDetector.SerialNo);
            }
            MessageBox.Show(this, text, info.DetectorName);
        }

        /// <summary>
        /// セットボタン: asks, then runs the area set.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            if (_selectedLaserDetector == null)
            {
                return;
            }
            // SetArea runs only when the user answers OK; Cancel or closing the box leaves the
            // detector untouched.
            if (MessageBox.Show(this, Properties.Resources.AREA_SET_MESSAGE, Properties.Resources.AREA_SET_TITLE,
                                MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                _selectedLaserDetector.SetArea();
            }
        }

        /// <summary>
        /// The network window belongs to the plug-in; with no detector chosen, the click does
        /// nothing.
        /// </summary>
        private void btnIP_Click(object sender, EventArgs e)
        {
            if (_selectedLaserDetector != null)
            {
                _selectedLaserDetector.ShowNetworkSettingWindow();
            }
        }

        /// <summary>
        /// Likewise, the password window is the plug-in's own.
        /// </summary>
        private void btnPassword_Click(object sender, EventArgs e)
        {
            if (_selectedLaserDetector != null)
            {
                _selectedLaserDetector.ShowPasswordSettingWindow();
            }
        }

        /// <summary>
        /// Recording is the plug-in's window and does not change AppState here.
        /// </summary>
        private void btnRecord_Click(object sender, EventArgs e)
        {
            if (_selectedLaserDetector != null)
            {
                _selectedLaserDetector.ShowRecordWindow();
            }
        }

        /// <summary>
        /// 再生ボタン: playing needs the detector disconnected, so ask first when connected.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (_selectedLaserDetector == null)
            {
                return;
            }
            // A connected detector is disconnected first, but only with the user's OK; Cancel
            // leaves the connection and skips playing.
            if (_selectedLaserDetector.IsConnected)
            {
                if (MessageBox.Show(this, Properties.Resources.MESSAGE_CONFIRM_PLAY_DISCONNECT, Properties.Resources.TITLE_CONFIRM,
                                    MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                // This runs btnDisConnect_Click, which calls DisConnect, sets DISCONNECTED and
                // redraws, all before the play window opens.
                this.btnDisConnect.PerformClick();
            }
            _selectedLaserDetector.ShowPlayWindow();
            // PlayFormClosed brings the state back to DISCONNECTED.
            this.AppState = appState.PLAYING;
        }

        /// <summary>
        /// スナップショット: saves the view as an image.
        /// </summary>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            // ViewMode 4 captures the table of four views on the second tab page; any other value
            // captures the single view label.
            Control view = _devFormConfig.ViewMode == 4 ? (Control)tblViewPage2 : lblView1;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|Bitmap (*.bmp)|*.bmp";
                // Cancelling the dialog writes no file.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The image has the control's current size, and a zero width or height makes the
                // Bitmap constructor throw.
                using (Bitmap bmp = new Bitmap(view.Width, view.Height))
                {
                    view.DrawToBitmap(bmp, new Rectangle(0, 0, view.Width, view.Height));
                    // FilterIndex starts at 1: 2 gives JPEG, 3 gives BMP, and 1 or any other value
                    // gives PNG. The format follows the filter, not the typed name, so choosing
                    // JPEG and typing a.png writes JPEG data to a.png.
                    System.Drawing.Imaging.ImageFormat format = dlg.FilterIndex == 2 ? System.Drawing.Imaging.ImageFormat.Jpeg
                                                              : dlg.FilterIndex == 3 ? System.Drawing.Imaging.ImageFormat.Bmp
                                                              : System.Drawing.Imaging.ImageFormat.Png;
                    bmp.Save(dlg.FileName, format);
                }
            }
        }
        #endregion
    }
}
