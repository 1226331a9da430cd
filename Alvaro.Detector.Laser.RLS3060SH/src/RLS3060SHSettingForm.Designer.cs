using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvaro.Detector.Laser.RLS3060.Properties;

namespace Alvaro.Detector.Laser.RLS3060
{
    public partial class RLS3060SHSettingForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RLS3060SHSettingForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblView = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlSettingItems = new System.Windows.Forms.Panel();
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tabPageDetection1 = new System.Windows.Forms.TabPage();
            this.tblAdvanced = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.tableLayoutPanel81 = new System.Windows.Forms.TableLayoutPanel();
            this.nudNonDetectionAreaAdjustment = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.tableLayoutPanel48 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNonDetectionZoneTip = new System.Windows.Forms.Label();
            this.lblNonDetectionZone = new System.Windows.Forms.Label();
            this.tblDQOutput = new System.Windows.Forms.TableLayoutPanel();
            this.lblDQOutputTip = new System.Windows.Forms.Label();
            this.lblDQOutput = new System.Windows.Forms.Label();
            this.tableLayoutPanel29 = new System.Windows.Forms.TableLayoutPanel();
            this.nudAlarmDuration = new System.Windows.Forms.NumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.tableLayoutPanel47 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStateDirtRateRange = new System.Windows.Forms.Label();
            this.lblStateDirtRate = new System.Windows.Forms.Label();
            this.nudStateDirtRate = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel28 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbAlarmDurationContinue = new System.Windows.Forms.RadioButton();
            this.rdbAlarmDurationPreset = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAlarmDuration = new System.Windows.Forms.Label();
            this.lblAlarmDurationTip = new System.Windows.Forms.Label();
            this.tableLayoutPanel44 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSoilingOfLaserWindowTip = new System.Windows.Forms.Label();
            this.lblSoilingOfLaserWindow = new System.Windows.Forms.Label();
            this.tableLayoutPanel38 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStateMaskRate = new System.Windows.Forms.Label();
            this.lblStateMaskRateRange = new System.Windows.Forms.Label();
            this.nudStateMaskRate = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel35 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAntiMaskingTip = new System.Windows.Forms.Label();
            this.lblAntiMasking = new System.Windows.Forms.Label();
            this.tableLayoutPanel36 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbStateMaskEnable = new System.Windows.Forms.RadioButton();
            this.rdbStateMaskDisable = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel37 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStateMaskTime = new System.Windows.Forms.Label();
            this.nudStateMaskTime = new System.Windows.Forms.NumericUpDown();
            this.lblStateMaskTimeRange = new System.Windows.Forms.Label();
            this.tableLayoutPanel39 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAntiRotatingTip = new System.Windows.Forms.Label();
            this.lblAntiRotating = new System.Windows.Forms.Label();
            this.tableLayoutPanel40 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbStateAreaChangeEnable = new System.Windows.Forms.RadioButton();
            this.rdbStateAreaChangeDisable = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel41 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbStateMaskSensM = new System.Windows.Forms.RadioButton();
            this.rdbStateMaskSensH = new System.Windows.Forms.RadioButton();
            this.rdbStateMaskSensL = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.tableLayoutPanel42 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStateAreaChangeTime = new System.Windows.Forms.Label();
            this.lblStateAreaChangeTimeRange = new System.Windows.Forms.Label();
            this.nudStateAreaChangeTime = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel43 = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.nudStateAreaChangeRate = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.tableLayoutPanel45 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbStateDirtEnable = new System.Windows.Forms.RadioButton();
            this.rdbStateDirtDisable = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel46 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStateDirtDetectTime = new System.Windows.Forms.Label();
            this.nudStateDirtDetectTime = new System.Windows.Forms.NumericUpDown();
            this.lblStateDirtDetectTimeRange = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbStateDQEnable = new System.Windows.Forms.RadioButton();
            this.rdbStateDQDisable = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStateDQOffDelayTimeRange = new System.Windows.Forms.Label();
            this.lblStateDQOffDelayTime = new System.Windows.Forms.Label();
            this.nudStateDQOffDelayTime = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel49 = new System.Windows.Forms.TableLayoutPanel();
            this.label69 = new System.Windows.Forms.Label();
            this.tableLayoutPanel80 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDetectionWithAdjustment = new System.Windows.Forms.Label();
            this.lblDetectionWithAdjustmentTip = new System.Windows.Forms.Label();
            this.tableLayoutPanel93 = new System.Windows.Forms.TableLayoutPanel();
            this.label60 = new System.Windows.Forms.Label();
            this.nudDetectionWidthAdjustment = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel33 = new System.Windows.Forms.TableLayoutPanel();
            this.lblEnvironmentalResistanceTip = new System.Windows.Forms.Label();
            this.lblEnvironmentalResistance = new System.Windows.Forms.Label();
            this.tableLayoutPanel82 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbEnvDisable = new System.Windows.Forms.RadioButton();
            this.rdbEnvEnable = new System.Windows.Forms.RadioButton();
            this.rdbEnvEnhanced = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel77 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAutoAreaAdjustmentTip = new System.Windows.Forms.Label();
            this.lblAutoAreaAdjustment = new System.Windows.Forms.Label();
            this.tableLayoutPanel91 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbAutoAreaAdjustmentEnable = new System.Windows.Forms.RadioButton();
            this.rdbAutoAreaAdjustmentDisable = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel92 = new System.Windows.Forms.TableLayoutPanel();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.nudAdaptiveDetectionArea = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.nudAutoAdjustmentHeight = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tblPage2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbObjectSizeLarge = new System.Windows.Forms.RadioButton();
            this.rdbObjectSizeSmall = new System.Windows.Forms.RadioButton();
            this.rdbObjectSizeMiddle = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAdvancedSettings = new System.Windows.Forms.Label();
            this.pnlAdvancedSettings = new System.Windows.Forms.Panel();
            this.tableLayoutPanel88 = new System.Windows.Forms.TableLayoutPanel();
            this.nudH2DetectionTime = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.tableLayoutPanel87 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDetectionTimeTip = new System.Windows.Forms.Label();
            this.lblDetectionTime = new System.Windows.Forms.Label();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMinimumTargetSizeTip = new System.Windows.Forms.Label();
            this.lblMinimumTargetSize = new System.Windows.Forms.Label();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSensitivityTip = new System.Windows.Forms.Label();
            this.lblSensitivity = new System.Windows.Forms.Label();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDetectionMode = new System.Windows.Forms.Label();
            this.lblDetectionModeTip = new System.Windows.Forms.Label();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbIndoor = new System.Windows.Forms.RadioButton();
            this.rdbOutdoor = new System.Windows.Forms.RadioButton();
            this.rdbIndoorLoitering = new System.Windows.Forms.RadioButton();
            this.rdbOutdoorFence = new System.Windows.Forms.RadioButton();
            this.rdbOutdoorLoitering = new System.Windows.Forms.RadioButton();
            this.rdbOutdoorVehicle = new System.Windows.Forms.RadioButton();
            this.rdbIndoorCeiling = new System.Windows.Forms.RadioButton();
            this.rdbIndoorFence = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbSensL = new System.Windows.Forms.RadioButton();
            this.rdbSensH = new System.Windows.Forms.RadioButton();
            this.rdbSensM = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDetectionAreaTip = new System.Windows.Forms.Label();
            this.lblDetectionArea = new System.Windows.Forms.Label();
            this.tableLayoutPanel27 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbFunctionH1 = new System.Windows.Forms.RadioButton();
            this.rdbFunctionV = new System.Windows.Forms.RadioButton();
            this.rdbFunctionH2 = new System.Windows.Forms.RadioButton();
            this.rdbFunctionH3 = new System.Windows.Forms.RadioButton();
            this.rdbFunctionH4 = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel31 = new System.Windows.Forms.TableLayoutPanel();
            this.btnInitDetectionSettings1 = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPageArea = new System.Windows.Forms.TabPage();
            this.tblPage5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.chkExpansionMode = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.btnConfirm1 = new System.Windows.Forms.Button();
            this.btnResetDetectionArea = new System.Windows.Forms.Button();
            this.chkAreaUpdating = new System.Windows.Forms.CheckBox();
            this.btnClearDetectionArea = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.chkObjectsUpdating = new System.Windows.Forms.CheckBox();
            this.btnRollBackOneStep = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel69 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAreaDistanceHeightUnit = new System.Windows.Forms.Label();
            this.nudAreaDistanceHeight = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tableLayoutPanel71 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbDetectionAreaEraseLine = new System.Windows.Forms.RadioButton();
            this.rdbDetectionAreaEraseSqS = new System.Windows.Forms.RadioButton();
            this.rdbDetectionAreaEraseSqM = new System.Windows.Forms.RadioButton();
            this.rdbDetectionAreaEraseSqL = new System.Windows.Forms.RadioButton();
            this.rdbDetectionAreaWriteLine = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDetectionRangeTip = new System.Windows.Forms.Label();
            this.lblDetectionRange = new System.Windows.Forms.Label();
            this.tableLayoutPanel67 = new System.Windows.Forms.TableLayoutPanel();
            this.lblOffsetTip = new System.Windows.Forms.Label();
            this.lblOffset = new System.Windows.Forms.Label();
            this.tableLayoutPanel68 = new System.Windows.Forms.TableLayoutPanel();
            this.label34 = new System.Windows.Forms.Label();
            this.nudAreaDistanceWidth = new System.Windows.Forms.NumericUpDown();
            this.lblAreaDistanceWidthUnit = new System.Windows.Forms.Label();
            this.tableLayoutPanel70 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAreaOffsetUnit = new System.Windows.Forms.Label();
            this.nudAreaOffset = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDetectionAreaPattern = new System.Windows.Forms.Label();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbDetectionAreaPattern = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel32 = new System.Windows.Forms.TableLayoutPanel();
            this.label65 = new System.Windows.Forms.Label();
            this.btnInitDetectionAreaSetting = new System.Windows.Forms.Button();
            this.tabPageMasking = new System.Windows.Forms.TabPage();
            this.tblPage7 = new System.Windows.Forms.TableLayoutPanel();
            this.tblNumOfDetectionArea = new System.Windows.Forms.TableLayoutPanel();
            this.lblNumOfDetectionArea = new System.Windows.Forms.Label();
            this.tableLayoutPanel66 = new System.Windows.Forms.TableLayoutPanel();
            this.label32 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel51 = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.txtMask1Name = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAreaMaskingAllocatingTip1 = new System.Windows.Forms.Label();
            this.lblAreaMaskingAllocating = new System.Windows.Forms.Label();
            this.tableLayoutPanel50 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMask1Unable = new System.Windows.Forms.RadioButton();
            this.rdbMask1Enable = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel52 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMask1ModeAllocate = new System.Windows.Forms.RadioButton();
            this.rdbMask1ModeMask = new System.Windows.Forms.RadioButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tblMaskAllocate2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtMask2Name = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel53 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAreaMaskingAllocatingTip2 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tableLayoutPanel54 = new System.Windows.Forms.TableLayoutPanel();
            this.label26 = new System.Windows.Forms.Label();
            this.tableLayoutPanel55 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMask2Unable = new System.Windows.Forms.RadioButton();
            this.rdbMask2Enable = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel56 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMask2ModeAllocate = new System.Windows.Forms.RadioButton();
            this.rdbMask2ModeMask = new System.Windows.Forms.RadioButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tblMaskAllocate3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtMask3Name = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel57 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAreaMaskingAllocatingTip3 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tableLayoutPanel58 = new System.Windows.Forms.TableLayoutPanel();
            this.label28 = new System.Windows.Forms.Label();
            this.tableLayoutPanel59 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMask3Unable = new System.Windows.Forms.RadioButton();
            this.rdbMask3Enable = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel60 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMask3ModeAllocate = new System.Windows.Forms.RadioButton();
            this.rdbMask3ModeMask = new System.Windows.Forms.RadioButton();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.txtMask4Name = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel61 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAreaMaskingAllocatingTip4 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tableLayoutPanel62 = new System.Windows.Forms.TableLayoutPanel();
            this.label30 = new System.Windows.Forms.Label();
            this.tableLayoutPanel63 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMask4Unable = new System.Windows.Forms.RadioButton();
            this.rdbMask4Enable = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel64 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMask4ModeAllocate = new System.Windows.Forms.RadioButton();
            this.rdbMask4ModeMask = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
            this.rdb8Areas = new System.Windows.Forms.RadioButton();
            this.rdb4Areas = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlColor8 = new System.Windows.Forms.Panel();
            this.lblColor8 = new Alvaro.CustomControls.LabelEx();
            this.pnlColor7 = new System.Windows.Forms.Panel();
            this.lblColor7 = new Alvaro.CustomControls.LabelEx();
            this.pnlColor6 = new System.Windows.Forms.Panel();
            this.lblColor6 = new Alvaro.CustomControls.LabelEx();
            this.pnlColor4 = new System.Windows.Forms.Panel();
            this.lblColor4 = new Alvaro.CustomControls.LabelEx();
            this.pnlColor3 = new System.Windows.Forms.Panel();
            this.lblColor3 = new Alvaro.CustomControls.LabelEx();
            this.pnlColor2 = new System.Windows.Forms.Panel();
            this.lblColor2 = new Alvaro.CustomControls.LabelEx();
            this.pnlColor1 = new System.Windows.Forms.Panel();
            this.lblColor1 = new Alvaro.CustomControls.LabelEx();
            this.pnlColor5 = new System.Windows.Forms.Panel();
            this.lblColor5 = new Alvaro.CustomControls.LabelEx();
            this.chkShowScanArea = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel65 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMouseMode = new System.Windows.Forms.RadioButton();
            this.rdbSelectMode = new System.Windows.Forms.RadioButton();
            this.rdbDeleteMode = new System.Windows.Forms.RadioButton();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tblPage8 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPage8DetailExplain = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.trbZoom = new System.Windows.Forms.TrackBar();
            this.lblZoom = new System.Windows.Forms.Label();
            this.ctlRibbonMenu = new System.Windows.Forms.Ribbon();
            this.ribbonOperTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.btnDetectionSetting = new System.Windows.Forms.RibbonButton();
            this.lblOrder2 = new System.Windows.Forms.RibbonLabel();
            this.btnDetectionAreaSetting = new System.Windows.Forms.RibbonButton();
            this.lblOrder3 = new System.Windows.Forms.RibbonLabel();
            this.btnMaskingSetting = new System.Windows.Forms.RibbonButton();
            this.lblOrder4 = new System.Windows.Forms.RibbonLabel();
            this.btnExportSave = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel4 = new System.Windows.Forms.RibbonPanel();
            this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            this.btnZoomOut = new System.Windows.Forms.RibbonButton();
            this.btnZoomIn = new System.Windows.Forms.RibbonButton();
            this.btnHome = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.btnHelp = new System.Windows.Forms.RibbonButton();
            this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
            this.tipDetectionMode = new System.Windows.Forms.ToolTip(this.components);
            this.tipSensitivity = new System.Windows.Forms.ToolTip(this.components);
            this.tipMinimumTargetSizeWidth = new System.Windows.Forms.ToolTip(this.components);
            this.tipDetectionArea = new System.Windows.Forms.ToolTip(this.components);
            this.tipEnvRegist = new System.Windows.Forms.ToolTip(this.components);
            this.tipNonDetectionZone = new System.Windows.Forms.ToolTip(this.components);
            this.tipAutoAreaAdjustment = new System.Windows.Forms.ToolTip(this.components);
            this.tipAntiMasking = new System.Windows.Forms.ToolTip(this.components);
            this.tipAntiRotating = new System.Windows.Forms.ToolTip(this.components);
            this.tipSoilingofLaserWindow = new System.Windows.Forms.ToolTip(this.components);
            this.tipDQOutput = new System.Windows.Forms.ToolTip(this.components);
            this.tipCoverAllSensingArea = new System.Windows.Forms.ToolTip(this.components);
            this.tipReturntoSavedSetting = new System.Windows.Forms.ToolTip(this.components);
            this.tipDetectionRange = new System.Windows.Forms.ToolTip(this.components);
            this.tipOffset = new System.Windows.Forms.ToolTip(this.components);
            this.tipDetectionTime = new System.Windows.Forms.ToolTip(this.components);
            this.tipAlarmDuration = new System.Windows.Forms.ToolTip(this.components);
            this.tipDetectionWidthAdjustment = new System.Windows.Forms.ToolTip(this.components);
            this.tipAreaMaskingAllocating = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlSettingItems.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabPageDetection1.SuspendLayout();
            this.tblAdvanced.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            this.tableLayoutPanel81.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNonDetectionAreaAdjustment)).BeginInit();
            this.tableLayoutPanel48.SuspendLayout();
            this.tblDQOutput.SuspendLayout();
            this.tableLayoutPanel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarmDuration)).BeginInit();
            this.tableLayoutPanel47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateDirtRate)).BeginInit();
            this.tableLayoutPanel28.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel44.SuspendLayout();
            this.tableLayoutPanel38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateMaskRate)).BeginInit();
            this.tableLayoutPanel35.SuspendLayout();
            this.tableLayoutPanel36.SuspendLayout();
            this.tableLayoutPanel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateMaskTime)).BeginInit();
            this.tableLayoutPanel39.SuspendLayout();
            this.tableLayoutPanel40.SuspendLayout();
            this.tableLayoutPanel41.SuspendLayout();
            this.tableLayoutPanel42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateAreaChangeTime)).BeginInit();
            this.tableLayoutPanel43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateAreaChangeRate)).BeginInit();
            this.tableLayoutPanel45.SuspendLayout();
            this.tableLayoutPanel46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateDirtDetectTime)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateDQOffDelayTime)).BeginInit();
            this.tableLayoutPanel49.SuspendLayout();
            this.tableLayoutPanel80.SuspendLayout();
            this.tableLayoutPanel93.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectionWidthAdjustment)).BeginInit();
            this.tableLayoutPanel33.SuspendLayout();
            this.tableLayoutPanel82.SuspendLayout();
            this.tableLayoutPanel77.SuspendLayout();
            this.tableLayoutPanel91.SuspendLayout();
            this.tableLayoutPanel92.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdaptiveDetectionArea)).BeginInit();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoAdjustmentHeight)).BeginInit();
            this.tblPage2.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            this.tableLayoutPanel88.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudH2DetectionTime)).BeginInit();
            this.tableLayoutPanel87.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.tableLayoutPanel26.SuspendLayout();
            this.tableLayoutPanel27.SuspendLayout();
            this.tableLayoutPanel31.SuspendLayout();
            this.tabPageArea.SuspendLayout();
            this.tblPage5.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel69.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaDistanceHeight)).BeginInit();
            this.tableLayoutPanel71.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel67.SuspendLayout();
            this.tableLayoutPanel68.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaDistanceWidth)).BeginInit();
            this.tableLayoutPanel70.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaOffset)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel32.SuspendLayout();
            this.tabPageMasking.SuspendLayout();
            this.tblPage7.SuspendLayout();
            this.tblNumOfDetectionArea.SuspendLayout();
            this.tableLayoutPanel66.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel51.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel50.SuspendLayout();
            this.tableLayoutPanel52.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tblMaskAllocate2.SuspendLayout();
            this.tableLayoutPanel53.SuspendLayout();
            this.tableLayoutPanel54.SuspendLayout();
            this.tableLayoutPanel55.SuspendLayout();
            this.tableLayoutPanel56.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tblMaskAllocate3.SuspendLayout();
            this.tableLayoutPanel57.SuspendLayout();
            this.tableLayoutPanel58.SuspendLayout();
            this.tableLayoutPanel59.SuspendLayout();
            this.tableLayoutPanel60.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tableLayoutPanel61.SuspendLayout();
            this.tableLayoutPanel62.SuspendLayout();
            this.tableLayoutPanel63.SuspendLayout();
            this.tableLayoutPanel64.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.pnlColor8.SuspendLayout();
            this.pnlColor7.SuspendLayout();
            this.pnlColor6.SuspendLayout();
            this.pnlColor4.SuspendLayout();
            this.pnlColor3.SuspendLayout();
            this.pnlColor2.SuspendLayout();
            this.pnlColor1.SuspendLayout();
            this.pnlColor5.SuspendLayout();
            this.tableLayoutPanel65.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tblPage8.SuspendLayout();
            this.pnlPage8DetailExplain.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlUp.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.TabStop = false;
            this.splitContainer1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.splitContainer1_KeyDown);
            // 
            // lblView
            // 
            resources.ApplyResources(this.lblView, "lblView");
            this.lblView.Name = "lblView";
            this.lblView.SizeChanged += new System.EventHandler(this.lblView_SizeChanged);
            this.lblView.Click += new System.EventHandler(this.lblView_Click);
            this.lblView.Paint += new System.Windows.Forms.PaintEventHandler(this.label2_Paint);
            this.lblView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblView_MouseDown);
            this.lblView.MouseEnter += new System.EventHandler(this.lblView_MouseEnter);
            this.lblView.MouseLeave += new System.EventHandler(this.lblView_MouseLeave);
            this.lblView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblView_MouseMove);
            this.lblView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblView_MouseUp);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(214)))), ((int)(((byte)(231)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pnlSettingItems);
            this.panel2.Controls.Add(this.pnlButtons);
            this.panel2.Controls.Add(this.pnlUp);
            this.panel2.Name = "panel2";
            // 
            // pnlSettingItems
            // 
            resources.ApplyResources(this.pnlSettingItems, "pnlSettingItems");
            this.pnlSettingItems.BackColor = System.Drawing.Color.White;
            this.pnlSettingItems.Controls.Add(this.tabSettings);
            this.pnlSettingItems.Name = "pnlSettingItems";
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.tabPageDetection1);
            this.tabSettings.Controls.Add(this.tabPageArea);
            this.tabSettings.Controls.Add(this.tabPageMasking);
            this.tabSettings.Controls.Add(this.tabPage7);
            resources.ApplyResources(this.tabSettings, "tabSettings");
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.SelectedIndexChanged += new System.EventHandler(this.tabSettings_SelectedIndexChanged);
            // 
            // tabPageDetection1
            // 
            this.tabPageDetection1.Controls.Add(this.tblAdvanced);
            this.tabPageDetection1.Controls.Add(this.tblPage2);
            resources.ApplyResources(this.tabPageDetection1, "tabPageDetection1");
            this.tabPageDetection1.Name = "tabPageDetection1";
            this.tabPageDetection1.UseVisualStyleBackColor = true;
            // 
            // tblAdvanced
            // 
            resources.ApplyResources(this.tblAdvanced, "tblAdvanced");
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel23, 0, 12);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel81, 0, 14);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel48, 0, 13);
            this.tblAdvanced.Controls.Add(this.tblDQOutput, 0, 28);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel29, 0, 9);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel47, 0, 27);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel28, 0, 8);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel17, 0, 7);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel44, 0, 24);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel38, 0, 18);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel35, 0, 15);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel36, 0, 16);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel37, 0, 17);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel39, 0, 20);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel40, 0, 21);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel41, 0, 19);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel42, 0, 22);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel43, 0, 23);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel45, 0, 25);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel46, 0, 26);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel5, 0, 29);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel6, 0, 30);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel49, 0, 6);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel80, 0, 10);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel93, 0, 11);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel33, 0, 0);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel82, 0, 1);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel77, 0, 2);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel91, 0, 3);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel92, 0, 4);
            this.tblAdvanced.Controls.Add(this.tableLayoutPanel11, 0, 5);
            this.tblAdvanced.Name = "tblAdvanced";
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel23, "tableLayoutPanel23");
            this.tableLayoutPanel23.Controls.Add(this.label10, 1, 0);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // tableLayoutPanel81
            // 
            resources.ApplyResources(this.tableLayoutPanel81, "tableLayoutPanel81");
            this.tableLayoutPanel81.Controls.Add(this.nudNonDetectionAreaAdjustment, 1, 0);
            this.tableLayoutPanel81.Controls.Add(this.label41, 2, 0);
            this.tableLayoutPanel81.Name = "tableLayoutPanel81";
            // 
            // nudNonDetectionAreaAdjustment
            // 
            resources.ApplyResources(this.nudNonDetectionAreaAdjustment, "nudNonDetectionAreaAdjustment");
            this.nudNonDetectionAreaAdjustment.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudNonDetectionAreaAdjustment.Name = "nudNonDetectionAreaAdjustment";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // tableLayoutPanel48
            // 
            this.tableLayoutPanel48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel48, "tableLayoutPanel48");
            this.tableLayoutPanel48.Controls.Add(this.lblNonDetectionZoneTip, 1, 0);
            this.tableLayoutPanel48.Controls.Add(this.lblNonDetectionZone, 2, 0);
            this.tableLayoutPanel48.Name = "tableLayoutPanel48";
            // 
            // lblNonDetectionZoneTip
            // 
            resources.ApplyResources(this.lblNonDetectionZoneTip, "lblNonDetectionZoneTip");
            this.lblNonDetectionZoneTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblNonDetectionZoneTip.Name = "lblNonDetectionZoneTip";
            this.lblNonDetectionZoneTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblNonDetectionZone
            // 
            resources.ApplyResources(this.lblNonDetectionZone, "lblNonDetectionZone");
            this.lblNonDetectionZone.Name = "lblNonDetectionZone";
            // 
            // tblDQOutput
            // 
            this.tblDQOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tblDQOutput, "tblDQOutput");
            this.tblDQOutput.Controls.Add(this.lblDQOutputTip, 0, 0);
            this.tblDQOutput.Controls.Add(this.lblDQOutput, 1, 0);
            this.tblDQOutput.Name = "tblDQOutput";
            // 
            // lblDQOutputTip
            // 
            resources.ApplyResources(this.lblDQOutputTip, "lblDQOutputTip");
            this.lblDQOutputTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblDQOutputTip.Name = "lblDQOutputTip";
            this.lblDQOutputTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblDQOutput
            // 
            resources.ApplyResources(this.lblDQOutput, "lblDQOutput");
            this.lblDQOutput.Name = "lblDQOutput";
            // 
            // tableLayoutPanel29
            // 
            resources.ApplyResources(this.tableLayoutPanel29, "tableLayoutPanel29");
            this.tableLayoutPanel29.Controls.Add(this.nudAlarmDuration, 1, 0);
            this.tableLayoutPanel29.Controls.Add(this.label63, 2, 0);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            // 
            // nudAlarmDuration
            // 
            resources.ApplyResources(this.nudAlarmDuration, "nudAlarmDuration");
            this.nudAlarmDuration.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudAlarmDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlarmDuration.Name = "nudAlarmDuration";
            this.nudAlarmDuration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // tableLayoutPanel47
            // 
            resources.ApplyResources(this.tableLayoutPanel47, "tableLayoutPanel47");
            this.tableLayoutPanel47.Controls.Add(this.lblStateDirtRateRange, 3, 0);
            this.tableLayoutPanel47.Controls.Add(this.lblStateDirtRate, 1, 0);
            this.tableLayoutPanel47.Controls.Add(this.nudStateDirtRate, 2, 0);
            this.tableLayoutPanel47.Name = "tableLayoutPanel47";
            // 
            // lblStateDirtRateRange
            // 
            resources.ApplyResources(this.lblStateDirtRateRange, "lblStateDirtRateRange");
            this.lblStateDirtRateRange.Name = "lblStateDirtRateRange";
            // 
            // lblStateDirtRate
            // 
            resources.ApplyResources(this.lblStateDirtRate, "lblStateDirtRate");
            this.lblStateDirtRate.Name = "lblStateDirtRate";
            // 
            // nudStateDirtRate
            // 
            this.nudStateDirtRate.DecimalPlaces = 1;
            resources.ApplyResources(this.nudStateDirtRate, "nudStateDirtRate");
            this.nudStateDirtRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStateDirtRate.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStateDirtRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStateDirtRate.Name = "nudStateDirtRate";
            this.nudStateDirtRate.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudStateDirtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // tableLayoutPanel28
            // 
            resources.ApplyResources(this.tableLayoutPanel28, "tableLayoutPanel28");
            this.tableLayoutPanel28.Controls.Add(this.rdbAlarmDurationContinue, 1, 0);
            this.tableLayoutPanel28.Controls.Add(this.rdbAlarmDurationPreset, 2, 0);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            // 
            // rdbAlarmDurationContinue
            // 
            resources.ApplyResources(this.rdbAlarmDurationContinue, "rdbAlarmDurationContinue");
            this.rdbAlarmDurationContinue.Name = "rdbAlarmDurationContinue";
            this.rdbAlarmDurationContinue.TabStop = true;
            this.rdbAlarmDurationContinue.UseVisualStyleBackColor = true;
            this.rdbAlarmDurationContinue.Click += new System.EventHandler(this.rdbH1AlarmDurationContinue_Click);
            // 
            // rdbAlarmDurationPreset
            // 
            resources.ApplyResources(this.rdbAlarmDurationPreset, "rdbAlarmDurationPreset");
            this.rdbAlarmDurationPreset.Name = "rdbAlarmDurationPreset";
            this.rdbAlarmDurationPreset.TabStop = true;
            this.rdbAlarmDurationPreset.UseVisualStyleBackColor = true;
            this.rdbAlarmDurationPreset.Click += new System.EventHandler(this.rdbH1AlarmDurationPreset_Click);
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel17, "tableLayoutPanel17");
            this.tableLayoutPanel17.Controls.Add(this.lblAlarmDuration, 2, 0);
            this.tableLayoutPanel17.Controls.Add(this.lblAlarmDurationTip, 1, 0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            // 
            // lblAlarmDuration
            // 
            resources.ApplyResources(this.lblAlarmDuration, "lblAlarmDuration");
            this.lblAlarmDuration.Name = "lblAlarmDuration";
            // 
            // lblAlarmDurationTip
            // 
            resources.ApplyResources(this.lblAlarmDurationTip, "lblAlarmDurationTip");
            this.lblAlarmDurationTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblAlarmDurationTip.Name = "lblAlarmDurationTip";
            this.lblAlarmDurationTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // tableLayoutPanel44
            // 
            this.tableLayoutPanel44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel44, "tableLayoutPanel44");
            this.tableLayoutPanel44.Controls.Add(this.lblSoilingOfLaserWindowTip, 0, 0);
            this.tableLayoutPanel44.Controls.Add(this.lblSoilingOfLaserWindow, 1, 0);
            this.tableLayoutPanel44.Name = "tableLayoutPanel44";
            // 
            // lblSoilingOfLaserWindowTip
            // 
            resources.ApplyResources(this.lblSoilingOfLaserWindowTip, "lblSoilingOfLaserWindowTip");
            this.lblSoilingOfLaserWindowTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblSoilingOfLaserWindowTip.Name = "lblSoilingOfLaserWindowTip";
            this.lblSoilingOfLaserWindowTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblSoilingOfLaserWindow
            // 
            resources.ApplyResources(this.lblSoilingOfLaserWindow, "lblSoilingOfLaserWindow");
            this.lblSoilingOfLaserWindow.Name = "lblSoilingOfLaserWindow";
            // 
            // tableLayoutPanel38
            // 
            resources.ApplyResources(this.tableLayoutPanel38, "tableLayoutPanel38");
            this.tableLayoutPanel38.Controls.Add(this.lblStateMaskRate, 1, 0);
            this.tableLayoutPanel38.Controls.Add(this.lblStateMaskRateRange, 3, 0);
            this.tableLayoutPanel38.Controls.Add(this.nudStateMaskRate, 2, 0);
            this.tableLayoutPanel38.Name = "tableLayoutPanel38";
            // 
            // lblStateMaskRate
            // 
            resources.ApplyResources(this.lblStateMaskRate, "lblStateMaskRate");
            this.lblStateMaskRate.Name = "lblStateMaskRate";
            // 
            // lblStateMaskRateRange
            // 
            resources.ApplyResources(this.lblStateMaskRateRange, "lblStateMaskRateRange");
            this.lblStateMaskRateRange.Name = "lblStateMaskRateRange";
            // 
            // nudStateMaskRate
            // 
            this.nudStateMaskRate.DecimalPlaces = 1;
            resources.ApplyResources(this.nudStateMaskRate, "nudStateMaskRate");
            this.nudStateMaskRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStateMaskRate.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStateMaskRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStateMaskRate.Name = "nudStateMaskRate";
            this.nudStateMaskRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStateMaskRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // tableLayoutPanel35
            // 
            this.tableLayoutPanel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel35, "tableLayoutPanel35");
            this.tableLayoutPanel35.Controls.Add(this.lblAntiMaskingTip, 0, 0);
            this.tableLayoutPanel35.Controls.Add(this.lblAntiMasking, 1, 0);
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            // 
            // lblAntiMaskingTip
            // 
            resources.ApplyResources(this.lblAntiMaskingTip, "lblAntiMaskingTip");
            this.lblAntiMaskingTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblAntiMaskingTip.Name = "lblAntiMaskingTip";
            this.lblAntiMaskingTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblAntiMasking
            // 
            resources.ApplyResources(this.lblAntiMasking, "lblAntiMasking");
            this.lblAntiMasking.Name = "lblAntiMasking";
            // 
            // tableLayoutPanel36
            // 
            resources.ApplyResources(this.tableLayoutPanel36, "tableLayoutPanel36");
            this.tableLayoutPanel36.Controls.Add(this.rdbStateMaskEnable, 1, 0);
            this.tableLayoutPanel36.Controls.Add(this.rdbStateMaskDisable, 2, 0);
            this.tableLayoutPanel36.Name = "tableLayoutPanel36";
            // 
            // rdbStateMaskEnable
            // 
            resources.ApplyResources(this.rdbStateMaskEnable, "rdbStateMaskEnable");
            this.rdbStateMaskEnable.Name = "rdbStateMaskEnable";
            this.rdbStateMaskEnable.TabStop = true;
            this.rdbStateMaskEnable.UseVisualStyleBackColor = true;
            this.rdbStateMaskEnable.Click += new System.EventHandler(this.rdbStateMaskEnable_Click);
            // 
            // rdbStateMaskDisable
            // 
            resources.ApplyResources(this.rdbStateMaskDisable, "rdbStateMaskDisable");
            this.rdbStateMaskDisable.Name = "rdbStateMaskDisable";
            this.rdbStateMaskDisable.TabStop = true;
            this.rdbStateMaskDisable.UseVisualStyleBackColor = true;
            this.rdbStateMaskDisable.Click += new System.EventHandler(this.rdbStateMaskDisable_Click);
            // 
            // tableLayoutPanel37
            // 
            resources.ApplyResources(this.tableLayoutPanel37, "tableLayoutPanel37");
            this.tableLayoutPanel37.Controls.Add(this.lblStateMaskTime, 1, 0);
            this.tableLayoutPanel37.Controls.Add(this.nudStateMaskTime, 2, 0);
            this.tableLayoutPanel37.Controls.Add(this.lblStateMaskTimeRange, 3, 0);
            this.tableLayoutPanel37.Name = "tableLayoutPanel37";
            // 
            // lblStateMaskTime
            // 
            resources.ApplyResources(this.lblStateMaskTime, "lblStateMaskTime");
            this.lblStateMaskTime.Name = "lblStateMaskTime";
            // 
            // nudStateMaskTime
            // 
            resources.ApplyResources(this.nudStateMaskTime, "nudStateMaskTime");
            this.nudStateMaskTime.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudStateMaskTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStateMaskTime.Name = "nudStateMaskTime";
            this.nudStateMaskTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudStateMaskTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblStateMaskTimeRange
            // 
            resources.ApplyResources(this.lblStateMaskTimeRange, "lblStateMaskTimeRange");
            this.lblStateMaskTimeRange.Name = "lblStateMaskTimeRange";
            // 
            // tableLayoutPanel39
            // 
            this.tableLayoutPanel39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel39, "tableLayoutPanel39");
            this.tableLayoutPanel39.Controls.Add(this.lblAntiRotatingTip, 0, 0);
            this.tableLayoutPanel39.Controls.Add(this.lblAntiRotating, 1, 0);
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            // 
            // lblAntiRotatingTip
            // 
            resources.ApplyResources(this.lblAntiRotatingTip, "lblAntiRotatingTip");
            this.lblAntiRotatingTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblAntiRotatingTip.Name = "lblAntiRotatingTip";
            this.lblAntiRotatingTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblAntiRotating
            // 
            resources.ApplyResources(this.lblAntiRotating, "lblAntiRotating");
            this.lblAntiRotating.Name = "lblAntiRotating";
            // 
            // tableLayoutPanel40
            // 
            resources.ApplyResources(this.tableLayoutPanel40, "tableLayoutPanel40");
            this.tableLayoutPanel40.Controls.Add(this.rdbStateAreaChangeEnable, 1, 0);
            this.tableLayoutPanel40.Controls.Add(this.rdbStateAreaChangeDisable, 2, 0);
            this.tableLayoutPanel40.Name = "tableLayoutPanel40";
            // 
            // rdbStateAreaChangeEnable
            // 
            resources.ApplyResources(this.rdbStateAreaChangeEnable, "rdbStateAreaChangeEnable");
            this.rdbStateAreaChangeEnable.Name = "rdbStateAreaChangeEnable";
            this.rdbStateAreaChangeEnable.TabStop = true;
            this.rdbStateAreaChangeEnable.UseVisualStyleBackColor = true;
            this.rdbStateAreaChangeEnable.Click += new System.EventHandler(this.rdbStateAreaChangeEnable_Click);
            // 
            // rdbStateAreaChangeDisable
            // 
            resources.ApplyResources(this.rdbStateAreaChangeDisable, "rdbStateAreaChangeDisable");
            this.rdbStateAreaChangeDisable.Name = "rdbStateAreaChangeDisable";
            this.rdbStateAreaChangeDisable.TabStop = true;
            this.rdbStateAreaChangeDisable.UseVisualStyleBackColor = true;
            this.rdbStateAreaChangeDisable.Click += new System.EventHandler(this.rdbStateAreaChangeDisable_Click);
            // 
            // tableLayoutPanel41
            // 
            resources.ApplyResources(this.tableLayoutPanel41, "tableLayoutPanel41");
            this.tableLayoutPanel41.Controls.Add(this.rdbStateMaskSensM, 3, 0);
            this.tableLayoutPanel41.Controls.Add(this.rdbStateMaskSensH, 4, 0);
            this.tableLayoutPanel41.Controls.Add(this.rdbStateMaskSensL, 2, 0);
            this.tableLayoutPanel41.Controls.Add(this.label20, 1, 0);
            this.tableLayoutPanel41.Name = "tableLayoutPanel41";
            // 
            // rdbStateMaskSensM
            // 
            resources.ApplyResources(this.rdbStateMaskSensM, "rdbStateMaskSensM");
            this.rdbStateMaskSensM.Cursor = System.Windows.Forms.Cursors.Default;
            this.rdbStateMaskSensM.Name = "rdbStateMaskSensM";
            this.rdbStateMaskSensM.TabStop = true;
            this.rdbStateMaskSensM.UseVisualStyleBackColor = true;
            // 
            // rdbStateMaskSensH
            // 
            resources.ApplyResources(this.rdbStateMaskSensH, "rdbStateMaskSensH");
            this.rdbStateMaskSensH.Name = "rdbStateMaskSensH";
            this.rdbStateMaskSensH.TabStop = true;
            this.rdbStateMaskSensH.UseVisualStyleBackColor = true;
            // 
            // rdbStateMaskSensL
            // 
            resources.ApplyResources(this.rdbStateMaskSensL, "rdbStateMaskSensL");
            this.rdbStateMaskSensL.Name = "rdbStateMaskSensL";
            this.rdbStateMaskSensL.TabStop = true;
            this.rdbStateMaskSensL.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // tableLayoutPanel42
            // 
            resources.ApplyResources(this.tableLayoutPanel42, "tableLayoutPanel42");
            this.tableLayoutPanel42.Controls.Add(this.lblStateAreaChangeTime, 1, 0);
            this.tableLayoutPanel42.Controls.Add(this.lblStateAreaChangeTimeRange, 3, 0);
            this.tableLayoutPanel42.Controls.Add(this.nudStateAreaChangeTime, 2, 0);
            this.tableLayoutPanel42.Name = "tableLayoutPanel42";
            // 
            // lblStateAreaChangeTime
            // 
            resources.ApplyResources(this.lblStateAreaChangeTime, "lblStateAreaChangeTime");
            this.lblStateAreaChangeTime.Name = "lblStateAreaChangeTime";
            // 
            // lblStateAreaChangeTimeRange
            // 
            resources.ApplyResources(this.lblStateAreaChangeTimeRange, "lblStateAreaChangeTimeRange");
            this.lblStateAreaChangeTimeRange.Name = "lblStateAreaChangeTimeRange";
            // 
            // nudStateAreaChangeTime
            // 
            resources.ApplyResources(this.nudStateAreaChangeTime, "nudStateAreaChangeTime");
            this.nudStateAreaChangeTime.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudStateAreaChangeTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStateAreaChangeTime.Name = "nudStateAreaChangeTime";
            this.nudStateAreaChangeTime.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudStateAreaChangeTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // tableLayoutPanel43
            // 
            resources.ApplyResources(this.tableLayoutPanel43, "tableLayoutPanel43");
            this.tableLayoutPanel43.Controls.Add(this.label21, 1, 0);
            this.tableLayoutPanel43.Controls.Add(this.nudStateAreaChangeRate, 2, 0);
            this.tableLayoutPanel43.Controls.Add(this.label40, 3, 0);
            this.tableLayoutPanel43.Name = "tableLayoutPanel43";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // nudStateAreaChangeRate
            // 
            this.nudStateAreaChangeRate.DecimalPlaces = 1;
            this.nudStateAreaChangeRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudStateAreaChangeRate, "nudStateAreaChangeRate");
            this.nudStateAreaChangeRate.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStateAreaChangeRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStateAreaChangeRate.Name = "nudStateAreaChangeRate";
            this.nudStateAreaChangeRate.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // tableLayoutPanel45
            // 
            resources.ApplyResources(this.tableLayoutPanel45, "tableLayoutPanel45");
            this.tableLayoutPanel45.Controls.Add(this.rdbStateDirtEnable, 1, 0);
            this.tableLayoutPanel45.Controls.Add(this.rdbStateDirtDisable, 2, 0);
            this.tableLayoutPanel45.Name = "tableLayoutPanel45";
            // 
            // rdbStateDirtEnable
            // 
            resources.ApplyResources(this.rdbStateDirtEnable, "rdbStateDirtEnable");
            this.rdbStateDirtEnable.Name = "rdbStateDirtEnable";
            this.rdbStateDirtEnable.TabStop = true;
            this.rdbStateDirtEnable.UseVisualStyleBackColor = true;
            this.rdbStateDirtEnable.Click += new System.EventHandler(this.rdbStateDirtEnable_Click);
            // 
            // rdbStateDirtDisable
            // 
            resources.ApplyResources(this.rdbStateDirtDisable, "rdbStateDirtDisable");
            this.rdbStateDirtDisable.Name = "rdbStateDirtDisable";
            this.rdbStateDirtDisable.TabStop = true;
            this.rdbStateDirtDisable.UseVisualStyleBackColor = true;
            this.rdbStateDirtDisable.Click += new System.EventHandler(this.rdbStateDirtDisable_Click);
            // 
            // tableLayoutPanel46
            // 
            resources.ApplyResources(this.tableLayoutPanel46, "tableLayoutPanel46");
            this.tableLayoutPanel46.Controls.Add(this.lblStateDirtDetectTime, 1, 0);
            this.tableLayoutPanel46.Controls.Add(this.nudStateDirtDetectTime, 2, 0);
            this.tableLayoutPanel46.Controls.Add(this.lblStateDirtDetectTimeRange, 3, 0);
            this.tableLayoutPanel46.Name = "tableLayoutPanel46";
            // 
            // lblStateDirtDetectTime
            // 
            resources.ApplyResources(this.lblStateDirtDetectTime, "lblStateDirtDetectTime");
            this.lblStateDirtDetectTime.Name = "lblStateDirtDetectTime";
            // 
            // nudStateDirtDetectTime
            // 
            resources.ApplyResources(this.nudStateDirtDetectTime, "nudStateDirtDetectTime");
            this.nudStateDirtDetectTime.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudStateDirtDetectTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStateDirtDetectTime.Name = "nudStateDirtDetectTime";
            this.nudStateDirtDetectTime.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudStateDirtDetectTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // lblStateDirtDetectTimeRange
            // 
            resources.ApplyResources(this.lblStateDirtDetectTimeRange, "lblStateDirtDetectTimeRange");
            this.lblStateDirtDetectTimeRange.Name = "lblStateDirtDetectTimeRange";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.rdbStateDQEnable, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.rdbStateDQDisable, 2, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // rdbStateDQEnable
            // 
            resources.ApplyResources(this.rdbStateDQEnable, "rdbStateDQEnable");
            this.rdbStateDQEnable.Name = "rdbStateDQEnable";
            this.rdbStateDQEnable.TabStop = true;
            this.rdbStateDQEnable.UseVisualStyleBackColor = true;
            this.rdbStateDQEnable.Click += new System.EventHandler(this.rdbStateDQEnable_Click);
            // 
            // rdbStateDQDisable
            // 
            resources.ApplyResources(this.rdbStateDQDisable, "rdbStateDQDisable");
            this.rdbStateDQDisable.Name = "rdbStateDQDisable";
            this.rdbStateDQDisable.TabStop = true;
            this.rdbStateDQDisable.UseVisualStyleBackColor = true;
            this.rdbStateDQDisable.Click += new System.EventHandler(this.rdbStateDQDisable_Click);
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.lblStateDQOffDelayTimeRange, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblStateDQOffDelayTime, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.nudStateDQOffDelayTime, 2, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // lblStateDQOffDelayTimeRange
            // 
            resources.ApplyResources(this.lblStateDQOffDelayTimeRange, "lblStateDQOffDelayTimeRange");
            this.lblStateDQOffDelayTimeRange.Name = "lblStateDQOffDelayTimeRange";
            // 
            // lblStateDQOffDelayTime
            // 
            resources.ApplyResources(this.lblStateDQOffDelayTime, "lblStateDQOffDelayTime");
            this.lblStateDQOffDelayTime.Name = "lblStateDQOffDelayTime";
            // 
            // nudStateDQOffDelayTime
            // 
            resources.ApplyResources(this.nudStateDQOffDelayTime, "nudStateDQOffDelayTime");
            this.nudStateDQOffDelayTime.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudStateDQOffDelayTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStateDQOffDelayTime.Name = "nudStateDQOffDelayTime";
            this.nudStateDQOffDelayTime.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // tableLayoutPanel49
            // 
            this.tableLayoutPanel49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel49, "tableLayoutPanel49");
            this.tableLayoutPanel49.Controls.Add(this.label69, 1, 0);
            this.tableLayoutPanel49.Name = "tableLayoutPanel49";
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // tableLayoutPanel80
            // 
            this.tableLayoutPanel80.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel80, "tableLayoutPanel80");
            this.tableLayoutPanel80.Controls.Add(this.lblDetectionWithAdjustment, 2, 0);
            this.tableLayoutPanel80.Controls.Add(this.lblDetectionWithAdjustmentTip, 1, 0);
            this.tableLayoutPanel80.Name = "tableLayoutPanel80";
            // 
            // lblDetectionWithAdjustment
            // 
            resources.ApplyResources(this.lblDetectionWithAdjustment, "lblDetectionWithAdjustment");
            this.lblDetectionWithAdjustment.Name = "lblDetectionWithAdjustment";
            // 
            // lblDetectionWithAdjustmentTip
            // 
            resources.ApplyResources(this.lblDetectionWithAdjustmentTip, "lblDetectionWithAdjustmentTip");
            this.lblDetectionWithAdjustmentTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblDetectionWithAdjustmentTip.Name = "lblDetectionWithAdjustmentTip";
            this.lblDetectionWithAdjustmentTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // tableLayoutPanel93
            // 
            resources.ApplyResources(this.tableLayoutPanel93, "tableLayoutPanel93");
            this.tableLayoutPanel93.Controls.Add(this.label60, 2, 0);
            this.tableLayoutPanel93.Controls.Add(this.nudDetectionWidthAdjustment, 1, 0);
            this.tableLayoutPanel93.Name = "tableLayoutPanel93";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // nudDetectionWidthAdjustment
            // 
            resources.ApplyResources(this.nudDetectionWidthAdjustment, "nudDetectionWidthAdjustment");
            this.nudDetectionWidthAdjustment.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudDetectionWidthAdjustment.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudDetectionWidthAdjustment.Name = "nudDetectionWidthAdjustment";
            this.nudDetectionWidthAdjustment.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // tableLayoutPanel33
            // 
            this.tableLayoutPanel33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel33, "tableLayoutPanel33");
            this.tableLayoutPanel33.Controls.Add(this.lblEnvironmentalResistanceTip, 0, 0);
            this.tableLayoutPanel33.Controls.Add(this.lblEnvironmentalResistance, 1, 0);
            this.tableLayoutPanel33.Name = "tableLayoutPanel33";
            // 
            // lblEnvironmentalResistanceTip
            // 
            resources.ApplyResources(this.lblEnvironmentalResistanceTip, "lblEnvironmentalResistanceTip");
            this.lblEnvironmentalResistanceTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblEnvironmentalResistanceTip.Name = "lblEnvironmentalResistanceTip";
            this.lblEnvironmentalResistanceTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblEnvironmentalResistance
            // 
            resources.ApplyResources(this.lblEnvironmentalResistance, "lblEnvironmentalResistance");
            this.lblEnvironmentalResistance.Name = "lblEnvironmentalResistance";
            // 
            // tableLayoutPanel82
            // 
            resources.ApplyResources(this.tableLayoutPanel82, "tableLayoutPanel82");
            this.tableLayoutPanel82.Controls.Add(this.rdbEnvDisable, 1, 0);
            this.tableLayoutPanel82.Controls.Add(this.rdbEnvEnable, 2, 0);
            this.tableLayoutPanel82.Controls.Add(this.rdbEnvEnhanced, 3, 0);
            this.tableLayoutPanel82.Name = "tableLayoutPanel82";
            // 
            // rdbEnvDisable
            // 
            resources.ApplyResources(this.rdbEnvDisable, "rdbEnvDisable");
            this.rdbEnvDisable.Name = "rdbEnvDisable";
            this.rdbEnvDisable.TabStop = true;
            this.rdbEnvDisable.UseVisualStyleBackColor = true;
            // 
            // rdbEnvEnable
            // 
            resources.ApplyResources(this.rdbEnvEnable, "rdbEnvEnable");
            this.rdbEnvEnable.Name = "rdbEnvEnable";
            this.rdbEnvEnable.TabStop = true;
            this.rdbEnvEnable.UseVisualStyleBackColor = true;
            // 
            // rdbEnvEnhanced
            // 
            resources.ApplyResources(this.rdbEnvEnhanced, "rdbEnvEnhanced");
            this.rdbEnvEnhanced.Name = "rdbEnvEnhanced";
            this.rdbEnvEnhanced.TabStop = true;
            this.rdbEnvEnhanced.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel77
            // 
            this.tableLayoutPanel77.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel77, "tableLayoutPanel77");
            this.tableLayoutPanel77.Controls.Add(this.lblAutoAreaAdjustmentTip, 0, 0);
            this.tableLayoutPanel77.Controls.Add(this.lblAutoAreaAdjustment, 1, 0);
            this.tableLayoutPanel77.Name = "tableLayoutPanel77";
            // 
            // lblAutoAreaAdjustmentTip
            // 
            resources.ApplyResources(this.lblAutoAreaAdjustmentTip, "lblAutoAreaAdjustmentTip");
            this.lblAutoAreaAdjustmentTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblAutoAreaAdjustmentTip.Name = "lblAutoAreaAdjustmentTip";
            this.lblAutoAreaAdjustmentTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblAutoAreaAdjustment
            // 
            resources.ApplyResources(this.lblAutoAreaAdjustment, "lblAutoAreaAdjustment");
            this.lblAutoAreaAdjustment.Name = "lblAutoAreaAdjustment";
            // 
            // tableLayoutPanel91
            // 
            resources.ApplyResources(this.tableLayoutPanel91, "tableLayoutPanel91");
            this.tableLayoutPanel91.Controls.Add(this.rdbAutoAreaAdjustmentEnable, 1, 0);
            this.tableLayoutPanel91.Controls.Add(this.rdbAutoAreaAdjustmentDisable, 2, 0);
            this.tableLayoutPanel91.Name = "tableLayoutPanel91";
            // 
            // rdbAutoAreaAdjustmentEnable
            // 
            resources.ApplyResources(this.rdbAutoAreaAdjustmentEnable, "rdbAutoAreaAdjustmentEnable");
            this.rdbAutoAreaAdjustmentEnable.Name = "rdbAutoAreaAdjustmentEnable";
            this.rdbAutoAreaAdjustmentEnable.TabStop = true;
            this.rdbAutoAreaAdjustmentEnable.UseVisualStyleBackColor = true;
            this.rdbAutoAreaAdjustmentEnable.Click += new System.EventHandler(this.rdbH1AdaptiveDetectionAreaEnable_Click);
            // 
            // rdbAutoAreaAdjustmentDisable
            // 
            resources.ApplyResources(this.rdbAutoAreaAdjustmentDisable, "rdbAutoAreaAdjustmentDisable");
            this.rdbAutoAreaAdjustmentDisable.Name = "rdbAutoAreaAdjustmentDisable";
            this.rdbAutoAreaAdjustmentDisable.TabStop = true;
            this.rdbAutoAreaAdjustmentDisable.UseVisualStyleBackColor = true;
            this.rdbAutoAreaAdjustmentDisable.Click += new System.EventHandler(this.rdbH1AdaptiveDetectionAreaDisable_Click);
            // 
            // tableLayoutPanel92
            // 
            resources.ApplyResources(this.tableLayoutPanel92, "tableLayoutPanel92");
            this.tableLayoutPanel92.Controls.Add(this.label58, 3, 0);
            this.tableLayoutPanel92.Controls.Add(this.label59, 1, 0);
            this.tableLayoutPanel92.Controls.Add(this.nudAdaptiveDetectionArea, 2, 0);
            this.tableLayoutPanel92.Name = "tableLayoutPanel92";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // nudAdaptiveDetectionArea
            // 
            resources.ApplyResources(this.nudAdaptiveDetectionArea, "nudAdaptiveDetectionArea");
            this.nudAdaptiveDetectionArea.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudAdaptiveDetectionArea.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudAdaptiveDetectionArea.Name = "nudAdaptiveDetectionArea";
            this.nudAdaptiveDetectionArea.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.Controls.Add(this.nudAutoAdjustmentHeight, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.label38, 3, 0);
            this.tableLayoutPanel11.Controls.Add(this.label13, 1, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // nudAutoAdjustmentHeight
            // 
            resources.ApplyResources(this.nudAutoAdjustmentHeight, "nudAutoAdjustmentHeight");
            this.nudAutoAdjustmentHeight.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAutoAdjustmentHeight.Name = "nudAutoAdjustmentHeight";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // tblPage2
            // 
            resources.ApplyResources(this.tblPage2, "tblPage2");
            this.tblPage2.Controls.Add(this.tableLayoutPanel8, 0, 1);
            this.tblPage2.Controls.Add(this.label2, 0, 0);
            this.tblPage2.Name = "tblPage2";
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel4, 0, 8);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel25, 0, 11);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel88, 0, 10);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel87, 0, 9);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel21, 0, 7);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel15, 0, 5);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel9, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel19, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel20, 0, 6);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel26, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel27, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel31, 0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.rdbObjectSizeLarge, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.rdbObjectSizeSmall, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.rdbObjectSizeMiddle, 2, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // rdbObjectSizeLarge
            // 
            resources.ApplyResources(this.rdbObjectSizeLarge, "rdbObjectSizeLarge");
            this.rdbObjectSizeLarge.Name = "rdbObjectSizeLarge";
            this.rdbObjectSizeLarge.TabStop = true;
            this.rdbObjectSizeLarge.UseVisualStyleBackColor = true;
            // 
            // rdbObjectSizeSmall
            // 
            resources.ApplyResources(this.rdbObjectSizeSmall, "rdbObjectSizeSmall");
            this.rdbObjectSizeSmall.Name = "rdbObjectSizeSmall";
            this.rdbObjectSizeSmall.TabStop = true;
            this.rdbObjectSizeSmall.UseVisualStyleBackColor = true;
            // 
            // rdbObjectSizeMiddle
            // 
            resources.ApplyResources(this.rdbObjectSizeMiddle, "rdbObjectSizeMiddle");
            this.rdbObjectSizeMiddle.Name = "rdbObjectSizeMiddle";
            this.rdbObjectSizeMiddle.TabStop = true;
            this.rdbObjectSizeMiddle.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            resources.ApplyResources(this.tableLayoutPanel25, "tableLayoutPanel25");
            this.tableLayoutPanel25.Controls.Add(this.lblAdvancedSettings, 2, 0);
            this.tableLayoutPanel25.Controls.Add(this.pnlAdvancedSettings, 1, 0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            // 
            // lblAdvancedSettings
            // 
            resources.ApplyResources(this.lblAdvancedSettings, "lblAdvancedSettings");
            this.lblAdvancedSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdvancedSettings.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblAdvancedSettings.Name = "lblAdvancedSettings";
            this.lblAdvancedSettings.Click += new System.EventHandler(this.label11_Click);
            // 
            // pnlAdvancedSettings
            // 
            this.pnlAdvancedSettings.BackgroundImage = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_hide_advanced_settings;
            resources.ApplyResources(this.pnlAdvancedSettings, "pnlAdvancedSettings");
            this.pnlAdvancedSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAdvancedSettings.Name = "pnlAdvancedSettings";
            this.pnlAdvancedSettings.Click += new System.EventHandler(this.label11_Click);
            // 
            // tableLayoutPanel88
            // 
            resources.ApplyResources(this.tableLayoutPanel88, "tableLayoutPanel88");
            this.tableLayoutPanel88.Controls.Add(this.nudH2DetectionTime, 1, 0);
            this.tableLayoutPanel88.Controls.Add(this.label53, 2, 0);
            this.tableLayoutPanel88.Name = "tableLayoutPanel88";
            // 
            // nudH2DetectionTime
            // 
            resources.ApplyResources(this.nudH2DetectionTime, "nudH2DetectionTime");
            this.nudH2DetectionTime.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudH2DetectionTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudH2DetectionTime.Name = "nudH2DetectionTime";
            this.nudH2DetectionTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // tableLayoutPanel87
            // 
            this.tableLayoutPanel87.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel87, "tableLayoutPanel87");
            this.tableLayoutPanel87.Controls.Add(this.lblDetectionTimeTip, 0, 0);
            this.tableLayoutPanel87.Controls.Add(this.lblDetectionTime, 1, 0);
            this.tableLayoutPanel87.Name = "tableLayoutPanel87";
            // 
            // lblDetectionTimeTip
            // 
            resources.ApplyResources(this.lblDetectionTimeTip, "lblDetectionTimeTip");
            this.lblDetectionTimeTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblDetectionTimeTip.Name = "lblDetectionTimeTip";
            this.lblDetectionTimeTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblDetectionTime
            // 
            resources.ApplyResources(this.lblDetectionTime, "lblDetectionTime");
            this.lblDetectionTime.Name = "lblDetectionTime";
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel21, "tableLayoutPanel21");
            this.tableLayoutPanel21.Controls.Add(this.lblMinimumTargetSizeTip, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.lblMinimumTargetSize, 1, 0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            // 
            // lblMinimumTargetSizeTip
            // 
            resources.ApplyResources(this.lblMinimumTargetSizeTip, "lblMinimumTargetSizeTip");
            this.lblMinimumTargetSizeTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblMinimumTargetSizeTip.Name = "lblMinimumTargetSizeTip";
            this.lblMinimumTargetSizeTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblMinimumTargetSize
            // 
            resources.ApplyResources(this.lblMinimumTargetSize, "lblMinimumTargetSize");
            this.lblMinimumTargetSize.Name = "lblMinimumTargetSize";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15");
            this.tableLayoutPanel15.Controls.Add(this.lblSensitivityTip, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.lblSensitivity, 1, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            // 
            // lblSensitivityTip
            // 
            resources.ApplyResources(this.lblSensitivityTip, "lblSensitivityTip");
            this.lblSensitivityTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblSensitivityTip.Name = "lblSensitivityTip";
            this.lblSensitivityTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblSensitivity
            // 
            resources.ApplyResources(this.lblSensitivity, "lblSensitivity");
            this.lblSensitivity.Name = "lblSensitivity";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.lblDetectionMode, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.lblDetectionModeTip, 0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // lblDetectionMode
            // 
            resources.ApplyResources(this.lblDetectionMode, "lblDetectionMode");
            this.lblDetectionMode.Name = "lblDetectionMode";
            // 
            // lblDetectionModeTip
            // 
            resources.ApplyResources(this.lblDetectionModeTip, "lblDetectionModeTip");
            this.lblDetectionModeTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblDetectionModeTip.Name = "lblDetectionModeTip";
            this.lblDetectionModeTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // tableLayoutPanel19
            // 
            resources.ApplyResources(this.tableLayoutPanel19, "tableLayoutPanel19");
            this.tableLayoutPanel19.Controls.Add(this.rdbIndoor, 1, 4);
            this.tableLayoutPanel19.Controls.Add(this.rdbOutdoor, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.rdbIndoorLoitering, 1, 7);
            this.tableLayoutPanel19.Controls.Add(this.rdbOutdoorFence, 1, 1);
            this.tableLayoutPanel19.Controls.Add(this.rdbOutdoorLoitering, 1, 2);
            this.tableLayoutPanel19.Controls.Add(this.rdbOutdoorVehicle, 1, 3);
            this.tableLayoutPanel19.Controls.Add(this.rdbIndoorCeiling, 1, 5);
            this.tableLayoutPanel19.Controls.Add(this.rdbIndoorFence, 1, 6);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            // 
            // rdbIndoor
            // 
            resources.ApplyResources(this.rdbIndoor, "rdbIndoor");
            this.rdbIndoor.Name = "rdbIndoor";
            this.rdbIndoor.TabStop = true;
            this.rdbIndoor.UseVisualStyleBackColor = true;
            // 
            // rdbOutdoor
            // 
            resources.ApplyResources(this.rdbOutdoor, "rdbOutdoor");
            this.rdbOutdoor.Name = "rdbOutdoor";
            this.rdbOutdoor.TabStop = true;
            this.rdbOutdoor.UseVisualStyleBackColor = true;
            // 
            // rdbIndoorLoitering
            // 
            resources.ApplyResources(this.rdbIndoorLoitering, "rdbIndoorLoitering");
            this.rdbIndoorLoitering.Name = "rdbIndoorLoitering";
            this.rdbIndoorLoitering.TabStop = true;
            this.rdbIndoorLoitering.UseVisualStyleBackColor = true;
            // 
            // rdbOutdoorFence
            // 
            resources.ApplyResources(this.rdbOutdoorFence, "rdbOutdoorFence");
            this.rdbOutdoorFence.Name = "rdbOutdoorFence";
            this.rdbOutdoorFence.TabStop = true;
            this.rdbOutdoorFence.UseVisualStyleBackColor = true;
            // 
            // rdbOutdoorLoitering
            // 
            resources.ApplyResources(this.rdbOutdoorLoitering, "rdbOutdoorLoitering");
            this.rdbOutdoorLoitering.Name = "rdbOutdoorLoitering";
            this.rdbOutdoorLoitering.TabStop = true;
            this.rdbOutdoorLoitering.UseVisualStyleBackColor = true;
            // 
            // rdbOutdoorVehicle
            // 
            resources.ApplyResources(this.rdbOutdoorVehicle, "rdbOutdoorVehicle");
            this.rdbOutdoorVehicle.Name = "rdbOutdoorVehicle";
            this.rdbOutdoorVehicle.TabStop = true;
            this.rdbOutdoorVehicle.UseVisualStyleBackColor = true;
            // 
            // rdbIndoorCeiling
            // 
            resources.ApplyResources(this.rdbIndoorCeiling, "rdbIndoorCeiling");
            this.rdbIndoorCeiling.Name = "rdbIndoorCeiling";
            this.rdbIndoorCeiling.TabStop = true;
            this.rdbIndoorCeiling.UseVisualStyleBackColor = true;
            // 
            // rdbIndoorFence
            // 
            resources.ApplyResources(this.rdbIndoorFence, "rdbIndoorFence");
            this.rdbIndoorFence.Name = "rdbIndoorFence";
            this.rdbIndoorFence.TabStop = true;
            this.rdbIndoorFence.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel20
            // 
            resources.ApplyResources(this.tableLayoutPanel20, "tableLayoutPanel20");
            this.tableLayoutPanel20.Controls.Add(this.rdbSensL, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.rdbSensH, 3, 0);
            this.tableLayoutPanel20.Controls.Add(this.rdbSensM, 2, 0);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            // 
            // rdbSensL
            // 
            resources.ApplyResources(this.rdbSensL, "rdbSensL");
            this.rdbSensL.Name = "rdbSensL";
            this.rdbSensL.TabStop = true;
            this.rdbSensL.UseVisualStyleBackColor = true;
            this.rdbSensL.Click += new System.EventHandler(this.rdbSensL_Click);
            // 
            // rdbSensH
            // 
            resources.ApplyResources(this.rdbSensH, "rdbSensH");
            this.rdbSensH.Name = "rdbSensH";
            this.rdbSensH.TabStop = true;
            this.rdbSensH.UseVisualStyleBackColor = true;
            this.rdbSensH.Click += new System.EventHandler(this.rdbSensH_Click);
            // 
            // rdbSensM
            // 
            resources.ApplyResources(this.rdbSensM, "rdbSensM");
            this.rdbSensM.Name = "rdbSensM";
            this.rdbSensM.TabStop = true;
            this.rdbSensM.UseVisualStyleBackColor = true;
            this.rdbSensM.Click += new System.EventHandler(this.rdbSensM_Click);
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel26, "tableLayoutPanel26");
            this.tableLayoutPanel26.Controls.Add(this.lblDetectionAreaTip, 0, 0);
            this.tableLayoutPanel26.Controls.Add(this.lblDetectionArea, 1, 0);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            // 
            // lblDetectionAreaTip
            // 
            resources.ApplyResources(this.lblDetectionAreaTip, "lblDetectionAreaTip");
            this.lblDetectionAreaTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblDetectionAreaTip.Name = "lblDetectionAreaTip";
            this.lblDetectionAreaTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblDetectionArea
            // 
            resources.ApplyResources(this.lblDetectionArea, "lblDetectionArea");
            this.lblDetectionArea.Name = "lblDetectionArea";
            // 
            // tableLayoutPanel27
            // 
            resources.ApplyResources(this.tableLayoutPanel27, "tableLayoutPanel27");
            this.tableLayoutPanel27.Controls.Add(this.rdbFunctionH1, 1, 0);
            this.tableLayoutPanel27.Controls.Add(this.rdbFunctionV, 3, 0);
            this.tableLayoutPanel27.Controls.Add(this.rdbFunctionH2, 2, 0);
            this.tableLayoutPanel27.Controls.Add(this.rdbFunctionH3, 4, 0);
            this.tableLayoutPanel27.Controls.Add(this.rdbFunctionH4, 5, 0);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            // 
            // rdbFunctionH1
            // 
            resources.ApplyResources(this.rdbFunctionH1, "rdbFunctionH1");
            this.rdbFunctionH1.Name = "rdbFunctionH1";
            this.rdbFunctionH1.TabStop = true;
            this.rdbFunctionH1.UseVisualStyleBackColor = true;
            this.rdbFunctionH1.CheckedChanged += new System.EventHandler(this.rdbFunctionH1_CheckedChanged);
            this.rdbFunctionH1.Click += new System.EventHandler(this.DetectTypeClick);
            // 
            // rdbFunctionV
            // 
            resources.ApplyResources(this.rdbFunctionV, "rdbFunctionV");
            this.rdbFunctionV.Name = "rdbFunctionV";
            this.rdbFunctionV.TabStop = true;
            this.rdbFunctionV.UseVisualStyleBackColor = true;
            this.rdbFunctionV.CheckedChanged += new System.EventHandler(this.rdbFunctionV_CheckedChanged);
            this.rdbFunctionV.Click += new System.EventHandler(this.DetectTypeClick);
            // 
            // rdbFunctionH2
            // 
            resources.ApplyResources(this.rdbFunctionH2, "rdbFunctionH2");
            this.rdbFunctionH2.Name = "rdbFunctionH2";
            this.rdbFunctionH2.TabStop = true;
            this.rdbFunctionH2.UseVisualStyleBackColor = true;
            this.rdbFunctionH2.CheckedChanged += new System.EventHandler(this.rdbFunctionH2_CheckedChanged);
            this.rdbFunctionH2.Click += new System.EventHandler(this.DetectTypeClick);
            // 
            // rdbFunctionH3
            // 
            resources.ApplyResources(this.rdbFunctionH3, "rdbFunctionH3");
            this.rdbFunctionH3.Name = "rdbFunctionH3";
            this.rdbFunctionH3.TabStop = true;
            this.rdbFunctionH3.UseVisualStyleBackColor = true;
            // 
            // rdbFunctionH4
            // 
            resources.ApplyResources(this.rdbFunctionH4, "rdbFunctionH4");
            this.rdbFunctionH4.Name = "rdbFunctionH4";
            this.rdbFunctionH4.TabStop = true;
            this.rdbFunctionH4.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel31
            // 
            resources.ApplyResources(this.tableLayoutPanel31, "tableLayoutPanel31");
            this.tableLayoutPanel31.Controls.Add(this.btnInitDetectionSettings1, 1, 0);
            this.tableLayoutPanel31.Controls.Add(this.label64, 0, 0);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            // 
            // btnInitDetectionSettings1
            // 
            resources.ApplyResources(this.btnInitDetectionSettings1, "btnInitDetectionSettings1");
            this.btnInitDetectionSettings1.Name = "btnInitDetectionSettings1";
            this.btnInitDetectionSettings1.UseVisualStyleBackColor = true;
            this.btnInitDetectionSettings1.Click += new System.EventHandler(this.btnInitDetectionSettings1_Click);
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tabPageArea
            // 
            this.tabPageArea.Controls.Add(this.tblPage5);
            resources.ApplyResources(this.tabPageArea, "tabPageArea");
            this.tabPageArea.Name = "tabPageArea";
            this.tabPageArea.UseVisualStyleBackColor = true;
            // 
            // tblPage5
            // 
            resources.ApplyResources(this.tblPage5, "tblPage5");
            this.tblPage5.Controls.Add(this.tableLayoutPanel16, 0, 9);
            this.tblPage5.Controls.Add(this.tableLayoutPanel12, 0, 1);
            this.tblPage5.Controls.Add(this.tableLayoutPanel69, 0, 8);
            this.tblPage5.Controls.Add(this.label5, 0, 0);
            this.tblPage5.Controls.Add(this.tableLayoutPanel71, 0, 2);
            this.tblPage5.Controls.Add(this.tableLayoutPanel10, 0, 6);
            this.tblPage5.Controls.Add(this.tableLayoutPanel67, 0, 10);
            this.tblPage5.Controls.Add(this.tableLayoutPanel68, 0, 7);
            this.tblPage5.Controls.Add(this.tableLayoutPanel70, 0, 11);
            this.tblPage5.Controls.Add(this.tableLayoutPanel3, 0, 4);
            this.tblPage5.Controls.Add(this.tableLayoutPanel14, 0, 5);
            this.tblPage5.Controls.Add(this.tableLayoutPanel32, 0, 3);
            this.tblPage5.Name = "tblPage5";
            // 
            // tableLayoutPanel16
            // 
            resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16");
            this.tableLayoutPanel16.Controls.Add(this.chkExpansionMode, 1, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            // 
            // chkExpansionMode
            // 
            resources.ApplyResources(this.chkExpansionMode, "chkExpansionMode");
            this.chkExpansionMode.Name = "chkExpansionMode";
            this.chkExpansionMode.UseVisualStyleBackColor = true;
            this.chkExpansionMode.CheckedChanged += new System.EventHandler(this.chkExpansionMode_CheckedChanged);
            // 
            // tableLayoutPanel12
            // 
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
            this.tableLayoutPanel12.Controls.Add(this.btnConfirm1, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.btnResetDetectionArea, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.chkAreaUpdating, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.btnClearDetectionArea, 1, 3);
            this.tableLayoutPanel12.Controls.Add(this.label66, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.label67, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.chkObjectsUpdating, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.btnRollBackOneStep, 1, 4);
            this.tableLayoutPanel12.Controls.Add(this.label1, 0, 4);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // btnConfirm1
            // 
            resources.ApplyResources(this.btnConfirm1, "btnConfirm1");
            this.btnConfirm1.Name = "btnConfirm1";
            this.btnConfirm1.UseVisualStyleBackColor = true;
            this.btnConfirm1.Click += new System.EventHandler(this.btnConfirm1_Click);
            // 
            // btnResetDetectionArea
            // 
            resources.ApplyResources(this.btnResetDetectionArea, "btnResetDetectionArea");
            this.btnResetDetectionArea.Name = "btnResetDetectionArea";
            this.btnResetDetectionArea.UseVisualStyleBackColor = true;
            this.btnResetDetectionArea.Click += new System.EventHandler(this.btnResetDetectionArea_Click);
            // 
            // chkAreaUpdating
            // 
            resources.ApplyResources(this.chkAreaUpdating, "chkAreaUpdating");
            this.chkAreaUpdating.Name = "chkAreaUpdating";
            this.chkAreaUpdating.UseVisualStyleBackColor = true;
            this.chkAreaUpdating.Click += new System.EventHandler(this.chkAreaUpdating_Click);
            // 
            // btnClearDetectionArea
            // 
            resources.ApplyResources(this.btnClearDetectionArea, "btnClearDetectionArea");
            this.btnClearDetectionArea.Name = "btnClearDetectionArea";
            this.btnClearDetectionArea.UseVisualStyleBackColor = true;
            this.btnClearDetectionArea.Click += new System.EventHandler(this.btnClearDetectionArea_Click);
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // chkObjectsUpdating
            // 
            resources.ApplyResources(this.chkObjectsUpdating, "chkObjectsUpdating");
            this.chkObjectsUpdating.Name = "chkObjectsUpdating";
            this.chkObjectsUpdating.UseVisualStyleBackColor = true;
            // 
            // btnRollBackOneStep
            // 
            resources.ApplyResources(this.btnRollBackOneStep, "btnRollBackOneStep");
            this.btnRollBackOneStep.Name = "btnRollBackOneStep";
            this.btnRollBackOneStep.UseVisualStyleBackColor = true;
            this.btnRollBackOneStep.Click += new System.EventHandler(this.btnRollBackOneStep_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tableLayoutPanel69
            // 
            resources.ApplyResources(this.tableLayoutPanel69, "tableLayoutPanel69");
            this.tableLayoutPanel69.Controls.Add(this.lblAreaDistanceHeightUnit, 3, 0);
            this.tableLayoutPanel69.Controls.Add(this.nudAreaDistanceHeight, 2, 0);
            this.tableLayoutPanel69.Controls.Add(this.label35, 1, 0);
            this.tableLayoutPanel69.Name = "tableLayoutPanel69";
            // 
            // lblAreaDistanceHeightUnit
            // 
            resources.ApplyResources(this.lblAreaDistanceHeightUnit, "lblAreaDistanceHeightUnit");
            this.lblAreaDistanceHeightUnit.Name = "lblAreaDistanceHeightUnit";
            // 
            // nudAreaDistanceHeight
            // 
            this.nudAreaDistanceHeight.DecimalPlaces = 1;
            resources.ApplyResources(this.nudAreaDistanceHeight, "nudAreaDistanceHeight");
            this.nudAreaDistanceHeight.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudAreaDistanceHeight.Name = "nudAreaDistanceHeight";
            this.nudAreaDistanceHeight.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudAreaDistanceHeight.ValueChanged += new System.EventHandler(this.nudDistanceHeight_ValueChanged);
            this.nudAreaDistanceHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            this.nudAreaDistanceHeight.Leave += new System.EventHandler(this.nudAreaV_Leave);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tableLayoutPanel71
            // 
            resources.ApplyResources(this.tableLayoutPanel71, "tableLayoutPanel71");
            this.tableLayoutPanel71.Controls.Add(this.rdbDetectionAreaEraseLine, 0, 0);
            this.tableLayoutPanel71.Controls.Add(this.rdbDetectionAreaEraseSqS, 1, 0);
            this.tableLayoutPanel71.Controls.Add(this.rdbDetectionAreaEraseSqM, 2, 0);
            this.tableLayoutPanel71.Controls.Add(this.rdbDetectionAreaEraseSqL, 3, 0);
            this.tableLayoutPanel71.Controls.Add(this.rdbDetectionAreaWriteLine, 5, 0);
            this.tableLayoutPanel71.Name = "tableLayoutPanel71";
            // 
            // rdbDetectionAreaEraseLine
            // 
            resources.ApplyResources(this.rdbDetectionAreaEraseLine, "rdbDetectionAreaEraseLine");
            this.rdbDetectionAreaEraseLine.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_scissors;
            this.rdbDetectionAreaEraseLine.Name = "rdbDetectionAreaEraseLine";
            this.rdbDetectionAreaEraseLine.TabStop = true;
            this.rdbDetectionAreaEraseLine.UseVisualStyleBackColor = true;
            this.rdbDetectionAreaEraseLine.Click += new System.EventHandler(this.rdbDetectionAreaErase_Click);
            // 
            // rdbDetectionAreaEraseSqS
            // 
            resources.ApplyResources(this.rdbDetectionAreaEraseSqS, "rdbDetectionAreaEraseSqS");
            this.rdbDetectionAreaEraseSqS.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_edge_eraser_S;
            this.rdbDetectionAreaEraseSqS.Name = "rdbDetectionAreaEraseSqS";
            this.rdbDetectionAreaEraseSqS.TabStop = true;
            this.rdbDetectionAreaEraseSqS.UseVisualStyleBackColor = true;
            this.rdbDetectionAreaEraseSqS.Click += new System.EventHandler(this.rdbDetectionAreaEraseSqS_Click);
            // 
            // rdbDetectionAreaEraseSqM
            // 
            resources.ApplyResources(this.rdbDetectionAreaEraseSqM, "rdbDetectionAreaEraseSqM");
            this.rdbDetectionAreaEraseSqM.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_edge_eraser_M;
            this.rdbDetectionAreaEraseSqM.Name = "rdbDetectionAreaEraseSqM";
            this.rdbDetectionAreaEraseSqM.TabStop = true;
            this.rdbDetectionAreaEraseSqM.UseVisualStyleBackColor = true;
            this.rdbDetectionAreaEraseSqM.Click += new System.EventHandler(this.rdbDetectionAreaEraseSqM_Click);
            // 
            // rdbDetectionAreaEraseSqL
            // 
            resources.ApplyResources(this.rdbDetectionAreaEraseSqL, "rdbDetectionAreaEraseSqL");
            this.rdbDetectionAreaEraseSqL.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_edge_eraser_L;
            this.rdbDetectionAreaEraseSqL.Name = "rdbDetectionAreaEraseSqL";
            this.rdbDetectionAreaEraseSqL.TabStop = true;
            this.rdbDetectionAreaEraseSqL.UseVisualStyleBackColor = true;
            this.rdbDetectionAreaEraseSqL.Click += new System.EventHandler(this.rdbDetectionAreaEraseSqL_Click);
            // 
            // rdbDetectionAreaWriteLine
            // 
            resources.ApplyResources(this.rdbDetectionAreaWriteLine, "rdbDetectionAreaWriteLine");
            this.rdbDetectionAreaWriteLine.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_point_add_2;
            this.rdbDetectionAreaWriteLine.Name = "rdbDetectionAreaWriteLine";
            this.rdbDetectionAreaWriteLine.TabStop = true;
            this.rdbDetectionAreaWriteLine.UseVisualStyleBackColor = true;
            this.rdbDetectionAreaWriteLine.CheckedChanged += new System.EventHandler(this.rdbDetectionAreaWriteLine_CheckedChanged);
            this.rdbDetectionAreaWriteLine.Click += new System.EventHandler(this.rdbDetectionAreaWrite_Click);
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.lblDetectionRangeTip, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblDetectionRange, 1, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // lblDetectionRangeTip
            // 
            resources.ApplyResources(this.lblDetectionRangeTip, "lblDetectionRangeTip");
            this.lblDetectionRangeTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblDetectionRangeTip.Name = "lblDetectionRangeTip";
            this.lblDetectionRangeTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblDetectionRange
            // 
            resources.ApplyResources(this.lblDetectionRange, "lblDetectionRange");
            this.lblDetectionRange.Name = "lblDetectionRange";
            // 
            // tableLayoutPanel67
            // 
            this.tableLayoutPanel67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel67, "tableLayoutPanel67");
            this.tableLayoutPanel67.Controls.Add(this.lblOffsetTip, 0, 0);
            this.tableLayoutPanel67.Controls.Add(this.lblOffset, 1, 0);
            this.tableLayoutPanel67.Name = "tableLayoutPanel67";
            // 
            // lblOffsetTip
            // 
            resources.ApplyResources(this.lblOffsetTip, "lblOffsetTip");
            this.lblOffsetTip.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            this.lblOffsetTip.Name = "lblOffsetTip";
            this.lblOffsetTip.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblOffset
            // 
            resources.ApplyResources(this.lblOffset, "lblOffset");
            this.lblOffset.Name = "lblOffset";
            // 
            // tableLayoutPanel68
            // 
            resources.ApplyResources(this.tableLayoutPanel68, "tableLayoutPanel68");
            this.tableLayoutPanel68.Controls.Add(this.label34, 1, 0);
            this.tableLayoutPanel68.Controls.Add(this.nudAreaDistanceWidth, 2, 0);
            this.tableLayoutPanel68.Controls.Add(this.lblAreaDistanceWidthUnit, 3, 0);
            this.tableLayoutPanel68.Name = "tableLayoutPanel68";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // nudAreaDistanceWidth
            // 
            this.nudAreaDistanceWidth.DecimalPlaces = 1;
            resources.ApplyResources(this.nudAreaDistanceWidth, "nudAreaDistanceWidth");
            this.nudAreaDistanceWidth.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudAreaDistanceWidth.Name = "nudAreaDistanceWidth";
            this.nudAreaDistanceWidth.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudAreaDistanceWidth.ValueChanged += new System.EventHandler(this.nudDistanceWidth_ValueChanged_1);
            this.nudAreaDistanceWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            this.nudAreaDistanceWidth.Leave += new System.EventHandler(this.nudAreaH_Leave);
            // 
            // lblAreaDistanceWidthUnit
            // 
            resources.ApplyResources(this.lblAreaDistanceWidthUnit, "lblAreaDistanceWidthUnit");
            this.lblAreaDistanceWidthUnit.Name = "lblAreaDistanceWidthUnit";
            // 
            // tableLayoutPanel70
            // 
            resources.ApplyResources(this.tableLayoutPanel70, "tableLayoutPanel70");
            this.tableLayoutPanel70.Controls.Add(this.lblAreaOffsetUnit, 2, 0);
            this.tableLayoutPanel70.Controls.Add(this.nudAreaOffset, 1, 0);
            this.tableLayoutPanel70.Name = "tableLayoutPanel70";
            // 
            // lblAreaOffsetUnit
            // 
            resources.ApplyResources(this.lblAreaOffsetUnit, "lblAreaOffsetUnit");
            this.lblAreaOffsetUnit.Name = "lblAreaOffsetUnit";
            // 
            // nudAreaOffset
            // 
            resources.ApplyResources(this.nudAreaOffset, "nudAreaOffset");
            this.nudAreaOffset.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudAreaOffset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudAreaOffset.Name = "nudAreaOffset";
            this.nudAreaOffset.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudAreaOffset.ValueChanged += new System.EventHandler(this.nudAreaOffset_ValueChanged);
            this.nudAreaOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.lblDetectionAreaPattern, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // lblDetectionAreaPattern
            // 
            resources.ApplyResources(this.lblDetectionAreaPattern, "lblDetectionAreaPattern");
            this.lblDetectionAreaPattern.Name = "lblDetectionAreaPattern";
            // 
            // tableLayoutPanel14
            // 
            resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
            this.tableLayoutPanel14.Controls.Add(this.cmbDetectionAreaPattern, 1, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            // 
            // cmbDetectionAreaPattern
            // 
            resources.ApplyResources(this.cmbDetectionAreaPattern, "cmbDetectionAreaPattern");
            this.cmbDetectionAreaPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetectionAreaPattern.FormattingEnabled = true;
            this.cmbDetectionAreaPattern.Items.AddRange(new object[] {
            resources.GetString("cmbDetectionAreaPattern.Items"),
            resources.GetString("cmbDetectionAreaPattern.Items1"),
            resources.GetString("cmbDetectionAreaPattern.Items2"),
            resources.GetString("cmbDetectionAreaPattern.Items3"),
            resources.GetString("cmbDetectionAreaPattern.Items4"),
            resources.GetString("cmbDetectionAreaPattern.Items5"),
            resources.GetString("cmbDetectionAreaPattern.Items6")});
            this.cmbDetectionAreaPattern.Name = "cmbDetectionAreaPattern";
            this.cmbDetectionAreaPattern.SelectedIndexChanged += new System.EventHandler(this.cmbDetectionAreaPattern_SelectedIndexChanged);
            // 
            // tableLayoutPanel32
            // 
            resources.ApplyResources(this.tableLayoutPanel32, "tableLayoutPanel32");
            this.tableLayoutPanel32.Controls.Add(this.label65, 0, 0);
            this.tableLayoutPanel32.Controls.Add(this.btnInitDetectionAreaSetting, 1, 0);
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // btnInitDetectionAreaSetting
            // 
            resources.ApplyResources(this.btnInitDetectionAreaSetting, "btnInitDetectionAreaSetting");
            this.btnInitDetectionAreaSetting.Name = "btnInitDetectionAreaSetting";
            this.btnInitDetectionAreaSetting.UseVisualStyleBackColor = true;
            this.btnInitDetectionAreaSetting.Click += new System.EventHandler(this.btnInitDetectionAreaSetting_Click);
            // 
            // tabPageMasking
            // 
            this.tabPageMasking.Controls.Add(this.tblPage7);
            resources.ApplyResources(this.tabPageMasking, "tabPageMasking");
            this.tabPageMasking.Name = "tabPageMasking";
            this.tabPageMasking.UseVisualStyleBackColor = true;
            // 
            // tblPage7
            // 
            resources.ApplyResources(this.tblPage7, "tblPage7");
            this.tblPage7.Controls.Add(this.tblNumOfDetectionArea, 0, 2);
            this.tblPage7.Controls.Add(this.tableLayoutPanel66, 0, 5);
            this.tblPage7.Controls.Add(this.tabControl, 0, 4);
            this.tblPage7.Controls.Add(this.label6, 0, 0);
            this.tblPage7.Controls.Add(this.tableLayoutPanel24, 0, 3);
            this.tblPage7.Controls.Add(this.groupBox1, 0, 7);
            this.tblPage7.Controls.Add(this.chkShowScanArea, 0, 1);
            this.tblPage7.Controls.Add(this.tableLayoutPanel65, 0, 6);
            this.tblPage7.Name = "tblPage7";
            // 
            // tblNumOfDetectionArea
            // 
            this.tblNumOfDetectionArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tblNumOfDetectionArea, "tblNumOfDetectionArea");
            this.tblNumOfDetectionArea.Controls.Add(this.lblNumOfDetectionArea, 1, 0);
            this.tblNumOfDetectionArea.Name = "tblNumOfDetectionArea";
            // 
            // lblNumOfDetectionArea
            // 
            resources.ApplyResources(this.lblNumOfDetectionArea, "lblNumOfDetectionArea");
            this.lblNumOfDetectionArea.Name = "lblNumOfDetectionArea";
            // 
            // tableLayoutPanel66
            // 
            this.tableLayoutPanel66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel66, "tableLayoutPanel66");
            this.tableLayoutPanel66.Controls.Add(this.label32, 1, 0);
            this.tableLayoutPanel66.Name = "tableLayoutPanel66";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage8);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabPage5);
            this.tabControl.Controls.Add(this.tabPage6);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged_1);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel51, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtMask1Name, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel50, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel52, 0, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLayoutPanel51
            // 
            this.tableLayoutPanel51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel51, "tableLayoutPanel51");
            this.tableLayoutPanel51.Controls.Add(this.label24, 1, 0);
            this.tableLayoutPanel51.Name = "tableLayoutPanel51";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // txtMask1Name
            // 
            resources.ApplyResources(this.txtMask1Name, "txtMask1Name");
            this.txtMask1Name.Name = "txtMask1Name";
            this.txtMask1Name.ShortcutsEnabled = false;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.lblAreaMaskingAllocatingTip1, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.lblAreaMaskingAllocating, 1, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // lblAreaMaskingAllocatingTip1
            // 
            this.lblAreaMaskingAllocatingTip1.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            resources.ApplyResources(this.lblAreaMaskingAllocatingTip1, "lblAreaMaskingAllocatingTip1");
            this.lblAreaMaskingAllocatingTip1.Name = "lblAreaMaskingAllocatingTip1";
            this.lblAreaMaskingAllocatingTip1.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // lblAreaMaskingAllocating
            // 
            resources.ApplyResources(this.lblAreaMaskingAllocating, "lblAreaMaskingAllocating");
            this.lblAreaMaskingAllocating.Name = "lblAreaMaskingAllocating";
            // 
            // tableLayoutPanel50
            // 
            resources.ApplyResources(this.tableLayoutPanel50, "tableLayoutPanel50");
            this.tableLayoutPanel50.Controls.Add(this.rdbMask1Unable, 2, 0);
            this.tableLayoutPanel50.Controls.Add(this.rdbMask1Enable, 1, 0);
            this.tableLayoutPanel50.Name = "tableLayoutPanel50";
            // 
            // rdbMask1Unable
            // 
            resources.ApplyResources(this.rdbMask1Unable, "rdbMask1Unable");
            this.rdbMask1Unable.Name = "rdbMask1Unable";
            this.rdbMask1Unable.TabStop = true;
            this.rdbMask1Unable.UseVisualStyleBackColor = true;
            this.rdbMask1Unable.CheckedChanged += new System.EventHandler(this.rdbMask1Enable_CheckedChanged);
            this.rdbMask1Unable.Click += new System.EventHandler(this.rdbMaskEnable_Click);
            // 
            // rdbMask1Enable
            // 
            resources.ApplyResources(this.rdbMask1Enable, "rdbMask1Enable");
            this.rdbMask1Enable.Name = "rdbMask1Enable";
            this.rdbMask1Enable.TabStop = true;
            this.rdbMask1Enable.UseVisualStyleBackColor = true;
            this.rdbMask1Enable.CheckedChanged += new System.EventHandler(this.rdbMask1Enable_CheckedChanged);
            this.rdbMask1Enable.Click += new System.EventHandler(this.rdbMaskEnable_Click);
            // 
            // tableLayoutPanel52
            // 
            resources.ApplyResources(this.tableLayoutPanel52, "tableLayoutPanel52");
            this.tableLayoutPanel52.Controls.Add(this.rdbMask1ModeAllocate, 2, 0);
            this.tableLayoutPanel52.Controls.Add(this.rdbMask1ModeMask, 1, 0);
            this.tableLayoutPanel52.Name = "tableLayoutPanel52";
            // 
            // rdbMask1ModeAllocate
            // 
            this.rdbMask1ModeAllocate.AutoCheck = false;
            resources.ApplyResources(this.rdbMask1ModeAllocate, "rdbMask1ModeAllocate");
            this.rdbMask1ModeAllocate.Name = "rdbMask1ModeAllocate";
            this.rdbMask1ModeAllocate.TabStop = true;
            this.rdbMask1ModeAllocate.UseVisualStyleBackColor = true;
            this.rdbMask1ModeAllocate.Click += new System.EventHandler(this.rdbMaskModeAllocate_Click);
            // 
            // rdbMask1ModeMask
            // 
            this.rdbMask1ModeMask.AutoCheck = false;
            resources.ApplyResources(this.rdbMask1ModeMask, "rdbMask1ModeMask");
            this.rdbMask1ModeMask.Name = "rdbMask1ModeMask";
            this.rdbMask1ModeMask.TabStop = true;
            this.rdbMask1ModeMask.UseVisualStyleBackColor = true;
            this.rdbMask1ModeMask.Click += new System.EventHandler(this.rdbMaskModeMask_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tblMaskAllocate2);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tblMaskAllocate2
            // 
            resources.ApplyResources(this.tblMaskAllocate2, "tblMaskAllocate2");
            this.tblMaskAllocate2.Controls.Add(this.txtMask2Name, 0, 1);
            this.tblMaskAllocate2.Controls.Add(this.tableLayoutPanel53, 0, 0);
            this.tblMaskAllocate2.Controls.Add(this.tableLayoutPanel54, 0, 3);
            this.tblMaskAllocate2.Controls.Add(this.tableLayoutPanel55, 0, 2);
            this.tblMaskAllocate2.Controls.Add(this.tableLayoutPanel56, 0, 4);
            this.tblMaskAllocate2.Name = "tblMaskAllocate2";
            // 
            // txtMask2Name
            // 
            resources.ApplyResources(this.txtMask2Name, "txtMask2Name");
            this.txtMask2Name.Name = "txtMask2Name";
            this.txtMask2Name.ShortcutsEnabled = false;
            // 
            // tableLayoutPanel53
            // 
            this.tableLayoutPanel53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel53, "tableLayoutPanel53");
            this.tableLayoutPanel53.Controls.Add(this.lblAreaMaskingAllocatingTip2, 0, 0);
            this.tableLayoutPanel53.Controls.Add(this.label25, 1, 0);
            this.tableLayoutPanel53.Name = "tableLayoutPanel53";
            // 
            // lblAreaMaskingAllocatingTip2
            // 
            this.lblAreaMaskingAllocatingTip2.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            resources.ApplyResources(this.lblAreaMaskingAllocatingTip2, "lblAreaMaskingAllocatingTip2");
            this.lblAreaMaskingAllocatingTip2.Name = "lblAreaMaskingAllocatingTip2";
            this.lblAreaMaskingAllocatingTip2.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // tableLayoutPanel54
            // 
            this.tableLayoutPanel54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel54, "tableLayoutPanel54");
            this.tableLayoutPanel54.Controls.Add(this.label26, 1, 0);
            this.tableLayoutPanel54.Name = "tableLayoutPanel54";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // tableLayoutPanel55
            // 
            resources.ApplyResources(this.tableLayoutPanel55, "tableLayoutPanel55");
            this.tableLayoutPanel55.Controls.Add(this.rdbMask2Unable, 2, 0);
            this.tableLayoutPanel55.Controls.Add(this.rdbMask2Enable, 1, 0);
            this.tableLayoutPanel55.Name = "tableLayoutPanel55";
            // 
            // rdbMask2Unable
            // 
            resources.ApplyResources(this.rdbMask2Unable, "rdbMask2Unable");
            this.rdbMask2Unable.Name = "rdbMask2Unable";
            this.rdbMask2Unable.TabStop = true;
            this.rdbMask2Unable.UseVisualStyleBackColor = true;
            this.rdbMask2Unable.CheckedChanged += new System.EventHandler(this.rdbMask2Enable_CheckedChanged);
            this.rdbMask2Unable.Click += new System.EventHandler(this.rdbMaskEnable_Click);
            // 
            // rdbMask2Enable
            // 
            resources.ApplyResources(this.rdbMask2Enable, "rdbMask2Enable");
            this.rdbMask2Enable.Name = "rdbMask2Enable";
            this.rdbMask2Enable.TabStop = true;
            this.rdbMask2Enable.UseVisualStyleBackColor = true;
            this.rdbMask2Enable.CheckedChanged += new System.EventHandler(this.rdbMask2Enable_CheckedChanged);
            this.rdbMask2Enable.Click += new System.EventHandler(this.rdbMaskEnable_Click);
            // 
            // tableLayoutPanel56
            // 
            resources.ApplyResources(this.tableLayoutPanel56, "tableLayoutPanel56");
            this.tableLayoutPanel56.Controls.Add(this.rdbMask2ModeAllocate, 2, 0);
            this.tableLayoutPanel56.Controls.Add(this.rdbMask2ModeMask, 1, 0);
            this.tableLayoutPanel56.Name = "tableLayoutPanel56";
            // 
            // rdbMask2ModeAllocate
            // 
            this.rdbMask2ModeAllocate.AutoCheck = false;
            resources.ApplyResources(this.rdbMask2ModeAllocate, "rdbMask2ModeAllocate");
            this.rdbMask2ModeAllocate.Name = "rdbMask2ModeAllocate";
            this.rdbMask2ModeAllocate.TabStop = true;
            this.rdbMask2ModeAllocate.UseVisualStyleBackColor = true;
            this.rdbMask2ModeAllocate.Click += new System.EventHandler(this.rdbMaskModeAllocate_Click);
            // 
            // rdbMask2ModeMask
            // 
            this.rdbMask2ModeMask.AutoCheck = false;
            resources.ApplyResources(this.rdbMask2ModeMask, "rdbMask2ModeMask");
            this.rdbMask2ModeMask.Name = "rdbMask2ModeMask";
            this.rdbMask2ModeMask.TabStop = true;
            this.rdbMask2ModeMask.UseVisualStyleBackColor = true;
            this.rdbMask2ModeMask.Click += new System.EventHandler(this.rdbMaskModeMask_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tblMaskAllocate3);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tblMaskAllocate3
            // 
            resources.ApplyResources(this.tblMaskAllocate3, "tblMaskAllocate3");
            this.tblMaskAllocate3.Controls.Add(this.txtMask3Name, 0, 1);
            this.tblMaskAllocate3.Controls.Add(this.tableLayoutPanel57, 0, 0);
            this.tblMaskAllocate3.Controls.Add(this.tableLayoutPanel58, 0, 3);
            this.tblMaskAllocate3.Controls.Add(this.tableLayoutPanel59, 0, 2);
            this.tblMaskAllocate3.Controls.Add(this.tableLayoutPanel60, 0, 4);
            this.tblMaskAllocate3.Name = "tblMaskAllocate3";
            // 
            // txtMask3Name
            // 
            resources.ApplyResources(this.txtMask3Name, "txtMask3Name");
            this.txtMask3Name.Name = "txtMask3Name";
            this.txtMask3Name.ShortcutsEnabled = false;
            // 
            // tableLayoutPanel57
            // 
            this.tableLayoutPanel57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel57, "tableLayoutPanel57");
            this.tableLayoutPanel57.Controls.Add(this.lblAreaMaskingAllocatingTip3, 0, 0);
            this.tableLayoutPanel57.Controls.Add(this.label27, 1, 0);
            this.tableLayoutPanel57.Name = "tableLayoutPanel57";
            // 
            // lblAreaMaskingAllocatingTip3
            // 
            this.lblAreaMaskingAllocatingTip3.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            resources.ApplyResources(this.lblAreaMaskingAllocatingTip3, "lblAreaMaskingAllocatingTip3");
            this.lblAreaMaskingAllocatingTip3.Name = "lblAreaMaskingAllocatingTip3";
            this.lblAreaMaskingAllocatingTip3.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // tableLayoutPanel58
            // 
            this.tableLayoutPanel58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel58, "tableLayoutPanel58");
            this.tableLayoutPanel58.Controls.Add(this.label28, 1, 0);
            this.tableLayoutPanel58.Name = "tableLayoutPanel58";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // tableLayoutPanel59
            // 
            resources.ApplyResources(this.tableLayoutPanel59, "tableLayoutPanel59");
            this.tableLayoutPanel59.Controls.Add(this.rdbMask3Unable, 2, 0);
            this.tableLayoutPanel59.Controls.Add(this.rdbMask3Enable, 1, 0);
            this.tableLayoutPanel59.Name = "tableLayoutPanel59";
            // 
            // rdbMask3Unable
            // 
            resources.ApplyResources(this.rdbMask3Unable, "rdbMask3Unable");
            this.rdbMask3Unable.Name = "rdbMask3Unable";
            this.rdbMask3Unable.TabStop = true;
            this.rdbMask3Unable.UseVisualStyleBackColor = true;
            this.rdbMask3Unable.Click += new System.EventHandler(this.rdbMaskEnable_Click);
            // 
            // rdbMask3Enable
            // 
            resources.ApplyResources(this.rdbMask3Enable, "rdbMask3Enable");
            this.rdbMask3Enable.Name = "rdbMask3Enable";
            this.rdbMask3Enable.TabStop = true;
            this.rdbMask3Enable.UseVisualStyleBackColor = true;
            this.rdbMask3Enable.CheckedChanged += new System.EventHandler(this.rdbMask3Enable_CheckedChanged);
            this.rdbMask3Enable.Click += new System.EventHandler(this.rdbMaskEnable_Click);
            // 
            // tableLayoutPanel60
            // 
            resources.ApplyResources(this.tableLayoutPanel60, "tableLayoutPanel60");
            this.tableLayoutPanel60.Controls.Add(this.rdbMask3ModeAllocate, 2, 0);
            this.tableLayoutPanel60.Controls.Add(this.rdbMask3ModeMask, 1, 0);
            this.tableLayoutPanel60.Name = "tableLayoutPanel60";
            // 
            // rdbMask3ModeAllocate
            // 
            this.rdbMask3ModeAllocate.AutoCheck = false;
            resources.ApplyResources(this.rdbMask3ModeAllocate, "rdbMask3ModeAllocate");
            this.rdbMask3ModeAllocate.Name = "rdbMask3ModeAllocate";
            this.rdbMask3ModeAllocate.TabStop = true;
            this.rdbMask3ModeAllocate.UseVisualStyleBackColor = true;
            this.rdbMask3ModeAllocate.Click += new System.EventHandler(this.rdbMaskModeAllocate_Click);
            // 
            // rdbMask3ModeMask
            // 
            this.rdbMask3ModeMask.AutoCheck = false;
            resources.ApplyResources(this.rdbMask3ModeMask, "rdbMask3ModeMask");
            this.rdbMask3ModeMask.Name = "rdbMask3ModeMask";
            this.rdbMask3ModeMask.TabStop = true;
            this.rdbMask3ModeMask.UseVisualStyleBackColor = true;
            this.rdbMask3ModeMask.Click += new System.EventHandler(this.rdbMaskModeMask_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tableLayoutPanel18);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel18
            // 
            resources.ApplyResources(this.tableLayoutPanel18, "tableLayoutPanel18");
            this.tableLayoutPanel18.Controls.Add(this.txtMask4Name, 0, 1);
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel61, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel62, 0, 3);
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel63, 0, 2);
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel64, 0, 4);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            // 
            // txtMask4Name
            // 
            resources.ApplyResources(this.txtMask4Name, "txtMask4Name");
            this.txtMask4Name.Name = "txtMask4Name";
            this.txtMask4Name.ShortcutsEnabled = false;
            // 
            // tableLayoutPanel61
            // 
            this.tableLayoutPanel61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel61, "tableLayoutPanel61");
            this.tableLayoutPanel61.Controls.Add(this.lblAreaMaskingAllocatingTip4, 0, 0);
            this.tableLayoutPanel61.Controls.Add(this.label29, 1, 0);
            this.tableLayoutPanel61.Name = "tableLayoutPanel61";
            // 
            // lblAreaMaskingAllocatingTip4
            // 
            this.lblAreaMaskingAllocatingTip4.Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Tooltip;
            resources.ApplyResources(this.lblAreaMaskingAllocatingTip4, "lblAreaMaskingAllocatingTip4");
            this.lblAreaMaskingAllocatingTip4.Name = "lblAreaMaskingAllocatingTip4";
            this.lblAreaMaskingAllocatingTip4.MouseEnter += new System.EventHandler(this.MouseEnterToolTip);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // tableLayoutPanel62
            // 
            this.tableLayoutPanel62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            resources.ApplyResources(this.tableLayoutPanel62, "tableLayoutPanel62");
            this.tableLayoutPanel62.Controls.Add(this.label30, 1, 0);
            this.tableLayoutPanel62.Name = "tableLayoutPanel62";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // tableLayoutPanel63
            // 
            resources.ApplyResources(this.tableLayoutPanel63, "tableLayoutPanel63");
            this.tableLayoutPanel63.Controls.Add(this.rdbMask4Unable, 2, 0);
            this.tableLayoutPanel63.Controls.Add(this.rdbMask4Enable, 1, 0);
            this.tableLayoutPanel63.Name = "tableLayoutPanel63";
            // 
            // rdbMask4Unable
            // 
            resources.ApplyResources(this.rdbMask4Unable, "rdbMask4Unable");
            this.rdbMask4Unable.Name = "rdbMask4Unable";
            this.rdbMask4Unable.TabStop = true;
            this.rdbMask4Unable.UseVisualStyleBackColor = true;
            this.rdbMask4Unable.CheckedChanged += new System.EventHandler(this.rdbMask4Enable_CheckedChanged);
            this.rdbMask4Unable.Click += new System.EventHandler(this.rdbMaskEnable_Click);
            // 
            // rdbMask4Enable
            // 
            resources.ApplyResources(this.rdbMask4Enable, "rdbMask4Enable");
            this.rdbMask4Enable.Name = "rdbMask4Enable";
            this.rdbMask4Enable.TabStop = true;
            this.rdbMask4Enable.UseVisualStyleBackColor = true;
            this.rdbMask4Enable.CheckedChanged += new System.EventHandler(this.rdbMask4Enable_CheckedChanged);
            this.rdbMask4Enable.Click += new System.EventHandler(this.rdbMaskEnable_Click);
            // 
            // tableLayoutPanel64
            // 
            resources.ApplyResources(this.tableLayoutPanel64, "tableLayoutPanel64");
            this.tableLayoutPanel64.Controls.Add(this.rdbMask4ModeAllocate, 2, 0);
            this.tableLayoutPanel64.Controls.Add(this.rdbMask4ModeMask, 1, 0);
            this.tableLayoutPanel64.Name = "tableLayoutPanel64";
            // 
            // rdbMask4ModeAllocate
            // 
            this.rdbMask4ModeAllocate.AutoCheck = false;
            resources.ApplyResources(this.rdbMask4ModeAllocate, "rdbMask4ModeAllocate");
            this.rdbMask4ModeAllocate.Name = "rdbMask4ModeAllocate";
            this.rdbMask4ModeAllocate.TabStop = true;
            this.rdbMask4ModeAllocate.UseVisualStyleBackColor = true;
            this.rdbMask4ModeAllocate.Click += new System.EventHandler(this.rdbMaskModeAllocate_Click);
            // 
            // rdbMask4ModeMask
            // 
            this.rdbMask4ModeMask.AutoCheck = false;
            resources.ApplyResources(this.rdbMask4ModeMask, "rdbMask4ModeMask");
            this.rdbMask4ModeMask.Name = "rdbMask4ModeMask";
            this.rdbMask4ModeMask.TabStop = true;
            this.rdbMask4ModeMask.UseVisualStyleBackColor = true;
            this.rdbMask4ModeMask.Click += new System.EventHandler(this.rdbMaskModeMask_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tableLayoutPanel24
            // 
            resources.ApplyResources(this.tableLayoutPanel24, "tableLayoutPanel24");
            this.tableLayoutPanel24.Controls.Add(this.rdb8Areas, 2, 0);
            this.tableLayoutPanel24.Controls.Add(this.rdb4Areas, 1, 0);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            // 
            // rdb8Areas
            // 
            this.rdb8Areas.AutoCheck = false;
            resources.ApplyResources(this.rdb8Areas, "rdb8Areas");
            this.rdb8Areas.Name = "rdb8Areas";
            this.rdb8Areas.TabStop = true;
            this.rdb8Areas.UseVisualStyleBackColor = true;
            this.rdb8Areas.Click += new System.EventHandler(this.rdb8Area_Click);
            // 
            // rdb4Areas
            // 
            this.rdb4Areas.AutoCheck = false;
            resources.ApplyResources(this.rdb4Areas, "rdb4Areas");
            this.rdb4Areas.Name = "rdb4Areas";
            this.rdb4Areas.TabStop = true;
            this.rdb4Areas.UseVisualStyleBackColor = true;
            this.rdb4Areas.Click += new System.EventHandler(this.rdb4Area_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel13);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel13
            // 
            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
            this.tableLayoutPanel13.Controls.Add(this.pnlColor8, 3, 0);
            this.tableLayoutPanel13.Controls.Add(this.pnlColor7, 2, 0);
            this.tableLayoutPanel13.Controls.Add(this.pnlColor6, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.pnlColor4, 3, 1);
            this.tableLayoutPanel13.Controls.Add(this.pnlColor3, 2, 1);
            this.tableLayoutPanel13.Controls.Add(this.pnlColor2, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.pnlColor1, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.pnlColor5, 0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            // 
            // pnlColor8
            // 
            this.pnlColor8.Controls.Add(this.lblColor8);
            resources.ApplyResources(this.pnlColor8, "pnlColor8");
            this.pnlColor8.Name = "pnlColor8";
            // 
            // lblColor8
            // 
            this.lblColor8.BorderColor = System.Drawing.Color.Black;
            this.lblColor8.BorderLineSize = 0;
            resources.ApplyResources(this.lblColor8, "lblColor8");
            this.lblColor8.FillColor = System.Drawing.Color.Empty;
            this.lblColor8.IsSelected = false;
            this.lblColor8.MouseOverColor = System.Drawing.Color.Empty;
            this.lblColor8.Name = "lblColor8";
            this.lblColor8.SelectedFillColor = System.Drawing.Color.Empty;
            this.lblColor8.Click += new System.EventHandler(this.lblColor8_Click);
            // 
            // pnlColor7
            // 
            this.pnlColor7.Controls.Add(this.lblColor7);
            resources.ApplyResources(this.pnlColor7, "pnlColor7");
            this.pnlColor7.Name = "pnlColor7";
            // 
            // lblColor7
            // 
            this.lblColor7.BorderColor = System.Drawing.Color.Black;
            this.lblColor7.BorderLineSize = 0;
            resources.ApplyResources(this.lblColor7, "lblColor7");
            this.lblColor7.FillColor = System.Drawing.Color.Empty;
            this.lblColor7.IsSelected = false;
            this.lblColor7.MouseOverColor = System.Drawing.Color.Empty;
            this.lblColor7.Name = "lblColor7";
            this.lblColor7.SelectedFillColor = System.Drawing.Color.Empty;
            this.lblColor7.Click += new System.EventHandler(this.lblColor7_Click);
            // 
            // pnlColor6
            // 
            this.pnlColor6.Controls.Add(this.lblColor6);
            resources.ApplyResources(this.pnlColor6, "pnlColor6");
            this.pnlColor6.Name = "pnlColor6";
            // 
            // lblColor6
            // 
            this.lblColor6.BorderColor = System.Drawing.Color.Black;
            this.lblColor6.BorderLineSize = 0;
            resources.ApplyResources(this.lblColor6, "lblColor6");
            this.lblColor6.FillColor = System.Drawing.Color.Empty;
            this.lblColor6.IsSelected = false;
            this.lblColor6.MouseOverColor = System.Drawing.Color.Empty;
            this.lblColor6.Name = "lblColor6";
            this.lblColor6.SelectedFillColor = System.Drawing.Color.Empty;
            this.lblColor6.Click += new System.EventHandler(this.lblColor6_Click);
            // 
            // pnlColor4
            // 
            this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
            this.pnlColor4.Controls.Add(this.lblColor4);
            resources.ApplyResources(this.pnlColor4, "pnlColor4");
            this.pnlColor4.Name = "pnlColor4";
            // 
            // lblColor4
            // 
            this.lblColor4.BorderColor = System.Drawing.Color.Black;
            this.lblColor4.BorderLineSize = 0;
            resources.ApplyResources(this.lblColor4, "lblColor4");
            this.lblColor4.FillColor = System.Drawing.Color.Empty;
            this.lblColor4.IsSelected = false;
            this.lblColor4.MouseOverColor = System.Drawing.Color.Empty;
            this.lblColor4.Name = "lblColor4";
            this.lblColor4.SelectedFillColor = System.Drawing.Color.Empty;
            this.lblColor4.Click += new System.EventHandler(this.lblColor4_Click);
            // 
            // pnlColor3
            // 
            this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
            this.pnlColor3.Controls.Add(this.lblColor3);
            resources.ApplyResources(this.pnlColor3, "pnlColor3");
            this.pnlColor3.Name = "pnlColor3";
            // 
            // lblColor3
            // 
            this.lblColor3.BorderColor = System.Drawing.Color.Black;
            this.lblColor3.BorderLineSize = 0;
            resources.ApplyResources(this.lblColor3, "lblColor3");
            this.lblColor3.FillColor = System.Drawing.Color.Empty;
            this.lblColor3.IsSelected = false;
            this.lblColor3.MouseOverColor = System.Drawing.Color.Empty;
            this.lblColor3.Name = "lblColor3";
            this.lblColor3.SelectedFillColor = System.Drawing.Color.Empty;
            this.lblColor3.Click += new System.EventHandler(this.lblColor3_Click);
            // 
            // pnlColor2
            // 
            this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
            this.pnlColor2.Controls.Add(this.lblColor2);
            resources.ApplyResources(this.pnlColor2, "pnlColor2");
            this.pnlColor2.Name = "pnlColor2";
            // 
            // lblColor2
            // 
            this.lblColor2.BorderColor = System.Drawing.Color.Black;
            this.lblColor2.BorderLineSize = 0;
            resources.ApplyResources(this.lblColor2, "lblColor2");
            this.lblColor2.FillColor = System.Drawing.Color.Empty;
            this.lblColor2.IsSelected = false;
            this.lblColor2.MouseOverColor = System.Drawing.Color.Empty;
            this.lblColor2.Name = "lblColor2";
            this.lblColor2.SelectedFillColor = System.Drawing.Color.Empty;
            this.lblColor2.Click += new System.EventHandler(this.lblColor2_Click);
            // 
            // pnlColor1
            // 
            this.pnlColor1.BackColor = System.Drawing.Color.Red;
            this.pnlColor1.Controls.Add(this.lblColor1);
            resources.ApplyResources(this.pnlColor1, "pnlColor1");
            this.pnlColor1.Name = "pnlColor1";
            // 
            // lblColor1
            // 
            this.lblColor1.BorderColor = System.Drawing.Color.Black;
            this.lblColor1.BorderLineSize = 0;
            resources.ApplyResources(this.lblColor1, "lblColor1");
            this.lblColor1.FillColor = System.Drawing.Color.Empty;
            this.lblColor1.IsSelected = false;
            this.lblColor1.MouseOverColor = System.Drawing.Color.Empty;
            this.lblColor1.Name = "lblColor1";
            this.lblColor1.SelectedFillColor = System.Drawing.Color.Empty;
            this.lblColor1.Click += new System.EventHandler(this.lblColor1_Click);
            // 
            // pnlColor5
            // 
            this.pnlColor5.Controls.Add(this.lblColor5);
            resources.ApplyResources(this.pnlColor5, "pnlColor5");
            this.pnlColor5.Name = "pnlColor5";
            // 
            // lblColor5
            // 
            this.lblColor5.BorderColor = System.Drawing.Color.Black;
            this.lblColor5.BorderLineSize = 0;
            resources.ApplyResources(this.lblColor5, "lblColor5");
            this.lblColor5.FillColor = System.Drawing.Color.Empty;
            this.lblColor5.IsSelected = false;
            this.lblColor5.MouseOverColor = System.Drawing.Color.Empty;
            this.lblColor5.Name = "lblColor5";
            this.lblColor5.SelectedFillColor = System.Drawing.Color.Empty;
            this.lblColor5.Click += new System.EventHandler(this.lblColor5_Click);
            // 
            // chkShowScanArea
            // 
            resources.ApplyResources(this.chkShowScanArea, "chkShowScanArea");
            this.chkShowScanArea.Checked = true;
            this.chkShowScanArea.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowScanArea.Name = "chkShowScanArea";
            this.chkShowScanArea.UseVisualStyleBackColor = true;
            this.chkShowScanArea.CheckedChanged += new System.EventHandler(this.chkShowScanArea_CheckedChanged);
            // 
            // tableLayoutPanel65
            // 
            resources.ApplyResources(this.tableLayoutPanel65, "tableLayoutPanel65");
            this.tableLayoutPanel65.Controls.Add(this.rdbMouseMode, 1, 0);
            this.tableLayoutPanel65.Controls.Add(this.rdbSelectMode, 2, 0);
            this.tableLayoutPanel65.Controls.Add(this.rdbDeleteMode, 3, 0);
            this.tableLayoutPanel65.Name = "tableLayoutPanel65";
            // 
            // rdbMouseMode
            // 
            resources.ApplyResources(this.rdbMouseMode, "rdbMouseMode");
            this.rdbMouseMode.Checked = true;
            this.rdbMouseMode.Name = "rdbMouseMode";
            this.rdbMouseMode.TabStop = true;
            this.rdbMouseMode.UseVisualStyleBackColor = true;
            this.rdbMouseMode.CheckedChanged += new System.EventHandler(this.rdbMouseMode_CheckedChanged);
            // 
            // rdbSelectMode
            // 
            resources.ApplyResources(this.rdbSelectMode, "rdbSelectMode");
            this.rdbSelectMode.Name = "rdbSelectMode";
            this.rdbSelectMode.TabStop = true;
            this.rdbSelectMode.UseVisualStyleBackColor = true;
            this.rdbSelectMode.CheckedChanged += new System.EventHandler(this.rdbMouseMode_CheckedChanged);
            // 
            // rdbDeleteMode
            // 
            resources.ApplyResources(this.rdbDeleteMode, "rdbDeleteMode");
            this.rdbDeleteMode.Name = "rdbDeleteMode";
            this.rdbDeleteMode.TabStop = true;
            this.rdbDeleteMode.UseVisualStyleBackColor = true;
            this.rdbDeleteMode.CheckedChanged += new System.EventHandler(this.rdbMouseMode_CheckedChanged);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.tblPage8);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tblPage8
            // 
            resources.ApplyResources(this.tblPage8, "tblPage8");
            this.tblPage8.Controls.Add(this.pnlPage8DetailExplain, 0, 2);
            this.tblPage8.Controls.Add(this.label7, 0, 0);
            this.tblPage8.Name = "tblPage8";
            // 
            // pnlPage8DetailExplain
            // 
            this.pnlPage8DetailExplain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPage8DetailExplain.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlPage8DetailExplain, "pnlPage8DetailExplain");
            this.pnlPage8DetailExplain.Name = "pnlPage8DetailExplain";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.BackColor = System.Drawing.Color.White;
            this.pnlButtons.Controls.Add(this.btnPrevious);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.TabStop = false;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pnlUp
            // 
            this.pnlUp.BackColor = System.Drawing.Color.Transparent;
            this.pnlUp.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.pnlUp, "pnlUp");
            this.pnlUp.Name = "pnlUp";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.trbZoom, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblZoom, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // trbZoom
            // 
            resources.ApplyResources(this.trbZoom, "trbZoom");
            this.trbZoom.LargeChange = 1;
            this.trbZoom.Maximum = 30;
            this.trbZoom.Minimum = 1;
            this.trbZoom.Name = "trbZoom";
            this.trbZoom.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbZoom.Value = 1;
            this.trbZoom.ValueChanged += new System.EventHandler(this.trbZoom_ValueChanged);
            // 
            // lblZoom
            // 
            resources.ApplyResources(this.lblZoom, "lblZoom");
            this.lblZoom.BackColor = System.Drawing.Color.Transparent;
            this.lblZoom.Name = "lblZoom";
            // 
            // ctlRibbonMenu
            // 
            this.ctlRibbonMenu.BackColor = System.Drawing.Color.White;
            this.ctlRibbonMenu.CaptionBarVisible = false;
            resources.ApplyResources(this.ctlRibbonMenu, "ctlRibbonMenu");
            this.ctlRibbonMenu.Minimized = false;
            this.ctlRibbonMenu.Name = "ctlRibbonMenu";
            // 
            // ctlRibbonMenu.OrbDropDown
            // 
            this.ctlRibbonMenu.OrbDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ctlRibbonMenu.OrbDropDown.Anchor")));
            this.ctlRibbonMenu.OrbDropDown.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("ctlRibbonMenu.OrbDropDown.BackgroundImageLayout")));
            this.ctlRibbonMenu.OrbDropDown.BorderRoundness = 8;
            this.ctlRibbonMenu.OrbDropDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ctlRibbonMenu.OrbDropDown.ImeMode")));
            this.ctlRibbonMenu.OrbDropDown.Location = ((System.Drawing.Point)(resources.GetObject("ctlRibbonMenu.OrbDropDown.Location")));
            this.ctlRibbonMenu.OrbDropDown.Name = "";
            this.ctlRibbonMenu.OrbDropDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ctlRibbonMenu.OrbDropDown.RightToLeft")));
            this.ctlRibbonMenu.OrbDropDown.Size = ((System.Drawing.Size)(resources.GetObject("ctlRibbonMenu.OrbDropDown.Size")));
            this.ctlRibbonMenu.OrbDropDown.TabIndex = ((int)(resources.GetObject("ctlRibbonMenu.OrbDropDown.TabIndex")));
            this.ctlRibbonMenu.OrbImage = null;
            this.ctlRibbonMenu.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2013;
            this.ctlRibbonMenu.OrbVisible = false;
            this.ctlRibbonMenu.PanelCaptionHeight = 0;
            this.ctlRibbonMenu.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ctlRibbonMenu.Tabs.Add(this.ribbonOperTab1);
            this.ctlRibbonMenu.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
            this.ctlRibbonMenu.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            // 
            // ribbonOperTab1
            // 
            this.ribbonOperTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonOperTab1.Panels.Add(this.ribbonPanel4);
            this.ribbonOperTab1.Panels.Add(this.ribbonPanel3);
            this.ribbonOperTab1.Panels.Add(this.ribbonPanel2);
            resources.ApplyResources(this.ribbonOperTab1, "ribbonOperTab1");
            this.ribbonOperTab1.Value = "設定";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ButtonMoreEnabled = false;
            this.ribbonPanel1.ButtonMoreVisible = false;
            this.ribbonPanel1.Items.Add(this.btnDetectionSetting);
            this.ribbonPanel1.Items.Add(this.lblOrder2);
            this.ribbonPanel1.Items.Add(this.btnDetectionAreaSetting);
            this.ribbonPanel1.Items.Add(this.lblOrder3);
            this.ribbonPanel1.Items.Add(this.btnMaskingSetting);
            this.ribbonPanel1.Items.Add(this.lblOrder4);
            this.ribbonPanel1.Items.Add(this.btnExportSave);
            resources.ApplyResources(this.ribbonPanel1, "ribbonPanel1");
            // 
            // btnDetectionSetting
            // 
            ((System.Windows.Forms.RibbonItem)(this.btnDetectionSetting)).Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Detection_mode;
            this.btnDetectionSetting.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnDetectionSetting.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnDetectionSetting.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnDetectionSetting.SmallImage")));
            resources.ApplyResources(this.btnDetectionSetting, "btnDetectionSetting");
            ((System.Windows.Forms.RibbonItem)(this.btnDetectionSetting)).TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnDetectionSetting.Click += new System.EventHandler(this.btnDetectionSetting_Click);
            // 
            // lblOrder2
            // 
            resources.ApplyResources(this.lblOrder2, "lblOrder2");
            ((System.Windows.Forms.RibbonItem)(this.lblOrder2)).TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnDetectionAreaSetting
            // 
            ((System.Windows.Forms.RibbonItem)(this.btnDetectionAreaSetting)).Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Detection_area;
            this.btnDetectionAreaSetting.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnDetectionAreaSetting.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnDetectionAreaSetting.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnDetectionAreaSetting.SmallImage")));
            resources.ApplyResources(this.btnDetectionAreaSetting, "btnDetectionAreaSetting");
            ((System.Windows.Forms.RibbonItem)(this.btnDetectionAreaSetting)).TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnDetectionAreaSetting.Click += new System.EventHandler(this.btnDetectionAreaSetting_Click);
            // 
            // lblOrder3
            // 
            resources.ApplyResources(this.lblOrder3, "lblOrder3");
            ((System.Windows.Forms.RibbonItem)(this.lblOrder3)).TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnMaskingSetting
            // 
            ((System.Windows.Forms.RibbonItem)(this.btnMaskingSetting)).Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Masking;
            this.btnMaskingSetting.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnMaskingSetting.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnMaskingSetting.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMaskingSetting.SmallImage")));
            resources.ApplyResources(this.btnMaskingSetting, "btnMaskingSetting");
            ((System.Windows.Forms.RibbonItem)(this.btnMaskingSetting)).TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnMaskingSetting.Click += new System.EventHandler(this.btnMaskingSetting_Click);
            // 
            // lblOrder4
            // 
            resources.ApplyResources(this.lblOrder4, "lblOrder4");
            ((System.Windows.Forms.RibbonItem)(this.lblOrder4)).TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnExportSave
            // 
            ((System.Windows.Forms.RibbonItem)(this.btnExportSave)).Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Save;
            this.btnExportSave.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnExportSave.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnExportSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnExportSave.SmallImage")));
            resources.ApplyResources(this.btnExportSave, "btnExportSave");
            ((System.Windows.Forms.RibbonItem)(this.btnExportSave)).TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnExportSave.Click += new System.EventHandler(this.btnExportSave_Click);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ButtonMoreEnabled = false;
            this.ribbonPanel4.ButtonMoreVisible = false;
            resources.ApplyResources(this.ribbonPanel4, "ribbonPanel4");
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ButtonMoreEnabled = false;
            this.ribbonPanel3.ButtonMoreVisible = false;
            this.ribbonPanel3.Items.Add(this.btnZoomOut);
            this.ribbonPanel3.Items.Add(this.btnZoomIn);
            this.ribbonPanel3.Items.Add(this.btnHome);
            resources.ApplyResources(this.ribbonPanel3, "ribbonPanel3");
            // 
            // btnZoomOut
            // 
            ((System.Windows.Forms.RibbonItem)(this.btnZoomOut)).Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Zoom_out;
            this.btnZoomOut.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnZoomOut.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnZoomOut.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.SmallImage")));
            resources.ApplyResources(this.btnZoomOut, "btnZoomOut");
            ((System.Windows.Forms.RibbonItem)(this.btnZoomOut)).TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn
            // 
            ((System.Windows.Forms.RibbonItem)(this.btnZoomIn)).Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Zoom_in;
            this.btnZoomIn.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnZoomIn.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnZoomIn.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.SmallImage")));
            resources.ApplyResources(this.btnZoomIn, "btnZoomIn");
            ((System.Windows.Forms.RibbonItem)(this.btnZoomIn)).TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnHome
            // 
            ((System.Windows.Forms.RibbonItem)(this.btnHome)).Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Home;
            this.btnHome.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHome.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHome.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnHome.SmallImage")));
            resources.ApplyResources(this.btnHome, "btnHome");
            ((System.Windows.Forms.RibbonItem)(this.btnHome)).TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ButtonMoreEnabled = false;
            this.ribbonPanel2.ButtonMoreVisible = false;
            this.ribbonPanel2.Items.Add(this.btnHelp);
            resources.ApplyResources(this.ribbonPanel2, "ribbonPanel2");
            // 
            // btnHelp
            // 
            ((System.Windows.Forms.RibbonItem)(this.btnHelp)).Image = global::Alvaro.Detector.Laser.RLS3060.Properties.Resources.ic_Help;
            this.btnHelp.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHelp.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHelp.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.SmallImage")));
            resources.ApplyResources(this.btnHelp, "btnHelp");
            ((System.Windows.Forms.RibbonItem)(this.btnHelp)).TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // ribbonButton1
            // 
            ((System.Windows.Forms.RibbonItem)(this.ribbonButton1)).Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            // 
            // ribbonButton2
            // 
            ((System.Windows.Forms.RibbonItem)(this.ribbonButton2)).Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.Image")));
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            // 
            // tipDetectionMode
            // 
            this.tipDetectionMode.AutoPopDelay = 30000;
            this.tipDetectionMode.InitialDelay = 500;
            this.tipDetectionMode.ReshowDelay = 100;
            this.tipDetectionMode.ToolTipTitle = "Detection Mode";
            // 
            // tipSensitivity
            // 
            this.tipSensitivity.AutoPopDelay = 30000;
            this.tipSensitivity.InitialDelay = 500;
            this.tipSensitivity.ReshowDelay = 100;
            this.tipSensitivity.ToolTipTitle = "Sensitivity";
            // 
            // tipMinimumTargetSizeWidth
            // 
            this.tipMinimumTargetSizeWidth.AutoPopDelay = 30000;
            this.tipMinimumTargetSizeWidth.InitialDelay = 500;
            this.tipMinimumTargetSizeWidth.ReshowDelay = 100;
            this.tipMinimumTargetSizeWidth.ToolTipTitle = "Minimum Target Size (Width)";
            // 
            // tipDetectionArea
            // 
            this.tipDetectionArea.AutoPopDelay = 30000;
            this.tipDetectionArea.InitialDelay = 500;
            this.tipDetectionArea.ReshowDelay = 100;
            this.tipDetectionArea.ToolTipTitle = "Detection Area";
            // 
            // tipEnvRegist
            // 
            this.tipEnvRegist.AutoPopDelay = 30000;
            this.tipEnvRegist.InitialDelay = 500;
            this.tipEnvRegist.ReshowDelay = 100;
            this.tipEnvRegist.ToolTipTitle = "Environmental Resistance";
            // 
            // tipNonDetectionZone
            // 
            this.tipNonDetectionZone.AutoPopDelay = 30000;
            this.tipNonDetectionZone.InitialDelay = 500;
            this.tipNonDetectionZone.ReshowDelay = 100;
            this.tipNonDetectionZone.ToolTipTitle = "Non-Detection Zone";
            // 
            // tipAutoAreaAdjustment
            // 
            this.tipAutoAreaAdjustment.AutoPopDelay = 30000;
            this.tipAutoAreaAdjustment.InitialDelay = 500;
            this.tipAutoAreaAdjustment.ReshowDelay = 100;
            this.tipAutoAreaAdjustment.ToolTipTitle = "Auto Area Adjustment";
            // 
            // tipAntiMasking
            // 
            this.tipAntiMasking.AutoPopDelay = 30000;
            this.tipAntiMasking.InitialDelay = 500;
            this.tipAntiMasking.ReshowDelay = 100;
            this.tipAntiMasking.ToolTipTitle = "Anti-Masking";
            // 
            // tipAntiRotating
            // 
            this.tipAntiRotating.AutoPopDelay = 30000;
            this.tipAntiRotating.InitialDelay = 500;
            this.tipAntiRotating.ReshowDelay = 100;
            this.tipAntiRotating.ToolTipTitle = "Anti-Rotating";
            // 
            // tipSoilingofLaserWindow
            // 
            this.tipSoilingofLaserWindow.AutoPopDelay = 30000;
            this.tipSoilingofLaserWindow.InitialDelay = 500;
            this.tipSoilingofLaserWindow.ReshowDelay = 100;
            this.tipSoilingofLaserWindow.ToolTipTitle = "Soilling of Laser Window";
            // 
            // tipDQOutput
            // 
            this.tipDQOutput.AutoPopDelay = 30000;
            this.tipDQOutput.InitialDelay = 500;
            this.tipDQOutput.ReshowDelay = 100;
            this.tipDQOutput.ToolTipTitle = "DQ Output";
            // 
            // tipCoverAllSensingArea
            // 
            this.tipCoverAllSensingArea.AutoPopDelay = 30000;
            this.tipCoverAllSensingArea.InitialDelay = 500;
            this.tipCoverAllSensingArea.ReshowDelay = 100;
            // 
            // tipReturntoSavedSetting
            // 
            this.tipReturntoSavedSetting.AutoPopDelay = 30000;
            this.tipReturntoSavedSetting.InitialDelay = 500;
            this.tipReturntoSavedSetting.ReshowDelay = 100;
            // 
            // tipDetectionRange
            // 
            this.tipDetectionRange.AutoPopDelay = 30000;
            this.tipDetectionRange.InitialDelay = 500;
            this.tipDetectionRange.ReshowDelay = 100;
            this.tipDetectionRange.ToolTipTitle = "Detection Range";
            // 
            // tipOffset
            // 
            this.tipOffset.AutoPopDelay = 30000;
            this.tipOffset.InitialDelay = 500;
            this.tipOffset.ReshowDelay = 100;
            this.tipOffset.ToolTipTitle = "Offset";
            // 
            // tipDetectionTime
            // 
            this.tipDetectionTime.ToolTipTitle = "Detection Time";
            // 
            // tipAlarmDuration
            // 
            this.tipAlarmDuration.ToolTipTitle = "Alarm Duration";
            // 
            // tipDetectionWidthAdjustment
            // 
            this.tipDetectionWidthAdjustment.ToolTipTitle = "Detection Width Adjustment";
            // 
            // tipAreaMaskingAllocating
            // 
            this.tipAreaMaskingAllocating.ToolTipTitle = "Area Masking/Allocating File Name";
            // 
            // RLS3060SHSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ctlRibbonMenu);
            this.KeyPreview = true;
            this.Name = "RLS3060SHSettingForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RLS2020SSettingForm_FormClosing_1);
            this.Shown += new System.EventHandler(this.RLS3060SHSettingForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RLS2020SSettingForm_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlSettingItems.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabPageDetection1.ResumeLayout(false);
            this.tblAdvanced.ResumeLayout(false);
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            this.tableLayoutPanel81.ResumeLayout(false);
            this.tableLayoutPanel81.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNonDetectionAreaAdjustment)).EndInit();
            this.tableLayoutPanel48.ResumeLayout(false);
            this.tableLayoutPanel48.PerformLayout();
            this.tblDQOutput.ResumeLayout(false);
            this.tblDQOutput.PerformLayout();
            this.tableLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlarmDuration)).EndInit();
            this.tableLayoutPanel47.ResumeLayout(false);
            this.tableLayoutPanel47.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateDirtRate)).EndInit();
            this.tableLayoutPanel28.ResumeLayout(false);
            this.tableLayoutPanel28.PerformLayout();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.tableLayoutPanel44.ResumeLayout(false);
            this.tableLayoutPanel44.PerformLayout();
            this.tableLayoutPanel38.ResumeLayout(false);
            this.tableLayoutPanel38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateMaskRate)).EndInit();
            this.tableLayoutPanel35.ResumeLayout(false);
            this.tableLayoutPanel35.PerformLayout();
            this.tableLayoutPanel36.ResumeLayout(false);
            this.tableLayoutPanel36.PerformLayout();
            this.tableLayoutPanel37.ResumeLayout(false);
            this.tableLayoutPanel37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateMaskTime)).EndInit();
            this.tableLayoutPanel39.ResumeLayout(false);
            this.tableLayoutPanel39.PerformLayout();
            this.tableLayoutPanel40.ResumeLayout(false);
            this.tableLayoutPanel40.PerformLayout();
            this.tableLayoutPanel41.ResumeLayout(false);
            this.tableLayoutPanel41.PerformLayout();
            this.tableLayoutPanel42.ResumeLayout(false);
            this.tableLayoutPanel42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateAreaChangeTime)).EndInit();
            this.tableLayoutPanel43.ResumeLayout(false);
            this.tableLayoutPanel43.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateAreaChangeRate)).EndInit();
            this.tableLayoutPanel45.ResumeLayout(false);
            this.tableLayoutPanel45.PerformLayout();
            this.tableLayoutPanel46.ResumeLayout(false);
            this.tableLayoutPanel46.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateDirtDetectTime)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStateDQOffDelayTime)).EndInit();
            this.tableLayoutPanel49.ResumeLayout(false);
            this.tableLayoutPanel49.PerformLayout();
            this.tableLayoutPanel80.ResumeLayout(false);
            this.tableLayoutPanel80.PerformLayout();
            this.tableLayoutPanel93.ResumeLayout(false);
            this.tableLayoutPanel93.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectionWidthAdjustment)).EndInit();
            this.tableLayoutPanel33.ResumeLayout(false);
            this.tableLayoutPanel33.PerformLayout();
            this.tableLayoutPanel82.ResumeLayout(false);
            this.tableLayoutPanel82.PerformLayout();
            this.tableLayoutPanel77.ResumeLayout(false);
            this.tableLayoutPanel77.PerformLayout();
            this.tableLayoutPanel91.ResumeLayout(false);
            this.tableLayoutPanel91.PerformLayout();
            this.tableLayoutPanel92.ResumeLayout(false);
            this.tableLayoutPanel92.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdaptiveDetectionArea)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoAdjustmentHeight)).EndInit();
            this.tblPage2.ResumeLayout(false);
            this.tblPage2.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            this.tableLayoutPanel88.ResumeLayout(false);
            this.tableLayoutPanel88.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudH2DetectionTime)).EndInit();
            this.tableLayoutPanel87.ResumeLayout(false);
            this.tableLayoutPanel87.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tableLayoutPanel27.PerformLayout();
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            this.tabPageArea.ResumeLayout(false);
            this.tblPage5.ResumeLayout(false);
            this.tblPage5.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tableLayoutPanel69.ResumeLayout(false);
            this.tableLayoutPanel69.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaDistanceHeight)).EndInit();
            this.tableLayoutPanel71.ResumeLayout(false);
            this.tableLayoutPanel71.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel67.ResumeLayout(false);
            this.tableLayoutPanel67.PerformLayout();
            this.tableLayoutPanel68.ResumeLayout(false);
            this.tableLayoutPanel68.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaDistanceWidth)).EndInit();
            this.tableLayoutPanel70.ResumeLayout(false);
            this.tableLayoutPanel70.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaOffset)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout();
            this.tabPageMasking.ResumeLayout(false);
            this.tblPage7.ResumeLayout(false);
            this.tblPage7.PerformLayout();
            this.tblNumOfDetectionArea.ResumeLayout(false);
            this.tblNumOfDetectionArea.PerformLayout();
            this.tableLayoutPanel66.ResumeLayout(false);
            this.tableLayoutPanel66.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel51.ResumeLayout(false);
            this.tableLayoutPanel51.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel50.ResumeLayout(false);
            this.tableLayoutPanel50.PerformLayout();
            this.tableLayoutPanel52.ResumeLayout(false);
            this.tableLayoutPanel52.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tblMaskAllocate2.ResumeLayout(false);
            this.tblMaskAllocate2.PerformLayout();
            this.tableLayoutPanel53.ResumeLayout(false);
            this.tableLayoutPanel53.PerformLayout();
            this.tableLayoutPanel54.ResumeLayout(false);
            this.tableLayoutPanel54.PerformLayout();
            this.tableLayoutPanel55.ResumeLayout(false);
            this.tableLayoutPanel55.PerformLayout();
            this.tableLayoutPanel56.ResumeLayout(false);
            this.tableLayoutPanel56.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tblMaskAllocate3.ResumeLayout(false);
            this.tblMaskAllocate3.PerformLayout();
            this.tableLayoutPanel57.ResumeLayout(false);
            this.tableLayoutPanel57.PerformLayout();
            this.tableLayoutPanel58.ResumeLayout(false);
            this.tableLayoutPanel58.PerformLayout();
            this.tableLayoutPanel59.ResumeLayout(false);
            this.tableLayoutPanel59.PerformLayout();
            this.tableLayoutPanel60.ResumeLayout(false);
            this.tableLayoutPanel60.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.tableLayoutPanel61.ResumeLayout(false);
            this.tableLayoutPanel61.PerformLayout();
            this.tableLayoutPanel62.ResumeLayout(false);
            this.tableLayoutPanel62.PerformLayout();
            this.tableLayoutPanel63.ResumeLayout(false);
            this.tableLayoutPanel63.PerformLayout();
            this.tableLayoutPanel64.ResumeLayout(false);
            this.tableLayoutPanel64.PerformLayout();
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.pnlColor8.ResumeLayout(false);
            this.pnlColor7.ResumeLayout(false);
            this.pnlColor6.ResumeLayout(false);
            this.pnlColor4.ResumeLayout(false);
            this.pnlColor3.ResumeLayout(false);
            this.pnlColor2.ResumeLayout(false);
            this.pnlColor1.ResumeLayout(false);
            this.pnlColor5.ResumeLayout(false);
            this.tableLayoutPanel65.ResumeLayout(false);
            this.tableLayoutPanel65.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tblPage8.ResumeLayout(false);
            this.tblPage8.PerformLayout();
            this.pnlPage8DetailExplain.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoom)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
