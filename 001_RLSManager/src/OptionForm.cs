using System;
using System.Windows.Forms;

namespace RLSManager
{
    /// <summary>
    /// オプション画面: edits a copy of the options; Config holds the result after OK.
    /// Each list's index is the option's value.
    /// </summary>
    public partial class OptionForm : Form
    {
        public OptionFormConfiguration Config { get; private set; }

        public OptionForm(OptionFormConfiguration config)
        {
            InitializeComponent();
            Config = (OptionFormConfiguration)config.Clone();
        }

        private void OptionForm_Load(object sender, EventArgs e)
        {
            cmbColorMode.SelectedIndex = Config.ColorMode;
            cmbUnit.SelectedIndex = Config.Unit;
            cmbPerformance.SelectedIndex = Config.Performance;
            cmbObjectShape.SelectedIndex = Config.ObjectShape;
            cmbMenuIconSize.SelectedIndex = Config.MenuIconSize;
            cmbDrawEdge.SelectedIndex = Config.DrawEdgeDetectionArea;
            cmbLanguage.SelectedIndex = (int)Config.Lang;
            chkPropertiesHide.Checked = Config.PropertiesHide;
            chkLoginHide.Checked = Config.LoginHide;
            nudSourcePort.Value = Config.SourcePort;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Config.ColorMode = cmbColorMode.SelectedIndex;
            Config.Unit = cmbUnit.SelectedIndex;
            Config.Performance = cmbPerformance.SelectedIndex;
            Config.ObjectShape = cmbObjectShape.SelectedIndex;
            Config.MenuIconSize = cmbMenuIconSize.SelectedIndex;
            Config.DrawEdgeDetectionArea = cmbDrawEdge.SelectedIndex;
            Config.Lang = (LANGUAGE)cmbLanguage.SelectedIndex;
            Config.PropertiesHide = chkPropertiesHide.Checked;
            Config.LoginHide = chkLoginHide.Checked;
            Config.SourcePort = (int)nudSourcePort.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
