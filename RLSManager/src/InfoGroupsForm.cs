/*
 * Main editor for all detector groups: a combo box picks a group from the shared group list, and a
 * grid shows that group's detectors. Adding and deleting groups is handed to InfoGroupForm, and
 * adding and editing detectors to InfoDetectorForm, both of which work on the same in-memory
 * lists. Each callback then rebinds the combo box or grid, since rebinding is how this form shows
 * changes. Groups are exported and imported one at a time as XML. The close button is the only
 * place here that calls the store's remove-and-save methods.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;


namespace RLSManager
{
    public partial class InfoGroupsForm : Form
    {
        private InfoGroups _infoGroups { get; set; }

        public InfoGroupsForm()
        {
            InitializeComponent();
        }

        public InfoGroupsForm(InfoGroups infoGroups)
        {
            InitializeComponent();
            // Binding is deferred to the Shown event, so the controls are filled only once the
            // form is displayed.
            _infoGroups = infoGroups;
        }

        private void InfoGroupsForm_Shown(object sender, EventArgs e)
        {
            ShowCmbGroup();
            ShowLstDetector();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // All edits made through this form and its dialogs change _infoGroups in place; here
            // they are passed to RemoveAllGroupFile and then SaveAllGroupFile, in that order.
            _infoGroups.RemoveAllGroupFile();
            _infoGroups.SaveAllGroupFile();
            this.Close();
        }

        private void btnGroupEdit_Click(object sender, EventArgs e)
        {

            // InfoGroupForm receives GroupList itself, so the groups it adds or removes are
            // already in _infoGroups when its CloseForm callback rebinds the combo box and grid.
            using (InfoGroupForm infoGroupForm = new InfoGroupForm(_infoGroups.GroupList))
            {
                infoGroupForm.CloseForm += delegate(System.Object obj, InfoGroupCloseFormEvent ev)
                {
                    ShowCmbGroup();
                    ShowLstDetector();
                };
                infoGroupForm.ShowDialog();
            }
        }

        private void btnDetectorAdd_Click(object sender, EventArgs e)
        {
            // SelectedIndex stays -1 when ShowCmbGroup found no groups to bind.
            if (0 > cmbGroup.SelectedIndex)
            {
                return;
            }

            // AddItemForm宣言
            InfoDetectorFormConfiguration infoDetectorFormConfiguration = new InfoDetectorFormConfiguration();
            infoDetectorFormConfiguration.ModelList = _infoGroups.ModelList;
            infoDetectorFormConfiguration.InfoDetectorList = _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList;
            // A null target is what separates this add path from OpenInfoDetectorForm, which
            // passes the selected detector.
            infoDetectorFormConfiguration.TargetInfoDetector = null;

            // InfoDetectorForm呼び出し
            using (InfoDetectorForm infoDetectorForm = new InfoDetectorForm(infoDetectorFormConfiguration))
            {
                infoDetectorForm.Add += delegate(System.Object obj, InfoDetectorAddEvent ev)
                {
                    // The group index is read when Add fires, not when the dialog opened.
                    // AddDetector drops a detector whose name is already in the group without any
                    // message.
                    _infoGroups.GroupList[cmbGroup.SelectedIndex].AddDetector(ev.m_infoDetector);
                    ShowLstDetector();
                };
                infoDetectorForm.ShowDialog();
            }
        }

        private void btnDetectorEdit_Click(object sender, EventArgs e)
        {
            OpenInfoDetectorForm();
        }

        private void btnDetectorDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(RLSManager.Properties.Resources.MESSAGE_CONFIRM_DELETE,
                                RLSManager.Properties.Resources.CONFIRM_DELETE_ITEM,
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Warning) != DialogResult.OK)
            {
                return;
            }
            // 装置情報表から検出器を削除
            try
            {
                // The row index equals the list index because the grid is bound straight to
                // DetectorList. With no current row, or no group selected, this line throws and
                // the catch turns the confirmed click into a no-op.
                _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList.RemoveAt(dgvDetectorList.CurrentRow.Index);
            }
            catch
            {
                // 何もしない
            }
            ShowLstDetector();
        }

        private void cmbGroup_TextChanged(object sender, EventArgs e)
        {
            // Despite its name, this handler is wired to SelectedIndexChanged, so every selection
            // change redraws the grid, including changes caused by rebinding.
            ShowLstDetector();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // 検出器情報グループの選択が不正なら終了
            if (0 > cmbGroup.SelectedIndex)
            {
                return;
            }

            // ファイル保存ダイアログを開く
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = InfoGroupsFormCustomRes.EXPORT_FILTER_EXTEND;
                sfd.FileName = "groupname";

                // ダイアログを表示する
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    XmlSerializer serializer =
                    new XmlSerializer(typeof(InfoGroup));

                    // ファイルに保存
                    using (Stream s = sfd.OpenFile())
                    {
                        // Only the selected InfoGroup is written, as XML; the stream from OpenFile
                        // is disposed by the using block.
                        serializer.Serialize(s, _infoGroups.GroupList[cmbGroup.SelectedIndex]);
                    }
                }
            }
        }


        private void btnInport_Click(object sender, EventArgs e)
        {
            // ファイル読込ダイアログを開く
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = InfoGroupsFormCustomRes.IMOPRT_FILTER_EXTEND;

                // ダイアログを表示する
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    XmlSerializer serializer =
                    new XmlSerializer(typeof(InfoGroup));

                    // ファイルから読み込む
                    using (Stream s = ofd.OpenFile())
                    {
                        InfoGroup group = new InfoGroup();
                        try
                        {
                            // Any deserialization failure, such as a file that is not an InfoGroup
                            // document, shows the invalid-file message and returns without
                            // rebinding.
                            group = (InfoGroup)serializer.Deserialize(s);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(InfoGroupsFormCustomRes.MESSAGE_INVALID_FILE,
                                RLSManager.Properties.Resources.TITLE_ERROR,
                                MessageBoxButtons.OK);
                            return;
                        }
                        try
                        {
                            // AddGroup signals a name clash with
                            // InfoGroupsExistSameGroupException. On OK the group goes in through
                            // OverwriteAddGroup; on Cancel the import is dropped.
                            _infoGroups.AddGroup(group);
                        }
                        catch (InfoGroupsExistSameGroupException)
                        {
                            if (MessageBox.Show(InfoGroupsFormCustomRes.MESSAGE_CONFIRM_OVERWRITE,
                                RLSManager.Properties.Resources.TITLE_CONFIRM,
                                MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                _infoGroups.OverwriteAddGroup(group);
                            }
                        }
                    }
                    ShowCmbGroup();
                    ShowLstDetector();
                }
            }
        }

        // 検出器リスト-ダブルクリック
        private void dgvDetectorList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenInfoDetectorForm();
        }

        private void ShowCmbGroup()
        {
            ClearCmbGroup();

            if (_infoGroups.GroupList.Count > 0)
            {
                // Binding a non-empty list normally moves the selection to the first item, which
                // raises SelectedIndexChanged and so ShowLstDetector. The check below forces index
                // 0 if that did not happen.
                cmbGroup.DataSource = _infoGroups.GroupList;
                cmbGroup.DisplayMember = "GroupName";

                if (-1 == cmbGroup.SelectedIndex)
                {
                    cmbGroup.SelectedIndex = 0;
                }
            }
        }

        private void ClearCmbGroup()
        {
            // As ClearLstDetector: refresh the stale CurrencyManager before unbinding (under Mono it
            // otherwise makes the list show the item's type name).
            if (cmbGroup.DataSource != null)
            {
                ((CurrencyManager)BindingContext[cmbGroup.DataSource]).Refresh();
            }
            cmbGroup.DisplayMember = "";
            cmbGroup.DataSource = null;
            // Items can only be cleared once DataSource is null; with no groups, the combo box is
            // left empty with nothing selected.
            cmbGroup.Items.Clear();
        }

        private void ShowLstDetector()
        {
            // The grid is always unbound first, so an empty group or an empty group list leaves it
            // blank rather than showing stale rows.
            ClearLstDetector();

            // グループが0件なら何もしない
            if (0 == _infoGroups.GroupList.Count)
            {
                return;
            }
            // グループ未選択時は0をデフォルト値に
            if (-1 != cmbGroup.SelectedIndex)
            {
                // 0件は検出器を表示しない
                if (0 < _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList.Count)
                {
                    // Headers are renamed only on this path; the fallback binding below keeps the
                    // generated property names as headers.
                    dgvDetectorList.DataSource = _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList;
                    RegistLstDetectorColumnName();
                }
            }
            else
            {
                // For example, with groups present but SelectedIndex at -1, the grid shows group
                // 0's detectors although the combo box shows no selection.
                dgvDetectorList.DataSource = _infoGroups.GroupList[0].DetectorList;
            }
        }

        private void RegistLstDetectorColumnName()
        {
            if (null != dgvDetectorList.Columns)
            {
                // Headers are set by position, so this relies on the grid generating at least
                // seven columns from InfoDetector, in the order matching these labels.
                dgvDetectorList.Columns[0].HeaderText = InfoGroupsFormCustomRes.LIST_NAME;
                dgvDetectorList.Columns[1].HeaderText = InfoGroupsFormCustomRes.LIST_MODEL;
                dgvDetectorList.Columns[2].HeaderText = InfoGroupsFormCustomRes.LIST_IPV4;
                dgvDetectorList.Columns[3].HeaderText = InfoGroupsFormCustomRes.LIST_UDP;
                dgvDetectorList.Columns[4].HeaderText = InfoGroupsFormCustomRes.LIST_REC;
                dgvDetectorList.Columns[5].HeaderText = InfoGroupsFormCustomRes.LIST_USER;
                dgvDetectorList.Columns[6].HeaderText = InfoGroupsFormCustomRes.LIST_PASSWORD;
            }
        }

        private void ClearLstDetector()
        {
            // The bound list raises no change events: Refresh tells its CurrencyManager of a deleted
            // row before unbinding (under Mono a stale position makes the next binding fail).
            if (dgvDetectorList.DataSource != null)
            {
                ((CurrencyManager)BindingContext[dgvDetectorList.DataSource]).Refresh();
            }
            dgvDetectorList.DataSource = null;
        }

        private void OpenInfoDetectorForm()
        {
            try
            {
                // AddItemForm宣言
                InfoDetectorFormConfiguration infoDetectorFormConfiguration = new InfoDetectorFormConfiguration();
                infoDetectorFormConfiguration.ModelList = _infoGroups.ModelList;
                infoDetectorFormConfiguration.InfoDetectorList = _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList;
                // A null CurrentRow or a SelectedIndex of -1 makes this line throw, and the catch
                // below then skips the dialog.
                infoDetectorFormConfiguration.TargetInfoDetector = _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList[dgvDetectorList.CurrentRow.Index];

                // InfoDetectorForm呼び出し
                using (InfoDetectorForm infoDetectorForm = new InfoDetectorForm(infoDetectorFormConfiguration))
                {
                    // The group and row indices are read again when Add fires, so they refer to
                    // whatever group and row are current at that moment.
                    infoDetectorForm.Add += delegate(System.Object obj, InfoDetectorAddEvent ev)
                    {
                        // When the model changes, the returned detector replaces the stored one
                        // and then has ID and Password set to null. With the same model, it
                        // replaces the stored one unchanged. Either way the grid is rebound.
                        if (_infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList[dgvDetectorList.CurrentRow.Index].Model != ev.m_infoDetector.Model)
                        {
                            _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList[dgvDetectorList.CurrentRow.Index] = ev.m_infoDetector;
                            _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList[dgvDetectorList.CurrentRow.Index].ID = null;
                            _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList[dgvDetectorList.CurrentRow.Index].Password = null;
                            ShowLstDetector();
                        }
                        else
                        {
                            _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList[dgvDetectorList.CurrentRow.Index] = ev.m_infoDetector;
                            ShowLstDetector();
                        }
                    };
                    infoDetectorForm.ShowDialog();
                }
            }
            catch
            {
                // ダブルクリックの時とかに考慮している
            }
        }
    }
}
