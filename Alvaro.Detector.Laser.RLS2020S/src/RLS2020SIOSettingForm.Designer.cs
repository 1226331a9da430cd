namespace Alvaro.Detector.Laser.RLS2020
{
    partial class RLS2020SIOSettingForm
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

        private void InitializeComponent()
        {
            this.tblSettings = new System.Windows.Forms.TableLayoutPanel();
            this.lblRelayOutSelectA1 = new System.Windows.Forms.Label();
            this.cmbRelayOutSelectA1 = new System.Windows.Forms.ComboBox();
            this.lblRelayOutSelectA2 = new System.Windows.Forms.Label();
            this.cmbRelayOutSelectA2 = new System.Windows.Forms.ComboBox();
            this.lblRelayOutSelectB1 = new System.Windows.Forms.Label();
            this.cmbRelayOutSelectB1 = new System.Windows.Forms.ComboBox();
            this.lblRelayOutSelectB2 = new System.Windows.Forms.Label();
            this.cmbRelayOutSelectB2 = new System.Windows.Forms.ComboBox();
            this.lblRelayOutSelectTR = new System.Windows.Forms.Label();
            this.cmbRelayOutSelectTR = new System.Windows.Forms.ComboBox();
            this.lblRelayOutSelectDQ = new System.Windows.Forms.Label();
            this.cmbRelayOutSelectDQ = new System.Windows.Forms.ComboBox();
            this.lblRelayOutSelectSO = new System.Windows.Forms.Label();
            this.cmbRelayOutSelectSO = new System.Windows.Forms.ComboBox();
            this.lblRelayOutSelectAM = new System.Windows.Forms.Label();
            this.cmbRelayOutSelectAM = new System.Windows.Forms.ComboBox();
            this.lblRelayOutSelectAR = new System.Windows.Forms.Label();
            this.cmbRelayOutSelectAR = new System.Windows.Forms.ComboBox();
            this.lblRelayOut1NOEnable = new System.Windows.Forms.Label();
            this.cmbRelayOut1NOEnable = new System.Windows.Forms.ComboBox();
            this.lblRelayOut2NOEnable = new System.Windows.Forms.Label();
            this.cmbRelayOut2NOEnable = new System.Windows.Forms.ComboBox();
            this.lblRelayOut3NOEnable = new System.Windows.Forms.Label();
            this.cmbRelayOut3NOEnable = new System.Windows.Forms.ComboBox();
            this.lblRelayInputMode = new System.Windows.Forms.Label();
            this.cmbRelayInputMode = new System.Windows.Forms.ComboBox();
            this.lblRelayInputJudgeTimes = new System.Windows.Forms.Label();
            this.txtRelayInputJudgeTimes = new System.Windows.Forms.TextBox();
            this.lblGenericSensorID = new System.Windows.Forms.Label();
            this.txtGenericSensorID = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tblSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblSettings
            // 
            this.tblSettings.ColumnCount = 2;
            this.tblSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tblSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tblSettings.Controls.Add(this.lblRelayOutSelectA1, 0, 0);
            this.tblSettings.Controls.Add(this.cmbRelayOutSelectA1, 1, 0);
            this.tblSettings.Controls.Add(this.lblRelayOutSelectA2, 0, 1);
            this.tblSettings.Controls.Add(this.cmbRelayOutSelectA2, 1, 1);
            this.tblSettings.Controls.Add(this.lblRelayOutSelectB1, 0, 2);
            this.tblSettings.Controls.Add(this.cmbRelayOutSelectB1, 1, 2);
            this.tblSettings.Controls.Add(this.lblRelayOutSelectB2, 0, 3);
            this.tblSettings.Controls.Add(this.cmbRelayOutSelectB2, 1, 3);
            this.tblSettings.Controls.Add(this.lblRelayOutSelectTR, 0, 4);
            this.tblSettings.Controls.Add(this.cmbRelayOutSelectTR, 1, 4);
            this.tblSettings.Controls.Add(this.lblRelayOutSelectDQ, 0, 5);
            this.tblSettings.Controls.Add(this.cmbRelayOutSelectDQ, 1, 5);
            this.tblSettings.Controls.Add(this.lblRelayOutSelectSO, 0, 6);
            this.tblSettings.Controls.Add(this.cmbRelayOutSelectSO, 1, 6);
            this.tblSettings.Controls.Add(this.lblRelayOutSelectAM, 0, 7);
            this.tblSettings.Controls.Add(this.cmbRelayOutSelectAM, 1, 7);
            this.tblSettings.Controls.Add(this.lblRelayOutSelectAR, 0, 8);
            this.tblSettings.Controls.Add(this.cmbRelayOutSelectAR, 1, 8);
            this.tblSettings.Controls.Add(this.lblRelayOut1NOEnable, 0, 9);
            this.tblSettings.Controls.Add(this.cmbRelayOut1NOEnable, 1, 9);
            this.tblSettings.Controls.Add(this.lblRelayOut2NOEnable, 0, 10);
            this.tblSettings.Controls.Add(this.cmbRelayOut2NOEnable, 1, 10);
            this.tblSettings.Controls.Add(this.lblRelayOut3NOEnable, 0, 11);
            this.tblSettings.Controls.Add(this.cmbRelayOut3NOEnable, 1, 11);
            this.tblSettings.Controls.Add(this.lblRelayInputMode, 0, 12);
            this.tblSettings.Controls.Add(this.cmbRelayInputMode, 1, 12);
            this.tblSettings.Controls.Add(this.lblRelayInputJudgeTimes, 0, 13);
            this.tblSettings.Controls.Add(this.txtRelayInputJudgeTimes, 1, 13);
            this.tblSettings.Controls.Add(this.lblGenericSensorID, 0, 14);
            this.tblSettings.Controls.Add(this.txtGenericSensorID, 1, 14);
            this.tblSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblSettings.Location = new System.Drawing.Point(0, 0);
            this.tblSettings.Name = "tblSettings";
            this.tblSettings.RowCount = 15;
            this.tblSettings.AutoSize = true;
            this.tblSettings.Size = new System.Drawing.Size(420, 435);
            this.tblSettings.TabIndex = 0;
            // 
            // lblRelayOutSelectA1
            // 
            this.lblRelayOutSelectA1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayOutSelectA1.AutoSize = true;
            this.lblRelayOutSelectA1.Name = "lblRelayOutSelectA1";
            this.lblRelayOutSelectA1.Text = "A1 alarm output";
            // 
            // cmbRelayOutSelectA1
            // 
            this.cmbRelayOutSelectA1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayOutSelectA1.Name = "cmbRelayOutSelectA1";
            this.cmbRelayOutSelectA1.TabIndex = 1;
            this.cmbRelayOutSelectA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayOutSelectA1.Items.AddRange(new object[] {
            "None",
            "T1",
            "T2",
            "T3",
            "T1 + T2",
            "T1 + T3",
            "T2 + T3",
            "T1 + T2 + T3"});
            // 
            // lblRelayOutSelectA2
            // 
            this.lblRelayOutSelectA2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayOutSelectA2.AutoSize = true;
            this.lblRelayOutSelectA2.Name = "lblRelayOutSelectA2";
            this.lblRelayOutSelectA2.Text = "A2 alarm output";
            // 
            // cmbRelayOutSelectA2
            // 
            this.cmbRelayOutSelectA2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayOutSelectA2.Name = "cmbRelayOutSelectA2";
            this.cmbRelayOutSelectA2.TabIndex = 2;
            this.cmbRelayOutSelectA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayOutSelectA2.Items.AddRange(new object[] {
            "None",
            "T1",
            "T2",
            "T3",
            "T1 + T2",
            "T1 + T3",
            "T2 + T3",
            "T1 + T2 + T3"});
            // 
            // lblRelayOutSelectB1
            // 
            this.lblRelayOutSelectB1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayOutSelectB1.AutoSize = true;
            this.lblRelayOutSelectB1.Name = "lblRelayOutSelectB1";
            this.lblRelayOutSelectB1.Text = "B1 alarm output";
            // 
            // cmbRelayOutSelectB1
            // 
            this.cmbRelayOutSelectB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayOutSelectB1.Name = "cmbRelayOutSelectB1";
            this.cmbRelayOutSelectB1.TabIndex = 3;
            this.cmbRelayOutSelectB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayOutSelectB1.Items.AddRange(new object[] {
            "None",
            "T1",
            "T2",
            "T3",
            "T1 + T2",
            "T1 + T3",
            "T2 + T3",
            "T1 + T2 + T3"});
            // 
            // lblRelayOutSelectB2
            // 
            this.lblRelayOutSelectB2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayOutSelectB2.AutoSize = true;
            this.lblRelayOutSelectB2.Name = "lblRelayOutSelectB2";
            this.lblRelayOutSelectB2.Text = "B2 alarm output";
            // 
            // cmbRelayOutSelectB2
            // 
            this.cmbRelayOutSelectB2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayOutSelectB2.Name = "cmbRelayOutSelectB2";
            this.cmbRelayOutSelectB2.TabIndex = 4;
            this.cmbRelayOutSelectB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayOutSelectB2.Items.AddRange(new object[] {
            "None",
            "T1",
            "T2",
            "T3",
            "T1 + T2",
            "T1 + T3",
            "T2 + T3",
            "T1 + T2 + T3"});
            // 
            // lblRelayOutSelectTR
            // 
            this.lblRelayOutSelectTR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayOutSelectTR.AutoSize = true;
            this.lblRelayOutSelectTR.Name = "lblRelayOutSelectTR";
            this.lblRelayOutSelectTR.Text = "Trouble output";
            // 
            // cmbRelayOutSelectTR
            // 
            this.cmbRelayOutSelectTR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayOutSelectTR.Name = "cmbRelayOutSelectTR";
            this.cmbRelayOutSelectTR.TabIndex = 5;
            this.cmbRelayOutSelectTR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayOutSelectTR.Items.AddRange(new object[] {
            "None",
            "T1",
            "T2",
            "T3",
            "T1 + T2",
            "T1 + T3",
            "T2 + T3",
            "T1 + T2 + T3"});
            // 
            // lblRelayOutSelectDQ
            // 
            this.lblRelayOutSelectDQ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayOutSelectDQ.AutoSize = true;
            this.lblRelayOutSelectDQ.Name = "lblRelayOutSelectDQ";
            this.lblRelayOutSelectDQ.Text = "Intrusion state output";
            // 
            // cmbRelayOutSelectDQ
            // 
            this.cmbRelayOutSelectDQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayOutSelectDQ.Name = "cmbRelayOutSelectDQ";
            this.cmbRelayOutSelectDQ.TabIndex = 6;
            this.cmbRelayOutSelectDQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayOutSelectDQ.Items.AddRange(new object[] {
            "None",
            "T1",
            "T2",
            "T3",
            "T1 + T2",
            "T1 + T3",
            "T2 + T3",
            "T1 + T2 + T3"});
            // 
            // lblRelayOutSelectSO
            // 
            this.lblRelayOutSelectSO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayOutSelectSO.AutoSize = true;
            this.lblRelayOutSelectSO.Name = "lblRelayOutSelectSO";
            this.lblRelayOutSelectSO.Text = "Soiling output";
            // 
            // cmbRelayOutSelectSO
            // 
            this.cmbRelayOutSelectSO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayOutSelectSO.Name = "cmbRelayOutSelectSO";
            this.cmbRelayOutSelectSO.TabIndex = 7;
            this.cmbRelayOutSelectSO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayOutSelectSO.Items.AddRange(new object[] {
            "None",
            "T1",
            "T2",
            "T3",
            "T1 + T2",
            "T1 + T3",
            "T2 + T3",
            "T1 + T2 + T3"});
            // 
            // lblRelayOutSelectAM
            // 
            this.lblRelayOutSelectAM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayOutSelectAM.AutoSize = true;
            this.lblRelayOutSelectAM.Name = "lblRelayOutSelectAM";
            this.lblRelayOutSelectAM.Text = "Anti-masking output";
            // 
            // cmbRelayOutSelectAM
            // 
            this.cmbRelayOutSelectAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayOutSelectAM.Name = "cmbRelayOutSelectAM";
            this.cmbRelayOutSelectAM.TabIndex = 8;
            this.cmbRelayOutSelectAM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayOutSelectAM.Items.AddRange(new object[] {
            "None",
            "T1",
            "T2",
            "T3",
            "T1 + T2",
            "T1 + T3",
            "T2 + T3",
            "T1 + T2 + T3"});
            // 
            // lblRelayOutSelectAR
            // 
            this.lblRelayOutSelectAR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayOutSelectAR.AutoSize = true;
            this.lblRelayOutSelectAR.Name = "lblRelayOutSelectAR";
            this.lblRelayOutSelectAR.Text = "Anti-rotating output";
            // 
            // cmbRelayOutSelectAR
            // 
            this.cmbRelayOutSelectAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayOutSelectAR.Name = "cmbRelayOutSelectAR";
            this.cmbRelayOutSelectAR.TabIndex = 9;
            this.cmbRelayOutSelectAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayOutSelectAR.Items.AddRange(new object[] {
            "None",
            "T1",
            "T2",
            "T3",
            "T1 + T2",
            "T1 + T3",
            "T2 + T3",
            "T1 + T2 + T3"});
            // 
            // lblRelayOut1NOEnable
            // 
            this.lblRelayOut1NOEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayOut1NOEnable.AutoSize = true;
            this.lblRelayOut1NOEnable.Name = "lblRelayOut1NOEnable";
            this.lblRelayOut1NOEnable.Text = "Terminal T1 contact";
            // 
            // cmbRelayOut1NOEnable
            // 
            this.cmbRelayOut1NOEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayOut1NOEnable.Name = "cmbRelayOut1NOEnable";
            this.cmbRelayOut1NOEnable.TabIndex = 10;
            this.cmbRelayOut1NOEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayOut1NOEnable.Items.AddRange(new object[] {
            "NC",
            "NO"});
            // 
            // lblRelayOut2NOEnable
            // 
            this.lblRelayOut2NOEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayOut2NOEnable.AutoSize = true;
            this.lblRelayOut2NOEnable.Name = "lblRelayOut2NOEnable";
            this.lblRelayOut2NOEnable.Text = "Terminal T2 contact";
            // 
            // cmbRelayOut2NOEnable
            // 
            this.cmbRelayOut2NOEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayOut2NOEnable.Name = "cmbRelayOut2NOEnable";
            this.cmbRelayOut2NOEnable.TabIndex = 11;
            this.cmbRelayOut2NOEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayOut2NOEnable.Items.AddRange(new object[] {
            "NC",
            "NO"});
            // 
            // lblRelayOut3NOEnable
            // 
            this.lblRelayOut3NOEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayOut3NOEnable.AutoSize = true;
            this.lblRelayOut3NOEnable.Name = "lblRelayOut3NOEnable";
            this.lblRelayOut3NOEnable.Text = "Terminal T3 contact";
            // 
            // cmbRelayOut3NOEnable
            // 
            this.cmbRelayOut3NOEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayOut3NOEnable.Name = "cmbRelayOut3NOEnable";
            this.cmbRelayOut3NOEnable.TabIndex = 12;
            this.cmbRelayOut3NOEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayOut3NOEnable.Items.AddRange(new object[] {
            "NC",
            "NO"});
            // 
            // lblRelayInputMode
            // 
            this.lblRelayInputMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayInputMode.AutoSize = true;
            this.lblRelayInputMode.Name = "lblRelayInputMode";
            this.lblRelayInputMode.Text = "Input terminal action";
            // 
            // cmbRelayInputMode
            // 
            this.cmbRelayInputMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRelayInputMode.Name = "cmbRelayInputMode";
            this.cmbRelayInputMode.TabIndex = 13;
            this.cmbRelayInputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelayInputMode.Items.AddRange(new object[] {
            "No action",
            "Output terminal",
            "Change mask / allocation",
            "Area set"});
            // 
            // lblRelayInputJudgeTimes
            // 
            this.lblRelayInputJudgeTimes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelayInputJudgeTimes.AutoSize = true;
            this.lblRelayInputJudgeTimes.Name = "lblRelayInputJudgeTimes";
            this.lblRelayInputJudgeTimes.Text = "Input judge count";
            // 
            // txtRelayInputJudgeTimes
            // 
            this.txtRelayInputJudgeTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRelayInputJudgeTimes.Name = "txtRelayInputJudgeTimes";
            this.txtRelayInputJudgeTimes.TabIndex = 14;
            // 
            // lblGenericSensorID
            // 
            this.lblGenericSensorID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGenericSensorID.AutoSize = true;
            this.lblGenericSensorID.Name = "lblGenericSensorID";
            this.lblGenericSensorID.Text = "Sensor ID";
            // 
            // txtGenericSensorID
            // 
            this.txtGenericSensorID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGenericSensorID.Name = "txtGenericSensorID";
            this.txtGenericSensorID.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(232, 445);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 27);
            this.btnSave.TabIndex = 100;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(323, 445);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RLS2020SIOSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 482);
            this.Controls.Add(this.tblSettings);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RLS2020SIOSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IO Settings";
            this.tblSettings.ResumeLayout(false);
            this.tblSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tblSettings;
        private System.Windows.Forms.Label lblRelayOutSelectA1;
        private System.Windows.Forms.ComboBox cmbRelayOutSelectA1;
        private System.Windows.Forms.Label lblRelayOutSelectA2;
        private System.Windows.Forms.ComboBox cmbRelayOutSelectA2;
        private System.Windows.Forms.Label lblRelayOutSelectB1;
        private System.Windows.Forms.ComboBox cmbRelayOutSelectB1;
        private System.Windows.Forms.Label lblRelayOutSelectB2;
        private System.Windows.Forms.ComboBox cmbRelayOutSelectB2;
        private System.Windows.Forms.Label lblRelayOutSelectTR;
        private System.Windows.Forms.ComboBox cmbRelayOutSelectTR;
        private System.Windows.Forms.Label lblRelayOutSelectDQ;
        private System.Windows.Forms.ComboBox cmbRelayOutSelectDQ;
        private System.Windows.Forms.Label lblRelayOutSelectSO;
        private System.Windows.Forms.ComboBox cmbRelayOutSelectSO;
        private System.Windows.Forms.Label lblRelayOutSelectAM;
        private System.Windows.Forms.ComboBox cmbRelayOutSelectAM;
        private System.Windows.Forms.Label lblRelayOutSelectAR;
        private System.Windows.Forms.ComboBox cmbRelayOutSelectAR;
        private System.Windows.Forms.Label lblRelayOut1NOEnable;
        private System.Windows.Forms.ComboBox cmbRelayOut1NOEnable;
        private System.Windows.Forms.Label lblRelayOut2NOEnable;
        private System.Windows.Forms.ComboBox cmbRelayOut2NOEnable;
        private System.Windows.Forms.Label lblRelayOut3NOEnable;
        private System.Windows.Forms.ComboBox cmbRelayOut3NOEnable;
        private System.Windows.Forms.Label lblRelayInputMode;
        private System.Windows.Forms.ComboBox cmbRelayInputMode;
        private System.Windows.Forms.Label lblRelayInputJudgeTimes;
        private System.Windows.Forms.TextBox txtRelayInputJudgeTimes;
        private System.Windows.Forms.Label lblGenericSensorID;
        private System.Windows.Forms.TextBox txtGenericSensorID;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
