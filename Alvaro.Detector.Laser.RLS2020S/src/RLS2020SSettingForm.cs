/*
 * Holds the state, events and controls of the RLS2020S settings dialog, a Windows Forms form, and
 * converts its five detection-area drawing radio buttons to and from a DetectionAreaMode value.
 * The class is partial, so every field here is visible to each part of the class. Most state lives
 * in plain fields that start at their type defaults (null, 0, false or an all-zero struct) until
 * something assigns them. The private _detectionAreaMode property is the only logic in this file:
 * reading it inspects the radio buttons in a fixed order, and writing it checks the button paired
 * with the given mode.
 */
using Alvaro.CustomControls;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.Lists;
using Alvaro.Utils.TimerCtrl;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// Configuration form of the RLS2020S
    /// </summary>
    public partial class RLS2020SSettingForm : Form
    {
        /// <summary>
        /// Type of the Save button-click event
        /// </summary>
        public event SaveClickedEventHandler Save;

        /// <summary>
        /// Type of the area update event
        /// </summary>
        public event UpdateAreaEventHandler UpdateArea;

        /// <summary>
        /// Public fields with no accessors: any code holding the form can change them at any time,
        /// and nothing in this class validates the new values or is notified of them.
        /// </summary>
        public int Unit;
        public int MenuIconSize;
        /// <summary>
        /// The field has the same name as its type; C# resolves such a name by context, so static
        /// members of the VersionInfo type stay reachable through the same identifier inside this
        /// class.
        /// </summary>
        public VersionInfo VersionInfo;

        /// <summary>
        /// The explicit 0 is also the default for an int field, so removing the initializer would
        /// not change the starting value.
        /// </summary>
        private int _showPageNumber = 0;
        /// <summary>
        /// Point is a value type, so this field and _mouseDownP start at (0, 0) rather than null;
        /// code that reads them before any assignment gets the origin, not a missing value.
        /// </summary>
        private Point _prevPoint;
        private Point _mouseDownP;
        /// <summary>
        /// Starts at 0 until assigned, like the other int fields below (_detectionArea,
        /// _maskingAreaMode).
        /// </summary>
        private int _previousSensitivity;
        private bool _autoRefrechChanging;
        /// <summary>
        /// An enum field starts at the underlying value 0, whether or not MASKINGSETTING_CELLFLAGS
        /// names a member with that value.
        /// </summary>
        private MASKINGSETTING_CELLFLAGS _maskingFlag;
        /// <summary>
        /// Starts false, as does _autoRefrechChanging above.
        /// </summary>
        private bool _saveClick;

        /// <summary>
        /// Protected, unlike the other state fields, so a derived form can reach it; as a reference
        /// field it is null until assigned.
        /// </summary>
        protected TimerCtrl _timer;
        /// <summary>
        /// The explicit null initializers here and below match the default for reference fields and
        /// change no behaviour.
        /// </summary>
        private ListTable _searchUsrDefSettings = null;
        private SearchUsrConfFile _searchUsrSettings = null;
        private ListTable _searchCustomSettings = null;

        /// <summary>
        /// Arrays are reference types, so assigning one of these two fields from the other would
        /// make both share the same elements rather than hold separate copies.
        /// </summary>
        private MaskingSetting[] _maskingSetting = null;
        private MaskingSetting[] _tmpMaskingSetting = null;
        private RLS2020SearchSetting _searchInfo = null;
        private RLS2020SearchInit _searchInit = null;

        private int _detectionArea;
        private int _maskingAreaMode;

        private RLS2020ConfigurationMap _map = null;
        private ConfigurationMapConfigure _mapConfig = null;
        /// <summary>
        /// Two independent public flags: nothing in this class keeps them mutually exclusive, so
        /// both may be true, or both false, at the same time.
        /// </summary>
        public bool Vertical;
        public bool Horizontal;

        /// <summary>
        /// A float field starts at 0.0f until assigned.
        /// </summary>
        public float Zoom;

        /// <summary>
        /// Controls of the form are plain fields that start null, so any member that touches them,
        /// such as _detectionAreaMode, throws NullReferenceException if it runs before they are
        /// assigned.
        /// </summary>
        private Panel pnlSettingItems;
        private TabControl tabSettings;
        private TabPage tabPageDetection1;
        private Button btnPrevious;
        private Button btnNext;
        private RadioButton rdbIndoor;
        private TabPage tabPageArea;
        private TableLayoutPanel tblPage5;
        private Button btnConfirm1;
        private Button btnResetDetectionArea;
        private Button btnClearDetectionArea;
        private TabPage tabPageMasking;
        private TableLayoutPanel tblPage7;
        private TabPage tabPage7;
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
        private RibbonButton btnMaskingSetting;
        private RibbonLabel lblOrder4;
        private RibbonButton btnExportSave;
        private RibbonPanel ribbonPanel2;
        private RibbonButton btnHelp;
        private Panel pnlUp;
        private TableLayoutPanel tableLayoutPanel1;
        private TrackBar trbZoom;
        private Label lblZoom;
        private Label lblDetectAlertMobSizeRange;
        private NumericUpDown nudDetectAlertMobSize;
        private NumericUpDown nudDetectAlertMobJudgeTime;
        private RadioButton rdbHorizontal;
        private RadioButton rdbVertical;
        private Label lblDetectMobSizeMaxRange;
        private NumericUpDown nudDetectMobSizeMax;
        private Label lblDetectMobSizeMinRange;
        private NumericUpDown nudDetectMobSizeMin;
        private Label lblSearchVHeightLimitRange;
        private NumericUpDown nudSearchVHeightLimit;
        private Label lblSearchVHeightLimit;
        private RibbonButton ribbonButton2;
        private Label lblDetectVMobHeightRange;
        private NumericUpDown nudDetectVLine;
        private Label lblDetectVLineRange;
        private RadioButton rdbDetectVAnimalDisable;
        private RadioButton rdbDetectVAnimalEnable;
        private Label lblSearchHRadiusLimitRange;
        private NumericUpDown nudSearchHRadiusLimit;
        private Label lblSearchHRadiusLimit;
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
        private TabControl tabControl;
        private TabPage tabPage8;
        private TableLayoutPanel tableLayoutPanel2;
        private RadioButton rdbMask1Unable;
        private RadioButton rdbMask1Enable;
        private TextBox txtMask1Name;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private RadioButton rdbMouseMode;
        private RadioButton rdbSelectMode;
        private RadioButton rdbAuto;
        private Label lblView;
        private CheckBox chkAreaAutoRefresh;
        private RadioButton rdbStateAreaChangeSensH;
        private RadioButton rdbStateAreaChangeSensM;
        private RadioButton rdbStateAreaChangeSensL;
        private RadioButton rdbDetectAlertMobJudgeTimeH;
        private RadioButton rdbDetectAlertMobJudgeTimeM;
        private RadioButton rdbDetectAlertMobJudgeTimeL;
        private RadioButton rdbDetectAlertMobJudgeTimeC;
        private Panel pnlButtons;
        private Label lblDetectAlertMobJudgeTime;
        private Label label2;
        private Label label5;
        private Label label6;
        private Label label7;
        private TableLayoutPanel tableLayoutPanel12;
        private CheckBox chkShowScanArea;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel13;
        private LabelEx lblColor1;
        private LabelEx lblColor2;
        private LabelEx lblColor3;
        private LabelEx lblColor4;
        private Button btnInitDetectionSettings1;
        private Button btnInitDetectionAreaSetting;
        private RadioButton rdbIndoorHighRes;
        private RadioButton rdbIndoorThrowin;
        private RadioButton rdbStateDQDisable;
        private RadioButton rdbStateDQEnable;
        private Label lblStateDQOffDelayTimeRange;
        private NumericUpDown nudStateDQOffDelayTime;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TableLayoutPanel tblMaskAllocate2;
        private TableLayoutPanel tblMaskAllocate3;
        private TableLayoutPanel tableLayoutPanel18;
        private TextBox txtMask2Name;
        private TextBox txtMask3Name;
        private TextBox txtMask4Name;
        private RadioButton rdbMask2Enable;
        private RadioButton rdbMask2Unable;
        private RadioButton rdbMask2ModeMask;
        private RadioButton rdbMask2ModeAllocate;
        private RadioButton rdbMask3Enable;
        private RadioButton rdbMask3Unable;
        private RadioButton rdbMask3ModeMask;
        private RadioButton rdbMask3ModeAllocate;
        private RadioButton rdbMask4Enable;
        private RadioButton rdbMask4Unable;
        private RadioButton rdbMask4ModeMask;
        private RadioButton rdbMask4ModeAllocate;
        private RadioButton rdbMask1ModeMask;
        private RadioButton rdbMask1ModeAllocate;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel9;
        private Label lblDetectionMode;
        private TableLayoutPanel tableLayoutPanel15;
        private Label lblSensitivity;
        private TableLayoutPanel tableLayoutPanel19;
        private TableLayoutPanel tableLayoutPanel20;
        private TableLayoutPanel tableLayoutPanel21;
        private Label lblMinimumTargetSize;
        private TableLayoutPanel tableLayoutPanel22;
        private Label lblIgnoringAreaFromGround;
        private TableLayoutPanel tableLayoutPanel23;
        private TableLayoutPanel tableLayoutPanel24;
        private TableLayoutPanel tableLayoutPanel26;
        private Label lblDetectionArea;
        private TableLayoutPanel tableLayoutPanel27;
        private TableLayoutPanel tableLayoutPanel28;
        private Label lblMinimumTrackingSize;
        private TableLayoutPanel tableLayoutPanel29;
        private Label lblMaximumTrackingSize;
        private TableLayoutPanel tableLayoutPanel30;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tblAdvanced;
        private TableLayoutPanel tblNonDetectionZone;
        private Label lblNonDetectionZone;
        private TableLayoutPanel tableLayoutPanel14;
        private Label lblAutoAreaAdjustment;
        private TableLayoutPanel tableLayoutPanel17;
        private TableLayoutPanel tableLayoutPanel16;
        private TableLayoutPanel tableLayoutPanel31;
        private TableLayoutPanel tableLayoutPanel32;
        private TableLayoutPanel tblDetectVAnimal;
        private Label lblSmallAnimalTolerance;
        private TableLayoutPanel tableLayoutPanel34;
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
        private TableLayoutPanel tblBadEnv;
        private Label lblEnvironmentalResistance;
        private TableLayoutPanel tableLayoutPanel49;
        private RadioButton rdbBadEnvDisable;
        private RadioButton rdbBadEnvEnable;
        private RadioButton rdbBadEnvEnhanced;
        private Label lblStateDQOffDelayTime;
        private TableLayoutPanel tblDQOutput;
        private Label lblDQOutput;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private RibbonPanel ribbonPanel3;
        private RibbonButton btnZoomOut;
        private RibbonButton btnZoomIn;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label4;
        private TableLayoutPanel tableLayoutPanel50;
        private TableLayoutPanel tableLayoutPanel51;
        private Label label24;
        private TableLayoutPanel tableLayoutPanel52;
        private TableLayoutPanel tableLayoutPanel53;
        private Label label25;
        private TableLayoutPanel tableLayoutPanel54;
        private Label label26;
        private TableLayoutPanel tableLayoutPanel55;
        private TableLayoutPanel tableLayoutPanel56;
        private TableLayoutPanel tableLayoutPanel57;
        private Label label27;
        private TableLayoutPanel tableLayoutPanel58;
        private Label label28;
        private TableLayoutPanel tableLayoutPanel59;
        private TableLayoutPanel tableLayoutPanel60;
        private TableLayoutPanel tableLayoutPanel61;
        private Label label29;
        private TableLayoutPanel tableLayoutPanel62;
        private Label label30;
        private TableLayoutPanel tableLayoutPanel63;
        private TableLayoutPanel tableLayoutPanel64;
        private TableLayoutPanel tableLayoutPanel66;
        private Label label32;
        private TableLayoutPanel tableLayoutPanel65;
        private RadioButton rdbDeleteMode;
        private Panel pnlColor1;
        private Panel pnlColor4;
        private Panel pnlColor3;
        private Panel pnlColor2;
        private TableLayoutPanel tableLayoutPanel69;
        private Label label35;
        private TableLayoutPanel tableLayoutPanel10;
        private Label lblDetectionRange;
        private TableLayoutPanel tableLayoutPanel67;
        private Label lblOffset;
        private TableLayoutPanel tableLayoutPanel68;
        private Label label34;
        private TableLayoutPanel tableLayoutPanel70;
        private TableLayoutPanel tableLayoutPanel25;
        private NumericUpDown nudDetectVMobHeight;
        private Label lblAdvancedSettings;
        private TableLayoutPanel tblPage2;
        private TableLayoutPanel tableLayoutPanel71;
        /// <summary>
        /// These five radio buttons, together with rdbDetectionAreaWriteLine, are the ones the
        /// _detectionAreaMode property reads and sets.
        /// </summary>
        private RadioButton rdbDetectionAreaEraseLine;
        private RadioButton rdbDetectionAreaEraseSqL;
        private RadioButton rdbDetectionAreaEraseSqM;
        private RadioButton rdbDetectionAreaEraseSqS;
        private RadioButton rdbDetectionAreaWriteLine;
        private RibbonButton btnHome;
        private RibbonPanel ribbonPanel4;
        /// <summary>
        /// Each ToolTip component can hold tip text for any number of controls; many of these tips
        /// have a Label of similar name ending in Tip declared below.
        /// </summary>
        private ToolTip tipDetectionMode;
        private ToolTip tipSensitivity;
        private ToolTip tipMinimumTargetSizeWidth;
        private ToolTip tipIgnoringAreaFromGround;
        private ToolTip tipDetectionArea;
        private ToolTip tipEnvRegist;
        private ToolTip tipMinimumTrackingSize;
        private ToolTip tipNonDetectionZone;
        private ToolTip tipMaximumTrackingSize;
        private ToolTip tipAutoAreaAdjustment;
        private ToolTip tipSmallAnimalTolerance;
        private ToolTip tipAntiMasking;
        private ToolTip tipAntiRotating;
        private ToolTip tipSoilingofLaserWindow;
        private ToolTip tipDQOutput;
        private ToolTip tipCoverAllSensingArea;
        private ToolTip tipReturntoSavedSetting;
        private ToolTip tipDetectionRange;
        private ToolTip tipOffset;
        private Panel pnlAdvancedSettings;
        private Label lblDetectionModeTip;
        private Label lblDQOutputTip;
        private Label lblEnvironmentalResistanceTip;
        private Label lblSoilingOfLaserWindowTip;
        private Label lblAntiMaskingTip;
        private Label lblNonDetectionZoneTip;
        private Label lblMinimumTrackingSizeTip;
        private Label lblMaximumTrackingSizeTip;
        private Label lblAutoAreaAdjustmentTip;
        private Label lblSmallAnimalToleranceTip;
        private Label lblAntiRotatingTip;
        private Label lblDetectionAreaTip;
        private Label lblMinimumTargetSizeTip;
        private Label lblSensitivityTip;
        private Label lblIgnoringAreaFromGroundTip;
        private Label lblDetectionRangeTip;
        private Label lblOffsetTip;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label48;
        private TableLayoutPanel tableLayoutPanel11;
        private Label label49;
        private CheckBox chkAreaUpdating;
        private Label label50;
        private Label label51;
        private TableLayoutPanel tableLayoutPanel33;
        private CheckBox chkExpansionMode;
        private TableLayoutPanel tableLayoutPanel48;
        private Label lblBackgroundTip;
        private Label lblBorderSens;
        private TableLayoutPanel tableLayoutPanel72;
        private RadioButton rdbBorderSensNormal;
        private RadioButton rdbBorderSensHigh;
        private RadioButton rdbBorderSensVeryHigh;
        private ToolTip tipBackground;
        private CheckBox chkObjectsUpdating;
        private Button btnRollBackOneStep;
        private Label label1;

        #region Microsoft code

        /// <summary>
        /// Declares the Win32 SendMessage function from user32.dll; the call is synchronous and
        /// returns only after the target window's procedure has handled the message, and being
        /// private static it can be called only from this class.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern long SendMessage(IntPtr hWnd, uint Msg, uint wParam, uint lParam);

        #endregion

        /// <summary>
        /// Detecion area mode
        /// </summary>
        private DetectionAreaMode _detectionAreaMode
        {
            // Tests the buttons in a fixed order and returns the mode of the first checked one:
            // write-point, then erase-line, then the large, medium and small squares. Example:
            // with rdbDetectionAreaEraseSqM checked and the write-point, erase-line and
            // large-square buttons clear, the result is AREA_ERASE_SQ_M. If several buttons were
            // checked at once, the earliest in this order wins.
            get
            {
                // rdbDetectionAreaWriteLine is paired with AREA_WRITE_POINT, and the setter uses
                // the same pairing, so a value written and read back comes out unchanged.
                if (rdbDetectionAreaWriteLine.Checked) return DetectionAreaMode.AREA_WRITE_POINT;
                else if (rdbDetectionAreaEraseLine.Checked) return DetectionAreaMode.AREA_ERASE_LINE;
                else if (rdbDetectionAreaEraseSqL.Checked) return DetectionAreaMode.AREA_ERASE_SQ_L;
                else if (rdbDetectionAreaEraseSqM.Checked) return DetectionAreaMode.AREA_ERASE_SQ_M;
                else if (rdbDetectionAreaEraseSqS.Checked) return DetectionAreaMode.AREA_ERASE_SQ_S;

                // Reached only when none of the five buttons is checked; returning AREA_ERASE_LINE
                // matches the setter's default branch, so an empty selection reads as erase-line.
                return DetectionAreaMode.AREA_ERASE_LINE;
            }
            // Only sets Checked to true on one button and never clears the others itself; leaving
            // a single button checked depends on WinForms unchecking sibling radio buttons that
            // share a container and have AutoCheck enabled. Setting Checked also raises
            // CheckedChanged on the buttons whose state changes, so handlers attached to them run
            // during this setter.
            set
            {
                switch (value)
                {
                    case DetectionAreaMode.AREA_WRITE_POINT:
                        rdbDetectionAreaWriteLine.Checked = true;
                        break;
                    case DetectionAreaMode.AREA_ERASE_LINE:
                        rdbDetectionAreaEraseLine.Checked = true;
                        break;
                    // The cases list the squares small, medium, large while the getter tests
                    // large, medium, small; the order of cases in a switch does not affect which
                    // one matches.
                    case DetectionAreaMode.AREA_ERASE_SQ_S:
                        rdbDetectionAreaEraseSqS.Checked = true;
                        break;
                    case DetectionAreaMode.AREA_ERASE_SQ_M:
                        rdbDetectionAreaEraseSqM.Checked = true;
                        break;
                    case DetectionAreaMode.AREA_ERASE_SQ_L:
                        rdbDetectionAreaEraseSqL.Checked = true;
                        break;
                    // Any value not named above, including an integer cast to DetectionAreaMode
                    // that matches no member, selects erase-line, so such a value reads back from
                    // the getter as AREA_ERASE_LINE.
                    default:
                        rdbDetectionAreaEraseLine.Checked = true;
                        break;
                }
            }
        }
    }
}
