/*
 * Drives the legend, the mask edit modes and a few shortcuts of the laser detector's setting form,
 * mostly through WinForms event handlers that share the form's fields. The selected tab picks an
 * entry in _tmpMaskingSetting, and that entry's Cell array is handed to _map for drawing. The
 * per-tab Mask/Allocate radios and the shared select, delete and mouse radios decide which
 * _maskingFlag a mode switch or legend click stores for later cell edits. SetLabelColor rebuilds
 * the eight lblColor labels as a one-, four- or eight-entry legend, and the pnlColor panels mark
 * the chosen entry in red. Reset buttons write default range and area values back into properties,
 * and one reset path also rewrites and saves the setting files and raises OnSave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alvaro.Detector.Laser.RLS3060.Properties;

namespace Alvaro.Detector.Laser.RLS3060
{
    public partial class RLS3060SHSettingForm : Form
    {
        /// <summary>
        /// 遮断エリアの色ラベルを表示をセットする
        /// </summary>
        /// <param name="masked">マスキングエリア判定</param>
        /// <param name="fourarea">4領域判定</param>
        private void SetLabelColor(bool masked, bool fourarea = true)
        {
            // When masked is true the legend shows one entry and fourarea is ignored; otherwise
            // fourarea picks four or eight entries. Every branch writes Text and FillColor on all
            // eight labels, so no text or fill colour from an earlier call survives.
            if (masked)
            {
                // 保護エリア色ラベルをセットする
                lblColor1.Text = RLS3060SHSettingFormCustomRes.CMBLIST_MASK_MASK;
                // White text on a black fill marks the single mask entry; both area branches set
                // this label's ForeColor back to black, which stops the white text carrying over
                // into an area legend.
                lblColor1.ForeColor = Color.White;
                lblColor1.FillColor = Color.Black;
                // Labels 2 to 8 get empty text and a transparent fill, so only the mask entry is
                // visible while this legend is shown.
                lblColor2.Text = "";
                lblColor2.FillColor = Color.Transparent;
                lblColor3.Text = "";
                lblColor3.FillColor = Color.Transparent;
                lblColor4.Text = "";
                lblColor4.FillColor = Color.Transparent;
                lblColor5.Text = "";
                lblColor5.FillColor = Color.Transparent;
                lblColor6.Text = "";
                lblColor6.FillColor = Color.Transparent;
                lblColor7.Text = "";
                lblColor7.FillColor = Color.Transparent;
                lblColor8.Text = "";
                lblColor8.FillColor = Color.Transparent;
            }
            else
            {
                // Both area legends give lblColor1 to lblColor4 the same four fill colours, so
                // switching between four and eight entries keeps those colours in place and only
                // renames the labels and fills labels 5 to 8.
                if (fourarea)
                {
                    // The four-entry texts are fixed strings; only the mask entry's text comes
                    // from a resource.
                    lblColor1.Text = "B2";
                    lblColor1.ForeColor = Color.Black;
                    // FromArgb takes alpha, red, green and blue; alpha 255 makes the fill fully
                    // opaque, here with red 255, green 192 and blue 160.
                    lblColor1.FillColor = Color.FromArgb(255, 255, 192, 160);

                    lblColor2.Text = "B1";
                    lblColor2.ForeColor = Color.Black;
                    lblColor2.FillColor = Color.FromArgb(255, 87, 255, 146);

                    lblColor3.Text = "A1";
                    lblColor3.ForeColor = Color.Black;
                    lblColor3.FillColor = Color.FromArgb(255, 192, 0, 255);

                    lblColor4.Text = "A2";
                    lblColor4.ForeColor = Color.Black;
                    lblColor4.FillColor = Color.FromArgb(255, 0, 192, 192);

                    // With four entries, labels 5 to 8 are blanked and made transparent so nothing
                    // remains from an earlier eight-entry legend.
                    lblColor5.Text = "";
                    lblColor5.FillColor = Color.Transparent;
                    lblColor6.Text = "";
                    lblColor6.FillColor = Color.Transparent;
                    lblColor7.Text = "";
                    lblColor7.FillColor = Color.Transparent;
                    lblColor8.Text = "";
                    lblColor8.FillColor = Color.Transparent;
                }
                else
                {
                    // Eight-entry legend: labels 1 to 4 take the four-entry names with suffix 1,
                    // and labels 5 to 8 take the same names with suffix 2, in the same B2, B1, A1,
                    // A2 order.
                    lblColor1.Text = "B21";
                    lblColor1.ForeColor = Color.Black;
                    lblColor1.FillColor = Color.FromArgb(255, 255, 192, 160);

                    lblColor2.Text = "B11";
                    lblColor2.ForeColor = Color.Black;
                    lblColor2.FillColor = Color.FromArgb(255, 87, 255, 146);

                    lblColor3.Text = "A11";
                    lblColor3.ForeColor = Color.Black;
                    lblColor3.FillColor = Color.FromArgb(255, 192, 0, 255);

                    lblColor4.Text = "A21";
                    lblColor4.ForeColor = Color.Black;
                    lblColor4.FillColor = Color.FromArgb(255, 0, 192, 192);

                    // Labels 5 to 8 get their own fill colours, which differ from those of labels
                    // 1 to 4.
                    lblColor5.Text = "B22";
                    lblColor5.ForeColor = Color.Black;
                    lblColor5.FillColor = Color.FromArgb(255, 255, 255, 160);

                    lblColor6.Text = "B12";
                    lblColor6.ForeColor = Color.Black;
                    lblColor6.FillColor = Color.FromArgb(255, 160, 255, 255);

                    lblColor7.Text = "A12";
                    lblColor7.ForeColor = Color.Black;
                    lblColor7.FillColor = Color.FromArgb(255, 255, 160, 255);

                    lblColor8.Text = "A22";
                    lblColor8.ForeColor = Color.Black;
                    lblColor8.FillColor = Color.FromArgb(255, 160, 192, 255);
                }
            }
        }
        /// <summary>
        /// 設定値初期化(詳細設定)ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInitDetectionSettings1_Click(object sender, EventArgs e)
        {
            // Any result other than OK, including closing the box, returns before anything is
            // reset.
            if (MessageBox.Show(
                RLS3060SHSettingFormCustomRes.MESSAGE_RESTORESETTINGS,
                Properties.Resources.TITLE_CONFIRM,
                MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // Both calls get the same Situations value cast to int, so the default values and the
            // control states set next come from one situation; the values are filled in before the
            // control states change.
            ShowDefaultSettings((int)Situations.Outdoor_OutsideEnvironmentalResistance_Enable);
            ChangeDefaultControlStatus((int)Situations.Outdoor_OutsideEnvironmentalResistance_Enable);
        }
        /// <summary>
        /// 設定値初期化(検知エリア設定)ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInitDetectionAreaSetting_Click(object sender, EventArgs e)
        {
            // Same confirmation as the detailed-settings reset; cancelling here ends the method
            // before either reset path runs.
            if (MessageBox.Show(
                RLS3060SHSettingFormCustomRes.MESSAGE_RESTORESETTINGS,
                Properties.Resources.TITLE_CONFIRM,
                MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // With expansion mode checked, a second confirmation follows, and on OK the defaults
            // are also written to the setting files and announced through OnSave; without it, only
            // the form's own properties change.
            if (chkExpansionMode.Checked)
            {

                // Cancelling this second box leaves every value as it was, even though the first
                // box was confirmed.
                if (MessageBox.Show(
                RLS3060SHSettingFormCustomRes.MESSAGE_EXPANSION_CLICKED,
                RLS3060SHSettingFormCustomRes.MESSAGE_TITLE_CONFIRM,
                MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // _showReduceMaskColorDialogue is false only while AreaType is assigned, so
                    // code that reads it during that assignment sees false; afterwards it is set
                    // to true, not back to whatever it held before.
                    _showReduceMaskColorDialogue = false;
                    // AreaType holds the enum's integer as a decimal string, because casting to
                    // int and formatting with "d" gives digits only; the area-type tests in this
                    // file are therefore plain string equality.
                    AreaType = ((int)AreaTypes.AREATYPE_RLS3060SH_3_NORMAL).ToString("d");
                    _showReduceMaskColorDialogue = true;
                    // The defaults are a maximum distance of 30000 and an offset of 100, both
                    // stored as strings; GetOperationRangeMillimeter is called once per range, so
                    // A and B each take their own result.
                    UrgMaxDistance = "30000";
                    DetectionRangeA = GetOperationRangeMillimeter();
                    DetectionRangeB = GetOperationRangeMillimeter();
                    Offset = "100";

                    // The four calls run in this fixed order, and SaveToSettingFiles comes last,
                    // after the masking settings and the Hi area have been rebuilt.
                    UpdateSettingFiles();
                    InitializeMaskingSetting();

                    UpdateHiArea();

                    SaveToSettingFiles();
                    // _saveClick is set before OnSave is raised, so a handler of that event
                    // already sees it as true.
                    _saveClick = true;
                    OnSave(new SettingFormSaveClicked(true));
                }
            }
            else
            {
                // Without expansion mode, an AreaType that is already the normal type sets the
                // flag so the ranges are reset at once; any other type clears the flag and
                // switches AreaType to normal first.
                if (AreaType == ((int)AreaTypes.AREATYPE_RLS3060SH_3_NORMAL).ToString("d"))
                {
                    _reduce_color_ok_pressed = true;
                }
                else
                {
                    _reduce_color_ok_pressed = false;
                    AreaType = ((int)AreaTypes.AREATYPE_RLS3060SH_3_NORMAL).ToString("d");
                }
                // The flag is read after the AreaType assignment, so its value at this point
                // decides whether the ranges are reset when the area type had to be changed.
                if (_reduce_color_ok_pressed)
                {
                    // These are the same defaults as the expansion-mode path, but this path
                    // neither updates nor saves the setting files and raises no OnSave.
                    UrgMaxDistance = "30000";
                    DetectionRangeA = GetOperationRangeMillimeter();
                    DetectionRangeB = GetOperationRangeMillimeter();
                    Offset = "100";
                }
            }
        }
        /// <summary>
        /// タブ選択時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
            // The selected tab's index picks its entry in _tmpMaskingSetting, and that entry's
            // Cell array becomes the grid _map draws from.
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
            // maskOn is true for any Detect value other than 1, so only Detect == 1 gives an area
            // legend; any other value, such as 0, gives the one-entry mask legend.
            bool maskOn = (_tmpMaskingSetting[tabControl.SelectedIndex].Detect == 1 ? false : true);
            // The three INTERVAL types ending in _4 and the normal type use the four-entry legend;
            // every other AreaType string, including an unknown or null one, falls to the
            // eight-entry legend.
            if (((AreaType == ((int)AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_8_4).ToString("d")) ||
               (AreaType == ((int)AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_10_4).ToString("d")) ||
               (AreaType == ((int)AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_12_4).ToString("d"))) ||
               (AreaType == ((int)AreaTypes.AREATYPE_RLS3060SH_3_NORMAL).ToString("d")))
            {
                SetLabelColor(maskOn);
            }
            else
            {
                SetLabelColor(maskOn, false);
            }
            // Invalidate only queues a repaint of lblView, so the map is redrawn with the newly
            // assigned array.
            lblView.Invalidate();
        }
        /// <summary>
        /// タブ切り替え時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same array hand-off as in tabControl_Selected, repeated here for index changes.
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
            bool maskOn = (_tmpMaskingSetting[tabControl.SelectedIndex].Detect == 1 ? false : true);

            // rdbMouseMode, rdbSelectMode and rdbDeleteMode are shared by all four tabs, so on
            // each tab change their Enabled state is recomputed from that tab's own enable radio;
            // an index outside 0 to 3 leaves every control as it was.
            switch (tabControl.SelectedIndex)
            {
                // Index 0 pairs with the rdbMask1 group, and indexes 1 to 3 pair with rdbMask2 to
                // rdbMask4 in the same way.
                case 0:
                    // A tab whose enable radio is unchecked gets its Mask/Allocate choice and all
                    // three drawing modes disabled together; checking it enables them all again on
                    // the next switch.
                    rdbMask1ModeMask.Enabled = rdbMask1Enable.Checked;
                    rdbMask1ModeAllocate.Enabled = rdbMask1Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask1Enable.Checked == true ? true : false;
                    rdbSelectMode.Enabled = rdbMask1Enable.Checked == true ? true : false;
                    rdbDeleteMode.Enabled = rdbMask1Enable.Checked == true ? true : false;
                    break;

                case 1:
                    rdbMask2ModeMask.Enabled = rdbMask2Enable.Checked;
                    rdbMask2ModeAllocate.Enabled = rdbMask2Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask2Enable.Checked == true ? true : false;
                    rdbSelectMode.Enabled = rdbMask2Enable.Checked == true ? true : false;
                    rdbDeleteMode.Enabled = rdbMask2Enable.Checked == true ? true : false;
                    break;

                case 2:
                    rdbMask3ModeMask.Enabled = rdbMask3Enable.Checked;
                    rdbMask3ModeAllocate.Enabled = rdbMask3Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask3Enable.Checked == true ? true : false;
                    rdbSelectMode.Enabled = rdbMask3Enable.Checked == true ? true : false;
                    rdbDeleteMode.Enabled = rdbMask3Enable.Checked == true ? true : false;
                    break;

                case 3:
                    rdbMask4ModeMask.Enabled = rdbMask4Enable.Checked;
                    rdbMask4ModeAllocate.Enabled = rdbMask4Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask4Enable.Checked == true ? true : false;
                    rdbSelectMode.Enabled = rdbMask4Enable.Checked == true ? true : false;
                    rdbDeleteMode.Enabled = rdbMask4Enable.Checked == true ? true : false;
                    break;
            }

            // Repaint so the map shows the array of the newly selected tab.
            lblView.Invalidate();
        }
        /// <summary>
        /// 設定マスクに切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbMaskModeMask_Click(object sender, EventArgs e)
        {
            // Only an explicit Cancel returns here; with OK and Cancel buttons, closing the box
            // also reports Cancel, so this test behaves like the != OK checks above.
            if (MessageBox.Show(
                RLS3060SHSettingFormCustomRes.MESSAGE_MASKMODECHANGE,
                Properties.Resources.TITLE_CONFIRM,
                MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The current tab's Mask/Allocate pair is set by hand so exactly one of the two is
            // checked; the other tabs keep their own choice.
            switch (tabControl.SelectedIndex)
            {
                // Index 0 maps to the rdbMask1 pair, and so on up to index 3 and rdbMask4.
                case 0:
                    rdbMask1ModeMask.Checked = true;
                    rdbMask1ModeAllocate.Checked = false;
                    break;

                case 1:
                    rdbMask2ModeMask.Checked = true;
                    rdbMask2ModeAllocate.Checked = false;
                    break;

                case 2:
                    rdbMask3ModeMask.Checked = true;
                    rdbMask3ModeAllocate.Checked = false;
                    break;

                case 3:
                    rdbMask4ModeMask.Checked = true;
                    rdbMask4ModeAllocate.Checked = false;
                    break;
            }

            // In mask mode the legend has one entry, so the red marker goes to its panel,
            // pnlColor1, and panels 2 to 8 are cleared.
            SetLabelColor(true);
            pnlColor1.BackColor = System.Drawing.Color.Red;
            pnlColor2.BackColor = System.Drawing.Color.Transparent;
            pnlColor3.BackColor = System.Drawing.Color.Transparent;
            pnlColor4.BackColor = System.Drawing.Color.Transparent;
            pnlColor5.BackColor = System.Drawing.Color.Transparent;
            pnlColor6.BackColor = System.Drawing.Color.Transparent;
            pnlColor7.BackColor = System.Drawing.Color.Transparent;
            pnlColor8.BackColor = System.Drawing.Color.Transparent;

            // Select mode stores MASK_POINTS_ON and delete mode stores DELETE_POINTS; in mouse
            // mode neither radio is checked, so _maskingFlag keeps its previous value.
            if (rdbSelectMode.Checked)
            {
                _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK_POINTS_ON;
            }
            else if (rdbDeleteMode.Checked)
            {
                _maskingFlag = MASKINGSETTING_CELLFLAGS.DELETE_POINTS;
            }
        }
        /// <summary>
        /// 設定解除エリアに切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbMaskModeAllocate_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                RLS3060SHSettingFormCustomRes.MESSAGE_MASKMODECHANGE,
                Properties.Resources.TITLE_CONFIRM,
                MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Mirror of the mask switch: the current tab's Allocate radio is checked and its Mask
            // radio is cleared.
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    rdbMask1ModeAllocate.Checked = true;
                    rdbMask1ModeMask.Checked = false;
                    break;

                case 1:
                    rdbMask2ModeAllocate.Checked = true;
                    rdbMask2ModeMask.Checked = false;
                    break;

                case 2:
                    rdbMask3ModeAllocate.Checked = true;
                    rdbMask3ModeMask.Checked = false;
                    break;

                case 3:
                    rdbMask4ModeAllocate.Checked = true;
                    rdbMask4ModeMask.Checked = false;
                    break;
            }

            // The same area-type test as in tabControl_Selected chooses between the four- and
            // eight-entry legends.
            if ((AreaType == ((int)AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_8_4).ToString("d")) ||
               (AreaType == ((int)AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_10_4).ToString("d")) ||
               (AreaType == ((int)AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_12_4).ToString("d")) ||
               (AreaType == ((int)AreaTypes.AREATYPE_RLS3060SH_3_NORMAL).ToString("d")))
            {
                SetLabelColor(false);
            }
            else
            {
                SetLabelColor(false, false);
            }
            // The marker goes to the third entry (A1 or A11), and in select mode the flag below is
            // SET_POINTS_OFF, the same flag a click on lblColor3 stores, so the marker and the
            // flag agree after the switch.
            pnlColor1.BackColor = System.Drawing.Color.Transparent;
            pnlColor2.BackColor = System.Drawing.Color.Transparent;
            pnlColor3.BackColor = System.Drawing.Color.Red;
            pnlColor4.BackColor = System.Drawing.Color.Transparent;
            pnlColor5.BackColor = System.Drawing.Color.Transparent;
            pnlColor6.BackColor = System.Drawing.Color.Transparent;
            pnlColor7.BackColor = System.Drawing.Color.Transparent;
            pnlColor8.BackColor = System.Drawing.Color.Transparent;

            // As in the mask switch, mouse mode leaves _maskingFlag unchanged.
            if (rdbSelectMode.Checked)
            {
                _maskingFlag = MASKINGSETTING_CELLFLAGS.SET_POINTS_OFF;
            }
            else if (rdbDeleteMode.Checked)
            {
                _maskingFlag = MASKINGSETTING_CELLFLAGS.DELETE_POINTS;
            }
        }

        /// <summary>
        /// 詳細設定表示/非表示切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label11_Click(object sender, EventArgs e)
        {
            // Each click flips the advanced table, and the label text and panel image are swapped
            // in the same branch so they stay in step with the table's visibility.
            if (tblAdvanced.Visible)
            {
                tblAdvanced.Visible = false;
                lblAdvancedSettings.Text = RLS3060SHSettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
                pnlAdvancedSettings.BackgroundImage = Properties.Resources.ic_hide_advanced_settings;
            }
            else
            {
                tblAdvanced.Visible = true;
                lblAdvancedSettings.Text = RLS3060SHSettingFormCustomRes.LBL_HIDE_ADVANCED_SETTINGS;
                pnlAdvancedSettings.BackgroundImage = Properties.Resources.ic_show_advanced_settings;
            }
            // Invalidate queues a repaint of the whole form after the layout change.
            this.Invalidate();
        }

        /// <summary>
        /// キー押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RLS2020SSettingForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys not listed pass through unhandled; for each listed key Handled is set to true
            // so the key is not processed further.
            switch (e.KeyCode)
            {
                // Escape closes the form directly instead of going through a button.
                case Keys.Escape:
                    this.Close();
                    e.Handled = true;
                    break;

                // Function keys reuse the buttons' Click handlers through PerformClick, so a
                // shortcut runs exactly the code a mouse click would; PerformClick does nothing
                // for a button that cannot be selected.
                case Keys.F1:
                    btnPrevious.PerformClick();
                    e.Handled = true;
                    break;

                case Keys.F2:
                    btnNext.PerformClick();
                    e.Handled = true;
                    break;

                // F9 zooms out and F10 zooms in, both by stepping trbZoom in the handlers below.
                case Keys.F9:
                    btnZoomOut.PerformClick();
                    e.Handled = true;
                    break;

                case Keys.F10:
                    btnZoomIn.PerformClick();
                    e.Handled = true;
                    break;

                case Keys.F11:
                    btnHome.PerformClick();
                    e.Handled = true;
                    break;

                case Keys.F12:
                    btnHelp.PerformClick();
                    e.Handled = true;
                    break;
            }
        }
        /// <summary>
        /// 縮小ボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum to Maximum, and
            // the empty catch swallows it; for example, with Minimum 1 and Value 1 the step asks
            // for 0, the value stays 1 and the repaint is skipped.
            try
            {
                trbZoom.Value--;
                lblView.Invalidate();
            }
            catch{}
        }

        /// <summary>
        /// 拡大ボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            // Same guard at the upper end: at Maximum the increment throws, the exception is
            // swallowed, and lblView is not invalidated.
            try
            {
                trbZoom.Value++;
                lblView.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// 色ラベル1クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblColor1_Click(object sender, EventArgs e)
        {
            // A legend click acts only when the current tab is in Allocate mode and the select
            // drawing mode is on; in Mask mode, in mouse or delete mode, or for an index outside 0
            // to 3 it does nothing.
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    if (rdbMask1ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            // Red marks the clicked entry and the other seven panels are cleared,
                            // so only one marker shows at a time.
                            pnlColor1.BackColor = System.Drawing.Color.Red;
                            pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            // Entry 1 stores CLEAR_PROTECTION_AREA_ON for later cell edits.
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.CLEAR_PROTECTION_AREA_ON;
                        }
                    }
                    break;

                // The same check is made for each tab against that tab's own Allocate radio.
                case 1:
                    if (rdbMask2ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Red;
                            pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.CLEAR_PROTECTION_AREA_ON;
                        }
                    }
                    break;

                case 2:
                    if (rdbMask3ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Red;
                            pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.CLEAR_PROTECTION_AREA_ON;
                        }
                    }
                    break;

                case 3:
                    if (rdbMask4ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Red;
                            pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.CLEAR_PROTECTION_AREA_ON;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 色ラベル2クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblColor2_Click(object sender, EventArgs e)
        {
            // Same guard as lblColor1_Click; entry 2 stores CLEAR_PROTECTION_AREA_OFF.
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    if (rdbMask1ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            pnlColor2.BackColor = System.Drawing.Color.Red;
                            pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.CLEAR_PROTECTION_AREA_OFF;
                        }
                    }
                    break;

                case 1:
                    if (rdbMask2ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            pnlColor2.BackColor = System.Drawing.Color.Red;
                            pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.CLEAR_PROTECTION_AREA_OFF;
                        }
                    }
                    break;

                case 2:
                    if (rdbMask3ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            pnlColor2.BackColor = System.Drawing.Color.Red;
                            pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.CLEAR_PROTECTION_AREA_OFF;
                        }
                    }
                    break;

                case 3:
                    if (rdbMask4ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            pnlColor2.BackColor = System.Drawing.Color.Red;
                            pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.CLEAR_PROTECTION_AREA_OFF;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 色ラベル3クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblColor3_Click(object sender, EventArgs e)
        {
            // Same guard; entry 3 stores SET_POINTS_OFF, the flag rdbMaskModeAllocate_Click also
            // picks when it moves the marker to this entry.
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    if (rdbMask1ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            pnlColor3.BackColor = System.Drawing.Color.Red;
                            pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SET_POINTS_OFF;
                        }
                    }
                    break;

                case 1:
                    if (rdbMask2ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            pnlColor3.BackColor = System.Drawing.Color.Red;
                            pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SET_POINTS_OFF;
                        }
                    }
                    break;

                case 2:
                    if (rdbMask3ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            pnlColor3.BackColor = System.Drawing.Color.Red;
                            pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SET_POINTS_OFF;
                        }
                    }
                    break;

                case 3:
                    if (rdbMask4ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            pnlColor3.BackColor = System.Drawing.Color.Red;
                            pnlColor4.BackColor = System.Drawing.Color.Transparent;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SET_POINTS_OFF;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 色ラベル4クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblColor4_Click(object sender, EventArgs e)
        {
            // Same guard; entry 4 stores SET_POINTS_ON. The four legend handlers map entries 1 to
            // 4 to CLEAR_PROTECTION_AREA_ON, CLEAR_PROTECTION_AREA_OFF, SET_POINTS_OFF and
            // SET_POINTS_ON.
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    if (rdbMask1ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            pnlColor4.BackColor = System.Drawing.Color.Red;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SET_POINTS_ON;
                        }
                    }
                    break;

                case 1:
                    if (rdbMask2ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            pnlColor4.BackColor = System.Drawing.Color.Red;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SET_POINTS_ON;
                        }
                    }
                    break;

                case 2:
                    if (rdbMask3ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            pnlColor4.BackColor = System.Drawing.Color.Red;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SET_POINTS_ON;
                        }
                    }
                    break;

                case 3:
                    if (rdbMask4ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            pnlColor1.BackColor = System.Drawing.Color.Transparent;
                            pnlColor2.BackColor = System.Drawing.Color.Transparent;
                            pnlColor3.BackColor = System.Drawing.Color.Transparent;
                            pnlColor4.BackColor = System.Drawing.Color.Red;
                            pnlColor5.BackColor = System.Drawing.Color.Transparent;
                            pnlColor6.BackColor = System.Drawing.Color.Transparent;
                            pnlColor7.BackColor = System.Drawing.Color.Transparent;
                            pnlColor8.BackColor = System.Drawing.Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.SET_POINTS_ON;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// ［検知エリア］Write選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbDetectionAreaWrite_Click(object sender, EventArgs e)
        {
            // Switching to write mode keeps any detection cut points already picked, unlike the
            // erase modes below.
            _detectionAreaMode = DetectionAreaMode.AREA_WRITE_POINT;
        }

        /// <summary>
        /// ［検知エリア］Erase選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbDetectionAreaErase_Click(object sender, EventArgs e)
        {
            // Changing to an erase mode drops all picked cut points on _map, so points picked in
            // the previous mode cannot feed the new one.
            _detectionAreaMode = DetectionAreaMode.AREA_ERASE_LINE;
            // 検知エリア選択点をクリアする
            _map.DelAllDetectionCutPoint();
        }

        /// <summary>
        /// ［検知エリア］Erase(SQS)選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbDetectionAreaEraseSqS_Click(object sender, EventArgs e)
        {
            // Sets AREA_ERASE_SQ_S and clears the cut points just as for AREA_ERASE_LINE.
            _detectionAreaMode = DetectionAreaMode.AREA_ERASE_SQ_S;
            // 検知エリア選択点をクリアする
            _map.DelAllDetectionCutPoint();
        }

        /// <summary>
        /// ［検知エリア］Erase(SQM)選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbDetectionAreaEraseSqM_Click(object sender, EventArgs e)
        {
            // Sets AREA_ERASE_SQ_M and clears the cut points in the same way.
            _detectionAreaMode = DetectionAreaMode.AREA_ERASE_SQ_M;
            // 検知エリア選択点をクリアする
            _map.DelAllDetectionCutPoint();
        }

        /// <summary>
        /// ［検知エリア］Erase(SQL)選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbDetectionAreaEraseSqL_Click(object sender, EventArgs e)
        {
            // Sets AREA_ERASE_SQ_L; each erase handler sets the mode first and then clears the
            // points.
            _detectionAreaMode = DetectionAreaMode.AREA_ERASE_SQ_L;
            // 検知エリア選択点をクリアする
            _map.DelAllDetectionCutPoint();
        }
    }
}
