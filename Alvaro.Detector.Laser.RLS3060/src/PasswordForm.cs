/*
 * A dialog with two modes, chosen when it is built. Change mode collects a new user name and a
 * password typed twice. Confirm mode collects the current user name and password. OK checks for
 * empty or mismatched entries and, if they pass, raises PasswordFormSaveClicked or
 * PasswordFormConfirmClicked with the entered text. OK does not close the form. The KeyPress
 * handlers drop characters outside an allowed set, and that set widens when
 * VerInfo.IsSupportAuthSymbol is true.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS3060 {
    public partial class PasswordForm : Form {

        /// <summary>
        /// Both KeyPress filters read this on every key to pick their character set. The
        /// constructor does not set it, so the caller assigns it.
        /// </summary>
        public VersionInfo VerInfo;
        /// <summary>
        /// True shows the change panel and makes OK raise the save event. False shows the confirm
        /// panel and makes OK raise the confirm event.
        /// </summary>
        bool _chgMode;

        public delegate void PasswordFormSaveClickedEventHandler(object sender, PasswordFormSaveClickedEvent e);
        public delegate void PasswordFormConfirmClickedEventHandler(object sender, PasswordFormConfirmClickedEvent e);
        public event PasswordFormSaveClickedEventHandler PasswordFormSaveClicked;
        public event PasswordFormConfirmClickedEventHandler PasswordFormConfirmClicked;

        public PasswordForm(bool chgMode) {
            InitializeComponent();
            this._chgMode = chgMode;

            // Moves both panels out of their tab pages onto pnlOuter. The mode flag below then
            // decides which panel is visible.
            pnlChgPassword.Parent = pnlOuter;
            pnlCfmPassword.Parent = pnlOuter;

            if (_chgMode) {
                pnlChgPassword.Visible = true;
                pnlCfmPassword.Visible = false;
            } else {
                pnlChgPassword.Visible = false;
                pnlCfmPassword.Visible = true;
            }
        }

        private void OnPasswordFormSaveClickedEvent(PasswordFormSaveClickedEvent e) {
            if (PasswordFormSaveClicked != null) {
                PasswordFormSaveClicked(this, e);
            }
        }

        private void OnPasswordFormConfirmClickedEvent(PasswordFormConfirmClickedEvent e) {
            if (PasswordFormConfirmClicked != null) {
                PasswordFormConfirmClicked(this, e);
            }
        }

        private void btnOK_Click(object sender, EventArgs e) {
            if (_chgMode) {
                // The checks run in order (user name, password, repeated password) and stop at the
                // first failure. Each failure shows the same message and focuses the box to
                // correct.
                if (txtNewUser.Text == "") {
                    MessageBox.Show(RLS3060CustomRes.MESSAGE_ENTER_VALID_DATA, RLS3060CustomRes.TITLE_ERROR, MessageBoxButtons.OK);
                    txtNewUser.Focus();
                    return;
                } else if (txtNew.Text == "") {
                    MessageBox.Show(RLS3060CustomRes.MESSAGE_ENTER_VALID_DATA, RLS3060CustomRes.TITLE_ERROR, MessageBoxButtons.OK);
                    txtNew.Focus();
                    return;
                } else if (txtNew.Text.CompareTo(txtNewA.Text) != 0) {
                    MessageBox.Show(RLS3060CustomRes.MESSAGE_ENTER_VALID_DATA, RLS3060CustomRes.TITLE_ERROR, MessageBoxButtons.OK);
                    txtNewA.Focus();
                    return;
                }
                // The event carries txtNewA, which at this point holds the same text as txtNew.
                OnPasswordFormSaveClickedEvent(new PasswordFormSaveClickedEvent(txtNewUser.Text, txtNewA.Text));


            } else {
                // Unlike change mode, an empty entry here only shows the message and moves no
                // focus.
                if (txtCurUser.Text == "" || txtCurPassword.Text == "") {
                    MessageBox.Show(RLS3060CustomRes.MESSAGE_ENTER_VALID_DATA, RLS3060CustomRes.TITLE_ERROR, MessageBoxButtons.OK);
                } else {
                    OnPasswordFormConfirmClickedEvent(new PasswordFormConfirmClickedEvent(txtCurUser.Text, txtCurPassword.Text));
                }
            }
        }

        /// <summary>
        /// The designer wires this to both new-password boxes and to both current-credential boxes.
        /// A key is rejected by setting Handled when its one-character string matches nothing in
        /// the class. The \b inside the class is backspace, so deleting still works. If VerInfo is
        /// null, the exception is swallowed and the key passes unfiltered.
        /// </summary>
        private void txtUserPassword_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                if (VerInfo.IsSupportAuthSymbol) {
                    if (Regex.IsMatch(e.KeyChar.ToString(), "[a-zA-Z0-9!#\\$%&'\\(\\)\\*\\+,\\-\\.\\/;<=>\\?@\\^_`\\{\\|\\}~ \"\\b]+")) {
                    } else {
                        e.Handled = true;
                    }
                } else {
                    if (Regex.IsMatch(e.KeyChar.ToString(), "[0-9a-zA-Z\b]+")) {
                    } else {
                        e.Handled = true;
                    }
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Only txtNewUser uses this narrower set. With symbols supported, it allows letters,
        /// digits, underscore, dot, hyphen and backspace; otherwise only letters, digits and
        /// backspace. A null VerInfo lets every key through, as above.
        /// </summary>
        private void txtNewUser_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                if (VerInfo.IsSupportAuthSymbol) {
                    if (Regex.IsMatch(e.KeyChar.ToString(), "[a-zA-Z0-9_\\.\\-\\b]+")) {
                    } else {
                        e.Handled = true;
                    }
                } else {
                    if (Regex.IsMatch(e.KeyChar.ToString(), "[0-9a-zA-Z\b]+")) {
                    } else {
                        e.Handled = true;
                    }
                }
            } catch (Exception) {
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }
    }

    public class PasswordFormSaveClickedEvent : EventArgs {
        public String NewUserName;
        public String NewPassword;

        public PasswordFormSaveClickedEvent(String user, String password) {
            this.NewUserName = user;
            this.NewPassword = password;
        }
    }

    public class PasswordFormConfirmClickedEvent : EventArgs {
        public String CurUserName;
        public String CurPassword;
        public PasswordFormConfirmClickedEvent(String user, String password) {
            this.CurUserName = user;
            this.CurPassword = password;
        }
    }
}
