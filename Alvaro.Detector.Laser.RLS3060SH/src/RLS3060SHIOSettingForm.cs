/*
 * Edits the relay, generic UDP/TCP output and fog-cut values of one SearchUsrConfFile, which the
 * constructor loads from the settings folder and copies into the controls. On Save, IsValidInput
 * runs first. SaveToSettingFiles then copies every control back into the same object and writes it
 * to the same path, and only after that write succeeds is Save raised. Cancel raises Cancel and
 * closes the window without writing. Invalid input or a failed write shows a message box and
 * raises nothing, and the Save click does not close the form itself.
 */
using System;
using System.Globalization;
using System.Net;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// IO設定画面: the relay and output values of the device's user settings file
    /// (search_usr.conf in the settings folder), read when the window opens and written back
    /// before Save is raised; the plug-in's Save handler then uploads the files.
    /// </summary>
    public partial class RLS3060SHIOSettingForm : Form
    {
        public delegate void SaveClickedEventHandler(object sender, IOSettingFormSaveClicked e);

        public delegate void CancelClickedEventHandler(object sender, IOSettingFormCancelClicked e);

        public event SaveClickedEventHandler Save;

        public event CancelClickedEventHandler Cancel;

        SearchUsrConfFile _searchUsrSettings;     // 動作設定保存ユーザ定義ファイルデータ
        VersionInfo _versionInfo;

        public RLS3060SHIOSettingForm()
        {
            InitializeComponent();

            // Order matters here: the controls exist only after InitializeComponent, and
            // ShowSettingFiles reads the loaded object, so LoadFile has to run before it.
            _searchUsrSettings = new SearchUsrConfFile();
            _searchUsrSettings.LoadFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF);
            ShowSettingFiles();
        }

        /// <summary>
        /// Keeps the device's version, as the detection setting window does.
        /// </summary>
        public void setDisplayCondition(VersionInfo vi)
        {
            _versionInfo = vi;
        }

        /// <summary>
        /// Save is raised only when a handler is attached; without one, the click still writes the
        /// file.
        /// </summary>
        protected virtual void OnSave(IOSettingFormSaveClicked e)
        {
            if (Save != null)
            {
                Save(this, e);
            }
        }

        protected virtual void OnCancel(IOSettingFormCancelClicked e)
        {
            if (Cancel != null)
            {
                Cancel(this, e);
            }
        }

        /// <summary>
        /// 設定ファイルの値を画面に表示
        /// </summary>
        private void ShowSettingFiles()
        {
            // A file value outside a NumericUpDown's Minimum..Maximum makes the Value setter throw
            // ArgumentOutOfRangeException, and so does an index beyond the combo's items. Because
            // this runs from the constructor, such a file stops construction. A flag counts as
            // checked for any non-zero number.
            chkRelaytermABMobalertPermit.Checked = ToInt(_searchUsrSettings.RelaytermABMobalertPermit) != 0;
            nudRelaytermABNcUse.Value = ToInt(_searchUsrSettings.RelaytermABNcUse);
            // The stored number is the combo index itself, so "1" selects the second item;
            // SaveToSettingFiles writes the index back the same way.
            cmbGenericEnable.SelectedIndex = ToInt(_searchUsrSettings.GenericEnable);
            nudGenericMode.Value = ToInt(_searchUsrSettings.GenericMode);
            // Address and delay texts are copied without parsing; they are checked only when Save
            // is clicked.
            txtGenericUdpIp.Text = _searchUsrSettings.GenericUdpIp;
            nudGenericUdpPort.Value = ToInt(_searchUsrSettings.GenericUdpPort);
            txtGenericTcpIp.Text = _searchUsrSettings.GenericTcpIp;
            nudGenericTcpPort.Value = ToInt(_searchUsrSettings.GenericTcpPort);
            nudGenericTcpTimeout.Value = ToInt(_searchUsrSettings.GenericTcpTimeout);
            chkFogcutTaEnable.Checked = ToInt(_searchUsrSettings.FogcugTaEnable) != 0;
            txtFogcutTaOffDelayTime.Text = _searchUsrSettings.FogcutTaOffDelayTime;
        }

        /// <summary>
        /// A missing or empty value reads as 0.
        /// </summary>
        private static int ToInt(string value)
        {
            int result;
            // Empty, null, non-numeric, decimal or out-of-int-range text all give 0: "12" gives
            // 12, while "2.5" and "abc" give 0.
            return int.TryParse(value, out result) ? result : 0;
        }

        /// <summary>
        /// The IP addresses must be IPv4 addresses and the fog-cut off delay 0 or 2.0 to 180.0 s
        /// (the ranges in SearchUsrConfFile's remarks).
        /// </summary>
        private bool IsValidInput()
        {
            IPAddress ip;
            if (!IPAddress.TryParse(txtGenericUdpIp.Text, out ip) || txtGenericUdpIp.Text.Split('.').Length != 4)
            {
                return false;
            }
            if (!IPAddress.TryParse(txtGenericTcpIp.Text, out ip) || txtGenericTcpIp.Text.Split('.').Length != 4)
            {
                return false;
            }
            double delay;
            // Invariant culture reads "2.5" with a dot whatever the system locale is.
            // NumberStyles.Float also lets surrounding spaces, a sign and an exponent through, so
            // "1e2" reads as 100.
            if (!double.TryParse(txtFogcutTaOffDelayTime.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out delay))
            {
                return false;
            }
            // Zero means off; otherwise the delay must be 2.0 to 180.0 inclusive. So 0, 2 and 180
            // pass, while 1.5, 180.1 and -1 fail.
            return delay == 0 || (delay >= 2.0 && delay <= 180.0);
        }

        /// <summary>
        /// 画面の値を設定ファイルに保存
        /// </summary>
        private void SaveToSettingFiles()
        {
            // Flags are written as "1" or "0", so a file value such as "2" comes back as "1".
            _searchUsrSettings.RelaytermABMobalertPermit = chkRelaytermABMobalertPermit.Checked ? "1" : "0";
            _searchUsrSettings.RelaytermABNcUse = nudRelaytermABNcUse.Value.ToString();
            _searchUsrSettings.GenericEnable = cmbGenericEnable.SelectedIndex.ToString();
            _searchUsrSettings.GenericMode = nudGenericMode.Value.ToString();
            _searchUsrSettings.GenericUdpIp = txtGenericUdpIp.Text;
            _searchUsrSettings.GenericUdpPort = nudGenericUdpPort.Value.ToString();
            _searchUsrSettings.GenericTcpIp = txtGenericTcpIp.Text;
            _searchUsrSettings.GenericTcpPort = nudGenericTcpPort.Value.ToString();
            _searchUsrSettings.GenericTcpTimeout = nudGenericTcpTimeout.Value.ToString();
            _searchUsrSettings.FogcugTaEnable = chkFogcutTaEnable.Checked ? "1" : "0";
            _searchUsrSettings.FogcutTaOffDelayTime = txtFogcutTaOffDelayTime.Text;
            // Every property is changed before this write. If the write throws, the object already
            // holds the screen values while the file keeps the old ones, and the exception reaches
            // btnSave_Click.
            _searchUsrSettings.SaveFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsValidInput())
            {
                MessageBox.Show(Properties.Resources.MESSAGE_ENTER_VALID_DATA, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
                return;
            }
            try
            {
                // Any exception from the write is caught and returns before OnSave, so Save
                // handlers run only after a successful write.
                SaveToSettingFiles();
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.MESSAGE_FAILED_SAVE_SETTING, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
                return;
            }
            OnSave(new IOSettingFormSaveClicked());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel is raised while the form is still open, and then the window closes. Nothing
            // is written, so any edits in the controls are dropped.
            OnCancel(new IOSettingFormCancelClicked());
            Close();
        }
    }
}
