namespace Alvaro.Detector.Laser.RLS2020 {
    partial class PasswordForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordForm));
            tabPassword = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            pnlChgPassword = new System.Windows.Forms.Panel();
            txtNewUser = new System.Windows.Forms.TextBox();
            lblNewUser = new System.Windows.Forms.Label();
            txtNewA = new System.Windows.Forms.TextBox();
            txtNew = new System.Windows.Forms.TextBox();
            lblNewA = new System.Windows.Forms.Label();
            lblNew = new System.Windows.Forms.Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            pnlCfmPassword = new System.Windows.Forms.Panel();
            lblCurPassord = new System.Windows.Forms.Label();
            txtCurPassword = new System.Windows.Forms.TextBox();
            txtCurUser = new System.Windows.Forms.TextBox();
            lbllCurUser = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            pnlOuter = new System.Windows.Forms.Panel();
            btnCancel = new System.Windows.Forms.Button();
            tabPassword.SuspendLayout();
            tabPage1.SuspendLayout();
            pnlChgPassword.SuspendLayout();
            tabPage2.SuspendLayout();
            pnlCfmPassword.SuspendLayout();
            pnlOuter.SuspendLayout();
            SuspendLayout();
            // 
            // tabPassword
            // 
            resources.ApplyResources(tabPassword, "tabPassword");
            tabPassword.Controls.Add(tabPage1);
            tabPassword.Controls.Add(tabPage2);
            tabPassword.Name = "tabPassword";
            tabPassword.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(tabPage1, "tabPage1");
            tabPage1.Controls.Add(pnlChgPassword);
            tabPage1.Name = "tabPage1";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlChgPassword
            // 
            resources.ApplyResources(pnlChgPassword, "pnlChgPassword");
            pnlChgPassword.Controls.Add(txtNewUser);
            pnlChgPassword.Controls.Add(lblNewUser);
            pnlChgPassword.Controls.Add(txtNewA);
            pnlChgPassword.Controls.Add(txtNew);
            pnlChgPassword.Controls.Add(lblNewA);
            pnlChgPassword.Controls.Add(lblNew);
            pnlChgPassword.Name = "pnlChgPassword";
            // 
            // txtNewUser
            // 
            resources.ApplyResources(txtNewUser, "txtNewUser");
            txtNewUser.Name = "txtNewUser";
            txtNewUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtNewUser_KeyPress);
            // 
            // lblNewUser
            // 
            resources.ApplyResources(lblNewUser, "lblNewUser");
            lblNewUser.Name = "lblNewUser";
            // 
            // txtNewA
            // 
            resources.ApplyResources(txtNewA, "txtNewA");
            txtNewA.Name = "txtNewA";
            txtNewA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtUserPassword_KeyPress);
            // 
            // txtNew
            // 
            resources.ApplyResources(txtNew, "txtNew");
            txtNew.Name = "txtNew";
            txtNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtUserPassword_KeyPress);
            // 
            // lblNewA
            // 
            resources.ApplyResources(lblNewA, "lblNewA");
            lblNewA.Name = "lblNewA";
            // 
            // lblNew
            // 
            resources.ApplyResources(lblNew, "lblNew");
            lblNew.Name = "lblNew";
            // 
            // tabPage2
            // 
            resources.ApplyResources(tabPage2, "tabPage2");
            tabPage2.Controls.Add(pnlCfmPassword);
            tabPage2.Name = "tabPage2";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlCfmPassword
            // 
            resources.ApplyResources(pnlCfmPassword, "pnlCfmPassword");
            pnlCfmPassword.Controls.Add(lblCurPassord);
            pnlCfmPassword.Controls.Add(txtCurPassword);
            pnlCfmPassword.Controls.Add(txtCurUser);
            pnlCfmPassword.Controls.Add(lbllCurUser);
            pnlCfmPassword.Name = "pnlCfmPassword";
            // 
            // lblCurPassord
            // 
            resources.ApplyResources(lblCurPassord, "lblCurPassord");
            lblCurPassord.Name = "lblCurPassord";
            // 
            // txtCurPassword
            // 
            resources.ApplyResources(txtCurPassword, "txtCurPassword");
            txtCurPassword.Name = "txtCurPassword";
            txtCurPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtUserPassword_KeyPress);
            // 
            // txtCurUser
            // 
            resources.ApplyResources(txtCurUser, "txtCurUser");
            txtCurUser.Name = "txtCurUser";
            txtCurUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtUserPassword_KeyPress);
            // 
            // lbllCurUser
            // 
            resources.ApplyResources(lbllCurUser, "lbllCurUser");
            lbllCurUser.Name = "lbllCurUser";
            // 
            // btnOK
            // 
            resources.ApplyResources(btnOK, "btnOK");
            btnOK.Name = "btnOK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // pnlOuter
            // 
            resources.ApplyResources(pnlOuter, "pnlOuter");
            pnlOuter.Controls.Add(tabPassword);
            pnlOuter.Name = "pnlOuter";
            // 
            // btnCancel
            // 
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Name = "btnCancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // PasswordForm
            // 
            AcceptButton = btnOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(pnlOuter);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PasswordForm";
            tabPassword.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            pnlChgPassword.ResumeLayout(false);
            pnlChgPassword.PerformLayout();
            tabPage2.ResumeLayout(false);
            pnlCfmPassword.ResumeLayout(false);
            pnlCfmPassword.PerformLayout();
            pnlOuter.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabPassword;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel pnlChgPassword;
        private System.Windows.Forms.TextBox txtNewA;
        private System.Windows.Forms.TextBox txtNew;
        private System.Windows.Forms.Label lblNewA;
        private System.Windows.Forms.Label lblNew;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtCurPassword;
        private System.Windows.Forms.Label lblCurPassord;
        private System.Windows.Forms.Panel pnlCfmPassword;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel pnlOuter;
        private System.Windows.Forms.TextBox txtNewUser;
        private System.Windows.Forms.Label lblNewUser;
        private System.Windows.Forms.TextBox txtCurUser;
        private System.Windows.Forms.Label lbllCurUser;
        private System.Windows.Forms.Button btnCancel;
    }
}
