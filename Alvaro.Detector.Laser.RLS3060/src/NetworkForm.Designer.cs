namespace Alvaro.Detector.Laser.RLS3060
{
	partial class NetworkForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblAddress = new System.Windows.Forms.Label();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.lblSubnet = new System.Windows.Forms.Label();
			this.txtSubnet = new System.Windows.Forms.TextBox();
			this.lblGateway = new System.Windows.Forms.Label();
			this.txtGateway = new System.Windows.Forms.TextBox();
			this.lblMtu = new System.Windows.Forms.Label();
			this.txtMtu = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(12, 15);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(110, 20);
			this.lblAddress.TabIndex = 0;
			this.lblAddress.Text = "IP address";
			// 
			// txtAddress
			// 
			this.txtAddress.Location = new System.Drawing.Point(130, 12);
			this.txtAddress.MaxLength = 15;
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(150, 23);
			this.txtAddress.TabIndex = 1;
			// 
			// lblSubnet
			// 
			this.lblSubnet.Location = new System.Drawing.Point(12, 47);
			this.lblSubnet.Name = "lblSubnet";
			this.lblSubnet.Size = new System.Drawing.Size(110, 20);
			this.lblSubnet.TabIndex = 2;
			this.lblSubnet.Text = "Subnet mask";
			// 
			// txtSubnet
			// 
			this.txtSubnet.Location = new System.Drawing.Point(130, 44);
			this.txtSubnet.MaxLength = 15;
			this.txtSubnet.Name = "txtSubnet";
			this.txtSubnet.Size = new System.Drawing.Size(150, 23);
			this.txtSubnet.TabIndex = 3;
			// 
			// lblGateway
			// 
			this.lblGateway.Location = new System.Drawing.Point(12, 79);
			this.lblGateway.Name = "lblGateway";
			this.lblGateway.Size = new System.Drawing.Size(110, 20);
			this.lblGateway.TabIndex = 4;
			this.lblGateway.Text = "Default gateway";
			// 
			// txtGateway
			// 
			this.txtGateway.Location = new System.Drawing.Point(130, 76);
			this.txtGateway.MaxLength = 15;
			this.txtGateway.Name = "txtGateway";
			this.txtGateway.Size = new System.Drawing.Size(150, 23);
			this.txtGateway.TabIndex = 5;
			// 
			// lblMtu
			// 
			this.lblMtu.Location = new System.Drawing.Point(12, 111);
			this.lblMtu.Name = "lblMtu";
			this.lblMtu.Size = new System.Drawing.Size(110, 20);
			this.lblMtu.TabIndex = 6;
			this.lblMtu.Text = "MTU";
			// 
			// txtMtu
			// 
			this.txtMtu.Location = new System.Drawing.Point(130, 108);
			this.txtMtu.MaxLength = 5;
			this.txtMtu.Name = "txtMtu";
			this.txtMtu.Size = new System.Drawing.Size(80, 23);
			this.txtMtu.TabIndex = 7;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(104, 148);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(85, 28);
			this.btnSave.TabIndex = 8;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(195, 148);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(85, 28);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// NetworkForm
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(294, 190);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtMtu);
			this.Controls.Add(this.lblMtu);
			this.Controls.Add(this.txtGateway);
			this.Controls.Add(this.lblGateway);
			this.Controls.Add(this.txtSubnet);
			this.Controls.Add(this.lblSubnet);
			this.Controls.Add(this.txtAddress);
			this.Controls.Add(this.lblAddress);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NetworkForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Network settings";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.TextBox txtAddress;
		private System.Windows.Forms.Label lblSubnet;
		private System.Windows.Forms.TextBox txtSubnet;
		private System.Windows.Forms.Label lblGateway;
		private System.Windows.Forms.TextBox txtGateway;
		private System.Windows.Forms.Label lblMtu;
		private System.Windows.Forms.TextBox txtMtu;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
	}
}
