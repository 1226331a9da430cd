/*
 * Shows the relay output selections, relay input mode, input judge count and generic sensor ID
 * from the user settings file, and writes edits back to that file. The constructor creates one
 * SearchUsrConfFile, loads it from the settings folder and fills the controls from it. The same
 * object is later updated from the controls and saved to the same path. Combo boxes map to file
 * values through their item index, and text boxes copy the text unchanged. Save checks the two
 * text boxes, then writes the file, and raises the Save event only when the write returns without
 * an exception; Cancel closes without writing.
 */
using System;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// IO設定画面: the relay and input values of the device's user settings file
    /// (search_usr.conf in the settings folder), read when the window opens and written back
    /// before Save is raised; the plug-in's Save handler then uploads the files.
    /// </summary>
    public partial class RLS2020IIOSettingForm : Form
    {
        public delegate void SaveClickedEventHandler(object sender, IOSettingFormSaveClicked e);

        public event SaveClickedEventHandler Save;

        /// <summary>
        /// Created once in the constructor; ShowSettingFiles reads from it, and SaveToSettingFiles
        /// assigns to it and saves it, so both directions work on the same loaded object.
        /// </summary>
        SearchUsrConfFile _searchUsrSettings;     // 動作設定保存ユーザ定義ファイルデータ
        VersionInfo _versionInfo;

        public RLS2020IIOSettingForm()
        {
            // Must run first because ShowSettingFiles sets SelectedIndex and Text on the
            // designer-created controls and reads each combo's Items.Count.
            InitializeComponent();

            _searchUsrSettings = new SearchUsrConfFile();
            _searchUsrSettings.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF);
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
        /// With no subscriber the call does nothing and the window stays open; when a handler
        /// exists, it runs after the file has already been saved.
        /// </summary>
        protected virtual void OnSave(IOSettingFormSaveClicked e)
        {
            if (Save != null)
            {
                Save(this, e);
            }
        }

        /// <summary>
        /// 設定ファイルの値を画面に表示
        /// </summary>
        private void ShowSettingFiles()
        {
            // The file stores a combo's choice as its zero-based index in text, so "2" selects the
            // third entry; out-of-range or unreadable text falls back to the first entry through
            // ToIndex.
            cmbRelayOutSelectA1.SelectedIndex = ToIndex(_searchUsrSettings.RelayOutSelectA1, cmbRelayOutSelectA1.Items.Count);
            cmbRelayOutSelectA2.SelectedIndex = ToIndex(_searchUsrSettings.RelayOutSelectA2, cmbRelayOutSelectA2.Items.Count);
            cmbRelayOutSelectB1.SelectedIndex = ToIndex(_searchUsrSettings.RelayOutSelectB1, cmbRelayOutSelectB1.Items.Count);
            cmbRelayOutSelectB2.SelectedIndex = ToIndex(_searchUsrSettings.RelayOutSelectB2, cmbRelayOutSelectB2.Items.Count);
            cmbRelayOutSelectTR.SelectedIndex = ToIndex(_searchUsrSettings.RelayOutSelectTR, cmbRelayOutSelectTR.Items.Count);
            cmbRelayOutSelectDQ.SelectedIndex = ToIndex(_searchUsrSettings.RelayOutSelectDQ, cmbRelayOutSelectDQ.Items.Count);
            cmbRelayOutSelectSO.SelectedIndex = ToIndex(_searchUsrSettings.RelayOutSelectSO, cmbRelayOutSelectSO.Items.Count);
            cmbRelayOutSelectAM.SelectedIndex = ToIndex(_searchUsrSettings.RelayOutSelectAM, cmbRelayOutSelectAM.Items.Count);
            cmbRelayOutSelectAR.SelectedIndex = ToIndex(_searchUsrSettings.RelayOutSelectAR, cmbRelayOutSelectAR.Items.Count);
            cmbRelayOut1NOEnable.SelectedIndex = ToIndex(_searchUsrSettings.RelayOut1NOEnable, cmbRelayOut1NOEnable.Items.Count);
            cmbRelayOut2NOEnable.SelectedIndex = ToIndex(_searchUsrSettings.RelayOut2NOEnable, cmbRelayOut2NOEnable.Items.Count);
            cmbRelayOut3NOEnable.SelectedIndex = ToIndex(_searchUsrSettings.RelayOut3NOEnable, cmbRelayOut3NOEnable.Items.Count);
            cmbRelayInputMode.SelectedIndex = ToIndex(_searchUsrSettings.RelayInputMode, cmbRelayInputMode.Items.Count);
            // Text values are shown exactly as loaded, with no checks; they are validated only
            // when Save is clicked.
            txtRelayInputJudgeTimes.Text = _searchUsrSettings.RelayInputJudgeTimes;
            txtGenericSensorID.Text = _searchUsrSettings.GenericSensorID;
        }

        /// <summary>
        /// A missing or unknown value selects the first entry.
        /// </summary>
        private static int ToIndex(string value, int count)
        {
            int result;
            // TryParse fails on null, empty or non-numeric text. For a combo with 3 items, "3"
            // gives 0, "-1" gives 0 and "2" gives 2.
            return int.TryParse(value, out result) && result >= 0 && result < count ? result : 0;
        }

        /// <summary>
        /// The input judge count must be a whole number from 1, and the sensor ID one to three
        /// digits (the event code carries it in three characters).
        /// </summary>
        private bool IsValidInput()
        {
            int value;
            // For example, "0" and "1.5" are rejected and "4" passes.
            if (!int.TryParse(txtRelayInputJudgeTimes.Text, out value) || value < 1)
            {
                return false;
            }
            // The length is checked on the raw text before parsing. So "007" passes and "1000"
            // fails. A sign counts toward the length: "-1" fails on the value and "+5" passes.
            return txtGenericSensorID.Text.Length >= 1 && txtGenericSensorID.Text.Length <= 3 && int.TryParse(txtGenericSensorID.Text, out value) && value >= 0;
        }

        /// <summary>
        /// 画面の値を設定ファイルに保存
        /// </summary>
        private void SaveToSettingFiles()
        {
            // Each index is written back as decimal text, the reverse of what ShowSettingFiles
            // reads, so an untouched combo saves the index it showed.
            _searchUsrSettings.RelayOutSelectA1 = cmbRelayOutSelectA1.SelectedIndex.ToString();
            _searchUsrSettings.RelayOutSelectA2 = cmbRelayOutSelectA2.SelectedIndex.ToString();
            _searchUsrSettings.RelayOutSelectB1 = cmbRelayOutSelectB1.SelectedIndex.ToString();
            _searchUsrSettings.RelayOutSelectB2 = cmbRelayOutSelectB2.SelectedIndex.ToString();
            _searchUsrSettings.RelayOutSelectTR = cmbRelayOutSelectTR.SelectedIndex.ToString();
            _searchUsrSettings.RelayOutSelectDQ = cmbRelayOutSelectDQ.SelectedIndex.ToString();
            _searchUsrSettings.RelayOutSelectSO = cmbRelayOutSelectSO.SelectedIndex.ToString();
            _searchUsrSettings.RelayOutSelectAM = cmbRelayOutSelectAM.SelectedIndex.ToString();
            _searchUsrSettings.RelayOutSelectAR = cmbRelayOutSelectAR.SelectedIndex.ToString();
            _searchUsrSettings.RelayOut1NOEnable = cmbRelayOut1NOEnable.SelectedIndex.ToString();
            _searchUsrSettings.RelayOut2NOEnable = cmbRelayOut2NOEnable.SelectedIndex.ToString();
            _searchUsrSettings.RelayOut3NOEnable = cmbRelayOut3NOEnable.SelectedIndex.ToString();
            _searchUsrSettings.RelayInputMode = cmbRelayInputMode.SelectedIndex.ToString();
            _searchUsrSettings.RelayInputJudgeTimes = txtRelayInputJudgeTimes.Text;
            _searchUsrSettings.GenericSensorID = txtGenericSensorID.Text;
            // Uses the same path as the constructor's LoadFile; an exception from any step here is
            // caught in btnSave_Click.
            _searchUsrSettings.SaveFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validation runs before any value is assigned to the settings object, so invalid
            // input leaves both the object and the file untouched.
            if (!IsValidInput())
            {
                MessageBox.Show(Properties.Resources.MESSAGE_ENTER_VALID_DATA, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
                return;
            }
            try
            {
                SaveToSettingFiles();
            }
            catch (Exception)
            {
                // After this message the Save event is not raised and the window stays open.
                MessageBox.Show(Properties.Resources.MESSAGE_FAILED_SAVE_SETTING, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
                return;
            }
            // Reached only after SaveToSettingFiles finished without an exception; this handler
            // does not close the window.
            OnSave(new IOSettingFormSaveClicked());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling SaveToSettingFiles, so edits are not written.
            Close();
        }
    }
}
