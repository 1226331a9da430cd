using System;
using System.Windows.Forms;

namespace RLSManager
{
    /// <summary>
    /// The options dialog. It edits a copy of the configuration it is given; on OK, Config holds
    /// the values chosen and the owner takes them over. Each list's index is the constant's value
    /// (UNIT, MENUICONSIZE, COLORMODE, PERFORMANCE, OBJECTSHAPE, DRAWEDGEDETECTIONAREA, LANGUAGE).
    /// </summary>
    public partial class OptionForm : Form
    {
        /// <summary>
        /// オプション設定
        /// </summary>
        public OptionFormConfiguration Config { get; private set; }

        public OptionForm(OptionFormConfiguration config)
        {
            InitializeComponent();
            Config = (OptionFormConfiguration)config.Clone();
            UpdateControlValue();
        }

        private void UpdateControlValue()
        {
            cmbUnit.SelectedIndex = Config.Unit;
            cmbMenuIconSize.SelectedIndex = Config.MenuIconSize;
            cmbColorMode.SelectedIndex = Config.ColorMode;
            cmbPerformance.SelectedIndex = Config.Performance;
            cmbObjectShape.SelectedIndex = Config.ObjectShape;
            cmbDrawEdgeDetectionArea.SelectedIndex = Config.DrawEdgeDetectionArea;
            cmbLang.SelectedIndex = (int)Config.Lang;
            nudSourcePort.Value = Config.SourcePort;
            chkPropertiesHide.Checked = Config.PropertiesHide;
            chkLoginHide.Checked = Config.LoginHide;
        }

        // OKボタン
        private void btnOK_Click(object sender, EventArgs e)
        {
            Config.Unit = cmbUnit.SelectedIndex;
            Config.MenuIconSize = cmbMenuIconSize.SelectedIndex;
            Config.ColorMode = cmbColorMode.SelectedIndex;
            Config.Performance = cmbPerformance.SelectedIndex;
            Config.ObjectShape = cmbObjectShape.SelectedIndex;
            Config.DrawEdgeDetectionArea = cmbDrawEdgeDetectionArea.SelectedIndex;
            Config.Lang = (LANGUAGE)cmbLang.SelectedIndex;
            Config.SourcePort = (int)nudSourcePort.Value;
            Config.PropertiesHide = chkPropertiesHide.Checked;
            Config.LoginHide = chkLoginHide.Checked;
        }
    }
}
