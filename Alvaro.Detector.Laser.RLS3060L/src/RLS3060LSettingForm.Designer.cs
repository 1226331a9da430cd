#pragma warning disable IDE1006

using Alvaro.Detector.Laser.RLS3060.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS3060
{
    public partial class RLS3060LSettingForm : Form
    {
        /// <summary>
        /// Decimal arrays ending in 65536 mean one decimal place: {4,0,0,65536} is 0.4.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RLS3060LSettingForm));
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            lblView = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            pnlSettingItems = new System.Windows.Forms.Panel();
            tabSettings = new System.Windows.Forms.TabControl();
            tabPageDetection1 = new System.Windows.Forms.TabPage();
            tblAdvanced = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            nudAutoAdjustmentHeight = new System.Windows.Forms.NumericUpDown();
            lblAutoAdjustingHeightUnit = new System.Windows.Forms.Label();
            lblAutoAdjustingHeight = new System.Windows.Forms.Label();
            tableLayoutPanel81 = new System.Windows.Forms.TableLayoutPanel();
            nudNonDetectionAreaAdjustment = new System.Windows.Forms.NumericUpDown();
            label41 = new System.Windows.Forms.Label();
            tableLayoutPanel48 = new System.Windows.Forms.TableLayoutPanel();
            lblNonDetectionZoneTip = new System.Windows.Forms.Label();
            lblNonDetectionZone = new System.Windows.Forms.Label();
            tableLayoutPanel86 = new System.Windows.Forms.TableLayoutPanel();
            nudAlarmDuration = new System.Windows.Forms.NumericUpDown();
            label51 = new System.Windows.Forms.Label();
            tableLayoutPanel85 = new System.Windows.Forms.TableLayoutPanel();
            rdbAlarmDurationContinue = new System.Windows.Forms.RadioButton();
            rdbAlarmDurationPreset = new System.Windows.Forms.RadioButton();
            tableLayoutPanel49 = new System.Windows.Forms.TableLayoutPanel();
            label69 = new System.Windows.Forms.Label();
            tableLayoutPanel73 = new System.Windows.Forms.TableLayoutPanel();
            lblAlarmDuration = new System.Windows.Forms.Label();
            lblAlarmDurationTip = new System.Windows.Forms.Label();
            tableLayoutPanel90 = new System.Windows.Forms.TableLayoutPanel();
            label54 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            nudAdaptiveDetectionArea = new System.Windows.Forms.NumericUpDown();
            tableLayoutPanel82 = new System.Windows.Forms.TableLayoutPanel();
            rdbEnvDisable = new System.Windows.Forms.RadioButton();
            rdbEnvEnable = new System.Windows.Forms.RadioButton();
            rdbEnvEnhanced = new System.Windows.Forms.RadioButton();
            tableLayoutPanel89 = new System.Windows.Forms.TableLayoutPanel();
            rdbAutoAreaAdjustmentEnable = new System.Windows.Forms.RadioButton();
            rdbAutoAreaAdjustmentDisable = new System.Windows.Forms.RadioButton();
            tblDQOutput = new System.Windows.Forms.TableLayoutPanel();
            lblDQOutputTip = new System.Windows.Forms.Label();
            lblDQOutput = new System.Windows.Forms.Label();
            tableLayoutPanel84 = new System.Windows.Forms.TableLayoutPanel();
            lblAutoAreaAdjustmentTip = new System.Windows.Forms.Label();
            lblAutoAreaAdjustment = new System.Windows.Forms.Label();
            tableLayoutPanel33 = new System.Windows.Forms.TableLayoutPanel();
            lblEnvironmentalResistanceTip = new System.Windows.Forms.Label();
            lblEnvironmentalResistance = new System.Windows.Forms.Label();
            tableLayoutPanel47 = new System.Windows.Forms.TableLayoutPanel();
            lblStateDirtRateRange = new System.Windows.Forms.Label();
            lblStateDirtRate = new System.Windows.Forms.Label();
            nudStateDirtRate = new System.Windows.Forms.NumericUpDown();
            tableLayoutPanel44 = new System.Windows.Forms.TableLayoutPanel();
            lblSoilingOfLaserWindowTip = new System.Windows.Forms.Label();
            lblSoilingOfLaserWindow = new System.Windows.Forms.Label();
            tableLayoutPanel38 = new System.Windows.Forms.TableLayoutPanel();
            lblStateMaskRate = new System.Windows.Forms.Label();
            lblStateMaskRateRange = new System.Windows.Forms.Label();
            nudStateMaskRate = new System.Windows.Forms.NumericUpDown();
            tableLayoutPanel35 = new System.Windows.Forms.TableLayoutPanel();
            lblAntiMaskingTip = new System.Windows.Forms.Label();
            lblAntiMasking = new System.Windows.Forms.Label();
            tableLayoutPanel36 = new System.Windows.Forms.TableLayoutPanel();
            rdbStateMaskEnable = new System.Windows.Forms.RadioButton();
            rdbStateMaskDisable = new System.Windows.Forms.RadioButton();
            tableLayoutPanel37 = new System.Windows.Forms.TableLayoutPanel();
            lblStateMaskTime = new System.Windows.Forms.Label();
            nudStateMaskTime = new System.Windows.Forms.NumericUpDown();
            lblStateMaskTimeRange = new System.Windows.Forms.Label();
            tableLayoutPanel39 = new System.Windows.Forms.TableLayoutPanel();
            lblAntiRotatingTip = new System.Windows.Forms.Label();
            lblAntiRotating = new System.Windows.Forms.Label();
            tableLayoutPanel40 = new System.Windows.Forms.TableLayoutPanel();
            rdbStateAreaChangeEnable = new System.Windows.Forms.RadioButton();
            rdbStateAreaChangeDisable = new System.Windows.Forms.RadioButton();
            tableLayoutPanel41 = new System.Windows.Forms.TableLayoutPanel();
            rdbStateMaskSensM = new System.Windows.Forms.RadioButton();
            rdbStateMaskSensH = new System.Windows.Forms.RadioButton();
            rdbStateMaskSensL = new System.Windows.Forms.RadioButton();
            label20 = new System.Windows.Forms.Label();
            tableLayoutPanel42 = new System.Windows.Forms.TableLayoutPanel();
            lblStateAreaChangeTime = new System.Windows.Forms.Label();
            lblStateAreaChangeTimeRange = new System.Windows.Forms.Label();
            nudStateAreaChangeTime = new System.Windows.Forms.NumericUpDown();
            tableLayoutPanel43 = new System.Windows.Forms.TableLayoutPanel();
            label21 = new System.Windows.Forms.Label();
            nudStateAreaChangeRate = new System.Windows.Forms.NumericUpDown();
            label40 = new System.Windows.Forms.Label();
            tableLayoutPanel45 = new System.Windows.Forms.TableLayoutPanel();
            rdbStateDirtEnable = new System.Windows.Forms.RadioButton();
            rdbStateDirtDisable = new System.Windows.Forms.RadioButton();
            tableLayoutPanel46 = new System.Windows.Forms.TableLayoutPanel();
            lblStateDirtDetectTime = new System.Windows.Forms.Label();
            nudStateDirtDetectTime = new System.Windows.Forms.NumericUpDown();
            lblStateDirtDetectTimeRange = new System.Windows.Forms.Label();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            rdbStateDQEnable = new System.Windows.Forms.RadioButton();
            rdbStateDQDisable = new System.Windows.Forms.RadioButton();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            lblStateDQOffDelayTimeRange = new System.Windows.Forms.Label();
            lblStateDQOffDelayTime = new System.Windows.Forms.Label();
            nudStateDQOffDelayTime = new System.Windows.Forms.NumericUpDown();
            tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            label10 = new System.Windows.Forms.Label();
            tblPage2 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel88 = new System.Windows.Forms.TableLayoutPanel();
            nudH2DetectionTime = new System.Windows.Forms.NumericUpDown();
            lblDetectionTimeUnit = new System.Windows.Forms.Label();
            tblDetectionTime = new System.Windows.Forms.TableLayoutPanel();
            lblDetectionTimeTip = new System.Windows.Forms.Label();
            lblDetectionTime = new System.Windows.Forms.Label();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            rdbObjectSizeLarge = new System.Windows.Forms.RadioButton();
            rdbObjectSizeSmall = new System.Windows.Forms.RadioButton();
            rdbObjectSizeMiddle = new System.Windows.Forms.RadioButton();
            tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            lblAdvancedSettings = new System.Windows.Forms.Label();
            pnlAdvancedSettings = new System.Windows.Forms.Panel();
            tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            lblMinimumTargetSizeTip = new System.Windows.Forms.Label();
            lblMinimumTargetSize = new System.Windows.Forms.Label();
            tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            lblSensitivityTip = new System.Windows.Forms.Label();
            lblSensitivity = new System.Windows.Forms.Label();
            tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            lblDetectionMode = new System.Windows.Forms.Label();
            lblDetectionModeTip = new System.Windows.Forms.Label();
            tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            rdbIndoorLoitering = new System.Windows.Forms.RadioButton();
            rdbOutdoorLoitering = new System.Windows.Forms.RadioButton();
            rdbOutdoor = new System.Windows.Forms.RadioButton();
            rdbOutdoorFence = new System.Windows.Forms.RadioButton();
            rdbIndoor = new System.Windows.Forms.RadioButton();
            rdbIndoorFence = new System.Windows.Forms.RadioButton();
            tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            rdbSensL = new System.Windows.Forms.RadioButton();
            rdbSensH = new System.Windows.Forms.RadioButton();
            rdbSensM = new System.Windows.Forms.RadioButton();
            tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            lblDetectionAreaTip = new System.Windows.Forms.Label();
            lblDetectionArea = new System.Windows.Forms.Label();
            tableLayoutPanel27 = new System.Windows.Forms.TableLayoutPanel();
            rdbFunctionH4 = new System.Windows.Forms.RadioButton();
            rdbFunctionH2 = new System.Windows.Forms.RadioButton();
            rdbFunctionV = new System.Windows.Forms.RadioButton();
            rdbFunctionH3 = new System.Windows.Forms.RadioButton();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            btnInitDetectionSettings1 = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            tabPageArea = new System.Windows.Forms.TabPage();
            tblPage5 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            btnConfirm1 = new System.Windows.Forms.Button();
            btnResetDetectionArea = new System.Windows.Forms.Button();
            chkAreaUpdating = new System.Windows.Forms.CheckBox();
            btnClearDetectionArea = new System.Windows.Forms.Button();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            chkObjectsUpdating = new System.Windows.Forms.CheckBox();
            label1 = new System.Windows.Forms.Label();
            btnRollBackOneStep = new System.Windows.Forms.Button();
            tableLayoutPanel69 = new System.Windows.Forms.TableLayoutPanel();
            lblAreaDistanceHeightUnit = new System.Windows.Forms.Label();
            nudAreaDistanceHeight = new System.Windows.Forms.NumericUpDown();
            label35 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            tableLayoutPanel71 = new System.Windows.Forms.TableLayoutPanel();
            rdbDetectionAreaEraseLine = new System.Windows.Forms.RadioButton();
            rdbDetectionAreaEraseSqS = new System.Windows.Forms.RadioButton();
            rdbDetectionAreaEraseSqM = new System.Windows.Forms.RadioButton();
            rdbDetectionAreaEraseSqL = new System.Windows.Forms.RadioButton();
            rdbDetectionAreaWriteLine = new System.Windows.Forms.RadioButton();
            tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            lblDetectionRangeTip = new System.Windows.Forms.Label();
            lblDetectionRange = new System.Windows.Forms.Label();
            tableLayoutPanel67 = new System.Windows.Forms.TableLayoutPanel();
            lblOffsetTip = new System.Windows.Forms.Label();
            lblOffset = new System.Windows.Forms.Label();
            tableLayoutPanel68 = new System.Windows.Forms.TableLayoutPanel();
            label34 = new System.Windows.Forms.Label();
            nudAreaDistanceWidth = new System.Windows.Forms.NumericUpDown();
            lblAreaDistanceWidthUnit = new System.Windows.Forms.Label();
            tableLayoutPanel70 = new System.Windows.Forms.TableLayoutPanel();
            lblAreaOffsetUnit = new System.Windows.Forms.Label();
            nudAreaOffset = new System.Windows.Forms.NumericUpDown();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            btnInitDetectionAreaSetting = new System.Windows.Forms.Button();
            label6 = new System.Windows.Forms.Label();
            tblDetectionAreaPattern = new System.Windows.Forms.TableLayoutPanel();
            lblDetectionAreaPattern = new System.Windows.Forms.Label();
            tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            cmbDetectionAreaPattern = new System.Windows.Forms.ComboBox();
            tabPageMasking = new System.Windows.Forms.TabPage();
            tblPage7 = new System.Windows.Forms.TableLayoutPanel();
            tblNumOfDetectionArea = new System.Windows.Forms.TableLayoutPanel();
            lblNumOfDetectionArea = new System.Windows.Forms.Label();
            tableLayoutPanel66 = new System.Windows.Forms.TableLayoutPanel();
            label32 = new System.Windows.Forms.Label();
            tabControl = new System.Windows.Forms.TabControl();
            tabPage8 = new System.Windows.Forms.TabPage();
            tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel51 = new System.Windows.Forms.TableLayoutPanel();
            label28 = new System.Windows.Forms.Label();
            txtMask1Name = new System.Windows.Forms.TextBox();
            tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            label29 = new System.Windows.Forms.Label();
            tableLayoutPanel50 = new System.Windows.Forms.TableLayoutPanel();
            rdbMask1Unable = new System.Windows.Forms.RadioButton();
            rdbMask1Enable = new System.Windows.Forms.RadioButton();
            tableLayoutPanel52 = new System.Windows.Forms.TableLayoutPanel();
            rdbMask1ModeAllocate = new System.Windows.Forms.RadioButton();
            rdbMask1ModeMask = new System.Windows.Forms.RadioButton();
            label63 = new System.Windows.Forms.Label();
            tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            rdb8Areas = new System.Windows.Forms.RadioButton();
            rdb4Areas = new System.Windows.Forms.RadioButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            pnlColor8 = new System.Windows.Forms.Panel();
            lblColor8 = new Alvaro.CustomControls.LabelEx();
            pnlColor7 = new System.Windows.Forms.Panel();
            lblColor7 = new Alvaro.CustomControls.LabelEx();
            pnlColor6 = new System.Windows.Forms.Panel();
            lblColor6 = new Alvaro.CustomControls.LabelEx();
            pnlColor4 = new System.Windows.Forms.Panel();
            lblColor4 = new Alvaro.CustomControls.LabelEx();
            pnlColor3 = new System.Windows.Forms.Panel();
            lblColor3 = new Alvaro.CustomControls.LabelEx();
            pnlColor2 = new System.Windows.Forms.Panel();
            lblColor2 = new Alvaro.CustomControls.LabelEx();
            pnlColor1 = new System.Windows.Forms.Panel();
            lblColor1 = new Alvaro.CustomControls.LabelEx();
            pnlColor5 = new System.Windows.Forms.Panel();
            lblColor5 = new Alvaro.CustomControls.LabelEx();
            chkShowScanArea = new System.Windows.Forms.CheckBox();
            tableLayoutPanel65 = new System.Windows.Forms.TableLayoutPanel();
            rdbMouseMode = new System.Windows.Forms.RadioButton();
            rdbSelectMode = new System.Windows.Forms.RadioButton();
            rdbDeleteMode = new System.Windows.Forms.RadioButton();
            tabPage7 = new System.Windows.Forms.TabPage();
            tblPage8 = new System.Windows.Forms.TableLayoutPanel();
            pnlPage8DetailExplain = new System.Windows.Forms.Panel();
            btnCancel = new System.Windows.Forms.Button();
            label7 = new System.Windows.Forms.Label();
            pnlButtons = new System.Windows.Forms.Panel();
            btnPrevious = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            btnNext = new System.Windows.Forms.Button();
            pnlUp = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            trbZoom = new System.Windows.Forms.TrackBar();
            lblZoom = new System.Windows.Forms.Label();
            ctlRibbonMenu = new System.Windows.Forms.Ribbon();
            ribbonOperTab1 = new System.Windows.Forms.RibbonTab();
            ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            btnDetectionSetting = new System.Windows.Forms.RibbonButton();
            lblOrder2 = new System.Windows.Forms.RibbonLabel();
            btnDetectionAreaSetting = new System.Windows.Forms.RibbonButton();
            lblOrder3 = new System.Windows.Forms.RibbonLabel();
            btnMaskingSetting = new System.Windows.Forms.RibbonButton();
            lblOrder4 = new System.Windows.Forms.RibbonButton();
            btnExportSave = new System.Windows.Forms.RibbonButton();
            ribbonPanel4 = new System.Windows.Forms.RibbonPanel();
            ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            btnZoomOut = new System.Windows.Forms.RibbonButton();
            btnZoomIn = new System.Windows.Forms.RibbonButton();
            btnHome = new System.Windows.Forms.RibbonButton();
            ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            btnHelp = new System.Windows.Forms.RibbonButton();
            ribbonButton1 = new System.Windows.Forms.RibbonButton();
            ribbonButton2 = new System.Windows.Forms.RibbonButton();
            tipDetectionMode = new System.Windows.Forms.ToolTip(components);
            tipSensitivity = new System.Windows.Forms.ToolTip(components);
            tipMinimumTargetSizeWidth = new System.Windows.Forms.ToolTip(components);
            tipDetectionArea = new System.Windows.Forms.ToolTip(components);
            tipEnvRegist = new System.Windows.Forms.ToolTip(components);
            tipNonDetectionZone = new System.Windows.Forms.ToolTip(components);
            tipAutoAreaAdjustment = new System.Windows.Forms.ToolTip(components);
            tipAntiMasking = new System.Windows.Forms.ToolTip(components);
            tipAntiRotating = new System.Windows.Forms.ToolTip(components);
            tipSoilingofLaserWindow = new System.Windows.Forms.ToolTip(components);
            tipDQOutput = new System.Windows.Forms.ToolTip(components);
            tipCoverAllSensingArea = new System.Windows.Forms.ToolTip(components);
            tipReturntoSavedSetting = new System.Windows.Forms.ToolTip(components);
            tipDetectionRange = new System.Windows.Forms.ToolTip(components);
            tipOffset = new System.Windows.Forms.ToolTip(components);
            tipAlarmDuration = new System.Windows.Forms.ToolTip(components);
            tipDetectionTime = new System.Windows.Forms.ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel2.SuspendLayout();
            pnlSettingItems.SuspendLayout();
            tabSettings.SuspendLayout();
            tabPageDetection1.SuspendLayout();
            tblAdvanced.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAutoAdjustmentHeight)).BeginInit();
            tableLayoutPanel81.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudNonDetectionAreaAdjustment)).BeginInit();
            tableLayoutPanel48.SuspendLayout();
            tableLayoutPanel86.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAlarmDuration)).BeginInit();
            tableLayoutPanel85.SuspendLayout();
            tableLayoutPanel49.SuspendLayout();
            tableLayoutPanel73.SuspendLayout();
            tableLayoutPanel90.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAdaptiveDetectionArea)).BeginInit();
            tableLayoutPanel82.SuspendLayout();
            tableLayoutPanel89.SuspendLayout();
            tblDQOutput.SuspendLayout();
            tableLayoutPanel84.SuspendLayout();
            tableLayoutPanel33.SuspendLayout();
            tableLayoutPanel47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateDirtRate)).BeginInit();
            tableLayoutPanel44.SuspendLayout();
            tableLayoutPanel38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateMaskRate)).BeginInit();
            tableLayoutPanel35.SuspendLayout();
            tableLayoutPanel36.SuspendLayout();
            tableLayoutPanel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateMaskTime)).BeginInit();
            tableLayoutPanel39.SuspendLayout();
            tableLayoutPanel40.SuspendLayout();
            tableLayoutPanel41.SuspendLayout();
            tableLayoutPanel42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateAreaChangeTime)).BeginInit();
            tableLayoutPanel43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateAreaChangeRate)).BeginInit();
            tableLayoutPanel45.SuspendLayout();
            tableLayoutPanel46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateDirtDetectTime)).BeginInit();
            tableLayoutPanel5.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateDQOffDelayTime)).BeginInit();
            tableLayoutPanel23.SuspendLayout();
            tblPage2.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            tableLayoutPanel88.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudH2DetectionTime)).BeginInit();
            tblDetectionTime.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel25.SuspendLayout();
            tableLayoutPanel21.SuspendLayout();
            tableLayoutPanel15.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            tableLayoutPanel19.SuspendLayout();
            tableLayoutPanel20.SuspendLayout();
            tableLayoutPanel26.SuspendLayout();
            tableLayoutPanel27.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tabPageArea.SuspendLayout();
            tblPage5.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            tableLayoutPanel69.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAreaDistanceHeight)).BeginInit();
            tableLayoutPanel71.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            tableLayoutPanel67.SuspendLayout();
            tableLayoutPanel68.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAreaDistanceWidth)).BeginInit();
            tableLayoutPanel70.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAreaOffset)).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            tblDetectionAreaPattern.SuspendLayout();
            tableLayoutPanel17.SuspendLayout();
            tabPageMasking.SuspendLayout();
            tblPage7.SuspendLayout();
            tblNumOfDetectionArea.SuspendLayout();
            tableLayoutPanel66.SuspendLayout();
            tabControl.SuspendLayout();
            tabPage8.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            tableLayoutPanel51.SuspendLayout();
            tableLayoutPanel13.SuspendLayout();
            tableLayoutPanel50.SuspendLayout();
            tableLayoutPanel52.SuspendLayout();
            tableLayoutPanel18.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel14.SuspendLayout();
            pnlColor8.SuspendLayout();
            pnlColor7.SuspendLayout();
            pnlColor6.SuspendLayout();
            pnlColor4.SuspendLayout();
            pnlColor3.SuspendLayout();
            pnlColor2.SuspendLayout();
            pnlColor1.SuspendLayout();
            pnlColor5.SuspendLayout();
            tableLayoutPanel65.SuspendLayout();
            tabPage7.SuspendLayout();
            tblPage8.SuspendLayout();
            pnlPage8DetailExplain.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlUp.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trbZoom)).BeginInit();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(splitContainer1, "splitContainer1");
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(lblView);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(panel2);
            splitContainer1.TabStop = false;
            splitContainer1.KeyDown += splitContainer1_KeyDown;
            // 
            // lblView
            // 
            resources.ApplyResources(lblView, "lblView");
            lblView.Name = "lblView";
            lblView.SizeChanged += lblView_SizeChanged;
            lblView.Click += lblView_Click;
            lblView.Paint += label2_Paint;
            lblView.MouseDown += lblView_MouseDown;
            lblView.MouseEnter += lblView_MouseEnter;
            lblView.MouseLeave += lblView_MouseLeave;
            lblView.MouseMove += lblView_MouseMove;
            lblView.MouseUp += lblView_MouseUp;
            // 
            // panel2
            // 
            resources.ApplyResources(panel2, "panel2");
            panel2.BackColor = Color.FromArgb(201, 214, 231);
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(pnlSettingItems);
            panel2.Controls.Add(pnlButtons);
            panel2.Controls.Add(pnlUp);
            panel2.Name = "panel2";
            // 
            // pnlSettingItems
            // 
            resources.ApplyResources(pnlSettingItems, "pnlSettingItems");
            pnlSettingItems.BackColor = Color.White;
            pnlSettingItems.Controls.Add(tabSettings);
            pnlSettingItems.Name = "pnlSettingItems";
            // 
            // tabSettings
            // 
            tabSettings.Controls.Add(tabPageDetection1);
            tabSettings.Controls.Add(tabPageArea);
            tabSettings.Controls.Add(tabPageMasking);
            tabSettings.Controls.Add(tabPage7);
            resources.ApplyResources(tabSettings, "tabSettings");
            tabSettings.Name = "tabSettings";
            tabSettings.SelectedIndex = 0;
            tabSettings.SelectedIndexChanged += tabSettings_SelectedIndexChanged;
            // 
            // tabPageDetection1
            // 
            resources.ApplyResources(tabPageDetection1, "tabPageDetection1");
            tabPageDetection1.Controls.Add(tblAdvanced);
            tabPageDetection1.Controls.Add(tblPage2);
            tabPageDetection1.Name = "tabPageDetection1";
            tabPageDetection1.UseVisualStyleBackColor = true;
            // 
            // tblAdvanced
            // 
            resources.ApplyResources(tblAdvanced, "tblAdvanced");
            tblAdvanced.Controls.Add(tableLayoutPanel11, 0, 5);
            tblAdvanced.Controls.Add(tableLayoutPanel81, 0, 12);
            tblAdvanced.Controls.Add(tableLayoutPanel48, 0, 11);
            tblAdvanced.Controls.Add(tableLayoutPanel86, 0, 9);
            tblAdvanced.Controls.Add(tableLayoutPanel85, 0, 8);
            tblAdvanced.Controls.Add(tableLayoutPanel49, 0, 6);
            tblAdvanced.Controls.Add(tableLayoutPanel73, 0, 7);
            tblAdvanced.Controls.Add(tableLayoutPanel90, 0, 4);
            tblAdvanced.Controls.Add(tableLayoutPanel82, 0, 1);
            tblAdvanced.Controls.Add(tableLayoutPanel89, 0, 3);
            tblAdvanced.Controls.Add(tblDQOutput, 0, 26);
            tblAdvanced.Controls.Add(tableLayoutPanel84, 0, 2);
            tblAdvanced.Controls.Add(tableLayoutPanel33, 0, 0);
            tblAdvanced.Controls.Add(tableLayoutPanel47, 0, 25);
            tblAdvanced.Controls.Add(tableLayoutPanel44, 0, 22);
            tblAdvanced.Controls.Add(tableLayoutPanel38, 0, 16);
            tblAdvanced.Controls.Add(tableLayoutPanel35, 0, 13);
            tblAdvanced.Controls.Add(tableLayoutPanel36, 0, 14);
            tblAdvanced.Controls.Add(tableLayoutPanel37, 0, 15);
            tblAdvanced.Controls.Add(tableLayoutPanel39, 0, 18);
            tblAdvanced.Controls.Add(tableLayoutPanel40, 0, 19);
            tblAdvanced.Controls.Add(tableLayoutPanel41, 0, 17);
            tblAdvanced.Controls.Add(tableLayoutPanel42, 0, 20);
            tblAdvanced.Controls.Add(tableLayoutPanel43, 0, 21);
            tblAdvanced.Controls.Add(tableLayoutPanel45, 0, 23);
            tblAdvanced.Controls.Add(tableLayoutPanel46, 0, 24);
            tblAdvanced.Controls.Add(tableLayoutPanel5, 0, 27);
            tblAdvanced.Controls.Add(tableLayoutPanel6, 0, 28);
            tblAdvanced.Controls.Add(tableLayoutPanel23, 0, 10);
            tblAdvanced.Name = "tblAdvanced";
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(tableLayoutPanel11, "tableLayoutPanel11");
            tableLayoutPanel11.Controls.Add(nudAutoAdjustmentHeight, 2, 0);
            tableLayoutPanel11.Controls.Add(lblAutoAdjustingHeightUnit, 3, 0);
            tableLayoutPanel11.Controls.Add(lblAutoAdjustingHeight, 1, 0);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // nudAutoAdjustmentHeight
            // 
            resources.ApplyResources(nudAutoAdjustmentHeight, "nudAutoAdjustmentHeight");
            nudAutoAdjustmentHeight.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            nudAutoAdjustmentHeight.Name = "nudAutoAdjustmentHeight";
            // 
            // lblAutoAdjustingHeightUnit
            // 
            resources.ApplyResources(lblAutoAdjustingHeightUnit, "lblAutoAdjustingHeightUnit");
            lblAutoAdjustingHeightUnit.Name = "lblAutoAdjustingHeightUnit";
            // 
            // lblAutoAdjustingHeight
            // 
            resources.ApplyResources(lblAutoAdjustingHeight, "lblAutoAdjustingHeight");
            lblAutoAdjustingHeight.Name = "lblAutoAdjustingHeight";
            // 
            // tableLayoutPanel81
            // 
            resources.ApplyResources(tableLayoutPanel81, "tableLayoutPanel81");
            tableLayoutPanel81.Controls.Add(nudNonDetectionAreaAdjustment, 1, 0);
            tableLayoutPanel81.Controls.Add(label41, 2, 0);
            tableLayoutPanel81.Name = "tableLayoutPanel81";
            // 
            // nudNonDetectionAreaAdjustment
            // 
            resources.ApplyResources(nudNonDetectionAreaAdjustment, "nudNonDetectionAreaAdjustment");
            nudNonDetectionAreaAdjustment.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            nudNonDetectionAreaAdjustment.Name = "nudNonDetectionAreaAdjustment";
            // 
            // label41
            // 
            resources.ApplyResources(label41, "label41");
            label41.Name = "label41";
            // 
            // tableLayoutPanel48
            // 
            tableLayoutPanel48.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel48, "tableLayoutPanel48");
            tableLayoutPanel48.Controls.Add(lblNonDetectionZoneTip, 1, 0);
            tableLayoutPanel48.Controls.Add(lblNonDetectionZone, 2, 0);
            tableLayoutPanel48.Name = "tableLayoutPanel48";
            // 
            // lblNonDetectionZoneTip
            // 
            resources.ApplyResources(lblNonDetectionZoneTip, "lblNonDetectionZoneTip");
            lblNonDetectionZoneTip.Image = Resources.ic_Tooltip;
            lblNonDetectionZoneTip.Name = "lblNonDetectionZoneTip";
            lblNonDetectionZoneTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblNonDetectionZone
            // 
            resources.ApplyResources(lblNonDetectionZone, "lblNonDetectionZone");
            lblNonDetectionZone.Name = "lblNonDetectionZone";
            // 
            // tableLayoutPanel86
            // 
            resources.ApplyResources(tableLayoutPanel86, "tableLayoutPanel86");
            tableLayoutPanel86.Controls.Add(nudAlarmDuration, 1, 0);
            tableLayoutPanel86.Controls.Add(label51, 2, 0);
            tableLayoutPanel86.Name = "tableLayoutPanel86";
            // 
            // nudAlarmDuration
            // 
            resources.ApplyResources(nudAlarmDuration, "nudAlarmDuration");
            nudAlarmDuration.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            nudAlarmDuration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudAlarmDuration.Name = "nudAlarmDuration";
            nudAlarmDuration.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label51
            // 
            resources.ApplyResources(label51, "label51");
            label51.Name = "label51";
            // 
            // tableLayoutPanel85
            // 
            resources.ApplyResources(tableLayoutPanel85, "tableLayoutPanel85");
            tableLayoutPanel85.Controls.Add(rdbAlarmDurationContinue, 1, 0);
            tableLayoutPanel85.Controls.Add(rdbAlarmDurationPreset, 2, 0);
            tableLayoutPanel85.Name = "tableLayoutPanel85";
            // 
            // rdbAlarmDurationContinue
            // 
            resources.ApplyResources(rdbAlarmDurationContinue, "rdbAlarmDurationContinue");
            rdbAlarmDurationContinue.Name = "rdbAlarmDurationContinue";
            rdbAlarmDurationContinue.TabStop = true;
            rdbAlarmDurationContinue.UseVisualStyleBackColor = true;
            rdbAlarmDurationContinue.Click += rdbH2AlarmDurationContinue_Click;
            // 
            // rdbAlarmDurationPreset
            // 
            resources.ApplyResources(rdbAlarmDurationPreset, "rdbAlarmDurationPreset");
            rdbAlarmDurationPreset.Name = "rdbAlarmDurationPreset";
            rdbAlarmDurationPreset.TabStop = true;
            rdbAlarmDurationPreset.UseVisualStyleBackColor = true;
            rdbAlarmDurationPreset.Click += rdbH2AlarmDurationPreset_Click;
            // 
            // tableLayoutPanel49
            // 
            tableLayoutPanel49.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel49, "tableLayoutPanel49");
            tableLayoutPanel49.Controls.Add(label69, 1, 0);
            tableLayoutPanel49.Name = "tableLayoutPanel49";
            // 
            // label69
            // 
            resources.ApplyResources(label69, "label69");
            label69.Name = "label69";
            // 
            // tableLayoutPanel73
            // 
            tableLayoutPanel73.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel73, "tableLayoutPanel73");
            tableLayoutPanel73.Controls.Add(lblAlarmDuration, 2, 0);
            tableLayoutPanel73.Controls.Add(lblAlarmDurationTip, 1, 0);
            tableLayoutPanel73.Name = "tableLayoutPanel73";
            // 
            // lblAlarmDuration
            // 
            resources.ApplyResources(lblAlarmDuration, "lblAlarmDuration");
            lblAlarmDuration.Name = "lblAlarmDuration";
            // 
            // lblAlarmDurationTip
            // 
            resources.ApplyResources(lblAlarmDurationTip, "lblAlarmDurationTip");
            lblAlarmDurationTip.Image = Resources.ic_Tooltip;
            lblAlarmDurationTip.Name = "lblAlarmDurationTip";
            lblAlarmDurationTip.MouseEnter += MouseEnterToolTip;
            // 
            // tableLayoutPanel90
            // 
            resources.ApplyResources(tableLayoutPanel90, "tableLayoutPanel90");
            tableLayoutPanel90.Controls.Add(label54, 3, 0);
            tableLayoutPanel90.Controls.Add(label55, 1, 0);
            tableLayoutPanel90.Controls.Add(nudAdaptiveDetectionArea, 2, 0);
            tableLayoutPanel90.Name = "tableLayoutPanel90";
            // 
            // label54
            // 
            resources.ApplyResources(label54, "label54");
            label54.Name = "label54";
            // 
            // label55
            // 
            resources.ApplyResources(label55, "label55");
            label55.Name = "label55";
            // 
            // nudAdaptiveDetectionArea
            // 
            resources.ApplyResources(nudAdaptiveDetectionArea, "nudAdaptiveDetectionArea");
            nudAdaptiveDetectionArea.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            nudAdaptiveDetectionArea.Name = "nudAdaptiveDetectionArea";
            nudAdaptiveDetectionArea.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // tableLayoutPanel82
            // 
            resources.ApplyResources(tableLayoutPanel82, "tableLayoutPanel82");
            tableLayoutPanel82.Controls.Add(rdbEnvDisable, 1, 0);
            tableLayoutPanel82.Controls.Add(rdbEnvEnable, 2, 0);
            tableLayoutPanel82.Controls.Add(rdbEnvEnhanced, 3, 0);
            tableLayoutPanel82.Name = "tableLayoutPanel82";
            // 
            // rdbEnvDisable
            // 
            resources.ApplyResources(rdbEnvDisable, "rdbEnvDisable");
            rdbEnvDisable.Name = "rdbEnvDisable";
            rdbEnvDisable.TabStop = true;
            rdbEnvDisable.UseVisualStyleBackColor = true;
            // 
            // rdbEnvEnable
            // 
            resources.ApplyResources(rdbEnvEnable, "rdbEnvEnable");
            rdbEnvEnable.Name = "rdbEnvEnable";
            rdbEnvEnable.TabStop = true;
            rdbEnvEnable.UseVisualStyleBackColor = true;
            // 
            // rdbEnvEnhanced
            // 
            resources.ApplyResources(rdbEnvEnhanced, "rdbEnvEnhanced");
            rdbEnvEnhanced.Name = "rdbEnvEnhanced";
            rdbEnvEnhanced.TabStop = true;
            rdbEnvEnhanced.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel89
            // 
            resources.ApplyResources(tableLayoutPanel89, "tableLayoutPanel89");
            tableLayoutPanel89.Controls.Add(rdbAutoAreaAdjustmentEnable, 1, 0);
            tableLayoutPanel89.Controls.Add(rdbAutoAreaAdjustmentDisable, 2, 0);
            tableLayoutPanel89.Name = "tableLayoutPanel89";
            // 
            // rdbAutoAreaAdjustmentEnable
            // 
            resources.ApplyResources(rdbAutoAreaAdjustmentEnable, "rdbAutoAreaAdjustmentEnable");
            rdbAutoAreaAdjustmentEnable.Name = "rdbAutoAreaAdjustmentEnable";
            rdbAutoAreaAdjustmentEnable.TabStop = true;
            rdbAutoAreaAdjustmentEnable.UseVisualStyleBackColor = true;
            rdbAutoAreaAdjustmentEnable.Click += rdbH2AdaptiveDetectionAreaEnable_Click;
            // 
            // rdbAutoAreaAdjustmentDisable
            // 
            resources.ApplyResources(rdbAutoAreaAdjustmentDisable, "rdbAutoAreaAdjustmentDisable");
            rdbAutoAreaAdjustmentDisable.Name = "rdbAutoAreaAdjustmentDisable";
            rdbAutoAreaAdjustmentDisable.TabStop = true;
            rdbAutoAreaAdjustmentDisable.UseVisualStyleBackColor = true;
            rdbAutoAreaAdjustmentDisable.Click += rdbH2AdaptiveDetectionAreaDisable_Click;
            // 
            // tblDQOutput
            // 
            tblDQOutput.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tblDQOutput, "tblDQOutput");
            tblDQOutput.Controls.Add(lblDQOutputTip, 0, 0);
            tblDQOutput.Controls.Add(lblDQOutput, 1, 0);
            tblDQOutput.Name = "tblDQOutput";
            // 
            // lblDQOutputTip
            // 
            resources.ApplyResources(lblDQOutputTip, "lblDQOutputTip");
            lblDQOutputTip.Image = Resources.ic_Tooltip;
            lblDQOutputTip.Name = "lblDQOutputTip";
            lblDQOutputTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblDQOutput
            // 
            resources.ApplyResources(lblDQOutput, "lblDQOutput");
            lblDQOutput.Name = "lblDQOutput";
            // 
            // tableLayoutPanel84
            // 
            tableLayoutPanel84.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel84, "tableLayoutPanel84");
            tableLayoutPanel84.Controls.Add(lblAutoAreaAdjustmentTip, 0, 0);
            tableLayoutPanel84.Controls.Add(lblAutoAreaAdjustment, 1, 0);
            tableLayoutPanel84.Name = "tableLayoutPanel84";
            // 
            // lblAutoAreaAdjustmentTip
            // 
            resources.ApplyResources(lblAutoAreaAdjustmentTip, "lblAutoAreaAdjustmentTip");
            lblAutoAreaAdjustmentTip.Image = Resources.ic_Tooltip;
            lblAutoAreaAdjustmentTip.Name = "lblAutoAreaAdjustmentTip";
            lblAutoAreaAdjustmentTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblAutoAreaAdjustment
            // 
            resources.ApplyResources(lblAutoAreaAdjustment, "lblAutoAreaAdjustment");
            lblAutoAreaAdjustment.Name = "lblAutoAreaAdjustment";
            // 
            // tableLayoutPanel33
            // 
            tableLayoutPanel33.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel33, "tableLayoutPanel33");
            tableLayoutPanel33.Controls.Add(lblEnvironmentalResistanceTip, 0, 0);
            tableLayoutPanel33.Controls.Add(lblEnvironmentalResistance, 1, 0);
            tableLayoutPanel33.Name = "tableLayoutPanel33";
            // 
            // lblEnvironmentalResistanceTip
            // 
            resources.ApplyResources(lblEnvironmentalResistanceTip, "lblEnvironmentalResistanceTip");
            lblEnvironmentalResistanceTip.Image = Resources.ic_Tooltip;
            lblEnvironmentalResistanceTip.Name = "lblEnvironmentalResistanceTip";
            lblEnvironmentalResistanceTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblEnvironmentalResistance
            // 
            resources.ApplyResources(lblEnvironmentalResistance, "lblEnvironmentalResistance");
            lblEnvironmentalResistance.Name = "lblEnvironmentalResistance";
            // 
            // tableLayoutPanel47
            // 
            resources.ApplyResources(tableLayoutPanel47, "tableLayoutPanel47");
            tableLayoutPanel47.Controls.Add(lblStateDirtRateRange, 3, 0);
            tableLayoutPanel47.Controls.Add(lblStateDirtRate, 1, 0);
            tableLayoutPanel47.Controls.Add(nudStateDirtRate, 2, 0);
            tableLayoutPanel47.Name = "tableLayoutPanel47";
            // 
            // lblStateDirtRateRange
            // 
            resources.ApplyResources(lblStateDirtRateRange, "lblStateDirtRateRange");
            lblStateDirtRateRange.Name = "lblStateDirtRateRange";
            // 
            // lblStateDirtRate
            // 
            resources.ApplyResources(lblStateDirtRate, "lblStateDirtRate");
            lblStateDirtRate.Name = "lblStateDirtRate";
            // 
            // nudStateDirtRate
            // 
            resources.ApplyResources(nudStateDirtRate, "nudStateDirtRate");
            nudStateDirtRate.DecimalPlaces = 1;
            nudStateDirtRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudStateDirtRate.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudStateDirtRate.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            nudStateDirtRate.Name = "nudStateDirtRate";
            nudStateDirtRate.Value = new decimal(new int[] { 4, 0, 0, 65536 });
            nudStateDirtRate.KeyPress += nud_KeyPress;
            // 
            // tableLayoutPanel44
            // 
            tableLayoutPanel44.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel44, "tableLayoutPanel44");
            tableLayoutPanel44.Controls.Add(lblSoilingOfLaserWindowTip, 0, 0);
            tableLayoutPanel44.Controls.Add(lblSoilingOfLaserWindow, 1, 0);
            tableLayoutPanel44.Name = "tableLayoutPanel44";
            // 
            // lblSoilingOfLaserWindowTip
            // 
            resources.ApplyResources(lblSoilingOfLaserWindowTip, "lblSoilingOfLaserWindowTip");
            lblSoilingOfLaserWindowTip.Image = Resources.ic_Tooltip;
            lblSoilingOfLaserWindowTip.Name = "lblSoilingOfLaserWindowTip";
            lblSoilingOfLaserWindowTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblSoilingOfLaserWindow
            // 
            resources.ApplyResources(lblSoilingOfLaserWindow, "lblSoilingOfLaserWindow");
            lblSoilingOfLaserWindow.Name = "lblSoilingOfLaserWindow";
            // 
            // tableLayoutPanel38
            // 
            resources.ApplyResources(tableLayoutPanel38, "tableLayoutPanel38");
            tableLayoutPanel38.Controls.Add(lblStateMaskRate, 1, 0);
            tableLayoutPanel38.Controls.Add(lblStateMaskRateRange, 3, 0);
            tableLayoutPanel38.Controls.Add(nudStateMaskRate, 2, 0);
            tableLayoutPanel38.Name = "tableLayoutPanel38";
            // 
            // lblStateMaskRate
            // 
            resources.ApplyResources(lblStateMaskRate, "lblStateMaskRate");
            lblStateMaskRate.Name = "lblStateMaskRate";
            // 
            // lblStateMaskRateRange
            // 
            resources.ApplyResources(lblStateMaskRateRange, "lblStateMaskRateRange");
            lblStateMaskRateRange.Name = "lblStateMaskRateRange";
            // 
            // nudStateMaskRate
            // 
            resources.ApplyResources(nudStateMaskRate, "nudStateMaskRate");
            nudStateMaskRate.DecimalPlaces = 1;
            nudStateMaskRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudStateMaskRate.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudStateMaskRate.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            nudStateMaskRate.Name = "nudStateMaskRate";
            nudStateMaskRate.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            nudStateMaskRate.KeyPress += nud_KeyPress;
            // 
            // tableLayoutPanel35
            // 
            tableLayoutPanel35.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel35, "tableLayoutPanel35");
            tableLayoutPanel35.Controls.Add(lblAntiMaskingTip, 0, 0);
            tableLayoutPanel35.Controls.Add(lblAntiMasking, 1, 0);
            tableLayoutPanel35.Name = "tableLayoutPanel35";
            // 
            // lblAntiMaskingTip
            // 
            resources.ApplyResources(lblAntiMaskingTip, "lblAntiMaskingTip");
            lblAntiMaskingTip.Image = Resources.ic_Tooltip;
            lblAntiMaskingTip.Name = "lblAntiMaskingTip";
            lblAntiMaskingTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblAntiMasking
            // 
            resources.ApplyResources(lblAntiMasking, "lblAntiMasking");
            lblAntiMasking.Name = "lblAntiMasking";
            // 
            // tableLayoutPanel36
            // 
            resources.ApplyResources(tableLayoutPanel36, "tableLayoutPanel36");
            tableLayoutPanel36.Controls.Add(rdbStateMaskEnable, 1, 0);
            tableLayoutPanel36.Controls.Add(rdbStateMaskDisable, 2, 0);
            tableLayoutPanel36.Name = "tableLayoutPanel36";
            // 
            // rdbStateMaskEnable
            // 
            resources.ApplyResources(rdbStateMaskEnable, "rdbStateMaskEnable");
            rdbStateMaskEnable.Name = "rdbStateMaskEnable";
            rdbStateMaskEnable.TabStop = true;
            rdbStateMaskEnable.UseVisualStyleBackColor = true;
            rdbStateMaskEnable.Click += rdbStateMaskEnable_Click;
            // 
            // rdbStateMaskDisable
            // 
            resources.ApplyResources(rdbStateMaskDisable, "rdbStateMaskDisable");
            rdbStateMaskDisable.Name = "rdbStateMaskDisable";
            rdbStateMaskDisable.TabStop = true;
            rdbStateMaskDisable.UseVisualStyleBackColor = true;
            rdbStateMaskDisable.Click += rdbStateMaskDisable_Click;
            // 
            // tableLayoutPanel37
            // 
            resources.ApplyResources(tableLayoutPanel37, "tableLayoutPanel37");
            tableLayoutPanel37.Controls.Add(lblStateMaskTime, 1, 0);
            tableLayoutPanel37.Controls.Add(nudStateMaskTime, 2, 0);
            tableLayoutPanel37.Controls.Add(lblStateMaskTimeRange, 3, 0);
            tableLayoutPanel37.Name = "tableLayoutPanel37";
            // 
            // lblStateMaskTime
            // 
            resources.ApplyResources(lblStateMaskTime, "lblStateMaskTime");
            lblStateMaskTime.Name = "lblStateMaskTime";
            // 
            // nudStateMaskTime
            // 
            resources.ApplyResources(nudStateMaskTime, "nudStateMaskTime");
            nudStateMaskTime.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            nudStateMaskTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudStateMaskTime.Name = "nudStateMaskTime";
            nudStateMaskTime.Value = new decimal(new int[] { 60, 0, 0, 0 });
            nudStateMaskTime.KeyPress += nud_KeyPress;
            // 
            // lblStateMaskTimeRange
            // 
            resources.ApplyResources(lblStateMaskTimeRange, "lblStateMaskTimeRange");
            lblStateMaskTimeRange.Name = "lblStateMaskTimeRange";
            // 
            // tableLayoutPanel39
            // 
            tableLayoutPanel39.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel39, "tableLayoutPanel39");
            tableLayoutPanel39.Controls.Add(lblAntiRotatingTip, 0, 0);
            tableLayoutPanel39.Controls.Add(lblAntiRotating, 1, 0);
            tableLayoutPanel39.Name = "tableLayoutPanel39";
            // 
            // lblAntiRotatingTip
            // 
            resources.ApplyResources(lblAntiRotatingTip, "lblAntiRotatingTip");
            lblAntiRotatingTip.Image = Resources.ic_Tooltip;
            lblAntiRotatingTip.Name = "lblAntiRotatingTip";
            lblAntiRotatingTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblAntiRotating
            // 
            resources.ApplyResources(lblAntiRotating, "lblAntiRotating");
            lblAntiRotating.Name = "lblAntiRotating";
            // 
            // tableLayoutPanel40
            // 
            resources.ApplyResources(tableLayoutPanel40, "tableLayoutPanel40");
            tableLayoutPanel40.Controls.Add(rdbStateAreaChangeEnable, 1, 0);
            tableLayoutPanel40.Controls.Add(rdbStateAreaChangeDisable, 2, 0);
            tableLayoutPanel40.Name = "tableLayoutPanel40";
            // 
            // rdbStateAreaChangeEnable
            // 
            resources.ApplyResources(rdbStateAreaChangeEnable, "rdbStateAreaChangeEnable");
            rdbStateAreaChangeEnable.Name = "rdbStateAreaChangeEnable";
            rdbStateAreaChangeEnable.TabStop = true;
            rdbStateAreaChangeEnable.UseVisualStyleBackColor = true;
            rdbStateAreaChangeEnable.Click += rdbStateAreaChangeEnable_Click;
            // 
            // rdbStateAreaChangeDisable
            // 
            resources.ApplyResources(rdbStateAreaChangeDisable, "rdbStateAreaChangeDisable");
            rdbStateAreaChangeDisable.Name = "rdbStateAreaChangeDisable";
            rdbStateAreaChangeDisable.TabStop = true;
            rdbStateAreaChangeDisable.UseVisualStyleBackColor = true;
            rdbStateAreaChangeDisable.Click += rdbStateAreaChangeDisable_Click;
            // 
            // tableLayoutPanel41
            // 
            resources.ApplyResources(tableLayoutPanel41, "tableLayoutPanel41");
            tableLayoutPanel41.Controls.Add(rdbStateMaskSensM, 3, 0);
            tableLayoutPanel41.Controls.Add(rdbStateMaskSensH, 4, 0);
            tableLayoutPanel41.Controls.Add(rdbStateMaskSensL, 2, 0);
            tableLayoutPanel41.Controls.Add(label20, 1, 0);
            tableLayoutPanel41.Name = "tableLayoutPanel41";
            // 
            // rdbStateMaskSensM
            // 
            resources.ApplyResources(rdbStateMaskSensM, "rdbStateMaskSensM");
            rdbStateMaskSensM.Cursor = Cursors.Default;
            rdbStateMaskSensM.Name = "rdbStateMaskSensM";
            rdbStateMaskSensM.TabStop = true;
            rdbStateMaskSensM.UseVisualStyleBackColor = true;
            // 
            // rdbStateMaskSensH
            // 
            resources.ApplyResources(rdbStateMaskSensH, "rdbStateMaskSensH");
            rdbStateMaskSensH.Name = "rdbStateMaskSensH";
            rdbStateMaskSensH.TabStop = true;
            rdbStateMaskSensH.UseVisualStyleBackColor = true;
            // 
            // rdbStateMaskSensL
            // 
            resources.ApplyResources(rdbStateMaskSensL, "rdbStateMaskSensL");
            rdbStateMaskSensL.Name = "rdbStateMaskSensL";
            rdbStateMaskSensL.TabStop = true;
            rdbStateMaskSensL.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // tableLayoutPanel42
            // 
            resources.ApplyResources(tableLayoutPanel42, "tableLayoutPanel42");
            tableLayoutPanel42.Controls.Add(lblStateAreaChangeTime, 1, 0);
            tableLayoutPanel42.Controls.Add(lblStateAreaChangeTimeRange, 3, 0);
            tableLayoutPanel42.Controls.Add(nudStateAreaChangeTime, 2, 0);
            tableLayoutPanel42.Name = "tableLayoutPanel42";
            // 
            // lblStateAreaChangeTime
            // 
            resources.ApplyResources(lblStateAreaChangeTime, "lblStateAreaChangeTime");
            lblStateAreaChangeTime.Name = "lblStateAreaChangeTime";
            // 
            // lblStateAreaChangeTimeRange
            // 
            resources.ApplyResources(lblStateAreaChangeTimeRange, "lblStateAreaChangeTimeRange");
            lblStateAreaChangeTimeRange.Name = "lblStateAreaChangeTimeRange";
            // 
            // nudStateAreaChangeTime
            // 
            resources.ApplyResources(nudStateAreaChangeTime, "nudStateAreaChangeTime");
            nudStateAreaChangeTime.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            nudStateAreaChangeTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudStateAreaChangeTime.Name = "nudStateAreaChangeTime";
            nudStateAreaChangeTime.Value = new decimal(new int[] { 300, 0, 0, 0 });
            nudStateAreaChangeTime.KeyPress += nud_KeyPress;
            // 
            // tableLayoutPanel43
            // 
            resources.ApplyResources(tableLayoutPanel43, "tableLayoutPanel43");
            tableLayoutPanel43.Controls.Add(label21, 1, 0);
            tableLayoutPanel43.Controls.Add(nudStateAreaChangeRate, 2, 0);
            tableLayoutPanel43.Controls.Add(label40, 3, 0);
            tableLayoutPanel43.Name = "tableLayoutPanel43";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // nudStateAreaChangeRate
            // 
            nudStateAreaChangeRate.DecimalPlaces = 1;
            nudStateAreaChangeRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            resources.ApplyResources(nudStateAreaChangeRate, "nudStateAreaChangeRate");
            nudStateAreaChangeRate.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudStateAreaChangeRate.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            nudStateAreaChangeRate.Name = "nudStateAreaChangeRate";
            nudStateAreaChangeRate.Value = new decimal(new int[] { 4, 0, 0, 65536 });
            // 
            // label40
            // 
            resources.ApplyResources(label40, "label40");
            label40.Name = "label40";
            // 
            // tableLayoutPanel45
            // 
            resources.ApplyResources(tableLayoutPanel45, "tableLayoutPanel45");
            tableLayoutPanel45.Controls.Add(rdbStateDirtEnable, 1, 0);
            tableLayoutPanel45.Controls.Add(rdbStateDirtDisable, 2, 0);
            tableLayoutPanel45.Name = "tableLayoutPanel45";
            // 
            // rdbStateDirtEnable
            // 
            resources.ApplyResources(rdbStateDirtEnable, "rdbStateDirtEnable");
            rdbStateDirtEnable.Name = "rdbStateDirtEnable";
            rdbStateDirtEnable.TabStop = true;
            rdbStateDirtEnable.UseVisualStyleBackColor = true;
            rdbStateDirtEnable.Click += rdbStateDirtEnable_Click;
            // 
            // rdbStateDirtDisable
            // 
            resources.ApplyResources(rdbStateDirtDisable, "rdbStateDirtDisable");
            rdbStateDirtDisable.Name = "rdbStateDirtDisable";
            rdbStateDirtDisable.TabStop = true;
            rdbStateDirtDisable.UseVisualStyleBackColor = true;
            rdbStateDirtDisable.Click += rdbStateDirtDisable_Click;
            // 
            // tableLayoutPanel46
            // 
            resources.ApplyResources(tableLayoutPanel46, "tableLayoutPanel46");
            tableLayoutPanel46.Controls.Add(lblStateDirtDetectTime, 1, 0);
            tableLayoutPanel46.Controls.Add(nudStateDirtDetectTime, 2, 0);
            tableLayoutPanel46.Controls.Add(lblStateDirtDetectTimeRange, 3, 0);
            tableLayoutPanel46.Name = "tableLayoutPanel46";
            // 
            // lblStateDirtDetectTime
            // 
            resources.ApplyResources(lblStateDirtDetectTime, "lblStateDirtDetectTime");
            lblStateDirtDetectTime.Name = "lblStateDirtDetectTime";
            // 
            // nudStateDirtDetectTime
            // 
            resources.ApplyResources(nudStateDirtDetectTime, "nudStateDirtDetectTime");
            nudStateDirtDetectTime.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            nudStateDirtDetectTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudStateDirtDetectTime.Name = "nudStateDirtDetectTime";
            nudStateDirtDetectTime.Value = new decimal(new int[] { 300, 0, 0, 0 });
            nudStateDirtDetectTime.KeyPress += nud_KeyPress;
            // 
            // lblStateDirtDetectTimeRange
            // 
            resources.ApplyResources(lblStateDirtDetectTimeRange, "lblStateDirtDetectTimeRange");
            lblStateDirtDetectTimeRange.Name = "lblStateDirtDetectTimeRange";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(tableLayoutPanel5, "tableLayoutPanel5");
            tableLayoutPanel5.Controls.Add(rdbStateDQEnable, 1, 0);
            tableLayoutPanel5.Controls.Add(rdbStateDQDisable, 2, 0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // rdbStateDQEnable
            // 
            resources.ApplyResources(rdbStateDQEnable, "rdbStateDQEnable");
            rdbStateDQEnable.Name = "rdbStateDQEnable";
            rdbStateDQEnable.TabStop = true;
            rdbStateDQEnable.UseVisualStyleBackColor = true;
            rdbStateDQEnable.Click += rdbStateDQEnable_Click;
            // 
            // rdbStateDQDisable
            // 
            resources.ApplyResources(rdbStateDQDisable, "rdbStateDQDisable");
            rdbStateDQDisable.Name = "rdbStateDQDisable";
            rdbStateDQDisable.TabStop = true;
            rdbStateDQDisable.UseVisualStyleBackColor = true;
            rdbStateDQDisable.Click += rdbStateDQDisable_Click;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(tableLayoutPanel6, "tableLayoutPanel6");
            tableLayoutPanel6.Controls.Add(lblStateDQOffDelayTimeRange, 3, 0);
            tableLayoutPanel6.Controls.Add(lblStateDQOffDelayTime, 1, 0);
            tableLayoutPanel6.Controls.Add(nudStateDQOffDelayTime, 2, 0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // lblStateDQOffDelayTimeRange
            // 
            resources.ApplyResources(lblStateDQOffDelayTimeRange, "lblStateDQOffDelayTimeRange");
            lblStateDQOffDelayTimeRange.Name = "lblStateDQOffDelayTimeRange";
            // 
            // lblStateDQOffDelayTime
            // 
            resources.ApplyResources(lblStateDQOffDelayTime, "lblStateDQOffDelayTime");
            lblStateDQOffDelayTime.Name = "lblStateDQOffDelayTime";
            // 
            // nudStateDQOffDelayTime
            // 
            resources.ApplyResources(nudStateDQOffDelayTime, "nudStateDQOffDelayTime");
            nudStateDQOffDelayTime.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            nudStateDQOffDelayTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudStateDQOffDelayTime.Name = "nudStateDQOffDelayTime";
            nudStateDQOffDelayTime.Value = new decimal(new int[] { 120, 0, 0, 0 });
            // 
            // tableLayoutPanel23
            // 
            tableLayoutPanel23.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel23, "tableLayoutPanel23");
            tableLayoutPanel23.Controls.Add(label10, 1, 0);
            tableLayoutPanel23.Name = "tableLayoutPanel23";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // tblPage2
            // 
            resources.ApplyResources(tblPage2, "tblPage2");
            tblPage2.Controls.Add(tableLayoutPanel8, 0, 1);
            tblPage2.Controls.Add(label2, 0, 0);
            tblPage2.Name = "tblPage2";
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(tableLayoutPanel8, "tableLayoutPanel8");
            tableLayoutPanel8.Controls.Add(tableLayoutPanel88, 0, 10);
            tableLayoutPanel8.Controls.Add(tblDetectionTime, 0, 9);
            tableLayoutPanel8.Controls.Add(tableLayoutPanel4, 0, 8);
            tableLayoutPanel8.Controls.Add(tableLayoutPanel25, 0, 11);
            tableLayoutPanel8.Controls.Add(tableLayoutPanel21, 0, 7);
            tableLayoutPanel8.Controls.Add(tableLayoutPanel15, 0, 5);
            tableLayoutPanel8.Controls.Add(tableLayoutPanel9, 0, 1);
            tableLayoutPanel8.Controls.Add(tableLayoutPanel19, 0, 2);
            tableLayoutPanel8.Controls.Add(tableLayoutPanel20, 0, 6);
            tableLayoutPanel8.Controls.Add(tableLayoutPanel26, 0, 3);
            tableLayoutPanel8.Controls.Add(tableLayoutPanel27, 0, 4);
            tableLayoutPanel8.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // tableLayoutPanel88
            // 
            resources.ApplyResources(tableLayoutPanel88, "tableLayoutPanel88");
            tableLayoutPanel88.Controls.Add(nudH2DetectionTime, 1, 0);
            tableLayoutPanel88.Controls.Add(lblDetectionTimeUnit, 2, 0);
            tableLayoutPanel88.Name = "tableLayoutPanel88";
            // 
            // nudH2DetectionTime
            // 
            resources.ApplyResources(nudH2DetectionTime, "nudH2DetectionTime");
            nudH2DetectionTime.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            nudH2DetectionTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudH2DetectionTime.Name = "nudH2DetectionTime";
            nudH2DetectionTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDetectionTimeUnit
            // 
            resources.ApplyResources(lblDetectionTimeUnit, "lblDetectionTimeUnit");
            lblDetectionTimeUnit.Name = "lblDetectionTimeUnit";
            // 
            // tblDetectionTime
            // 
            tblDetectionTime.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tblDetectionTime, "tblDetectionTime");
            tblDetectionTime.Controls.Add(lblDetectionTimeTip, 0, 0);
            tblDetectionTime.Controls.Add(lblDetectionTime, 1, 0);
            tblDetectionTime.Name = "tblDetectionTime";
            // 
            // lblDetectionTimeTip
            // 
            resources.ApplyResources(lblDetectionTimeTip, "lblDetectionTimeTip");
            lblDetectionTimeTip.Image = Resources.ic_Tooltip;
            lblDetectionTimeTip.Name = "lblDetectionTimeTip";
            lblDetectionTimeTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblDetectionTime
            // 
            resources.ApplyResources(lblDetectionTime, "lblDetectionTime");
            lblDetectionTime.Name = "lblDetectionTime";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Controls.Add(rdbObjectSizeLarge, 1, 0);
            tableLayoutPanel4.Controls.Add(rdbObjectSizeSmall, 3, 0);
            tableLayoutPanel4.Controls.Add(rdbObjectSizeMiddle, 2, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // rdbObjectSizeLarge
            // 
            resources.ApplyResources(rdbObjectSizeLarge, "rdbObjectSizeLarge");
            rdbObjectSizeLarge.Name = "rdbObjectSizeLarge";
            rdbObjectSizeLarge.TabStop = true;
            rdbObjectSizeLarge.UseVisualStyleBackColor = true;
            // 
            // rdbObjectSizeSmall
            // 
            resources.ApplyResources(rdbObjectSizeSmall, "rdbObjectSizeSmall");
            rdbObjectSizeSmall.Name = "rdbObjectSizeSmall";
            rdbObjectSizeSmall.TabStop = true;
            rdbObjectSizeSmall.UseVisualStyleBackColor = true;
            // 
            // rdbObjectSizeMiddle
            // 
            resources.ApplyResources(rdbObjectSizeMiddle, "rdbObjectSizeMiddle");
            rdbObjectSizeMiddle.Name = "rdbObjectSizeMiddle";
            rdbObjectSizeMiddle.TabStop = true;
            rdbObjectSizeMiddle.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel25
            // 
            tableLayoutPanel25.BackColor = Color.FromArgb(255, 255, 128);
            resources.ApplyResources(tableLayoutPanel25, "tableLayoutPanel25");
            tableLayoutPanel25.Controls.Add(lblAdvancedSettings, 2, 0);
            tableLayoutPanel25.Controls.Add(pnlAdvancedSettings, 1, 0);
            tableLayoutPanel25.Name = "tableLayoutPanel25";
            // 
            // lblAdvancedSettings
            // 
            resources.ApplyResources(lblAdvancedSettings, "lblAdvancedSettings");
            lblAdvancedSettings.Cursor = Cursors.Hand;
            lblAdvancedSettings.ForeColor = SystemColors.MenuHighlight;
            lblAdvancedSettings.Name = "lblAdvancedSettings";
            lblAdvancedSettings.Click += label11_Click;
            // 
            // pnlAdvancedSettings
            // 
            resources.ApplyResources(pnlAdvancedSettings, "pnlAdvancedSettings");
            pnlAdvancedSettings.BackgroundImage = Resources.ic_hide_advanced_settings;
            pnlAdvancedSettings.Cursor = Cursors.Hand;
            pnlAdvancedSettings.Name = "pnlAdvancedSettings";
            pnlAdvancedSettings.Click += label11_Click;
            // 
            // tableLayoutPanel21
            // 
            tableLayoutPanel21.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel21, "tableLayoutPanel21");
            tableLayoutPanel21.Controls.Add(lblMinimumTargetSizeTip, 0, 0);
            tableLayoutPanel21.Controls.Add(lblMinimumTargetSize, 1, 0);
            tableLayoutPanel21.Name = "tableLayoutPanel21";
            // 
            // lblMinimumTargetSizeTip
            // 
            resources.ApplyResources(lblMinimumTargetSizeTip, "lblMinimumTargetSizeTip");
            lblMinimumTargetSizeTip.Image = Resources.ic_Tooltip;
            lblMinimumTargetSizeTip.Name = "lblMinimumTargetSizeTip";
            lblMinimumTargetSizeTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblMinimumTargetSize
            // 
            resources.ApplyResources(lblMinimumTargetSize, "lblMinimumTargetSize");
            lblMinimumTargetSize.Name = "lblMinimumTargetSize";
            // 
            // tableLayoutPanel15
            // 
            tableLayoutPanel15.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel15, "tableLayoutPanel15");
            tableLayoutPanel15.Controls.Add(lblSensitivityTip, 0, 0);
            tableLayoutPanel15.Controls.Add(lblSensitivity, 1, 0);
            tableLayoutPanel15.Name = "tableLayoutPanel15";
            // 
            // lblSensitivityTip
            // 
            resources.ApplyResources(lblSensitivityTip, "lblSensitivityTip");
            lblSensitivityTip.Image = Resources.ic_Tooltip;
            lblSensitivityTip.Name = "lblSensitivityTip";
            lblSensitivityTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblSensitivity
            // 
            resources.ApplyResources(lblSensitivity, "lblSensitivity");
            lblSensitivity.Name = "lblSensitivity";
            // 
            // tableLayoutPanel9
            // 
            tableLayoutPanel9.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel9, "tableLayoutPanel9");
            tableLayoutPanel9.Controls.Add(lblDetectionMode, 1, 0);
            tableLayoutPanel9.Controls.Add(lblDetectionModeTip, 0, 0);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // lblDetectionMode
            // 
            resources.ApplyResources(lblDetectionMode, "lblDetectionMode");
            lblDetectionMode.Name = "lblDetectionMode";
            // 
            // lblDetectionModeTip
            // 
            resources.ApplyResources(lblDetectionModeTip, "lblDetectionModeTip");
            lblDetectionModeTip.Image = Resources.ic_Tooltip;
            lblDetectionModeTip.Name = "lblDetectionModeTip";
            lblDetectionModeTip.MouseEnter += MouseEnterToolTip;
            // 
            // tableLayoutPanel19
            // 
            resources.ApplyResources(tableLayoutPanel19, "tableLayoutPanel19");
            tableLayoutPanel19.Controls.Add(rdbIndoorLoitering, 1, 5);
            tableLayoutPanel19.Controls.Add(rdbOutdoorLoitering, 1, 2);
            tableLayoutPanel19.Controls.Add(rdbOutdoor, 1, 0);
            tableLayoutPanel19.Controls.Add(rdbOutdoorFence, 1, 1);
            tableLayoutPanel19.Controls.Add(rdbIndoor, 1, 3);
            tableLayoutPanel19.Controls.Add(rdbIndoorFence, 1, 4);
            tableLayoutPanel19.Name = "tableLayoutPanel19";
            // 
            // rdbIndoorLoitering
            // 
            resources.ApplyResources(rdbIndoorLoitering, "rdbIndoorLoitering");
            rdbIndoorLoitering.Name = "rdbIndoorLoitering";
            rdbIndoorLoitering.TabStop = true;
            rdbIndoorLoitering.UseVisualStyleBackColor = true;
            // 
            // rdbOutdoorLoitering
            // 
            resources.ApplyResources(rdbOutdoorLoitering, "rdbOutdoorLoitering");
            rdbOutdoorLoitering.Name = "rdbOutdoorLoitering";
            rdbOutdoorLoitering.TabStop = true;
            rdbOutdoorLoitering.UseVisualStyleBackColor = true;
            // 
            // rdbOutdoor
            // 
            resources.ApplyResources(rdbOutdoor, "rdbOutdoor");
            rdbOutdoor.Name = "rdbOutdoor";
            rdbOutdoor.TabStop = true;
            rdbOutdoor.UseVisualStyleBackColor = true;
            // 
            // rdbOutdoorFence
            // 
            resources.ApplyResources(rdbOutdoorFence, "rdbOutdoorFence");
            rdbOutdoorFence.Name = "rdbOutdoorFence";
            rdbOutdoorFence.TabStop = true;
            rdbOutdoorFence.UseVisualStyleBackColor = true;
            // 
            // rdbIndoor
            // 
            resources.ApplyResources(rdbIndoor, "rdbIndoor");
            rdbIndoor.Name = "rdbIndoor";
            rdbIndoor.TabStop = true;
            rdbIndoor.UseVisualStyleBackColor = true;
            // 
            // rdbIndoorFence
            // 
            resources.ApplyResources(rdbIndoorFence, "rdbIndoorFence");
            rdbIndoorFence.Name = "rdbIndoorFence";
            rdbIndoorFence.TabStop = true;
            rdbIndoorFence.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel20
            // 
            resources.ApplyResources(tableLayoutPanel20, "tableLayoutPanel20");
            tableLayoutPanel20.Controls.Add(rdbSensL, 1, 0);
            tableLayoutPanel20.Controls.Add(rdbSensH, 3, 0);
            tableLayoutPanel20.Controls.Add(rdbSensM, 2, 0);
            tableLayoutPanel20.Name = "tableLayoutPanel20";
            // 
            // rdbSensL
            // 
            resources.ApplyResources(rdbSensL, "rdbSensL");
            rdbSensL.Name = "rdbSensL";
            rdbSensL.TabStop = true;
            rdbSensL.UseVisualStyleBackColor = true;
            rdbSensL.Click += rdbSensL_Click;
            // 
            // rdbSensH
            // 
            resources.ApplyResources(rdbSensH, "rdbSensH");
            rdbSensH.Name = "rdbSensH";
            rdbSensH.TabStop = true;
            rdbSensH.UseVisualStyleBackColor = true;
            rdbSensH.Click += rdbSensH_Click;
            // 
            // rdbSensM
            // 
            resources.ApplyResources(rdbSensM, "rdbSensM");
            rdbSensM.Name = "rdbSensM";
            rdbSensM.TabStop = true;
            rdbSensM.UseVisualStyleBackColor = true;
            rdbSensM.Click += rdbSensM_Click;
            // 
            // tableLayoutPanel26
            // 
            tableLayoutPanel26.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel26, "tableLayoutPanel26");
            tableLayoutPanel26.Controls.Add(lblDetectionAreaTip, 0, 0);
            tableLayoutPanel26.Controls.Add(lblDetectionArea, 1, 0);
            tableLayoutPanel26.Name = "tableLayoutPanel26";
            // 
            // lblDetectionAreaTip
            // 
            resources.ApplyResources(lblDetectionAreaTip, "lblDetectionAreaTip");
            lblDetectionAreaTip.Image = Resources.ic_Tooltip;
            lblDetectionAreaTip.Name = "lblDetectionAreaTip";
            lblDetectionAreaTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblDetectionArea
            // 
            resources.ApplyResources(lblDetectionArea, "lblDetectionArea");
            lblDetectionArea.Name = "lblDetectionArea";
            // 
            // tableLayoutPanel27
            // 
            resources.ApplyResources(tableLayoutPanel27, "tableLayoutPanel27");
            tableLayoutPanel27.Controls.Add(rdbFunctionH4, 4, 0);
            tableLayoutPanel27.Controls.Add(rdbFunctionH2, 1, 0);
            tableLayoutPanel27.Controls.Add(rdbFunctionV, 2, 0);
            tableLayoutPanel27.Controls.Add(rdbFunctionH3, 3, 0);
            tableLayoutPanel27.Name = "tableLayoutPanel27";
            // 
            // rdbFunctionH4
            // 
            resources.ApplyResources(rdbFunctionH4, "rdbFunctionH4");
            rdbFunctionH4.Name = "rdbFunctionH4";
            rdbFunctionH4.TabStop = true;
            rdbFunctionH4.UseVisualStyleBackColor = true;
            // 
            // rdbFunctionH2
            // 
            resources.ApplyResources(rdbFunctionH2, "rdbFunctionH2");
            rdbFunctionH2.Name = "rdbFunctionH2";
            rdbFunctionH2.TabStop = true;
            rdbFunctionH2.UseVisualStyleBackColor = true;
            rdbFunctionH2.CheckedChanged += rdbFunctionH2_CheckedChanged;
            rdbFunctionH2.Click += DetectTypeClick;
            // 
            // rdbFunctionV
            // 
            resources.ApplyResources(rdbFunctionV, "rdbFunctionV");
            rdbFunctionV.Name = "rdbFunctionV";
            rdbFunctionV.TabStop = true;
            rdbFunctionV.UseVisualStyleBackColor = true;
            rdbFunctionV.CheckedChanged += rdbFunctionV_CheckedChanged;
            rdbFunctionV.Click += DetectTypeClick;
            // 
            // rdbFunctionH3
            // 
            resources.ApplyResources(rdbFunctionH3, "rdbFunctionH3");
            rdbFunctionH3.Name = "rdbFunctionH3";
            rdbFunctionH3.TabStop = true;
            rdbFunctionH3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(btnInitDetectionSettings1, 1, 0);
            tableLayoutPanel2.Controls.Add(label4, 0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnInitDetectionSettings1
            // 
            resources.ApplyResources(btnInitDetectionSettings1, "btnInitDetectionSettings1");
            btnInitDetectionSettings1.Name = "btnInitDetectionSettings1";
            btnInitDetectionSettings1.UseVisualStyleBackColor = true;
            btnInitDetectionSettings1.Click += btnInitDetectionSettings1_Click;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // tabPageArea
            // 
            resources.ApplyResources(tabPageArea, "tabPageArea");
            tabPageArea.Controls.Add(tblPage5);
            tabPageArea.Name = "tabPageArea";
            tabPageArea.UseVisualStyleBackColor = true;
            // 
            // tblPage5
            // 
            resources.ApplyResources(tblPage5, "tblPage5");
            tblPage5.Controls.Add(tableLayoutPanel12, 0, 1);
            tblPage5.Controls.Add(tableLayoutPanel69, 0, 8);
            tblPage5.Controls.Add(label5, 0, 0);
            tblPage5.Controls.Add(tableLayoutPanel71, 0, 2);
            tblPage5.Controls.Add(tableLayoutPanel10, 0, 6);
            tblPage5.Controls.Add(tableLayoutPanel67, 0, 9);
            tblPage5.Controls.Add(tableLayoutPanel68, 0, 7);
            tblPage5.Controls.Add(tableLayoutPanel70, 0, 10);
            tblPage5.Controls.Add(tableLayoutPanel3, 0, 3);
            tblPage5.Controls.Add(tblDetectionAreaPattern, 0, 4);
            tblPage5.Controls.Add(tableLayoutPanel17, 0, 5);
            tblPage5.Name = "tblPage5";
            // 
            // tableLayoutPanel12
            // 
            resources.ApplyResources(tableLayoutPanel12, "tableLayoutPanel12");
            tableLayoutPanel12.Controls.Add(btnConfirm1, 1, 0);
            tableLayoutPanel12.Controls.Add(btnResetDetectionArea, 1, 2);
            tableLayoutPanel12.Controls.Add(chkAreaUpdating, 0, 0);
            tableLayoutPanel12.Controls.Add(btnClearDetectionArea, 1, 3);
            tableLayoutPanel12.Controls.Add(label13, 0, 2);
            tableLayoutPanel12.Controls.Add(label14, 0, 3);
            tableLayoutPanel12.Controls.Add(chkObjectsUpdating, 0, 1);
            tableLayoutPanel12.Controls.Add(label1, 0, 4);
            tableLayoutPanel12.Controls.Add(btnRollBackOneStep, 1, 4);
            tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // btnConfirm1
            // 
            resources.ApplyResources(btnConfirm1, "btnConfirm1");
            btnConfirm1.Name = "btnConfirm1";
            btnConfirm1.UseVisualStyleBackColor = true;
            btnConfirm1.Click += btnConfirm1_Click;
            // 
            // btnResetDetectionArea
            // 
            resources.ApplyResources(btnResetDetectionArea, "btnResetDetectionArea");
            btnResetDetectionArea.Name = "btnResetDetectionArea";
            btnResetDetectionArea.UseVisualStyleBackColor = true;
            btnResetDetectionArea.Click += btnResetDetectionArea_Click;
            // 
            // chkAreaUpdating
            // 
            resources.ApplyResources(chkAreaUpdating, "chkAreaUpdating");
            chkAreaUpdating.Name = "chkAreaUpdating";
            chkAreaUpdating.UseVisualStyleBackColor = true;
            chkAreaUpdating.Click += chkAreaUpdating_Click;
            // 
            // btnClearDetectionArea
            // 
            resources.ApplyResources(btnClearDetectionArea, "btnClearDetectionArea");
            btnClearDetectionArea.Name = "btnClearDetectionArea";
            btnClearDetectionArea.UseVisualStyleBackColor = true;
            btnClearDetectionArea.Click += btnClearDetectionArea_Click;
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // chkObjectsUpdating
            // 
            resources.ApplyResources(chkObjectsUpdating, "chkObjectsUpdating");
            chkObjectsUpdating.Name = "chkObjectsUpdating";
            chkObjectsUpdating.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // btnRollBackOneStep
            // 
            resources.ApplyResources(btnRollBackOneStep, "btnRollBackOneStep");
            btnRollBackOneStep.Name = "btnRollBackOneStep";
            btnRollBackOneStep.UseVisualStyleBackColor = true;
            btnRollBackOneStep.Click += btnRollBackOneStep_Click;
            // 
            // tableLayoutPanel69
            // 
            resources.ApplyResources(tableLayoutPanel69, "tableLayoutPanel69");
            tableLayoutPanel69.Controls.Add(lblAreaDistanceHeightUnit, 3, 0);
            tableLayoutPanel69.Controls.Add(nudAreaDistanceHeight, 2, 0);
            tableLayoutPanel69.Controls.Add(label35, 1, 0);
            tableLayoutPanel69.Name = "tableLayoutPanel69";
            // 
            // lblAreaDistanceHeightUnit
            // 
            resources.ApplyResources(lblAreaDistanceHeightUnit, "lblAreaDistanceHeightUnit");
            lblAreaDistanceHeightUnit.Name = "lblAreaDistanceHeightUnit";
            // 
            // nudAreaDistanceHeight
            // 
            resources.ApplyResources(nudAreaDistanceHeight, "nudAreaDistanceHeight");
            nudAreaDistanceHeight.DecimalPlaces = 1;
            nudAreaDistanceHeight.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            nudAreaDistanceHeight.Name = "nudAreaDistanceHeight";
            nudAreaDistanceHeight.Value = new decimal(new int[] { 30, 0, 0, 0 });
            nudAreaDistanceHeight.ValueChanged += nudDistanceHeight_ValueChanged;
            nudAreaDistanceHeight.KeyPress += nud_KeyPress;
            nudAreaDistanceHeight.Leave += nudAreaV_Leave;
            // 
            // label35
            // 
            resources.ApplyResources(label35, "label35");
            label35.Name = "label35";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // tableLayoutPanel71
            // 
            resources.ApplyResources(tableLayoutPanel71, "tableLayoutPanel71");
            tableLayoutPanel71.Controls.Add(rdbDetectionAreaEraseLine, 0, 0);
            tableLayoutPanel71.Controls.Add(rdbDetectionAreaEraseSqS, 1, 0);
            tableLayoutPanel71.Controls.Add(rdbDetectionAreaEraseSqM, 2, 0);
            tableLayoutPanel71.Controls.Add(rdbDetectionAreaEraseSqL, 3, 0);
            tableLayoutPanel71.Controls.Add(rdbDetectionAreaWriteLine, 5, 0);
            tableLayoutPanel71.Name = "tableLayoutPanel71";
            // 
            // rdbDetectionAreaEraseLine
            // 
            resources.ApplyResources(rdbDetectionAreaEraseLine, "rdbDetectionAreaEraseLine");
            rdbDetectionAreaEraseLine.Image = Resources.ic_scissors;
            rdbDetectionAreaEraseLine.Name = "rdbDetectionAreaEraseLine";
            rdbDetectionAreaEraseLine.TabStop = true;
            rdbDetectionAreaEraseLine.UseVisualStyleBackColor = true;
            rdbDetectionAreaEraseLine.Click += rdbDetectionAreaErase_Click;
            // 
            // rdbDetectionAreaEraseSqS
            // 
            resources.ApplyResources(rdbDetectionAreaEraseSqS, "rdbDetectionAreaEraseSqS");
            rdbDetectionAreaEraseSqS.Image = Resources.ic_edge_eraser_S;
            rdbDetectionAreaEraseSqS.Name = "rdbDetectionAreaEraseSqS";
            rdbDetectionAreaEraseSqS.TabStop = true;
            rdbDetectionAreaEraseSqS.UseVisualStyleBackColor = true;
            rdbDetectionAreaEraseSqS.Click += rdbDetectionAreaEraseSqS_Click;
            // 
            // rdbDetectionAreaEraseSqM
            // 
            resources.ApplyResources(rdbDetectionAreaEraseSqM, "rdbDetectionAreaEraseSqM");
            rdbDetectionAreaEraseSqM.Image = Resources.ic_edge_eraser_M;
            rdbDetectionAreaEraseSqM.Name = "rdbDetectionAreaEraseSqM";
            rdbDetectionAreaEraseSqM.TabStop = true;
            rdbDetectionAreaEraseSqM.UseVisualStyleBackColor = true;
            rdbDetectionAreaEraseSqM.Click += rdbDetectionAreaEraseSqM_Click;
            // 
            // rdbDetectionAreaEraseSqL
            // 
            resources.ApplyResources(rdbDetectionAreaEraseSqL, "rdbDetectionAreaEraseSqL");
            rdbDetectionAreaEraseSqL.Image = Resources.ic_edge_eraser_L;
            rdbDetectionAreaEraseSqL.Name = "rdbDetectionAreaEraseSqL";
            rdbDetectionAreaEraseSqL.TabStop = true;
            rdbDetectionAreaEraseSqL.UseVisualStyleBackColor = true;
            rdbDetectionAreaEraseSqL.Click += rdbDetectionAreaEraseSqL_Click;
            // 
            // rdbDetectionAreaWriteLine
            // 
            resources.ApplyResources(rdbDetectionAreaWriteLine, "rdbDetectionAreaWriteLine");
            rdbDetectionAreaWriteLine.Image = Resources.ic_point_add_2;
            rdbDetectionAreaWriteLine.Name = "rdbDetectionAreaWriteLine";
            rdbDetectionAreaWriteLine.TabStop = true;
            rdbDetectionAreaWriteLine.UseVisualStyleBackColor = true;
            rdbDetectionAreaWriteLine.CheckedChanged += rdbDetectionAreaWriteLine_CheckedChanged;
            rdbDetectionAreaWriteLine.Click += rdbDetectionAreaWrite_Click;
            // 
            // tableLayoutPanel10
            // 
            tableLayoutPanel10.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel10, "tableLayoutPanel10");
            tableLayoutPanel10.Controls.Add(lblDetectionRangeTip, 0, 0);
            tableLayoutPanel10.Controls.Add(lblDetectionRange, 1, 0);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // lblDetectionRangeTip
            // 
            resources.ApplyResources(lblDetectionRangeTip, "lblDetectionRangeTip");
            lblDetectionRangeTip.Image = Resources.ic_Tooltip;
            lblDetectionRangeTip.Name = "lblDetectionRangeTip";
            lblDetectionRangeTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblDetectionRange
            // 
            resources.ApplyResources(lblDetectionRange, "lblDetectionRange");
            lblDetectionRange.Name = "lblDetectionRange";
            // 
            // tableLayoutPanel67
            // 
            tableLayoutPanel67.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel67, "tableLayoutPanel67");
            tableLayoutPanel67.Controls.Add(lblOffsetTip, 0, 0);
            tableLayoutPanel67.Controls.Add(lblOffset, 1, 0);
            tableLayoutPanel67.Name = "tableLayoutPanel67";
            // 
            // lblOffsetTip
            // 
            resources.ApplyResources(lblOffsetTip, "lblOffsetTip");
            lblOffsetTip.Image = Resources.ic_Tooltip;
            lblOffsetTip.Name = "lblOffsetTip";
            lblOffsetTip.MouseEnter += MouseEnterToolTip;
            // 
            // lblOffset
            // 
            resources.ApplyResources(lblOffset, "lblOffset");
            lblOffset.Name = "lblOffset";
            // 
            // tableLayoutPanel68
            // 
            resources.ApplyResources(tableLayoutPanel68, "tableLayoutPanel68");
            tableLayoutPanel68.Controls.Add(label34, 1, 0);
            tableLayoutPanel68.Controls.Add(nudAreaDistanceWidth, 2, 0);
            tableLayoutPanel68.Controls.Add(lblAreaDistanceWidthUnit, 3, 0);
            tableLayoutPanel68.Name = "tableLayoutPanel68";
            // 
            // label34
            // 
            resources.ApplyResources(label34, "label34");
            label34.Name = "label34";
            // 
            // nudAreaDistanceWidth
            // 
            resources.ApplyResources(nudAreaDistanceWidth, "nudAreaDistanceWidth");
            nudAreaDistanceWidth.DecimalPlaces = 1;
            nudAreaDistanceWidth.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            nudAreaDistanceWidth.Name = "nudAreaDistanceWidth";
            nudAreaDistanceWidth.Value = new decimal(new int[] { 30, 0, 0, 0 });
            nudAreaDistanceWidth.ValueChanged += nudDistanceWidth_ValueChanged_1;
            nudAreaDistanceWidth.KeyPress += nud_KeyPress;
            nudAreaDistanceWidth.Leave += nudAreaH_Leave;
            // 
            // lblAreaDistanceWidthUnit
            // 
            resources.ApplyResources(lblAreaDistanceWidthUnit, "lblAreaDistanceWidthUnit");
            lblAreaDistanceWidthUnit.Name = "lblAreaDistanceWidthUnit";
            // 
            // tableLayoutPanel70
            // 
            resources.ApplyResources(tableLayoutPanel70, "tableLayoutPanel70");
            tableLayoutPanel70.Controls.Add(lblAreaOffsetUnit, 2, 0);
            tableLayoutPanel70.Controls.Add(nudAreaOffset, 1, 0);
            tableLayoutPanel70.Name = "tableLayoutPanel70";
            // 
            // lblAreaOffsetUnit
            // 
            resources.ApplyResources(lblAreaOffsetUnit, "lblAreaOffsetUnit");
            lblAreaOffsetUnit.Name = "lblAreaOffsetUnit";
            // 
            // nudAreaOffset
            // 
            resources.ApplyResources(nudAreaOffset, "nudAreaOffset");
            nudAreaOffset.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            nudAreaOffset.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudAreaOffset.Name = "nudAreaOffset";
            nudAreaOffset.Value = new decimal(new int[] { 100, 0, 0, 0 });
            nudAreaOffset.ValueChanged += nudAreaOffset_ValueChanged;
            nudAreaOffset.KeyPress += nud_KeyPress;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(btnInitDetectionAreaSetting, 1, 0);
            tableLayoutPanel3.Controls.Add(label6, 0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // btnInitDetectionAreaSetting
            // 
            resources.ApplyResources(btnInitDetectionAreaSetting, "btnInitDetectionAreaSetting");
            btnInitDetectionAreaSetting.Name = "btnInitDetectionAreaSetting";
            btnInitDetectionAreaSetting.UseVisualStyleBackColor = true;
            btnInitDetectionAreaSetting.Click += btnInitDetectionAreaSetting_Click;
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // tblDetectionAreaPattern
            // 
            tblDetectionAreaPattern.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tblDetectionAreaPattern, "tblDetectionAreaPattern");
            tblDetectionAreaPattern.Controls.Add(lblDetectionAreaPattern, 1, 0);
            tblDetectionAreaPattern.Name = "tblDetectionAreaPattern";
            // 
            // lblDetectionAreaPattern
            // 
            resources.ApplyResources(lblDetectionAreaPattern, "lblDetectionAreaPattern");
            lblDetectionAreaPattern.Name = "lblDetectionAreaPattern";
            // 
            // tableLayoutPanel17
            // 
            resources.ApplyResources(tableLayoutPanel17, "tableLayoutPanel17");
            tableLayoutPanel17.Controls.Add(cmbDetectionAreaPattern, 1, 0);
            tableLayoutPanel17.Name = "tableLayoutPanel17";
            // 
            // cmbDetectionAreaPattern
            // 
            resources.ApplyResources(cmbDetectionAreaPattern, "cmbDetectionAreaPattern");
            cmbDetectionAreaPattern.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDetectionAreaPattern.FormattingEnabled = true;
            cmbDetectionAreaPattern.Items.AddRange(new object[] { resources.GetString("cmbDetectionAreaPattern.Items"), resources.GetString("cmbDetectionAreaPattern.Items1"), resources.GetString("cmbDetectionAreaPattern.Items2"), resources.GetString("cmbDetectionAreaPattern.Items3"), resources.GetString("cmbDetectionAreaPattern.Items4"), resources.GetString("cmbDetectionAreaPattern.Items5"), resources.GetString("cmbDetectionAreaPattern.Items6") });
            cmbDetectionAreaPattern.Name = "cmbDetectionAreaPattern";
            cmbDetectionAreaPattern.SelectedIndexChanged += cmbDetectionAreaPattern_SelectedIndexChanged;
            // 
            // tabPageMasking
            // 
            tabPageMasking.Controls.Add(tblPage7);
            resources.ApplyResources(tabPageMasking, "tabPageMasking");
            tabPageMasking.Name = "tabPageMasking";
            tabPageMasking.UseVisualStyleBackColor = true;
            // 
            // tblPage7
            // 
            resources.ApplyResources(tblPage7, "tblPage7");
            tblPage7.Controls.Add(tblNumOfDetectionArea, 0, 2);
            tblPage7.Controls.Add(tableLayoutPanel66, 0, 5);
            tblPage7.Controls.Add(tabControl, 0, 4);
            tblPage7.Controls.Add(label63, 0, 0);
            tblPage7.Controls.Add(tableLayoutPanel18, 0, 3);
            tblPage7.Controls.Add(groupBox1, 0, 7);
            tblPage7.Controls.Add(chkShowScanArea, 0, 1);
            tblPage7.Controls.Add(tableLayoutPanel65, 0, 6);
            tblPage7.Name = "tblPage7";
            // 
            // tblNumOfDetectionArea
            // 
            tblNumOfDetectionArea.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tblNumOfDetectionArea, "tblNumOfDetectionArea");
            tblNumOfDetectionArea.Controls.Add(lblNumOfDetectionArea, 1, 0);
            tblNumOfDetectionArea.Name = "tblNumOfDetectionArea";
            // 
            // lblNumOfDetectionArea
            // 
            resources.ApplyResources(lblNumOfDetectionArea, "lblNumOfDetectionArea");
            lblNumOfDetectionArea.Name = "lblNumOfDetectionArea";
            // 
            // tableLayoutPanel66
            // 
            tableLayoutPanel66.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel66, "tableLayoutPanel66");
            tableLayoutPanel66.Controls.Add(label32, 1, 0);
            tableLayoutPanel66.Name = "tableLayoutPanel66";
            // 
            // label32
            // 
            resources.ApplyResources(label32, "label32");
            label32.Name = "label32";
            // 
            // tabControl
            // 
            tabControl.Controls.Add(tabPage8);
            resources.ApplyResources(tabControl, "tabControl");
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            // 
            // tabPage8
            // 
            tabPage8.Controls.Add(tableLayoutPanel7);
            resources.ApplyResources(tabPage8, "tabPage8");
            tabPage8.Name = "tabPage8";
            tabPage8.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(tableLayoutPanel7, "tableLayoutPanel7");
            tableLayoutPanel7.Controls.Add(tableLayoutPanel51, 0, 3);
            tableLayoutPanel7.Controls.Add(txtMask1Name, 0, 1);
            tableLayoutPanel7.Controls.Add(tableLayoutPanel13, 0, 0);
            tableLayoutPanel7.Controls.Add(tableLayoutPanel50, 0, 2);
            tableLayoutPanel7.Controls.Add(tableLayoutPanel52, 0, 4);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // tableLayoutPanel51
            // 
            tableLayoutPanel51.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel51, "tableLayoutPanel51");
            tableLayoutPanel51.Controls.Add(label28, 1, 0);
            tableLayoutPanel51.Name = "tableLayoutPanel51";
            // 
            // label28
            // 
            resources.ApplyResources(label28, "label28");
            label28.Name = "label28";
            // 
            // txtMask1Name
            // 
            resources.ApplyResources(txtMask1Name, "txtMask1Name");
            txtMask1Name.Name = "txtMask1Name";
            txtMask1Name.ShortcutsEnabled = false;
            // 
            // tableLayoutPanel13
            // 
            tableLayoutPanel13.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(tableLayoutPanel13, "tableLayoutPanel13");
            tableLayoutPanel13.Controls.Add(label29, 1, 0);
            tableLayoutPanel13.Name = "tableLayoutPanel13";
            // 
            // label29
            // 
            resources.ApplyResources(label29, "label29");
            label29.Name = "label29";
            // 
            // tableLayoutPanel50
            // 
            resources.ApplyResources(tableLayoutPanel50, "tableLayoutPanel50");
            tableLayoutPanel50.Controls.Add(rdbMask1Unable, 2, 0);
            tableLayoutPanel50.Controls.Add(rdbMask1Enable, 1, 0);
            tableLayoutPanel50.Name = "tableLayoutPanel50";
            // 
            // rdbMask1Unable
            // 
            resources.ApplyResources(rdbMask1Unable, "rdbMask1Unable");
            rdbMask1Unable.Name = "rdbMask1Unable";
            rdbMask1Unable.TabStop = true;
            rdbMask1Unable.UseVisualStyleBackColor = true;
            rdbMask1Unable.CheckedChanged += rdbMask1Enable_CheckedChanged;
            rdbMask1Unable.Click += rdbMaskEnable_Click;
            // 
            // rdbMask1Enable
            // 
            resources.ApplyResources(rdbMask1Enable, "rdbMask1Enable");
            rdbMask1Enable.Name = "rdbMask1Enable";
            rdbMask1Enable.TabStop = true;
            rdbMask1Enable.UseVisualStyleBackColor = true;
            rdbMask1Enable.CheckedChanged += rdbMask1Enable_CheckedChanged;
            rdbMask1Enable.Click += rdbMaskEnable_Click;
            // 
            // tableLayoutPanel52
            // 
            resources.ApplyResources(tableLayoutPanel52, "tableLayoutPanel52");
            tableLayoutPanel52.Controls.Add(rdbMask1ModeAllocate, 2, 0);
            tableLayoutPanel52.Controls.Add(rdbMask1ModeMask, 1, 0);
            tableLayoutPanel52.Name = "tableLayoutPanel52";
            // 
            // rdbMask1ModeAllocate
            // 
            resources.ApplyResources(rdbMask1ModeAllocate, "rdbMask1ModeAllocate");
            rdbMask1ModeAllocate.AutoCheck = false;
            rdbMask1ModeAllocate.Name = "rdbMask1ModeAllocate";
            rdbMask1ModeAllocate.TabStop = true;
            rdbMask1ModeAllocate.UseVisualStyleBackColor = true;
            rdbMask1ModeAllocate.Click += rdbMaskModeAllocate_Click;
            // 
            // rdbMask1ModeMask
            // 
            resources.ApplyResources(rdbMask1ModeMask, "rdbMask1ModeMask");
            rdbMask1ModeMask.AutoCheck = false;
            rdbMask1ModeMask.Name = "rdbMask1ModeMask";
            rdbMask1ModeMask.TabStop = true;
            rdbMask1ModeMask.UseVisualStyleBackColor = true;
            rdbMask1ModeMask.Click += rdbMaskModeMask_Click;
            // 
            // label63
            // 
            resources.ApplyResources(label63, "label63");
            label63.Name = "label63";
            // 
            // tableLayoutPanel18
            // 
            resources.ApplyResources(tableLayoutPanel18, "tableLayoutPanel18");
            tableLayoutPanel18.Controls.Add(rdb8Areas, 2, 0);
            tableLayoutPanel18.Controls.Add(rdb4Areas, 1, 0);
            tableLayoutPanel18.Name = "tableLayoutPanel18";
            // 
            // rdb8Areas
            // 
            resources.ApplyResources(rdb8Areas, "rdb8Areas");
            rdb8Areas.AutoCheck = false;
            rdb8Areas.Name = "rdb8Areas";
            rdb8Areas.TabStop = true;
            rdb8Areas.UseVisualStyleBackColor = true;
            rdb8Areas.Click += rdb8Area_Click;
            // 
            // rdb4Areas
            // 
            resources.ApplyResources(rdb4Areas, "rdb4Areas");
            rdb4Areas.AutoCheck = false;
            rdb4Areas.Name = "rdb4Areas";
            rdb4Areas.TabStop = true;
            rdb4Areas.UseVisualStyleBackColor = true;
            rdb4Areas.Click += rdb4Area_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel14);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // tableLayoutPanel14
            // 
            resources.ApplyResources(tableLayoutPanel14, "tableLayoutPanel14");
            tableLayoutPanel14.Controls.Add(pnlColor8, 3, 0);
            tableLayoutPanel14.Controls.Add(pnlColor7, 2, 0);
            tableLayoutPanel14.Controls.Add(pnlColor6, 1, 0);
            tableLayoutPanel14.Controls.Add(pnlColor4, 3, 1);
            tableLayoutPanel14.Controls.Add(pnlColor3, 2, 1);
            tableLayoutPanel14.Controls.Add(pnlColor2, 1, 1);
            tableLayoutPanel14.Controls.Add(pnlColor1, 0, 1);
            tableLayoutPanel14.Controls.Add(pnlColor5, 0, 0);
            tableLayoutPanel14.Name = "tableLayoutPanel14";
            // 
            // pnlColor8
            // 
            pnlColor8.Controls.Add(lblColor8);
            resources.ApplyResources(pnlColor8, "pnlColor8");
            pnlColor8.Name = "pnlColor8";
            // 
            // lblColor8
            // 
            lblColor8.BorderColor = Color.Black;
            lblColor8.BorderLineSize = 0;
            resources.ApplyResources(lblColor8, "lblColor8");
            lblColor8.FillColor = Color.Empty;
            lblColor8.IsSelected = false;
            lblColor8.MouseOverColor = Color.Empty;
            lblColor8.Name = "lblColor8";
            lblColor8.SelectedFillColor = Color.Empty;
            lblColor8.Click += lblColor8_Click;
            // 
            // pnlColor7
            // 
            pnlColor7.Controls.Add(lblColor7);
            resources.ApplyResources(pnlColor7, "pnlColor7");
            pnlColor7.Name = "pnlColor7";
            // 
            // lblColor7
            // 
            lblColor7.BorderColor = Color.Black;
            lblColor7.BorderLineSize = 0;
            resources.ApplyResources(lblColor7, "lblColor7");
            lblColor7.FillColor = Color.Empty;
            lblColor7.IsSelected = false;
            lblColor7.MouseOverColor = Color.Empty;
            lblColor7.Name = "lblColor7";
            lblColor7.SelectedFillColor = Color.Empty;
            lblColor7.Click += lblColor7_Click;
            // 
            // pnlColor6
            // 
            pnlColor6.Controls.Add(lblColor6);
            resources.ApplyResources(pnlColor6, "pnlColor6");
            pnlColor6.Name = "pnlColor6";
            // 
            // lblColor6
            // 
            lblColor6.BorderColor = Color.Black;
            lblColor6.BorderLineSize = 0;
            resources.ApplyResources(lblColor6, "lblColor6");
            lblColor6.FillColor = Color.Empty;
            lblColor6.IsSelected = false;
            lblColor6.MouseOverColor = Color.Empty;
            lblColor6.Name = "lblColor6";
            lblColor6.SelectedFillColor = Color.Empty;
            lblColor6.Click += lblColor6_Click;
            // 
            // pnlColor4
            // 
            pnlColor4.BackColor = Color.Transparent;
            pnlColor4.Controls.Add(lblColor4);
            resources.ApplyResources(pnlColor4, "pnlColor4");
            pnlColor4.Name = "pnlColor4";
            // 
            // lblColor4
            // 
            lblColor4.BorderColor = Color.Black;
            lblColor4.BorderLineSize = 0;
            resources.ApplyResources(lblColor4, "lblColor4");
            lblColor4.FillColor = Color.Empty;
            lblColor4.IsSelected = false;
            lblColor4.MouseOverColor = Color.Empty;
            lblColor4.Name = "lblColor4";
            lblColor4.SelectedFillColor = Color.Empty;
            lblColor4.Click += lblColor4_Click;
            // 
            // pnlColor3
            // 
            pnlColor3.BackColor = Color.Transparent;
            pnlColor3.Controls.Add(lblColor3);
            resources.ApplyResources(pnlColor3, "pnlColor3");
            pnlColor3.Name = "pnlColor3";
            // 
            // lblColor3
            // 
            lblColor3.BorderColor = Color.Black;
            lblColor3.BorderLineSize = 0;
            resources.ApplyResources(lblColor3, "lblColor3");
            lblColor3.FillColor = Color.Empty;
            lblColor3.IsSelected = false;
            lblColor3.MouseOverColor = Color.Empty;
            lblColor3.Name = "lblColor3";
            lblColor3.SelectedFillColor = Color.Empty;
            lblColor3.Click += lblColor3_Click;
            // 
            // pnlColor2
            // 
            pnlColor2.BackColor = Color.Transparent;
            pnlColor2.Controls.Add(lblColor2);
            resources.ApplyResources(pnlColor2, "pnlColor2");
            pnlColor2.Name = "pnlColor2";
            // 
            // lblColor2
            // 
            lblColor2.BorderColor = Color.Black;
            lblColor2.BorderLineSize = 0;
            resources.ApplyResources(lblColor2, "lblColor2");
            lblColor2.FillColor = Color.Empty;
            lblColor2.IsSelected = false;
            lblColor2.MouseOverColor = Color.Empty;
            lblColor2.Name = "lblColor2";
            lblColor2.SelectedFillColor = Color.Empty;
            lblColor2.Click += lblColor2_Click;
            // 
            // pnlColor1
            // 
            pnlColor1.BackColor = Color.Red;
            pnlColor1.Controls.Add(lblColor1);
            resources.ApplyResources(pnlColor1, "pnlColor1");
            pnlColor1.Name = "pnlColor1";
            // 
            // lblColor1
            // 
            lblColor1.BorderColor = Color.Black;
            lblColor1.BorderLineSize = 0;
            resources.ApplyResources(lblColor1, "lblColor1");
            lblColor1.FillColor = Color.Empty;
            lblColor1.IsSelected = false;
            lblColor1.MouseOverColor = Color.Empty;
            lblColor1.Name = "lblColor1";
            lblColor1.SelectedFillColor = Color.Empty;
            lblColor1.Click += lblColor1_Click;
            // 
            // pnlColor5
            // 
            pnlColor5.Controls.Add(lblColor5);
            resources.ApplyResources(pnlColor5, "pnlColor5");
            pnlColor5.Name = "pnlColor5";
            // 
            // lblColor5
            // 
            lblColor5.BorderColor = Color.Black;
            lblColor5.BorderLineSize = 0;
            resources.ApplyResources(lblColor5, "lblColor5");
            lblColor5.FillColor = Color.Empty;
            lblColor5.IsSelected = false;
            lblColor5.MouseOverColor = Color.Empty;
            lblColor5.Name = "lblColor5";
            lblColor5.SelectedFillColor = Color.Empty;
            lblColor5.Click += lblColor5_Click;
            // 
            // chkShowScanArea
            // 
            resources.ApplyResources(chkShowScanArea, "chkShowScanArea");
            chkShowScanArea.Checked = true;
            chkShowScanArea.CheckState = CheckState.Checked;
            chkShowScanArea.Name = "chkShowScanArea";
            chkShowScanArea.UseVisualStyleBackColor = true;
            chkShowScanArea.CheckedChanged += chkShowScanArea_CheckedChanged;
            // 
            // tableLayoutPanel65
            // 
            resources.ApplyResources(tableLayoutPanel65, "tableLayoutPanel65");
            tableLayoutPanel65.Controls.Add(rdbMouseMode, 1, 0);
            tableLayoutPanel65.Controls.Add(rdbSelectMode, 2, 0);
            tableLayoutPanel65.Controls.Add(rdbDeleteMode, 3, 0);
            tableLayoutPanel65.Name = "tableLayoutPanel65";
            // 
            // rdbMouseMode
            // 
            resources.ApplyResources(rdbMouseMode, "rdbMouseMode");
            rdbMouseMode.Checked = true;
            rdbMouseMode.Name = "rdbMouseMode";
            rdbMouseMode.TabStop = true;
            rdbMouseMode.UseVisualStyleBackColor = true;
            rdbMouseMode.CheckedChanged += rdbMouseMode_CheckedChanged;
            // 
            // rdbSelectMode
            // 
            resources.ApplyResources(rdbSelectMode, "rdbSelectMode");
            rdbSelectMode.Name = "rdbSelectMode";
            rdbSelectMode.TabStop = true;
            rdbSelectMode.UseVisualStyleBackColor = true;
            rdbSelectMode.CheckedChanged += rdbMouseMode_CheckedChanged;
            // 
            // rdbDeleteMode
            // 
            resources.ApplyResources(rdbDeleteMode, "rdbDeleteMode");
            rdbDeleteMode.Name = "rdbDeleteMode";
            rdbDeleteMode.TabStop = true;
            rdbDeleteMode.UseVisualStyleBackColor = true;
            rdbDeleteMode.CheckedChanged += rdbMouseMode_CheckedChanged;
            // 
            // tabPage7
            // 
            resources.ApplyResources(tabPage7, "tabPage7");
            tabPage7.Controls.Add(tblPage8);
            tabPage7.Name = "tabPage7";
            tabPage7.UseVisualStyleBackColor = true;
            // 
            // tblPage8
            // 
            resources.ApplyResources(tblPage8, "tblPage8");
            tblPage8.Controls.Add(pnlPage8DetailExplain, 0, 2);
            tblPage8.Controls.Add(label7, 0, 0);
            tblPage8.Name = "tblPage8";
            // 
            // pnlPage8DetailExplain
            // 
            pnlPage8DetailExplain.BorderStyle = BorderStyle.FixedSingle;
            pnlPage8DetailExplain.Controls.Add(btnCancel);
            resources.ApplyResources(pnlPage8DetailExplain, "pnlPage8DetailExplain");
            pnlPage8DetailExplain.Name = "pnlPage8DetailExplain";
            // 
            // btnCancel
            // 
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Name = "btnCancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // pnlButtons
            // 
            resources.ApplyResources(pnlButtons, "pnlButtons");
            pnlButtons.BackColor = Color.White;
            pnlButtons.Controls.Add(btnPrevious);
            pnlButtons.Controls.Add(btnSave);
            pnlButtons.Controls.Add(btnNext);
            pnlButtons.Name = "pnlButtons";
            // 
            // btnPrevious
            // 
            resources.ApplyResources(btnPrevious, "btnPrevious");
            btnPrevious.Name = "btnPrevious";
            btnPrevious.UseVisualStyleBackColor = true;
            btnPrevious.Click += btnPrevious_Click;
            // 
            // btnSave
            // 
            resources.ApplyResources(btnSave, "btnSave");
            btnSave.Name = "btnSave";
            btnSave.TabStop = false;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // btnNext
            // 
            resources.ApplyResources(btnNext, "btnNext");
            btnNext.Name = "btnNext";
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += btnNext_Click;
            // 
            // pnlUp
            // 
            pnlUp.BackColor = Color.Transparent;
            pnlUp.Controls.Add(tableLayoutPanel1);
            resources.ApplyResources(pnlUp, "pnlUp");
            pnlUp.Name = "pnlUp";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.White;
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(trbZoom, 1, 0);
            tableLayoutPanel1.Controls.Add(lblZoom, 0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // trbZoom
            // 
            resources.ApplyResources(trbZoom, "trbZoom");
            trbZoom.LargeChange = 1;
            trbZoom.Maximum = 30;
            trbZoom.Minimum = 1;
            trbZoom.Name = "trbZoom";
            trbZoom.TickStyle = TickStyle.None;
            trbZoom.Value = 1;
            trbZoom.ValueChanged += trbZoom_ValueChanged;
            // 
            // lblZoom
            // 
            lblZoom.BackColor = Color.Transparent;
            resources.ApplyResources(lblZoom, "lblZoom");
            lblZoom.Name = "lblZoom";
            // 
            // ctlRibbonMenu
            // 
            ctlRibbonMenu.BackColor = Color.White;
            ctlRibbonMenu.CaptionBarVisible = false;
            resources.ApplyResources(ctlRibbonMenu, "ctlRibbonMenu");
            ctlRibbonMenu.Minimized = false;
            ctlRibbonMenu.Name = "ctlRibbonMenu";
            // 
            // 
            // 
            ctlRibbonMenu.OrbDropDown.BorderRoundness = 8;
            ctlRibbonMenu.OrbDropDown.Location = (Point)resources.GetObject("ctlRibbonMenu.OrbDropDown.Location");
            ctlRibbonMenu.OrbDropDown.Name = "";
            ctlRibbonMenu.OrbDropDown.Size = (Size)resources.GetObject("ctlRibbonMenu.OrbDropDown.Size");
            ctlRibbonMenu.OrbDropDown.TabIndex = (int)resources.GetObject("ctlRibbonMenu.OrbDropDown.TabIndex");
            ctlRibbonMenu.OrbImage = null;
            ctlRibbonMenu.OrbStyle = RibbonOrbStyle.Office_2013;
            ctlRibbonMenu.OrbVisible = false;
            ctlRibbonMenu.PanelCaptionHeight = 0;
            ctlRibbonMenu.RibbonTabFont = new Font("Trebuchet MS", 9F);
            ctlRibbonMenu.Tabs.Add(ribbonOperTab1);
            ctlRibbonMenu.TabsMargin = new Padding(12, 2, 20, 0);
            ctlRibbonMenu.ThemeColor = RibbonTheme.Blue;
            // 
            // ribbonOperTab1
            // 
            ribbonOperTab1.Panels.Add(ribbonPanel1);
            ribbonOperTab1.Panels.Add(ribbonPanel4);
            ribbonOperTab1.Panels.Add(ribbonPanel3);
            ribbonOperTab1.Panels.Add(ribbonPanel2);
            resources.ApplyResources(ribbonOperTab1, "ribbonOperTab1");
            ribbonOperTab1.Value = "設定";
            // 
            // ribbonPanel1
            // 
            ribbonPanel1.ButtonMoreEnabled = false;
            ribbonPanel1.ButtonMoreVisible = false;
            ribbonPanel1.Items.Add(btnDetectionSetting);
            ribbonPanel1.Items.Add(lblOrder2);
            ribbonPanel1.Items.Add(btnDetectionAreaSetting);
            ribbonPanel1.Items.Add(lblOrder3);
            ribbonPanel1.Items.Add(btnMaskingSetting);
            ribbonPanel1.Items.Add(lblOrder4);
            ribbonPanel1.Items.Add(btnExportSave);
            resources.ApplyResources(ribbonPanel1, "ribbonPanel1");
            // 
            // btnDetectionSetting
            // 
            btnDetectionSetting.Image = Resources.ic_Detection_mode;
            btnDetectionSetting.MaximumSize = new Size(75, 0);
            btnDetectionSetting.MinimumSize = new Size(75, 0);
            btnDetectionSetting.SmallImage = (Image)resources.GetObject("btnDetectionSetting.SmallImage");
            resources.ApplyResources(btnDetectionSetting, "btnDetectionSetting");
            btnDetectionSetting.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            btnDetectionSetting.Click += btnDetectionSetting_Click;
            // 
            // lblOrder2
            // 
            resources.ApplyResources(lblOrder2, "lblOrder2");
            lblOrder2.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnDetectionAreaSetting
            // 
            btnDetectionAreaSetting.Image = Resources.ic_Detection_area;
            btnDetectionAreaSetting.MaximumSize = new Size(75, 0);
            btnDetectionAreaSetting.MinimumSize = new Size(75, 0);
            btnDetectionAreaSetting.SmallImage = (Image)resources.GetObject("btnDetectionAreaSetting.SmallImage");
            resources.ApplyResources(btnDetectionAreaSetting, "btnDetectionAreaSetting");
            btnDetectionAreaSetting.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            btnDetectionAreaSetting.Click += btnDetectionAreaSetting_Click;
            // 
            // lblOrder3
            // 
            resources.ApplyResources(lblOrder3, "lblOrder3");
            lblOrder3.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnMaskingSetting
            // 
            btnMaskingSetting.Image = Resources.ic_Masking;
            btnMaskingSetting.SmallImage = (Image)resources.GetObject("btnMaskingSetting.SmallImage");
            resources.ApplyResources(btnMaskingSetting, "btnMaskingSetting");
            btnMaskingSetting.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            btnMaskingSetting.Click += btnMaskingSetting_Click;
            // 
            // lblOrder4
            // 
            lblOrder4.Image = (Image)resources.GetObject("lblOrder4.Image");
            lblOrder4.SmallImage = (Image)resources.GetObject("lblOrder4.SmallImage");
            resources.ApplyResources(lblOrder4, "lblOrder4");
            lblOrder4.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnExportSave
            // 
            btnExportSave.Image = Resources.ic_Save;
            btnExportSave.MaximumSize = new Size(75, 0);
            btnExportSave.MinimumSize = new Size(75, 0);
            btnExportSave.SmallImage = (Image)resources.GetObject("btnExportSave.SmallImage");
            resources.ApplyResources(btnExportSave, "btnExportSave");
            btnExportSave.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            btnExportSave.Click += btnExportSave_Click;
            // 
            // ribbonPanel4
            // 
            ribbonPanel4.ButtonMoreEnabled = false;
            ribbonPanel4.ButtonMoreVisible = false;
            resources.ApplyResources(ribbonPanel4, "ribbonPanel4");
            // 
            // ribbonPanel3
            // 
            ribbonPanel3.ButtonMoreEnabled = false;
            ribbonPanel3.ButtonMoreVisible = false;
            ribbonPanel3.Items.Add(btnZoomOut);
            ribbonPanel3.Items.Add(btnZoomIn);
            ribbonPanel3.Items.Add(btnHome);
            resources.ApplyResources(ribbonPanel3, "ribbonPanel3");
            // 
            // btnZoomOut
            // 
            btnZoomOut.Image = Resources.ic_Zoom_out;
            btnZoomOut.MaximumSize = new Size(75, 0);
            btnZoomOut.MinimumSize = new Size(75, 0);
            btnZoomOut.SmallImage = (Image)resources.GetObject("btnZoomOut.SmallImage");
            resources.ApplyResources(btnZoomOut, "btnZoomOut");
            btnZoomOut.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            btnZoomOut.Click += btnZoomOut_Click;
            // 
            // btnZoomIn
            // 
            btnZoomIn.Image = Resources.ic_Zoom_in;
            btnZoomIn.MaximumSize = new Size(75, 0);
            btnZoomIn.MinimumSize = new Size(75, 0);
            btnZoomIn.SmallImage = (Image)resources.GetObject("btnZoomIn.SmallImage");
            resources.ApplyResources(btnZoomIn, "btnZoomIn");
            btnZoomIn.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            btnZoomIn.Click += btnZoomIn_Click;
            // 
            // btnHome
            // 
            btnHome.Image = Resources.ic_Home;
            btnHome.MaximumSize = new Size(75, 0);
            btnHome.MinimumSize = new Size(75, 0);
            btnHome.SmallImage = (Image)resources.GetObject("btnHome.SmallImage");
            resources.ApplyResources(btnHome, "btnHome");
            btnHome.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            btnHome.Click += btnHome_Click;
            // 
            // ribbonPanel2
            // 
            ribbonPanel2.ButtonMoreEnabled = false;
            ribbonPanel2.ButtonMoreVisible = false;
            ribbonPanel2.Items.Add(btnHelp);
            resources.ApplyResources(ribbonPanel2, "ribbonPanel2");
            // 
            // btnHelp
            // 
            btnHelp.Image = Resources.ic_Help;
            btnHelp.MaximumSize = new Size(75, 0);
            btnHelp.MinimumSize = new Size(75, 0);
            btnHelp.SmallImage = (Image)resources.GetObject("btnHelp.SmallImage");
            resources.ApplyResources(btnHelp, "btnHelp");
            btnHelp.TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            btnHelp.Click += btnHelp_Click;
            // 
            // ribbonButton1
            // 
            ribbonButton1.Image = (Image)resources.GetObject("ribbonButton1.Image");
            ribbonButton1.SmallImage = (Image)resources.GetObject("ribbonButton1.SmallImage");
            // 
            // ribbonButton2
            // 
            ribbonButton2.Image = (Image)resources.GetObject("ribbonButton2.Image");
            ribbonButton2.SmallImage = (Image)resources.GetObject("ribbonButton2.SmallImage");
            // 
            // tipDetectionMode
            // 
            tipDetectionMode.AutoPopDelay = 30000;
            tipDetectionMode.InitialDelay = 500;
            tipDetectionMode.ReshowDelay = 100;
            tipDetectionMode.ToolTipTitle = "Detection Mode";
            // 
            // tipSensitivity
            // 
            tipSensitivity.AutoPopDelay = 30000;
            tipSensitivity.InitialDelay = 500;
            tipSensitivity.ReshowDelay = 100;
            tipSensitivity.ToolTipTitle = "Sensitivity";
            // 
            // tipMinimumTargetSizeWidth
            // 
            tipMinimumTargetSizeWidth.AutoPopDelay = 30000;
            tipMinimumTargetSizeWidth.InitialDelay = 500;
            tipMinimumTargetSizeWidth.ReshowDelay = 100;
            tipMinimumTargetSizeWidth.ToolTipTitle = "Minimum Target Size (Width)";
            // 
            // tipDetectionArea
            // 
            tipDetectionArea.AutoPopDelay = 30000;
            tipDetectionArea.InitialDelay = 500;
            tipDetectionArea.ReshowDelay = 100;
            tipDetectionArea.ToolTipTitle = "Detection Area";
            // 
            // tipEnvRegist
            // 
            tipEnvRegist.AutoPopDelay = 30000;
            tipEnvRegist.InitialDelay = 500;
            tipEnvRegist.ReshowDelay = 100;
            tipEnvRegist.ToolTipTitle = "Environmental Resistance";
            // 
            // tipNonDetectionZone
            // 
            tipNonDetectionZone.AutoPopDelay = 30000;
            tipNonDetectionZone.InitialDelay = 500;
            tipNonDetectionZone.ReshowDelay = 100;
            tipNonDetectionZone.ToolTipTitle = "Non-Detection Zone";
            // 
            // tipAutoAreaAdjustment
            // 
            tipAutoAreaAdjustment.AutoPopDelay = 30000;
            tipAutoAreaAdjustment.InitialDelay = 500;
            tipAutoAreaAdjustment.ReshowDelay = 100;
            tipAutoAreaAdjustment.ToolTipTitle = "Auto Area Adjustment";
            // 
            // tipAntiMasking
            // 
            tipAntiMasking.AutoPopDelay = 30000;
            tipAntiMasking.InitialDelay = 500;
            tipAntiMasking.ReshowDelay = 100;
            tipAntiMasking.ToolTipTitle = "Anti-Masking";
            // 
            // tipAntiRotating
            // 
            tipAntiRotating.AutoPopDelay = 30000;
            tipAntiRotating.InitialDelay = 500;
            tipAntiRotating.ReshowDelay = 100;
            tipAntiRotating.ToolTipTitle = "Anti-Rotating";
            // 
            // tipSoilingofLaserWindow
            // 
            tipSoilingofLaserWindow.AutoPopDelay = 30000;
            tipSoilingofLaserWindow.InitialDelay = 500;
            tipSoilingofLaserWindow.ReshowDelay = 100;
            tipSoilingofLaserWindow.ToolTipTitle = "Soilling of Laser Window";
            // 
            // tipDQOutput
            // 
            tipDQOutput.AutoPopDelay = 30000;
            tipDQOutput.InitialDelay = 500;
            tipDQOutput.ReshowDelay = 100;
            tipDQOutput.ToolTipTitle = "DQ Output";
            // 
            // tipCoverAllSensingArea
            // 
            tipCoverAllSensingArea.AutoPopDelay = 30000;
            tipCoverAllSensingArea.InitialDelay = 500;
            tipCoverAllSensingArea.ReshowDelay = 100;
            // 
            // tipReturntoSavedSetting
            // 
            tipReturntoSavedSetting.AutoPopDelay = 30000;
            tipReturntoSavedSetting.InitialDelay = 500;
            tipReturntoSavedSetting.ReshowDelay = 100;
            // 
            // tipDetectionRange
            // 
            tipDetectionRange.AutoPopDelay = 30000;
            tipDetectionRange.InitialDelay = 500;
            tipDetectionRange.ReshowDelay = 100;
            tipDetectionRange.ToolTipTitle = "Detection Range";
            // 
            // tipOffset
            // 
            tipOffset.AutoPopDelay = 30000;
            tipOffset.InitialDelay = 500;
            tipOffset.ReshowDelay = 100;
            tipOffset.ToolTipTitle = "Offset";
            // 
            // tipAlarmDuration
            // 
            tipAlarmDuration.ToolTipTitle = "Alarm Duration";
            // 
            // tipDetectionTime
            // 
            tipDetectionTime.ToolTipTitle = "Detection Time";
            // 
            // RLS3060LSettingForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            resources.ApplyResources(this, "$this");
            Controls.Add(splitContainer1);
            Controls.Add(ctlRibbonMenu);
            KeyPreview = true;
            Name = "RLS3060LSettingForm";
            WindowState = FormWindowState.Maximized;
            FormClosing += RLS2020SSettingForm_FormClosing_1;
            Shown += RLS3060SHSettingForm_Shown;
            KeyDown += RLS2020SSettingForm_KeyDown;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            pnlSettingItems.ResumeLayout(false);
            tabSettings.ResumeLayout(false);
            tabPageDetection1.ResumeLayout(false);
            tblAdvanced.ResumeLayout(false);
            tableLayoutPanel11.ResumeLayout(false);
            tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAutoAdjustmentHeight)).EndInit();
            tableLayoutPanel81.ResumeLayout(false);
            tableLayoutPanel81.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudNonDetectionAreaAdjustment)).EndInit();
            tableLayoutPanel48.ResumeLayout(false);
            tableLayoutPanel48.PerformLayout();
            tableLayoutPanel86.ResumeLayout(false);
            tableLayoutPanel86.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAlarmDuration)).EndInit();
            tableLayoutPanel85.ResumeLayout(false);
            tableLayoutPanel85.PerformLayout();
            tableLayoutPanel49.ResumeLayout(false);
            tableLayoutPanel49.PerformLayout();
            tableLayoutPanel73.ResumeLayout(false);
            tableLayoutPanel73.PerformLayout();
            tableLayoutPanel90.ResumeLayout(false);
            tableLayoutPanel90.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAdaptiveDetectionArea)).EndInit();
            tableLayoutPanel82.ResumeLayout(false);
            tableLayoutPanel82.PerformLayout();
            tableLayoutPanel89.ResumeLayout(false);
            tableLayoutPanel89.PerformLayout();
            tblDQOutput.ResumeLayout(false);
            tblDQOutput.PerformLayout();
            tableLayoutPanel84.ResumeLayout(false);
            tableLayoutPanel84.PerformLayout();
            tableLayoutPanel33.ResumeLayout(false);
            tableLayoutPanel33.PerformLayout();
            tableLayoutPanel47.ResumeLayout(false);
            tableLayoutPanel47.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateDirtRate)).EndInit();
            tableLayoutPanel44.ResumeLayout(false);
            tableLayoutPanel44.PerformLayout();
            tableLayoutPanel38.ResumeLayout(false);
            tableLayoutPanel38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateMaskRate)).EndInit();
            tableLayoutPanel35.ResumeLayout(false);
            tableLayoutPanel35.PerformLayout();
            tableLayoutPanel36.ResumeLayout(false);
            tableLayoutPanel36.PerformLayout();
            tableLayoutPanel37.ResumeLayout(false);
            tableLayoutPanel37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateMaskTime)).EndInit();
            tableLayoutPanel39.ResumeLayout(false);
            tableLayoutPanel39.PerformLayout();
            tableLayoutPanel40.ResumeLayout(false);
            tableLayoutPanel40.PerformLayout();
            tableLayoutPanel41.ResumeLayout(false);
            tableLayoutPanel41.PerformLayout();
            tableLayoutPanel42.ResumeLayout(false);
            tableLayoutPanel42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateAreaChangeTime)).EndInit();
            tableLayoutPanel43.ResumeLayout(false);
            tableLayoutPanel43.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateAreaChangeRate)).EndInit();
            tableLayoutPanel45.ResumeLayout(false);
            tableLayoutPanel45.PerformLayout();
            tableLayoutPanel46.ResumeLayout(false);
            tableLayoutPanel46.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateDirtDetectTime)).EndInit();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudStateDQOffDelayTime)).EndInit();
            tableLayoutPanel23.ResumeLayout(false);
            tableLayoutPanel23.PerformLayout();
            tblPage2.ResumeLayout(false);
            tblPage2.PerformLayout();
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel88.ResumeLayout(false);
            tableLayoutPanel88.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudH2DetectionTime)).EndInit();
            tblDetectionTime.ResumeLayout(false);
            tblDetectionTime.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel25.ResumeLayout(false);
            tableLayoutPanel25.PerformLayout();
            tableLayoutPanel21.ResumeLayout(false);
            tableLayoutPanel21.PerformLayout();
            tableLayoutPanel15.ResumeLayout(false);
            tableLayoutPanel15.PerformLayout();
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            tableLayoutPanel19.ResumeLayout(false);
            tableLayoutPanel19.PerformLayout();
            tableLayoutPanel20.ResumeLayout(false);
            tableLayoutPanel20.PerformLayout();
            tableLayoutPanel26.ResumeLayout(false);
            tableLayoutPanel26.PerformLayout();
            tableLayoutPanel27.ResumeLayout(false);
            tableLayoutPanel27.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tabPageArea.ResumeLayout(false);
            tblPage5.ResumeLayout(false);
            tblPage5.PerformLayout();
            tableLayoutPanel12.ResumeLayout(false);
            tableLayoutPanel12.PerformLayout();
            tableLayoutPanel69.ResumeLayout(false);
            tableLayoutPanel69.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAreaDistanceHeight)).EndInit();
            tableLayoutPanel71.ResumeLayout(false);
            tableLayoutPanel71.PerformLayout();
            tableLayoutPanel10.ResumeLayout(false);
            tableLayoutPanel10.PerformLayout();
            tableLayoutPanel67.ResumeLayout(false);
            tableLayoutPanel67.PerformLayout();
            tableLayoutPanel68.ResumeLayout(false);
            tableLayoutPanel68.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAreaDistanceWidth)).EndInit();
            tableLayoutPanel70.ResumeLayout(false);
            tableLayoutPanel70.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAreaOffset)).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tblDetectionAreaPattern.ResumeLayout(false);
            tblDetectionAreaPattern.PerformLayout();
            tableLayoutPanel17.ResumeLayout(false);
            tabPageMasking.ResumeLayout(false);
            tblPage7.ResumeLayout(false);
            tblPage7.PerformLayout();
            tblNumOfDetectionArea.ResumeLayout(false);
            tblNumOfDetectionArea.PerformLayout();
            tableLayoutPanel66.ResumeLayout(false);
            tableLayoutPanel66.PerformLayout();
            tabControl.ResumeLayout(false);
            tabPage8.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            tableLayoutPanel51.ResumeLayout(false);
            tableLayoutPanel51.PerformLayout();
            tableLayoutPanel13.ResumeLayout(false);
            tableLayoutPanel13.PerformLayout();
            tableLayoutPanel50.ResumeLayout(false);
            tableLayoutPanel50.PerformLayout();
            tableLayoutPanel52.ResumeLayout(false);
            tableLayoutPanel52.PerformLayout();
            tableLayoutPanel18.ResumeLayout(false);
            tableLayoutPanel18.PerformLayout();
            groupBox1.ResumeLayout(false);
            tableLayoutPanel14.ResumeLayout(false);
            pnlColor8.ResumeLayout(false);
            pnlColor7.ResumeLayout(false);
            pnlColor6.ResumeLayout(false);
            pnlColor4.ResumeLayout(false);
            pnlColor3.ResumeLayout(false);
            pnlColor2.ResumeLayout(false);
            pnlColor1.ResumeLayout(false);
            pnlColor5.ResumeLayout(false);
            tableLayoutPanel65.ResumeLayout(false);
            tableLayoutPanel65.PerformLayout();
            tabPage7.ResumeLayout(false);
            tblPage8.ResumeLayout(false);
            tblPage8.PerformLayout();
            pnlPage8DetailExplain.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlUp.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(trbZoom)).EndInit();
            ResumeLayout(false);
        }
    }
}
