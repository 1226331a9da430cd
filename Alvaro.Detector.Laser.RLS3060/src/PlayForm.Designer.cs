namespace Alvaro.Detector.Laser.RLS3060 {
    partial class PlayForm {

        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayForm));
            lblFolder = new System.Windows.Forms.Label();
            txtFolder = new System.Windows.Forms.TextBox();
            btnRefFolder = new System.Windows.Forms.Button();
            lblFileList = new System.Windows.Forms.Label();
            lstFileList = new System.Windows.Forms.ListBox();
            lblDate = new System.Windows.Forms.Label();
            lblREC = new System.Windows.Forms.Label();
            txtDate = new System.Windows.Forms.TextBox();
            txtREC = new System.Windows.Forms.TextBox();
            btnBack = new System.Windows.Forms.Button();
            btnNext = new System.Windows.Forms.Button();
            btnPlay = new System.Windows.Forms.Button();
            trbPosition = new System.Windows.Forms.TrackBar();
            txtPosition = new System.Windows.Forms.TextBox();
            btnExit = new System.Windows.Forms.Button();
            btnPrevFile = new System.Windows.Forms.Button();
            btnNextFile = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(trbPosition)).BeginInit();
            SuspendLayout();
            // 
            // lblFolder
            // 
            resources.ApplyResources(lblFolder, "lblFolder");
            lblFolder.Name = "lblFolder";
            // 
            // txtFolder
            // 
            resources.ApplyResources(txtFolder, "txtFolder");
            txtFolder.AllowDrop = true;
            txtFolder.Name = "txtFolder";
            txtFolder.ReadOnly = true;
            txtFolder.DragDrop += new System.Windows.Forms.DragEventHandler(txtFolder_DragDrop);
            txtFolder.DragEnter += new System.Windows.Forms.DragEventHandler(txtFolder_DragEnter);
            // 
            // btnRefFolder
            // 
            resources.ApplyResources(btnRefFolder, "btnRefFolder");
            btnRefFolder.Name = "btnRefFolder";
            btnRefFolder.UseVisualStyleBackColor = true;
            btnRefFolder.Click += new System.EventHandler(btnRefFolder_Click);
            // 
            // lblFileList
            // 
            resources.ApplyResources(lblFileList, "lblFileList");
            lblFileList.Name = "lblFileList";
            // 
            // lstFileList
            // 
            resources.ApplyResources(lstFileList, "lstFileList");
            lstFileList.FormattingEnabled = true;
            lstFileList.Name = "lstFileList";
            lstFileList.SelectedIndexChanged += new System.EventHandler(lstFileList_SelectedIndexChanged);
            // 
            // lblDate
            // 
            resources.ApplyResources(lblDate, "lblDate");
            lblDate.Name = "lblDate";
            // 
            // lblREC
            // 
            resources.ApplyResources(lblREC, "lblREC");
            lblREC.Name = "lblREC";
            // 
            // txtDate
            // 
            resources.ApplyResources(txtDate, "txtDate");
            txtDate.Name = "txtDate";
            txtDate.ReadOnly = true;
            txtDate.TabStop = false;
            // 
            // txtREC
            // 
            resources.ApplyResources(txtREC, "txtREC");
            txtREC.Name = "txtREC";
            txtREC.ReadOnly = true;
            txtREC.TabStop = false;
            // 
            // btnBack
            // 
            resources.ApplyResources(btnBack, "btnBack");
            btnBack.Name = "btnBack";
            btnBack.UseVisualStyleBackColor = true;
            btnBack.Click += new System.EventHandler(btnBack_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(btnNext, "btnNext");
            btnNext.Name = "btnNext";
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += new System.EventHandler(btnNext_Click);
            // 
            // btnPlay
            // 
            resources.ApplyResources(btnPlay, "btnPlay");
            btnPlay.Name = "btnPlay";
            btnPlay.UseVisualStyleBackColor = true;
            btnPlay.Click += new System.EventHandler(btnPlay_Click);
            // 
            // trbPosition
            // 
            resources.ApplyResources(trbPosition, "trbPosition");
            trbPosition.Name = "trbPosition";
            trbPosition.Scroll += new System.EventHandler(trbPosition_Scroll);
            // 
            // txtPosition
            // 
            resources.ApplyResources(txtPosition, "txtPosition");
            txtPosition.Name = "txtPosition";
            txtPosition.ReadOnly = true;
            txtPosition.TabStop = false;
            // 
            // btnExit
            // 
            resources.ApplyResources(btnExit, "btnExit");
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Name = "btnExit";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // btnPrevFile
            // 
            resources.ApplyResources(btnPrevFile, "btnPrevFile");
            btnPrevFile.Name = "btnPrevFile";
            btnPrevFile.UseVisualStyleBackColor = true;
            btnPrevFile.Click += new System.EventHandler(btnPrevFile_Click);
            // 
            // btnNextFile
            // 
            resources.ApplyResources(btnNextFile, "btnNextFile");
            btnNextFile.Name = "btnNextFile";
            btnNextFile.UseVisualStyleBackColor = true;
            btnNextFile.Click += new System.EventHandler(btnNextFile_Click);
            // 
            // PlayForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnExit;
            ControlBox = false;
            Controls.Add(btnNextFile);
            Controls.Add(btnPrevFile);
            Controls.Add(btnExit);
            Controls.Add(txtPosition);
            Controls.Add(trbPosition);
            Controls.Add(btnPlay);
            Controls.Add(btnNext);
            Controls.Add(btnBack);
            Controls.Add(txtREC);
            Controls.Add(txtDate);
            Controls.Add(lblREC);
            Controls.Add(lblDate);
            Controls.Add(lstFileList);
            Controls.Add(lblFileList);
            Controls.Add(btnRefFolder);
            Controls.Add(txtFolder);
            Controls.Add(lblFolder);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "PlayForm";
            ((System.ComponentModel.ISupportInitialize)(trbPosition)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Button btnRefFolder;
        private System.Windows.Forms.Label lblFileList;
        private System.Windows.Forms.ListBox lstFileList;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblREC;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.TextBox txtREC;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.TrackBar trbPosition;
        private System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrevFile;
        private System.Windows.Forms.Button btnNextFile;
    }
}
