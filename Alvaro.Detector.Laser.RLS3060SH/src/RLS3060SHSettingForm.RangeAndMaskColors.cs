/*
 * Handles the mask-color swatch clicks, the live-update timer toggle, the operating-range limits
 * and labels, expansion-mode switching, the switch between four and eight detection areas, and
 * detection-area rollback for the RLS3060SH settings form. The swatch handlers paint one of eight
 * panels red and store a cell flag in _maskingFlag. They act only when the area type is not one of
 * four RLS3060SH_3 types and the current tab is in allocate and select mode. The range helpers
 * read the _versionInfo stored by setDisplayCondition and compare UrgMaxDistance with "30000" to
 * choose between 30 m and 50 m limits. Switching to four areas goes through
 * ExecuteReduceMaskColor, which looks for cell values 4-7 in _tmpMaskingSetting and, after the
 * user confirms, folds them down to 0-3.
 */
using Alvaro.CustomControls;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.TimerCtrl;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS3060
{
	public partial class RLS3060SHSettingForm : Form
	{

        #region Event
        /// <summary>
        /// Marks swatch 6 as the active paint color, but only on tabs 0-3 whose mask is in allocate
        /// mode while select mode is on; otherwise the panels and _maskingFlag stay as they were.
        /// </summary>
        private void lblColor6_Click(object sender, EventArgs e)
		{
            // ToString("d") turns each enum value into its numeric text, so AreaType is compared
            // as a number string; for these four area types, swatch clicks do nothing.
            if (AreaType == AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_8_4.ToString("d") ||
                AreaType == AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_10_4.ToString("d") ||
                AreaType == AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_12_4.ToString("d") ||
                AreaType == AreaTypes.AREATYPE_RLS3060SH_3_NORMAL.ToString("d"))
            {
                return;
            }

            // Tabs 0 to 3 each hold one of four masks, each with its own allocate radio button;
            // any other index returns without change.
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
						    pnlColor4.BackColor = System.Drawing.Color.Transparent;
						    pnlColor5.BackColor = System.Drawing.Color.Transparent;
						    pnlColor6.BackColor = System.Drawing.Color.Red;
						    pnlColor7.BackColor = System.Drawing.Color.Transparent;
						    pnlColor8.BackColor = System.Drawing.Color.Transparent;
							// Swatch 6 maps to DATAUPDATE_SELECTMODE_TWO, swatch 7 maps to ONE and
							// swatch 8 maps to ZERO.
							_maskingFlag = MASKINGSETTING_CELLFLAGS.DATAUPDATE_SELECTMODE_TWO;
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
						    pnlColor4.BackColor = System.Drawing.Color.Transparent;
						    pnlColor5.BackColor = System.Drawing.Color.Transparent;
						    pnlColor6.BackColor = System.Drawing.Color.Red;
						    pnlColor7.BackColor = System.Drawing.Color.Transparent;
						    pnlColor8.BackColor = System.Drawing.Color.Transparent;
							_maskingFlag = MASKINGSETTING_CELLFLAGS.DATAUPDATE_SELECTMODE_TWO;
						}
				    }
				    break;
			    case 2:
				    if(rdbMask3ModeAllocate.Checked)
				    {
					    if (rdbSelectMode.Checked)
						{
						    pnlColor1.BackColor = System.Drawing.Color.Transparent;
						    pnlColor2.BackColor = System.Drawing.Color.Transparent;
						    pnlColor3.BackColor = System.Drawing.Color.Transparent;
						    pnlColor4.BackColor = System.Drawing.Color.Transparent;
						    pnlColor5.BackColor = System.Drawing.Color.Transparent;
						    pnlColor6.BackColor = System.Drawing.Color.Red;
						    pnlColor7.BackColor = System.Drawing.Color.Transparent;
						    pnlColor8.BackColor = System.Drawing.Color.Transparent;
							_maskingFlag = MASKINGSETTING_CELLFLAGS.DATAUPDATE_SELECTMODE_TWO;
						}
				    }
				    break;
			    case 3:
				    if(rdbMask4ModeAllocate.Checked)
				    {
					    if (rdbSelectMode.Checked)
						{
					        pnlColor1.BackColor = System.Drawing.Color.Transparent;
						    pnlColor2.BackColor = System.Drawing.Color.Transparent;
						    pnlColor3.BackColor = System.Drawing.Color.Transparent;
						    pnlColor4.BackColor = System.Drawing.Color.Transparent;
						    pnlColor5.BackColor = System.Drawing.Color.Transparent;
						    pnlColor6.BackColor = System.Drawing.Color.Red;
						    pnlColor7.BackColor = System.Drawing.Color.Transparent;
						    pnlColor8.BackColor = System.Drawing.Color.Transparent;
							_maskingFlag = MASKINGSETTING_CELLFLAGS.DATAUPDATE_SELECTMODE_TWO;
						}
				    }
					break;
			    default:
				    return;
			}
		}
        /// <summary>
        /// Same guards as the swatch 6 handler; it highlights panel 7 and sets
        /// DATAUPDATE_SELECTMODE_ONE.
        /// </summary>
        private void lblColor7_Click(object sender, EventArgs e)
		{
            if (AreaType == AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_8_4.ToString("d") ||
                AreaType == AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_10_4.ToString("d") ||
                AreaType == AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_12_4.ToString("d") ||
                AreaType == AreaTypes.AREATYPE_RLS3060SH_3_NORMAL.ToString("d"))
            {
                return;
            }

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
						    pnlColor4.BackColor = System.Drawing.Color.Transparent;
						    pnlColor5.BackColor = System.Drawing.Color.Transparent;
						    pnlColor6.BackColor = System.Drawing.Color.Transparent;
						    pnlColor7.BackColor = System.Drawing.Color.Red;
						    pnlColor8.BackColor = System.Drawing.Color.Transparent;
							_maskingFlag = MASKINGSETTING_CELLFLAGS.DATAUPDATE_SELECTMODE_ONE;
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
						    pnlColor4.BackColor = System.Drawing.Color.Transparent;
						    pnlColor5.BackColor = System.Drawing.Color.Transparent;
						    pnlColor6.BackColor = System.Drawing.Color.Transparent;
						    pnlColor7.BackColor = System.Drawing.Color.Red;
						    pnlColor8.BackColor = System.Drawing.Color.Transparent;
							_maskingFlag = MASKINGSETTING_CELLFLAGS.DATAUPDATE_SELECTMODE_ONE;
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
						    pnlColor4.BackColor = System.Drawing.Color.Transparent;
						    pnlColor5.BackColor = System.Drawing.Color.Transparent;
						    pnlColor6.BackColor = System.Drawing.Color.Transparent;
						    pnlColor7.BackColor = System.Drawing.Color.Red;
						    pnlColor8.BackColor = System.Drawing.Color.Transparent;
							_maskingFlag = MASKINGSETTING_CELLFLAGS.DATAUPDATE_SELECTMODE_ONE;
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
						    pnlColor4.BackColor = System.Drawing.Color.Transparent;
						    pnlColor5.BackColor = System.Drawing.Color.Transparent;
						    pnlColor6.BackColor = System.Drawing.Color.Transparent;
						    pnlColor7.BackColor = System.Drawing.Color.Red;
						    pnlColor8.BackColor = System.Drawing.Color.Transparent;
							_maskingFlag = MASKINGSETTING_CELLFLAGS.DATAUPDATE_SELECTMODE_ONE;
						}
					}
				    break;
				default:
					return;
			}

		}
        /// <summary>
        /// Same guards as the swatch 6 handler; it highlights panel 8 and sets
        /// DATAUPDATE_SELECTMODE_ZERO.
        /// </summary>
        private void lblColor8_Click(object sender, EventArgs e)
		{
            if (AreaType == AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_8_4.ToString("d") ||
                AreaType == AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_10_4.ToString("d") ||
                AreaType == AreaTypes.AREATYPE_RLS3060SH_3_INTERVAL_12_4.ToString("d") ||
                AreaType == AreaTypes.AREATYPE_RLS3060SH_3_NORMAL.ToString("d"))
            {
                return;
            }

		    switch(tabControl.SelectedIndex)
			{
				case 0:
					if (rdbMask1ModeAllocate.Checked)
					{
						if (rdbSelectMode.Checked)
						{
							pnlColor1.BackColor = System.Drawing.Color.Transparent;
							pnlColor2.BackColor = System.Drawing.Color.Transparent;
							pnlColor3.BackColor = System.Drawing.Color.Transparent;
							pnlColor4.BackColor = System.Drawing.Color.Transparent;
							pnlColor5.BackColor = System.Drawing.Color.Transparent;
							pnlColor6.BackColor = System.Drawing.Color.Transparent;
							pnlColor7.BackColor = System.Drawing.Color.Transparent;
							pnlColor8.BackColor = System.Drawing.Color.Red;
							_maskingFlag = MASKINGSETTING_CELLFLAGS.DATAUPDATE_SELECTMODE_ZERO;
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
							pnlColor4.BackColor = System.Drawing.Color.Transparent;
							pnlColor5.BackColor = System.Drawing.Color.Transparent;
							pnlColor6.BackColor = System.Drawing.Color.Transparent;
							pnlColor7.BackColor = System.Drawing.Color.Transparent;
							pnlColor8.BackColor = System.Drawing.Color.Red;
							_maskingFlag = MASKINGSETTING_CELLFLAGS.DATAUPDATE_SELECTMODE_ZERO;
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
							pnlColor4.BackColor = System.Drawing.Color.Transparent;
							pnlColor5.BackColor = System.Drawing.Color.Transparent;
							pnlColor6.BackColor = System.Drawing.Color.Transparent;
							pnlColor7.BackColor = System.Drawing.Color.Transparent;
							pnlColor8.BackColor = System.Drawing.Color.Red;
							_maskingFlag = MASKINGSETTING_CELLFLAGS.DATAUPDATE_SELECTMODE_ZERO;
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
							pnlColor4.BackColor = System.Drawing.Color.Transparent;
							pnlColor5.BackColor = System.Drawing.Color.Transparent;
							pnlColor6.BackColor = System.Drawing.Color.Transparent;
							pnlColor7.BackColor = System.Drawing.Color.Transparent;
							pnlColor8.BackColor = System.Drawing.Color.Red;
							_maskingFlag = MASKINGSETTING_CELLFLAGS.DATAUPDATE_SELECTMODE_ZERO;
						}
					}
					break;
				default:
					return;
			}
		}
        /// <summary>
        /// Repaints the map view so that a change in mask enabling shows at once.
        /// </summary>
        private void rdbMaskEnable_Click(object sender, EventArgs e)
		{
            lblView.Refresh();
		}
		/// <summary>
		/// Checking the box registers the UPDATE_SENSING timer entry with 1000 and true; unchecking
		/// removes it.
		/// </summary>
		private void chkAreaUpdating_Click(object sender, EventArgs e)
		{
			if (chkAreaUpdating.Checked)
			{
			    _timer.Add(TimerNo.UPDATE_SENSING, 1000, true);
			}
            else
            {
                _timer.Remove(TimerNo.UPDATE_SENSING);
            }
			// Object updating can be toggled only while area updating is on, so unchecking area
			// updating also disables that checkbox.
			chkObjectsUpdating.Enabled = chkAreaUpdating.Checked;
        }
        #endregion Event

        #region Function

            #region Init Function
            /// <summary>
            /// Stores the version info that the range helpers below read, so call this before those
            /// helpers are used.
            /// </summary>
            public void setDisplayCondition(VersionInfo vi)
            {
                _versionInfo = vi;
                DisplayMenuAccordingToVersion();
            }
         
            private void DisplayMenuAccordingToVersion()
            {
                // Below version 8 the expansion-mode checkbox is hidden; at version 8 or later its
                // visibility is left untouched.
                if (!_versionInfo.IsVersion8OrHigher)
                {
                    chkExpansionMode.Visible = false;
                }
            }

            /// <summary>
            /// Returns the operating range in millimetres as text: a fixed "30000" before version
            /// 8, otherwise the current UrgMaxDistance string as it is.
            /// </summary>
            private string GetOperationRangeMillimeter()
            {
                if (!_versionInfo.IsVersion8OrHigher)
                {
                    return "30000";
                }
                else
                {
                    return UrgMaxDistance;
                }
            }

            /// <summary>
            /// Upper bound for the operating-range input in the current unit. 98.4 ft is about 30 m
            /// (30 × 3.281), and 164.0 ft is about 50 m. For example, with feet, version 8 or later
            /// and UrgMaxDistance "50000", the result is 164.0.
            /// </summary>
            private decimal GetOperationRangeMaximum()
            {
                if (Unit == (int)DisplayUnit.foot)
                {
                    if (!_versionInfo.IsVersion8OrHigher)
                    {
                        return (decimal)98.4;
                    }
                    else
                    {
                        return ((Is30mSetting())?(decimal)98.4:(decimal)164.0);
                    }
                }
                else
                {
                    if (!_versionInfo.IsVersion8OrHigher)
                    {
                        return 30;
                    }
                    else
                    {
                        return ((Is30mSetting())? 30:50);
                    }
                }

            }
            /// <summary>
            /// Label text that must match the limits returned by GetOperationRangeMaximum for the
            /// same unit, version and UrgMaxDistance.
            /// </summary>
            private string GetOperationRangeText()
            {
                if (Unit == (int)DisplayUnit.foot)
                {
                    if (!_versionInfo.IsVersion8OrHigher)
                    {
                        return "(0-98.4 ft.)";
                    }
                    else
                    {
                        return ((Is30mSetting()) ? "(0-98.4 ft.)" : "(0-164.0 ft.)");
                    }
                }
                else
                {
                    if (!_versionInfo.IsVersion8OrHigher)
                    {
                        return "(0-30 m)";
                    }
                    else
                    {
                        return ((Is30mSetting()) ? "(0-30 m)" : "(0-50 m)");
                    }
                }

            }
            /// <summary>
            /// Upper bound for the search radius, in inches or centimetres. 3000 cm is 30 m and
            /// 3000 / 2.54 ≈ 1181 inches; 5000 / 2.54 = 1968.5, which is given as 1968.
            /// </summary>
            private decimal GetSearchHRadiusLimitMaximum()
            {
                if (Unit == (int)DisplayUnit.foot)
                {
                    if (!_versionInfo.IsVersion8OrHigher)
                    {
                        return 1181;
                    }
                    else
                    {
                        return ((Is30mSetting()) ? 1181 : 1968);
                    }
                }
                else
                {
                    if (!_versionInfo.IsVersion8OrHigher)
                    {
                        return 3000;
                    }
                    else
                    {
                        return ((Is30mSetting()) ? 3000 : 5000);
                    }
                }
            }
            /// <summary>
            /// The lower bounds of 4 inches and 10 cm appear only in this label text and not in
            /// GetSearchHRadiusLimitMaximum.
            /// </summary>
            private string GetSearchHRadiusLimitText()
            {
                if (Unit == (int)DisplayUnit.foot)
                {
                    if (!_versionInfo.IsVersion8OrHigher)
                    {
                        return "(4-1181 inch.)";
                    }
                    else
                    {
                        return ((Is30mSetting()) ? "(4-1181 inch.)" : "(4-1968 inch.)");
                    }
                }
                else
                {
                    if (!_versionInfo.IsVersion8OrHigher)
                    {
                        return "(10-3000 cm)";
                    }
                    else
                    {
                        return ((Is30mSetting()) ? "(10-3000 cm)" : "(10-5000 cm)");
                    }
                }
            }

	        /// <summary>
	        /// Exact string comparison: only "30000" counts as the 30 m setting, and any other
	        /// text, including "50000", selects the 50 m limits.
	        /// </summary>
	        private bool Is30mSetting()
	        {
		        if (UrgMaxDistance == "30000") 
                {
			        return true;
		        }
		        else 
                {
			        return false;
		        }
	        }
        #endregion Init Function

       
        /// <summary>
        /// Runs only while _showExpansionModeDialogue is true. It sets both detection ranges to
        /// 50000 when checked or 30000 when unchecked, then asks for confirmation. On OK it
        /// rebuilds and saves the settings and raises OnSave. On Cancel it puts back the earlier
        /// ranges.
        /// </summary>
        private void chkExpansionMode_CheckedChanged(object sender, EventArgs e)
        {
            if (_showExpansionModeDialogue) 
            {
                // The earlier ranges are kept here because both properties are overwritten before
                // the dialog is shown.
                string tmpDetectionRangeA = DetectionRangeA;
                string tmpDetectionRangeB = DetectionRangeB;

                if (chkExpansionMode.Checked) 
                {
                    DetectionRangeA = "50000";
                    DetectionRangeB = "50000";
                }
                else 
                {
                    DetectionRangeA = "30000";
                    DetectionRangeB = "30000";
                }

                if (MessageBox.Show(RLS3060SHSettingFormCustomRes.MESSAGE_EXPANSION_CLICKED, RLS3060SHSettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.OK) 
                {
                    // On OK the settings files are updated, the masks are reset from the temporary
                    // copies, the Hi area is updated, and only then is everything written back
                    // with SaveToSettingFiles.
                    UpdateSettingFiles();
                    InitializeMaskingSetting();
                    UpdateHiArea();
                    SaveToSettingFiles();

                    // _saveClick records that a save took place, and OnSave tells listeners with a
                    // SettingFormSaveClicked(true) argument.
                    _saveClick = true;
                    OnSave(new SettingFormSaveClicked(true));
                } 
                else 
                {
                    // On Cancel, UrgMaxDistance is set to the value that goes with the opposite of
                    // the new check state, that is, the state before the click.
                    if(chkExpansionMode.Checked) 
                    {
					    UrgMaxDistance = "30000";
				    }
                    else 
                    {
					    UrgMaxDistance = "50000";
                    }
					
                    DetectionRangeA = tmpDetectionRangeA;
                    DetectionRangeB = tmpDetectionRangeB;
                }
            }
        }

        /// <summary>
        /// Resets every mask, then fills each slot from _tmpMaskingSetting, so _tmpMaskingSetting
        /// needs at least as many entries as _maskingSetting.
        /// </summary>
        private void InitializeMaskingSetting()
        {
            foreach (MaskingSetting maskingSetting in _maskingSetting) 
            {
                maskingSetting.Initialize();
            }

            int maskEnable = 0;
            // The mask file selection is always written as "1" here.
            int maskFileSelect = 1;
		    for (int i = 0; i < _maskingSetting.Length; i++) 
            {
			    _maskingSetting[i] = _tmpMaskingSetting[i];

			    if (_maskingSetting[i].Enable) 
                {
				    // Bit i is set for each enabled mask i; for example, masks 0 and 2 enabled
				    // give 1 | 4 = 5, which is stored as "5".
				    maskEnable |= 1 << i;
			    }
		    }

		    _searchUsrSettings.DetectMaskEnable = maskEnable.ToString();
		    _searchUsrSettings.DetectMaskFileSelect = maskFileSelect.ToString();

        }

        private void MouseEnterToolTip(object sender, EventArgs e)
        {
            // Called on mouse enter so that tooltip widths are set before the tooltip shows.
            this.SetToolTipWidthAll();
        }

        /// <summary>
        /// Switching to four areas first asks to reduce any mask colors 4-7. Only when that returns
        /// true are the eight-area patterns 2, 4 and 6 mapped to their four-area partners 1, 3 and
        /// 5.
        /// </summary>
        private void rdb4Area_Click(object sender, EventArgs e) 
        {
	        bool ret = ExecuteReduceMaskColor();
	        if (ret) 
            {
		        switch (cmbDetectionAreaPattern.SelectedIndex) 
                {
			        case 0:
			        case 1:
			        case 3:
			        case 5:
				        // 何もしない
				        break;
			        case 2:
				        cmbDetectionAreaPattern.SelectedIndex = 1;
				        break;
			        case 4:
				        cmbDetectionAreaPattern.SelectedIndex = 3;
				        break;
			        case 6:
				        cmbDetectionAreaPattern.SelectedIndex = 5;
				        break;
		        }
	        }
        }

        /// <summary>
        /// Maps each four-area pattern to its eight-area partner: 1 goes to 2, 3 to 4 and 5 to 6.
        /// Pattern 0 goes to 4 when rdbFunctionV is checked and to 2 otherwise. No mask reduction
        /// is needed in this direction.
        /// </summary>
        private void rdb8Area_Click(object sender, EventArgs e) 
        {
		    switch (cmbDetectionAreaPattern.SelectedIndex) 
            {
                case 2:
                case 4:
                case 6:
				    // 何もしない
				    break;
                case 0:
				    if (rdbFunctionV.Checked) 
                    {
					    cmbDetectionAreaPattern.SelectedIndex = 4;
				    } 
                    else 
                    {
					    cmbDetectionAreaPattern.SelectedIndex = 2;
				    }
				    break;
                case 1:
				    cmbDetectionAreaPattern.SelectedIndex = 2;
				    break;
			    case 3:
				    cmbDetectionAreaPattern.SelectedIndex = 4;
				    break;
			    case 5:
				    cmbDetectionAreaPattern.SelectedIndex = 6;
				    break;
		    }
	    }

        /// <summary>
        /// Sets the area-count radio buttons from the pattern index: 0, 1, 3 and 5 are four-area
        /// and 2, 4 and 6 are eight-area; any other index leaves the radios as they are.
        /// </summary>
        private void UpdateNumOfDetectionAreaRadioButton()
        {
            switch(cmbDetectionAreaPattern.SelectedIndex) 
            {
			case 0:
			case 1:
			case 3:
			case 5:
				rdb4Areas.Checked = true;
				rdb8Areas.Checked = false;
				break;
			case 2:
			case 4:
			case 6:
				rdb4Areas.Checked = false;
				rdb8Areas.Checked = true;
				break;
	        }
        }

        /// <summary>
        /// Returns true when no cell uses colors 4-7, or when the user confirms the reduction.
        /// Returns false when the user cancels, and also when _showReduceMaskColorDialogue is
        /// false, in which case nothing is checked.
        /// </summary>
        private bool ExecuteReduceMaskColor()
        {
	        bool ret = false;

	        if (_showReduceMaskColorDialogue) 
            {
		        if (IsMaskUse8Color()) 
                {
			        if (MessageBox.Show(RLS3060SHSettingFormCustomRes.MESSAGE_DETECTION_AREA_REDUCE, RLS3060SHSettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.OK) 
                    {
				        ReduceMaskColor();
				        // Reduction changes only the temporary settings, so the current tab's
				        // reduced cells are pushed back into the map before it repaints.
				        _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
                        this.lblView.Invalidate();
				        ret = true;
				        // Records that the reduction was accepted, for code elsewhere that reads
				        // this flag.
				        _reduce_color_ok_pressed = true;
			        }
		        } 
                else 
                {
			        ret = true;
		        }
	        }

	        return ret;
        }

        /// <summary>
        /// Returns true if any temporary mask has a cell value from 4 to 7, the colors only
        /// available with eight areas.
        /// </summary>
        private bool IsMaskUse8Color()
        {
            bool ret = false;

            if (_map != null) 
            {
                // Copies the map's live mask into the selected tab's temporary setting first, so
                // edits not yet stored are included in the scan.
                _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;
            }

            foreach (MaskingSetting maskingSetting in _tmpMaskingSetting) 
            {

                for (int i = 0; i < maskingSetting.Row; i++)
                {

                    for (int j = 0; j < maskingSetting.Column; j++)
                    {
                        byte cellValue = maskingSetting.Cell[i, j];
                        if ((cellValue >= 4) && (cellValue <= 7))
                        {
                            ret = true;
                        }
                        // The breaks end the row and column loops of one mask after the first hit;
                        // later masks are still visited, but ret stays true.
                        if (ret)
                        {
                            break;
                        }
                    }
                    if (ret)
                    {
                        break;
                    }
                }
            }
                return ret;
        }

        /// <summary>
        /// Folds the upper four colors onto the lower four by subtracting 4 (for example, 6 becomes
        /// 2); values 0-3 and any others stay as they are. This applies to every temporary mask,
        /// not only the selected tab.
        /// </summary>
        private void ReduceMaskColor()
        {
            foreach (MaskingSetting maskingSetting in _tmpMaskingSetting) 
            {
                for (int i = 0; i < maskingSetting.Row; i++) 
                {
                    for (int j = 0; j < maskingSetting.Column; j++) 
                    {
                        byte val;
                        switch (maskingSetting.Cell[i, j]) {
                            case 5:
                                val = 1;
                                break;
                            case 4:
                                val = 0;
                                break;
                            case 6:
                                val = 2;
                                break;
                            case 7:
                                val = 3;
                                break;
                            default:
                                val = maskingSetting.Cell[i, j];
                                break;
                        }
                        maskingSetting.Cell[i, j] = val;
                    }
                }
            }
        }

        /// <summary>
        /// True for the four-area patterns 0, 1, 3 and 5; patterns 2, 4 and 6, and any other index
        /// such as -1, give false.
        /// </summary>
        private bool IsDetectionArea4() 
        {
	        bool ret;

	        switch (cmbDetectionAreaPattern.SelectedIndex) 
            {
                case 0:
                case 1:
                case 3:
                case 5:
				    ret = true;
				    break;
                case 6:
                default:
				    ret = false;
				    break;
		    }

		    return ret;
        }

        /// <summary>
        /// Saves the current detection-area points onto the map's history so they can be undone,
        /// and enables the rollback button once there is at least one entry.
        /// </summary>
        protected void AddRollBackDetectionArea()
        {
	        _map.PushDetectionAreaPoint();
	        if (_map.DetectionAreaPointCount() > 0) {
		        btnRollBackOneStep.Enabled = true; 
            }
        }

        /// <summary>
        /// Undoes one step of detection-area editing and disables the rollback button when the
        /// history is empty.
        /// </summary>
        protected void RollBackDetectionArea()
        {
	        _map.RollBackDetectionAreaPoint();
	        if (_map.DetectionAreaPointCount() <= 0) {
		        btnRollBackOneStep.Enabled = false; 
            }
        }

        private void btnRollBackOneStep_Click(object sender, EventArgs e) 
        {
            RollBackDetectionArea();

            // Invalidate is needed so that the restored points are drawn.
            lblView.Invalidate();
        }
        #endregion Function

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
