namespace Alvaro.Detector.Laser.RLS3060
{
	partial class RecordForm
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
			this.lblFolder = new System.Windows.Forms.Label();
			this.txtFolder = new System.Windows.Forms.TextBox();
			this.btnRefFolder = new System.Windows.Forms.Button();
			this.lblFilename = new System.Windows.Forms.Label();
			this.txtFilename = new System.Windows.Forms.TextBox();
			this.lblFPS = new System.Windows.Forms.Label();
			this.cmbFPS = new System.Windows.Forms.ComboBox();
			this.lblPreRecordTime = new System.Windows.Forms.Label();
			this.nudPreRecordTime = new System.Windows.Forms.NumericUpDown();
			this.lblRecordTime = new System.Windows.Forms.Label();
			this.nudRecordTime = new System.Windows.Forms.NumericUpDown();
			this.grpTrigger = new System.Windows.Forms.GroupBox();
			this.chkA1 = new System.Windows.Forms.CheckBox();
			this.chkA2 = new System.Windows.Forms.CheckBox();
			this.chkB1 = new System.Windows.Forms.CheckBox();
			this.chkB2 = new System.Windows.Forms.CheckBox();
			this.lblState = new System.Windows.Forms.Label();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnForced = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nudPreRecordTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRecordTime)).BeginInit();
			this.grpTrigger.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblFolder
			// 
			this.lblFolder.AutoSize = true;
			this.lblFolder.Location = new System.Drawing.Point(12, 15);
			this.lblFolder.Name = "lblFolder";
			this.lblFolder.Text = "Folder";
			// 
			// txtFolder
			// 
			this.txtFolder.Location = new System.Drawing.Point(140, 12);
			this.txtFolder.Name = "txtFolder";
			this.txtFolder.Size = new System.Drawing.Size(230, 20);
			this.txtFolder.TabIndex = 0;
			// 
			// btnRefFolder
			// 
			this.btnRefFolder.Location = new System.Drawing.Point(376, 10);
			this.btnRefFolder.Name = "btnRefFolder";
			this.btnRefFolder.Size = new System.Drawing.Size(40, 24);
			this.btnRefFolder.TabIndex = 1;
			this.btnRefFolder.Text = "...";
			this.btnRefFolder.UseVisualStyleBackColor = true;
			this.btnRefFolder.Click += new System.EventHandler(this.btnRefFolder_Click);
			// 
			// lblFilename
			// 
			this.lblFilename.AutoSize = true;
			this.lblFilename.Location = new System.Drawing.Point(12, 45);
			this.lblFilename.Name = "lblFilename";
			this.lblFilename.Text = "File name";
			// 
			// txtFilename
			// 
			this.txtFilename.Location = new System.Drawing.Point(140, 42);
			this.txtFilename.Name = "txtFilename";
			this.txtFilename.Size = new System.Drawing.Size(230, 20);
			this.txtFilename.TabIndex = 2;
			// 
			// lblFPS
			// 
			this.lblFPS.AutoSize = true;
			this.lblFPS.Location = new System.Drawing.Point(12, 75);
			this.lblFPS.Name = "lblFPS";
			this.lblFPS.Text = "FPS";
			// 
			// cmbFPS
			// 
			this.cmbFPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFPS.Items.AddRange(new object[] { "20", "10", "5", "4", "2", "1" });
			this.cmbFPS.Location = new System.Drawing.Point(140, 72);
			this.cmbFPS.Name = "cmbFPS";
			this.cmbFPS.Size = new System.Drawing.Size(80, 21);
			this.cmbFPS.TabIndex = 3;
			// 
			// lblPreRecordTime
			// 
			this.lblPreRecordTime.AutoSize = true;
			this.lblPreRecordTime.Location = new System.Drawing.Point(12, 105);
			this.lblPreRecordTime.Name = "lblPreRecordTime";
			this.lblPreRecordTime.Text = "Pre-record time (s)";
			// 
			// nudPreRecordTime
			// 
			this.nudPreRecordTime.Location = new System.Drawing.Point(140, 102);
			this.nudPreRecordTime.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudPreRecordTime.Name = "nudPreRecordTime";
			this.nudPreRecordTime.Size = new System.Drawing.Size(80, 20);
			this.nudPreRecordTime.TabIndex = 4;
			this.nudPreRecordTime.Value = new decimal(new int[] { 2, 0, 0, 0 });
			// 
			// lblRecordTime
			// 
			this.lblRecordTime.AutoSize = true;
			this.lblRecordTime.Location = new System.Drawing.Point(12, 135);
			this.lblRecordTime.Name = "lblRecordTime";
			this.lblRecordTime.Text = "Record time (s)";
			// 
			// nudRecordTime
			// 
			this.nudRecordTime.Location = new System.Drawing.Point(140, 132);
			this.nudRecordTime.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
			this.nudRecordTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudRecordTime.Name = "nudRecordTime";
			this.nudRecordTime.Size = new System.Drawing.Size(80, 20);
			this.nudRecordTime.TabIndex = 5;
			this.nudRecordTime.Value = new decimal(new int[] { 5, 0, 0, 0 });
			// 
			// grpTrigger
			// 
			this.grpTrigger.Controls.Add(this.chkA1);
			this.grpTrigger.Controls.Add(this.chkA2);
			this.grpTrigger.Controls.Add(this.chkB1);
			this.grpTrigger.Controls.Add(this.chkB2);
			this.grpTrigger.Location = new System.Drawing.Point(12, 162);
			this.grpTrigger.Name = "grpTrigger";
			this.grpTrigger.Size = new System.Drawing.Size(404, 50);
			this.grpTrigger.TabIndex = 6;
			this.grpTrigger.TabStop = false;
			this.grpTrigger.Text = "Trigger";
			// 
			// chkA1
			// 
			this.chkA1.Location = new System.Drawing.Point(12, 20);
			this.chkA1.Name = "chkA1";
			this.chkA1.Size = new System.Drawing.Size(60, 22);
			this.chkA1.TabIndex = 0;
			this.chkA1.Text = "A1";
			// 
			// chkA2
			// 
			this.chkA2.Location = new System.Drawing.Point(108, 20);
			this.chkA2.Name = "chkA2";
			this.chkA2.Size = new System.Drawing.Size(60, 22);
			this.chkA2.TabIndex = 1;
			this.chkA2.Text = "A2";
			// 
			// chkB1
			// 
			this.chkB1.Location = new System.Drawing.Point(204, 20);
			this.chkB1.Name = "chkB1";
			this.chkB1.Size = new System.Drawing.Size(60, 22);
			this.chkB1.TabIndex = 2;
			this.chkB1.Text = "B1";
			// 
			// chkB2
			// 
			this.chkB2.Location = new System.Drawing.Point(300, 20);
			this.chkB2.Name = "chkB2";
			this.chkB2.Size = new System.Drawing.Size(60, 22);
			this.chkB2.TabIndex = 3;
			this.chkB2.Text = "B2";
			// 
			// lblState
			// 
			this.lblState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblState.Location = new System.Drawing.Point(12, 222);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(404, 24);
			this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(12, 256);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(95, 28);
			this.btnStart.TabIndex = 7;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnForced
			// 
			this.btnForced.Location = new System.Drawing.Point(115, 256);
			this.btnForced.Name = "btnForced";
			this.btnForced.Size = new System.Drawing.Size(95, 28);
			this.btnForced.TabIndex = 8;
			this.btnForced.Text = "Record now";
			this.btnForced.UseVisualStyleBackColor = true;
			this.btnForced.Click += new System.EventHandler(this.btnForced_Click);
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(218, 256);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(95, 28);
			this.btnStop.TabIndex = 9;
			this.btnStop.Text = "Stop";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(321, 256);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(95, 28);
			this.btnClose.TabIndex = 10;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// RecordForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(428, 296);
			this.Controls.Add(this.lblFolder);
			this.Controls.Add(this.txtFolder);
			this.Controls.Add(this.btnRefFolder);
			this.Controls.Add(this.lblFilename);
			this.Controls.Add(this.txtFilename);
			this.Controls.Add(this.lblFPS);
			this.Controls.Add(this.cmbFPS);
			this.Controls.Add(this.lblPreRecordTime);
			this.Controls.Add(this.nudPreRecordTime);
			this.Controls.Add(this.lblRecordTime);
			this.Controls.Add(this.nudRecordTime);
			this.Controls.Add(this.grpTrigger);
			this.Controls.Add(this.lblState);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.btnForced);
			this.Controls.Add(this.btnStop);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RecordForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Record";
			((System.ComponentModel.ISupportInitialize)(this.nudPreRecordTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRecordTime)).EndInit();
			this.grpTrigger.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblFolder;
		private System.Windows.Forms.TextBox txtFolder;
		private System.Windows.Forms.Button btnRefFolder;
		private System.Windows.Forms.Label lblFilename;
		private System.Windows.Forms.TextBox txtFilename;
		private System.Windows.Forms.Label lblFPS;
		private System.Windows.Forms.ComboBox cmbFPS;
		private System.Windows.Forms.Label lblPreRecordTime;
		private System.Windows.Forms.NumericUpDown nudPreRecordTime;
		private System.Windows.Forms.Label lblRecordTime;
		private System.Windows.Forms.NumericUpDown nudRecordTime;
		private System.Windows.Forms.GroupBox grpTrigger;
		private System.Windows.Forms.CheckBox chkA1;
		private System.Windows.Forms.CheckBox chkA2;
		private System.Windows.Forms.CheckBox chkB1;
		private System.Windows.Forms.CheckBox chkB2;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Button btnForced;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnClose;
	}
}
