/*
 * Holds the fields of the RLS2020I settings form, one part of a partial class whose other parts
 * read and change them. Callers set the public fields and subscribe to the two events. The private
 * fields hold search settings, two arrays of masking settings, a configuration map with its
 * configure object, and a timer, and most start null until assigned. The _detectionAreaMode
 * property keeps no field of its own: the drawing tool is read from and written to five radio
 * buttons, so the selected tool exists only in the UI. The remaining fields are the controls that
 * make up the pages, the ribbon menu and the tooltips.
 */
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
    /// Fields of the RLS2020I setting form: the state the other partial files use and the
    /// controls InitializeComponent creates (the same set as the RLS2020S form declares).
    /// </summary>
    public partial class RLS2020ISettingForm : Form
    {
        /// <summary>
        /// A field-like event is null until a handler is attached, so any code raising Save or
        /// UpdateArea must check for null first.
        /// </summary>
        public event SaveClickedEventHandler Save;
        public event UpdateAreaEventHandler UpdateArea;

        /// <summary>
        /// Public fields with no validation, so a caller may change them at any time; numbers start
        /// at 0 and bools at false until assigned, which leaves Zoom at 0 if nothing sets it.
        /// </summary>
        public int Unit;
        public int MenuIconSize;
        public VersionInfo VersionInfo;
        public bool Vertical;
        public bool Horizontal;
        public float Zoom;

        /// <summary>
        /// The explicit 0 is the same as the default for int.
        /// </summary>
        private int _showPageNumber = 0;
        /// <summary>
        /// Point is a struct, so these fields hold their own copies; both start at (0,0) until
        /// assigned.
        /// </summary>
        private Point _prevPoint;
        private Point _mouseDownP;
        private int _previousSensitivity;
        private bool _autoRefrechChanging;
        /// <summary>
        /// Starts at the enum's zero value until assigned.
        /// </summary>
        private MASKINGSETTING_CELLFLAGS _maskingFlag;
        private bool _saveClick;

        /// <summary>
        /// Protected rather than private, so a derived form can also reach this timer.
        /// </summary>
        protected TimerCtrl _timer;
        private ListTable _searchUsrDefSettings = null;
        private SearchUsrConfFile _searchUsrSettings = null;
        private ListTable _searchCustomSettings = null;
        /// <summary>
        /// Both arrays start null. Arrays are reference types, so assigning one field to the other
        /// makes both names share the same elements rather than keeping a separate set.
        /// </summary>
        private MaskingSetting[] _maskingSetting = null;
        private MaskingSetting[] _tmpMaskingSetting = null;
        private RLS2020SearchSetting _searchInfo = null;
        private RLS2020SearchInit _searchInit = null;

        /// <summary>
        /// Plain ints that default to 0 until assigned.
        /// </summary>
        private int _detectionArea;
        private int _maskingAreaMode;

        /// <summary>
        /// Both start null, so any code using the map or its configure object before they are
        /// assigned would throw NullReferenceException.
        /// </summary>
        private RLS2020ConfigurationMap _map = null;
        private ConfigurationMapConfigure _mapConfig = null;

        /// <summary>
        /// Designer-style component container; it stays null unless components that need it are
        /// added.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Imports the Win32 SendMessage, which delivers a message to the window with the given
        /// handle and waits for its window procedure to return. Here wParam and lParam are declared
        /// as 32-bit unsigned values.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern long SendMessage(IntPtr hWnd, uint Msg, uint wParam, uint lParam);

        /// <summary>
        /// Detection area drawing tool, held by the radio buttons as in the RLS2020S form.
        /// </summary>
        private DetectionAreaMode _detectionAreaMode
        {
            // Checks the buttons in a fixed order and returns the first one that is checked. If
            // none is checked, for example before any is set, the result is AREA_ERASE_LINE, the
            // same value the setter's default branch uses.
            get
            {
                // The WriteLine button stands for AREA_WRITE_POINT; the getter and the setter both
                // use this pairing.
                if (rdbDetectionAreaWriteLine.Checked) return DetectionAreaMode.AREA_WRITE_POINT;
                else if (rdbDetectionAreaEraseLine.Checked) return DetectionAreaMode.AREA_ERASE_LINE;
                else if (rdbDetectionAreaEraseSqL.Checked) return DetectionAreaMode.AREA_ERASE_SQ_L;
                else if (rdbDetectionAreaEraseSqM.Checked) return DetectionAreaMode.AREA_ERASE_SQ_M;
                else if (rdbDetectionAreaEraseSqS.Checked) return DetectionAreaMode.AREA_ERASE_SQ_S;
                return DetectionAreaMode.AREA_ERASE_LINE;
            }
            set
            {
                // The setter only sets one button to checked and never clears the other four. They
                // are unchecked automatically only if they share a parent and AutoCheck is on.
                // Otherwise a later get could return an earlier button in the getter's order; for
                // example, WriteLine would stay checked after setting AREA_ERASE_SQ_S.
                switch (value)
                {
                    case DetectionAreaMode.AREA_WRITE_POINT:
                        rdbDetectionAreaWriteLine.Checked = true;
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
                    // Catches AREA_ERASE_LINE and any other value, so an unexpected mode falls
                    // back to the erase-line tool.
                    default:
                        rdbDetectionAreaEraseLine.Checked = true;
                        break;
                }
            }
        }
        /// <summary>
        /// One tooltip per setting item, named for the item it explains.
        /// </summary>
        private ToolTip tipSensitivity;
        private ToolTip tipMinimumTargetSizeWidth;
        private ToolTip tipIgnoringAreaFromGround;
        private ToolTip tipDetectionArea;
        private ToolTip tipMinimumTrackingSize;
        private ToolTip tipMaximumTrackingSize;
        private ToolTip tipSmallAnimalTolerance;
        private ToolTip tipAntiMasking;
        private ToolTip tipAntiRotating;
        private ToolTip tipAutoAreaAdjustment;
        private ToolTip tipSoilingofLaserWindow;
        private ToolTip tipNonDetectionZone;
        private ToolTip tipOffset;
        private ToolTip tipCoverAllSensingArea;
        private ToolTip tipReturntoSavedSetting;
        private ToolTip tipStartAreaUpdate;
        private ToolTip tipDetectionRange;
        private ToolTip tipDetectionMode;
        private ToolTip tipBackground;
        /// <summary>
        /// The split container and panels lay out the view area and the setting pages.
        /// </summary>
        private SplitContainer splitContainer1;
        private Label lblView;
        private Panel panel2;
        private Panel pnlSettingItems;
        private TabControl tabSettings;
        private TabPage tabPageDetection1;
        private TableLayoutPanel tblAdvanced;
        private TableLayoutPanel tableLayoutPanel47;
        private Label lblStateDirtRateRange;
        private Label lblStateDirtRate;
        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException if Value is set outside its Minimum and
        /// Maximum, so values loaded from settings must already be in range. The same holds for
        /// every NumericUpDown below.
        /// </summary>
        private NumericUpDown nudStateDirtRate;
        private TableLayoutPanel tableLayoutPanel44;
        private Label lblSoilingOfLaserWindowTip;
        private Label lblSoilingOfLaserWindow;
        private TableLayoutPanel tableLayoutPanel38;
        private Label lblStateMaskRate;
        private Label lblStateMaskRateRange;
        private NumericUpDown nudStateMaskRate;
        private TableLayoutPanel tableLayoutPanel35;
        private Label lblAntiMaskingTip;
        private Label lblAntiMasking;
        private TableLayoutPanel tableLayoutPanel31;
        private Label lblSearchVHeightLimitRange;
        private Label lblSearchVHeightLimit;
        private NumericUpDown nudSearchVHeightLimit;
        private TableLayoutPanel tableLayoutPanel17;
        private CheckBox chkAreaAutoRefresh;
        private TableLayoutPanel tblNonDetectionZone;
        private Label lblNonDetectionZoneTip;
        private Label lblNonDetectionZone;
        private TableLayoutPanel tableLayoutPanel28;
        private Label lblMinimumTrackingSizeTip;
        private Label lblMinimumTrackingSize;
        private TableLayoutPanel tableLayoutPanel29;
        private Label lblMaximumTrackingSizeTip;
        private Label lblMaximumTrackingSize;
        private TableLayoutPanel tableLayoutPanel30;
        /// <summary>
        /// The pair nudDetectMobSizeMin and nudDetectMobSizeMax sits under the minimum and maximum
        /// tracking size labels, and each has its own range label.
        /// </summary>
        private NumericUpDown nudDetectMobSizeMin;
        private Label lblDetectMobSizeMinRange;
        private TableLayoutPanel tableLayoutPanel3;
        private NumericUpDown nudDetectMobSizeMax;
        private Label lblDetectMobSizeMaxRange;
        private TableLayoutPanel tableLayoutPanel27;
        /// <summary>
        /// Three radio buttons, Auto, Vertical and Horizontal, share one layout panel.
        /// </summary>
        private RadioButton rdbAuto;
        private RadioButton rdbVertical;
        private RadioButton rdbHorizontal;
        private TableLayoutPanel tableLayoutPanel14;
        private Label lblAutoAreaAdjustmentTip;
        private Label lblAutoAreaAdjustment;
        private TableLayoutPanel tableLayoutPanel16;
        private NumericUpDown nudDetectVLine;
        private Label lblDetectVLineRange;
        private TableLayoutPanel tableLayoutPanel32;
        private Label lblSearchHRadiusLimit;
        private Label lblSearchHRadiusLimitRange;
        private NumericUpDown nudSearchHRadiusLimit;
        private TableLayoutPanel tblDetectVAnimal;
        private Label lblSmallAnimalToleranceTip;
        private Label lblSmallAnimalTolerance;
        private TableLayoutPanel tableLayoutPanel34;
        /// <summary>
        /// Enable and disable pairs like this one appear for several items below, each pair in its
        /// own panel.
        /// </summary>
        private RadioButton rdbDetectVAnimalDisable;
        private RadioButton rdbDetectVAnimalEnable;
        private TableLayoutPanel tableLayoutPanel36;
        private RadioButton rdbStateMaskEnable;
        private RadioButton rdbStateMaskDisable;
        private TableLayoutPanel tableLayoutPanel37;
        private Label lblStateMaskTime;
        private NumericUpDown nudStateMaskTime;
        private Label lblStateMaskTimeRange;
        private TableLayoutPanel tableLayoutPanel39;
        private Label lblAntiRotatingTip;
        private Label lblAntiRotating;
        private TableLayoutPanel tableLayoutPanel40;
        private RadioButton rdbStateAreaChangeEnable;
        private RadioButton rdbStateAreaChangeDisable;
        private TableLayoutPanel tableLayoutPanel41;
        /// <summary>
        /// Three-level choice, L, M and H, placed next to the mask time and rate inputs.
        /// </summary>
        private RadioButton rdbStateMaskSensM;
        private RadioButton rdbStateMaskSensH;
        private RadioButton rdbStateMaskSensL;
        private Label label20;
        private TableLayoutPanel tableLayoutPanel42;
        private Label lblStateAreaChangeTime;
        private Label lblStateAreaChangeTimeRange;
        private NumericUpDown nudStateAreaChangeTime;
        private TableLayoutPanel tableLayoutPanel43;
        /// <summary>
        /// Same L, M and H pattern for the area-change item.
        /// </summary>
        private RadioButton rdbStateAreaChangeSensL;
        private Label label21;
        private RadioButton rdbStateAreaChangeSensM;
        private RadioButton rdbStateAreaChangeSensH;
        private TableLayoutPanel tableLayoutPanel45;
        private RadioButton rdbStateDirtEnable;
        private RadioButton rdbStateDirtDisable;
        private TableLayoutPanel tableLayoutPanel46;
        private Label lblStateDirtDetectTime;
        private NumericUpDown nudStateDirtDetectTime;
        private Label lblStateDirtDetectTimeRange;
        private TableLayoutPanel tableLayoutPanel26;
        private Label lblDetectionAreaTip;
        private Label lblDetectionArea;
        private TableLayoutPanel tableLayoutPanel6;
        private Label lblBackgroundTip;
        private Label lblBorderSens;
        private TableLayoutPanel tableLayoutPanel11;
        /// <summary>
        /// Three levels for rdbBorderSens, Normal, High and VeryHigh, shown beside the background
        /// label.
        /// </summary>
        private RadioButton rdbBorderSensNormal;
        private RadioButton rdbBorderSensHigh;
        private RadioButton rdbBorderSensVeryHigh;
        private TableLayoutPanel tblPage2;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel25;
        private Label lblAdvancedSettings;
        private Panel pnlAdvancedSettings;
        private TableLayoutPanel tableLayoutPanel21;
        private Label lblMinimumTargetSizeTip;
        private Label lblMinimumTargetSize;
        private TableLayoutPanel tableLayoutPanel15;
        private Label lblSensitivity;
        private Label lblSensitivityTip;
        private TableLayoutPanel tableLayoutPanel9;
        private Label lblDetectionModeTip;
        private Label lblDetectionMode;
        private TableLayoutPanel tableLayoutPanel19;
        private RadioButton rdbIndoor;
        private TableLayoutPanel tableLayoutPanel20;
        private Label lblDetectAlertMobJudgeTime;
        /// <summary>
        /// Four radio buttons, C, L, H and M, share a panel with nudDetectAlertMobJudgeTime.
        /// </summary>
        private RadioButton rdbDetectAlertMobJudgeTimeC;
        private RadioButton rdbDetectAlertMobJudgeTimeL;
        private NumericUpDown nudDetectAlertMobJudgeTime;
        private RadioButton rdbDetectAlertMobJudgeTimeH;
        private RadioButton rdbDetectAlertMobJudgeTimeM;
        private TableLayoutPanel tableLayoutPanel22;
        private Label lblIgnoringAreaFromGroundTip;
        private Label lblIgnoringAreaFromGround;
        private TableLayoutPanel tableLayoutPanel23;
        private NumericUpDown nudDetectAlertMobSize;
        private Label lblDetectAlertMobSizeRange;
        private TableLayoutPanel tableLayoutPanel24;
        private NumericUpDown nudDetectVMobHeight;
        private Label lblDetectVMobHeightRange;
        private TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Button on the detection page; its handler is not in this part of the class.
        /// </summary>
        private Button btnInitDetectionSettings1;
        private Label label37;
        private Label label2;
        private TabPage tabPageArea;
        private TableLayoutPanel tblPage5;
        private TableLayoutPanel tableLayoutPanel12;
        /// <summary>
        /// Controls for the area page: confirm, reset, clear, roll back one step, and two updating
        /// check boxes.
        /// </summary>
        private Button btnConfirm1;
        private Button btnResetDetectionArea;
        private CheckBox chkAreaUpdating;
        private Button btnClearDetectionArea;
        private Label label39;
        private Label label40;
        private CheckBox chkObjectsUpdating;
        private Label label1;
        private Button btnRollBackOneStep;
        private TableLayoutPanel tableLayoutPanel69;
        private Label lblAreaDistanceHeightUnit;
        /// <summary>
        /// Height, width and offset inputs for the area page, each with its own unit label.
        /// </summary>
        private NumericUpDown nudAreaDistanceHeight;
        private Label label35;
        private Label label5;
        private TableLayoutPanel tableLayoutPanel71;
        /// <summary>
        /// These five buttons are the only store for _detectionAreaMode; renaming or removing any
        /// of them breaks both the getter and the setter.
        /// </summary>
        private RadioButton rdbDetectionAreaEraseSqL;
        private RadioButton rdbDetectionAreaEraseLine;
        private RadioButton rdbDetectionAreaEraseSqM;
        private RadioButton rdbDetectionAreaEraseSqS;
        private RadioButton rdbDetectionAreaWriteLine;
        private TableLayoutPanel tableLayoutPanel10;
        private Label lblDetectionRangeTip;
        private Label lblDetectionRange;
        private TableLayoutPanel tableLayoutPanel67;
        private Label lblOffsetTip;
        private Label lblOffset;
        private TableLayoutPanel tableLayoutPanel68;
        private Label label34;
        private NumericUpDown nudAreaDistanceWidth;
        private Label lblAreaDistanceWidthUnit;
        private TableLayoutPanel tableLayoutPanel70;
        private Label lblAreaOffsetUnit;
        private NumericUpDown nudAreaOffset;
        private TableLayoutPanel tableLayoutPanel5;
        private Button btnInitDetectionAreaSetting;
        private Label label38;
        private TabPage tabPageMasking;
        private TableLayoutPanel tblPage7;
        private TableLayoutPanel tableLayoutPanel66;
        private Label label32;
        private TabControl tabControl;
        private TabPage tabPage8;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel51;
        private Label label24;
        /// <summary>
        /// Name and settings for the first mask: a name box, enable and disable choices, and a mode
        /// choice between allocate and mask.
        /// </summary>
        private TextBox txtMask1Name;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label4;
        private TableLayoutPanel tableLayoutPanel50;
        private RadioButton rdbMask1Unable;
        private RadioButton rdbMask1Enable;
        private TableLayoutPanel tableLayoutPanel52;
        private RadioButton rdbMask1ModeAllocate;
        private RadioButton rdbMask1ModeMask;
        private Label label6;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel13;
        /// <summary>
        /// Four colour panels, each with a LabelEx from the project's custom controls.
        /// </summary>
        private Panel pnlColor4;
        private Alvaro.CustomControls.LabelEx lblColor4;
        private Panel pnlColor3;
        private Alvaro.CustomControls.LabelEx lblColor3;
        private Panel pnlColor2;
        private Alvaro.CustomControls.LabelEx lblColor2;
        private Panel pnlColor1;
        private Alvaro.CustomControls.LabelEx lblColor1;
        private CheckBox chkShowScanArea;
        private TableLayoutPanel tableLayoutPanel65;
        /// <summary>
        /// Three radio buttons, mouse, select and delete, share tableLayoutPanel65.
        /// </summary>
        private RadioButton rdbMouseMode;
        private RadioButton rdbSelectMode;
        private RadioButton rdbDeleteMode;
        private TabPage tabPage7;
        private TableLayoutPanel tblPage8;
        private Panel pnlPage8DetailExplain;
        private Button btnCancel;
        private Label label7;
        private Panel pnlButtons;
        /// <summary>
        /// Page navigation and save buttons share pnlButtons with btnCancel declared above.
        /// </summary>
        private Button btnPrevious;
        private Button btnSave;
        private Button btnNext;
        private Panel pnlUp;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// TrackBar holds an int, while the public Zoom field is a float, so moving between them
        /// needs a conversion.
        /// </summary>
        private TrackBar trbZoom;
        private Label lblZoom;
        /// <summary>
        /// Ribbon menu with one tab. Its buttons are named for the setting pages, export and save,
        /// zoom, home and help, with RibbonLabels between the page buttons.
        /// </summary>
        private Ribbon ctlRibbonMenu;
        private RibbonTab ribbonOperTab1;
        private RibbonPanel ribbonPanel1;
        private RibbonButton btnDetectionSetting;
        private RibbonLabel lblOrder2;
        private RibbonButton btnDetectionAreaSetting;
        private RibbonLabel lblOrder3;
        private RibbonButton btnMaskingSetting;
        private RibbonLabel lblOrder4;
        private RibbonButton btnExportSave;
        private RibbonPanel ribbonPanel4;
        private RibbonPanel ribbonPanel3;
        private RibbonButton btnZoomOut;
        private RibbonButton btnZoomIn;
        private RibbonButton btnHome;
        private RibbonPanel ribbonPanel2;
        private RibbonButton btnHelp;
        /// <summary>
        /// These two keep generic designer names, so their purpose is set only where they are
        /// configured.
        /// </summary>
        private RibbonButton ribbonButton1;
        private RibbonButton ribbonButton2;
    }
}
