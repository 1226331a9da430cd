namespace RLSManager
{
    partial class InfoDetectorForm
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
            this.tblDetector = new System.Windows.Forms.TableLayoutPanel();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.lblIPv4 = new System.Windows.Forms.Label();
            this.txtIPv4 = new System.Windows.Forms.TextBox();
            this.lblUdpPort = new System.Windows.Forms.Label();
            this.nudUdpPort = new System.Windows.Forms.NumericUpDown();
            this.lblRecPort = new System.Windows.Forms.Label();
            this.nudRecPort = new System.Windows.Forms.NumericUpDown();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tblDetector.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblDetector
            // 
            this.tblDetector.ColumnCount = 2;
            this.tblDetector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblDetector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblDetector.Controls.Add(this.lblName, 0, 0);
            this.tblDetector.Controls.Add(this.txtName, 1, 0);
            this.tblDetector.Controls.Add(this.lblModel, 0, 1);
            this.tblDetector.Controls.Add(this.cmbModel, 1, 1);
            this.tblDetector.Controls.Add(this.lblIPv4, 0, 2);
            this.tblDetector.Controls.Add(this.txtIPv4, 1, 2);
            this.tblDetector.Controls.Add(this.lblUdpPort, 0, 3);
            this.tblDetector.Controls.Add(this.nudUdpPort, 1, 3);
            this.tblDetector.Controls.Add(this.lblRecPort, 0, 4);
            this.tblDetector.Controls.Add(this.nudRecPort, 1, 4);
            this.tblDetector.Controls.Add(this.lblID, 0, 5);
            this.tblDetector.Controls.Add(this.txtID, 1, 5);
            this.tblDetector.Controls.Add(this.lblPassword, 0, 6);
            this.tblDetector.Controls.Add(this.txtPassword, 1, 6);
            this.tblDetector.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblDetector.Name = "tblDetector";
            this.tblDetector.RowCount = 7;
            this.tblDetector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblDetector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblDetector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblDetector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblDetector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblDetector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblDetector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblDetector.Size = new System.Drawing.Size(344, 200);
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Name = "txtName";
            // 
            // lblModel
            // 
            this.lblModel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModel.AutoSize = true;
            this.lblModel.Name = "lblModel";
            this.lblModel.Text = "Model";
            // 
            // cmbModel
            // 
            this.cmbModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblIPv4
            // 
            this.lblIPv4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIPv4.AutoSize = true;
            this.lblIPv4.Name = "lblIPv4";
            this.lblIPv4.Text = "IPv4 address";
            // 
            // txtIPv4
            // 
            this.txtIPv4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIPv4.Name = "txtIPv4";
            // 
            // lblUdpPort
            // 
            this.lblUdpPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdpPort.AutoSize = true;
            this.lblUdpPort.Name = "lblUdpPort";
            this.lblUdpPort.Text = "UDP port";
            // 
            // nudUdpPort
            // 
            this.nudUdpPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudUdpPort.Name = "nudUdpPort";
            this.nudUdpPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudUdpPort.Value = new decimal(new int[] { 10940, 0, 0, 0 });
            // 
            // lblRecPort
            // 
            this.lblRecPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecPort.AutoSize = true;
            this.lblRecPort.Name = "lblRecPort";
            this.lblRecPort.Text = "REC port";
            // 
            // nudRecPort
            // 
            this.nudRecPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudRecPort.Name = "nudRecPort";
            this.nudRecPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudRecPort.Value = new decimal(new int[] { 10941, 0, 0, 0 });
            // 
            // lblID
            // 
            this.lblID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblID.AutoSize = true;
            this.lblID.Name = "lblID";
            this.lblID.Text = "User";
            // 
            // txtID
            // 
            this.txtID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtID.Name = "txtID";
            // 
            // lblPassword
            // 
            this.lblPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPassword.AutoSize = true;
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(176, 210);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(257, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // InfoDetectorForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 246);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tblDetector);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoDetectorForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detector";
            this.Load += new System.EventHandler(this.InfoDetectorForm_Load);
            this.tblDetector.ResumeLayout(false);
            this.tblDetector.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tblDetector;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.Label lblIPv4;
        private System.Windows.Forms.TextBox txtIPv4;
        private System.Windows.Forms.Label lblUdpPort;
        private System.Windows.Forms.NumericUpDown nudUdpPort;
        private System.Windows.Forms.Label lblRecPort;
        private System.Windows.Forms.NumericUpDown nudRecPort;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
