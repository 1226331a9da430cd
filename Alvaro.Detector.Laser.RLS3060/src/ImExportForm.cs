/*
 * Reads and writes detector settings as XML, and offers a small dialog where the user picks a file
 * to import or export. ImExportXML is the document shape. SaveFile writes the whole object, and
 * each Load method reads a file into a temporary instance, then copies some or all of its sections
 * into the current one. LoadAllFile also turns an older file, which stores each detection setting
 * as its own element, into ConfList entries by reading it a second time as ImExportXMLLegacy.
 * ImExportForm does no file work itself: its buttons open a file dialog and raise ImportClicked or
 * ExportClicked with the path and section flags, and subscribers do the loading or saving.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Alvaro.Utils.Lists;
using Alvaro.Utils.IO;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// Settings document exchanged as XML by the import/export dialog. The flags record which
    /// sections the file holds. SearchUsrConf, NetworkConf and GatewayConf may be absent from a
    /// file.
    /// </summary>
    public class ImExportXML
    {
        /// <summary>
        /// Overwritten by all three Load methods, whichever sections they load.
        /// </summary>
        public string Model;
        /// <summary>
        /// These section flags are read back from the file. LoadAllFile copies them as they are,
        /// and DetectionSettings also decides whether the older-format conversion runs.
        /// </summary>
        public bool IOSettings;
        public bool DetectionSettings;
        public bool NetworkSettings;
        /// <summary>
        /// Null when the file has no such element, and LoadAllFile then keeps the previous value.
        /// </summary>
        public SearchUsrConfFile SearchUsrConf;
        /// <summary>
        /// These top-level values travel with the detection section, and LoadAllFile copies them
        /// only when SearchUsrConf is present.
        /// </summary>
        public int AlertType;
        public uint DistanceA;
        public uint DistanceB;
        public byte PcCheck;
        public int PcObjectSize;
        public int PcDetectSens;
        public int PcAutoRefresh;
        public int PcEasyMode;
        public uint PcHiOffset;
        /// <summary>
        /// Both network blocks are optional. On load, each one present is replaced by the result of
        /// its Clone.
        /// </summary>
        public NetworkInterfaceFile NetworkConf;
        public NetworkGatewayFile GatewayConf;
        /// <summary>
        /// Kept out of the XML so the file's own location is never written into it.
        /// </summary>
        [XmlIgnore]
        public string Path { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances when reading.
        /// </summary>
        public ImExportXML(){}

        /// <summary>
        /// Writes every public field as it stands, including sections the flags mark as absent. A
        /// null block is left out of the XML, which is how a file ends up without that element.
        /// </summary>
        public void SaveFile(string path)
        {
            XmlFileIO.SerializeSaveXmlToFile(path, typeof(ImExportXML), this);
        }

        /// <summary>
        /// Fields outside the SearchUsrConf block keep their current values when that block is
        /// missing. The same holds for NetworkConf and GatewayConf.
        /// </summary>
        public void LoadAllFile(string path)
        {
            // The file is read into a separate instance first, so a read that throws leaves this
            // object untouched.
            ImExportXML imexport = (ImExportXML)XmlFileIO.DeserializeXmlFromFile(path, typeof(ImExportXML));
            
            // These four are copied whether or not the elements exist, so a file without them
            // resets them to false or null.
            Model = imexport.Model;
            IOSettings = imexport.IOSettings;
            DetectionSettings = imexport.DetectionSettings;
            NetworkSettings = imexport.NetworkSettings;
            if (imexport.SearchUsrConf != null)
            {
                // The alert and Pc* values are copied only when SearchUsrConf exists. A file
                // without detection settings leaves them as they were.
                // An older file has no ConfList, and Clone cannot read the rates of an empty list,
                // so such a block is taken as read with an empty list, filled below.
                if (imexport.SearchUsrConf.ConfList == null || imexport.SearchUsrConf.ConfList.Count == 0)
                {
                    // The deserialized block is adopted directly. It belongs to the local
                    // temporary, so no other object holds it.
                    SearchUsrConf = imexport.SearchUsrConf;
                    // A fresh list, in place of null or an empty one, gives the check below a
                    // non-null ConfList to count and fill.
                    SearchUsrConf.ConfList = new ListTable();
                }
                else
                {
                    SearchUsrConf = (SearchUsrConfFile)imexport.SearchUsrConf.Clone();
                }
                // A file that has SearchUsrConf but lacks any of these elements sets that field to
                // zero.
                AlertType = imexport.AlertType;
                DistanceA = imexport.DistanceA;
                DistanceB = imexport.DistanceB;
                PcCheck = imexport.PcCheck;
                PcObjectSize = imexport.PcObjectSize;
                PcDetectSens = imexport.PcDetectSens;
                PcAutoRefresh = imexport.PcAutoRefresh;
                PcEasyMode = imexport.PcEasyMode;
                PcHiOffset = imexport.PcHiOffset;

                // Temp Implementation : Binding new Searchusr conf list to legacy conf list
                if (imexport.DetectionSettings && SearchUsrConf.ConfList.Count == 0)
                {
                    // An empty ConfList with DetectionSettings set means an older file that stores
                    // each setting as its own element. The same file is read again as
                    // ImExportXMLLegacy, and every named field is copied into ConfList under its
                    // SEARCHUSR_NAMES key. Because ConfList is empty here, no key is added twice.
                    ImExportXMLLegacy legacy = (ImExportXMLLegacy)XmlFileIO.DeserializeXmlFromFile(path, typeof(ImExportXMLLegacy));
                    // legacy.SearchUsrConf is not null here, because the same file already yielded
                    // a SearchUsrConf element in the first read. If the second read had thrown,
                    // Model, the flags, SearchUsrConf and the alert values would already have been
                    // replaced.
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_ENABLE, legacy.SearchUsrConf.GenericEnable);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_MODE, legacy.SearchUsrConf.GenericMode);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_UDP_IP, legacy.SearchUsrConf.GenericUdpIp);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_UDP_PORT, legacy.SearchUsrConf.GenericUdpPort);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_UDP_SEND_MAX, legacy.SearchUsrConf.GenericUdpSendMax);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_TCP_IP, legacy.SearchUsrConf.GenericTcpIp);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_TCP_PORT, legacy.SearchUsrConf.GenericTcpPort);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_TCP_TIMEOUT, legacy.SearchUsrConf.GenericTcpTimeout);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_TA_ENABLE, legacy.SearchUsrConf.GenericTaEnable);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_TR_INTERVAL, legacy.SearchUsrConf.GenericTrInterval);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_ANY_ID_ENABLE, legacy.SearchUsrConf.GenericAnyIdEnable);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_SENSOR_ID, legacy.SearchUsrConf.GenericSensorId);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_STOP_CD_DELAY_TIME, legacy.SearchUsrConf.GenericStopCdDelayTime);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.GENERIC_DM_ENABLE, legacy.SearchUsrConf.GenericDMEnable);
                    // From here on, each area, state, alert, detection, search, fog and relay
                    // value is likewise one legacy member stored under one SEARCHUSR_NAMES key.
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.AREA_TYPE, legacy.SearchUsrConf.AreaType);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_SETTING_SITUATION, legacy.SearchUsrConf.StateSettingSituation);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_SETTING_CUSTOM, legacy.SearchUsrConf.StateSettingCustom);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_MASK_ENABLE, legacy.SearchUsrConf.StateMaskEnable);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_MASK_TIME, legacy.SearchUsrConf.StateMaskTime);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_MASK_RATE, legacy.SearchUsrConf.StateMaskRate);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_MASK_SENS, legacy.SearchUsrConf.StateMaskSens);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE, legacy.SearchUsrConf.StateAreaChangeEnable);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_AREA_CHANGE_RATE, legacy.SearchUsrConf.StateAreaChangeRate);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME, legacy.SearchUsrConf.StateAreaChangeTime);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_DIRT_ENABLE, legacy.SearchUsrConf.StateDirtEnable);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME, legacy.SearchUsrConf.StateDirtDetectTime);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_DIRT_RATE, legacy.SearchUsrConf.StateDirtRate);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_DIRT_SENS, legacy.SearchUsrConf.StateDirtSens);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE, legacy.SearchUsrConf.StateDqOutputEnable);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME, legacy.SearchUsrConf.StateDqOutputDelayTime);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.OBJECT_ALERT_TIME, legacy.SearchUsrConf.ObjectAlertTime);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.ALERT_BEHIND_MAX, legacy.SearchUsrConf.AlertBehindMax);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.ALERT_H4_CYCLE_TIME, legacy.SearchUsrConf.AlertH4CycleTime);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.DETECT_V_LINE, legacy.SearchUsrConf.DetectVLine);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.DETECT_MASK_ENABLE, legacy.SearchUsrConf.DetectMaskEnable);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.DETECT_MASK_FILE_SELECT, legacy.SearchUsrConf.DetectMaskFileSelect);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.SEARCH_H_INTERVAL_ENABLE, legacy.SearchUsrConf.SearchHIntervalEnable);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT, legacy.SearchUsrConf.SearchVHeightLimit);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT, legacy.SearchUsrConf.SearchHRadiusLimit);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.FOGCUT_TA_ENABLE, legacy.SearchUsrConf.FogcugTaEnable);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.FOGCUT_TA_OFF_DELAY_TIME, legacy.SearchUsrConf.FogcutTaOffDelayTime);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.RELAYTERM_AB_MOBALERT_PERMIT, legacy.SearchUsrConf.RelaytermABMobalertPermit);
                    SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.RELAYTERM_AB_NC_USE, legacy.SearchUsrConf.RelaytermABNcUse);
                    // Older files may not have this element, so the key is added only when a value
                    // was read.
                    if (legacy.SearchUsrConf.UrgMaxDistance != null)
                    {
                        // The keys above are added with no null check, so this is the only entry
                        // that can be absent from a converted list.
                        SearchUsrConf.ConfList.Add(SEARCHUSR_NAMES.URG_MAX_DISTANCE, legacy.SearchUsrConf.UrgMaxDistance);
                    }
                }
            }

            // Network blocks do not depend on the flags: an element that is present replaces the
            // current block even when NetworkSettings is false.
            if (imexport.NetworkConf != null)
            {
                NetworkConf = (NetworkInterfaceFile)imexport.NetworkConf.Clone();
            }
            // A missing gateway element leaves GatewayConf as it was, even when NetworkConf was
            // just replaced, so the two can come from different files.
            if (imexport.GatewayConf != null)
            {
                GatewayConf = (NetworkGatewayFile)imexport.GatewayConf.Clone();
            }
        }

        /// <summary>
        /// Replaces only Model and SearchUsrConf. Every other field keeps its current value.
        /// </summary>
        public void LoadSearchUsrConfFile(string path)
        {
            // As in LoadAllFile, a failed read changes nothing, because the result goes to a
            // temporary first.
            ImExportXML imexport = (ImExportXML)XmlFileIO.DeserializeXmlFromFile(path, typeof(ImExportXML));

            Model = imexport.Model;
            // Precondition: the file has a SearchUsrConf element, since Clone is called on it
            // directly. Model is already replaced if this line throws.
            SearchUsrConf = (SearchUsrConfFile)imexport.SearchUsrConf.Clone();
        }

        /// <summary>
        /// Replaces only Model, NetworkConf and GatewayConf. Every other field keeps its current
        /// value.
        /// </summary>
        public void LoadNetworkConfFile(string path)
        {
            ImExportXML imexport = (ImExportXML)XmlFileIO.DeserializeXmlFromFile(path, typeof(ImExportXML));

            Model = imexport.Model;
            // Precondition: both network elements are present. NetworkConf is assigned before
            // GatewayConf is cloned, so a missing gateway leaves Model and NetworkConf already
            // changed.
            NetworkConf = (NetworkInterfaceFile)imexport.NetworkConf.Clone();
            GatewayConf = (NetworkGatewayFile)imexport.GatewayConf.Clone();
        }

    }

    /// <summary>
    /// Uses the same root element name as ImExportXML, so an older file with root ImExportXML can
    /// be deserialized into this type.
    /// </summary>
    [XmlRoot("ImExportXML")]
    public class ImExportXMLLegacy
    {
        /// <summary>
        /// Same fields as ImExportXML, except that SearchUsrConf uses the older type that holds
        /// each detection setting as its own named member.
        /// </summary>
        public string Model;
        public bool IOSettings;
        public bool DetectionSettings;
        public bool NetworkSettings;
        public SearchUsrConfFileLegacy SearchUsrConf;
        public int AlertType;
        public uint DistanceA;
        public uint DistanceB;
        public byte PcCheck;
        public int PcObjectSize;
        public int PcDetectSens;
        public int PcAutoRefresh;
        public int PcEasyMode;
        public uint PcHiOffset;
        public NetworkInterfaceFile NetworkConf;
        public NetworkGatewayFile GatewayConf;
        /// <summary>
        /// Excluded from the XML, as in ImExportXML.
        /// </summary>
        [XmlIgnore]
        public string Path { get; set; }

        /// <summary>
        /// Needed by XmlSerializer, which is how LoadAllFile in ImExportXML creates the instance it
        /// reads older fields from.
        /// </summary>
        public ImExportXMLLegacy(){}

        public void SaveFile(string path)
        {
            XmlFileIO.SerializeSaveXmlToFile(path, typeof(ImExportXML), this);
        }

        public void LoadAllFile(string path)
        {
            ImExportXML imexport = (ImExportXML)XmlFileIO.DeserializeXmlFromFile(path, typeof(ImExportXML));
            
            Model = imexport.Model;
            IOSettings = imexport.IOSettings;
            DetectionSettings = imexport.DetectionSettings;
            NetworkSettings = imexport.NetworkSettings;
            if (imexport.SearchUsrConf != null)
            {
                SearchUsrConf = (SearchUsrConfFileLegacy)imexport.SearchUsrConf.Clone();
                AlertType = imexport.AlertType;
                DistanceA = imexport.DistanceA;
                DistanceB = imexport.DistanceB;
                PcCheck = imexport.PcCheck;
                PcObjectSize = imexport.PcObjectSize;
                PcDetectSens = imexport.PcDetectSens;
                PcAutoRefresh = imexport.PcAutoRefresh;
                PcEasyMode = imexport.PcEasyMode;
                PcHiOffset = imexport.PcHiOffset;
            }

            if (imexport.NetworkConf != null)
            {
                NetworkConf = (NetworkInterfaceFile)imexport.NetworkConf.Clone();
            }
            if (imexport.GatewayConf != null)
            {
                GatewayConf = (NetworkGatewayFile)imexport.GatewayConf.Clone();
            }
        }

        public void LoadSearchUsrConfFile(string path)
        {
            ImExportXML imexport = (ImExportXML)XmlFileIO.DeserializeXmlFromFile(path, typeof(ImExportXML));

            Model = imexport.Model;
            SearchUsrConf = (SearchUsrConfFileLegacy)imexport.SearchUsrConf.Clone();
        }

        public void LoadNetworkConfFile(string path)
        {
            ImExportXML imexport = (ImExportXML)XmlFileIO.DeserializeXmlFromFile(path, typeof(ImExportXML));

            Model = imexport.Model;
            NetworkConf = (NetworkInterfaceFile)imexport.NetworkConf.Clone();
            GatewayConf = (NetworkGatewayFile)imexport.GatewayConf.Clone();
        }

    }

    /// <summary>
    /// Carries the chosen file and the check-box state to ImportClicked handlers. The handlers do
    /// the actual loading.
    /// </summary>
    public class ImportClickedEvent : EventArgs
    {
        public string Path;
        /// <summary>
        /// These take the three check-box states at the moment of the click. Handlers decide what
        /// each flag means.
        /// </summary>
        public bool IsImportDetectorSettings;
        public bool IsImportIOSettings;
        public bool IsImportNetworkSettings;

        /// <summary>
        /// Leaves Path null and every flag false.
        /// </summary>
        public ImportClickedEvent() { }

        public ImportClickedEvent(string path, bool detector, bool io, bool network)
        {
            Path = path;
            IsImportDetectorSettings = detector;
            IsImportIOSettings = io;
            IsImportNetworkSettings = network;
        }
    }

    /// <summary>
    /// Carries the chosen file and the sections to write to ExportClicked handlers.
    /// </summary>
    public class ExportClickedEvent : EventArgs
    {
        public string Path;
        /// <summary>
        /// ImExportForm always passes true for all three.
        /// </summary>
        public bool DetectorSettings;
        public bool IOSettings;
        public bool NetworkSettings;

        public ExportClickedEvent() { }

        public ExportClickedEvent(string path, bool detector, bool io, bool network)
        {
            Path = path;
            DetectorSettings = detector;
            IOSettings = io;
            NetworkSettings = network;
        }
    }

    /// <summary>
    /// Dialog with an import row (read-only file box, import button, three section check boxes) and
    /// an export button. It only gathers a path and flags and raises events, leaving all file
    /// reading and writing to subscribers.
    /// </summary>
    public class ImExportForm : Form
    {
        public delegate void ImportClickedEventHandler(object sender, ImportClickedEvent e);
        /// <summary>
        /// When nothing subscribes, the raise helpers skip the call, so a click still updates Path
        /// and closes the form.
        /// </summary>
        public event ImportClickedEventHandler ImportClicked;
        public delegate void ExportClickedEventHandler(object sender, ExportClickedEvent e);
        public event ExportClickedEventHandler ExportClicked;

        /// <summary>
        /// Public so the caller can preset it. The Shown handler copies it into the read-only text
        /// box.
        /// </summary>
        public string Path;

        private TableLayoutPanel tblBase;
        private TableLayoutPanel tableLayoutPanel7;
        private Button btnExport;
        private CheckBox chkNetworkSettings;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label2;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel4;
        private Button btnImport;
        private TextBox txtImportFile;
        private CheckBox chkDetectionSettings;
        private CheckBox chkIOSettings;
        private Label lblExport;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips it and only base.Dispose runs.
        /// </summary>
        private IContainer components = null;

        public ImExportForm()
        {
            // Builds every control. All three check boxes start checked, so an import with no
            // changes asks for every section.
            InitializeComponent();
        }

        /// <summary>
        /// Handlers run synchronously on the UI thread, so an exception they throw reaches the
        /// catch in btnImport_Click.
        /// </summary>
        private void OnImportClicked(ImportClickedEvent e)
        {
            // The null check lets an import succeed with no subscriber.
            if (ImportClicked != null) ImportClicked(this, e);
        }

        private void OnExportClicked(string path, bool detector, bool io, bool network)
        {
            // The args are built here, whereas OnImportClicked receives them already made.
            if (ExportClicked != null) ExportClicked(this, new ExportClickedEvent(path, detector, io, network));
        }

        /// <summary>
        /// The check boxes choose which sections an import applies.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                // Starts the name box with only the extension, and the Filter decides which files
                // are listed.
                openFileDialog.FileName = ".xml";
                openFileDialog.Filter = ImExportFormRes.FILESELDIALOG_FILE_EXTEND;
                openFileDialog.Title = ImExportFormRes.FILESELDIALOG_TITLE;
                // RestoreDirectory returns the process working directory to its previous value
                // after the dialog closes, so relative paths used elsewhere are unaffected.
                openFileDialog.RestoreDirectory = true;

                // Cancel leaves Path, the text box and the form unchanged.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The event is raised before Path and the text box are updated. If a
                        // handler throws, the form stays open, Path keeps its old value, and only
                        // the error message is shown.
                        OnImportClicked(new ImportClickedEvent(openFileDialog.FileName, chkDetectionSettings.Checked, chkIOSettings.Checked, chkNetworkSettings.Checked));
                        // Set only after every handler returns without throwing, so the box shows
                        // the last file that imported without error.
                        txtImportFile.Text = openFileDialog.FileName;
                        Path = openFileDialog.FileName;
                        // Close runs only on success. The catch path returns instead and keeps the
                        // dialog open for another try.
                        Close();
                    }
                    catch
                    {
                        // Every exception type is caught and reduced to this one message, whatever
                        // its cause.
                        MessageBox.Show(ImExportFormRes.MESSAGE_FAILED_IMPORT, "Error", MessageBoxButtons.OK);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// An export always asks for all three sections. The check boxes play no part here.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            using (var saveFileDialog = new SaveFileDialog())
            {
                // A proposed name the user can change in the dialog.
                saveFileDialog.FileName = "rls3060ExportSettings.xml";
                saveFileDialog.Filter = ImExportFormRes.FILESAVEDIALOG_FILE_EXTEND;
                saveFileDialog.Title = ImExportFormRes.FILESAVEDIALOG_TITLE;
                saveFileDialog.RestoreDirectory = true;
                // The dialog opens on the desktop, and RestoreDirectory still returns the working
                // directory to its old value afterwards.
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                // Passing this makes the form the owner of the save dialog, unlike the import
                // dialog, which is opened without an owner.
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // No try/catch surrounds this call, so an exception from a handler skips Close
                    // and leaves this method.
                    OnExportClicked(saveFileDialog.FileName, true, true, true);
                    Close();
                }
            }
        }

        /// <summary>
        /// Shows the path the caller set before opening the form. An empty Path leaves the box
        /// empty.
        /// </summary>
        private void ImExportForm_Shown(object sender, EventArgs e)
        {
            txtImportFile.Text = Path;
        }

        private void ImExportForm_KeyDown(object sender, KeyEventArgs e)
        {
            Keys button = e.KeyCode;
            // Escape closes the dialog without raising either event, and every other key is
            // ignored.
            if (button == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Disposes the component container only when called with disposing true, then lets Form
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds six rows inside tblBase: a title label, the check boxes, the file box with the
        /// import button, a second label, the export button and an export label. Text, sizes and
        /// positions come from the form's resources through ApplyResources. Layout is suspended
        /// while controls are added and resumed at the end, so the panels lay out once rather than
        /// after each addition.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImExportForm));
            this.tblBase = new TableLayoutPanel();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.btnExport = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label2 = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.label1 = new Label();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.btnImport = new Button();
            this.txtImportFile = new TextBox();
            this.lblExport = new Label();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.chkIOSettings = new CheckBox();
            this.chkNetworkSettings = new CheckBox();
            this.chkDetectionSettings = new CheckBox();
            this.tblBase.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblBase
            // 
            resources.ApplyResources(this.tblBase, "tblBase");
            this.tblBase.Controls.Add(this.tableLayoutPanel7, 0, 4);
            this.tblBase.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.tblBase.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tblBase.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tblBase.Controls.Add(this.lblExport, 0, 5);
            this.tblBase.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tblBase.Name = "tblBase";
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.btnExport, 2, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = Color.FromArgb(221, 221, 221);
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.btnImport, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtImportFile, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.Name = "btnImport";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // txtImportFile
            // 
            resources.ApplyResources(this.txtImportFile, "txtImportFile");
            this.txtImportFile.Name = "txtImportFile";
            this.txtImportFile.ReadOnly = true;
            // 
            // lblExport
            // 
            resources.ApplyResources(this.lblExport, "lblExport");
            this.lblExport.Name = "lblExport";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.chkIOSettings, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkNetworkSettings, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkDetectionSettings, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // chkIOSettings
            // 
            resources.ApplyResources(this.chkIOSettings, "chkIOSettings");
            this.chkIOSettings.Checked = true;
            this.chkIOSettings.CheckState = CheckState.Checked;
            this.chkIOSettings.Name = "chkIOSettings";
            this.chkIOSettings.UseVisualStyleBackColor = true;
            // 
            // chkNetworkSettings
            // 
            resources.ApplyResources(this.chkNetworkSettings, "chkNetworkSettings");
            this.chkNetworkSettings.Checked = true;
            this.chkNetworkSettings.CheckState = CheckState.Checked;
            this.chkNetworkSettings.Name = "chkNetworkSettings";
            this.chkNetworkSettings.UseVisualStyleBackColor = true;
            // 
            // chkDetectionSettings
            // 
            resources.ApplyResources(this.chkDetectionSettings, "chkDetectionSettings");
            this.chkDetectionSettings.Checked = true;
            this.chkDetectionSettings.CheckState = CheckState.Checked;
            this.chkDetectionSettings.Name = "chkDetectionSettings";
            this.chkDetectionSettings.UseVisualStyleBackColor = true;
            // 
            // ImExportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tblBase);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "ImExportForm";
            this.Shown += new EventHandler(this.ImExportForm_Shown);
            this.KeyDown += new KeyEventHandler(this.ImExportForm_KeyDown);
            this.tblBase.ResumeLayout(false);
            this.tblBase.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
