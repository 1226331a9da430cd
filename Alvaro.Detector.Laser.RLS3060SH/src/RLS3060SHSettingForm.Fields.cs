/*
 * Holds the shared state of the setting form: the page, mouse and masking-tool state, the dialogue
 * flags, the settings objects and masking arrays, and the controls. Two members carry logic, and
 * both read and write controls directly, so they work only after InitializeComponent has assigned
 * those fields. _detectionAreaMode turns the five drawing-tool radio buttons into a
 * DetectionAreaMode and back. AreaType turns the pattern combo index into AREA_TYPE number text by
 * adding it to AREATYPE_RLS3060SH_3_NORMAL. Its setter reverses that, clamps the index and then
 * calls UpdateNumOfDetectionAreaRadioButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.Lists;
using Alvaro.Utils.TimerCtrl;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// Fields of the SH setting form: the state the other parts use, the controls that
    /// InitializeComponent creates, and the AreaType property (same block as the L form).
    /// </summary>
    public partial class RLS3060SHSettingForm
    {
        #region 非公開メンバ変数
        /// <summary>
        /// Win32 SendMessage sends a message to the window with the given handle and returns only
        /// after that window has processed it.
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
        /// Starts at 0, the combo index that AreaType maps to AREATYPE_RLS3060SH_3_NORMAL.
        /// </summary>
        int _PreviousDetectionAreaPatternIndex = 0;
        #endregion

        #region 下記メンバ変数はデザインタイム作成コードで使用
        /// <summary>
        /// Field-like events are null when nothing subscribes, so raising one needs a null check
        /// first, as the IO setting form's OnSave does.
        /// </summary>
        public event SaveClickedEventHandler Save;
        public event UpdateAreaEventHandler UpdateArea;

        protected Alvaro.Utils.TimerCtrl.TimerCtrl _timer;
        int _detectionArea;     // 利用中の連続設置条件数
        int _maskingAreaMode;   // 利用中のマスクエリア機能の動作モード
        /// <summary>
        /// Belongs to this form alone. The IO setting form creates and loads its own private
        /// SearchUsrConfFile, so values changed in one object are not seen in the other.
        /// </summary>
        SearchUsrConfFile _searchUsrSettings;     // 動作設定保存ユーザ定義ファイルデータ
        Alvaro.Utils.Lists.ListTable _searchCustomSettings;
        /// <summary>
        /// Both masking arrays are allocated in the constructor, one slot per mask file.
        /// </summary>
        MaskingSetting[] _maskingSetting;
        MaskingSetting[] _tmpMaskingSetting;
        RLS3060SearchSetting _searchInfo;                   // 動作設定値の画面表示項目情報
        RLS3060SearchInit _searchInit;                      // 動作設定値の扱い変数
        VersionInfo _versionInfo;
        public int Unit;                                    // 単位 0：MKS、1：FPS
        public int MenuIconSize;                            //メニューエリアのアイコンサイズ

        private ConfigurationMapConfigure _mapConfig;
        private Alvaro.Detector.Laser.Map.RLS3060ConfigurationMap _map;

        /// <summary>
        /// Reads the drawing tool from the radio buttons each time and writes it back by checking
        /// the matching button; nothing is stored in between, so the value always follows the
        /// buttons' current state. Both directions treat AREA_ERASE_LINE as the default: the getter
        /// returns it when no button is checked, and the setter checks the erase-line button for
        /// any value it does not list.
        /// </summary>
        private DetectionAreaMode _detectionAreaMode
        {
            get
            {
                // If two of these buttons were ever checked at once, the one tested first in this
                // chain would win.
                if (rdbDetectionAreaWriteLine.Checked)
                {
                    // rdbDetectionAreaWriteLine stands for AREA_WRITE_POINT in both the getter and
                    // the setter.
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
                    return DetectionAreaMode.AREA_ERASE_LINE;
                }

            }
            set
            {
                // Only the matching button is set to checked; the others are not cleared here, so
                // exclusivity depends on the radio buttons' own grouping.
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
                    // For example, an unlisted value checks erase-line, and reading back then
                    // gives AREA_ERASE_LINE, provided no button tested earlier in the getter is
                    // still checked.
                    default:
                        rdbDetectionAreaEraseLine.Checked = true;
                        break;
                }
            }

        }
        #endregion

        /// <summary>
        /// Set to false while the expansion mode check box is changed by code, so that no dialogue is shown.
        /// </summary>
        bool _showExpansionModeDialogue = false;

        /// <summary>縦表示</summary>
        public bool Vertical;
        /// <summary>横表示</summary>
        public bool Horizontal;
        /// <summary>画面拡大倍率</summary>
        public float Zoom;

        /// <summary>
        /// The detection area pattern as the decimal text of 014's AREA_TYPE: combo index 0 is
        /// AB_HALF (AREATYPE_RLS3060SH_3_NORMAL) and the indexes 1 to 6 follow it in AREA_TYPE's
        /// order, four-area and eight-area patterns in turn. Nothing selected gives an empty string.
        /// </summary>
        protected string AreaType
        {
            get
            {
                // SelectedIndex is -1 when no item is selected.
                if (cmbDetectionAreaPattern.SelectedIndex >= 0)
                {
                    // Index 0 gives the text of (int)AREATYPE_RLS3060SH_3_NORMAL itself, and index
                    // 4 gives the number four above it; "d" formats the result as plain decimal
                    // digits.
                    return ((int)AreaTypes.AREATYPE_RLS3060SH_3_NORMAL + cmbDetectionAreaPattern.SelectedIndex).ToString("d");
                }
                else
                {
                    // This empty text cannot round-trip: handed back to the setter, int.Parse
                    // throws FormatException on it.
                    return "";
                }
            }
            set
            {
                // int.Parse throws ArgumentNullException for null, FormatException for non-numeric
                // text and OverflowException beyond int, so the value must be integer text.
                // Subtracting the base value turns it back into a combo index.
                int index = int.Parse(value) - (int)AreaTypes.AREATYPE_RLS3060SH_3_NORMAL;
                // Indexes outside 0..6 fall back to 0. NORMAL + 3 selects index 3, while NORMAL -
                // 1 or NORMAL + 7 select index 0, which is AREATYPE_RLS3060SH_3_NORMAL. Assigning
                // SelectedIndex raises SelectedIndexChanged when the index actually changes,
                // before the next line runs.
                cmbDetectionAreaPattern.SelectedIndex = (index >= 0 && index <= 6) ? index : 0;
                // Called after the assignment, so it runs on every set, including when the index
                // is unchanged and no SelectedIndexChanged fires.
                UpdateNumOfDetectionAreaRadioButton();
            }
        }

        #region コントロール
        /// <summary>
        /// Each control field is null until InitializeComponent assigns it, so _detectionAreaMode,
        /// AreaType and anything else that touches these controls must run after that call.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblView;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlSettingItems;
        private System.Windows.Forms.TabControl tabSettings;
        private System.Windows.Forms.TabPage tabPageDetection1;
        private System.Windows.Forms.TableLayoutPanel tblAdvanced;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel81;
        /// <summary>
        /// NumericUpDown.Value is a decimal, and assigning one outside Minimum..Maximum throws
        /// ArgumentOutOfRangeException. That holds for every NumericUpDown here, so values taken
        /// from settings files have to lie inside the ranges the controls are given.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudNonDetectionAreaAdjustment;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel48;
        private System.Windows.Forms.Label lblNonDetectionZoneTip;
        private System.Windows.Forms.Label lblNonDetectionZone;
        private System.Windows.Forms.TableLayoutPanel tblDQOutput;
        private System.Windows.Forms.Label lblDQOutputTip;
        private System.Windows.Forms.Label lblDQOutput;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel29;
        private System.Windows.Forms.NumericUpDown nudAlarmDuration;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel47;
        private System.Windows.Forms.Label lblStateDirtRateRange;
        private System.Windows.Forms.Label lblStateDirtRate;
        private System.Windows.Forms.NumericUpDown nudStateDirtRate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel28;
        /// <summary>
        /// A RadioButton with AutoCheck set unchecks the other radio buttons in its parent
        /// container when it becomes checked. That is what keeps a group exclusive when code checks
        /// only one button, as the _detectionAreaMode setter does, as long as the group's buttons
        /// share one parent.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbAlarmDurationContinue;
        private System.Windows.Forms.RadioButton rdbAlarmDurationPreset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.Label lblAlarmDuration;
        private System.Windows.Forms.Label lblAlarmDurationTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel44;
        private System.Windows.Forms.Label lblSoilingOfLaserWindowTip;
        private System.Windows.Forms.Label lblSoilingOfLaserWindow;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel38;
        private System.Windows.Forms.Label lblStateMaskRate;
        private System.Windows.Forms.Label lblStateMaskRateRange;
        private System.Windows.Forms.NumericUpDown nudStateMaskRate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel35;
        private System.Windows.Forms.Label lblAntiMaskingTip;
        private System.Windows.Forms.Label lblAntiMasking;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel36;
        private System.Windows.Forms.RadioButton rdbStateMaskEnable;
        private System.Windows.Forms.RadioButton rdbStateMaskDisable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel37;
        private System.Windows.Forms.Label lblStateMaskTime;
        private System.Windows.Forms.NumericUpDown nudStateMaskTime;
        private System.Windows.Forms.Label lblStateMaskTimeRange;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel39;
        private System.Windows.Forms.Label lblAntiRotatingTip;
        private System.Windows.Forms.Label lblAntiRotating;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel40;
        private System.Windows.Forms.RadioButton rdbStateAreaChangeEnable;
        private System.Windows.Forms.RadioButton rdbStateAreaChangeDisable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel41;
        private System.Windows.Forms.RadioButton rdbStateMaskSensM;
        private System.Windows.Forms.RadioButton rdbStateMaskSensH;
        private System.Windows.Forms.RadioButton rdbStateMaskSensL;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel42;
        private System.Windows.Forms.Label lblStateAreaChangeTime;
        private System.Windows.Forms.Label lblStateAreaChangeTimeRange;
        private System.Windows.Forms.NumericUpDown nudStateAreaChangeTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel43;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown nudStateAreaChangeRate;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel45;
        private System.Windows.Forms.RadioButton rdbStateDirtEnable;
        private System.Windows.Forms.RadioButton rdbStateDirtDisable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel46;
        private System.Windows.Forms.Label lblStateDirtDetectTime;
        private System.Windows.Forms.NumericUpDown nudStateDirtDetectTime;
        private System.Windows.Forms.Label lblStateDirtDetectTimeRange;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.RadioButton rdbStateDQEnable;
        private System.Windows.Forms.RadioButton rdbStateDQDisable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label lblStateDQOffDelayTimeRange;
        private System.Windows.Forms.Label lblStateDQOffDelayTime;
        private System.Windows.Forms.NumericUpDown nudStateDQOffDelayTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel49;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel80;
        private System.Windows.Forms.Label lblDetectionWithAdjustment;
        private System.Windows.Forms.Label lblDetectionWithAdjustmentTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel93;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.NumericUpDown nudDetectionWidthAdjustment;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel33;
        private System.Windows.Forms.Label lblEnvironmentalResistanceTip;
        private System.Windows.Forms.Label lblEnvironmentalResistance;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel82;
        private System.Windows.Forms.RadioButton rdbEnvDisable;
        private System.Windows.Forms.RadioButton rdbEnvEnable;
        private System.Windows.Forms.RadioButton rdbEnvEnhanced;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel77;
        private System.Windows.Forms.Label lblAutoAreaAdjustmentTip;
        private System.Windows.Forms.Label lblAutoAreaAdjustment;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel91;
        private System.Windows.Forms.RadioButton rdbAutoAreaAdjustmentEnable;
        private System.Windows.Forms.RadioButton rdbAutoAreaAdjustmentDisable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel92;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.NumericUpDown nudAdaptiveDetectionArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.NumericUpDown nudAutoAdjustmentHeight;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TableLayoutPanel tblPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.RadioButton rdbObjectSizeLarge;
        private System.Windows.Forms.RadioButton rdbObjectSizeSmall;
        private System.Windows.Forms.RadioButton rdbObjectSizeMiddle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private System.Windows.Forms.Label lblAdvancedSettings;
        private System.Windows.Forms.Panel pnlAdvancedSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel88;
        private System.Windows.Forms.NumericUpDown nudH2DetectionTime;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel87;
        private System.Windows.Forms.Label lblDetectionTimeTip;
        private System.Windows.Forms.Label lblDetectionTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.Label lblMinimumTargetSizeTip;
        private System.Windows.Forms.Label lblMinimumTargetSize;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Label lblSensitivityTip;
        private System.Windows.Forms.Label lblSensitivity;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label lblDetectionMode;
        private System.Windows.Forms.Label lblDetectionModeTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.RadioButton rdbIndoor;
        private System.Windows.Forms.RadioButton rdbOutdoor;
        private System.Windows.Forms.RadioButton rdbIndoorLoitering;
        private System.Windows.Forms.RadioButton rdbOutdoorFence;
        private System.Windows.Forms.RadioButton rdbOutdoorLoitering;
        private System.Windows.Forms.RadioButton rdbOutdoorVehicle;
        private System.Windows.Forms.RadioButton rdbIndoorCeiling;
        private System.Windows.Forms.RadioButton rdbIndoorFence;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.RadioButton rdbSensL;
        private System.Windows.Forms.RadioButton rdbSensH;
        private System.Windows.Forms.RadioButton rdbSensM;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private System.Windows.Forms.Label lblDetectionAreaTip;
        private System.Windows.Forms.Label lblDetectionArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
        private System.Windows.Forms.RadioButton rdbFunctionH1;
        private System.Windows.Forms.RadioButton rdbFunctionV;
        private System.Windows.Forms.RadioButton rdbFunctionH2;
        private System.Windows.Forms.RadioButton rdbFunctionH3;
        private System.Windows.Forms.RadioButton rdbFunctionH4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
        private System.Windows.Forms.Button btnInitDetectionSettings1;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPageArea;
        private System.Windows.Forms.TableLayoutPanel tblPage5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        /// <summary>
        /// Assigning Checked in code raises CheckedChanged just as a user click does whenever the
        /// value changes. _showExpansionModeDialogue is what tells such a code change apart.
        /// </summary>
        private System.Windows.Forms.CheckBox chkExpansionMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Button btnConfirm1;
        private System.Windows.Forms.Button btnResetDetectionArea;
        private System.Windows.Forms.CheckBox chkAreaUpdating;
        private System.Windows.Forms.Button btnClearDetectionArea;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.CheckBox chkObjectsUpdating;
        private System.Windows.Forms.Button btnRollBackOneStep;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel69;
        private System.Windows.Forms.Label lblAreaDistanceHeightUnit;
        private System.Windows.Forms.NumericUpDown nudAreaDistanceHeight;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel71;
        /// <summary>
        /// These five buttons are the only input to _detectionAreaMode. EraseLine, EraseSqS,
        /// EraseSqM, EraseSqL and WriteLine map to AREA_ERASE_LINE, AREA_ERASE_SQ_S,
        /// AREA_ERASE_SQ_M, AREA_ERASE_SQ_L and AREA_WRITE_POINT.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbDetectionAreaEraseLine;
        private System.Windows.Forms.RadioButton rdbDetectionAreaEraseSqS;
        private System.Windows.Forms.RadioButton rdbDetectionAreaEraseSqM;
        private System.Windows.Forms.RadioButton rdbDetectionAreaEraseSqL;
        private System.Windows.Forms.RadioButton rdbDetectionAreaWriteLine;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label lblDetectionRangeTip;
        private System.Windows.Forms.Label lblDetectionRange;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel67;
        private System.Windows.Forms.Label lblOffsetTip;
        private System.Windows.Forms.Label lblOffset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel68;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown nudAreaDistanceWidth;
        private System.Windows.Forms.Label lblAreaDistanceWidthUnit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel70;
        private System.Windows.Forms.Label lblAreaOffsetUnit;
        private System.Windows.Forms.NumericUpDown nudAreaOffset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblDetectionAreaPattern;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        /// <summary>
        /// This is the combo behind AreaType. Its item order has to follow AREA_TYPE's order from
        /// AREATYPE_RLS3060SH_3_NORMAL, because the selected index is simply added to that value.
        /// Only indexes 0 to 6 are accepted back by the setter.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDetectionAreaPattern;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Button btnInitDetectionAreaSetting;
        private System.Windows.Forms.TabPage tabPageMasking;
        private System.Windows.Forms.TableLayoutPanel tblPage7;
        private System.Windows.Forms.TableLayoutPanel tblNumOfDetectionArea;
        private System.Windows.Forms.Label lblNumOfDetectionArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel66;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel51;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtMask1Name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label lblAreaMaskingAllocatingTip1;
        private System.Windows.Forms.Label lblAreaMaskingAllocating;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel50;
        private System.Windows.Forms.RadioButton rdbMask1Unable;
        private System.Windows.Forms.RadioButton rdbMask1Enable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel52;
        private System.Windows.Forms.RadioButton rdbMask1ModeAllocate;
        private System.Windows.Forms.RadioButton rdbMask1ModeMask;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TableLayoutPanel tblMaskAllocate2;
        private System.Windows.Forms.TextBox txtMask2Name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel53;
        private System.Windows.Forms.Label lblAreaMaskingAllocatingTip2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel54;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel55;
        private System.Windows.Forms.RadioButton rdbMask2Unable;
        private System.Windows.Forms.RadioButton rdbMask2Enable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel56;
        private System.Windows.Forms.RadioButton rdbMask2ModeAllocate;
        private System.Windows.Forms.RadioButton rdbMask2ModeMask;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TableLayoutPanel tblMaskAllocate3;
        private System.Windows.Forms.TextBox txtMask3Name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel57;
        private System.Windows.Forms.Label lblAreaMaskingAllocatingTip3;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel58;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel59;
        private System.Windows.Forms.RadioButton rdbMask3Unable;
        private System.Windows.Forms.RadioButton rdbMask3Enable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel60;
        private System.Windows.Forms.RadioButton rdbMask3ModeAllocate;
        private System.Windows.Forms.RadioButton rdbMask3ModeMask;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.TextBox txtMask4Name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel61;
        private System.Windows.Forms.Label lblAreaMaskingAllocatingTip4;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel62;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel63;
        private System.Windows.Forms.RadioButton rdbMask4Unable;
        private System.Windows.Forms.RadioButton rdbMask4Enable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel64;
        private System.Windows.Forms.RadioButton rdbMask4ModeAllocate;
        private System.Windows.Forms.RadioButton rdbMask4ModeMask;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.RadioButton rdb8Areas;
        private System.Windows.Forms.RadioButton rdb4Areas;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.Panel pnlColor8;
        private Alvaro.CustomControls.LabelEx lblColor8;
        private System.Windows.Forms.Panel pnlColor7;
        private Alvaro.CustomControls.LabelEx lblColor7;
        private System.Windows.Forms.Panel pnlColor6;
        private Alvaro.CustomControls.LabelEx lblColor6;
        private System.Windows.Forms.Panel pnlColor4;
        private Alvaro.CustomControls.LabelEx lblColor4;
        private System.Windows.Forms.Panel pnlColor3;
        private Alvaro.CustomControls.LabelEx lblColor3;
        private System.Windows.Forms.Panel pnlColor2;
        private Alvaro.CustomControls.LabelEx lblColor2;
        private System.Windows.Forms.Panel pnlColor1;
        private Alvaro.CustomControls.LabelEx lblColor1;
        private System.Windows.Forms.Panel pnlColor5;
        private Alvaro.CustomControls.LabelEx lblColor5;
        private System.Windows.Forms.CheckBox chkShowScanArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel65;
        private System.Windows.Forms.RadioButton rdbMouseMode;
        private System.Windows.Forms.RadioButton rdbSelectMode;
        private System.Windows.Forms.RadioButton rdbDeleteMode;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TableLayoutPanel tblPage8;
        private System.Windows.Forms.Panel pnlPage8DetailExplain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// TrackBar.Value is an int limited to Minimum..Maximum, and assigning outside that range
        /// throws ArgumentOutOfRangeException. The float Zoom field has no range of its own.
        /// </summary>
        private System.Windows.Forms.TrackBar trbZoom;
        private System.Windows.Forms.Label lblZoom;
        private System.Windows.Forms.Ribbon ctlRibbonMenu;
        private System.Windows.Forms.RibbonTab ribbonOperTab1;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.RibbonButton btnDetectionSetting;
        private System.Windows.Forms.RibbonLabel lblOrder2;
        private System.Windows.Forms.RibbonButton btnDetectionAreaSetting;
        private System.Windows.Forms.RibbonLabel lblOrder3;
        private System.Windows.Forms.RibbonButton btnMaskingSetting;
        private System.Windows.Forms.RibbonLabel lblOrder4;
        private System.Windows.Forms.RibbonButton btnExportSave;
        private System.Windows.Forms.RibbonPanel ribbonPanel4;
        private System.Windows.Forms.RibbonPanel ribbonPanel3;
        private System.Windows.Forms.RibbonButton btnZoomOut;
        private System.Windows.Forms.RibbonButton btnZoomIn;
        private System.Windows.Forms.RibbonButton btnHome;
        private System.Windows.Forms.RibbonPanel ribbonPanel2;
        private System.Windows.Forms.RibbonButton btnHelp;
        private System.Windows.Forms.RibbonButton ribbonButton1;
        private System.Windows.Forms.RibbonButton ribbonButton2;
        /// <summary>
        /// There is one ToolTip component per topic. Settings such as ToolTipTitle, AutoPopDelay
        /// and InitialDelay belong to a ToolTip instance, so each of these can carry its own title
        /// and timing. Text is attached to each control through SetToolTip.
        /// </summary>
        private System.Windows.Forms.ToolTip tipDetectionMode;
        private System.Windows.Forms.ToolTip tipSensitivity;
        private System.Windows.Forms.ToolTip tipMinimumTargetSizeWidth;
        private System.Windows.Forms.ToolTip tipDetectionArea;
        private System.Windows.Forms.ToolTip tipEnvRegist;
        private System.Windows.Forms.ToolTip tipNonDetectionZone;
        private System.Windows.Forms.ToolTip tipAutoAreaAdjustment;
        private System.Windows.Forms.ToolTip tipAntiMasking;
        private System.Windows.Forms.ToolTip tipAntiRotating;
        private System.Windows.Forms.ToolTip tipSoilingofLaserWindow;
        private System.Windows.Forms.ToolTip tipDQOutput;
        private System.Windows.Forms.ToolTip tipCoverAllSensingArea;
        private System.Windows.Forms.ToolTip tipReturntoSavedSetting;
        private System.Windows.Forms.ToolTip tipDetectionRange;
        private System.Windows.Forms.ToolTip tipOffset;
        private System.Windows.Forms.ToolTip tipDetectionTime;
        private System.Windows.Forms.ToolTip tipAlarmDuration;
        private System.Windows.Forms.ToolTip tipDetectionWidthAdjustment;
        /// <summary>
        /// Like the other ToolTips, this shows nothing until a control's text is assigned with
        /// SetToolTip. Setting a ToolTip's Active to false suppresses all of its tips at once.
        /// </summary>
        private System.Windows.Forms.ToolTip tipAreaMaskingAllocating;
        #endregion
    }
}
