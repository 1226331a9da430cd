namespace RLSManager
{
    partial class OptionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tblOption = new System.Windows.Forms.TableLayoutPanel();
            this.lblColorMode = new System.Windows.Forms.Label();
            this.cmbColorMode = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.lblPerformance = new System.Windows.Forms.Label();
            this.cmbPerformance = new System.Windows.Forms.ComboBox();
            this.lblObjectShape = new System.Windows.Forms.Label();
            this.cmbObjectShape = new System.Windows.Forms.ComboBox();
            this.lblMenuIconSize = new System.Windows.Forms.Label();
            this.cmbMenuIconSize = new System.Windows.Forms.ComboBox();
            this.lblDrawEdge = new System.Windows.Forms.Label();
            this.cmbDrawEdge = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.lblSourcePort = new System.Windows.Forms.Label();
            this.nudSourcePort = new System.Windows.Forms.NumericUpDown();
            this.chkPropertiesHide = new System.Windows.Forms.CheckBox();
            this.chkLoginHide = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tblOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblOption
            // 
            this.tblOption.ColumnCount = 2;
            this.tblOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblOption.Controls.Add(this.lblColorMode, 0, 0);
            this.tblOption.Controls.Add(this.cmbColorMode, 1, 0);
            this.tblOption.Controls.Add(this.lblUnit, 0, 1);
            this.tblOption.Controls.Add(this.cmbUnit, 1, 1);
            this.tblOption.Controls.Add(this.lblPerformance, 0, 2);
            this.tblOption.Controls.Add(this.cmbPerformance, 1, 2);
            this.tblOption.Controls.Add(this.lblObjectShape, 0, 3);
            this.tblOption.Controls.Add(this.cmbObjectShape, 1, 3);
            this.tblOption.Controls.Add(this.lblMenuIconSize, 0, 4);
            this.tblOption.Controls.Add(this.cmbMenuIconSize, 1, 4);
            this.tblOption.Controls.Add(this.lblDrawEdge, 0, 5);
            this.tblOption.Controls.Add(this.cmbDrawEdge, 1, 5);
            this.tblOption.Controls.Add(this.lblLanguage, 0, 6);
            this.tblOption.Controls.Add(this.cmbLanguage, 1, 6);
            this.tblOption.Controls.Add(this.lblSourcePort, 0, 7);
            this.tblOption.Controls.Add(this.nudSourcePort, 1, 7);
            this.tblOption.Controls.Add(this.chkPropertiesHide, 1, 8);
            this.tblOption.Controls.Add(this.chkLoginHide, 1, 9);
            this.tblOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblOption.Name = "tblOption";
            this.tblOption.RowCount = 10;
            this.tblOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblOption.Size = new System.Drawing.Size(384, 284);
            // 
            // lblColorMode
            // 
            this.lblColorMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblColorMode.AutoSize = true;
            this.lblColorMode.Name = "lblColorMode";
            this.lblColorMode.Text = "Colour";
            // 
            // cmbColorMode
            // 
            this.cmbColorMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbColorMode.Name = "cmbColorMode";
            this.cmbColorMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColorMode.Items.AddRange(new object[] { "Type 1", "Type 2" });
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnit.AutoSize = true;
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Text = "Unit";
            // 
            // cmbUnit
            // 
            this.cmbUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.Items.AddRange(new object[] { "Meter", "Feet" });
            // 
            // lblPerformance
            // 
            this.lblPerformance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPerformance.AutoSize = true;
            this.lblPerformance.Name = "lblPerformance";
            this.lblPerformance.Text = "Performance";
            // 
            // cmbPerformance
            // 
            this.cmbPerformance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPerformance.Name = "cmbPerformance";
            this.cmbPerformance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerformance.Items.AddRange(new object[] { "Normal", "Middle", "Low" });
            // 
            // lblObjectShape
            // 
            this.lblObjectShape.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblObjectShape.AutoSize = true;
            this.lblObjectShape.Name = "lblObjectShape";
            this.lblObjectShape.Text = "Object shape";
            // 
            // cmbObjectShape
            // 
            this.cmbObjectShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbObjectShape.Name = "cmbObjectShape";
            this.cmbObjectShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbObjectShape.Items.AddRange(new object[] { "Circle", "Object" });
            // 
            // lblMenuIconSize
            // 
            this.lblMenuIconSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMenuIconSize.AutoSize = true;
            this.lblMenuIconSize.Name = "lblMenuIconSize";
            this.lblMenuIconSize.Text = "Menu icons";
            // 
            // cmbMenuIconSize
            // 
            this.cmbMenuIconSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMenuIconSize.Name = "cmbMenuIconSize";
            this.cmbMenuIconSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMenuIconSize.Items.AddRange(new object[] { "Default", "Small" });
            // 
            // lblDrawEdge
            // 
            this.lblDrawEdge.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDrawEdge.AutoSize = true;
            this.lblDrawEdge.Name = "lblDrawEdge";
            this.lblDrawEdge.Text = "Detection area edge";
            // 
            // cmbDrawEdge
            // 
            this.cmbDrawEdge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDrawEdge.Name = "cmbDrawEdge";
            this.cmbDrawEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrawEdge.Items.AddRange(new object[] { "Step", "Edge" });
            // 
            // lblLanguage
            // 
            this.lblLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Text = "Language (next start)";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.Items.AddRange(new object[] { "English", "French", "German", "Italian", "Spanish", "Portuguese", "Japanese", "Chinese" });
            // 
            // lblSourcePort
            // 
            this.lblSourcePort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSourcePort.AutoSize = true;
            this.lblSourcePort.Name = "lblSourcePort";
            this.lblSourcePort.Text = "Source port (0: any)";
            // 
            // nudSourcePort
            // 
            this.nudSourcePort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudSourcePort.Name = "nudSourcePort";
            this.nudSourcePort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            // 
            // chkPropertiesHide
            // 
            this.chkPropertiesHide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPropertiesHide.Name = "chkPropertiesHide";
            this.chkPropertiesHide.Text = "Hide the side panel";
            // 
            // chkLoginHide
            // 
            this.chkLoginHide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLoginHide.Name = "chkLoginHide";
            this.chkLoginHide.Text = "Hide the login screen";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 294);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 294);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // OptionForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 330);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tblOption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionForm";
            this.ShowInTaskbar = false;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.OptionForm_Load);
            this.tblOption.ResumeLayout(false);
            this.tblOption.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tblOption;
        private System.Windows.Forms.Label lblColorMode;
        private System.Windows.Forms.ComboBox cmbColorMode;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label lblPerformance;
        private System.Windows.Forms.ComboBox cmbPerformance;
        private System.Windows.Forms.Label lblObjectShape;
        private System.Windows.Forms.ComboBox cmbObjectShape;
        private System.Windows.Forms.Label lblMenuIconSize;
        private System.Windows.Forms.ComboBox cmbMenuIconSize;
        private System.Windows.Forms.Label lblDrawEdge;
        private System.Windows.Forms.ComboBox cmbDrawEdge;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.Label lblSourcePort;
        private System.Windows.Forms.NumericUpDown nudSourcePort;
        private System.Windows.Forms.CheckBox chkPropertiesHide;
        private System.Windows.Forms.CheckBox chkLoginHide;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
