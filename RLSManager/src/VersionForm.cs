using System;
using System.Windows.Forms;
using System.Reflection;

using Alvaro.OriginalCtrl;

namespace RLSManager
{
    public partial class VersionForm : System.Windows.Forms.Form
    {
        public VersionForm()
        {
            // The labels are created in InitializeComponent, so their texts can only be set after
            // this call.
            InitializeComponent();

            AssemblyProductAttribute productAttribute = (AssemblyProductAttribute)
                Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute));
            AssemblyCopyrightAttribute copyrightAttribute = (AssemblyCopyrightAttribute)
                Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));

            System.Diagnostics.FileVersionInfo info = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

            // The version is the ProductVersion from the file's version resource; for example,
            // product "Viewer" with ProductVersion "2.1" gives "Viewer, Version 2.1".
            lblVersion.Text = productAttribute.Product + ", Version " + info.ProductVersion;
            lblCopyright.Text = copyrightAttribute.Copyright;
        }


        /// <summary>
        /// The button is also the form's AcceptButton and CancelButton, so Enter and Esc reach this
        /// handler as well.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
