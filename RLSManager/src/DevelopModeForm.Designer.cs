namespace RLSManager
{
    partial class DevelopModeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevelopModeForm));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grbMeasure = new System.Windows.Forms.GroupBox();
            this.rdbHideMeasure = new System.Windows.Forms.RadioButton();
            this.rdbShowMeasuer = new System.Windows.Forms.RadioButton();
            this.grbShowMenu = new System.Windows.Forms.GroupBox();
            this.rdbShowMenuUnable = new System.Windows.Forms.RadioButton();
            this.rdbShowMenuEnable = new System.Windows.Forms.RadioButton();
            this.grbLimitDistance = new System.Windows.Forms.GroupBox();
            this.rdbLimitDistanceUnable = new System.Windows.Forms.RadioButton();
            this.rdbLimitDistanceEnable = new System.Windows.Forms.RadioButton();
            this.grbView = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblMultiColorLayer4 = new System.Windows.Forms.Label();
            this.lblMultiColorLayer3 = new System.Windows.Forms.Label();
            this.lblMultiColorLayer2 = new System.Windows.Forms.Label();
            this.lblMultiColorLayer1 = new System.Windows.Forms.Label();
            this.chkEnableLayer4 = new System.Windows.Forms.CheckBox();
            this.chkEnableLayer3 = new System.Windows.Forms.CheckBox();
            this.chkEnableLayer2 = new System.Windows.Forms.CheckBox();
            this.chkEnableLayer1 = new System.Windows.Forms.CheckBox();
            this.chkIsMultiLayer = new System.Windows.Forms.CheckBox();
            this.rdbMulti = new System.Windows.Forms.RadioButton();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grbLevelDraw = new System.Windows.Forms.GroupBox();
            this.rdbLevelGrad = new System.Windows.Forms.RadioButton();
            this.rdbLevelEdge = new System.Windows.Forms.RadioButton();
            this.grbLV = new System.Windows.Forms.GroupBox();
            this.rdbLVSecond = new System.Windows.Forms.RadioButton();
            this.rdbLVFirst = new System.Windows.Forms.RadioButton();
            this.grbRD = new System.Windows.Forms.GroupBox();
            this.chkRDEach = new System.Windows.Forms.CheckBox();
            this.rdbRDFirstSecond = new System.Windows.Forms.RadioButton();
            this.rdbRDSecond = new System.Windows.Forms.RadioButton();
            this.rdbRDFirst = new System.Windows.Forms.RadioButton();
            this.rdbRDLast = new System.Windows.Forms.RadioButton();
            this.grbLVView = new System.Windows.Forms.GroupBox();
            this.rdbLVViewUnable = new System.Windows.Forms.RadioButton();
            this.rdbLVViewEnable = new System.Windows.Forms.RadioButton();
            this.grbIAView = new System.Windows.Forms.GroupBox();
            this.rdbIAViewUnable = new System.Windows.Forms.RadioButton();
            this.rdbIAViewEnable = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grbShowStep = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nudEndShowStep = new System.Windows.Forms.NumericUpDown();
            this.nudStartShowStep = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSelectEachShowStep = new System.Windows.Forms.TextBox();
            this.rdbSelectRangeShowStep = new System.Windows.Forms.RadioButton();
            this.rdbSelectEachShowStep = new System.Windows.Forms.RadioButton();
            this.grbEnhancedStep = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblEndStep = new System.Windows.Forms.Label();
            this.lblStartStep = new System.Windows.Forms.Label();
            this.txtSelectEachStep = new System.Windows.Forms.TextBox();
            this.nudEndEnhancedStep = new System.Windows.Forms.NumericUpDown();
            this.nudStartEnhancedStep = new System.Windows.Forms.NumericUpDown();
            this.rdbSelectRangeStep = new System.Windows.Forms.RadioButton();
            this.rdbSelectEachStep = new System.Windows.Forms.RadioButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grbMOView = new System.Windows.Forms.GroupBox();
            this.rdbMOViewUnable = new System.Windows.Forms.RadioButton();
            this.rdbMOViewEnableDetect = new System.Windows.Forms.RadioButton();
            this.rdbMOViewEnableAll = new System.Windows.Forms.RadioButton();
            this.grbMOColor = new System.Windows.Forms.GroupBox();
            this.rdbMOColorUnable = new System.Windows.Forms.RadioButton();
            this.rdbMOColorEnable = new System.Windows.Forms.RadioButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.grbRECView = new System.Windows.Forms.GroupBox();
            this.rdbRECTextViewUnable = new System.Windows.Forms.RadioButton();
            this.rdbRECTextViewEnable = new System.Windows.Forms.RadioButton();
            this.grbRDTextView = new System.Windows.Forms.GroupBox();
            this.nudRDLVText5 = new System.Windows.Forms.NumericUpDown();
            this.nudRDLVText2 = new System.Windows.Forms.NumericUpDown();
            this.nudRDLVText4 = new System.Windows.Forms.NumericUpDown();
            this.nudRDLVText1 = new System.Windows.Forms.NumericUpDown();
            this.nudRDLVText3 = new System.Windows.Forms.NumericUpDown();
            this.rdbRDLVTextUnable = new System.Windows.Forms.RadioButton();
            this.rdbRDLVTextEnable = new System.Windows.Forms.RadioButton();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.nudSaveCount = new System.Windows.Forms.NumericUpDown();
            this.btnSaveStart = new System.Windows.Forms.Button();
            this.chkSaveSameFile = new System.Windows.Forms.CheckBox();
            this.lblSaveCount = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.grbSelectData = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkRD = new System.Windows.Forms.CheckBox();
            this.chkD1 = new System.Windows.Forms.CheckBox();
            this.chkD2 = new System.Windows.Forms.CheckBox();
            this.chkL1 = new System.Windows.Forms.CheckBox();
            this.chkL2 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.chkSaveL1 = new System.Windows.Forms.CheckBox();
            this.chkSaveL2 = new System.Windows.Forms.CheckBox();
            this.chkSaveL3 = new System.Windows.Forms.CheckBox();
            this.chkSaveL4 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.pnlTabPage7 = new System.Windows.Forms.Panel();
            this.grbCommData = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chkCommLV = new System.Windows.Forms.CheckBox();
            this.chkCommL2 = new System.Windows.Forms.CheckBox();
            this.chkCommD2 = new System.Windows.Forms.CheckBox();
            this.chkCommD1 = new System.Windows.Forms.CheckBox();
            this.chkCommRD = new System.Windows.Forms.CheckBox();
            this.pnlTop.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grbMeasure.SuspendLayout();
            this.grbShowMenu.SuspendLayout();
            this.grbLimitDistance.SuspendLayout();
            this.grbView.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grbLevelDraw.SuspendLayout();
            this.grbLV.SuspendLayout();
            this.grbRD.SuspendLayout();
            this.grbLVView.SuspendLayout();
            this.grbIAView.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.grbShowStep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndShowStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartShowStep)).BeginInit();
            this.grbEnhancedStep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndEnhancedStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartEnhancedStep)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.grbMOView.SuspendLayout();
            this.grbMOColor.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.grbRECView.SuspendLayout();
            this.grbRDTextView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRDLVText5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRDLVText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRDLVText4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRDLVText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRDLVText3)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaveCount)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.grbSelectData.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.pnlTabPage7.SuspendLayout();
            this.grbCommData.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grbMeasure);
            this.tabPage1.Controls.Add(this.grbShowMenu);
            this.tabPage1.Controls.Add(this.grbLimitDistance);
            this.tabPage1.Controls.Add(this.grbView);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grbMeasure
            // 
            this.grbMeasure.Controls.Add(this.rdbHideMeasure);
            this.grbMeasure.Controls.Add(this.rdbShowMeasuer);
            resources.ApplyResources(this.grbMeasure, "grbMeasure");
            this.grbMeasure.Name = "grbMeasure";
            this.grbMeasure.TabStop = false;
            // 
            // rdbHideMeasure
            // 
            resources.ApplyResources(this.rdbHideMeasure, "rdbHideMeasure");
            this.rdbHideMeasure.Name = "rdbHideMeasure";
            this.rdbHideMeasure.TabStop = true;
            this.rdbHideMeasure.UseVisualStyleBackColor = true;
            this.rdbHideMeasure.Click += new System.EventHandler(this.rdbHideMeasure_Click);
            // 
            // rdbShowMeasuer
            // 
            resources.ApplyResources(this.rdbShowMeasuer, "rdbShowMeasuer");
            this.rdbShowMeasuer.Name = "rdbShowMeasuer";
            this.rdbShowMeasuer.TabStop = true;
            this.rdbShowMeasuer.UseVisualStyleBackColor = true;
            this.rdbShowMeasuer.Click += new System.EventHandler(this.rdbShowMeasuer_Click);
            // 
            // grbShowMenu
            // 
            this.grbShowMenu.Controls.Add(this.rdbShowMenuUnable);
            this.grbShowMenu.Controls.Add(this.rdbShowMenuEnable);
            resources.ApplyResources(this.grbShowMenu, "grbShowMenu");
            this.grbShowMenu.Name = "grbShowMenu";
            this.grbShowMenu.TabStop = false;
            // 
            // rdbShowMenuUnable
            // 
            resources.ApplyResources(this.rdbShowMenuUnable, "rdbShowMenuUnable");
            this.rdbShowMenuUnable.Name = "rdbShowMenuUnable";
            this.rdbShowMenuUnable.TabStop = true;
            this.rdbShowMenuUnable.UseVisualStyleBackColor = true;
            this.rdbShowMenuUnable.Click += new System.EventHandler(this.rdbShowMenuEnable_Click);
            // 
            // rdbShowMenuEnable
            // 
            resources.ApplyResources(this.rdbShowMenuEnable, "rdbShowMenuEnable");
            this.rdbShowMenuEnable.Name = "rdbShowMenuEnable";
            this.rdbShowMenuEnable.TabStop = true;
            this.rdbShowMenuEnable.UseVisualStyleBackColor = true;
            this.rdbShowMenuEnable.Click += new System.EventHandler(this.rdbShowMenuEnable_Click);
            // 
            // grbLimitDistance
            // 
            this.grbLimitDistance.Controls.Add(this.rdbLimitDistanceUnable);
            this.grbLimitDistance.Controls.Add(this.rdbLimitDistanceEnable);
            resources.ApplyResources(this.grbLimitDistance, "grbLimitDistance");
            this.grbLimitDistance.Name = "grbLimitDistance";
            this.grbLimitDistance.TabStop = false;
            // 
            // rdbLimitDistanceUnable
            // 
            resources.ApplyResources(this.rdbLimitDistanceUnable, "rdbLimitDistanceUnable");
            this.rdbLimitDistanceUnable.Name = "rdbLimitDistanceUnable";
            this.rdbLimitDistanceUnable.TabStop = true;
            this.rdbLimitDistanceUnable.UseVisualStyleBackColor = true;
            this.rdbLimitDistanceUnable.Click += new System.EventHandler(this.rdbLimitDistanceEnable_Click);
            // 
            // rdbLimitDistanceEnable
            // 
            resources.ApplyResources(this.rdbLimitDistanceEnable, "rdbLimitDistanceEnable");
            this.rdbLimitDistanceEnable.Name = "rdbLimitDistanceEnable";
            this.rdbLimitDistanceEnable.TabStop = true;
            this.rdbLimitDistanceEnable.UseVisualStyleBackColor = true;
            this.rdbLimitDistanceEnable.Click += new System.EventHandler(this.rdbLimitDistanceEnable_Click);
            // 
            // grbView
            // 
            this.grbView.Controls.Add(this.groupBox1);
            this.grbView.Controls.Add(this.rdbMulti);
            this.grbView.Controls.Add(this.rdbAll);
            resources.ApplyResources(this.grbView, "grbView");
            this.grbView.Name = "grbView";
            this.grbView.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMultiColorLayer4);
            this.groupBox1.Controls.Add(this.lblMultiColorLayer3);
            this.groupBox1.Controls.Add(this.lblMultiColorLayer2);
            this.groupBox1.Controls.Add(this.lblMultiColorLayer1);
            this.groupBox1.Controls.Add(this.chkEnableLayer4);
            this.groupBox1.Controls.Add(this.chkEnableLayer3);
            this.groupBox1.Controls.Add(this.chkEnableLayer2);
            this.groupBox1.Controls.Add(this.chkEnableLayer1);
            this.groupBox1.Controls.Add(this.chkIsMultiLayer);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblMultiColorLayer4
            // 
            this.lblMultiColorLayer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblMultiColorLayer4, "lblMultiColorLayer4");
            this.lblMultiColorLayer4.Name = "lblMultiColorLayer4";
            // 
            // lblMultiColorLayer3
            // 
            this.lblMultiColorLayer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblMultiColorLayer3, "lblMultiColorLayer3");
            this.lblMultiColorLayer3.Name = "lblMultiColorLayer3";
            // 
            // lblMultiColorLayer2
            // 
            this.lblMultiColorLayer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblMultiColorLayer2, "lblMultiColorLayer2");
            this.lblMultiColorLayer2.Name = "lblMultiColorLayer2";
            // 
            // lblMultiColorLayer1
            // 
            this.lblMultiColorLayer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblMultiColorLayer1, "lblMultiColorLayer1");
            this.lblMultiColorLayer1.Name = "lblMultiColorLayer1";
            // 
            // chkEnableLayer4
            // 
            resources.ApplyResources(this.chkEnableLayer4, "chkEnableLayer4");
            this.chkEnableLayer4.Name = "chkEnableLayer4";
            this.chkEnableLayer4.UseVisualStyleBackColor = true;
            this.chkEnableLayer4.CheckedChanged += new System.EventHandler(this.chkEnableLayer4_CheckedChanged);
            // 
            // chkEnableLayer3
            // 
            resources.ApplyResources(this.chkEnableLayer3, "chkEnableLayer3");
            this.chkEnableLayer3.Name = "chkEnableLayer3";
            this.chkEnableLayer3.UseVisualStyleBackColor = true;
            this.chkEnableLayer3.CheckedChanged += new System.EventHandler(this.chkEnableLayer3_CheckedChanged);
            // 
            // chkEnableLayer2
            // 
            resources.ApplyResources(this.chkEnableLayer2, "chkEnableLayer2");
            this.chkEnableLayer2.Name = "chkEnableLayer2";
            this.chkEnableLayer2.UseVisualStyleBackColor = true;
            this.chkEnableLayer2.CheckedChanged += new System.EventHandler(this.chkEnableLayer2_CheckedChanged);
            // 
            // chkEnableLayer1
            // 
            resources.ApplyResources(this.chkEnableLayer1, "chkEnableLayer1");
            this.chkEnableLayer1.Name = "chkEnableLayer1";
            this.chkEnableLayer1.UseVisualStyleBackColor = true;
            this.chkEnableLayer1.CheckedChanged += new System.EventHandler(this.chkEnableLayer1_CheckedChanged);
            // 
            // chkIsMultiLayer
            // 
            resources.ApplyResources(this.chkIsMultiLayer, "chkIsMultiLayer");
            this.chkIsMultiLayer.Name = "chkIsMultiLayer";
            this.chkIsMultiLayer.UseVisualStyleBackColor = true;
            this.chkIsMultiLayer.CheckedChanged += new System.EventHandler(this.chkIsMultiLayer_CheckedChanged);
            // 
            // rdbMulti
            // 
            resources.ApplyResources(this.rdbMulti, "rdbMulti");
            this.rdbMulti.Name = "rdbMulti";
            this.rdbMulti.TabStop = true;
            this.rdbMulti.UseVisualStyleBackColor = true;
            this.rdbMulti.Click += new System.EventHandler(this.rdbAll_Click);
            // 
            // rdbAll
            // 
            resources.ApplyResources(this.rdbAll, "rdbAll");
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.TabStop = true;
            this.rdbAll.UseVisualStyleBackColor = true;
            this.rdbAll.Click += new System.EventHandler(this.rdbAll_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grbLevelDraw);
            this.tabPage2.Controls.Add(this.grbLV);
            this.tabPage2.Controls.Add(this.grbRD);
            this.tabPage2.Controls.Add(this.grbLVView);
            this.tabPage2.Controls.Add(this.grbIAView);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grbLevelDraw
            // 
            this.grbLevelDraw.Controls.Add(this.rdbLevelGrad);
            this.grbLevelDraw.Controls.Add(this.rdbLevelEdge);
            resources.ApplyResources(this.grbLevelDraw, "grbLevelDraw");
            this.grbLevelDraw.Name = "grbLevelDraw";
            this.grbLevelDraw.TabStop = false;
            // 
            // rdbLevelGrad
            // 
            resources.ApplyResources(this.rdbLevelGrad, "rdbLevelGrad");
            this.rdbLevelGrad.Name = "rdbLevelGrad";
            this.rdbLevelGrad.TabStop = true;
            this.rdbLevelGrad.UseVisualStyleBackColor = true;
            this.rdbLevelGrad.Click += new System.EventHandler(this.rdbLevelEdge_Click);
            // 
            // rdbLevelEdge
            // 
            resources.ApplyResources(this.rdbLevelEdge, "rdbLevelEdge");
            this.rdbLevelEdge.Name = "rdbLevelEdge";
            this.rdbLevelEdge.TabStop = true;
            this.rdbLevelEdge.UseVisualStyleBackColor = true;
            this.rdbLevelEdge.Click += new System.EventHandler(this.rdbLevelEdge_Click);
            // 
            // grbLV
            // 
            this.grbLV.Controls.Add(this.rdbLVSecond);
            this.grbLV.Controls.Add(this.rdbLVFirst);
            resources.ApplyResources(this.grbLV, "grbLV");
            this.grbLV.Name = "grbLV";
            this.grbLV.TabStop = false;
            // 
            // rdbLVSecond
            // 
            resources.ApplyResources(this.rdbLVSecond, "rdbLVSecond");
            this.rdbLVSecond.Name = "rdbLVSecond";
            this.rdbLVSecond.TabStop = true;
            this.rdbLVSecond.UseVisualStyleBackColor = true;
            this.rdbLVSecond.Click += new System.EventHandler(this.rdbLVFirst_Click);
            // 
            // rdbLVFirst
            // 
            resources.ApplyResources(this.rdbLVFirst, "rdbLVFirst");
            this.rdbLVFirst.Name = "rdbLVFirst";
            this.rdbLVFirst.TabStop = true;
            this.rdbLVFirst.UseVisualStyleBackColor = true;
            this.rdbLVFirst.Click += new System.EventHandler(this.rdbLVFirst_Click);
            // 
            // grbRD
            // 
            this.grbRD.Controls.Add(this.chkRDEach);
            this.grbRD.Controls.Add(this.rdbRDFirstSecond);
            this.grbRD.Controls.Add(this.rdbRDSecond);
            this.grbRD.Controls.Add(this.rdbRDFirst);
            this.grbRD.Controls.Add(this.rdbRDLast);
            resources.ApplyResources(this.grbRD, "grbRD");
            this.grbRD.Name = "grbRD";
            this.grbRD.TabStop = false;
            // 
            // chkRDEach
            // 
            resources.ApplyResources(this.chkRDEach, "chkRDEach");
            this.chkRDEach.Name = "chkRDEach";
            this.chkRDEach.UseVisualStyleBackColor = true;
            this.chkRDEach.Click += new System.EventHandler(this.chkRDEach_Click);
            // 
            // rdbRDFirstSecond
            // 
            resources.ApplyResources(this.rdbRDFirstSecond, "rdbRDFirstSecond");
            this.rdbRDFirstSecond.Name = "rdbRDFirstSecond";
            this.rdbRDFirstSecond.TabStop = true;
            this.rdbRDFirstSecond.UseVisualStyleBackColor = true;
            this.rdbRDFirstSecond.Click += new System.EventHandler(this.rdbRDLast_Click);
            // 
            // rdbRDSecond
            // 
            resources.ApplyResources(this.rdbRDSecond, "rdbRDSecond");
            this.rdbRDSecond.Name = "rdbRDSecond";
            this.rdbRDSecond.TabStop = true;
            this.rdbRDSecond.UseVisualStyleBackColor = true;
            this.rdbRDSecond.Click += new System.EventHandler(this.rdbRDLast_Click);
            // 
            // rdbRDFirst
            // 
            resources.ApplyResources(this.rdbRDFirst, "rdbRDFirst");
            this.rdbRDFirst.Name = "rdbRDFirst";
            this.rdbRDFirst.TabStop = true;
            this.rdbRDFirst.UseVisualStyleBackColor = true;
            this.rdbRDFirst.Click += new System.EventHandler(this.rdbRDLast_Click);
            // 
            // rdbRDLast
            // 
            resources.ApplyResources(this.rdbRDLast, "rdbRDLast");
            this.rdbRDLast.Name = "rdbRDLast";
            this.rdbRDLast.TabStop = true;
            this.rdbRDLast.UseVisualStyleBackColor = true;
            this.rdbRDLast.Click += new System.EventHandler(this.rdbRDLast_Click);
            // 
            // grbLVView
            // 
            this.grbLVView.Controls.Add(this.rdbLVViewUnable);
            this.grbLVView.Controls.Add(this.rdbLVViewEnable);
            resources.ApplyResources(this.grbLVView, "grbLVView");
            this.grbLVView.Name = "grbLVView";
            this.grbLVView.TabStop = false;
            // 
            // rdbLVViewUnable
            // 
            resources.ApplyResources(this.rdbLVViewUnable, "rdbLVViewUnable");
            this.rdbLVViewUnable.Name = "rdbLVViewUnable";
            this.rdbLVViewUnable.TabStop = true;
            this.rdbLVViewUnable.UseVisualStyleBackColor = true;
            this.rdbLVViewUnable.Click += new System.EventHandler(this.rdbLVViewEnable_Click);
            // 
            // rdbLVViewEnable
            // 
            resources.ApplyResources(this.rdbLVViewEnable, "rdbLVViewEnable");
            this.rdbLVViewEnable.Name = "rdbLVViewEnable";
            this.rdbLVViewEnable.TabStop = true;
            this.rdbLVViewEnable.UseVisualStyleBackColor = true;
            this.rdbLVViewEnable.Click += new System.EventHandler(this.rdbLVViewEnable_Click);
            // 
            // grbIAView
            // 
            this.grbIAView.Controls.Add(this.rdbIAViewUnable);
            this.grbIAView.Controls.Add(this.rdbIAViewEnable);
            resources.ApplyResources(this.grbIAView, "grbIAView");
            this.grbIAView.Name = "grbIAView";
            this.grbIAView.TabStop = false;
            // 
            // rdbIAViewUnable
            // 
            resources.ApplyResources(this.rdbIAViewUnable, "rdbIAViewUnable");
            this.rdbIAViewUnable.Name = "rdbIAViewUnable";
            this.rdbIAViewUnable.TabStop = true;
            this.rdbIAViewUnable.UseVisualStyleBackColor = true;
            this.rdbIAViewUnable.Click += new System.EventHandler(this.rdbIAViewEnable_Click);
            // 
            // rdbIAViewEnable
            // 
            resources.ApplyResources(this.rdbIAViewEnable, "rdbIAViewEnable");
            this.rdbIAViewEnable.Name = "rdbIAViewEnable";
            this.rdbIAViewEnable.TabStop = true;
            this.rdbIAViewEnable.UseVisualStyleBackColor = true;
            this.rdbIAViewEnable.Click += new System.EventHandler(this.rdbIAViewEnable_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grbShowStep);
            this.tabPage3.Controls.Add(this.grbEnhancedStep);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grbShowStep
            // 
            this.grbShowStep.Controls.Add(this.label6);
            this.grbShowStep.Controls.Add(this.label5);
            this.grbShowStep.Controls.Add(this.label4);
            this.grbShowStep.Controls.Add(this.nudEndShowStep);
            this.grbShowStep.Controls.Add(this.nudStartShowStep);
            this.grbShowStep.Controls.Add(this.label3);
            this.grbShowStep.Controls.Add(this.txtSelectEachShowStep);
            this.grbShowStep.Controls.Add(this.rdbSelectRangeShowStep);
            this.grbShowStep.Controls.Add(this.rdbSelectEachShowStep);
            resources.ApplyResources(this.grbShowStep, "grbShowStep");
            this.grbShowStep.Name = "grbShowStep";
            this.grbShowStep.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // nudEndShowStep
            // 
            resources.ApplyResources(this.nudEndShowStep, "nudEndShowStep");
            this.nudEndShowStep.Maximum = new decimal(new int[] { 760, 0, 0, 0 });
            this.nudEndShowStep.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudEndShowStep.Name = "nudEndShowStep";
            this.nudEndShowStep.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudEndShowStep.Leave += new System.EventHandler(this.rdbSelectEachShowStep_Click);
            // 
            // nudStartShowStep
            // 
            resources.ApplyResources(this.nudStartShowStep, "nudStartShowStep");
            this.nudStartShowStep.Maximum = new decimal(new int[] { 760, 0, 0, 0 });
            this.nudStartShowStep.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudStartShowStep.Name = "nudStartShowStep";
            this.nudStartShowStep.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudStartShowStep.Leave += new System.EventHandler(this.rdbSelectEachShowStep_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtSelectEachShowStep
            // 
            resources.ApplyResources(this.txtSelectEachShowStep, "txtSelectEachShowStep");
            this.txtSelectEachShowStep.Name = "txtSelectEachShowStep";
            this.txtSelectEachShowStep.Leave += new System.EventHandler(this.rdbSelectEachShowStep_Click);
            // 
            // rdbSelectRangeShowStep
            // 
            resources.ApplyResources(this.rdbSelectRangeShowStep, "rdbSelectRangeShowStep");
            this.rdbSelectRangeShowStep.Name = "rdbSelectRangeShowStep";
            this.rdbSelectRangeShowStep.TabStop = true;
            this.rdbSelectRangeShowStep.UseVisualStyleBackColor = true;
            this.rdbSelectRangeShowStep.Click += new System.EventHandler(this.rdbSelectEachShowStep_Click);
            // 
            // rdbSelectEachShowStep
            // 
            resources.ApplyResources(this.rdbSelectEachShowStep, "rdbSelectEachShowStep");
            this.rdbSelectEachShowStep.Name = "rdbSelectEachShowStep";
            this.rdbSelectEachShowStep.TabStop = true;
            this.rdbSelectEachShowStep.UseVisualStyleBackColor = true;
            this.rdbSelectEachShowStep.Click += new System.EventHandler(this.rdbSelectEachShowStep_Click);
            // 
            // grbEnhancedStep
            // 
            this.grbEnhancedStep.Controls.Add(this.label2);
            this.grbEnhancedStep.Controls.Add(this.label1);
            this.grbEnhancedStep.Controls.Add(this.lblEndStep);
            this.grbEnhancedStep.Controls.Add(this.lblStartStep);
            this.grbEnhancedStep.Controls.Add(this.txtSelectEachStep);
            this.grbEnhancedStep.Controls.Add(this.nudEndEnhancedStep);
            this.grbEnhancedStep.Controls.Add(this.nudStartEnhancedStep);
            this.grbEnhancedStep.Controls.Add(this.rdbSelectRangeStep);
            this.grbEnhancedStep.Controls.Add(this.rdbSelectEachStep);
            resources.ApplyResources(this.grbEnhancedStep, "grbEnhancedStep");
            this.grbEnhancedStep.Name = "grbEnhancedStep";
            this.grbEnhancedStep.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblEndStep
            // 
            resources.ApplyResources(this.lblEndStep, "lblEndStep");
            this.lblEndStep.Name = "lblEndStep";
            // 
            // lblStartStep
            // 
            resources.ApplyResources(this.lblStartStep, "lblStartStep");
            this.lblStartStep.Name = "lblStartStep";
            // 
            // txtSelectEachStep
            // 
            resources.ApplyResources(this.txtSelectEachStep, "txtSelectEachStep");
            this.txtSelectEachStep.Name = "txtSelectEachStep";
            this.txtSelectEachStep.Leave += new System.EventHandler(this.rdbSelectEachStep_Click);
            // 
            // nudEndEnhancedStep
            // 
            resources.ApplyResources(this.nudEndEnhancedStep, "nudEndEnhancedStep");
            this.nudEndEnhancedStep.Maximum = new decimal(new int[] { 760, 0, 0, 0 });
            this.nudEndEnhancedStep.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudEndEnhancedStep.Name = "nudEndEnhancedStep";
            this.nudEndEnhancedStep.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudEndEnhancedStep.Leave += new System.EventHandler(this.rdbSelectEachStep_Click);
            // 
            // nudStartEnhancedStep
            // 
            resources.ApplyResources(this.nudStartEnhancedStep, "nudStartEnhancedStep");
            this.nudStartEnhancedStep.Maximum = new decimal(new int[] { 760, 0, 0, 0 });
            this.nudStartEnhancedStep.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudStartEnhancedStep.Name = "nudStartEnhancedStep";
            this.nudStartEnhancedStep.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudStartEnhancedStep.Leave += new System.EventHandler(this.rdbSelectEachStep_Click);
            // 
            // rdbSelectRangeStep
            // 
            resources.ApplyResources(this.rdbSelectRangeStep, "rdbSelectRangeStep");
            this.rdbSelectRangeStep.Name = "rdbSelectRangeStep";
            this.rdbSelectRangeStep.TabStop = true;
            this.rdbSelectRangeStep.UseVisualStyleBackColor = true;
            this.rdbSelectRangeStep.Click += new System.EventHandler(this.rdbSelectEachStep_Click);
            // 
            // rdbSelectEachStep
            // 
            resources.ApplyResources(this.rdbSelectEachStep, "rdbSelectEachStep");
            this.rdbSelectEachStep.Name = "rdbSelectEachStep";
            this.rdbSelectEachStep.TabStop = true;
            this.rdbSelectEachStep.UseVisualStyleBackColor = true;
            this.rdbSelectEachStep.Click += new System.EventHandler(this.rdbSelectEachStep_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.grbMOView);
            this.tabPage4.Controls.Add(this.grbMOColor);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // grbMOView
            // 
            this.grbMOView.Controls.Add(this.rdbMOViewUnable);
            this.grbMOView.Controls.Add(this.rdbMOViewEnableDetect);
            this.grbMOView.Controls.Add(this.rdbMOViewEnableAll);
            resources.ApplyResources(this.grbMOView, "grbMOView");
            this.grbMOView.Name = "grbMOView";
            this.grbMOView.TabStop = false;
            // 
            // rdbMOViewUnable
            // 
            resources.ApplyResources(this.rdbMOViewUnable, "rdbMOViewUnable");
            this.rdbMOViewUnable.Name = "rdbMOViewUnable";
            this.rdbMOViewUnable.TabStop = true;
            this.rdbMOViewUnable.UseVisualStyleBackColor = true;
            this.rdbMOViewUnable.Click += new System.EventHandler(this.rdbMOViewEnableAll_Click_1);
            // 
            // rdbMOViewEnableDetect
            // 
            resources.ApplyResources(this.rdbMOViewEnableDetect, "rdbMOViewEnableDetect");
            this.rdbMOViewEnableDetect.Name = "rdbMOViewEnableDetect";
            this.rdbMOViewEnableDetect.TabStop = true;
            this.rdbMOViewEnableDetect.UseVisualStyleBackColor = true;
            this.rdbMOViewEnableDetect.Click += new System.EventHandler(this.rdbMOViewEnableAll_Click_1);
            // 
            // rdbMOViewEnableAll
            // 
            resources.ApplyResources(this.rdbMOViewEnableAll, "rdbMOViewEnableAll");
            this.rdbMOViewEnableAll.Name = "rdbMOViewEnableAll";
            this.rdbMOViewEnableAll.TabStop = true;
            this.rdbMOViewEnableAll.UseVisualStyleBackColor = true;
            this.rdbMOViewEnableAll.Click += new System.EventHandler(this.rdbMOViewEnableAll_Click_1);
            // 
            // grbMOColor
            // 
            this.grbMOColor.Controls.Add(this.rdbMOColorUnable);
            this.grbMOColor.Controls.Add(this.rdbMOColorEnable);
            resources.ApplyResources(this.grbMOColor, "grbMOColor");
            this.grbMOColor.Name = "grbMOColor";
            this.grbMOColor.TabStop = false;
            // 
            // rdbMOColorUnable
            // 
            resources.ApplyResources(this.rdbMOColorUnable, "rdbMOColorUnable");
            this.rdbMOColorUnable.Name = "rdbMOColorUnable";
            this.rdbMOColorUnable.TabStop = true;
            this.rdbMOColorUnable.UseVisualStyleBackColor = true;
            this.rdbMOColorUnable.Click += new System.EventHandler(this.rdbMOColorEnable_Click);
            // 
            // rdbMOColorEnable
            // 
            resources.ApplyResources(this.rdbMOColorEnable, "rdbMOColorEnable");
            this.rdbMOColorEnable.Name = "rdbMOColorEnable";
            this.rdbMOColorEnable.TabStop = true;
            this.rdbMOColorEnable.UseVisualStyleBackColor = true;
            this.rdbMOColorEnable.Click += new System.EventHandler(this.rdbMOColorEnable_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.grbRECView);
            this.tabPage5.Controls.Add(this.grbRDTextView);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // grbRECView
            // 
            this.grbRECView.Controls.Add(this.rdbRECTextViewUnable);
            this.grbRECView.Controls.Add(this.rdbRECTextViewEnable);
            resources.ApplyResources(this.grbRECView, "grbRECView");
            this.grbRECView.Name = "grbRECView";
            this.grbRECView.TabStop = false;
            // 
            // rdbRECTextViewUnable
            // 
            resources.ApplyResources(this.rdbRECTextViewUnable, "rdbRECTextViewUnable");
            this.rdbRECTextViewUnable.Name = "rdbRECTextViewUnable";
            this.rdbRECTextViewUnable.TabStop = true;
            this.rdbRECTextViewUnable.UseVisualStyleBackColor = true;
            this.rdbRECTextViewUnable.Click += new System.EventHandler(this.rdbRECTextEnable_Click);
            // 
            // rdbRECTextViewEnable
            // 
            resources.ApplyResources(this.rdbRECTextViewEnable, "rdbRECTextViewEnable");
            this.rdbRECTextViewEnable.Name = "rdbRECTextViewEnable";
            this.rdbRECTextViewEnable.TabStop = true;
            this.rdbRECTextViewEnable.UseVisualStyleBackColor = true;
            this.rdbRECTextViewEnable.Click += new System.EventHandler(this.rdbRECTextEnable_Click);
            // 
            // grbRDTextView
            // 
            this.grbRDTextView.Controls.Add(this.nudRDLVText5);
            this.grbRDTextView.Controls.Add(this.nudRDLVText2);
            this.grbRDTextView.Controls.Add(this.nudRDLVText4);
            this.grbRDTextView.Controls.Add(this.nudRDLVText1);
            this.grbRDTextView.Controls.Add(this.nudRDLVText3);
            this.grbRDTextView.Controls.Add(this.rdbRDLVTextUnable);
            this.grbRDTextView.Controls.Add(this.rdbRDLVTextEnable);
            resources.ApplyResources(this.grbRDTextView, "grbRDTextView");
            this.grbRDTextView.Name = "grbRDTextView";
            this.grbRDTextView.TabStop = false;
            // 
            // nudRDLVText5
            // 
            resources.ApplyResources(this.nudRDLVText5, "nudRDLVText5");
            this.nudRDLVText5.Maximum = new decimal(new int[] { 760, 0, 0, 0 });
            this.nudRDLVText5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRDLVText5.Name = "nudRDLVText5";
            this.nudRDLVText5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRDLVText5.Leave += new System.EventHandler(this.rdbRDLVTextEnable_Click);
            // 
            // nudRDLVText2
            // 
            resources.ApplyResources(this.nudRDLVText2, "nudRDLVText2");
            this.nudRDLVText2.Maximum = new decimal(new int[] { 760, 0, 0, 0 });
            this.nudRDLVText2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRDLVText2.Name = "nudRDLVText2";
            this.nudRDLVText2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRDLVText2.Leave += new System.EventHandler(this.rdbRDLVTextEnable_Click);
            // 
            // nudRDLVText4
            // 
            resources.ApplyResources(this.nudRDLVText4, "nudRDLVText4");
            this.nudRDLVText4.Maximum = new decimal(new int[] { 760, 0, 0, 0 });
            this.nudRDLVText4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRDLVText4.Name = "nudRDLVText4";
            this.nudRDLVText4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRDLVText4.Leave += new System.EventHandler(this.rdbRDLVTextEnable_Click);
            // 
            // nudRDLVText1
            // 
            resources.ApplyResources(this.nudRDLVText1, "nudRDLVText1");
            this.nudRDLVText1.Maximum = new decimal(new int[] { 760, 0, 0, 0 });
            this.nudRDLVText1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRDLVText1.Name = "nudRDLVText1";
            this.nudRDLVText1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRDLVText1.Leave += new System.EventHandler(this.rdbRDLVTextEnable_Click);
            // 
            // nudRDLVText3
            // 
            resources.ApplyResources(this.nudRDLVText3, "nudRDLVText3");
            this.nudRDLVText3.Maximum = new decimal(new int[] { 760, 0, 0, 0 });
            this.nudRDLVText3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRDLVText3.Name = "nudRDLVText3";
            this.nudRDLVText3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRDLVText3.Leave += new System.EventHandler(this.rdbRDLVTextEnable_Click);
            // 
            // rdbRDLVTextUnable
            // 
            resources.ApplyResources(this.rdbRDLVTextUnable, "rdbRDLVTextUnable");
            this.rdbRDLVTextUnable.Name = "rdbRDLVTextUnable";
            this.rdbRDLVTextUnable.TabStop = true;
            this.rdbRDLVTextUnable.UseVisualStyleBackColor = true;
            this.rdbRDLVTextUnable.Click += new System.EventHandler(this.rdbRDLVTextEnable_Click);
            // 
            // rdbRDLVTextEnable
            // 
            resources.ApplyResources(this.rdbRDLVTextEnable, "rdbRDLVTextEnable");
            this.rdbRDLVTextEnable.Name = "rdbRDLVTextEnable";
            this.rdbRDLVTextEnable.TabStop = true;
            this.rdbRDLVTextEnable.UseVisualStyleBackColor = true;
            this.rdbRDLVTextEnable.Click += new System.EventHandler(this.rdbRDLVTextEnable_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tableLayoutPanel4);
            this.tabPage6.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.nudSaveCount, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnSaveStart, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.chkSaveSameFile, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblSaveCount, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // nudSaveCount
            // 
            resources.ApplyResources(this.nudSaveCount, "nudSaveCount");
            this.nudSaveCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSaveCount.Name = "nudSaveCount";
            this.nudSaveCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSaveCount.Leave += new System.EventHandler(this.chkRD_Click);
            // 
            // btnSaveStart
            // 
            resources.ApplyResources(this.btnSaveStart, "btnSaveStart");
            this.btnSaveStart.Name = "btnSaveStart";
            this.btnSaveStart.UseVisualStyleBackColor = true;
            this.btnSaveStart.Click += new System.EventHandler(this.btnSaveStart_Click);
            // 
            // chkSaveSameFile
            // 
            this.chkSaveSameFile.Checked = true;
            this.chkSaveSameFile.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkSaveSameFile, "chkSaveSameFile");
            this.chkSaveSameFile.Name = "chkSaveSameFile";
            this.chkSaveSameFile.UseVisualStyleBackColor = true;
            // 
            // lblSaveCount
            // 
            resources.ApplyResources(this.lblSaveCount, "lblSaveCount");
            this.lblSaveCount.Name = "lblSaveCount";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.grbSelectData, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 0, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // grbSelectData
            // 
            this.grbSelectData.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.grbSelectData, "grbSelectData");
            this.grbSelectData.Name = "grbSelectData";
            this.grbSelectData.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.chkRD, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkD1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkD2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkL1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkL2, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // chkRD
            // 
            resources.ApplyResources(this.chkRD, "chkRD");
            this.chkRD.Name = "chkRD";
            this.chkRD.UseVisualStyleBackColor = true;
            this.chkRD.Click += new System.EventHandler(this.chkRD_Click);
            // 
            // chkD1
            // 
            resources.ApplyResources(this.chkD1, "chkD1");
            this.chkD1.Name = "chkD1";
            this.chkD1.UseVisualStyleBackColor = true;
            this.chkD1.Click += new System.EventHandler(this.chkRD_Click);
            // 
            // chkD2
            // 
            resources.ApplyResources(this.chkD2, "chkD2");
            this.chkD2.Name = "chkD2";
            this.chkD2.UseVisualStyleBackColor = true;
            this.chkD2.Click += new System.EventHandler(this.chkRD_Click);
            // 
            // chkL1
            // 
            resources.ApplyResources(this.chkL1, "chkL1");
            this.chkL1.Name = "chkL1";
            this.chkL1.UseVisualStyleBackColor = true;
            this.chkL1.Click += new System.EventHandler(this.chkRD_Click);
            // 
            // chkL2
            // 
            resources.ApplyResources(this.chkL2, "chkL2");
            this.chkL2.Name = "chkL2";
            this.chkL2.UseVisualStyleBackColor = true;
            this.chkL2.Click += new System.EventHandler(this.chkRD_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel5);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.chkSaveL1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkSaveL2, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkSaveL3, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkSaveL4, 3, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // chkSaveL1
            // 
            resources.ApplyResources(this.chkSaveL1, "chkSaveL1");
            this.chkSaveL1.Checked = true;
            this.chkSaveL1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveL1.Name = "chkSaveL1";
            this.chkSaveL1.UseVisualStyleBackColor = true;
            this.chkSaveL1.Click += new System.EventHandler(this.chkSaveL_Click);
            // 
            // chkSaveL2
            // 
            resources.ApplyResources(this.chkSaveL2, "chkSaveL2");
            this.chkSaveL2.Checked = true;
            this.chkSaveL2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveL2.Name = "chkSaveL2";
            this.chkSaveL2.UseVisualStyleBackColor = true;
            this.chkSaveL2.Click += new System.EventHandler(this.chkSaveL_Click);
            // 
            // chkSaveL3
            // 
            resources.ApplyResources(this.chkSaveL3, "chkSaveL3");
            this.chkSaveL3.Checked = true;
            this.chkSaveL3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveL3.Name = "chkSaveL3";
            this.chkSaveL3.UseVisualStyleBackColor = true;
            this.chkSaveL3.Click += new System.EventHandler(this.chkSaveL_Click);
            // 
            // chkSaveL4
            // 
            resources.ApplyResources(this.chkSaveL4, "chkSaveL4");
            this.chkSaveL4.Checked = true;
            this.chkSaveL4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveL4.Name = "chkSaveL4";
            this.chkSaveL4.UseVisualStyleBackColor = true;
            this.chkSaveL4.Click += new System.EventHandler(this.chkSaveL_Click);
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.pnlTabPage7);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // pnlTabPage7
            // 
            this.pnlTabPage7.Controls.Add(this.grbCommData);
            resources.ApplyResources(this.pnlTabPage7, "pnlTabPage7");
            this.pnlTabPage7.Name = "pnlTabPage7";
            // 
            // grbCommData
            // 
            this.grbCommData.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.grbCommData, "grbCommData");
            this.grbCommData.Name = "grbCommData";
            this.grbCommData.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.chkCommLV, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkCommL2, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkCommD2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkCommD1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkCommRD, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // chkCommLV
            // 
            resources.ApplyResources(this.chkCommLV, "chkCommLV");
            this.chkCommLV.Name = "chkCommLV";
            this.chkCommLV.UseVisualStyleBackColor = true;
            this.chkCommLV.Click += new System.EventHandler(this.chkCommD1_Click);
            // 
            // chkCommL2
            // 
            resources.ApplyResources(this.chkCommL2, "chkCommL2");
            this.chkCommL2.Name = "chkCommL2";
            this.chkCommL2.UseVisualStyleBackColor = true;
            this.chkCommL2.Click += new System.EventHandler(this.chkCommD1_Click);
            // 
            // chkCommD2
            // 
            resources.ApplyResources(this.chkCommD2, "chkCommD2");
            this.chkCommD2.Name = "chkCommD2";
            this.chkCommD2.UseVisualStyleBackColor = true;
            this.chkCommD2.Click += new System.EventHandler(this.chkCommD1_Click);
            // 
            // chkCommD1
            // 
            resources.ApplyResources(this.chkCommD1, "chkCommD1");
            this.chkCommD1.Name = "chkCommD1";
            this.chkCommD1.UseVisualStyleBackColor = true;
            this.chkCommD1.Click += new System.EventHandler(this.chkCommD1_Click);
            // 
            // chkCommRD
            // 
            resources.ApplyResources(this.chkCommRD, "chkCommRD");
            this.chkCommRD.Checked = true;
            this.chkCommRD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCommRD.Name = "chkCommRD";
            this.chkCommRD.UseVisualStyleBackColor = true;
            this.chkCommRD.Click += new System.EventHandler(this.chkCommD1_Click);
            // 
            // DevelopModeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DevelopModeForm";
            this.Shown += new System.EventHandler(this.DevelopModeForm_Shown);
            this.pnlTop.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.grbMeasure.ResumeLayout(false);
            this.grbMeasure.PerformLayout();
            this.grbShowMenu.ResumeLayout(false);
            this.grbShowMenu.PerformLayout();
            this.grbLimitDistance.ResumeLayout(false);
            this.grbLimitDistance.PerformLayout();
            this.grbView.ResumeLayout(false);
            this.grbView.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.grbLevelDraw.ResumeLayout(false);
            this.grbLevelDraw.PerformLayout();
            this.grbLV.ResumeLayout(false);
            this.grbLV.PerformLayout();
            this.grbRD.ResumeLayout(false);
            this.grbRD.PerformLayout();
            this.grbLVView.ResumeLayout(false);
            this.grbLVView.PerformLayout();
            this.grbIAView.ResumeLayout(false);
            this.grbIAView.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.grbShowStep.ResumeLayout(false);
            this.grbShowStep.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndShowStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartShowStep)).EndInit();
            this.grbEnhancedStep.ResumeLayout(false);
            this.grbEnhancedStep.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndEnhancedStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartEnhancedStep)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.grbMOView.ResumeLayout(false);
            this.grbMOView.PerformLayout();
            this.grbMOColor.ResumeLayout(false);
            this.grbMOColor.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.grbRECView.ResumeLayout(false);
            this.grbRECView.PerformLayout();
            this.grbRDTextView.ResumeLayout(false);
            this.grbRDTextView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRDLVText5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRDLVText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRDLVText4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRDLVText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRDLVText3)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaveCount)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.grbSelectData.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.pnlTabPage7.ResumeLayout(false);
            this.grbCommData.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox grbView;
        private System.Windows.Forms.RadioButton rdbMulti;
        private System.Windows.Forms.RadioButton rdbAll;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox grbLimitDistance;
        private System.Windows.Forms.RadioButton rdbLimitDistanceUnable;
        private System.Windows.Forms.RadioButton rdbLimitDistanceEnable;
        private System.Windows.Forms.GroupBox grbIAView;
        private System.Windows.Forms.RadioButton rdbIAViewUnable;
        private System.Windows.Forms.RadioButton rdbIAViewEnable;
        private System.Windows.Forms.GroupBox grbLVView;
        private System.Windows.Forms.RadioButton rdbLVViewUnable;
        private System.Windows.Forms.RadioButton rdbLVViewEnable;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox grbEnhancedStep;
        private System.Windows.Forms.Label lblEndStep;
        private System.Windows.Forms.Label lblStartStep;
        private System.Windows.Forms.TextBox txtSelectEachStep;
        private System.Windows.Forms.NumericUpDown nudEndEnhancedStep;
        private System.Windows.Forms.NumericUpDown nudStartEnhancedStep;
        private System.Windows.Forms.RadioButton rdbSelectRangeStep;
        private System.Windows.Forms.RadioButton rdbSelectEachStep;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grbLV;
        private System.Windows.Forms.RadioButton rdbLVSecond;
        private System.Windows.Forms.RadioButton rdbLVFirst;
        private System.Windows.Forms.GroupBox grbRD;
        private System.Windows.Forms.RadioButton rdbRDSecond;
        private System.Windows.Forms.RadioButton rdbRDFirst;
        private System.Windows.Forms.RadioButton rdbRDLast;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox grbMOColor;
        private System.Windows.Forms.RadioButton rdbMOColorUnable;
        private System.Windows.Forms.RadioButton rdbMOColorEnable;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox grbRDTextView;
        private System.Windows.Forms.RadioButton rdbRDLVTextUnable;
        private System.Windows.Forms.RadioButton rdbRDLVTextEnable;
        private System.Windows.Forms.NumericUpDown nudRDLVText5;
        private System.Windows.Forms.NumericUpDown nudRDLVText2;
        private System.Windows.Forms.NumericUpDown nudRDLVText4;
        private System.Windows.Forms.NumericUpDown nudRDLVText1;
        private System.Windows.Forms.NumericUpDown nudRDLVText3;
        private System.Windows.Forms.GroupBox grbShowMenu;
        private System.Windows.Forms.RadioButton rdbShowMenuUnable;
        private System.Windows.Forms.RadioButton rdbShowMenuEnable;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label lblSaveCount;
        private System.Windows.Forms.NumericUpDown nudSaveCount;
        private System.Windows.Forms.GroupBox grbSelectData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkRD;
        private System.Windows.Forms.CheckBox chkD1;
        private System.Windows.Forms.CheckBox chkD2;
        private System.Windows.Forms.CheckBox chkL1;
        private System.Windows.Forms.CheckBox chkL2;
        private System.Windows.Forms.GroupBox grbShowStep;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudEndShowStep;
        private System.Windows.Forms.NumericUpDown nudStartShowStep;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSelectEachShowStep;
        private System.Windows.Forms.RadioButton rdbSelectRangeShowStep;
        private System.Windows.Forms.RadioButton rdbSelectEachShowStep;
        private System.Windows.Forms.GroupBox grbLevelDraw;
        private System.Windows.Forms.RadioButton rdbLevelGrad;
        private System.Windows.Forms.RadioButton rdbLevelEdge;
        private System.Windows.Forms.GroupBox grbRECView;
        private System.Windows.Forms.RadioButton rdbRECTextViewUnable;
        private System.Windows.Forms.RadioButton rdbRECTextViewEnable;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Panel pnlTabPage7;
        private System.Windows.Forms.GroupBox grbCommData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox chkCommD1;
        private System.Windows.Forms.CheckBox chkCommD2;
        private System.Windows.Forms.CheckBox chkCommLV;
        private System.Windows.Forms.CheckBox chkCommL2;
        private System.Windows.Forms.CheckBox chkCommRD;
        private System.Windows.Forms.RadioButton rdbRDFirstSecond;
        private System.Windows.Forms.CheckBox chkRDEach;
        private System.Windows.Forms.GroupBox grbMeasure;
        private System.Windows.Forms.RadioButton rdbHideMeasure;
        private System.Windows.Forms.RadioButton rdbShowMeasuer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.CheckBox chkSaveL1;
        private System.Windows.Forms.CheckBox chkSaveL2;
        private System.Windows.Forms.CheckBox chkSaveL3;
        private System.Windows.Forms.CheckBox chkSaveL4;
        private System.Windows.Forms.CheckBox chkSaveSameFile;
        private System.Windows.Forms.Button btnSaveStart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox grbMOView;
        private System.Windows.Forms.RadioButton rdbMOViewUnable;
        private System.Windows.Forms.RadioButton rdbMOViewEnableDetect;
        private System.Windows.Forms.RadioButton rdbMOViewEnableAll;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkEnableLayer4;
        private System.Windows.Forms.CheckBox chkEnableLayer3;
        private System.Windows.Forms.CheckBox chkEnableLayer2;
        private System.Windows.Forms.CheckBox chkEnableLayer1;
        private System.Windows.Forms.CheckBox chkIsMultiLayer;
        private System.Windows.Forms.Label lblMultiColorLayer4;
        private System.Windows.Forms.Label lblMultiColorLayer3;
        private System.Windows.Forms.Label lblMultiColorLayer2;
        private System.Windows.Forms.Label lblMultiColorLayer1;
    }
}
