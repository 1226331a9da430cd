namespace RLSManager
{
    partial class InfoGroupsForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoGroupsForm));
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.btnGroupEdit = new System.Windows.Forms.Button();
            this.btnDetectorAdd = new System.Windows.Forms.Button();
            this.btnDetectorDel = new System.Windows.Forms.Button();
            this.btnDetectorEdit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnInport = new System.Windows.Forms.Button();
            this.dgvDetectorList = new System.Windows.Forms.DataGridView();
            this.infoGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetectorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbGroup
            // 
            resources.ApplyResources(this.cmbGroup, "cmbGroup");
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_TextChanged);
            // 
            // btnGroupEdit
            // 
            resources.ApplyResources(this.btnGroupEdit, "btnGroupEdit");
            this.btnGroupEdit.Name = "btnGroupEdit";
            this.btnGroupEdit.UseVisualStyleBackColor = true;
            this.btnGroupEdit.Click += new System.EventHandler(this.btnGroupEdit_Click);
            // 
            // btnDetectorAdd
            // 
            resources.ApplyResources(this.btnDetectorAdd, "btnDetectorAdd");
            this.btnDetectorAdd.Name = "btnDetectorAdd";
            this.btnDetectorAdd.UseVisualStyleBackColor = true;
            this.btnDetectorAdd.Click += new System.EventHandler(this.btnDetectorAdd_Click);
            // 
            // btnDetectorDel
            // 
            resources.ApplyResources(this.btnDetectorDel, "btnDetectorDel");
            this.btnDetectorDel.Name = "btnDetectorDel";
            this.btnDetectorDel.UseVisualStyleBackColor = true;
            this.btnDetectorDel.Click += new System.EventHandler(this.btnDetectorDel_Click);
            // 
            // btnDetectorEdit
            // 
            resources.ApplyResources(this.btnDetectorEdit, "btnDetectorEdit");
            this.btnDetectorEdit.Name = "btnDetectorEdit";
            this.btnDetectorEdit.UseVisualStyleBackColor = true;
            this.btnDetectorEdit.Click += new System.EventHandler(this.btnDetectorEdit_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnInport
            // 
            resources.ApplyResources(this.btnInport, "btnInport");
            this.btnInport.Name = "btnInport";
            this.btnInport.UseVisualStyleBackColor = true;
            this.btnInport.Click += new System.EventHandler(this.btnInport_Click);
            // 
            // dgvDetectorList
            // 
            resources.ApplyResources(this.dgvDetectorList, "dgvDetectorList");
            this.dgvDetectorList.AllowUserToAddRows = false;
            this.dgvDetectorList.AllowUserToDeleteRows = false;
            this.dgvDetectorList.AllowUserToResizeRows = false;
            this.dgvDetectorList.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetectorList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetectorList.Name = "dgvDetectorList";
            this.dgvDetectorList.ReadOnly = true;
            this.dgvDetectorList.RowHeadersVisible = false;
            this.dgvDetectorList.RowTemplate.Height = 21;
            this.dgvDetectorList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetectorList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetectorList_CellDoubleClick);
            // 
            // infoGroupsBindingSource
            // 
            this.infoGroupsBindingSource.DataSource = typeof(InfoGroups);
            // 
            // InfoGroupsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ControlBox = false;
            this.Controls.Add(this.dgvDetectorList);
            this.Controls.Add(this.btnInport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDetectorEdit);
            this.Controls.Add(this.btnDetectorDel);
            this.Controls.Add(this.btnDetectorAdd);
            this.Controls.Add(this.btnGroupEdit);
            this.Controls.Add(this.cmbGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoGroupsForm";
            this.Shown += new System.EventHandler(this.InfoGroupsForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetectorList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Button btnGroupEdit;
        private System.Windows.Forms.Button btnDetectorAdd;
        private System.Windows.Forms.Button btnDetectorDel;
        private System.Windows.Forms.Button btnDetectorEdit;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.BindingSource infoGroupsBindingSource;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnInport;
        private System.Windows.Forms.DataGridView dgvDetectorList;
    }
}
