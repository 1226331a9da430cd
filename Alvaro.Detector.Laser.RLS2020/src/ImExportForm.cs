/*
 * A dialog that turns two buttons into events. Import asks for an XML file and raises
 * ImportClicked with the path and the three check box states. Export asks for a save path and
 * raises ExportClicked. The form reads and writes no file itself: subscribers do that work and
 * signal failure only by throwing. A failed import leaves the form open with an error message, a
 * completed import or export closes it, and Escape closes it without raising either event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// The import/export window, ported from the RLS-3060 plug-in.
namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// Carries the chosen file and the check-box state to ImportClicked handlers. The handlers do
    /// the actual loading.
    /// </summary>
    public class ImportClickedEvent : EventArgs
    {
        /// <summary>
        /// Full path from the open dialog. The three flags copy the check box states at click time,
        /// so each is true unless the user cleared that box.
        /// </summary>
        public string Path;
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

    public class ImExportForm : Form
    {
        public delegate void ImportClickedEventHandler(object sender, ImportClickedEvent e);
        /// <summary>
        /// With no subscriber, choosing a file still closes the form and nothing is imported.
        /// </summary>
        public event ImportClickedEventHandler ImportClicked;
        public delegate void ExportClickedEventHandler(object sender, ExportClickedEvent e);
        /// <summary>
        /// A handler that throws skips the Close call, because btnExport_Click has no catch.
        /// </summary>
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
        /// Not assigned in InitializeComponent, so Dispose skips it while it is null.
        /// </summary>
        private IContainer components = null;

        public ImExportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handlers run synchronously on the UI thread, so an exception they throw reaches the
        /// catch in btnImport_Click.
        /// </summary>
        private void OnImportClicked(ImportClickedEvent e)
        {
            if (ImportClicked != null) ImportClicked(this, e);
        }

        private void OnExportClicked(string path, bool detector, bool io, bool network)
        {
            if (ExportClicked != null) ExportClicked(this, new ExportClickedEvent(path, detector, io, network));
        }

        /// <summary>
        /// The check boxes choose which sections an import applies.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                // Prefills the name box with the bare extension rather than a file name.
                openFileDialog.FileName = ".xml";
                openFileDialog.Filter = ImExportFormRes.FILESELDIALOG_FILE_EXTEND;
                openFileDialog.Title = ImExportFormRes.FILESELDIALOG_TITLE;
                // RestoreDirectory returns the process working directory to its previous value
                // after the dialog closes, so relative paths used elsewhere are unaffected.
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The event is raised before Path and the text box are updated. If a
                        // handler throws, the form stays open, Path keeps its old value, and only
                        // the error message is shown.
                        OnImportClicked(new ImportClickedEvent(openFileDialog.FileName, chkDetectionSettings.Checked, chkIOSettings.Checked, chkNetworkSettings.Checked));
                        txtImportFile.Text = openFileDialog.FileName;
                        Path = openFileDialog.FileName;
                        Close();
                    }
                    catch
                    {
                        // The bare catch takes any exception from a handler, including ones that
                        // have nothing to do with reading the file.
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
                saveFileDialog.FileName = "rls2020ExportSettings.xml";
                saveFileDialog.Filter = ImExportFormRes.FILESAVEDIALOG_FILE_EXTEND;
                saveFileDialog.Title = ImExportFormRes.FILESAVEDIALOG_TITLE;
                saveFileDialog.RestoreDirectory = true;
                // The save dialog opens on the user's desktop each time.
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                // Passing this makes the form the dialog's owner. Cancelling raises no event.
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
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
            // Only Escape is acted on.
            Keys button = e.KeyCode;
            if (button == Keys.Escape)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions, sizes and texts come from the form's resources through ApplyResources, so
        /// they are not set here. All three check boxes start checked, and txtImportFile is
        /// read-only, so only a choice in the dialog fills it. btnExport carries
        /// DialogResult.Cancel. When the form is shown with ShowDialog, a click on it also ends the
        /// modal loop, even if the save dialog is cancelled, and the caller sees Cancel even after
        /// an export.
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
