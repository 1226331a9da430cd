namespace RLSManager
{
    partial class RLSManagerForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RLSManagerForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ctlRibbonMenu = new System.Windows.Forms.Ribbon();
            this.btnExit = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonBasicTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.btnConnect2 = new System.Windows.Forms.RibbonButton();
            this.btnConnect = new System.Windows.Forms.RibbonButton();
            this.ribbonLabel1 = new System.Windows.Forms.RibbonLabel();
            this.btnAreaSet2 = new System.Windows.Forms.RibbonButton();
            this.ribbonLabel2 = new System.Windows.Forms.RibbonLabel();
            this.btnSettings2 = new System.Windows.Forms.RibbonButton();
            this.ribbonLabel3 = new System.Windows.Forms.RibbonLabel();
            this.btnIOSettings2 = new System.Windows.Forms.RibbonButton();
            this.ribbonLabel4 = new System.Windows.Forms.RibbonLabel();
            this.btnDisConnect2 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel6 = new System.Windows.Forms.RibbonPanel();
            this.ribbonPanel4 = new System.Windows.Forms.RibbonPanel();
            this.btnZoomOut2 = new System.Windows.Forms.RibbonButton();
            this.btnZoomIn2 = new System.Windows.Forms.RibbonButton();
            this.btnHome = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel5 = new System.Windows.Forms.RibbonPanel();
            this.btnHelp2 = new System.Windows.Forms.RibbonButton();
            this.ribbonAdvancedTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonOperPnl = new System.Windows.Forms.RibbonPanel();
            this.lblOrder0 = new System.Windows.Forms.RibbonLabel();
            this.btnAreaSet = new System.Windows.Forms.RibbonButton();
            this.lblOrder = new System.Windows.Forms.RibbonLabel();
            this.btnSettings = new System.Windows.Forms.RibbonButton();
            this.lblOrder2 = new System.Windows.Forms.RibbonLabel();
            this.btnIOSettings = new System.Windows.Forms.RibbonButton();
            this.lblOrder3 = new System.Windows.Forms.RibbonLabel();
            this.btnDisConnect = new System.Windows.Forms.RibbonButton();
            this.ribbonSettingsPnl = new System.Windows.Forms.RibbonPanel();
            this.btnSet = new System.Windows.Forms.RibbonButton();
            this.btnNetwork = new System.Windows.Forms.RibbonButton();
            this.btnPassword = new System.Windows.Forms.RibbonButton();
            this.btnImportExport = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel7 = new System.Windows.Forms.RibbonPanel();
            this.ribbonView1 = new System.Windows.Forms.RibbonPanel();
            this.btnZoomOut = new System.Windows.Forms.RibbonButton();
            this.btnZoomIn = new System.Windows.Forms.RibbonButton();
            this.btnHome2 = new System.Windows.Forms.RibbonButton();
            this.ribbonConfigPnl = new System.Windows.Forms.RibbonPanel();
            this.btnHelpSensor = new System.Windows.Forms.RibbonButton();
            this.ribbonToolTab2 = new System.Windows.Forms.RibbonTab();
            this.ribbonCapPnl = new System.Windows.Forms.RibbonPanel();
            this.btnSnapshot = new System.Windows.Forms.RibbonButton();
            this.ribbonMoviePnl = new System.Windows.Forms.RibbonPanel();
            this.btnRecord = new System.Windows.Forms.RibbonButton();
            this.btnPlay = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel9 = new System.Windows.Forms.RibbonPanel();
            this.ribbonPanel8 = new System.Windows.Forms.RibbonPanel();
            this.btnZoomOut3 = new System.Windows.Forms.RibbonButton();
            this.btnZoomIn3 = new System.Windows.Forms.RibbonButton();
            this.btnHome3 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.btnHelpTools = new System.Windows.Forms.RibbonButton();
            this.ribbonViewTab3 = new System.Windows.Forms.RibbonTab();
            this.ribbonViewPnl = new System.Windows.Forms.RibbonPanel();
            this.btnVerticalFlip = new System.Windows.Forms.RibbonButton();
            this.btnHorizontalFlip = new System.Windows.Forms.RibbonButton();
            this.btnScanArea = new System.Windows.Forms.RibbonButton();
            this.btnDetectionArea = new System.Windows.Forms.RibbonButton();
            this.btnDetectionRange = new System.Windows.Forms.RibbonButton();
            this.btnFillObject = new System.Windows.Forms.RibbonButton();
            this.chkPositionInfo = new System.Windows.Forms.RibbonCheckBox();
            this.chkCandidateObject = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonPanel10 = new System.Windows.Forms.RibbonPanel();
            this.ribbonPanel11 = new System.Windows.Forms.RibbonPanel();
            this.btnZoomOut4 = new System.Windows.Forms.RibbonButton();
            this.btnZoomIn4 = new System.Windows.Forms.RibbonButton();
            this.btnHome4 = new System.Windows.Forms.RibbonButton();
            this.ribbonHelp = new System.Windows.Forms.RibbonPanel();
            this.btnHelpView = new System.Windows.Forms.RibbonButton();
            this.ribbonHelpTab4 = new System.Windows.Forms.RibbonTab();
            this.ribbonHelpPnl = new System.Windows.Forms.RibbonPanel();
            this.btnOption = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel15 = new System.Windows.Forms.RibbonPanel();
            this.ribbonPanel14 = new System.Windows.Forms.RibbonPanel();
            this.btnZoomOut5 = new System.Windows.Forms.RibbonButton();
            this.btnZoomIn5 = new System.Windows.Forms.RibbonButton();
            this.btnHome5 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel12 = new System.Windows.Forms.RibbonPanel();
            this.btnHelp = new System.Windows.Forms.RibbonButton();
            this.ribbonDevelopTab5 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            this.btnDevelopMode = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel13 = new System.Windows.Forms.RibbonPanel();
            this.rbnTelnetEnable = new System.Windows.Forms.RibbonButton();
            this.rbnTelnetDisable = new System.Windows.Forms.RibbonButton();
            this.btnBackGround = new System.Windows.Forms.RibbonButton();
            this.pnlDocking = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tblDocking3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lexB22 = new Alvaro.CustomControls.LabelEx();
            this.lexB12 = new Alvaro.CustomControls.LabelEx();
            this.lexA12 = new Alvaro.CustomControls.LabelEx();
            this.lexA22 = new Alvaro.CustomControls.LabelEx();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lexB2 = new Alvaro.CustomControls.LabelEx();
            this.lexB1 = new Alvaro.CustomControls.LabelEx();
            this.lexA1 = new Alvaro.CustomControls.LabelEx();
            this.lexA2 = new Alvaro.CustomControls.LabelEx();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvDetectorSettings = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.dgvDetectorInformation = new System.Windows.Forms.DataGridView();
            this.ParamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.tblDocking5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnMask = new System.Windows.Forms.Button();
            this.cmbMask = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tblDocking1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDetInfo = new System.Windows.Forms.Button();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.cmbDetector = new System.Windows.Forms.ComboBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.trbZoom = new System.Windows.Forms.TrackBar();
            this.pnlOuterView = new System.Windows.Forms.Panel();
            this.tblView = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlViewPage1 = new System.Windows.Forms.Panel();
            this.lblView1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tblViewPage2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblView2_4 = new System.Windows.Forms.Label();
            this.lblView2_3 = new System.Windows.Forms.Label();
            this.lblView2_2 = new System.Windows.Forms.Label();
            this.lblView2_1 = new System.Windows.Forms.Label();
            this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
            this.pnlDocking.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tblDocking3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetectorSettings)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetectorInformation)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tblDocking5.SuspendLayout();
            this.tblDocking1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoom)).BeginInit();
            this.pnlOuterView.SuspendLayout();
            this.tblView.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlViewPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tblViewPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctlRibbonMenu
            // 
            this.ctlRibbonMenu.CaptionBarVisible = false;
            this.ctlRibbonMenu.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.ctlRibbonMenu, "ctlRibbonMenu");
            this.ctlRibbonMenu.Minimized = false;
            this.ctlRibbonMenu.Name = "ctlRibbonMenu";
            this.ctlRibbonMenu.OrbDropDown.BorderRoundness = 8;
            this.ctlRibbonMenu.OrbDropDown.Location = ((System.Drawing.Point)(resources.GetObject("ctlRibbonMenu.OrbDropDown.Location")));
            this.ctlRibbonMenu.OrbDropDown.MenuItems.Add(this.btnExit);
            this.ctlRibbonMenu.OrbDropDown.Name = "";
            this.ctlRibbonMenu.OrbDropDown.Size = ((System.Drawing.Size)(resources.GetObject("ctlRibbonMenu.OrbDropDown.Size")));
            this.ctlRibbonMenu.OrbDropDown.TabIndex = ((int)(resources.GetObject("ctlRibbonMenu.OrbDropDown.TabIndex")));
            this.ctlRibbonMenu.OrbImage = null;
            this.ctlRibbonMenu.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2013;
            this.ctlRibbonMenu.OrbVisible = false;
            this.ctlRibbonMenu.PanelCaptionHeight = 0;
            this.ctlRibbonMenu.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ctlRibbonMenu.Tabs.Add(this.ribbonBasicTab1);
            this.ctlRibbonMenu.Tabs.Add(this.ribbonAdvancedTab1);
            this.ctlRibbonMenu.Tabs.Add(this.ribbonToolTab2);
            this.ctlRibbonMenu.Tabs.Add(this.ribbonViewTab3);
            this.ctlRibbonMenu.Tabs.Add(this.ribbonHelpTab4);
            this.ctlRibbonMenu.Tabs.Add(this.ribbonDevelopTab5);
            this.ctlRibbonMenu.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
            this.ctlRibbonMenu.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            // 
            // btnExit
            // 
            this.btnExit.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnExit.SmallImage")));
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ribbonBasicTab1
            // 
            this.ribbonBasicTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonBasicTab1.Panels.Add(this.ribbonPanel6);
            this.ribbonBasicTab1.Panels.Add(this.ribbonPanel4);
            this.ribbonBasicTab1.Panels.Add(this.ribbonPanel5);
            resources.ApplyResources(this.ribbonBasicTab1, "ribbonBasicTab1");
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ButtonMoreEnabled = false;
            this.ribbonPanel1.ButtonMoreVisible = false;
            this.ribbonPanel1.Items.Add(this.btnConnect2);
            this.ribbonPanel1.Items.Add(this.ribbonLabel1);
            this.ribbonPanel1.Items.Add(this.btnAreaSet2);
            this.ribbonPanel1.Items.Add(this.ribbonLabel2);
            this.ribbonPanel1.Items.Add(this.btnSettings2);
            this.ribbonPanel1.Items.Add(this.ribbonLabel3);
            this.ribbonPanel1.Items.Add(this.btnIOSettings2);
            this.ribbonPanel1.Items.Add(this.ribbonLabel4);
            this.ribbonPanel1.Items.Add(this.btnDisConnect2);
            resources.ApplyResources(this.ribbonPanel1, "ribbonPanel1");
            // 
            // btnConnect2
            // 
            this.btnConnect2.DropDownItems.Add(this.btnConnect);
            this.btnConnect2.Image = global::RLSManager.Properties.Resources.ic_Connect;
            this.btnConnect2.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnConnect2.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnConnect2.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnConnect2.SmallImage")));
            resources.ApplyResources(this.btnConnect2, "btnConnect2");
            this.btnConnect2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnConnect2.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Image = ((System.Drawing.Image)(resources.GetObject("btnConnect.Image")));
            this.btnConnect.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnConnect.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnConnect.SmallImage = global::RLSManager.Properties.Resources.ic_Connect;
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // ribbonLabel1
            // 
            resources.ApplyResources(this.ribbonLabel1, "ribbonLabel1");
            this.ribbonLabel1.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnAreaSet2
            // 
            this.btnAreaSet2.Image = global::RLSManager.Properties.Resources.ic_Area_set;
            this.btnAreaSet2.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnAreaSet2.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnAreaSet2.SmallImage = global::RLSManager.Properties.Resources.ic_Area_set;
            resources.ApplyResources(this.btnAreaSet2, "btnAreaSet2");
            this.btnAreaSet2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnAreaSet2.Click += new System.EventHandler(this.btnAreaSet_Click);
            // 
            // ribbonLabel2
            // 
            resources.ApplyResources(this.ribbonLabel2, "ribbonLabel2");
            this.ribbonLabel2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnSettings2
            // 
            this.btnSettings2.Image = global::RLSManager.Properties.Resources.ic_Detection_mode;
            this.btnSettings2.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnSettings2.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnSettings2.SmallImage = global::RLSManager.Properties.Resources.ic_Detection_mode;
            resources.ApplyResources(this.btnSettings2, "btnSettings2");
            this.btnSettings2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnSettings2.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // ribbonLabel3
            // 
            resources.ApplyResources(this.ribbonLabel3, "ribbonLabel3");
            this.ribbonLabel3.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnIOSettings2
            // 
            this.btnIOSettings2.Image = global::RLSManager.Properties.Resources.ic_IOsettings;
            this.btnIOSettings2.MaximumSize = new System.Drawing.Size(80, 0);
            this.btnIOSettings2.MinimumSize = new System.Drawing.Size(80, 0);
            this.btnIOSettings2.SmallImage = global::RLSManager.Properties.Resources.ic_IOsettings;
            resources.ApplyResources(this.btnIOSettings2, "btnIOSettings2");
            this.btnIOSettings2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnIOSettings2.Click += new System.EventHandler(this.btnRECSetting_Click);
            // 
            // ribbonLabel4
            // 
            resources.ApplyResources(this.ribbonLabel4, "ribbonLabel4");
            this.ribbonLabel4.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnDisConnect2
            // 
            this.btnDisConnect2.Image = global::RLSManager.Properties.Resources.ic_Disconnect;
            this.btnDisConnect2.MaximumSize = new System.Drawing.Size(80, 0);
            this.btnDisConnect2.MinimumSize = new System.Drawing.Size(80, 0);
            this.btnDisConnect2.SmallImage = global::RLSManager.Properties.Resources.ic_Disconnect;
            resources.ApplyResources(this.btnDisConnect2, "btnDisConnect2");
            this.btnDisConnect2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnDisConnect2.Click += new System.EventHandler(this.btnDisConnect_Click);
            // 
            // ribbonPanel6
            // 
            this.ribbonPanel6.ButtonMoreEnabled = false;
            this.ribbonPanel6.ButtonMoreVisible = false;
            resources.ApplyResources(this.ribbonPanel6, "ribbonPanel6");
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ButtonMoreEnabled = false;
            this.ribbonPanel4.ButtonMoreVisible = false;
            this.ribbonPanel4.Items.Add(this.btnZoomOut2);
            this.ribbonPanel4.Items.Add(this.btnZoomIn2);
            this.ribbonPanel4.Items.Add(this.btnHome);
            resources.ApplyResources(this.ribbonPanel4, "ribbonPanel4");
            // 
            // btnZoomOut2
            // 
            this.btnZoomOut2.Image = global::RLSManager.Properties.Resources.ic_Zoom_out;
            this.btnZoomOut2.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnZoomOut2.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnZoomOut2.SmallImage = global::RLSManager.Properties.Resources.ic_Zoom_out;
            resources.ApplyResources(this.btnZoomOut2, "btnZoomOut2");
            this.btnZoomOut2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnZoomOut2.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn2
            // 
            this.btnZoomIn2.Image = global::RLSManager.Properties.Resources.ic_Zoom_in;
            this.btnZoomIn2.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnZoomIn2.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnZoomIn2.SmallImage = global::RLSManager.Properties.Resources.ic_Zoom_in;
            resources.ApplyResources(this.btnZoomIn2, "btnZoomIn2");
            this.btnZoomIn2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnZoomIn2.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnHome
            // 
            this.btnHome.Image = global::RLSManager.Properties.Resources.ic_Home1;
            this.btnHome.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHome.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHome.SmallImage = global::RLSManager.Properties.Resources.ic_Home;
            resources.ApplyResources(this.btnHome, "btnHome");
            this.btnHome.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.ButtonMoreEnabled = false;
            this.ribbonPanel5.ButtonMoreVisible = false;
            this.ribbonPanel5.Items.Add(this.btnHelp2);
            resources.ApplyResources(this.ribbonPanel5, "ribbonPanel5");
            // 
            // btnHelp2
            // 
            this.btnHelp2.Image = global::RLSManager.Properties.Resources.ic_Help;
            this.btnHelp2.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHelp2.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHelp2.SmallImage = global::RLSManager.Properties.Resources.ic_Help;
            resources.ApplyResources(this.btnHelp2, "btnHelp2");
            this.btnHelp2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHelp2.Click += new System.EventHandler(this.btnHelpSensor_Click);
            // 
            // ribbonAdvancedTab1
            // 
            this.ribbonAdvancedTab1.Panels.Add(this.ribbonOperPnl);
            this.ribbonAdvancedTab1.Panels.Add(this.ribbonSettingsPnl);
            this.ribbonAdvancedTab1.Panels.Add(this.ribbonPanel7);
            this.ribbonAdvancedTab1.Panels.Add(this.ribbonView1);
            this.ribbonAdvancedTab1.Panels.Add(this.ribbonConfigPnl);
            resources.ApplyResources(this.ribbonAdvancedTab1, "ribbonAdvancedTab1");
            this.ribbonAdvancedTab1.Value = "";
            // 
            // ribbonOperPnl
            // 
            this.ribbonOperPnl.ButtonMoreEnabled = false;
            this.ribbonOperPnl.ButtonMoreVisible = false;
            this.ribbonOperPnl.Items.Add(this.btnConnect);
            this.ribbonOperPnl.Items.Add(this.lblOrder0);
            this.ribbonOperPnl.Items.Add(this.btnAreaSet);
            this.ribbonOperPnl.Items.Add(this.lblOrder);
            this.ribbonOperPnl.Items.Add(this.btnSettings);
            this.ribbonOperPnl.Items.Add(this.lblOrder2);
            this.ribbonOperPnl.Items.Add(this.btnIOSettings);
            this.ribbonOperPnl.Items.Add(this.lblOrder3);
            this.ribbonOperPnl.Items.Add(this.btnDisConnect);
            resources.ApplyResources(this.ribbonOperPnl, "ribbonOperPnl");
            // 
            // lblOrder0
            // 
            resources.ApplyResources(this.lblOrder0, "lblOrder0");
            this.lblOrder0.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnAreaSet
            // 
            this.btnAreaSet.Image = ((System.Drawing.Image)(resources.GetObject("btnAreaSet.Image")));
            this.btnAreaSet.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnAreaSet.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnAreaSet.SmallImage = global::RLSManager.Properties.Resources.ic_Area_set;
            resources.ApplyResources(this.btnAreaSet, "btnAreaSet");
            this.btnAreaSet.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnAreaSet.Click += new System.EventHandler(this.btnAreaSet_Click);
            // 
            // lblOrder
            // 
            resources.ApplyResources(this.lblOrder, "lblOrder");
            this.lblOrder.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnSettings
            // 
            this.btnSettings.Image = global::RLSManager.Properties.Resources.ic_Detection_mode;
            this.btnSettings.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnSettings.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnSettings.SmallImage = global::RLSManager.Properties.Resources.ic_Detection_mode;
            resources.ApplyResources(this.btnSettings, "btnSettings");
            this.btnSettings.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnSettings.Value = "";
            this.btnSettings.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // lblOrder2
            // 
            resources.ApplyResources(this.lblOrder2, "lblOrder2");
            this.lblOrder2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnIOSettings
            // 
            this.btnIOSettings.Image = global::RLSManager.Properties.Resources.ic_IOsettings;
            this.btnIOSettings.MaximumSize = new System.Drawing.Size(80, 0);
            this.btnIOSettings.MinimumSize = new System.Drawing.Size(80, 0);
            this.btnIOSettings.SmallImage = global::RLSManager.Properties.Resources.ic_IOsettings;
            resources.ApplyResources(this.btnIOSettings, "btnIOSettings");
            this.btnIOSettings.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnIOSettings.Click += new System.EventHandler(this.btnRECSetting_Click);
            // 
            // lblOrder3
            // 
            resources.ApplyResources(this.lblOrder3, "lblOrder3");
            this.lblOrder3.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // btnDisConnect
            // 
            this.btnDisConnect.Image = global::RLSManager.Properties.Resources.ic_Disconnect;
            this.btnDisConnect.MaximumSize = new System.Drawing.Size(80, 0);
            this.btnDisConnect.MinimumSize = new System.Drawing.Size(80, 0);
            this.btnDisConnect.SmallImage = global::RLSManager.Properties.Resources.ic_Disconnect;
            resources.ApplyResources(this.btnDisConnect, "btnDisConnect");
            this.btnDisConnect.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnDisConnect.Click += new System.EventHandler(this.btnDisConnect_Click);
            // 
            // ribbonSettingsPnl
            // 
            this.ribbonSettingsPnl.ButtonMoreEnabled = false;
            this.ribbonSettingsPnl.ButtonMoreVisible = false;
            this.ribbonSettingsPnl.Items.Add(this.btnSet);
            this.ribbonSettingsPnl.Items.Add(this.btnNetwork);
            this.ribbonSettingsPnl.Items.Add(this.btnPassword);
            this.ribbonSettingsPnl.Items.Add(this.btnImportExport);
            resources.ApplyResources(this.ribbonSettingsPnl, "ribbonSettingsPnl");
            // 
            // btnSet
            // 
            this.btnSet.Image = global::RLSManager.Properties.Resources.ic_Area_set;
            this.btnSet.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnSet.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnSet.SmallImage = global::RLSManager.Properties.Resources.ic_Area_set;
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnNetwork
            // 
            this.btnNetwork.Image = global::RLSManager.Properties.Resources.ic_Network_settings;
            this.btnNetwork.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnNetwork.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnNetwork.SmallImage = global::RLSManager.Properties.Resources.ic_Network_settings;
            resources.ApplyResources(this.btnNetwork, "btnNetwork");
            this.btnNetwork.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnNetwork.Click += new System.EventHandler(this.btnIP_Click);
            // 
            // btnPassword
            // 
            this.btnPassword.Image = global::RLSManager.Properties.Resources.ic_Password;
            this.btnPassword.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnPassword.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnPassword.SmallImage = global::RLSManager.Properties.Resources.ic_Password;
            resources.ApplyResources(this.btnPassword, "btnPassword");
            this.btnPassword.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // btnImportExport
            // 
            this.btnImportExport.Image = global::RLSManager.Properties.Resources.ic_Import_export;
            this.btnImportExport.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnImportExport.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnImportExport.SmallImage = global::RLSManager.Properties.Resources.ic_Import_export;
            resources.ApplyResources(this.btnImportExport, "btnImportExport");
            this.btnImportExport.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnImportExport.Click += new System.EventHandler(this.btnImportExport_Click);
            // 
            // ribbonPanel7
            // 
            this.ribbonPanel7.ButtonMoreEnabled = false;
            this.ribbonPanel7.ButtonMoreVisible = false;
            resources.ApplyResources(this.ribbonPanel7, "ribbonPanel7");
            // 
            // ribbonView1
            // 
            this.ribbonView1.ButtonMoreEnabled = false;
            this.ribbonView1.ButtonMoreVisible = false;
            this.ribbonView1.Items.Add(this.btnZoomOut);
            this.ribbonView1.Items.Add(this.btnZoomIn);
            this.ribbonView1.Items.Add(this.btnHome2);
            resources.ApplyResources(this.ribbonView1, "ribbonView1");
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Image = global::RLSManager.Properties.Resources.ic_Zoom_out;
            this.btnZoomOut.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnZoomOut.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnZoomOut.SmallImage = global::RLSManager.Properties.Resources.ic_Zoom_out;
            resources.ApplyResources(this.btnZoomOut, "btnZoomOut");
            this.btnZoomOut.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Image = global::RLSManager.Properties.Resources.ic_Zoom_in;
            this.btnZoomIn.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnZoomIn.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnZoomIn.SmallImage = global::RLSManager.Properties.Resources.ic_Zoom_in;
            resources.ApplyResources(this.btnZoomIn, "btnZoomIn");
            this.btnZoomIn.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnHome2
            // 
            this.btnHome2.Image = global::RLSManager.Properties.Resources.ic_Home;
            this.btnHome2.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHome2.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHome2.SmallImage = global::RLSManager.Properties.Resources.ic_Home;
            resources.ApplyResources(this.btnHome2, "btnHome2");
            this.btnHome2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHome2.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // ribbonConfigPnl
            // 
            this.ribbonConfigPnl.ButtonMoreEnabled = false;
            this.ribbonConfigPnl.ButtonMoreVisible = false;
            this.ribbonConfigPnl.Items.Add(this.btnHelpSensor);
            resources.ApplyResources(this.ribbonConfigPnl, "ribbonConfigPnl");
            // 
            // btnHelpSensor
            // 
            this.btnHelpSensor.Image = global::RLSManager.Properties.Resources.ic_Help;
            this.btnHelpSensor.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHelpSensor.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHelpSensor.SmallImage = global::RLSManager.Properties.Resources.ic_Help;
            resources.ApplyResources(this.btnHelpSensor, "btnHelpSensor");
            this.btnHelpSensor.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHelpSensor.Click += new System.EventHandler(this.btnHelpSensor_Click);
            // 
            // ribbonToolTab2
            // 
            this.ribbonToolTab2.Panels.Add(this.ribbonCapPnl);
            this.ribbonToolTab2.Panels.Add(this.ribbonMoviePnl);
            this.ribbonToolTab2.Panels.Add(this.ribbonPanel9);
            this.ribbonToolTab2.Panels.Add(this.ribbonPanel8);
            this.ribbonToolTab2.Panels.Add(this.ribbonPanel2);
            resources.ApplyResources(this.ribbonToolTab2, "ribbonToolTab2");
            this.ribbonToolTab2.Value = "";
            // 
            // ribbonCapPnl
            // 
            this.ribbonCapPnl.ButtonMoreEnabled = false;
            this.ribbonCapPnl.ButtonMoreVisible = false;
            this.ribbonCapPnl.Items.Add(this.btnSnapshot);
            resources.ApplyResources(this.ribbonCapPnl, "ribbonCapPnl");
            // 
            // btnSnapshot
            // 
            this.btnSnapshot.Image = global::RLSManager.Properties.Resources.ic_Snapshot;
            this.btnSnapshot.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnSnapshot.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnSnapshot.SmallImage = global::RLSManager.Properties.Resources.ic_Snapshot;
            resources.ApplyResources(this.btnSnapshot, "btnSnapshot");
            this.btnSnapshot.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnSnapshot.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // ribbonMoviePnl
            // 
            this.ribbonMoviePnl.ButtonMoreEnabled = false;
            this.ribbonMoviePnl.ButtonMoreVisible = false;
            this.ribbonMoviePnl.Items.Add(this.btnRecord);
            this.ribbonMoviePnl.Items.Add(this.btnPlay);
            resources.ApplyResources(this.ribbonMoviePnl, "ribbonMoviePnl");
            // 
            // btnRecord
            // 
            this.btnRecord.Image = global::RLSManager.Properties.Resources.ic_Record;
            this.btnRecord.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnRecord.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnRecord.SmallImage = global::RLSManager.Properties.Resources.ic_Record;
            resources.ApplyResources(this.btnRecord, "btnRecord");
            this.btnRecord.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.Enabled = false;
            this.btnPlay.Image = global::RLSManager.Properties.Resources.ic_Playback;
            this.btnPlay.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnPlay.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnPlay.SmallImage = global::RLSManager.Properties.Resources.ic_Playback;
            resources.ApplyResources(this.btnPlay, "btnPlay");
            this.btnPlay.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // ribbonPanel9
            // 
            this.ribbonPanel9.ButtonMoreEnabled = false;
            this.ribbonPanel9.ButtonMoreVisible = false;
            resources.ApplyResources(this.ribbonPanel9, "ribbonPanel9");
            // 
            // ribbonPanel8
            // 
            this.ribbonPanel8.ButtonMoreEnabled = false;
            this.ribbonPanel8.ButtonMoreVisible = false;
            this.ribbonPanel8.Items.Add(this.btnZoomOut3);
            this.ribbonPanel8.Items.Add(this.btnZoomIn3);
            this.ribbonPanel8.Items.Add(this.btnHome3);
            resources.ApplyResources(this.ribbonPanel8, "ribbonPanel8");
            // 
            // btnZoomOut3
            // 
            this.btnZoomOut3.Image = global::RLSManager.Properties.Resources.ic_Zoom_out;
            this.btnZoomOut3.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnZoomOut3.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnZoomOut3.SmallImage = global::RLSManager.Properties.Resources.ic_Zoom_out;
            resources.ApplyResources(this.btnZoomOut3, "btnZoomOut3");
            this.btnZoomOut3.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnZoomOut3.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn3
            // 
            this.btnZoomIn3.Image = global::RLSManager.Properties.Resources.ic_Zoom_in;
            this.btnZoomIn3.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnZoomIn3.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnZoomIn3.SmallImage = global::RLSManager.Properties.Resources.ic_Zoom_in;
            resources.ApplyResources(this.btnZoomIn3, "btnZoomIn3");
            this.btnZoomIn3.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnZoomIn3.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnHome3
            // 
            this.btnHome3.Image = global::RLSManager.Properties.Resources.ic_Home;
            this.btnHome3.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHome3.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHome3.SmallImage = global::RLSManager.Properties.Resources.ic_Home;
            resources.ApplyResources(this.btnHome3, "btnHome3");
            this.btnHome3.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHome3.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ButtonMoreEnabled = false;
            this.ribbonPanel2.ButtonMoreVisible = false;
            this.ribbonPanel2.Items.Add(this.btnHelpTools);
            resources.ApplyResources(this.ribbonPanel2, "ribbonPanel2");
            // 
            // btnHelpTools
            // 
            this.btnHelpTools.Image = global::RLSManager.Properties.Resources.ic_Help;
            this.btnHelpTools.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHelpTools.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHelpTools.SmallImage = global::RLSManager.Properties.Resources.ic_Help;
            resources.ApplyResources(this.btnHelpTools, "btnHelpTools");
            this.btnHelpTools.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHelpTools.Click += new System.EventHandler(this.btnHelpTools_Click);
            // 
            // ribbonViewTab3
            // 
            this.ribbonViewTab3.Panels.Add(this.ribbonViewPnl);
            this.ribbonViewTab3.Panels.Add(this.ribbonPanel10);
            this.ribbonViewTab3.Panels.Add(this.ribbonPanel11);
            this.ribbonViewTab3.Panels.Add(this.ribbonHelp);
            resources.ApplyResources(this.ribbonViewTab3, "ribbonViewTab3");
            this.ribbonViewTab3.Value = "";
            // 
            // ribbonViewPnl
            // 
            this.ribbonViewPnl.ButtonMoreEnabled = false;
            this.ribbonViewPnl.ButtonMoreVisible = false;
            this.ribbonViewPnl.Items.Add(this.btnVerticalFlip);
            this.ribbonViewPnl.Items.Add(this.btnHorizontalFlip);
            this.ribbonViewPnl.Items.Add(this.btnScanArea);
            this.ribbonViewPnl.Items.Add(this.btnDetectionArea);
            this.ribbonViewPnl.Items.Add(this.btnDetectionRange);
            this.ribbonViewPnl.Items.Add(this.btnFillObject);
            this.ribbonViewPnl.Items.Add(this.chkPositionInfo);
            this.ribbonViewPnl.Items.Add(this.chkCandidateObject);
            resources.ApplyResources(this.ribbonViewPnl, "ribbonViewPnl");
            // 
            // btnVerticalFlip
            // 
            this.btnVerticalFlip.Image = global::RLSManager.Properties.Resources.ic_Vertical_flip1;
            this.btnVerticalFlip.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnVerticalFlip.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnVerticalFlip.SmallImage = global::RLSManager.Properties.Resources.ic_Vertical_flip1;
            resources.ApplyResources(this.btnVerticalFlip, "btnVerticalFlip");
            this.btnVerticalFlip.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnVerticalFlip.Click += new System.EventHandler(this.btnVerticalFlip_Click);
            // 
            // btnHorizontalFlip
            // 
            this.btnHorizontalFlip.Image = global::RLSManager.Properties.Resources.ic_Horizontal_flip1;
            this.btnHorizontalFlip.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHorizontalFlip.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHorizontalFlip.SmallImage = global::RLSManager.Properties.Resources.ic_Horizontal_flip1;
            resources.ApplyResources(this.btnHorizontalFlip, "btnHorizontalFlip");
            this.btnHorizontalFlip.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHorizontalFlip.Click += new System.EventHandler(this.btnHorizontalFlip_Click);
            // 
            // btnScanArea
            // 
            this.btnScanArea.Image = global::RLSManager.Properties.Resources.ic_Sensing_area_on;
            this.btnScanArea.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnScanArea.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnScanArea.SmallImage = global::RLSManager.Properties.Resources.ic_Sensing_area_on;
            resources.ApplyResources(this.btnScanArea, "btnScanArea");
            this.btnScanArea.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnScanArea.Click += new System.EventHandler(this.btnScanArea_Click);
            // 
            // btnDetectionArea
            // 
            this.btnDetectionArea.Image = global::RLSManager.Properties.Resources.ic_Detection_area_on;
            this.btnDetectionArea.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnDetectionArea.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnDetectionArea.SmallImage = global::RLSManager.Properties.Resources.ic_Detection_area_on;
            resources.ApplyResources(this.btnDetectionArea, "btnDetectionArea");
            this.btnDetectionArea.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnDetectionArea.Click += new System.EventHandler(this.btnDetectionArea_Click);
            // 
            // btnDetectionRange
            // 
            this.btnDetectionRange.Image = global::RLSManager.Properties.Resources.ic_Detection_range_on;
            this.btnDetectionRange.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnDetectionRange.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnDetectionRange.SmallImage = global::RLSManager.Properties.Resources.ic_Detection_range_on;
            resources.ApplyResources(this.btnDetectionRange, "btnDetectionRange");
            this.btnDetectionRange.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnDetectionRange.Click += new System.EventHandler(this.btnDetectionRange_Click);
            // 
            // btnFillObject
            // 
            this.btnFillObject.Image = global::RLSManager.Properties.Resources.ic_Fillobject_on;
            this.btnFillObject.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnFillObject.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnFillObject.SmallImage = global::RLSManager.Properties.Resources.ic_Fillobject_on;
            resources.ApplyResources(this.btnFillObject, "btnFillObject");
            this.btnFillObject.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnFillObject.Click += new System.EventHandler(this.btnFillObject_Click);
            // 
            // chkPositionInfo
            // 
            resources.ApplyResources(this.chkPositionInfo, "chkPositionInfo");
            this.chkPositionInfo.CheckBoxCheckChanged += new System.EventHandler(this.chkPositionInfo_CheckBoxCheckChanged);
            // 
            // chkCandidateObject
            // 
            resources.ApplyResources(this.chkCandidateObject, "chkCandidateObject");
            this.chkCandidateObject.CheckBoxCheckChanged += new System.EventHandler(this.chkCandidateObject_CheckBoxCheckChanged);
            // 
            // ribbonPanel10
            // 
            this.ribbonPanel10.ButtonMoreEnabled = false;
            this.ribbonPanel10.ButtonMoreVisible = false;
            resources.ApplyResources(this.ribbonPanel10, "ribbonPanel10");
            // 
            // ribbonPanel11
            // 
            this.ribbonPanel11.ButtonMoreEnabled = false;
            this.ribbonPanel11.ButtonMoreVisible = false;
            this.ribbonPanel11.Items.Add(this.btnZoomOut4);
            this.ribbonPanel11.Items.Add(this.btnZoomIn4);
            this.ribbonPanel11.Items.Add(this.btnHome4);
            resources.ApplyResources(this.ribbonPanel11, "ribbonPanel11");
            // 
            // btnZoomOut4
            // 
            this.btnZoomOut4.Image = global::RLSManager.Properties.Resources.ic_Zoom_out;
            this.btnZoomOut4.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnZoomOut4.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnZoomOut4.SmallImage = global::RLSManager.Properties.Resources.ic_Zoom_out;
            resources.ApplyResources(this.btnZoomOut4, "btnZoomOut4");
            this.btnZoomOut4.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnZoomOut4.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn4
            // 
            this.btnZoomIn4.Image = global::RLSManager.Properties.Resources.ic_Zoom_in;
            this.btnZoomIn4.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnZoomIn4.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnZoomIn4.SmallImage = global::RLSManager.Properties.Resources.ic_Zoom_in;
            resources.ApplyResources(this.btnZoomIn4, "btnZoomIn4");
            this.btnZoomIn4.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnZoomIn4.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnHome4
            // 
            this.btnHome4.Image = global::RLSManager.Properties.Resources.ic_Home;
            this.btnHome4.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHome4.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHome4.SmallImage = global::RLSManager.Properties.Resources.ic_Home;
            resources.ApplyResources(this.btnHome4, "btnHome4");
            this.btnHome4.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHome4.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // ribbonHelp
            // 
            this.ribbonHelp.ButtonMoreEnabled = false;
            this.ribbonHelp.ButtonMoreVisible = false;
            this.ribbonHelp.Items.Add(this.btnHelpView);
            resources.ApplyResources(this.ribbonHelp, "ribbonHelp");
            // 
            // btnHelpView
            // 
            this.btnHelpView.Image = global::RLSManager.Properties.Resources.ic_Help;
            this.btnHelpView.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHelpView.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHelpView.SmallImage = global::RLSManager.Properties.Resources.ic_Help;
            resources.ApplyResources(this.btnHelpView, "btnHelpView");
            this.btnHelpView.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHelpView.Click += new System.EventHandler(this.btnHelpView_Click);
            // 
            // ribbonHelpTab4
            // 
            this.ribbonHelpTab4.Panels.Add(this.ribbonHelpPnl);
            this.ribbonHelpTab4.Panels.Add(this.ribbonPanel15);
            this.ribbonHelpTab4.Panels.Add(this.ribbonPanel14);
            this.ribbonHelpTab4.Panels.Add(this.ribbonPanel12);
            resources.ApplyResources(this.ribbonHelpTab4, "ribbonHelpTab4");
            this.ribbonHelpTab4.Value = "";
            // 
            // ribbonHelpPnl
            // 
            this.ribbonHelpPnl.ButtonMoreEnabled = false;
            this.ribbonHelpPnl.ButtonMoreVisible = false;
            this.ribbonHelpPnl.Items.Add(this.btnOption);
            resources.ApplyResources(this.ribbonHelpPnl, "ribbonHelpPnl");
            // 
            // btnOption
            // 
            this.btnOption.Image = global::RLSManager.Properties.Resources.ic_Settings;
            this.btnOption.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnOption.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnOption.SmallImage = global::RLSManager.Properties.Resources.ic_Settings_36;
            resources.ApplyResources(this.btnOption, "btnOption");
            this.btnOption.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnOption.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // ribbonPanel15
            // 
            this.ribbonPanel15.ButtonMoreEnabled = false;
            this.ribbonPanel15.ButtonMoreVisible = false;
            resources.ApplyResources(this.ribbonPanel15, "ribbonPanel15");
            // 
            // ribbonPanel14
            // 
            this.ribbonPanel14.ButtonMoreEnabled = false;
            this.ribbonPanel14.ButtonMoreVisible = false;
            this.ribbonPanel14.Items.Add(this.btnZoomOut5);
            this.ribbonPanel14.Items.Add(this.btnZoomIn5);
            this.ribbonPanel14.Items.Add(this.btnHome5);
            resources.ApplyResources(this.ribbonPanel14, "ribbonPanel14");
            // 
            // btnZoomOut5
            // 
            this.btnZoomOut5.Image = global::RLSManager.Properties.Resources.ic_Zoom_out;
            this.btnZoomOut5.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnZoomOut5.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnZoomOut5.SmallImage = global::RLSManager.Properties.Resources.ic_Zoom_out;
            resources.ApplyResources(this.btnZoomOut5, "btnZoomOut5");
            this.btnZoomOut5.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnZoomOut5.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn5
            // 
            this.btnZoomIn5.Image = global::RLSManager.Properties.Resources.ic_Zoom_in;
            this.btnZoomIn5.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnZoomIn5.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnZoomIn5.SmallImage = global::RLSManager.Properties.Resources.ic_Zoom_in;
            resources.ApplyResources(this.btnZoomIn5, "btnZoomIn5");
            this.btnZoomIn5.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnZoomIn5.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnHome5
            // 
            this.btnHome5.Image = global::RLSManager.Properties.Resources.ic_Home;
            this.btnHome5.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHome5.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHome5.SmallImage = global::RLSManager.Properties.Resources.ic_Home;
            resources.ApplyResources(this.btnHome5, "btnHome5");
            this.btnHome5.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHome5.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // ribbonPanel12
            // 
            this.ribbonPanel12.ButtonMoreEnabled = false;
            this.ribbonPanel12.ButtonMoreVisible = false;
            this.ribbonPanel12.Items.Add(this.btnHelp);
            resources.ApplyResources(this.ribbonPanel12, "ribbonPanel12");
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::RLSManager.Properties.Resources.ic_Help;
            this.btnHelp.MaximumSize = new System.Drawing.Size(75, 0);
            this.btnHelp.MinimumSize = new System.Drawing.Size(75, 0);
            this.btnHelp.SmallImage = global::RLSManager.Properties.Resources.ic_Help;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // ribbonDevelopTab5
            // 
            this.ribbonDevelopTab5.Panels.Add(this.ribbonPanel3);
            this.ribbonDevelopTab5.Panels.Add(this.ribbonPanel13);
            resources.ApplyResources(this.ribbonDevelopTab5, "ribbonDevelopTab5");
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ButtonMoreEnabled = false;
            this.ribbonPanel3.ButtonMoreVisible = false;
            this.ribbonPanel3.Items.Add(this.btnDevelopMode);
            resources.ApplyResources(this.ribbonPanel3, "ribbonPanel3");
            // 
            // btnDevelopMode
            // 
            this.btnDevelopMode.Image = ((System.Drawing.Image)(resources.GetObject("btnDevelopMode.Image")));
            this.btnDevelopMode.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnDevelopMode.SmallImage")));
            this.btnDevelopMode.Click += new System.EventHandler(this.btnDevelopMode_Click);
            // 
            // ribbonPanel13
            // 
            this.ribbonPanel13.ButtonMoreEnabled = false;
            this.ribbonPanel13.ButtonMoreVisible = false;
            this.ribbonPanel13.Items.Add(this.rbnTelnetEnable);
            this.ribbonPanel13.Items.Add(this.rbnTelnetDisable);
            this.ribbonPanel13.Items.Add(this.btnBackGround);
            resources.ApplyResources(this.ribbonPanel13, "ribbonPanel13");
            // 
            // rbnTelnetEnable
            // 
            this.rbnTelnetEnable.Image = global::RLSManager.Properties.Resources.telnet_on_32;
            this.rbnTelnetEnable.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnTelnetEnable.SmallImage")));
            this.rbnTelnetEnable.Click += new System.EventHandler(this.rbnTelnetEnable_Click);
            // 
            // rbnTelnetDisable
            // 
            this.rbnTelnetDisable.Image = global::RLSManager.Properties.Resources.telnet_off_32;
            this.rbnTelnetDisable.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbnTelnetDisable.SmallImage")));
            this.rbnTelnetDisable.Click += new System.EventHandler(this.rbnTelnetDisable_Click);
            // 
            // btnBackGround
            // 
            this.btnBackGround.Image = ((System.Drawing.Image)(resources.GetObject("btnBackGround.Image")));
            this.btnBackGround.MaximumSize = new System.Drawing.Size(64, 0);
            this.btnBackGround.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.btnBackGround.MinimumSize = new System.Drawing.Size(64, 0);
            this.btnBackGround.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.btnBackGround.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnBackGround.SmallImage")));
            resources.ApplyResources(this.btnBackGround, "btnBackGround");
            this.btnBackGround.Click += new System.EventHandler(this.btnBackGround_Click);
            // 
            // pnlDocking
            // 
            resources.ApplyResources(this.pnlDocking, "pnlDocking");
            this.pnlDocking.BackColor = System.Drawing.Color.White;
            this.pnlDocking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDocking.Controls.Add(this.tableLayoutPanel5);
            this.pnlDocking.Name = "pnlDocking";
            this.pnlDocking.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDocking_Paint);
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.tblDocking3, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel8, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.dgvDetectorSettings, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel7, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.dgvDetectorInformation, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tblDocking5, 0, 8);
            this.tableLayoutPanel5.Controls.Add(this.tblDocking1, 0, 1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // tblDocking3
            // 
            resources.ApplyResources(this.tblDocking3, "tblDocking3");
            this.tblDocking3.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tblDocking3.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tblDocking3.Name = "tblDocking3";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.lexB22, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lexB12, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lexA12, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lexA22, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lexB22
            // 
            resources.ApplyResources(this.lexB22, "lexB22");
            this.lexB22.BackColor = System.Drawing.Color.White;
            this.lexB22.BorderColor = System.Drawing.Color.Black;
            this.lexB22.BorderLineSize = 2;
            this.lexB22.FillColor = System.Drawing.Color.LightGray;
            this.lexB22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lexB22.IsSelected = false;
            this.lexB22.MouseOverColor = System.Drawing.Color.Empty;
            this.lexB22.Name = "lexB22";
            this.lexB22.SelectedFillColor = System.Drawing.Color.Red;
            // 
            // lexB12
            // 
            resources.ApplyResources(this.lexB12, "lexB12");
            this.lexB12.BackColor = System.Drawing.Color.Transparent;
            this.lexB12.BorderColor = System.Drawing.Color.Black;
            this.lexB12.BorderLineSize = 2;
            this.lexB12.FillColor = System.Drawing.Color.LightGray;
            this.lexB12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lexB12.IsSelected = false;
            this.lexB12.MouseOverColor = System.Drawing.Color.Empty;
            this.lexB12.Name = "lexB12";
            this.lexB12.SelectedFillColor = System.Drawing.Color.Red;
            // 
            // lexA12
            // 
            resources.ApplyResources(this.lexA12, "lexA12");
            this.lexA12.BackColor = System.Drawing.Color.Transparent;
            this.lexA12.BorderColor = System.Drawing.Color.Black;
            this.lexA12.BorderLineSize = 2;
            this.lexA12.FillColor = System.Drawing.Color.LightGray;
            this.lexA12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lexA12.IsSelected = false;
            this.lexA12.MouseOverColor = System.Drawing.Color.Empty;
            this.lexA12.Name = "lexA12";
            this.lexA12.SelectedFillColor = System.Drawing.Color.Red;
            // 
            // lexA22
            // 
            resources.ApplyResources(this.lexA22, "lexA22");
            this.lexA22.BackColor = System.Drawing.Color.Transparent;
            this.lexA22.BorderColor = System.Drawing.Color.Black;
            this.lexA22.BorderLineSize = 2;
            this.lexA22.FillColor = System.Drawing.Color.LightGray;
            this.lexA22.IsSelected = false;
            this.lexA22.MouseOverColor = System.Drawing.Color.Empty;
            this.lexA22.Name = "lexA22";
            this.lexA22.SelectedFillColor = System.Drawing.Color.Red;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.lexB2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lexB1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lexA1, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lexA2, 3, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // lexB2
            // 
            resources.ApplyResources(this.lexB2, "lexB2");
            this.lexB2.BackColor = System.Drawing.Color.Transparent;
            this.lexB2.BorderColor = System.Drawing.Color.Black;
            this.lexB2.BorderLineSize = 2;
            this.lexB2.FillColor = System.Drawing.Color.LightGray;
            this.lexB2.IsSelected = false;
            this.lexB2.MouseOverColor = System.Drawing.Color.Empty;
            this.lexB2.Name = "lexB2";
            this.lexB2.SelectedFillColor = System.Drawing.Color.Red;
            // 
            // lexB1
            // 
            resources.ApplyResources(this.lexB1, "lexB1");
            this.lexB1.BackColor = System.Drawing.Color.Transparent;
            this.lexB1.BorderColor = System.Drawing.Color.Black;
            this.lexB1.BorderLineSize = 2;
            this.lexB1.FillColor = System.Drawing.Color.LightGray;
            this.lexB1.IsSelected = false;
            this.lexB1.MouseOverColor = System.Drawing.Color.Empty;
            this.lexB1.Name = "lexB1";
            this.lexB1.SelectedFillColor = System.Drawing.Color.Red;
            // 
            // lexA1
            // 
            resources.ApplyResources(this.lexA1, "lexA1");
            this.lexA1.BackColor = System.Drawing.Color.Transparent;
            this.lexA1.BorderColor = System.Drawing.Color.Black;
            this.lexA1.BorderLineSize = 2;
            this.lexA1.FillColor = System.Drawing.Color.LightGray;
            this.lexA1.IsSelected = false;
            this.lexA1.MouseOverColor = System.Drawing.Color.Empty;
            this.lexA1.Name = "lexA1";
            this.lexA1.SelectedFillColor = System.Drawing.Color.Red;
            // 
            // lexA2
            // 
            resources.ApplyResources(this.lexA2, "lexA2");
            this.lexA2.BackColor = System.Drawing.Color.Transparent;
            this.lexA2.BorderColor = System.Drawing.Color.Black;
            this.lexA2.BorderLineSize = 2;
            this.lexA2.FillColor = System.Drawing.Color.LightGray;
            this.lexA2.IsSelected = false;
            this.lexA2.MouseOverColor = System.Drawing.Color.Empty;
            this.lexA2.Name = "lexA2";
            this.lexA2.SelectedFillColor = System.Drawing.Color.Red;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // dgvDetectorSettings
            // 
            this.dgvDetectorSettings.AllowUserToAddRows = false;
            this.dgvDetectorSettings.AllowUserToDeleteRows = false;
            this.dgvDetectorSettings.AllowUserToResizeColumns = false;
            this.dgvDetectorSettings.AllowUserToResizeRows = false;
            this.dgvDetectorSettings.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDetectorSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDetectorSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetectorSettings.ColumnHeadersVisible = false;
            this.dgvDetectorSettings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetectorSettings.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgvDetectorSettings, "dgvDetectorSettings");
            this.dgvDetectorSettings.Name = "dgvDetectorSettings";
            this.dgvDetectorSettings.ReadOnly = true;
            this.dgvDetectorSettings.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dgvDetectorSettings.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetectorSettings.RowTemplate.Height = 21;
            this.dgvDetectorSettings.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvDetectorSettings_Scroll);
            // 
            // Column1
            // 
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // dgvDetectorInformation
            // 
            this.dgvDetectorInformation.AllowUserToAddRows = false;
            this.dgvDetectorInformation.AllowUserToDeleteRows = false;
            this.dgvDetectorInformation.AllowUserToResizeColumns = false;
            this.dgvDetectorInformation.AllowUserToResizeRows = false;
            this.dgvDetectorInformation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDetectorInformation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetectorInformation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDetectorInformation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetectorInformation.ColumnHeadersVisible = false;
            this.dgvDetectorInformation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ParamName,
            this.Value});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetectorInformation.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dgvDetectorInformation, "dgvDetectorInformation");
            this.dgvDetectorInformation.Name = "dgvDetectorInformation";
            this.dgvDetectorInformation.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetectorInformation.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDetectorInformation.RowHeadersVisible = false;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dgvDetectorInformation.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDetectorInformation.RowTemplate.Height = 21;
            // 
            // ParamName
            // 
            resources.ApplyResources(this.ParamName, "ParamName");
            this.ParamName.Name = "ParamName";
            this.ParamName.ReadOnly = true;
            // 
            // Value
            // 
            resources.ApplyResources(this.Value, "Value");
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tblDocking5
            // 
            resources.ApplyResources(this.tblDocking5, "tblDocking5");
            this.tblDocking5.Controls.Add(this.btnMask, 2, 0);
            this.tblDocking5.Controls.Add(this.cmbMask, 1, 0);
            this.tblDocking5.Controls.Add(this.label1, 0, 0);
            this.tblDocking5.Name = "tblDocking5";
            // 
            // btnMask
            // 
            resources.ApplyResources(this.btnMask, "btnMask");
            this.btnMask.Name = "btnMask";
            this.btnMask.UseVisualStyleBackColor = true;
            this.btnMask.Click += new System.EventHandler(this.btnMask_Click);
            // 
            // cmbMask
            // 
            resources.ApplyResources(this.cmbMask, "cmbMask");
            this.cmbMask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMask.FormattingEnabled = true;
            this.cmbMask.Name = "cmbMask";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tblDocking1
            // 
            resources.ApplyResources(this.tblDocking1, "tblDocking1");
            this.tblDocking1.Controls.Add(this.btnDetInfo, 1, 1);
            this.tblDocking1.Controls.Add(this.cmbGroup, 0, 0);
            this.tblDocking1.Controls.Add(this.cmbDetector, 1, 0);
            this.tblDocking1.Controls.Add(this.btnEdit, 0, 1);
            this.tblDocking1.Name = "tblDocking1";
            // 
            // btnDetInfo
            // 
            resources.ApplyResources(this.btnDetInfo, "btnDetInfo");
            this.btnDetInfo.Name = "btnDetInfo";
            this.btnDetInfo.UseVisualStyleBackColor = true;
            this.btnDetInfo.Click += new System.EventHandler(this.btnDetInfo_Click);
            // 
            // cmbGroup
            // 
            this.cmbGroup.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbGroup, "cmbGroup");
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_TextChanged);
            // 
            // cmbDetector
            // 
            this.cmbDetector.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbDetector, "cmbDetector");
            this.cmbDetector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetector.FormattingEnabled = true;
            this.cmbDetector.Name = "cmbDetector";
            this.cmbDetector.SelectedIndexChanged += new System.EventHandler(this.cmbDetector_TextChanged);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // trbZoom
            // 
            resources.ApplyResources(this.trbZoom, "trbZoom");
            this.trbZoom.Maximum = 30;
            this.trbZoom.Minimum = 1;
            this.trbZoom.Name = "trbZoom";
            this.trbZoom.Value = 1;
            this.trbZoom.ValueChanged += new System.EventHandler(this.trbZoom_ValueChanged);
            // 
            // pnlOuterView
            // 
            resources.ApplyResources(this.pnlOuterView, "pnlOuterView");
            this.pnlOuterView.BackColor = System.Drawing.Color.White;
            this.pnlOuterView.Controls.Add(this.tblView);
            this.pnlOuterView.Name = "pnlOuterView";
            // 
            // tblView
            // 
            this.tblView.Controls.Add(this.tabPage1);
            this.tblView.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tblView, "tblView");
            this.tblView.Name = "tblView";
            this.tblView.SelectedIndex = 0;
            this.tblView.SelectedIndexChanged += new System.EventHandler(this.tblView_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlViewPage1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlViewPage1
            // 
            this.pnlViewPage1.Controls.Add(this.lblView1);
            this.pnlViewPage1.Controls.Add(this.trbZoom);
            resources.ApplyResources(this.pnlViewPage1, "pnlViewPage1");
            this.pnlViewPage1.Name = "pnlViewPage1";
            // 
            // lblView1
            // 
            this.lblView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblView1, "lblView1");
            this.lblView1.Name = "lblView1";
            this.lblView1.Click += new System.EventHandler(this.lblView1_Click);
            this.lblView1.Paint += new System.Windows.Forms.PaintEventHandler(this.lblView1_Paint);
            this.lblView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblView1_MouseMove);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tblViewPage2);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tblViewPage2
            // 
            resources.ApplyResources(this.tblViewPage2, "tblViewPage2");
            this.tblViewPage2.Controls.Add(this.lblView2_4, 1, 1);
            this.tblViewPage2.Controls.Add(this.lblView2_3, 0, 1);
            this.tblViewPage2.Controls.Add(this.lblView2_2, 1, 0);
            this.tblViewPage2.Controls.Add(this.lblView2_1, 0, 0);
            this.tblViewPage2.Name = "tblViewPage2";
            // 
            // lblView2_4
            // 
            this.lblView2_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblView2_4, "lblView2_4");
            this.lblView2_4.Name = "lblView2_4";
            this.lblView2_4.Paint += new System.Windows.Forms.PaintEventHandler(this.lblView2_4_Paint);
            this.lblView2_4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblView1_MouseMove);
            // 
            // lblView2_3
            // 
            this.lblView2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblView2_3, "lblView2_3");
            this.lblView2_3.Name = "lblView2_3";
            this.lblView2_3.Paint += new System.Windows.Forms.PaintEventHandler(this.lblView2_3_Paint);
            this.lblView2_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblView1_MouseMove);
            // 
            // lblView2_2
            // 
            this.lblView2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblView2_2, "lblView2_2");
            this.lblView2_2.Name = "lblView2_2";
            this.lblView2_2.Paint += new System.Windows.Forms.PaintEventHandler(this.lblView2_2_Paint);
            this.lblView2_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblView1_MouseMove);
            // 
            // lblView2_1
            // 
            this.lblView2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblView2_1, "lblView2_1");
            this.lblView2_1.Name = "lblView2_1";
            this.lblView2_1.Paint += new System.Windows.Forms.PaintEventHandler(this.lblView2_1_Paint);
            this.lblView2_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblView1_MouseMove);
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            // 
            // RLSManagerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlOuterView);
            this.Controls.Add(this.pnlDocking);
            this.Controls.Add(this.ctlRibbonMenu);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "RLSManagerForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RLSManagerForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RLSManagerForm_FormClosed);
            this.Shown += new System.EventHandler(this.RLSManagerForm_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RLSManagerForm_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RLSManagerForm_KeyDown);
            this.pnlDocking.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tblDocking3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetectorSettings)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetectorInformation)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tblDocking5.ResumeLayout(false);
            this.tblDocking1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trbZoom)).EndInit();
            this.pnlOuterView.ResumeLayout(false);
            this.tblView.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlViewPage1.ResumeLayout(false);
            this.pnlViewPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tblViewPage2.ResumeLayout(false);
            this.tblViewPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
