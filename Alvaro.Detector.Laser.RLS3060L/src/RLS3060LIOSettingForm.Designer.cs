namespace Alvaro.Detector.Laser.RLS3060
{
    partial class RLS3060LIOSettingForm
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
            this.lblRelaytermABMobalertPermit = new System.Windows.Forms.Label();
            this.chkRelaytermABMobalertPermit = new System.Windows.Forms.CheckBox();
            this.lblRelaytermABNcUse = new System.Windows.Forms.Label();
            this.nudRelaytermABNcUse = new System.Windows.Forms.NumericUpDown();
            this.lblGenericEnable = new System.Windows.Forms.Label();
            this.cmbGenericEnable = new System.Windows.Forms.ComboBox();
            this.lblGenericMode = new System.Windows.Forms.Label();
            this.nudGenericMode = new System.Windows.Forms.NumericUpDown();
            this.lblGenericUdpIp = new System.Windows.Forms.Label();
            this.txtGenericUdpIp = new System.Windows.Forms.TextBox();
            this.lblGenericUdpPort = new System.Windows.Forms.Label();
            this.nudGenericUdpPort = new System.Windows.Forms.NumericUpDown();
            this.lblGenericTcpIp = new System.Windows.Forms.Label();
            this.txtGenericTcpIp = new System.Windows.Forms.TextBox();
            this.lblGenericTcpPort = new System.Windows.Forms.Label();
            this.nudGenericTcpPort = new System.Windows.Forms.NumericUpDown();
            this.lblGenericTcpTimeout = new System.Windows.Forms.Label();
            this.nudGenericTcpTimeout = new System.Windows.Forms.NumericUpDown();
            this.lblFogcutTaEnable = new System.Windows.Forms.Label();
            this.chkFogcutTaEnable = new System.Windows.Forms.CheckBox();
            this.lblFogcutTaOffDelayTime = new System.Windows.Forms.Label();
            this.txtFogcutTaOffDelayTime = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tblSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelaytermABNcUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGenericMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGenericUdpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGenericTcpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGenericTcpTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // tblSettings
            // 
            this.tblSettings.ColumnCount = 2;
            this.tblSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tblSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tblSettings.Controls.Add(this.lblRelaytermABMobalertPermit, 0, 0);
            this.tblSettings.Controls.Add(this.chkRelaytermABMobalertPermit, 1, 0);
            this.tblSettings.Controls.Add(this.lblRelaytermABNcUse, 0, 1);
            this.tblSettings.Controls.Add(this.nudRelaytermABNcUse, 1, 1);
            this.tblSettings.Controls.Add(this.lblGenericEnable, 0, 2);
            this.tblSettings.Controls.Add(this.cmbGenericEnable, 1, 2);
            this.tblSettings.Controls.Add(this.lblGenericMode, 0, 3);
            this.tblSettings.Controls.Add(this.nudGenericMode, 1, 3);
            this.tblSettings.Controls.Add(this.lblGenericUdpIp, 0, 4);
            this.tblSettings.Controls.Add(this.txtGenericUdpIp, 1, 4);
            this.tblSettings.Controls.Add(this.lblGenericUdpPort, 0, 5);
            this.tblSettings.Controls.Add(this.nudGenericUdpPort, 1, 5);
            this.tblSettings.Controls.Add(this.lblGenericTcpIp, 0, 6);
            this.tblSettings.Controls.Add(this.txtGenericTcpIp, 1, 6);
            this.tblSettings.Controls.Add(this.lblGenericTcpPort, 0, 7);
            this.tblSettings.Controls.Add(this.nudGenericTcpPort, 1, 7);
            this.tblSettings.Controls.Add(this.lblGenericTcpTimeout, 0, 8);
            this.tblSettings.Controls.Add(this.nudGenericTcpTimeout, 1, 8);
            this.tblSettings.Controls.Add(this.lblFogcutTaEnable, 0, 9);
            this.tblSettings.Controls.Add(this.chkFogcutTaEnable, 1, 9);
            this.tblSettings.Controls.Add(this.lblFogcutTaOffDelayTime, 0, 10);
            this.tblSettings.Controls.Add(this.txtFogcutTaOffDelayTime, 1, 10);
            this.tblSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblSettings.Location = new System.Drawing.Point(0, 0);
            this.tblSettings.Name = "tblSettings";
            this.tblSettings.RowCount = 11;
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblSettings.Size = new System.Drawing.Size(480, 308);
            this.tblSettings.TabIndex = 0;
            // 
            // lblRelaytermABMobalertPermit
            // 
            this.lblRelaytermABMobalertPermit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelaytermABMobalertPermit.AutoSize = true;
            this.lblRelaytermABMobalertPermit.Name = "lblRelaytermABMobalertPermit";
            this.lblRelaytermABMobalertPermit.Text = "Relay AB moving collision detection";
            // 
            // chkRelaytermABMobalertPermit
            // 
            this.chkRelaytermABMobalertPermit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRelaytermABMobalertPermit.Name = "chkRelaytermABMobalertPermit";
            this.chkRelaytermABMobalertPermit.TabIndex = 1;
            // 
            // lblRelaytermABNcUse
            // 
            this.lblRelaytermABNcUse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelaytermABNcUse.AutoSize = true;
            this.lblRelaytermABNcUse.Name = "lblRelaytermABNcUse";
            this.lblRelaytermABNcUse.Text = "Relay AB collision count (0: normal relay)";
            // 
            // nudRelaytermABNcUse
            // 
            this.nudRelaytermABNcUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudRelaytermABNcUse.Name = "nudRelaytermABNcUse";
            this.nudRelaytermABNcUse.TabIndex = 2;
            this.nudRelaytermABNcUse.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            // 
            // lblGenericEnable
            // 
            this.lblGenericEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGenericEnable.AutoSize = true;
            this.lblGenericEnable.Name = "lblGenericEnable";
            this.lblGenericEnable.Text = "General purpose IO";
            // 
            // cmbGenericEnable
            // 
            this.cmbGenericEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbGenericEnable.Name = "cmbGenericEnable";
            this.cmbGenericEnable.TabIndex = 3;
            this.cmbGenericEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenericEnable.Items.AddRange(new object[] {
            "Not used",
            "Parallel input",
            "Parallel output",
            "Serial input",
            "Serial output",
            "UDP input",
            "UDP output",
            "TCP input",
            "TCP output"});
            // 
            // lblGenericMode
            // 
            this.lblGenericMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGenericMode.AutoSize = true;
            this.lblGenericMode.Name = "lblGenericMode";
            this.lblGenericMode.Text = "General purpose function";
            // 
            // nudGenericMode
            // 
            this.nudGenericMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudGenericMode.Name = "nudGenericMode";
            this.nudGenericMode.TabIndex = 4;
            this.nudGenericMode.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
            // 
            // lblGenericUdpIp
            // 
            this.lblGenericUdpIp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGenericUdpIp.AutoSize = true;
            this.lblGenericUdpIp.Name = "lblGenericUdpIp";
            this.lblGenericUdpIp.Text = "UDP destination IP address";
            // 
            // txtGenericUdpIp
            // 
            this.txtGenericUdpIp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGenericUdpIp.Name = "txtGenericUdpIp";
            this.txtGenericUdpIp.TabIndex = 5;
            // 
            // lblGenericUdpPort
            // 
            this.lblGenericUdpPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGenericUdpPort.AutoSize = true;
            this.lblGenericUdpPort.Name = "lblGenericUdpPort";
            this.lblGenericUdpPort.Text = "UDP destination port";
            // 
            // nudGenericUdpPort
            // 
            this.nudGenericUdpPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudGenericUdpPort.Name = "nudGenericUdpPort";
            this.nudGenericUdpPort.TabIndex = 6;
            this.nudGenericUdpPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            // 
            // lblGenericTcpIp
            // 
            this.lblGenericTcpIp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGenericTcpIp.AutoSize = true;
            this.lblGenericTcpIp.Name = "lblGenericTcpIp";
            this.lblGenericTcpIp.Text = "TCP destination IP address";
            // 
            // txtGenericTcpIp
            // 
            this.txtGenericTcpIp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGenericTcpIp.Name = "txtGenericTcpIp";
            this.txtGenericTcpIp.TabIndex = 7;
            // 
            // lblGenericTcpPort
            // 
            this.lblGenericTcpPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGenericTcpPort.AutoSize = true;
            this.lblGenericTcpPort.Name = "lblGenericTcpPort";
            this.lblGenericTcpPort.Text = "TCP destination port";
            // 
            // nudGenericTcpPort
            // 
            this.nudGenericTcpPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudGenericTcpPort.Name = "nudGenericTcpPort";
            this.nudGenericTcpPort.TabIndex = 8;
            this.nudGenericTcpPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            // 
            // lblGenericTcpTimeout
            // 
            this.lblGenericTcpTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGenericTcpTimeout.AutoSize = true;
            this.lblGenericTcpTimeout.Name = "lblGenericTcpTimeout";
            this.lblGenericTcpTimeout.Text = "TCP timeout";
            // 
            // nudGenericTcpTimeout
            // 
            this.nudGenericTcpTimeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudGenericTcpTimeout.Name = "nudGenericTcpTimeout";
            this.nudGenericTcpTimeout.TabIndex = 9;
            this.nudGenericTcpTimeout.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            // 
            // lblFogcutTaEnable
            // 
            this.lblFogcutTaEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFogcutTaEnable.AutoSize = true;
            this.lblFogcutTaEnable.Name = "lblFogcutTaEnable";
            this.lblFogcutTaEnable.Text = "Fog cut TA output";
            // 
            // chkFogcutTaEnable
            // 
            this.chkFogcutTaEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFogcutTaEnable.Name = "chkFogcutTaEnable";
            this.chkFogcutTaEnable.TabIndex = 10;
            // 
            // lblFogcutTaOffDelayTime
            // 
            this.lblFogcutTaOffDelayTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFogcutTaOffDelayTime.AutoSize = true;
            this.lblFogcutTaOffDelayTime.Name = "lblFogcutTaOffDelayTime";
            this.lblFogcutTaOffDelayTime.Text = "Fog cut TA off delay (0, 2.0-180.0 s)";
            // 
            // txtFogcutTaOffDelayTime
            // 
            this.txtFogcutTaOffDelayTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFogcutTaOffDelayTime.Name = "txtFogcutTaOffDelayTime";
            this.txtFogcutTaOffDelayTime.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(300, 320);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(390, 320);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RLS3060LIOSettingForm
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 358);
            this.Controls.Add(this.tblSettings);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RLS3060LIOSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IO Settings";
            this.tblSettings.ResumeLayout(false);
            this.tblSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelaytermABNcUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGenericMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGenericUdpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGenericTcpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGenericTcpTimeout)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tblSettings;
        private System.Windows.Forms.Label lblRelaytermABMobalertPermit;
        private System.Windows.Forms.CheckBox chkRelaytermABMobalertPermit;
        private System.Windows.Forms.Label lblRelaytermABNcUse;
        private System.Windows.Forms.NumericUpDown nudRelaytermABNcUse;
        private System.Windows.Forms.Label lblGenericEnable;
        private System.Windows.Forms.ComboBox cmbGenericEnable;
        private System.Windows.Forms.Label lblGenericMode;
        private System.Windows.Forms.NumericUpDown nudGenericMode;
        private System.Windows.Forms.Label lblGenericUdpIp;
        private System.Windows.Forms.TextBox txtGenericUdpIp;
        private System.Windows.Forms.Label lblGenericUdpPort;
        private System.Windows.Forms.NumericUpDown nudGenericUdpPort;
        private System.Windows.Forms.Label lblGenericTcpIp;
        private System.Windows.Forms.TextBox txtGenericTcpIp;
        private System.Windows.Forms.Label lblGenericTcpPort;
        private System.Windows.Forms.NumericUpDown nudGenericTcpPort;
        private System.Windows.Forms.Label lblGenericTcpTimeout;
        private System.Windows.Forms.NumericUpDown nudGenericTcpTimeout;
        private System.Windows.Forms.Label lblFogcutTaEnable;
        private System.Windows.Forms.CheckBox chkFogcutTaEnable;
        private System.Windows.Forms.Label lblFogcutTaOffDelayTime;
        private System.Windows.Forms.TextBox txtFogcutTaOffDelayTime;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
