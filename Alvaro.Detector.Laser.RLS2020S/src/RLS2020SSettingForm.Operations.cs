/*
 * Event handlers and helpers for a settings form. They set the masking cell flag and its
 * highlighted colour panel from the current tab and mode radios, and switch the detection-area
 * edit mode. They enable mask and auto-refresh controls, size the ribbon menu buttons, and guard
 * the judge-time value. They also clip search distances to the detection area and keep an undo
 * stack for detection-area points. The fields _maskingFlag, _detectionAreaMode,
 * _previousSensitivity and _autoRefrechChanging are shared across these handlers.
 * _autoRefrechChanging is set around programmatic control changes so the judge-time leave handler
 * ignores them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Drawing;
using Alvaro.Utils.Lists;
using Alvaro.Detector.Laser.RLS2020.Properties;
using Alvaro.Utils.TimerCtrl;
using Alvaro.Detector.Laser.Map;

namespace Alvaro.Detector.Laser.RLS2020
{
    public partial class RLS2020SSettingForm : Form
    {
		// 色4（割り当て）の選択
		private void lblColor4_Click(object sender, EventArgs e)
		{
			RadioButton allocate;
			// Tab indexes 0 to 3 map to masks 1 to 4. Any other index, such as -1 when no tab is
			// selected, returns without changing the colour or flag.
			switch (tabControl.SelectedIndex)
			{
				case 0: allocate = rdbMask1ModeAllocate; break;
				case 1: allocate = rdbMask2ModeAllocate; break;
				case 2: allocate = rdbMask3ModeAllocate; break;
				case 3: allocate = rdbMask4ModeAllocate; break;
				default: return;
			}

			// The click only takes effect in select mode when the current tab's mask is in
			// allocate mode. It then highlights panel 4 alone and sets the A2 flag. Otherwise the
			// click is ignored.
			if (allocate.Checked && rdbSelectMode.Checked)
			{
				pnlColor1.BackColor = Color.Transparent;
				pnlColor2.BackColor = Color.Transparent;
				pnlColor3.BackColor = Color.Transparent;
				pnlColor4.BackColor = Color.Red;
				_maskingFlag = MASKINGSETTING_CELLFLAGS.A2;
			}
		}

		private void rdbDetectionAreaWrite_Click(object sender, EventArgs e)
		{
			// Unlike the erase modes below, write mode keeps the existing detection cut points.
			_detectionAreaMode = DetectionAreaMode.AREA_WRITE_POINT;
		}

		private void rdbDetectionAreaErase_Click(object sender, EventArgs e)
		{
			_detectionAreaMode = DetectionAreaMode.AREA_ERASE_LINE;
			// Each erase mode clears all detection cut points on the map as it is chosen, so a cut
			// started in one mode does not carry into another.
			_map.DelAllDetectionCutPoint();
		}

		private void rdbDetectionAreaEraseSqS_Click(object sender, EventArgs e)
		{
			_detectionAreaMode = DetectionAreaMode.AREA_ERASE_SQ_S;
			_map.DelAllDetectionCutPoint();
		}

		private void rdbDetectionAreaEraseSqM_Click(object sender, EventArgs e)
		{
			_detectionAreaMode = DetectionAreaMode.AREA_ERASE_SQ_M;
			_map.DelAllDetectionCutPoint();
		}

		private void rdbDetectionAreaEraseSqL_Click(object sender, EventArgs e)
		{
			_detectionAreaMode = DetectionAreaMode.AREA_ERASE_SQ_L;
			_map.DelAllDetectionCutPoint();
		}

		// 保存せずに閉じる場合は確認する
		private void RLS2020SSettingForm_FormClosing_1(object sender, FormClosingEventArgs e)
		{
			// _saveClick is not set anywhere shown here. While it is false, closing asks for
			// confirmation, and any answer but OK cancels the close so the form stays open.
			if (!_saveClick)
			{
				if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_CLOSING_FORM, RLS2020ISettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					e.Cancel = true;
				}
			}
		}

		private void splitContainer1_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void rdbDetectionAreaWriteLine_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void rdbMask1Enable_CheckedChanged(object sender, EventArgs e)
		{
			// The mouse, select and delete radios are shared by all four masks. Each of the four
			// enable handlers overwrites their Enabled state, so the handler that ran last decides
			// it.
			rdbMask1ModeMask.Enabled = rdbMask1Enable.Checked;
			rdbMask1ModeAllocate.Enabled = rdbMask1Enable.Checked;
			rdbMouseMode.Enabled = rdbMask1Enable.Checked;
			rdbSelectMode.Enabled = rdbMask1Enable.Checked;
			rdbDeleteMode.Enabled = rdbMask1Enable.Checked;
		}

		private void rdbMask2Enable_CheckedChanged(object sender, EventArgs e)
		{
			rdbMask2ModeMask.Enabled = rdbMask2Enable.Checked;
			rdbMask2ModeAllocate.Enabled = rdbMask2Enable.Checked;
			rdbMouseMode.Enabled = rdbMask2Enable.Checked;
			rdbSelectMode.Enabled = rdbMask2Enable.Checked;
			rdbDeleteMode.Enabled = rdbMask2Enable.Checked;
		}

		private void rdbMask3Enable_CheckedChanged(object sender, EventArgs e)
		{
			rdbMask3ModeMask.Enabled = rdbMask3Enable.Checked;
			rdbMask3ModeAllocate.Enabled = rdbMask3Enable.Checked;
			rdbMouseMode.Enabled = rdbMask3Enable.Checked;
			rdbSelectMode.Enabled = rdbMask3Enable.Checked;
			rdbDeleteMode.Enabled = rdbMask3Enable.Checked;
		}

		private void rdbMask4Enable_CheckedChanged(object sender, EventArgs e)
		{
			rdbMask4ModeMask.Enabled = rdbMask4Enable.Checked;
			rdbMask4ModeAllocate.Enabled = rdbMask4Enable.Checked;
			rdbMouseMode.Enabled = rdbMask4Enable.Checked;
			rdbSelectMode.Enabled = rdbMask4Enable.Checked;
			rdbDeleteMode.Enabled = rdbMask4Enable.Checked;
		}

		// メニューアイコンのサイズ切り替え（0:小、1:大）
		private void changeMenuIcon()
		{
			// A value of 1 gives a 70 px ribbon with 40 px icon-only buttons using the 36-sized
			// images. Any other value, 0 included, gives a 126 px ribbon with 75 px buttons that
			// carry text labels. Equal minimum and maximum widths pin each button's width. A
			// height of 0 leaves the height unconstrained.
			if (MenuIconSize == 1)
			{
				ctlRibbonMenu.Size = new Size(ctlRibbonMenu.Size.Width, 70);

				btnDetectionSetting.MaximumSize = new Size(40, 0);
				btnDetectionSetting.MinimumSize = new Size(40, 0);
				btnDetectionSetting.Image = Resources.ic_Detection_mode_36;
				btnDetectionSetting.Text = "";

				btnDetectionAreaSetting.MaximumSize = new Size(40, 0);
				btnDetectionAreaSetting.MinimumSize = new Size(40, 0);
				btnDetectionAreaSetting.Image = Resources.ic_Detection_area_36;
				btnDetectionAreaSetting.Text = "";

				btnMaskingSetting.MaximumSize = new Size(40, 0);
				btnMaskingSetting.MinimumSize = new Size(40, 0);
				btnMaskingSetting.Image = Resources.ic_Masking_36;
				btnMaskingSetting.Text = "";

				btnExportSave.MaximumSize = new Size(40, 0);
				btnExportSave.MinimumSize = new Size(40, 0);
				btnExportSave.Image = Resources.ic_Save_36;
				btnExportSave.Text = "";

				btnZoomOut.MaximumSize = new Size(40, 0);
				btnZoomOut.MinimumSize = new Size(40, 0);
				btnZoomOut.Image = Resources.ic_Zoom_out_36;
				btnZoomOut.Text = "";

				btnZoomIn.MaximumSize = new Size(40, 0);
				btnZoomIn.MinimumSize = new Size(40, 0);
				btnZoomIn.Image = Resources.ic_Zoom_in_36;
				btnZoomIn.Text = "";

				btnHome.MaximumSize = new Size(40, 0);
				btnHome.MinimumSize = new Size(40, 0);
				btnHome.Image = Resources.ic_Home_361;
				btnHome.Text = "";

				btnHelp.MaximumSize = new Size(40, 0);
				btnHelp.MinimumSize = new Size(40, 0);
				btnHelp.Image = Resources.ic_Help_36;
				btnHelp.Text = "";
			}
			else
			{
				ctlRibbonMenu.Size = new Size(ctlRibbonMenu.Size.Width, 126);

				btnDetectionSetting.MaximumSize = new Size(75, 0);
				btnDetectionSetting.MinimumSize = new Size(75, 0);
				btnDetectionSetting.Image = Resources.ic_Detection_mode;
				btnDetectionSetting.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_DETECTIONMODE;

				btnDetectionAreaSetting.MaximumSize = new Size(75, 0);
				btnDetectionAreaSetting.MinimumSize = new Size(75, 0);
				btnDetectionAreaSetting.Image = Resources.ic_Detection_area;
				btnDetectionAreaSetting.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_DETECTIONAREA;

				btnMaskingSetting.MaximumSize = new Size(75, 0);
				btnMaskingSetting.MinimumSize = new Size(75, 0);
				btnMaskingSetting.Image = Resources.ic_Masking;
				btnMaskingSetting.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_MASKING;

				btnExportSave.MaximumSize = new Size(75, 0);
				btnExportSave.MinimumSize = new Size(75, 0);
				btnExportSave.Image = Resources.ic_Save;
				btnExportSave.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_SAVE;

				btnZoomOut.MaximumSize = new Size(75, 0);
				btnZoomOut.MinimumSize = new Size(75, 0);
				btnZoomOut.Image = Resources.ic_Zoom_out;
				btnZoomOut.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_ZOOMOUT;

				btnZoomIn.MaximumSize = new Size(75, 0);
				btnZoomIn.MinimumSize = new Size(75, 0);
				btnZoomIn.Image = Resources.ic_Zoom_in;
				btnZoomIn.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_ZOOMIN;

				btnHome.MaximumSize = new Size(75, 0);
				btnHome.MinimumSize = new Size(75, 0);
				btnHome.Image = Resources.ic_Home1;
				btnHome.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_HOME;

				btnHelp.MaximumSize = new Size(75, 0);
				btnHelp.MinimumSize = new Size(75, 0);
				btnHelp.Image = Resources.ic_Help;
				btnHelp.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_HELP;
			}
		}

		// 検知物体サイズが最小値を下回る場合は確認メッセージを表示
		private void nudDetectAlertMobSize_Leave(object sender, EventArgs e)
		{
			// The minimum is stored as a string and parsed each time, so a non-integer setting
			// throws here. The message only informs the user; the entered value is kept.
			if (nudDetectAlertMobSize.Value < int.Parse(_searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN)))
			{
				MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_MOBSIZEMIN_NEEDCHANGE, RLS2020ISettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OK);
			}
		}

		private void tabSettings_SelectedIndexChanged(object sender, EventArgs e)
		{
			RadioButton enable;
			// This handler reads tabControl and keys on the current tab's enable radio, whereas
			// tabControl_SelectedIndexChanged_1 keys on the mask-mode radio. In select mode,
			// enabled picks panel 1 and MASK, and disabled picks panel 3 and A1. Delete mode
			// clears the flag to NONE. Mouse mode leaves it unchanged.
			switch (tabControl.SelectedIndex)
			{
				case 0: enable = rdbMask1Enable; break;
				case 1: enable = rdbMask2Enable; break;
				case 2: enable = rdbMask3Enable; break;
				case 3: enable = rdbMask4Enable; break;
				default: return;
			}

			if (rdbSelectMode.Checked)
			{
				if (enable.Checked)
				{
					pnlColor1.BackColor = Color.Red;
					pnlColor2.BackColor = Color.Transparent;
					pnlColor3.BackColor = Color.Transparent;
					pnlColor4.BackColor = Color.Transparent;
					_maskingFlag = MASKINGSETTING_CELLFLAGS.MASK;
				}
				else
				{
					pnlColor1.BackColor = Color.Transparent;
					pnlColor2.BackColor = Color.Transparent;
					pnlColor3.BackColor = Color.Red;
					pnlColor4.BackColor = Color.Transparent;
					_maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
				}
			}
			else if (rdbDeleteMode.Checked)
			{
				_maskingFlag = MASKINGSETTING_CELLFLAGS.NONE;
			}
		}

		// タブ切り替え時にマスキングの選択色を更新
		private void tabControl_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			RadioButton modeMask;
			switch (tabControl.SelectedIndex)
			{
				case 0: modeMask = rdbMask1ModeMask; break;
				case 1: modeMask = rdbMask2ModeMask; break;
				case 2: modeMask = rdbMask3ModeMask; break;
				case 3: modeMask = rdbMask4ModeMask; break;
				default: return;
			}

			// In select mode, mask mode highlights panel 1 and sets MASK. Allocate mode highlights
			// panel 3 and sets A1, which matches the first choice lblColor4_Click overrides.
			// Delete mode sets NONE. Mouse mode keeps the flag.
			if (rdbSelectMode.Checked)
			{
				if (modeMask.Checked)
				{
					pnlColor1.BackColor = Color.Red;
					pnlColor2.BackColor = Color.Transparent;
					pnlColor3.BackColor = Color.Transparent;
					pnlColor4.BackColor = Color.Transparent;
					_maskingFlag = MASKINGSETTING_CELLFLAGS.MASK;
				}
				else
				{
					pnlColor1.BackColor = Color.Transparent;
					pnlColor2.BackColor = Color.Transparent;
					pnlColor3.BackColor = Color.Red;
					pnlColor4.BackColor = Color.Transparent;
					_maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
				}
			}
			else if (rdbDeleteMode.Checked)
			{
				_maskingFlag = MASKINGSETTING_CELLFLAGS.NONE;
			}
		}

		// エリア更新タイマーの開始・停止
		private void chkAreaUpdating_Click(object sender, EventArgs e)
		{
			if (chkAreaUpdating.Checked)
			{
				// The timer is registered under TimerNo.UPDATE_SENSING with 1000 and true, and
				// unchecking removes it by the same key.
				_timer.Add(TimerNo.UPDATE_SENSING, 1000, true);
			}
			else
			{
				_timer.Remove(TimerNo.UPDATE_SENSING);
			}
			// Object updating can only be toggled while area updating is on.
			chkObjectsUpdating.Enabled = chkAreaUpdating.Checked;
		}

		private void MouseEnterToolTip(object sender, EventArgs e)
		{
			SetToolTipWidthAll();
		}

		protected void setDisplayCondition()
		{
			DisplayMenuAccordingToVersion();
		}

		// バージョンに応じてメニューの表示を切り替える
		protected void DisplayMenuAccordingToVersion()
		{
			// Controls for features the current version lacks are hidden, not disabled, so they
			// also give up their layout space.
			if (!this.VersionInfo.IsSupportExpansionMode)
			{
				chkExpansionMode.Visible = false;
			}
			if (!this.VersionInfo.IsSupportBorderSens)
			{
				lblBackgroundTip.Visible = false;
				lblBorderSens.Visible = false;
				tableLayoutPanel48.Visible = false;
				rdbBorderSensNormal.Visible = false;
				rdbBorderSensHigh.Visible = false;
				rdbBorderSensVeryHigh.Visible = false;
			}
		}

		private int GetDetectAlertMobJudgeTimeMax()
		{
			// The upper bound is 900000 with sensitivity expansion and 60000 without it.
			return this.VersionInfo.IsSensitivityExpansion ? 900000 : 60000;
		}

		// 判定時間が60000を超える場合は確認し、オートリフレッシュを無効化する
		private void nudDetectAlertMobJudgeTime_Leave(object sender, EventArgs e)
		{
			// The method returns early while the auto-refresh helpers are changing controls, and
			// also when expansion is unsupported, because then no value above 60000 needs
			// confirming.
			if (_autoRefrechChanging || !this.VersionInfo.IsSensitivityExpansion)
			{
				return;
			}

			// Example: entering 120000 and pressing OK unchecks and disables auto refresh and both
			// search limits. Cancel reverts to the last value at or below 60000, or clamps to
			// 60000 if the stored value is somehow higher.
			if (nudDetectAlertMobJudgeTime.Value > 60000)
			{
				if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_SENSITIVITY_CHANGE, RLS2020ISettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					SetAutoRefreshControls(false);
					ControlAutoRefreshControls(false);
				}
				else if (_previousSensitivity > 60000)
				{
					nudDetectAlertMobJudgeTime.Value = 60000;
				}
				else
				{
					nudDetectAlertMobJudgeTime.Value = _previousSensitivity;
				}
			}
			else
			{
				// A value at or below 60000 turns the auto-refresh and limit controls back on.
				ControlAutoRefreshControls(true);
			}
		}

		private void nudDetectAlertMobJudgeTime_ValueChanged(object sender, EventArgs e)
		{
			// Only values at or below 60000 are recorded as the rollback target. Example: setting
			// 30000 and then 90000 leaves _previousSensitivity at 30000. Reverting on Cancel also
			// fires this handler, which re-records the restored value.
			if (nudDetectAlertMobJudgeTime.Value <= 60000)
			{
				_previousSensitivity = (int)nudDetectAlertMobJudgeTime.Value;
			}
		}

		private void SetAutoRefreshControls(bool enable)
		{
			// The flag brackets the uncheck so the judge-time leave handler skips any work
			// triggered by this change. The enable parameter is not read, so the box is always
			// unchecked.
			_autoRefrechChanging = true;
			chkAreaAutoRefresh.Checked = false;
			_autoRefrechChanging = false;
		}

		private void ControlAutoRefreshControls(bool enabled)
		{
			_autoRefrechChanging = true;
			chkAreaAutoRefresh.Enabled = enabled;
			nudSearchVHeightLimit.Enabled = enabled;
			nudSearchHRadiusLimit.Enabled = enabled;
			_autoRefrechChanging = false;
		}

		// 検知エリアの距離で検索エリアの距離を制限する
		protected void UpdateHiArea()
		{
			// The map returns one cut distance per active step. The area width and height are held
			// as strings and parsed here.
			int[] distances = _map.GetDetectionAreaDistancesCutAreaLine(int.Parse(AreaDistanceWidth), int.Parse(AreaDistanceHeight));
			// The ratio uses integer division, so ActiveStep must be nonzero. Example: 8 total
			// steps over 4 active steps gives a ratio of 2.
			int stepRate = _searchInfo.TotalStep / _searchInfo.ActiveStep;

			if (stepRate == 1)
			{
				for (int i = 0; i < _searchInfo.TotalStep; i++)
				{
					// Distances run in reverse step order, and taking the minimum keeps each
					// search distance within its initial value. Example: with TotalStep 4, step 0
					// takes distances[3].
					_searchInfo.Distance[i] = Math.Min(distances[_searchInfo.TotalStep - i - 1], _searchInit.Distance[i]);
				}
			}
			else
			{
				try
				{
					// With TotalStep 8 and stepRate 2, i takes 0, 2, 4 and 6 while j takes 0 to 3.
					// Each even step takes distances[3-j], capped by the initial distance, and
					// copies it into the next step. Any exception ends the loop, and the values
					// written so far are kept.
					for (int i = 0, j = 0; i < _searchInfo.TotalStep - 1; i += stepRate, j++)
					{
						_searchInfo.Distance[i] = Math.Min(distances[_searchInfo.ActiveStep - j - 1], _searchInit.Distance[i]);
						_searchInfo.Distance[i + 1] = _searchInfo.Distance[i];
					}
				}
				catch
				{
				}
			}
		}

		protected void AddRollBackDetectionArea()
		{
			// A snapshot of the detection-area points is pushed so one step can be undone.
			// Rollback is enabled once the stack is non-empty.
			_map.PushDetectionAreaPoint();
			if (_map.DetectionAreaPointCount() > 0)
			{
				btnRollBackOneStep.Enabled = true;
			}
		}

		protected void RollBackDetectionArea()
		{
			// Undo pops one snapshot and disables the button when none remain, so it cannot be
			// pressed on an empty stack.
			_map.RollBackDetectionAreaPoint();
			if (_map.DetectionAreaPointCount() <= 0)
			{
				btnRollBackOneStep.Enabled = false;
			}
		}

		private void btnRollBackOneStep_Click(object sender, EventArgs e)
		{
			RollBackDetectionArea();
			// Redraws the view so the restored area appears at once.
			lblView.Invalidate();
		}

		protected override void Dispose(bool disposing)
		{
			// components holds designer-created resources and may be null when the designer added
			// none.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
