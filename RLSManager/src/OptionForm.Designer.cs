namespace RLSManager
{
    partial class OptionForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionForm));
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.lblMenuIconSize = new System.Windows.Forms.Label();
            this.cmbMenuIconSize = new System.Windows.Forms.ComboBox();
            this.lblColorMode = new System.Windows.Forms.Label();
            this.cmbColorMode = new System.Windows.Forms.ComboBox();
            this.lblPerformance = new System.Windows.Forms.Label();
            this.cmbPerformance = new System.Windows.Forms.ComboBox();
            this.lblObjectShape = new System.Windows.Forms.Label();
            this.cmbObjectShape = new System.Windows.Forms.ComboBox();
            this.lblDrawEdgeDetectionArea = new System.Windows.Forms.Label();
            this.cmbDrawEdgeDetectionArea = new System.Windows.Forms.ComboBox();
            this.lblLang = new System.Windows.Forms.Label();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.lblSourcePort = new System.Windows.Forms.Label();
            this.nudSourcePort = new System.Windows.Forms.NumericUpDown();
            this.chkPropertiesHide = new System.Windows.Forms.CheckBox();
            this.chkLoginHide = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudSourcePort)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUnit
            // 
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.Name = "lblUnit";
            // 
            // cmbUnit
            // 
            resources.ApplyResources(this.cmbUnit, "cmbUnit");
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Items.AddRange(new object[] {
            resources.GetString("cmbUnit.Items"),
            resources.GetString("cmbUnit.Items1")});
            this.cmbUnit.Name = "cmbUnit";
            // 
            // lblMenuIconSize
            // 
            resources.ApplyResources(this.lblMenuIconSize, "lblMenuIconSize");
            this.lblMenuIconSize.Name = "lblMenuIconSize";
            // 
            // cmbMenuIconSize
            // 
            resources.ApplyResources(this.cmbMenuIconSize, "cmbMenuIconSize");
            this.cmbMenuIconSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMenuIconSize.FormattingEnabled = true;
            this.cmbMenuIconSize.Items.AddRange(new object[] {
            resources.GetString("cmbMenuIconSize.Items"),
            resources.GetString("cmbMenuIconSize.Items1")});
            this.cmbMenuIconSize.Name = "cmbMenuIconSize";
            // 
            // lblColorMode
            // 
            resources.ApplyResources(this.lblColorMode, "lblColorMode");
            this.lblColorMode.Name = "lblColorMode";
            // 
            // cmbColorMode
            // 
            resources.ApplyResources(this.cmbColorMode, "cmbColorMode");
            this.cmbColorMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColorMode.FormattingEnabled = true;
            this.cmbColorMode.Items.AddRange(new object[] {
            resources.GetString("cmbColorMode.Items"),
            resources.GetString("cmbColorMode.Items1")});
            this.cmbColorMode.Name = "cmbColorMode";
            // 
            // lblPerformance
            // 
            resources.ApplyResources(this.lblPerformance, "lblPerformance");
            this.lblPerformance.Name = "lblPerformance";
            // 
            // cmbPerformance
            // 
            resources.ApplyResources(this.cmbPerformance, "cmbPerformance");
            this.cmbPerformance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerformance.FormattingEnabled = true;
            this.cmbPerformance.Items.AddRange(new object[] {
            resources.GetString("cmbPerformance.Items"),
            resources.GetString("cmbPerformance.Items1"),
            resources.GetString("cmbPerformance.Items2")});
            this.cmbPerformance.Name = "cmbPerformance";
            // 
            // lblObjectShape
            // 
            resources.ApplyResources(this.lblObjectShape, "lblObjectShape");
            this.lblObjectShape.Name = "lblObjectShape";
            // 
            // cmbObjectShape
            // 
            resources.ApplyResources(this.cmbObjectShape, "cmbObjectShape");
            this.cmbObjectShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbObjectShape.FormattingEnabled = true;
            this.cmbObjectShape.Items.AddRange(new object[] {
            resources.GetString("cmbObjectShape.Items"),
            resources.GetString("cmbObjectShape.Items1")});
            this.cmbObjectShape.Name = "cmbObjectShape";
            // 
            // lblDrawEdgeDetectionArea
            // 
            resources.ApplyResources(this.lblDrawEdgeDetectionArea, "lblDrawEdgeDetectionArea");
            this.lblDrawEdgeDetectionArea.Name = "lblDrawEdgeDetectionArea";
            // 
            // cmbDrawEdgeDetectionArea
            // 
            resources.ApplyResources(this.cmbDrawEdgeDetectionArea, "cmbDrawEdgeDetectionArea");
            this.cmbDrawEdgeDetectionArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrawEdgeDetectionArea.FormattingEnabled = true;
            this.cmbDrawEdgeDetectionArea.Items.AddRange(new object[] {
            resources.GetString("cmbDrawEdgeDetectionArea.Items"),
            resources.GetString("cmbDrawEdgeDetectionArea.Items1")});
            this.cmbDrawEdgeDetectionArea.Name = "cmbDrawEdgeDetectionArea";
            // 
            // lblLang
            // 
            resources.ApplyResources(this.lblLang, "lblLang");
            this.lblLang.Name = "lblLang";
            // 
            // cmbLang
            // 
            resources.ApplyResources(this.cmbLang, "cmbLang");
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.Items.AddRange(new object[] {
            resources.GetString("cmbLang.Items"),
            resources.GetString("cmbLang.Items1"),
            resources.GetString("cmbLang.Items2"),
            resources.GetString("cmbLang.Items3"),
            resources.GetString("cmbLang.Items4"),
            resources.GetString("cmbLang.Items5"),
            resources.GetString("cmbLang.Items6"),
            resources.GetString("cmbLang.Items7")});
            this.cmbLang.Name = "cmbLang";
            // 
            // lblSourcePort
            // 
            resources.ApplyResources(this.lblSourcePort, "lblSourcePort");
            this.lblSourcePort.Name = "lblSourcePort";
            // 
            // nudSourcePort
            // 
            resources.ApplyResources(this.nudSourcePort, "nudSourcePort");
            this.nudSourcePort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudSourcePort.Name = "nudSourcePort";
            // 
            // chkPropertiesHide
            // 
            resources.ApplyResources(this.chkPropertiesHide, "chkPropertiesHide");
            this.chkPropertiesHide.Name = "chkPropertiesHide";
            this.chkPropertiesHide.UseVisualStyleBackColor = true;
            // 
            // chkLoginHide
            // 
            resources.ApplyResources(this.chkLoginHide, "chkLoginHide");
            this.chkLoginHide.Name = "chkLoginHide";
            this.chkLoginHide.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // OptionForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkLoginHide);
            this.Controls.Add(this.chkPropertiesHide);
            this.Controls.Add(this.nudSourcePort);
            this.Controls.Add(this.lblSourcePort);
            this.Controls.Add(this.cmbLang);
            this.Controls.Add(this.lblLang);
            this.Controls.Add(this.cmbDrawEdgeDetectionArea);
            this.Controls.Add(this.lblDrawEdgeDetectionArea);
            this.Controls.Add(this.cmbObjectShape);
            this.Controls.Add(this.lblObjectShape);
            this.Controls.Add(this.cmbPerformance);
            this.Controls.Add(this.lblPerformance);
            this.Controls.Add(this.cmbColorMode);
            this.Controls.Add(this.lblColorMode);
            this.Controls.Add(this.cmbMenuIconSize);
            this.Controls.Add(this.lblMenuIconSize);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.lblUnit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionForm";
            ((System.ComponentModel.ISupportInitialize)(this.nudSourcePort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label lblMenuIconSize;
        private System.Windows.Forms.ComboBox cmbMenuIconSize;
        private System.Windows.Forms.Label lblColorMode;
        private System.Windows.Forms.ComboBox cmbColorMode;
        private System.Windows.Forms.Label lblPerformance;
        private System.Windows.Forms.ComboBox cmbPerformance;
        private System.Windows.Forms.Label lblObjectShape;
        private System.Windows.Forms.ComboBox cmbObjectShape;
        private System.Windows.Forms.Label lblDrawEdgeDetectionArea;
        private System.Windows.Forms.ComboBox cmbDrawEdgeDetectionArea;
        private System.Windows.Forms.Label lblLang;
        private System.Windows.Forms.ComboBox cmbLang;
        private System.Windows.Forms.Label lblSourcePort;
        private System.Windows.Forms.NumericUpDown nudSourcePort;
        private System.Windows.Forms.CheckBox chkPropertiesHide;
        private System.Windows.Forms.CheckBox chkLoginHide;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
