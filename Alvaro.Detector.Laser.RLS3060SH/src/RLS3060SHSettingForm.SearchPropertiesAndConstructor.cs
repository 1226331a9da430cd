/*
 * Converts between string-valued detector settings and the controls on the settings form. Each
 * getter turns the current control state into a string: lengths in millimetres, and on/off choices
 * as numeric codes. Each setter parses such a string, resets the control's range for the current
 * Unit, clamps the value and fills in the range label. Lengths are shown in inches when Unit is
 * foot and in centimetres otherwise, so Unit must be set before any length is written. The
 * constructor builds the form, starts a repaint path driven by a timer, sets up the tooltips,
 * allocates the setting containers, loads setting files and fixes the masking map colours.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;

using Alvaro.Utils.Converter;
using Alvaro.Utils.TimerCtrl;
using Alvaro.Utils.Lists;
using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS3060;

namespace Alvaro.Detector.Laser.RLS3060 {
	public partial class RLS3060SHSettingForm : System.Windows.Forms.Form {
		/// <summary>
		/// Millimetre string for the non-detection area. In centimetre mode the spinner value is
		/// multiplied by 10, so 25.5 cm gives "255".
		/// </summary>
		protected string DetectVLine {
			get {
				if( Unit == (int)DisplayUnit.foot ) {
					// At the foot-mode maximum of 118 the getter returns "3000" without
					// converting. This matches the centimetre-mode top value, 300 × 10.
					if( this.nudNonDetectionAreaAdjustment.Value == this.nudNonDetectionAreaAdjustment.Maximum ) {
						return "3000";
					} else {
						return ((int)UnitConverter.InchToMiriMeter( (double)this.nudNonDetectionAreaAdjustment.Value )).ToString();
					}
				} else {
					return ((int)( (double)this.nudNonDetectionAreaAdjustment.Value * 10 )).ToString();
				}
			}
			// Parses a millimetre string and shows it in the current unit. Any exception from
			// parsing, from a null value or from Value falling outside Minimum..Maximum is caught,
			// and the spinner is disabled.
			set {
				try {
					if( Unit == (int)DisplayUnit.foot ) {
						// Range and precision are set before Value, so the value being written is
						// checked against the limits of the current unit rather than the previous
						// one.
						this.nudNonDetectionAreaAdjustment.DecimalPlaces = 1;
						this.nudNonDetectionAreaAdjustment.Increment = 1;
						this.nudNonDetectionAreaAdjustment.Minimum = 0;
						this.nudNonDetectionAreaAdjustment.Maximum = 118;
						// Converted to inches and rounded to one decimal. Only the upper bound is
						// clamped; a negative result makes the Value assignment throw, and the
						// catch block handles it.
						double v = Math.Round( UnitConverter.MiriMeterToInch( double.Parse( value ) ),1 );
						if( v > (double)this.nudNonDetectionAreaAdjustment.Maximum ) {
							this.nudNonDetectionAreaAdjustment.Value = this.nudNonDetectionAreaAdjustment.Maximum;
						} else {
							this.nudNonDetectionAreaAdjustment.Value = (decimal)v;
						}
						this.label41.Text = "(0-118 inch.)";
					} else {
						this.nudNonDetectionAreaAdjustment.DecimalPlaces = 1;
						this.nudNonDetectionAreaAdjustment.Increment = 1;
						this.nudNonDetectionAreaAdjustment.Minimum = 0;
						this.nudNonDetectionAreaAdjustment.Maximum = 300;
						// Centimetre mode divides by 10. For example, "1234" becomes 123.4, and
						// "3500" gives 350, which is over 300 and is clamped to 300.
						if( double.Parse( value ) / 10 > (double)this.nudNonDetectionAreaAdjustment.Maximum ) {
							this.nudNonDetectionAreaAdjustment.Value = this.nudNonDetectionAreaAdjustment.Maximum;
						} else {
							this.nudNonDetectionAreaAdjustment.Value = decimal.Parse( value ) / 10;
						}
						this.label41.Text = "(0-300 cm)";
					}
				} catch {
					this.nudNonDetectionAreaAdjustment.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Returns null on every read and ignores every write.
		/// </summary>
		protected string DetectMaskEnable {
			get {
				return null;
			}
			set {
			}
		}

		/// <summary>
		/// Returns null on every read and ignores every write.
		/// </summary>
		protected string DetectMaskFileSelect {
			get {
				return null;
			}
			set {
			}
		}

		/// <summary>
		/// Reports the auto area adjustment choice only for AlertType 0, 1, 3 or 4. Any other type
		/// returns null, as does the case where neither radio button is checked. AlertType must
		/// hold an integer string or int.Parse throws.
		/// </summary>
		protected string SearchHIntervalEnable {
			get {
				switch( int.Parse( this.AlertType ) ) {
				case 0:
				case 1:
				case 3:
				case 4:
					{
						if( this.rdbAutoAreaAdjustmentEnable.Checked == true )
							return ((int)EnableDisable.ENABLE).ToString();
						else if( this.rdbAutoAreaAdjustmentDisable.Checked == true )
							return ((int)EnableDisable.DISABLE).ToString();
						else
							return null;
					}
				default:
					return null;
				}
			}
			// "1" checks the enable radio and "0" checks the disable radio. Any other number
			// leaves both radio buttons unchanged.
			set {
				switch( int.Parse( value ) ) {
				case 1:
					this.rdbAutoAreaAdjustmentEnable.Checked = true;
					break;
				case 0:
					this.rdbAutoAreaAdjustmentDisable.Checked = true;
					break;
				}
			}
		}

		/// <summary>
		/// Same conversion as DetectVLine, applied to the auto adjustment height spinner. In foot
		/// mode the maximum maps to "3000", and in centimetre mode the value is multiplied by 10.
		/// </summary>
		protected string SearchVHeightLimit {
			get {
				if( Unit == (int)DisplayUnit.foot ) {
					if( this.nudAutoAdjustmentHeight.Value == this.nudAutoAdjustmentHeight.Maximum ) {
						return "3000";
					} else {
						return ((int)UnitConverter.InchToMiriMeter( (double)this.nudAutoAdjustmentHeight.Value )).ToString();
					}
				} else {
					return ((int)( (double)this.nudAutoAdjustmentHeight.Value * 10 )).ToString();
				}
			}
			// Like the DetectVLine setter: in centimetre mode "800" shows as 80.0, and anything
			// above 3000 mm is clamped to 300. Failures disable the spinner.
			set {
				try {
					if( Unit == (int)DisplayUnit.foot ) {
						this.nudAutoAdjustmentHeight.DecimalPlaces = 1;
						this.nudAutoAdjustmentHeight.Increment = 1;
						this.nudAutoAdjustmentHeight.Minimum = 0;
						this.nudAutoAdjustmentHeight.Maximum = 118;
						double v = Math.Round( UnitConverter.MiriMeterToInch( double.Parse( value ) ), 1 );
						if( v > (double)this.nudAutoAdjustmentHeight.Maximum ) {
							this.nudAutoAdjustmentHeight.Value = this.nudAutoAdjustmentHeight.Maximum;
						} else {
							this.nudAutoAdjustmentHeight.Value = (decimal)v;
						}
						this.label38.Text = "(0-118 inch.)";
					} else {
						this.nudAutoAdjustmentHeight.DecimalPlaces = 1;
						this.nudAutoAdjustmentHeight.Increment = 1;
						this.nudAutoAdjustmentHeight.Minimum = 0;
						this.nudAutoAdjustmentHeight.Maximum = 300;
						double v = double.Parse( value ) / 10;
						if( v > (double)this.nudAutoAdjustmentHeight.Maximum ) {
							nudAutoAdjustmentHeight.Value = this.nudAutoAdjustmentHeight.Maximum;
						} else {
							nudAutoAdjustmentHeight.Value = (decimal)v;
						}
						this.label38.Text = "(0-300 cm)";
					}
				} catch {
					this.nudAutoAdjustmentHeight.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Millimetre string for the adaptive detection area, or null for alert types other than 0,
		/// 1, 3 and 4.
		/// </summary>
		protected string SearchHRadiusLimit {
			get {
				if( Unit == (int)DisplayUnit.foot ) {
					switch( int.Parse( this.AlertType ) ) {
					case 0:
					case 1:
					case 3:
					case 4:
						{
							// In foot mode both ends of the range are special-cased. The maximum
							// returns GetOperationRangeMillimeter() and the minimum returns "100";
							// only values in between are converted from inches.
							if( nudAdaptiveDetectionArea.Value == nudAdaptiveDetectionArea.Maximum ) {
								return GetOperationRangeMillimeter();
							} else if( nudAdaptiveDetectionArea.Value == nudAdaptiveDetectionArea.Minimum ) {
								return "100";
							}
							return ((int)UnitConverter.InchToMiriMeter( (double)nudAdaptiveDetectionArea.Value )).ToString();
						}
					default:
						return null;
					}
				} else {
					switch( int.Parse( this.AlertType ) ) {
					case 0:
					case 1:
					case 3:
					case 4:
						{
							// In centimetre mode the value is multiplied by 10 at every point of
							// the range, including the ends.
							return ((int)( (double)nudAdaptiveDetectionArea.Value * 10 )).ToString();
						}
					default:
						return null;
					}
				}
			}
			// Unlike the other length setters, this one clamps at both ends. The maximum comes
			// from GetSearchHRadiusLimitMaximum() and the label text from
			// GetSearchHRadiusLimitText().
			set {
				try {
					if( Unit == (int)DisplayUnit.foot ) {
						this.nudAdaptiveDetectionArea.DecimalPlaces = 1;
						this.nudAdaptiveDetectionArea.Increment = 1;
						// The foot-mode lower limit is 4 inches, and the centimetre-mode lower
						// limit is 10 cm.
						this.nudAdaptiveDetectionArea.Minimum = 4;
						this.nudAdaptiveDetectionArea.Maximum = GetSearchHRadiusLimitMaximum();
						double v = Math.Round( UnitConverter.MiriMeterToInch( double.Parse( value ) ),1 );
						if( v > (double)this.nudAdaptiveDetectionArea.Maximum ) {
							this.nudAdaptiveDetectionArea.Value = this.nudAdaptiveDetectionArea.Maximum;
						} else if( v < (double)this.nudAdaptiveDetectionArea.Minimum ) {
							this.nudAdaptiveDetectionArea.Value = this.nudAdaptiveDetectionArea.Minimum;
						} else {
							this.nudAdaptiveDetectionArea.Value = (decimal)v;
						}
						this.label58.Text = GetSearchHRadiusLimitText();
					} else {
						this.nudAdaptiveDetectionArea.DecimalPlaces = 1;
						this.nudAdaptiveDetectionArea.Increment = 1;
						this.nudAdaptiveDetectionArea.Minimum = 10;
						this.nudAdaptiveDetectionArea.Maximum = GetSearchHRadiusLimitMaximum();
						// Divided by 10 and rounded to one decimal. For example, "55" gives 5.5,
						// which is below the minimum of 10, so 10 is shown; "1234" shows as 123.4
						// if that is within the maximum.
						double v = Math.Round( double.Parse( value ) / 10, 1 );
						if( v > (double)this.nudAdaptiveDetectionArea.Maximum ) {
							this.nudAdaptiveDetectionArea.Value = this.nudAdaptiveDetectionArea.Maximum;
						} else if( v < (double)this.nudAdaptiveDetectionArea.Minimum ) {
							this.nudAdaptiveDetectionArea.Value = this.nudAdaptiveDetectionArea.Minimum;
						} else {
							this.nudAdaptiveDetectionArea.Value = (decimal)v;
						}
						this.label58.Text = GetSearchHRadiusLimitText();
					}
				} catch {
					this.nudAdaptiveDetectionArea.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Maximum range string chosen by the expansion checkbox: "50000" when checked, "30000"
		/// otherwise.
		/// </summary>
		protected string UrgMaxDistance {
			get {
				if( this.chkExpansionMode.Checked ) {
					return "50000";
				} else {
					return "30000";
				}
			}
			// A null value leaves the checkbox untouched. "50000" checks the box, and "30000" or
			// any other number clears it.
			set {
				if( value != null ) {
					int maxRangeValue = int.Parse( value );
					// The flag is false while Checked changes, so any code reading it during this
					// programmatic change sees false. It is set back to true afterwards.
					this._showExpansionModeDialogue = false;
					switch( maxRangeValue ) {
					case 30000:			// 30m対応モード
						this.chkExpansionMode.Checked = false;
						break;
					case 50000:			//	50m対応モード
						this.chkExpansionMode.Checked = true;
						break;
					default:			// その他 (30m対応モード)
						this.chkExpansionMode.Checked = false;
						break;
					}
					this._showExpansionModeDialogue = true;
				}
			}
		}

		/// <summary>
		/// The required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Setup order matters. InitializeComponent must run first because every later step touches
		/// designer-created controls.
		/// </summary>
		public RLS3060SHSettingForm() {
			InitializeComponent();
			this.MouseWheel += new MouseEventHandler( RLS3060SHSettingForm_MouseWheel );
			_detectionArea = 0;
			_detectionAreaMode = DetectionAreaMode.AREA_ERASE_LINE;
			_maskingAreaMode = 0;
			// タイマーの作成
			_timer = new TimerCtrl( typeof( TimerNo ) );
			// Each UPDATE_SENSING timeout raises UpdateArea with a fresh argument and then
			// invalidates lblView, so the view is redrawn after the listeners have run. Other
			// timer keys are ignored.
			_timer.TimeoutE += new TimerCtrl.TimeoutEventHandler( delegate( Object sender, TimeoutEvent e ) {
				TimerNo type = (TimerNo)e.Key;
				switch( type ) {
				case TimerNo.UPDATE_SENSING:
					OnUpdateArea( new SettingFormUpdateArea() );
					lblView.Invalidate();
					break;
				}
			} );
			// The area updates stop with the window.
			this.FormClosed += ( sender, e ) => _timer.Remove( TimerNo.UPDATE_SENSING );
			// The page tables are moved into pnlSettingItems so that all pages share the same host
			// panel.
			this.tblAdvanced.Parent = this.pnlSettingItems;
			this.tblPage2.Parent = this.pnlSettingItems;
			this.tblPage5.Parent = this.pnlSettingItems;
			this.tblPage7.Parent = this.pnlSettingItems;
			this.tblPage8.Parent = this.pnlSettingItems;
			// Widths are applied before the texts are set, and both run after InitializeComponent,
			// so the tooltip and label objects already exist.
			this.SetToolTipWidthAll();
			this.SetToolTipText();

			// The containers are created before LoadSettingFiles runs, so they already exist at
			// that point. Both masking arrays have four slots, which start out null.
			_searchUsrSettings = new SearchUsrConfFile();
			_searchCustomSettings = new ListTable();
			_maskingSetting = new MaskingSetting[4];
			_tmpMaskingSetting = new MaskingSetting[4];

			this.LoadSettingFiles();

			this._mapConfig = new ConfigurationMapConfigure();
			// Each masking cell code is mapped to a fixed, fully opaque colour. The codes are not
			// added in numeric order, and code 0x0e is drawn black.
			this._mapConfig.MapColors.CellColor.Add( new MaskingCellColor( 0x01, Color.FromArgb( 0xFF, 0xC0, 0x00, 0xFF ) ) );
			this._mapConfig.MapColors.CellColor.Add( new MaskingCellColor( 0x00, Color.FromArgb( 0xFF, 0x00, 0xC0, 0xC0 ) ) );
			this._mapConfig.MapColors.CellColor.Add( new MaskingCellColor( 0x02, Color.FromArgb( 0xFF, 0x57, 0xFF, 0x92 ) ) );
			this._mapConfig.MapColors.CellColor.Add( new MaskingCellColor( 0x03, Color.FromArgb( 0xFF, 0xFF, 0xC0, 0xA0 ) ) );
			this._mapConfig.MapColors.CellColor.Add( new MaskingCellColor( 0x05, Color.FromArgb( 0xFF, 0xFF, 0xA0, 0xFF ) ) );
			this._mapConfig.MapColors.CellColor.Add( new MaskingCellColor( 0x04, Color.FromArgb( 0xFF, 0xA0, 0xC0, 0xFF ) ) );
			this._mapConfig.MapColors.CellColor.Add( new MaskingCellColor( 0x06, Color.FromArgb( 0xFF, 0xA0, 0xFF, 0xFF ) ) );
			this._mapConfig.MapColors.CellColor.Add( new MaskingCellColor( 0x07, Color.FromArgb( 0xFF, 0xFF, 0xFF, 0xA0 ) ) );

			this._mapConfig.MapColors.CellColor.Add( new MaskingCellColor( 0x0e, Color.Black ) );	// ERROR

			// The masking flag combines four cell flags: object, sensing, guard and target.
			this._maskingFlag = ( MASKINGSETTING_CELLFLAGS.MASKING_FLAGS_OBJECT
								| MASKINGSETTING_CELLFLAGS.MASKING_FLAGS_SENSING
								| MASKINGSETTING_CELLFLAGS.MASKING_FLAGS_GUARD
								| MASKINGSETTING_CELLFLAGS.MASKING_FLAGS_TARGET
								);

			this._showPageNumber = 0;

			this._saveClick = false;

			// Both confirmation-dialogue flags start out true.
			this._showReduceMaskColorDialogue = true;
			this._showExpansionModeDialogue = true;
		}

		/// <summary>
		/// Only on Win32NT is the native window handle read, through reflection as a non-public
		/// instance property, and the size message sent with 500 as its last argument.
		/// </summary>
		private void SetToolTipWidth( ToolTip toolTip ) {
			// Mono's ToolTip has no native tooltip window (nor Handle) to send the width message to.
			if( Environment.OSVersion.Platform != PlatformID.Win32NT ) return;
			IntPtr handle = (IntPtr)toolTip.GetType().InvokeMember( "Handle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance, null	, toolTip, null );
			// 文字数調整ではなく、ボックスのサイズを広げる命令
			SendMessage( handle, 0x400 + 24, 0, 500 );
		}

		/// <summary>
		/// Applies the same widening to every tooltip on pages 2, 5, 7 and 8 and to the
		/// area-masking tooltip.
		/// </summary>
		private void SetToolTipWidthAll() {
			// Page2 詳細設定
			// Page2 左エリア
			this.SetToolTipWidth( this.tipDetectionMode );
			this.SetToolTipWidth( this.tipDetectionArea );
			this.SetToolTipWidth( this.tipSensitivity );
			this.SetToolTipWidth( this.tipMinimumTargetSizeWidth );
			this.SetToolTipWidth( this.tipDetectionTime );
			// Page2 中エリア
			this.SetToolTipWidth( this.tipEnvRegist );
			this.SetToolTipWidth( this.tipAutoAreaAdjustment );
			this.SetToolTipWidth( this.tipAlarmDuration );
			// Page2 右エリア
			this.SetToolTipWidth( this.tipNonDetectionZone );
			this.SetToolTipWidth( this.tipAntiMasking );
			this.SetToolTipWidth( this.tipAntiRotating );
			this.SetToolTipWidth( this.tipSoilingofLaserWindow );
			this.SetToolTipWidth( this.tipDQOutput );

			// Page5 警戒範囲エリア調整
			this.SetToolTipWidth( this.tipReturntoSavedSetting );
			this.SetToolTipWidth( this.tipCoverAllSensingArea );

			// Page7 警戒範囲　上部距離
			this.SetToolTipWidth( this.tipDetectionRange );

			// Page8 Offset調整
			this.SetToolTipWidth( this.tipOffset );

			// Page ランドマークマスキング
			this.SetToolTipWidth( this.tipAreaMaskingAllocating );
		}

		/// <summary>
		/// Each tooltip title is copied from the text of its matching label or button, so the
		/// heading matches what the form shows. The body text comes from
		/// RLS3060SHSettingFormCustomRes.
		/// </summary>
		private void SetToolTipText() {
			this.tipDetectionMode.ToolTipTitle = this.lblDetectionMode.Text;
			this.tipDetectionArea.ToolTipTitle = this.lblDetectionArea.Text;
			this.tipSensitivity.ToolTipTitle = this.lblSensitivity.Text;
			this.tipMinimumTargetSizeWidth.ToolTipTitle = this.lblMinimumTargetSize.Text;
			this.tipDetectionTime.ToolTipTitle = this.lblDetectionTime.Text;
			this.tipEnvRegist.ToolTipTitle = this.lblEnvironmentalResistance.Text;
			this.tipAutoAreaAdjustment.ToolTipTitle = this.lblAutoAreaAdjustment.Text;
			this.tipAlarmDuration.ToolTipTitle = this.lblAlarmDuration.Text;
			this.tipDetectionWidthAdjustment.ToolTipTitle = this.lblDetectionWithAdjustment.Text;
			this.tipNonDetectionZone.ToolTipTitle = this.lblNonDetectionZone.Text;
			this.tipAntiMasking.ToolTipTitle = this.lblAntiMasking.Text;
			this.tipAntiRotating.ToolTipTitle = this.lblAntiRotating.Text;
			this.tipSoilingofLaserWindow.ToolTipTitle = this.lblSoilingOfLaserWindow.Text;
			this.tipDQOutput.ToolTipTitle = this.lblDQOutput.Text;

			this.tipDetectionMode.SetToolTip( this.lblDetectionModeTip, RLS3060SHSettingFormCustomRes.TOOLTIP_DETECTION_MODE );
			this.tipDetectionArea.SetToolTip( this.lblDetectionAreaTip, RLS3060SHSettingFormCustomRes.TOOLTIP_DETECTION_AREA );
			this.tipSensitivity.SetToolTip( this.lblSensitivityTip, RLS3060SHSettingFormCustomRes.TOOLTIP_SENSITIVITY );
			this.tipMinimumTargetSizeWidth.SetToolTip( this.lblMinimumTargetSizeTip, RLS3060SHSettingFormCustomRes.TOOLTIP_MINIMUM_TARGET_SIZE );
			this.tipDetectionTime.SetToolTip( this.lblDetectionTimeTip, RLS3060SHSettingFormCustomRes.TOOLTIP_DETECTION_TIME );
			this.tipEnvRegist.SetToolTip( this.lblEnvironmentalResistanceTip, RLS3060SHSettingFormCustomRes.TOOLTIP_ENVIRONMENTAL_RESISTANCE );
			this.tipAutoAreaAdjustment.SetToolTip( this.lblAutoAreaAdjustmentTip, RLS3060SHSettingFormCustomRes.TOOLTIP_AUTO_AREA_ADJUSTMENT );
			this.tipAlarmDuration.SetToolTip( this.lblAlarmDurationTip, RLS3060SHSettingFormCustomRes.TOOLTIP_ALARM_DURATION );
			this.tipDetectionWidthAdjustment.SetToolTip( this.lblDetectionWithAdjustmentTip, RLS3060SHSettingFormCustomRes.TOOLTIP_DETECTION_WIDTH_ADJUSTMENT );
			this.tipNonDetectionZone.SetToolTip( this.lblNonDetectionZoneTip, RLS3060SHSettingFormCustomRes.TOOLTIP_NON_DETECTION_ZONE );
			this.tipAntiMasking.SetToolTip( this.lblAntiMaskingTip, RLS3060SHSettingFormCustomRes.TOOLTIP_ANTI_MASKING );
			this.tipAntiRotating.SetToolTip( this.lblAntiRotatingTip, RLS3060SHSettingFormCustomRes.TOOLTIP_ANTI_ROTATING );
			this.tipSoilingofLaserWindow.SetToolTip( this.lblSoilingOfLaserWindowTip, RLS3060SHSettingFormCustomRes.TOOLTIP_SOILING_OF_LASER_WINDOW );
			this.tipDQOutput.SetToolTip( this.lblDQOutputTip, RLS3060SHSettingFormCustomRes.TOOLTIP_DQ_OUTPUT );

			// Page5
			this.tipReturntoSavedSetting.ToolTipTitle = this.btnResetDetectionArea.Text;
			this.tipCoverAllSensingArea.ToolTipTitle = this.btnClearDetectionArea.Text;
			// Page7
			this.tipDetectionRange.ToolTipTitle = this.lblDetectionRange.Text;
			// Page8
			this.tipOffset.ToolTipTitle = this.lblOffset.Text;

			this.tipReturntoSavedSetting.SetToolTip( this.btnResetDetectionArea, RLS3060SHSettingFormCustomRes.TOOLTIP_RETURN_TO_SAVED_SETTING );
			this.tipCoverAllSensingArea.SetToolTip( this.btnClearDetectionArea, RLS3060SHSettingFormCustomRes.TOOLTIP_COVER_ALL_SENSING_AREA );
			this.tipDetectionRange.SetToolTip( this.lblDetectionRangeTip, RLS3060SHSettingFormCustomRes.TOOLTIP_DETECTION_RANGE );
			this.tipOffset.SetToolTip( this.lblOffsetTip, RLS3060SHSettingFormCustomRes.TOOLTIP_OFFSET );

			this.tipAreaMaskingAllocating.ToolTipTitle = this.lblAreaMaskingAllocating.Text;
			// One tooltip carries the same text for four separate labels.
			this.tipAreaMaskingAllocating.SetToolTip( this.lblAreaMaskingAllocatingTip1, RLS3060SHSettingFormCustomRes.TOOLTIP_MASKING_ALLOCATING );
			this.tipAreaMaskingAllocating.SetToolTip( this.lblAreaMaskingAllocatingTip2, RLS3060SHSettingFormCustomRes.TOOLTIP_MASKING_ALLOCATING );
			this.tipAreaMaskingAllocating.SetToolTip( this.lblAreaMaskingAllocatingTip3, RLS3060SHSettingFormCustomRes.TOOLTIP_MASKING_ALLOCATING );
			this.tipAreaMaskingAllocating.SetToolTip( this.lblAreaMaskingAllocatingTip4, RLS3060SHSettingFormCustomRes.TOOLTIP_MASKING_ALLOCATING );
		}

		/// <summary>
		/// The finalizer also removes the UPDATE_SENSING timer, as the FormClosed handler does.
		/// </summary>
		~RLS3060SHSettingForm() {
			_timer.Remove( TimerNo.UPDATE_SENSING );
		}

		/// <summary>
		/// Raises Save only when a handler is subscribed; with no handler the call does nothing.
		/// </summary>
		protected virtual void OnSave( SettingFormSaveClicked e ) {
			if( Save != null ) {
				Save( this, e );
			}
		}

		/// <summary>
		/// Raises UpdateArea only when a handler is subscribed. The UPDATE_SENSING timer callback
		/// calls this method before repainting lblView.
		/// </summary>
		protected virtual void OnUpdateArea( SettingFormUpdateArea e ) {
			if( UpdateArea != null ) {
				UpdateArea( this, e );
			}
		}
	}
}
