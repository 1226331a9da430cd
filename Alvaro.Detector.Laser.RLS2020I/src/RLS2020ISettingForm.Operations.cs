/*
 * Event handlers and helpers for the laser detector's settings form: they restore default values,
 * switch the masking map between tabs and mask colour flags, and choose the detection-area editing
 * mode with a one-step rollback. Several handlers share form state: _maskingFlag is the cell flag
 * chosen by the mask-mode and colour handlers, _map holds the masked array and detection-area
 * points, and _autoRefrechChanging suppresses the judge-time check while controls are changed in
 * code. The judge-time handlers work as a pair: ValueChanged records the last value of 60000 or
 * less, and Leave falls back to it when a larger value is not confirmed.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Alvaro.Detector.Laser.RLS2020.Properties;
using Alvaro.Detector.Laser.Map;          // for RLS2020ConfigurationMap
using Alvaro.Utils.Lists;                 // for ListTable
using Alvaro.Detector.Laser.RLS2020;      // for RLS2020DConfigurator
using Alvaro.CustomControls;              // for custom control
using Alvaro.Utils.TimerCtrl;             // for TimerCtrl

#endregion

namespace Alvaro.Detector.Laser.RLS2020
{
	#region RLS2020SSettingForm

	public partial class RLS2020ISettingForm : Form
	{
		#region -------- Operations

		#region ---- initializing

		/// <summary>
		/// Asks for confirmation and returns without changes unless OK is pressed, then copies
		/// every detection-page setting from _searchUsrDefSettings into the form's properties.
		/// </summary>
		private void btnInitDetectionSettings1_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_RESTORESETTINGS, Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel)
				!= DialogResult.OK) return;

			// Restore initial setting
			StateSettingSituation = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION);
			DetectType = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_TYPE);
			DetectMobSizeMin = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN);
			DetectMobSizeMax = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX);
			DetectAlertMobJudgeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME);
			DetectAlertMobSize = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE);
			DetectVMobHeight = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT);
			DetectVLine = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_LINE);
			AreaAutoRefresh = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH);
			SearchVHeightLimit = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT);
			DetectVAnimal = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL);
			SearchBorderSens = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.SEARCH_BORDER_SENS);
			SearchHRadiusLimit = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT);
			StateMaskEnable = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE);
			StateMaskTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_TIME);
			StateMaskRate = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_RATE);
			StateMaskSens = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_MASK_SENS);
			StateAreaChangeEnable = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE);
			StateAreaChangeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME);
			StateAreaChangeSens = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS);
			StateDirtEnable = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE);
			StateDirtDetectTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME);
			StateDirtRate = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.STATE_DIRT_RATE);
		}

		/// <summary>
		/// Same confirmation flow as the detection reset, but restores only the three
		/// detection-area values: width, height and offset.
		/// </summary>
		private void btnInitDetectionAreaSetting_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_RESTORESETTINGS, Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel)
				!= DialogResult.OK) return;

			// Restore initial setting
			AreaDistanceWidth = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH);
			AreaDistanceHeight = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT);
			AreaOffset = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_OFFSET);
		}

		#endregion

		#region ---- change tab

		/// <summary>
		/// Points _map at the masking cells stored for the newly selected tab, so
		/// _tmpMaskingSetting must hold one entry per tab, indexed the same way as the tabs.
		/// </summary>
		private void tabControl_Selected(object sender, TabControlEventArgs e)
		{
			// Change the target to target of tab
			_map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
			
			// An entry whose Detect is 1 gets SetLabelColor(false); any other Detect value gets
			// true.
			if (_tmpMaskingSetting[tabControl.SelectedIndex].Detect == 1)
			{
				SetLabelColor(false);
			}
			else
			{
				SetLabelColor(true);
			}

			// Repaints the map view so the switched mask array is drawn.
			lblView.Invalidate();
		}

		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// HACK: tab_Selected is called first, but TabPage is not selected yet.
			//       Therefore, Masking is performed once in Selected
			//       and then Masking is performed again and updated after TabPage is selected.

			// Change the target to target of tab
			_map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;

			// Repaints again once the new index is in effect, so the view matches the selected
			// tab.
			lblView.Invalidate();
		}
		#endregion

		#region ---- clicked button

		/// <summary>
		/// Switches the first mask to plain masking after confirmation; only an explicit Cancel
		/// aborts.
		/// </summary>
		private void rdbMaskModeMask_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_MASKMODECHANGE, Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel)
				== DialogResult.Cancel) return;

			// Only tab index 0 updates its radio buttons and colour panels; other indices still
			// fall through to the flag update below.
			switch (tabControl.SelectedIndex)
			{
			case 0:
				rdbMask1ModeMask.Checked	= true;
				rdbMask1ModeAllocate.Checked	= false;
				// red
				pnlColor1.BackColor = System.Drawing.Color.Red;
				pnlColor2.BackColor = System.Drawing.Color.Transparent;
				pnlColor3.BackColor = System.Drawing.Color.Transparent;
				pnlColor4.BackColor = System.Drawing.Color.Transparent;
				break;
			}

			// Select mode paints MASK cells and delete mode paints NONE; if neither mode is
			// checked, _maskingFlag keeps its previous value.
			if (rdbSelectMode.Checked)
			{
				_maskingFlag = MASKINGSETTING_CELLFLAGS.MASK;
			}
			else if(rdbDeleteMode.Checked)
			{
				_maskingFlag = MASKINGSETTING_CELLFLAGS.NONE;
			}
		}

		/// <summary>
		/// Counterpart of the mask-mode handler: after confirmation it switches tab 0 to allocation
		/// and makes A1 the paint flag in select mode.
		/// </summary>
		private void rdbMaskModeAllocate_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_MASKMODECHANGE, Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel)
				== DialogResult.Cancel) return;

			switch (tabControl.SelectedIndex)
			{
			case 0:
				rdbMask1ModeAllocate.Checked	= true;
				rdbMask1ModeMask.Checked		= false;
				break;
			}

			if (rdbSelectMode.Checked)
			{
				_maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
			}
			else if (rdbDeleteMode.Checked)
			{
				_maskingFlag = MASKINGSETTING_CELLFLAGS.NONE;
			}
		}
		#endregion

		#region ---- show/hide advanced settings

		/// <summary>
		/// Toggles the advanced-settings table and swaps the label text and panel image to match
		/// the new visibility.
		/// </summary>
		private void label11_Click(object sender, EventArgs e)
		{
			if (tblAdvanced.Visible)
			{
				tblAdvanced.Visible = false;
				lblAdvancedSettings.Text = RLS2020ISettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
				pnlAdvancedSettings.BackgroundImage = Resources.ic_hide_advanced_settings;
			}
			else
			{
				tblAdvanced.Visible = true;
				lblAdvancedSettings.Text = RLS2020ISettingFormCustomRes.LBL_HIDE_ADVANCED_SETTINGS;
				pnlAdvancedSettings.BackgroundImage = Resources.ic_show_advanced_settings;
			}
			// Invalidates the whole form so the layout change and new background image are
			// redrawn.
			this.Invalidate();
		}
		#endregion
		
		#region ---- page others

		/// <summary>
		/// Upper bound for the alert judge time: 900000 when the version supports sensitivity
		/// expansion, otherwise 60000, which the judge-time check below treats as 60 seconds.
		/// </summary>
		private int GetDetectAlertMobJudgeTimeMax()
		{
			if (this.VersionInfo.IsSensitivityExpansion)
			{
				return 900000;
			}
			else
			{
				return 60000;
			}
		}

		#endregion

		#region ---- KeyDown

		/// <summary>
		/// Maps keyboard shortcuts to toolbar buttons through PerformClick, so each key runs the
		/// same handler as its button; setting Handled stops further key processing.
		/// </summary>
		private void RLS2020SSettingForm_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
					// Close raises FormClosing, so the unsaved-changes confirmation still applies
					// when Escape is pressed.
					this.Close();	// Close form
					e.Handled = true;
					break;
				case Keys.F1:
					btnPrevious.PerformClick();	// previous display
					e.Handled = true;
					break;
				case Keys.F2:
					btnNext.PerformClick();	// next display
					e.Handled = true;
					break;
				case Keys.F9:
					btnZoomOut.PerformClick();	// zoom out
					e.Handled = true;
					break;
				case Keys.F10:
					btnZoomIn.PerformClick();	// zoom in
					e.Handled = true;
					break;
				case Keys.F11:
					btnHome.PerformClick();	// home
					e.Handled = true;
					break;
				case Keys.F12:
					btnHelp.PerformClick();	// help
					e.Handled = true;
					break;
			}
		}

		#endregion

		#region ---- color Select

		/// <summary>
		/// Steps the zoom track bar down by one and repaints. At the track bar's minimum the Value
		/// setter throws, the empty catch swallows it, and the click has no effect.
		/// </summary>
		private void btnZoomOut_Click(object sender, EventArgs e)
		{
			try
			{
				this.trbZoom.Value -= 1;
				this.lblView.Invalidate();
			}
			catch {}
		}

		/// <summary>
		/// Steps zoom up by one; at the track bar's maximum the thrown range exception is swallowed
		/// in the same way.
		/// </summary>
		private void btnZoomIn_Click(object sender, EventArgs e)
		{
			try
			{
				this.trbZoom.Value += 1;
				this.lblView.Invalidate();
			}
			catch {}
		}

		/// <summary>
		/// Colour pickers work only in select mode. Each one highlights its own panel in red,
		/// clears the others, and sets the paint flag: colour 1 gives B2, colour 2 B1, colour 3 A1,
		/// colour 4 A2.
		/// </summary>
		private void lblColor1_Click(object sender, EventArgs e)
		{
			// set color1 pattern
			if (rdbSelectMode.Checked)
			{
				pnlColor1.BackColor = System.Drawing.Color.Red;
				pnlColor2.BackColor = System.Drawing.Color.Transparent;
				pnlColor3.BackColor = System.Drawing.Color.Transparent;
				pnlColor4.BackColor = System.Drawing.Color.Transparent;
				_maskingFlag = MASKINGSETTING_CELLFLAGS.B2;
			}
		}

		/// <summary>
		/// Colour 2 selects flag B1.
		/// </summary>
		private void lblColor2_Click(object sender, EventArgs e)
		{
			// set color2 pattern
			if (rdbSelectMode.Checked)
			{
				pnlColor1.BackColor = System.Drawing.Color.Transparent;
				pnlColor2.BackColor = System.Drawing.Color.Red;
				pnlColor3.BackColor = System.Drawing.Color.Transparent;
				pnlColor4.BackColor = System.Drawing.Color.Transparent;
				_maskingFlag = MASKINGSETTING_CELLFLAGS.B1;
			}
		}

		/// <summary>
		/// Colour 3 selects flag A1, the same flag the allocate mode sets.
		/// </summary>
		private void lblColor3_Click(object sender, EventArgs e)
		{
			// set color3 pattern
			if (rdbSelectMode.Checked)
			{
				pnlColor1.BackColor = System.Drawing.Color.Transparent;
				pnlColor2.BackColor = System.Drawing.Color.Transparent;
				pnlColor3.BackColor = System.Drawing.Color.Red;
				pnlColor4.BackColor = System.Drawing.Color.Transparent;
				_maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
			}
		}

		/// <summary>
		/// Colour 4 selects flag A2.
		/// </summary>
		private void lblColor4_Click(object sender, EventArgs e)
		{
			// set color4 pattern
			if (rdbSelectMode.Checked)
			{
				pnlColor1.BackColor = System.Drawing.Color.Transparent;
				pnlColor2.BackColor = System.Drawing.Color.Transparent;
				pnlColor3.BackColor = System.Drawing.Color.Transparent;
				pnlColor4.BackColor = System.Drawing.Color.Red;
				_maskingFlag = MASKINGSETTING_CELLFLAGS.A2;
			}
		}
		#endregion

		#region ---- detection area setting

		/// <summary>
		/// Each detection-area radio sets the editing mode for later map interaction and clears any
		/// cut points gathered under the previous mode.
		/// </summary>
		private void rdbDetectionAreaWrite_Click(object sender, EventArgs e)
		{
			_detectionAreaMode = DetectionAreaMode.AREA_WRITE_POINT;
			_map.DelAllDetectionCutPoint();
		}

		private void rdbDetectionAreaErase_Click(object sender, EventArgs e)
		{
			_detectionAreaMode = DetectionAreaMode.AREA_ERASE_LINE;
			_map.DelAllDetectionCutPoint();
		}

		/// <summary>
		/// Small, medium and large square erase modes follow the same pattern as the write and
		/// line-erase modes.
		/// </summary>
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

		#endregion

		#region ---- Closing

		/// <summary>
		/// Unless _saveClick is set, closing asks for confirmation; any answer other than OK
		/// cancels the close and leaves the form open.
		/// </summary>
		private void RLS2020SSettingForm_FormClosing_1(object sender, FormClosingEventArgs e)
		{
			if (!_saveClick)
			{
				if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_CLOSING_FORM,
					RLS2020ISettingFormCustomRes.MESSAGE_TITLE_CONFIRM,
					MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					e.Cancel = true;
				}
			}
		}

		#endregion

		#region ---- KeyDown (Map)

		/// <summary>
		/// Arrow keys are matched here, but neither case takes any action.
		/// </summary>
		private void splitContainer1_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				// Left
				case Keys.Left:
				{
					break;
				}
				// Right
				case Keys.Right:
				{
					break;
				}
			}
		}
		#endregion

		#region ---- changeIndex

		/// <summary>
		/// The mode and edit radio buttons are usable only while mask 1 is enabled, and they follow
		/// its checked state.
		/// </summary>
		private void rdbMask1Enable_CheckedChanged(object sender, EventArgs e)
		{
			rdbMask1ModeMask.Enabled		= rdbMask1Enable.Checked;
			rdbMask1ModeAllocate.Enabled	= rdbMask1Enable.Checked;
			rdbMouseMode.Enabled			= rdbMask1Enable.Checked;
			rdbSelectMode.Enabled			= rdbMask1Enable.Checked;
			rdbDeleteMode.Enabled			= rdbMask1Enable.Checked;
		}

		#endregion

		#region ---- changeIcon

		/// <summary>
		/// MenuIconSize 1 gives a 70-pixel-high ribbon with 40-pixel, text-free buttons showing
		/// 36-size icons. Any other value gives the large layout: 126 pixels high, 75-pixel
		/// buttons, full icons and localized captions.
		/// </summary>
		private void changeMenuIcon()
		{
			switch (MenuIconSize)
			{
				// Small icon
				case 1:
					this.ctlRibbonMenu.Size = new Size(this.ctlRibbonMenu.Size.Width, 70);
					
					// Equal minimum and maximum widths fix each button at 40 pixels; a height of 0
					// leaves the height unconstrained.
					this.btnDetectionSetting.MaximumSize = new Size(40, 0);
					this.btnDetectionSetting.MinimumSize = new Size(40, 0);
					this.btnDetectionSetting.Image = Resources.ic_Detection_mode_36;
					this.btnDetectionSetting.Text = "";
					
					this.btnDetectionAreaSetting.MaximumSize = new Size(40, 0);
					this.btnDetectionAreaSetting.MinimumSize = new Size(40, 0);
					this.btnDetectionAreaSetting.Image = Resources.ic_Detection_area_36;
					this.btnDetectionAreaSetting.Text = "";
					
					this.btnMaskingSetting.MaximumSize = new Size(40, 0);
					this.btnMaskingSetting.MinimumSize = new Size(40, 0);
					this.btnMaskingSetting.Image = Resources.ic_Masking_36;
					this.btnMaskingSetting.Text = "";
					
					this.btnExportSave.MaximumSize = new Size(40, 0);
					this.btnExportSave.MinimumSize = new Size(40, 0);
					this.btnExportSave.Image = Resources.ic_Save_36;
					this.btnExportSave.Text = "";
					
					this.btnZoomOut.MaximumSize = new Size(40, 0);
					this.btnZoomOut.MinimumSize = new Size(40, 0);
					this.btnZoomOut.Image = Resources.ic_Zoom_out_36;
					this.btnZoomOut.Text = "";
					
					this.btnZoomIn.MaximumSize = new Size(40, 0);
					this.btnZoomIn.MinimumSize = new Size(40, 0);
					this.btnZoomIn.Image = Resources.ic_Zoom_in_36;
					this.btnZoomIn.Text = "";
					
					this.btnHome.MaximumSize = new Size(40, 0);
					this.btnHome.MinimumSize = new Size(40, 0);
					this.btnHome.Image = Resources.ic_Home_361;
					this.btnHome.Text = "";
					
					this.btnHelp.MaximumSize = new Size(40, 0);
					this.btnHelp.MinimumSize = new Size(40, 0);
					this.btnHelp.Image = Resources.ic_Help_36;
					this.btnHelp.Text = "";
					break;

				// Large icon
				default:
					// The large layout restores the localized captions that the small layout
					// clears.
					this.ctlRibbonMenu.Size = new Size(this.ctlRibbonMenu.Size.Width, 126);
					
					this.btnDetectionSetting.MaximumSize = new Size(75, 0);
					this.btnDetectionSetting.MinimumSize = new Size(75, 0);
					this.btnDetectionSetting.Image = Resources.ic_Detection_mode;
					this.btnDetectionSetting.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_DETECTIONMODE;
					
					this.btnDetectionAreaSetting.MaximumSize = new Size(75, 0);
					this.btnDetectionAreaSetting.MinimumSize = new Size(75, 0);
					this.btnDetectionAreaSetting.Image = Resources.ic_Detection_area;
					this.btnDetectionAreaSetting.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_DETECTIONAREA;
					
					this.btnMaskingSetting.MaximumSize = new Size(75, 0);
					this.btnMaskingSetting.MinimumSize = new Size(75, 0);
					this.btnMaskingSetting.Image = Resources.ic_Masking;
					this.btnMaskingSetting.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_MASKING;
					
					this.btnExportSave.MaximumSize = new Size(75, 0);
					this.btnExportSave.MinimumSize = new Size(75, 0);
					this.btnExportSave.Image = Resources.ic_Save;
					this.btnExportSave.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_SAVE;
					
					this.btnZoomOut.MaximumSize = new Size(75, 0);
					this.btnZoomOut.MinimumSize = new Size(75, 0);
					this.btnZoomOut.Image = Resources.ic_Zoom_out;
					this.btnZoomOut.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_ZOOMOUT;
					
					this.btnZoomIn.MaximumSize = new Size(75, 0);
					this.btnZoomIn.MinimumSize = new Size(75, 0);
					this.btnZoomIn.Image = Resources.ic_Zoom_in;
					this.btnZoomIn.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_ZOOMIN;
					
					this.btnHome.MaximumSize = new Size(75, 0);
					this.btnHome.MinimumSize = new Size(75, 0);
					this.btnHome.Image = Resources.ic_Home1;
					this.btnHome.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_HOME;
					
					this.btnHelp.MaximumSize = new Size(75, 0);
					this.btnHelp.MinimumSize = new Size(75, 0);
					this.btnHelp.Image = Resources.ic_Help;
					this.btnHelp.Text = RLS2020ISettingFormCustomRes.MENUICON_TEXT_HELP;
					break;
			}
		}
		#endregion

		#region ---- MobSize Check
		/// <summary>
		/// On leaving the field, the alert size is compared with the default minimum mob size
		/// parsed from _searchUsrDefSettings, not with the value currently shown. A smaller value
		/// only triggers a warning and is left as entered.
		/// </summary>
		private void nudDetectAlertMobSize_Leave(object sender, EventArgs e)
		{
			if(this.nudDetectAlertMobSize.Value < int.Parse(_searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN)))
			{
				MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_MOBSIZEMIN_NEEDCHANGE, RLS2020ISettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OK);
			}
		}
		#endregion
		
		#region ---- Update state
		/// <summary>
		/// Click Updating CheckBox Event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkAreaUpdating_Click(object sender, EventArgs e)
		{
			// While checked, UPDATE_SENSING is registered on _timer with 1000; unchecking removes
			// it.
			if (this.chkAreaUpdating.Checked)
			{
				_timer.Add(TimerNo.UPDATE_SENSING, 1000, true);
			}
			else
			{
				_timer.Remove(TimerNo.UPDATE_SENSING);
			}
			// Object updating can be toggled only while area updating is on.
			this.chkObjectsUpdating.Enabled = this.chkAreaUpdating.Checked;
		}
		#endregion

		#region ---- TooTip Event
		/// <summary>
		/// MouseEnter ToolTip Event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MouseEnterToolTip(object sender, EventArgs e)
		{
			// Any control wired to this handler recomputes tooltip widths on every mouse enter.
			this.SetToolTipWidthAll();
		}
		#endregion

		#region -------- C O N F I G U R A T O R  ( I/O - HANDLERS )
		/// <summary>
		/// version change
		/// </summary>
		public void setDisplayCondition()
		{
			// Menu changed by version
			DisplayMenuAccordingToVersion();
		}





		/// <summary>Menu changed by version</summary>
		protected void DisplayMenuAccordingToVersion()
		{
			// When the version lacks border sensitivity, its label, tip, layout panel and radio
			// buttons are hidden; nothing here shows them again.
			if(!VersionInfo.IsSupportBorderSens)
			{
				this.lblBackgroundTip.Visible = false;
				this.lblBorderSens.Visible = false;
				this.tableLayoutPanel6.Visible = false;
				this.rdbBorderSensNormal.Visible = false;
				this.rdbBorderSensHigh.Visible = false;
				this.rdbBorderSensVeryHigh.Visible = false;
			}

		}

		#endregion

		#region -------- C H E C K   C O N T R O L   V A L U E S

		# region ---- Alert Setting

		/// <summary>
		/// Runs only on versions with sensitivity expansion and is skipped while
		/// _autoRefrechChanging is set.
		/// </summary>
		private void nudDetectAlertMobJudgeTime_Leave(object sender, EventArgs e)
		{
			if (_autoRefrechChanging)
			{
				// do not check
			}
			else if (this.VersionInfo.IsSensitivityExpansion)
			{
				// over 60 sec
				if(nudDetectAlertMobJudgeTime.Value > 60000)
				{
					// Values above 60000 need confirmation. Example: previous value 45000, user
					// enters 90000 and cancels, so the field returns to 45000; a stored previous
					// value above 60000 is clamped to 60000.
					if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_SENSITIVITY_CHANGE, RLS2020ISettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OKCancel)
						!= DialogResult.OK)
					{
						if (_previousSensitivity > 60000)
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
						// Confirming a long judge time unchecks auto-refresh and disables it
						// together with the vertical-height and horizontal-radius limits.
						SetAutoRefreshControls(false);
						ControlAutoRefreshControls(false);
					}
				}
					// 60 SEC or less.
				else
				{
					// At 60000 or below, auto-refresh and the two search limits are enabled again.
					ControlAutoRefreshControls(true); // auto restress control available.
				}
			}
		}

		/// <summary>
		/// Records only values of 60000 or less, so _previousSensitivity holds the last value that
		/// needs no confirmation; reverting in the Leave handler re-enters here with an accepted
		/// value.
		/// </summary>
		private void nudDetectAlertMobJudgeTime_ValueChanged(object sender, EventArgs e)
		{
			if(nudDetectAlertMobJudgeTime.Value <= 60000)
			{
				_previousSensitivity = (int) nudDetectAlertMobJudgeTime.Value;
			}
		}

		/// <summary>
		/// Unchecks auto-refresh with _autoRefrechChanging raised, so handlers that test the flag
		/// skip their checks; the enable argument is not read.
		/// </summary>
		private void SetAutoRefreshControls(bool enable)
		{
			_autoRefrechChanging = true;

			chkAreaAutoRefresh.Checked = false;   // AUTO_REFRESH   : false

			_autoRefrechChanging = false;
		}

		/// <summary>control auto-refresh controls</summary>
		/// <param name="enabled"></param>
		private void ControlAutoRefreshControls(bool enabled)
		{
			// The flag is raised around these programmatic changes for the same reason, and is
			// lowered afterwards so later user edits are checked again.
			_autoRefrechChanging = true;

			chkAreaAutoRefresh.Enabled			= enabled;	// AUTO_REFRESH

			nudSearchVHeightLimit.Enabled = enabled;
			nudSearchHRadiusLimit.Enabled = enabled;

			_autoRefrechChanging = false;
		}

		#endregion

		#region -------- DETECTION AREA ROLLBACK
		/// <summary>
		/// Pushes the current detection-area points onto the map's history; the rollback button is
		/// enabled once the map reports a count above zero.
		/// </summary>
		protected void AddRollBackDetectionArea()
		{
			_map.PushDetectionAreaPoint();
			if(_map.DetectionAreaPointCount() > 0)
			{
				btnRollBackOneStep.Enabled = true;
			}
		}
		/// <summary>
		/// Restores the previous detection-area state and disables the button when the map's count
		/// reaches zero or below, so the button cannot be used with an empty history.
		/// </summary>
		protected void RollBackDetectionArea()
		{
			_map.RollBackDetectionAreaPoint();
			if (_map.DetectionAreaPointCount() <= 0)
			{
				btnRollBackOneStep.Enabled = false;
			}
		}

		/// <summary>
		/// Undoes one step, then repaints the view.
		/// </summary>
		private void btnRollBackOneStep_Click(object sender, EventArgs e)
		{
			RollBackDetectionArea();
			lblView.Invalidate();
		}

		#endregion

		#endregion

		#region ---- Dispose

		/// <summary>
		/// Disposes designer components only on explicit disposal (disposing true) and always lets
		/// the base Form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#endregion
	}
	#endregion
}
