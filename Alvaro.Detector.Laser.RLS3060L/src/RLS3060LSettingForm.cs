/*
 * Holds the state fields, child-control references and selection properties of a partial Form
 * class. Each selection property turns the checked radio button or the combo index into the
 * decimal string of an enumeration value. Its setter parses such a string with int.Parse and
 * checks the matching control. Getters test controls in a fixed order and return null or an empty
 * string when nothing matches, and setters leave controls as they are for unlisted values. The
 * StateSettingSituation setter reads AlertType and the H3/H4 function buttons, so AlertType must
 * be applied first. The AreaType setter also refreshes the area-count buttons.
 */
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils;
using Alvaro.Utils.TimerCtrl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS3060
{
    public partial class RLS3060LSettingForm : Form
    {
        #region メンバ変数
        #region 非公開メンバ変数
        /// <summary>
        /// Platform-invoke declaration of the Win32 SendMessage function from user32.dll. It
        /// delivers a message to the window whose handle is passed and waits until that message is
        /// processed. The message code and both parameters are passed as unsigned 32-bit values.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern long SendMessage(
            IntPtr hWnd, uint Msg, uint wParam, uint lParam);

        /// <summary>
        /// 表示しているページの番号
        /// </summary>
        private Int32 _showPageNumber;

        /// <summary>
        /// 座標上の前回の検出エリアの座標
        /// </summary>
        private Point _prevPoint;

        /// <summary>
        /// マウス押下時の座標
        /// </summary>
        private Point _mouseDownP;

        /// <summary>
        /// マスクトグル状態
        /// </summary>
        MASKINGSETTING_CELLFLAGS _maskingFlag = MASKINGSETTING_CELLFLAGS.MSF_NONMASK;

        /// <summary>
        /// 保存ボタン押下フラグ
        /// </summary>
        bool _saveClick = false;

        /// <summary> ダイアログ「OK」ボタンを押下したかを判別します </summary>
        bool _reduce_color_ok_pressed = false;

        /// <summary>
        /// 窓枠選択ダイヤログを表示するか判別します
        /// </summary>
        bool _showReduceMaskColorDialogue = false;

        /// <summary>
        /// Starts at 0, which is the combo index that the AreaType getter maps to
        /// AreaTypes.DEFAULT_AREA.
        /// </summary>
        int _PreviousDetectionAreaPatternIndex = 0;
        #endregion

        #region 下記メンバ変数はデザインタイム作成コードで使用
        /// <summary>
        /// Events the owner of the form can subscribe to. Their handler signatures come from the
        /// SaveClickedEventHandler and UpdateAreaEventHandler delegate types.
        /// </summary>
        public event SaveClickedEventHandler Save;
        public event UpdateAreaEventHandler UpdateArea;

        protected Alvaro.Utils.TimerCtrl.TimerCtrl _timer;
        int _detectionArea;     // 利用中の連続設置条件数
        int _maskingAreaMode;   // 利用中のマスクエリア機能の動作モード
        SearchUsrConfFile _searchUsrSettings;     // 動作設定保存ユーザ定義ファイルデータ
        Alvaro.Utils.Lists.ListTable _searchCustomSettings;
        /// <summary>
        /// Both masking arrays are created with exactly five slots, so valid indexes are 0 through
        /// 4, and an index of 5 or more throws IndexOutOfRangeException.
        /// </summary>
        MaskingSetting[] _maskingSetting = new MaskingSetting[5];
        MaskingSetting[] _tmpMaskingSetting = new MaskingSetting[5];
        RLS3060SearchSetting _searchInfo;                   // 動作設定値の画面表示項目情報
        RLS3060SearchInit _searchInit;                      // 動作設定値の扱い変数
        VersionInfo _versionInfo;
        public int Unit;                                    // 単位 0：MKS、1：FPS
        public int MenuIconSize;                            //メニューエリアのアイコンサイズ

        private ConfigurationMapConfigure _mapConfig;
        private Alvaro.Detector.Laser.Map.RLS3060ConfigurationMap _map;

        /// <summary>
        /// Maps the five drawing-tool radio buttons to a DetectionAreaMode and back. The getter
        /// tests the buttons in the order write, erase line, large square, medium square, small
        /// square, so the first checked button wins. Note that the write button maps to
        /// AREA_WRITE_POINT.
        /// </summary>
        private DetectionAreaMode _detectionAreaMode
        {
            get
            {
                if (rdbDetectionAreaWriteLine.Checked)
                {
                    return DetectionAreaMode.AREA_WRITE_POINT;
                }
                else if (rdbDetectionAreaEraseLine.Checked)
                {
                    return DetectionAreaMode.AREA_ERASE_LINE;
                }
                else if (rdbDetectionAreaEraseSqL.Checked)
                {
                    return DetectionAreaMode.AREA_ERASE_SQ_L;
                }
                else if (rdbDetectionAreaEraseSqM.Checked)
                {
                    return DetectionAreaMode.AREA_ERASE_SQ_M;
                }
                else if (rdbDetectionAreaEraseSqS.Checked)
                {
                    return DetectionAreaMode.AREA_ERASE_SQ_S;
                }
                else
                {
                    // When none of the five buttons is checked, the getter falls back to
                    // AREA_ERASE_LINE, so it always yields one of the five listed modes.
                    return DetectionAreaMode.AREA_ERASE_LINE;
                }

            }
            set
            {
                // Setting a mode checks only that mode's button. For example, setting
                // AREA_ERASE_SQ_M checks rdbDetectionAreaEraseSqM, and reading back gives
                // AREA_ERASE_SQ_M unless a button earlier in the getter's order is also checked.
                switch (value)
                {
                    case DetectionAreaMode.AREA_WRITE_POINT:
                        rdbDetectionAreaWriteLine.Checked = true;
                        break;
                    case DetectionAreaMode.AREA_ERASE_LINE:
                        rdbDetectionAreaEraseLine.Checked = true;
                        break;
                    case DetectionAreaMode.AREA_ERASE_SQ_S:
                        rdbDetectionAreaEraseSqS.Checked = true;
                        break;
                    case DetectionAreaMode.AREA_ERASE_SQ_M:
                        rdbDetectionAreaEraseSqM.Checked = true;
                        break;
                    case DetectionAreaMode.AREA_ERASE_SQ_L:
                        rdbDetectionAreaEraseSqL.Checked = true;
                        break;
                    default:
                        // A value outside the five cases checks the erase-line button, matching
                        // the getter's fallback, so an unknown mode reads back as AREA_ERASE_LINE.
                        rdbDetectionAreaEraseLine.Checked = true;
                        break;
                }
            }

        }
        #endregion

        #region コントロール
        /// <summary>
        /// Child-control references. The selection properties in this class read and set the
        /// Checked state of the radio buttons held here and the SelectedIndex of
        /// cmbDetectionAreaPattern.
        /// </summary>
        private Panel pnlSettingItems;
        private TabControl tabSettings;
        private System.Windows.Forms.TabPage tabPageDetection1;
        private Button btnPrevious;
        private Button btnNext;
        private RadioButton rdbIndoor;
        private System.Windows.Forms.TabPage tabPageArea;
        private TableLayoutPanel tblPage5;
        private Button btnConfirm1;
        private Button btnResetDetectionArea;
        private Button btnClearDetectionArea;
        private System.Windows.Forms.TabPage tabPage7;
        private TableLayoutPanel tblPage8;
        private Button btnCancel;
        private Button btnSave;
        private Panel pnlPage8DetailExplain;
        private Ribbon ctlRibbonMenu;
        private RibbonTab ribbonOperTab1;
        private RibbonPanel ribbonPanel1;
        private RibbonButton ribbonButton1;
        private RibbonButton btnDetectionSetting;
        private RibbonLabel lblOrder2;
        private RibbonButton btnDetectionAreaSetting;
        private RibbonLabel lblOrder3;
        private RibbonButton btnExportSave;
        private RibbonPanel ribbonPanel2;
        private RibbonButton btnHelp;
        private Panel pnlUp;
        private TableLayoutPanel tableLayoutPanel1;
        private TrackBar trbZoom;
        private Label lblZoom;
        /// <summary>
        /// rdbFunctionH2, rdbFunctionV, rdbFunctionH3 and rdbFunctionH4 are the inputs of
        /// AlertType. H3 and H4 are also read directly by the StateSettingSituation setter.
        /// </summary>
        private RadioButton rdbFunctionH2;
        private RadioButton rdbFunctionV;
        private RibbonButton ribbonButton2;
        private RadioButton rdbStateMaskEnable;
        private RadioButton rdbStateMaskDisable;
        private NumericUpDown nudStateMaskRate;
        private Label lblStateMaskRate;
        private Label lblStateMaskTimeRange;
        private NumericUpDown nudStateMaskTime;
        private Label lblStateMaskTime;
        private RadioButton rdbStateMaskSensL;
        private RadioButton rdbStateMaskSensM;
        private RadioButton rdbStateMaskSensH;
        private Label lblStateMaskRateRange;
        private RadioButton rdbStateAreaChangeDisable;
        private RadioButton rdbStateAreaChangeEnable;
        private NumericUpDown nudStateAreaChangeTime;
        private Label lblStateAreaChangeTime;
        private Label lblStateAreaChangeTimeRange;
        private RadioButton rdbStateDirtDisable;
        private RadioButton rdbStateDirtEnable;
        private NumericUpDown nudStateDirtRate;
        private Label lblStateDirtRate;
        private Label lblStateDirtDetectTimeRange;
        private NumericUpDown nudStateDirtDetectTime;
        private Label lblStateDirtDetectTime;
        private Label lblAreaDistanceHeightUnit;
        private Label lblAreaDistanceWidthUnit;
        private NumericUpDown nudAreaDistanceHeight;
        private NumericUpDown nudAreaDistanceWidth;
        private Label lblAreaOffsetUnit;
        private NumericUpDown nudAreaOffset;
        private Label lblStateDirtRateRange;
        private Panel panel2;
        private SplitContainer splitContainer1;
        /// <summary>
        /// The three buttons read and set by the Sensitivity property.
        /// </summary>
        private RadioButton rdbSensH;
        private RadioButton rdbSensM;
        private RadioButton rdbSensL;
        private Panel pnlButtons;
        private Label label2;
        private Label label5;
        private Label label7;
        private TableLayoutPanel tableLayoutPanel12;
        private Button btnInitDetectionSettings1;
        private Button btnInitDetectionAreaSetting;
        private RadioButton rdbIndoorFence;
        private RadioButton rdbStateDQDisable;
        private RadioButton rdbStateDQEnable;
        private Label lblStateDQOffDelayTimeRange;
        private NumericUpDown nudStateDQOffDelayTime;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel9;
        private Label lblDetectionMode;
        private TableLayoutPanel tableLayoutPanel15;
        private Label lblSensitivity;
        private TableLayoutPanel tableLayoutPanel19;
        private TableLayoutPanel tableLayoutPanel20;
        private TableLayoutPanel tableLayoutPanel21;
        private Label lblMinimumTargetSize;
        private TableLayoutPanel tableLayoutPanel26;
        private Label lblDetectionArea;
        private TableLayoutPanel tableLayoutPanel27;
        private TableLayoutPanel tblAdvanced;
        private TableLayoutPanel tableLayoutPanel35;
        private Label lblAntiMasking;
        private TableLayoutPanel tableLayoutPanel38;
        private TableLayoutPanel tableLayoutPanel36;
        private TableLayoutPanel tableLayoutPanel37;
        private TableLayoutPanel tableLayoutPanel39;
        private Label lblAntiRotating;
        private TableLayoutPanel tableLayoutPanel40;
        private TableLayoutPanel tableLayoutPanel41;
        private TableLayoutPanel tableLayoutPanel42;
        private Label label20;
        private TableLayoutPanel tableLayoutPanel44;
        private Label lblSoilingOfLaserWindow;
        private TableLayoutPanel tableLayoutPanel43;
        private Label label21;
        private TableLayoutPanel tableLayoutPanel45;
        private TableLayoutPanel tableLayoutPanel47;
        private TableLayoutPanel tableLayoutPanel46;
        private RadioButton rdbOutdoor;
        private Label lblEnvironmentalResistance;
        private Label lblStateDQOffDelayTime;
        private TableLayoutPanel tblDQOutput;
        private Label lblDQOutput;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private RibbonPanel ribbonPanel3;
        private RibbonButton btnZoomOut;
        private RibbonButton btnZoomIn;
        private TableLayoutPanel tableLayoutPanel69;
        private Label label35;
        private TableLayoutPanel tableLayoutPanel10;
        private Label lblDetectionRange;
        private TableLayoutPanel tableLayoutPanel67;
        private Label lblOffset;
        private TableLayoutPanel tableLayoutPanel68;
        private Label label34;
        private TableLayoutPanel tableLayoutPanel70;
        private TableLayoutPanel tblPage2;
        private TableLayoutPanel tableLayoutPanel71;
        /// <summary>
        /// These five buttons, together with rdbDetectionAreaWriteLine, back the _detectionAreaMode
        /// property.
        /// </summary>
        private RadioButton rdbDetectionAreaEraseLine;
        private RadioButton rdbDetectionAreaEraseSqL;
        private RadioButton rdbDetectionAreaEraseSqM;
        private RadioButton rdbDetectionAreaEraseSqS;
        private RadioButton rdbDetectionAreaWriteLine;
        private RibbonButton btnHome;
        private RibbonPanel ribbonPanel4;
        private ToolTip tipDetectionMode;
        private ToolTip tipSensitivity;
        private ToolTip tipMinimumTargetSizeWidth;
        private ToolTip tipDetectionArea;
        private ToolTip tipEnvRegist;
        private ToolTip tipNonDetectionZone;
        private ToolTip tipAutoAreaAdjustment;
        private ToolTip tipAntiMasking;
        private ToolTip tipAntiRotating;
        private ToolTip tipSoilingofLaserWindow;
        private ToolTip tipDQOutput;
        private ToolTip tipCoverAllSensingArea;
        private ToolTip tipReturntoSavedSetting;
        private ToolTip tipDetectionRange;
        private ToolTip tipOffset;
        private Label lblDetectionModeTip;
        private Label lblDQOutputTip;
        private Label lblEnvironmentalResistanceTip;
        private Label lblSoilingOfLaserWindowTip;
        private Label lblAntiMaskingTip;
        private Label lblNonDetectionZoneTip;
        private Label lblAntiRotatingTip;
        private Label lblDetectionAreaTip;
        private Label lblMinimumTargetSizeTip;
        private Label lblSensitivityTip;
        private Label lblDetectionRangeTip;
        private Label lblOffsetTip;
        private RadioButton rdbOutdoorFence;
        private TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// The three buttons read and set by the ObjectSize property.
        /// </summary>
        private RadioButton rdbObjectSizeLarge;
        private RadioButton rdbObjectSizeSmall;
        private RadioButton rdbObjectSizeMiddle;
        private TableLayoutPanel tableLayoutPanel25;
        private Label lblAdvancedSettings;
        private Panel pnlAdvancedSettings;
        private TableLayoutPanel tableLayoutPanel33;
        private TableLayoutPanel tableLayoutPanel48;
        private TableLayoutPanel tableLayoutPanel82;
        /// <summary>
        /// The environment-resistance level that the StateSettingSituation getter reads for the
        /// outdoor, outdoor fence and outdoor loitering situations. The StateSettingSituation
        /// setter never changes these buttons.
        /// </summary>
        private RadioButton rdbEnvDisable;
        private RadioButton rdbEnvEnable;
        private RadioButton rdbEnvEnhanced;
        private Label lblNonDetectionZone;
        private TableLayoutPanel tableLayoutPanel81;
        private NumericUpDown nudNonDetectionAreaAdjustment;
        private Label label41;
        private TableLayoutPanel tableLayoutPanel73;
        private Label lblAlarmDuration;
        private TableLayoutPanel tableLayoutPanel84;
        private Label lblAutoAreaAdjustment;
        private TableLayoutPanel tableLayoutPanel85;
        private RadioButton rdbAlarmDurationContinue;
        private RadioButton rdbAlarmDurationPreset;
        private TableLayoutPanel tableLayoutPanel86;
        private NumericUpDown nudAlarmDuration;
        private Label label51;
        private TableLayoutPanel tableLayoutPanel90;
        private Label label54;
        private Label label55;
        private NumericUpDown nudAdaptiveDetectionArea;
        private TableLayoutPanel tableLayoutPanel89;
        private RadioButton rdbAutoAreaAdjustmentEnable;
        private RadioButton rdbAutoAreaAdjustmentDisable;
        private NumericUpDown nudStateAreaChangeRate;
        private Label label40;
        private RadioButton rdbFunctionH3;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label4;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label6;
        private CheckBox chkAreaUpdating;
        private Label label13;
        private Label label14;
        private TableLayoutPanel tableLayoutPanel49;
        private Label label69;
        private TableLayoutPanel tableLayoutPanel23;
        private Label label10;
        private Label lblAutoAreaAdjustmentTip;
        private Label lblAlarmDurationTip;
        private ToolTip tipAlarmDuration;
        private RadioButton rdbOutdoorLoitering;
        private RadioButton rdbIndoorLoitering;
        private TableLayoutPanel tblDetectionTime;
        private Label lblDetectionTimeTip;
        private Label lblDetectionTime;
        private TableLayoutPanel tableLayoutPanel88;
        private NumericUpDown nudH2DetectionTime;
        private Label lblDetectionTimeUnit;
        private TableLayoutPanel tableLayoutPanel11;
        private NumericUpDown nudAutoAdjustmentHeight;
        private Label lblAutoAdjustingHeightUnit;
        private Label lblAutoAdjustingHeight;
        private RibbonButton btnMaskingSetting;
        private RibbonButton lblOrder4;
        private System.Windows.Forms.TabPage tabPageMasking;
        private TableLayoutPanel tblPage7;
        private TableLayoutPanel tableLayoutPanel66;
        private Label label32;
        private TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage8;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel51;
        private Label label28;
        private TextBox txtMask1Name;
        private TableLayoutPanel tableLayoutPanel13;
        private Label label29;
        private TableLayoutPanel tableLayoutPanel50;
        private RadioButton rdbMask1Unable;
        private RadioButton rdbMask1Enable;
        private TableLayoutPanel tableLayoutPanel52;
        private RadioButton rdbMask1ModeAllocate;
        private RadioButton rdbMask1ModeMask;
        private Label label63;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel14;
        private Panel pnlColor8;
        private Alvaro.CustomControls.LabelEx lblColor8;
        private Panel pnlColor7;
        private Alvaro.CustomControls.LabelEx lblColor7;
        private Panel pnlColor6;
        private Alvaro.CustomControls.LabelEx lblColor6;
        private Panel pnlColor4;
        private Alvaro.CustomControls.LabelEx lblColor4;
        private Panel pnlColor3;
        private Alvaro.CustomControls.LabelEx lblColor3;
        private Panel pnlColor2;
        private Alvaro.CustomControls.LabelEx lblColor2;
        private Panel pnlColor1;
        private Alvaro.CustomControls.LabelEx lblColor1;
        private Panel pnlColor5;
        private Alvaro.CustomControls.LabelEx lblColor5;
        private CheckBox chkShowScanArea;
        private TableLayoutPanel tableLayoutPanel65;
        private RadioButton rdbMouseMode;
        private RadioButton rdbSelectMode;
        private RadioButton rdbDeleteMode;
        private RadioButton rdbFunctionH4;
        private Label lblView;
        private ToolTip tipDetectionTime;
        private TableLayoutPanel tblDetectionAreaPattern;
        private Label lblDetectionAreaPattern;
        private TableLayoutPanel tableLayoutPanel17;
        /// <summary>
        /// Its SelectedIndex, which is 0 to 6 or -1 for no selection, is the source of the AreaType
        /// property.
        /// </summary>
        private ComboBox cmbDetectionAreaPattern;
        private TableLayoutPanel tblNumOfDetectionArea;
        private Label lblNumOfDetectionArea;
        private TableLayoutPanel tableLayoutPanel18;
        private RadioButton rdb8Areas;
        private RadioButton rdb4Areas;
        private CheckBox chkObjectsUpdating;
        private Label label1;
        private Button btnRollBackOneStep;
        #endregion
        #endregion

        #region プロパティ
        #region プロパティ初期値
        /// <summary>変更後の各値初期値</summary>
        protected string StateSettingCustom = ((int)CUSTOM_SETTING_UINT.CUSTOM_INDUSTRIAL_PICTURE_PHASE_METHOD).ToString("d");
        /// <summary>
        /// Default values kept as strings. Each casts an enumeration member to int and formats it
        /// with "d", which writes the plain decimal number; for example, 2 becomes "2".
        /// </summary>
        protected string FogcutTaEnable = ((int)OPERATION_TYPE.ALARM_DETECTION_DISABLE).ToString("d");
        /// <summary>
        /// A plain literal rather than an enumeration value, holding the decimal string for ten.
        /// </summary>
        protected string FogcutTaOffDelayTime = "10";
        protected string RelaytermABMobalertPermit = ((int)OPERATION_TYPE.ALARM_ENABLE).ToString("d");
        protected string RelaytermABNcUse = ((int)OPERATION_TYPE.ALARM_DISABLE).ToString("d");
        /// <summary>
        /// Starts as null, unlike the other defaults in this group, which are all non-null strings.
        /// </summary>
        protected string VerInfo = null;
        #endregion

        /// <summary>縦表示</summary>
        public bool Vertical;
        /// <summary>横表示</summary>
        public bool Horizontal;
        /// <summary>画面拡大倍率</summary>
        public float Zoom;

        // 20240205 AreaType.Set & AreaType.Get
        protected string AreaType
        {
            // Returns the decimal string of an AreaTypes value for combo indexes 0 to 6, an empty
            // string when nothing is selected, and null for any index above 6, so callers must
            // handle all three outcomes. For example, index 4 returns FENCE_TCORNER_FIRSTADD as a
            // decimal string, and index 0 returns DEFAULT_AREA.
            get
            {
                // ComboBox.SelectedIndex is -1 when no item is selected; the outer else branch
                // handles that case.
                if (cmbDetectionAreaPattern.SelectedIndex >= 0)
                {
                    // エリアパターン選択
                    if (cmbDetectionAreaPattern.SelectedIndex == 1)      // Fence Mode初期値
                    {
                        return ((int)AreaTypes.FENCE_AREA_N).ToString("d");
                    }
                    else if (cmbDetectionAreaPattern.SelectedIndex == 2)    // L字型の初打ち
                    {
                        return ((int)AreaTypes.FENCE_LCORNER_FIRSTADD).ToString("d");
                    }
                    else if (cmbDetectionAreaPattern.SelectedIndex == 3)   // L字型連結時
                    {
                        return ((int)AreaTypes.FENCE_LCORNER_SECONDADD).ToString("d");
                    }
                    else if (cmbDetectionAreaPattern.SelectedIndex == 4)    // T字型の初打ち
                    {
                        return ((int)AreaTypes.FENCE_TCORNER_FIRSTADD).ToString("d");
                    }
                    else if (cmbDetectionAreaPattern.SelectedIndex == 5)   // T字型連結時
                    {
                        return ((int)AreaTypes.FENCE_TCORNER_SECONDADD).ToString("d");
                    }
                    else if (cmbDetectionAreaPattern.SelectedIndex == 6)         // ユーザ定義
                    {
                        return ((int)AreaTypes.FENCE_USER_DEFINED).ToString("d");
                    }
                    else if (cmbDetectionAreaPattern.SelectedIndex == 0)
                    {
                        return ((int)AreaTypes.DEFAULT_AREA).ToString("d");
                    }
                    else
                    {
                        // Reached only for an index of 7 or more, that is, when the combo holds
                        // more items than the seven mapped here.
                        return null;
                    }
                }
                else
                {
                    // The empty string marks the no-selection case, which sets it apart from the
                    // null returned for an unmapped index.
                    return "";
                }
            }
            // Precondition: value must parse as a decimal integer. int.Parse throws
            // ArgumentNullException for null and FormatException for empty or non-numeric text, so
            // the getter's null and empty results cannot be passed straight back.
            set
            {
                // エリアパターン選択
                switch (int.Parse(value))
                {
                    case (int)AreaTypes.FENCE_AREA_N:   // Fence Mode初期値
                        // Assigning SelectedIndex raises the combo's SelectedIndexChanged event
                        // when the index actually changes. Any handler on that event therefore
                        // runs before the refresh call at the end of this setter.
                        cmbDetectionAreaPattern.SelectedIndex = 1;
                        break;
                    case (int)AreaTypes.FENCE_LCORNER_FIRSTADD: // L字型の初打ち
                        cmbDetectionAreaPattern.SelectedIndex = 2;
                        break;
                    case (int)AreaTypes.FENCE_LCORNER_SECONDADD:    // L字型連結時
                        cmbDetectionAreaPattern.SelectedIndex = 3;
                        break;
                    case (int)AreaTypes.FENCE_TCORNER_FIRSTADD: // T字型の初打ち
                        cmbDetectionAreaPattern.SelectedIndex = 4;
                        break;
                    case (int)AreaTypes.FENCE_TCORNER_SECONDADD:    // T字型連結時
                        cmbDetectionAreaPattern.SelectedIndex = 5;
                        break;
                    case (int)AreaTypes.FENCE_USER_DEFINED: // ユーザ定義
                        cmbDetectionAreaPattern.SelectedIndex = 6;
                        break;
                    default:
                        // DEFAULT_AREA and every value without its own case select index 0, so an
                        // unknown number reads back through the getter as DEFAULT_AREA.
                        cmbDetectionAreaPattern.SelectedIndex = 0;
                        break;
                }

                // Called after every branch of the switch, so the area-count radio buttons are
                // refreshed for whichever index was just selected.
                UpdateNumOfDetectionAreaRadioButton();
            }
        }


        // 20240205 StateSettingSituation.Set & StateSettingSituation.Get 設置環境
        protected string StateSettingSituation
        {
            // Combines the installation-place buttons with the alert-mode and
            // environment-resistance buttons into one Situations value. The outdoor buttons are
            // tested first, then the indoor ones. A path that matches no inner branch falls
            // through to the final return null.
            get
            {
                if (rdbOutdoor.Checked)
                {
                    // For plain outdoor, the environment level counts only with the V function.
                    // For example, rdbOutdoor with rdbFunctionV and rdbEnvEnhanced gives
                    // SITUATION_OUTDOOR_STRONG_WIND_ENHANCED. With rdbFunctionH2 instead, the
                    // result is SITUATION_OUTDOOR_STRONG_WIND_DISABLE, whatever the environment
                    // buttons show.
                    if (rdbFunctionV.Checked)
                    {
                        // 屋外検知
                        if (rdbEnvDisable.Checked)
                        {
                            // With rdbFunctionV checked but none of the three environment buttons
                            // checked, none of these branches returns and the getter ends at
                            // return null.
                            return ((int)Situations.SITUATION_OUTDOOR_STRONG_WIND_DISABLE).ToString("d");
                        }
                        else if (rdbEnvEnable.Checked)
                        {
                            return ((int)Situations.SITUATION_OUTDOOR_STRONG_WIND_ENABLE).ToString("d");
                        }
                        else if (rdbEnvEnhanced.Checked)
                        {
                            return ((int)Situations.SITUATION_OUTDOOR_STRONG_WIND_ENHANCED).ToString("d");
                        }
                    }
                    else
                    {
                        // 屋外検知       
                        return ((int)Situations.SITUATION_OUTDOOR_STRONG_WIND_DISABLE).ToString("d");
                    }
                }
                else if (rdbOutdoorFence.Checked)
                {
                    // 屋外検知       
                    if (rdbEnvEnable.Checked)
                    {
                        // Outdoor fence has no disabled variant. With rdbEnvDisable checked,
                        // neither inner branch matches and the getter ends at return null.
                        return ((int)Situations.SITUATION_FENCE_OUTDOOR_STRONG_WIND_ENABLE).ToString("d");
                    }
                    else if (rdbEnvEnhanced.Checked)
                    {
                        return ((int)Situations.SITUATION_FENCE_OUTDOOR_STRONG_WIND_ENHANCED).ToString("d");
                    }
                }
                else if (rdbOutdoorLoitering.Checked)
                {
                    // 屋外検知       
                    if (rdbEnvEnable.Checked)
                    {
                        // Outdoor loitering yields exactly the same two values as outdoor fence,
                        // so the two cannot be told apart from this result alone. The setter uses
                        // the alert mode to choose between them.
                        return ((int)Situations.SITUATION_FENCE_OUTDOOR_STRONG_WIND_ENABLE).ToString("d");
                    }
                    else if (rdbEnvEnhanced.Checked)
                    {
                        return ((int)Situations.SITUATION_FENCE_OUTDOOR_STRONG_WIND_ENHANCED).ToString("d");
                    }
                }
                else
                {
                    // Indoor situations ignore the environment buttons. Indoor fence and indoor
                    // loitering both map to SITUATION_INDOOR_FENCE.
                    if (rdbIndoor.Checked)
                    {
                        // 屋内検知
                        return ((int)Situations.SITUATION_INDOOR).ToString("d");
                    }
                    else if (rdbIndoorFence.Checked)
                    {
                        // 屋内検知
                        return ((int)Situations.SITUATION_INDOOR_FENCE).ToString("d");
                    }
                    else if (rdbIndoorLoitering.Checked)
                    {
                        // 屋内検知
                        return ((int)Situations.SITUATION_INDOOR_FENCE).ToString("d");
                    }
                }
                // Reached when no installation button is checked, or when a checked one has no
                // matching inner case, such as outdoor fence with the environment level disabled.
                return null;
            }
            // Checks one installation button from a Situations value and uses the current alert
            // mode to choose between buttons that share a value, so AlertType must be set before
            // this property. Values without a case change nothing. The same int.Parse precondition
            // as in the AreaType setter applies.
            set
            {
                // 設置環境
                switch (int.Parse(value))
                {
                    // All three outdoor wind levels share one branch. The wind level chooses no
                    // button here; only the alert mode does.
                    case (int)Situations.SITUATION_OUTDOOR_STRONG_WIND_DISABLE:   // 屋外検知 耐環境性無効
                    case (int)Situations.SITUATION_OUTDOOR_STRONG_WIND_ENABLE:    // 屋外検知 耐環境性有効
                    case (int)Situations.SITUATION_OUTDOOR_STRONG_WIND_ENHANCED:  // 屋外検知 耐環境性強化
                        // This compares decimal strings, which match because the AlertType getter
                        // produces the same ToString("d") form. When AlertType is null, no branch
                        // matches and no button is checked.
                        if (AlertType == ((int)AlertTypes.NARROW_FENCE_MODE).ToString("d") || AlertType == ((int)AlertTypes.MARINE_MONITORING).ToString("d") || AlertType == ((int)AlertTypes.DEFAULT_MONITORING).ToString("d"))
                        {
                            rdbOutdoor.Checked = true;
                        }
                        else
                        if (AlertType == ((int)AlertTypes.FLAT_INDEFINITE_MONITORING).ToString("d"))
                        {
                            rdbOutdoorFence.Checked = true;
                        }
                        else if (AlertType == ((int)AlertTypes.AREA_INDEFINITE_MONITORING).ToString("d"))
                        {
                            // For example, with rdbFunctionH4 checked, AlertType returns
                            // AREA_INDEFINITE_MONITORING, so an outdoor value of any wind level
                            // checks rdbOutdoorLoitering.
                            rdbOutdoorLoitering.Checked = true;
                        }
                        break;

                    case (int)Situations.SITUATION_FENCE_OUTDOOR_STRONG_WIND_ENABLE: // 屋外フェンス 耐環境性有効
                        // Reads the H3 and H4 buttons directly instead of AlertType. With neither
                        // checked, no installation button is changed.
                        if (rdbFunctionH3.Checked)
                        {
                            rdbOutdoorFence.Checked = true;
                        }
                        else if (rdbFunctionH4.Checked)
                        {
                            rdbOutdoorLoitering.Checked = true;
                        }
                        break;

                    // Checks the outdoor loitering button when H4 is checked, otherwise the
                    // outdoor fence button.
                    case (int)Situations.SITUATION_FENCE_OUTDOOR_STRONG_WIND_ENHANCED: // 屋外フェンス 耐環境性強化
                        // Unlike the ENABLE case above, this case always checks one of the two
                        // buttons, falling back to outdoor fence whenever H4 is not checked.
                        if (rdbFunctionH4.Checked)
                        {
                            rdbOutdoorLoitering.Checked = true;
                        }
                        else
                        {
                            rdbOutdoorFence.Checked = true;
                        }
                        break;

                    // Checks rdbIndoor whatever the alert mode is.
                    case (int)Situations.SITUATION_INDOOR:  // 屋内検知
                        rdbIndoor.Checked = true;
                        break;

                    case (int)Situations.SITUATION_INDOOR_FENCE:  // 屋内フェンス
                        // The getter maps indoor fence and indoor loitering to the same value, so
                        // the alert mode restores the right button. With any other alert mode,
                        // nothing is checked.
                        if (AlertType == ((int)AlertTypes.FLAT_INDEFINITE_MONITORING).ToString("d"))
                        {
                            rdbIndoorFence.Checked = true;
                        }
                        else if (AlertType == ((int)AlertTypes.AREA_INDEFINITE_MONITORING).ToString("d"))
                        {
                            rdbIndoorLoitering.Checked = true;
                        }
                        break;
                }
            }
        }

        /// <summary>警戒モード選択</summary>
        protected string AlertType
        {
            // Tests H2, H3, H4 and V in that order and returns the first match's decimal string,
            // or null when none of the four is checked.
            get
            {
                if (rdbFunctionH2.Checked)
                {
                    return ((int)AlertTypes.MARINE_MONITORING).ToString("d");
                }
                else if (rdbFunctionH3.Checked)
                {
                    return ((int)AlertTypes.FLAT_INDEFINITE_MONITORING).ToString("d");
                }
                else if (rdbFunctionH4.Checked)
                {
                    return ((int)AlertTypes.AREA_INDEFINITE_MONITORING).ToString("d");
                }
                else if (rdbFunctionV.Checked)
                {
                    return ((int)AlertTypes.DEFAULT_MONITORING).ToString("d");
                }
                else
                {
                    return null;
                }
            }
            // Values not listed in the switch leave all four function buttons as they were.
            // int.Parse throws for null, empty or non-numeric input before any button changes.
            set
            {
                // 警戒モード
                switch (int.Parse(value))
                {
                    case (int)AlertTypes.MARINE_MONITORING: // 通常監視モード
                        rdbFunctionH2.Checked = true;
                        break;
                    case (int)AlertTypes.FLAT_INDEFINITE_MONITORING:    // 面的不審物監視
                        rdbFunctionH3.Checked = true;
                        break;
                    case (int)AlertTypes.AREA_INDEFINITE_MONITORING:    // 領域的不審物監視
                        rdbFunctionH4.Checked = true;
                        break;
                    case (int)AlertTypes.DEFAULT_MONITORING:    // デフォルトモード
                        rdbFunctionV.Checked = true;
                        break;
                }
            }
        }

        // 20240205 Sensitivity.Set & Sensitivity.Get 感度
        protected string Sensitivity
        {
            // Tests low, middle and high in that order and returns null when none is checked.
            // Setting a value and reading it back returns the same string as long as only that
            // button is checked.
            get
            {
                // 感度
                if (rdbSensL.Checked)
                {
                    return ((int)Sensitivities.SENSITIVITY_LOW).ToString("d");
                }
                else if (rdbSensM.Checked)
                {
                    return ((int)Sensitivities.SENSITIVITY_MIDDLE).ToString("d");
                }
                else if (rdbSensH.Checked)
                {
                    return ((int)Sensitivities.SENSITIVITY_HIGH).ToString("d");
                }
                else
                {
                    return null;
                }
            }
            // Unknown numbers leave the buttons unchanged. Null or non-numeric text makes
            // int.Parse throw before any button changes.
            set
            {
                // 感度
                switch (int.Parse(value))
                {
                    case (int)Sensitivities.SENSITIVITY_LOW:  // 感度低
                        rdbSensL.Checked = true;
                        break;
                    case (int)Sensitivities.SENSITIVITY_MIDDLE:   // 感度中
                        rdbSensM.Checked = true;
                        break;
                    case (int)Sensitivities.SENSITIVITY_HIGH: // 感度高
                        rdbSensH.Checked = true;
                        break;
                }
            }
        }

        // 20240205 ObjectSize.Set & ObjectSize.Get 物体幅(サイズ)
        protected string ObjectSize
        {
            // Follows the same pattern as Sensitivity, testing large, middle and small in order.
            // Null means no size button is checked.
            get
            {
                // OBJECT SIZE
                if (rdbObjectSizeLarge.Checked)
                {
                    return ((int)ObjectSizes.OBJECT_SIZE_LARGE).ToString("d");
                }
                else if (rdbObjectSizeMiddle.Checked)
                {
                    return ((int)ObjectSizes.OBJECT_SIZE_MIDDLE).ToString("d");
                }
                else if (rdbObjectSizeSmall.Checked)
                {
                    return ((int)ObjectSizes.OBJECT_SIZE_SMALL).ToString("d");
                }
                else
                {
                    return null;
                }
            }
            // Unlisted numbers change nothing. int.Parse throws on null, empty or non-numeric
            // input, so the getter's null result cannot be passed back.
            set
            {
                // OBJECT SIZE
                switch (int.Parse(value))
                {
                    case (int)ObjectSizes.OBJECT_SIZE_LARGE:  // Large
                        rdbObjectSizeLarge.Checked = true;
                        break;
                    case (int)ObjectSizes.OBJECT_SIZE_MIDDLE: // Middle
                        rdbObjectSizeMiddle.Checked = true;
                        break;
                    case (int)ObjectSizes.OBJECT_SIZE_SMALL:    // Small
                        rdbObjectSizeSmall.Checked = true;
                        break;
                }
            }
        }
        #endregion

    }
}
