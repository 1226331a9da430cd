/*
 * Lets the user add and remove groups in a list it shares with its caller. The list passed to the
 * constructor is changed in place and rebound to the list box after each change. The same list is
 * handed back through CloseForm when the close button is clicked. Adding rejects empty or
 * duplicate names. Deleting asks for confirmation and removes by list box index, which matches the
 * list index because the box is bound straight to that list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RLSManager
{
    public partial class InfoGroupForm : Form
    {
        public delegate void CloseEventHandler(Object sender, InfoGroupCloseFormEvent e);
        public event CloseEventHandler CloseForm;

        private IList<InfoGroup> m_infoGroupList { get; set; }

        public InfoGroupForm()
        {
            InitializeComponent();
        }

        public InfoGroupForm(IList<InfoGroup> infoGroup)
        {
            InitializeComponent();
            m_infoGroupList = infoGroup;
            // The list box is bound at construction, so existing groups show before any button is
            // pressed.
            UpdateControlValue();
        }

        // デリゲートイベント呼び出し
        protected virtual void OnCloseForm(InfoGroupCloseFormEvent e)
        {
            if (CloseForm != null)
            {
                CloseForm(this, e);
            }
        }

        // グループ追加ボタン
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // 入力されていなければエラー
            if (txtGroup.Text.Length == 0)
            {
                MessageBox.Show(RLSManager.Properties.Resources.InputDataInvalid,
                    RLSManager.Properties.Resources.TITLE_ERROR,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            // 名称重複があれば追加しない
            else if (IsExistSameGroupName() == true)
            {
                MessageBox.Show(RLSManager.Properties.Resources.ErrorSameNameGroup,
                    RLSManager.Properties.Resources.TITLE_ERROR,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            else
            {
                // グループ名登録
                m_infoGroupList.Add(new InfoGroup(txtGroup.Text));
                // Rebinding is what makes the new group appear in lstGroup.
                showLstGroup();
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // With nothing selected, SelectedIndex is -1, which RemoveAt would reject, so the
            // handler returns before asking for confirmation.
            if (lstGroup.SelectedIndex < 0)
            {
                return;
            }

            if (MessageBox.Show(RLSManager.Properties.Resources.MESSAGE_CONFIRM_DELETE,
                                RLSManager.Properties.Resources.CONFIRM_DELETE_ITEM,
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Warning) != DialogResult.OK)
            {
                return;
            }

            // グループ削除
            m_infoGroupList.RemoveAt(lstGroup.SelectedIndex);
            showLstGroup();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The event is raised before Close, so a subscriber can refresh its own views while
            // this dialog is still open; this handler is the only place in this form that raises
            // it.
            throwCloseFormEvent();
            this.Close();
        }

        private void UpdateControlValue()
        {
            lstGroup.Items.Clear();
            lstGroup.DataSource = m_infoGroupList;
            lstGroup.DisplayMember = "GroupName";
        }

        private Boolean IsExistSameGroupName()
        {
            foreach (InfoGroup obj in m_infoGroupList)
            {
                // Only an exact, case-sensitive match counts as a duplicate; for example, with
                // "Floor1" stored, typing "floor1" is accepted. The empty-text check in
                // btnAdd_Click runs before this one.
                if(obj.GroupName.CompareTo(txtGroup.Text) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        private void showLstGroup()
        {
            clearLstGroup();

            lstGroup.DataSource = m_infoGroupList;
            lstGroup.DisplayMember = "GroupName";
        }

        private void clearLstGroup()
        {
            // The bound list raises no change events: Refresh tells its CurrencyManager of a deleted
            // row before unbinding (under Mono a stale position makes the list show type names).
            if (lstGroup.DataSource != null)
            {
                ((CurrencyManager)BindingContext[lstGroup.DataSource]).Refresh();
            }
            // DataSource must be null before Items.Clear, because a list box does not let its
            // Items be changed while it is bound.
            lstGroup.DataSource = null;
            lstGroup.DisplayMember = "";
            lstGroup.Items.Clear();
        }

        private void throwCloseFormEvent()
        {
            InfoGroupCloseFormEvent e = new InfoGroupCloseFormEvent();
            // The event carries the same list reference that was edited, not a copy.
            e.m_infoGroupList = m_infoGroupList;
            OnCloseForm(e);
        }
    }
}
