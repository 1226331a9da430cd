/*
 * Edits one detector of a group. The constructor fills the model list from the configuration and,
 * when a target detector is given, loads its values into the controls, turning the stored password
 * back into text. OK runs three checks in turn: required fields, then the address and ports, then
 * a duplicate name. The first check that fails shows an error and leaves the dialog open. When all
 * checks pass, it builds a new InfoDetector, raises Add and closes with OK. The target object is
 * never changed; Add handlers receive a separate instance.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Alvaro.Utils.InputCheck;

namespace RLSManager
{
    /// <summary>
    /// The add and edit dialog of one detector of a group. On OK it checks the entries and raises
    /// Add with a new InfoDetector; the owner stores it.
    /// </summary>
    public partial class InfoDetectorForm : Form
    {
        public delegate void AddEventHandler(Object sender, InfoDetectorAddEvent e);
        public event AddEventHandler Add;

        /// <summary>
        /// Set once in the constructor and only read afterwards. It supplies ModelList,
        /// InfoDetectorList and TargetInfoDetector.
        /// </summary>
        private InfoDetectorFormConfiguration m_config { get; set; }

        /// <summary>
        /// TargetInfoDetector null opens an empty dialog to add; otherwise its values are shown.
        /// </summary>
        public InfoDetectorForm(InfoDetectorFormConfiguration config)
        {
            InitializeComponent();
            m_config = config;
            // Runs after m_config is assigned, because filling the controls reads ModelList and
            // TargetInfoDetector.
            UpdateControlValue();
        }

        // デリゲートイベント呼び出し
        protected virtual void OnAdd(InfoDetectorAddEvent e)
        {
            if (Add != null)
            {
                Add(this, e);
            }
        }

        private void UpdateControlValue()
        {
            cmbModel.Items.Clear();
            foreach (string model in m_config.ModelList)
            {
                cmbModel.Items.Add(model);
            }

            InfoDetector target = m_config.TargetInfoDetector;
            if (target == null)
            {
                return;
            }
            txtName.Text = target.DetectorName;
            // If the stored model is not in ModelList, nothing gets selected, and OK then fails
            // the required-field check until a model is chosen.
            cmbModel.SelectedItem = target.Model;
            txtIPv4.Text = target.IPv4Addr;
            txtUdpPort.Text = target.UdpPort.ToString();
            txtRecPort.Text = target.RecPort.ToString();
            txtID.Text = target.ID;
            // The password is kept as Base64 of its ASCII bytes.
            try
            {
                // A null password becomes "", which decodes to no bytes and leaves the box empty.
                // Bytes above 127 decode as '?'.
                txtPassword.Text = Encoding.ASCII.GetString(Convert.FromBase64String(target.Password ?? ""));
            }
            catch (FormatException)
            {
                // Malformed Base64 such as "abc" leaves the box empty, so pressing OK then stores
                // the password as "".
                txtPassword.Text = "";
            }
        }

        // OKボタン
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both values are set by IsPort in the second check. The last branch runs only after
            // that check went through both ports successfully.
            int udpPort;
            int recPort;

            // 入力されていなければエラー
            if (txtName.Text.Length == 0 || cmbModel.SelectedIndex < 0 || txtIPv4.Text.Length == 0 ||
                txtUdpPort.Text.Length == 0 || txtRecPort.Text.Length == 0)
            {
                MessageBox.Show(RLSManager.Properties.Resources.UncompleteInputItems,
                    RLSManager.Properties.Resources.TITLE_ERROR,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            // IPv4アドレスとポート番号が不正ならエラー
            else if (!CheckAddress.IsIPAddress(txtIPv4.Text) ||
                !IsPort(txtUdpPort.Text, out udpPort) || !IsPort(txtRecPort.Text, out recPort))
            {
                MessageBox.Show(RLSManager.Properties.Resources.MESSAGE_ENTER_VALID_DATA,
                    RLSManager.Properties.Resources.TITLE_ERROR,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            // 名称重複があれば追加しない
            else if (IsExistSameDetectorName())
            {
                MessageBox.Show(RLSManager.Properties.Resources.ErrorSameNameDetector,
                    RLSManager.Properties.Resources.TITLE_ERROR,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            else
            {
                InfoDetectorAddEvent ev = new InfoDetectorAddEvent();
                ev.m_infoDetector = new InfoDetector();
                ev.m_infoDetector.DetectorName = txtName.Text;
                ev.m_infoDetector.Model = cmbModel.SelectedItem.ToString();
                ev.m_infoDetector.IPv4Addr = txtIPv4.Text;
                ev.m_infoDetector.UdpPort = udpPort;
                ev.m_infoDetector.RecPort = recPort;
                ev.m_infoDetector.ID = txtID.Text;
                // Encoding.ASCII turns non-ASCII characters into '?' before the Base64 step, so
                // "abc" is stored as "YWJj" but "é" is saved as "?".
                ev.m_infoDetector.Password = Convert.ToBase64String(Encoding.ASCII.GetBytes(txtPassword.Text));
                // Handlers run synchronously while the dialog is still open. With no subscriber,
                // the entry is dropped, but the dialog still closes with OK.
                OnAdd(ev);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private static bool IsPort(string text, out int port)
        {
            // int.TryParse also accepts surrounding spaces and a sign. Only 1 to 65535 passes, so
            // "0" and "65536" are rejected.
            return int.TryParse(text, out port) && port >= 1 && port <= 65535;
        }

        /// <summary>
        /// The detector being edited does not count as a clash with itself.
        /// </summary>
        private Boolean IsExistSameDetectorName()
        {
            foreach (InfoDetector obj in m_config.InfoDetectorList)
            {
                // The target is skipped only by reference, so it must be the same instance that
                // sits in the list. The string match is case-sensitive. When adding, the target is
                // null, so every entry is checked.
                if (obj != m_config.TargetInfoDetector && obj.DetectorName.CompareTo(txtName.Text) == 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
