/*
 * A fixed-size dialog that asks again for a user and a password. The constructor picks one of
 * three messages from the two flags. ID and Password read and write the two text boxes directly.
 * OK and Cancel close the dialog through their DialogResult, while Help only raises HelpClicked
 * and leaves the dialog open.
 */
using System;
using System.Windows.Forms;

namespace RLSManager
{
    /// <summary>
    /// 認証入力画面: asks again for the detector's user and password after the detector refused
    /// them. The two flags say which of them was refused.
    /// </summary>
    public class InputAuthForm : Form
    {
        public event EventHandler HelpClicked;

        public InputAuthForm(bool idRejected, bool pwRejected)
        {
            InitializeComponent();
            // Both flags are tested first. With neither flag set, the last branch still runs, so
            // (false, false) shows the password message.
            if (idRejected && pwRejected)
            {
                this.lblMessage.Text = "The user and the password were refused. Please enter them again.";
            }
            else if (idRejected)
            {
                this.lblMessage.Text = "The user was refused. Please enter the user and the password again.";
            }
            else
            {
                this.lblMessage.Text = "The password was refused. Please enter the user and the password again.";
            }
        }

        /// <summary>
        /// ユーザー
        /// </summary>
        public string ID
        {
            get { return this.txtID.Text; }
            set { this.txtID.Text = value; }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password
        {
            // The box only masks what is shown on screen; the getter returns the typed text as
            // entered.
            get { return this.txtPassword.Text; }
            set { this.txtPassword.Text = value; }
        }

        /// <summary>
        /// Nothing happens when no handler is attached. The button has no DialogResult, so a click
        /// never closes the form.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            if (HelpClicked != null)
            {
                HelpClicked(this, EventArgs.Empty);
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(340, 36);
            this.lblMessage.TabIndex = 0;
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(12, 54);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(90, 20);
            this.lblID.TabIndex = 1;
            this.lblID.Text = "User";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(108, 51);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(244, 23);
            this.txtID.TabIndex = 2;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 86);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(90, 20);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(108, 83);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(244, 23);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(110, 122);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(78, 27);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(192, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(274, 122);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(78, 27);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // InputAuthForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 161);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputAuthForm";
            this.ShowInTaskbar = false;
            this.Text = "Authentication";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
    }
}
