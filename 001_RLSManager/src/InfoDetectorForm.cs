using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace RLSManager
{
    /// <summary>
    /// 検出器情報入力画面: adds a detector entry (TargetInfoDetector null) or edits one.
    /// OK raises Add with a new entry; the password is kept as Base64 of its ASCII bytes.
    /// </summary>
    public partial class InfoDetectorForm : Form
    {
        public delegate void AddEventHandler(Object sender, InfoDetectorAddEvent e);
        public event AddEventHandler Add;

        private InfoDetectorFormConfiguration _config;

        public InfoDetectorForm(InfoDetectorFormConfiguration config)
        {
            InitializeComponent();
            _config = config;
        }

        private void InfoDetectorForm_Load(object sender, EventArgs e)
        {
            if (_config.ModelList != null)
            {
                cmbModel.Items.AddRange(_config.ModelList.ToArray());
            }
            InfoDetector target = _config.TargetInfoDetector;
            if (target == null)
            {
                return;
            }
            txtName.Text = target.DetectorName;
            cmbModel.SelectedItem = target.Model;
            txtIPv4.Text = target.IPv4Addr;
            nudUdpPort.Value = target.UdpPort;
            nudRecPort.Value = target.RecPort;
            txtID.Text = target.ID;
            txtPassword.Text = target.Password == null ? "" : Encoding.ASCII.GetString(Convert.FromBase64String(target.Password));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            IPAddress ip;
            if (txtName.Text.Length == 0 || cmbModel.SelectedIndex == -1 || txtIPv4.Text.Length == 0)
            {
                MessageBox.Show(this, Properties.Resources.UncompleteInputItems, Properties.Resources.TITLE_ERROR);
                return;
            }
            if (!IPAddress.TryParse(txtIPv4.Text, out ip))
            {
                MessageBox.Show(this, Properties.Resources.MESSAGE_ENTER_VALID_DATA, Properties.Resources.TITLE_ERROR);
                return;
            }
            // 同名の検出器は登録不可 (the edited entry itself excepted)
            foreach (InfoDetector det in _config.InfoDetectorList)
            {
                if (det != _config.TargetInfoDetector && det.DetectorName == txtName.Text)
                {
                    MessageBox.Show(this, Properties.Resources.ErrorSameNameDetector, Properties.Resources.TITLE_ERROR);
                    return;
                }
            }

            InfoDetectorAddEvent ev = new InfoDetectorAddEvent();
            ev.m_infoDetector = new InfoDetector();
            ev.m_infoDetector.DetectorName = txtName.Text;
            ev.m_infoDetector.Model = (string)cmbModel.SelectedItem;
            ev.m_infoDetector.IPv4Addr = txtIPv4.Text;
            ev.m_infoDetector.UdpPort = (int)nudUdpPort.Value;
            ev.m_infoDetector.RecPort = (int)nudRecPort.Value;
            ev.m_infoDetector.ID = txtID.Text;
            ev.m_infoDetector.Password = Convert.ToBase64String(Encoding.ASCII.GetBytes(txtPassword.Text));
            if (Add != null)
            {
                Add(this, ev);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
