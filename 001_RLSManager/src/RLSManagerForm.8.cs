using System;
using System.Windows.Forms;
using Alvaro.RLSManager.Plugins;

namespace RLSManager
{
    /// <summary>
    /// Placeholder for the connect path (connect, disconnect, progress, detector grids), which is
    /// written separately and replaces this file.
    /// </summary>
    public partial class RLSManagerForm : Form, IMainForm
    {
        private void btnConnect_Click(object sender, EventArgs e)
        {
        }

        private void btnDisConnect_Click(object sender, EventArgs e)
        {
        }

        private void ConnectProc(object obj)
        {
        }

        private void ShowProg()
        {
        }

        private void ShowGdvDetectorInformation()
        {
        }

        private void ShowdgvDetectorSettings()
        {
        }
    }

    /// <summary>
    /// Placeholder for the authentication dialog, written separately.
    /// </summary>
    public class InputAuthForm : Form
    {
        public event EventHandler HelpClicked;

        public InputAuthForm(bool idRejected, bool pwRejected)
        {
        }

        public string ID { get; set; }
        public string Password { get; set; }
    }
}
