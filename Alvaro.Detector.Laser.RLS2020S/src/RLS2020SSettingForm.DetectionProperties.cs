/*
 * Maps the form's detection settings between string values and the controls that show them. Each
 * property has a getter that reads radio buttons or a numeric up-down box and returns a decimal
 * string, or null when no choice is checked. Its setter parses a string, sets the matching control
 * state and shows or hides the controls that depend on it. The size properties convert between
 * millimetre figures and the inch, foot or metre display chosen by Unit, clamping into each box's
 * range. StateSettingSituation rewrites the range of the judge-time box, and
 * DetectAlertMobJudgeTime clamps to that range and reads the situation back, so the situation must
 * be set first. Every setter catches parse and range failures and disables or hides controls
 * instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Alvaro.Detector.Laser.RLS2020.Properties;

using Alvaro.Utils.Converter;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// RLS2020-S用設定フォームクラス。
    /// </summary>
    public partial class RLS2020SSettingForm : System.Windows.Forms.Form
    {
        /// <summary>設置状況。</summary>
        protected string StateSettingSituation
        {
            // Tests the buttons in a fixed order (indoor, high-resolution, throw-in, outdoor) and
            // returns the situation code of the first checked one as a plain decimal string.
            // Returns null when none is checked. The judge-time setter compares this string with
            // the INWALL code in the same "d" format.
            get
            {
                if (this.rdbIndoor.Checked) return ((int)SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR).ToString("d");
                else if (this.rdbIndoorHighRes.Checked) return ((int)SEARCHUSR_NAMES.SETTING_SITUATION.INWALL).ToString("d");
                else if (this.rdbIndoorThrowin.Checked) return ((int)SEARCHUSR_NAMES.SETTING_SITUATION.INTHROW).ToString("d");
                else if (this.rdbOutdoor.Checked) return ((int)SEARCHUSR_NAMES.SETTING_SITUATION.OUTDOOR).ToString("d");
                else return null;
            }
            // Parses the code, sets all four situation buttons explicitly and reconfigures the
            // dependent groups. The BadEnv buttons and DQ output controls appear only for OUTDOOR,
            // and the judge-time box gets a range per situation. Other codes, and null or
            // unparsable text, clear the buttons and hide those groups but leave the judge-time
            // range and the step objects unchanged.
            set
            {
                try
                {
                    // int.Parse throws on null or non-numeric text, which sends control to the
                    // catch block below rather than to the default case.
                    int num = int.Parse(value);
                    switch (num)
                    {
                        //屋内標準
                        case (int)SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR:
                            //設置状況
                            this.rdbIndoor.Checked = true;
                            // Indoor standard: only this button ends up checked, and both the
                            // BadEnv and DQ groups are hidden.
                            this.rdbIndoorHighRes.Checked = false;
                            this.rdbIndoorThrowin.Checked = false;
                            this.rdbOutdoor.Checked = false;

                            //環境対応
                            this.tblBadEnv.Visible = false;
                            this.rdbBadEnvDisable.Visible = false;
                            this.rdbBadEnvEnable.Visible = false;
                            this.rdbBadEnvEnhanced.Visible = false;
                            //警戒動物判定時間
                            nudDetectAlertMobJudgeTime.Minimum = 75;
                            // Indoor standard allows 75 ms up to the value from
                            // GetDetectAlertMobJudgeTimeMax in steps of 25. The label calls the
                            // same method, so its text matches the box; with a maximum of 3000 it
                            // would read "(75-3000 " followed by the unit text and ")".
                            nudDetectAlertMobJudgeTime.Maximum = GetDetectAlertMobJudgeTimeMax();
                            nudDetectAlertMobJudgeTime.Increment = 25;
                            this.lblDetectAlertMobJudgeTime.Text = "(75-" + GetDetectAlertMobJudgeTimeMax().ToString() + " " + Resources.UNIT_MSEC + ")";
                            // The H, M, L and C preset buttons are enabled here. Among the four
                            // situations, only throw-in disables them.
                            this.rdbDetectAlertMobJudgeTimeH.Enabled = this.rdbDetectAlertMobJudgeTimeM.Enabled = this.rdbDetectAlertMobJudgeTimeL.Enabled = this.rdbDetectAlertMobJudgeTimeC.Enabled = true;
                            //侵入状態出力
                            this.tblDQOutput.Visible = false;
                            this.lblDQOutput.Visible = false;
                            this.rdbStateDQEnable.Visible = false;
                            this.rdbStateDQDisable.Visible = false;
                            this.lblStateDQOffDelayTime.Visible = false;
                            this.nudStateDQOffDelayTime.Visible = false;
                            this.lblStateDQOffDelayTimeRange.Visible = false;
                            //環境補正
                            this._searchInit.ActiveStep = (short)(this._searchInit.TotalStep / 2);
                            this._searchInfo.ActiveStep = (short)(this._searchInfo.TotalStep / 2);
                            break;

                        //屋内高精細
                        case (int)SEARCHUSR_NAMES.SETTING_SITUATION.INWALL:
                            //設置状況
                            this.rdbIndoor.Checked = false;
                            // High-resolution indoor: only this button is checked, and the BadEnv
                            // and DQ groups stay hidden as in indoor standard.
                            this.rdbIndoorHighRes.Checked = true;
                            this.rdbIndoorThrowin.Checked = false;
                            this.rdbOutdoor.Checked = false;

                            //環境対応
                            this.tblBadEnv.Visible = false;
                            this.rdbBadEnvDisable.Visible = false;
                            this.rdbBadEnvEnable.Visible = false;
                            this.rdbBadEnvEnhanced.Visible = false;
                            //警戒動物判定時間
                            nudDetectAlertMobJudgeTime.Minimum = 100;
                            nudDetectAlertMobJudgeTime.Maximum = GetDetectAlertMobJudgeTimeMax();
                            nudDetectAlertMobJudgeTime.Increment = 50;
                            // This situation raises the minimum to 100 and the step to 50. When a
                            // time equals this minimum and matches no stored default, the
                            // judge-time setter still treats it as the H preset.
                            this.lblDetectAlertMobJudgeTime.Text = "(100-" + GetDetectAlertMobJudgeTimeMax().ToString() + " " + Resources.UNIT_MSEC + ")";
                            this.rdbDetectAlertMobJudgeTimeH.Enabled = this.rdbDetectAlertMobJudgeTimeM.Enabled = this.rdbDetectAlertMobJudgeTimeL.Enabled = this.rdbDetectAlertMobJudgeTimeC.Enabled = true;
                            //侵入状態出力
                            this.tblDQOutput.Visible = false;
                            this.lblDQOutput.Visible = false;
                            this.rdbStateDQEnable.Visible = false;
                            this.rdbStateDQDisable.Visible = false;
                            this.lblStateDQOffDelayTime.Visible = false;
                            this.nudStateDQOffDelayTime.Visible = false;
                            this.lblStateDQOffDelayTimeRange.Visible = false;
                            //環境補正
                            this._searchInit.ActiveStep = this._searchInit.TotalStep;
                            // Unlike the other situations, both step objects take their full total
                            // rather than half of it.
                            this._searchInfo.ActiveStep = this._searchInfo.TotalStep;
                            break;

                        //屋内中継
                        case (int)SEARCHUSR_NAMES.SETTING_SITUATION.INTHROW:
                            //設置状況
                            this.rdbIndoor.Checked = false;
                            this.rdbIndoorHighRes.Checked = false;
                            // Throw-in: only this button is checked, and the BadEnv and DQ groups
                            // stay hidden.
                            this.rdbIndoorThrowin.Checked = true;
                            this.rdbOutdoor.Checked = false;

                            //環境対応
                            this.tblBadEnv.Visible = false;
                            this.rdbBadEnvDisable.Visible = false;
                            this.rdbBadEnvEnable.Visible = false;
                            this.rdbBadEnvEnhanced.Visible = false;
                            //警戒動物判定時間
                            nudDetectAlertMobJudgeTime.Minimum = 0;
                            // Minimum, maximum and increment all become 0, so the judge-time
                            // setter clamps any incoming value to 0 ("500" ends as 0), and the
                            // label shows a 0-0 range.
                            nudDetectAlertMobJudgeTime.Maximum = 0;
                            nudDetectAlertMobJudgeTime.Increment = 0;
                            this.lblDetectAlertMobJudgeTime.Text = "(0-0 " + Resources.UNIT_MSEC + ")";
                            // All four preset buttons are disabled, so no preset can be chosen in
                            // this situation.
                            this.rdbDetectAlertMobJudgeTimeH.Enabled = this.rdbDetectAlertMobJudgeTimeM.Enabled = this.rdbDetectAlertMobJudgeTimeL.Enabled = this.rdbDetectAlertMobJudgeTimeC.Enabled = false;
                            //侵入状態出力
                            this.tblDQOutput.Visible = false;
                            this.lblDQOutput.Visible = false;
                            this.rdbStateDQEnable.Visible = false;
                            this.rdbStateDQDisable.Visible = false;
                            this.lblStateDQOffDelayTime.Visible = false;
                            this.nudStateDQOffDelayTime.Visible = false;
                            this.lblStateDQOffDelayTimeRange.Visible = false;
                            //環境補正
                            this._searchInit.ActiveStep = (short)(this._searchInit.TotalStep / 2);
                            this._searchInfo.ActiveStep = (short)(this._searchInfo.TotalStep / 2);
                            break;

                        //屋外
                        case (int)SEARCHUSR_NAMES.SETTING_SITUATION.OUTDOOR:
                            //設置状況
                            this.rdbIndoor.Checked = false;
                            this.rdbIndoorHighRes.Checked = false;
                            this.rdbIndoorThrowin.Checked = false;
                            // Outdoor is the only situation that shows both dependent groups.
                            this.rdbOutdoor.Checked = true;

                            //環境対応
                            this.tblBadEnv.Visible = true;
                            this.rdbBadEnvDisable.Visible = true;
                            this.rdbBadEnvEnable.Visible = true;
                            this.rdbBadEnvEnhanced.Visible = true;
                            // Only the outdoor case enables these three buttons as well as showing
                            // them; the other cases just hide them.
                            this.rdbBadEnvDisable.Enabled = true;
                            this.rdbBadEnvEnable.Enabled = true;
                            this.rdbBadEnvEnhanced.Enabled = true;
                            //警戒動物判定時間
                            nudDetectAlertMobJudgeTime.Minimum = 75;
                            nudDetectAlertMobJudgeTime.Maximum = GetDetectAlertMobJudgeTimeMax();
                            nudDetectAlertMobJudgeTime.Increment = 25;
                            this.lblDetectAlertMobJudgeTime.Text = "(75-" + GetDetectAlertMobJudgeTimeMax().ToString() + " " + Resources.UNIT_MSEC + ")";
                            this.rdbDetectAlertMobJudgeTimeH.Enabled = this.rdbDetectAlertMobJudgeTimeM.Enabled = this.rdbDetectAlertMobJudgeTimeL.Enabled = this.rdbDetectAlertMobJudgeTimeC.Enabled = true;
                            //侵入状態出力
                            this.tblDQOutput.Visible = true;
                            // Outdoor is also the only situation that shows the DQ output
                            // controls, including the off-delay box and its range label.
                            this.lblDQOutput.Visible = true;
                            this.rdbStateDQEnable.Visible = true;
                            this.rdbStateDQDisable.Visible = true;
                            this.lblStateDQOffDelayTime.Visible = true;
                            this.nudStateDQOffDelayTime.Visible = true;
                            this.lblStateDQOffDelayTimeRange.Visible = true;
                            //環境補正
                            this._searchInit.ActiveStep = (short)(this._searchInit.TotalStep / 2);
                            this._searchInfo.ActiveStep = (short)(this._searchInfo.TotalStep / 2);
                            break;

                        // A parsed number that matches no situation unchecks all four buttons,
                        // disables the indoor and high-resolution buttons, and hides the BadEnv
                        // and DQ groups. The judge-time range and the step objects keep their
                        // previous values.
                        default:
                            //設置状況
                            this.rdbIndoor.Checked = false;
                            this.rdbIndoorHighRes.Checked = false;
                            this.rdbIndoorThrowin.Checked = false;
                            this.rdbOutdoor.Checked = false;
                            this.rdbIndoor.Enabled = false;
                            this.rdbIndoorHighRes.Enabled = false;
                            this.rdbIndoorThrowin.Checked = false;
                            this.rdbOutdoor.Checked = false;

                            //環境対応
                            this.tblBadEnv.Visible = false;
                            this.rdbBadEnvDisable.Visible = false;
                            this.rdbBadEnvEnable.Visible = false;
                            this.rdbBadEnvEnhanced.Visible = false;
                            //侵入状態出力
                            this.tblDQOutput.Visible = false;
                            this.lblDQOutput.Visible = false;
                            this.rdbStateDQEnable.Visible = false;
                            this.rdbStateDQDisable.Visible = false;
                            this.lblStateDQOffDelayTime.Visible = false;
                            this.nudStateDQOffDelayTime.Visible = false;
                            this.lblStateDQOffDelayTimeRange.Visible = false;
                            break;
                    }
                }
                catch
                {
                    //設置状況
                    this.rdbIndoor.Checked = false;
                    this.rdbIndoorHighRes.Checked = false;
                    this.rdbIndoorThrowin.Checked = false;
                    this.rdbOutdoor.Checked = false;
                    // On this path the indoor, high-resolution and throw-in buttons are disabled.
                    // Apart from the unchecking above and the BadEnv hiding below, the DQ controls
                    // and the judge-time range are left as they were.
                    this.rdbIndoor.Enabled = false;
                    this.rdbIndoorHighRes.Enabled = false;
                    this.rdbIndoorThrowin.Enabled = false;
                    this.rdbOutdoor.Checked = false;

                    //環境対応
                    this.tblBadEnv.Visible = false;
                    this.rdbBadEnvDisable.Visible = false;
                    this.rdbBadEnvEnable.Visible = false;
                    this.rdbBadEnvEnhanced.Visible = false;
                }
            }
        }

        /// <summary>警戒動物検知モード。</summary>
        protected string DetectType
        {
            // Returns the mode code of the first checked button among auto, horizontal and
            // vertical, tested in that order, as a decimal string. Returns null when none is
            // checked.
            get
            {
                if (this.rdbAuto.Checked) return ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO).ToString("d");
                else if (this.rdbHorizontal.Checked) return ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.H).ToString("d");
                else if (this.rdbVertical.Checked) return ((int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.V).ToString("d");
                else return null;
            }
            // Parses the mode code, sets the three mode buttons, then shows one of two layouts.
            // The vertical layout shows the NonDetectionZone table, the V line box, the
            // DetectVAnimal buttons and the V height limit. The horizontal layout shows only the H
            // radius limit. Unknown codes and parse failures hide both layouts and disable the
            // mode buttons.
            set
            {
                try
                {
                    int num = int.Parse(value);
                    switch (num)
                    {
                        case (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO:
                            this.rdbAuto.Checked = true;
                            this.rdbVertical.Checked = this.rdbHorizontal.Checked = false;
                            // In auto mode the layout follows AutoFunction. VERTICAL gives the
                            // same visibility as the V case and HORIZONTAL the same as the H case.
                            // Any other value hides every mode-dependent control while auto stays
                            // checked.
                            if (AutoFunction == (int)FUNCTION.VERTICAL)
                            {
                                // Vertical layout: the zone, V line and animal controls plus the V
                                // height limit are shown, and the H radius limit is hidden.
                                this.tblNonDetectionZone.Visible = true;
                                this.lblNonDetectionZone.Visible = true;

                                this.nudDetectVLine.Visible = true;
                                this.lblDetectVLineRange.Visible = true;

                                this.tblDetectVAnimal.Visible = true;
                                this.lblSmallAnimalTolerance.Visible = true;

                                this.rdbDetectVAnimalEnable.Visible = true;
                                this.rdbDetectVAnimalDisable.Visible = true;

                                this.lblSearchHRadiusLimit.Visible = false;
                                this.nudSearchHRadiusLimit.Visible = false;
                                this.lblSearchHRadiusLimitRange.Visible = false;

                                this.lblSearchVHeightLimit.Visible = true;
                                this.nudSearchVHeightLimit.Visible = true;
                                this.lblSearchVHeightLimitRange.Visible = true;
                            }
                            else if (AutoFunction == (int)FUNCTION.HORIZONTAL)
                            {
                                // Horizontal layout: every vertical control is hidden and only the
                                // H radius limit group is shown.
                                this.tblNonDetectionZone.Visible = false;
                                this.lblNonDetectionZone.Visible = false;
  
                                this.nudDetectVLine.Visible = false;
                                this.lblDetectVLineRange.Visible = false;

                                this.tblDetectVAnimal.Visible = false;
                                this.lblSmallAnimalTolerance.Visible = false;

                                this.rdbDetectVAnimalEnable.Visible = false;
                                this.rdbDetectVAnimalDisable.Visible = false;

                                this.lblSearchHRadiusLimit.Visible = true;
                                this.nudSearchHRadiusLimit.Visible = true;
                                this.lblSearchHRadiusLimitRange.Visible = true;

                                this.lblSearchVHeightLimit.Visible = false;
                                this.nudSearchVHeightLimit.Visible = false;
                                this.lblSearchVHeightLimitRange.Visible = false;
                            }
                            else
                            {
                                // Neither function applies, so both layouts are hidden even though
                                // the auto button is checked.
                                this.tblNonDetectionZone.Visible = false;
                                this.lblNonDetectionZone.Visible = false;

                                this.nudDetectVLine.Visible = false;
                                this.lblDetectVLineRange.Visible = false;

                                this.tblDetectVAnimal.Visible = false;
                                this.lblSmallAnimalTolerance.Visible = false;

                                this.rdbDetectVAnimalEnable.Visible = false;
                                this.rdbDetectVAnimalDisable.Visible = false;

                                this.lblSearchHRadiusLimit.Visible = false;
                                this.nudSearchHRadiusLimit.Visible = false;
                                this.lblSearchHRadiusLimitRange.Visible = false;

                                this.lblSearchVHeightLimit.Visible = false;
                                this.nudSearchVHeightLimit.Visible = false;
                                this.lblSearchVHeightLimitRange.Visible = false;
                            }
                            break;
                        // Explicit vertical mode gives the same visibility as auto mode with a
                        // VERTICAL AutoFunction.
                        case (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.V:
                            this.rdbVertical.Checked = true;
                            this.rdbAuto.Checked = this.rdbHorizontal.Checked = false;
                            this.tblNonDetectionZone.Visible = true;
                            this.lblNonDetectionZone.Visible = true;

                            this.nudDetectVLine.Visible = true;
                            this.lblDetectVLineRange.Visible = true;

                            this.tblDetectVAnimal.Visible = true;
                            this.lblSmallAnimalTolerance.Visible = true;

                            this.rdbDetectVAnimalEnable.Visible = true;
                            this.rdbDetectVAnimalDisable.Visible = true;

                            this.lblSearchHRadiusLimit.Visible = false;
                            this.nudSearchHRadiusLimit.Visible = false;
                            this.lblSearchHRadiusLimitRange.Visible = false;

                            this.lblSearchVHeightLimit.Visible = true;
                            this.nudSearchVHeightLimit.Visible = true;
                            this.lblSearchVHeightLimitRange.Visible = true;
                            break;
                        // Explicit horizontal mode leaves only the H radius limit visible among
                        // the mode-dependent controls.
                        case (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.H:
                            this.rdbHorizontal.Checked = true;
                            this.rdbAuto.Checked = this.rdbVertical.Checked = false;
                            this.tblNonDetectionZone.Visible = false;
                            this.lblNonDetectionZone.Visible = false;

                            this.nudDetectVLine.Visible = false;
                            this.lblDetectVLineRange.Visible = false;

                            this.tblDetectVAnimal.Visible = false;
                            this.lblSmallAnimalTolerance.Visible = false;

                            this.rdbDetectVAnimalEnable.Visible = false;
                            this.rdbDetectVAnimalDisable.Visible = false;

                            this.lblSearchHRadiusLimit.Visible = true;
                            this.nudSearchHRadiusLimit.Visible = true;
                            this.lblSearchHRadiusLimitRange.Visible = true;

                            this.lblSearchVHeightLimit.Visible = false;
                            this.nudSearchVHeightLimit.Visible = false;
                            this.lblSearchVHeightLimitRange.Visible = false;
                            break;
                        // An unmatched code unchecks and disables all three mode buttons. The
                        // cases above check a button but never set Enabled, so a later valid code
                        // leaves the buttons disabled.
                        default:
                            this.rdbAuto.Checked = this.rdbVertical.Checked = this.rdbHorizontal.Checked = false;
                            this.rdbAuto.Enabled = this.rdbVertical.Enabled = this.rdbHorizontal.Enabled = false;
                            this.tblNonDetectionZone.Visible = false;
                            this.lblNonDetectionZone.Visible = false;

                            this.nudDetectVLine.Visible = false;
                            this.lblDetectVLineRange.Visible = false;

                            this.tblDetectVAnimal.Visible = false;
                            this.lblSmallAnimalTolerance.Visible = false;

                            this.rdbDetectVAnimalEnable.Visible = false;
                            this.rdbDetectVAnimalDisable.Visible = false;

                            this.lblSearchHRadiusLimit.Visible = false;
                            this.nudSearchHRadiusLimit.Visible = false;
                            this.lblSearchHRadiusLimitRange.Visible = false;

                            this.lblSearchVHeightLimit.Visible = false;
                            this.nudSearchVHeightLimit.Visible = false;
                            this.lblSearchVHeightLimitRange.Visible = false;
                            break;
                    }
                }
                catch
                {
                    // The catch path disables the mode buttons and hides the dependent controls
                    // but, unlike the default case, leaves their Checked state unchanged.
                    this.rdbAuto.Enabled = this.rdbVertical.Enabled = this.rdbHorizontal.Enabled = false;
                    this.tblNonDetectionZone.Visible = false;
                    this.lblNonDetectionZone.Visible = false;

                    this.nudDetectVLine.Visible = false;
                    this.lblDetectVLineRange.Visible = false;

                    this.tblDetectVAnimal.Visible = false;
                    this.lblSmallAnimalTolerance.Visible = false;

                    this.rdbDetectVAnimalEnable.Visible = false;
                    this.rdbDetectVAnimalDisable.Visible = false;

                    this.lblSearchHRadiusLimit.Visible = false;
                    this.nudSearchHRadiusLimit.Visible = false;
                    this.lblSearchHRadiusLimitRange.Visible = false;

                    this.lblSearchVHeightLimit.Visible = false;
                    this.nudSearchVHeightLimit.Visible = false;
                    this.lblSearchVHeightLimitRange.Visible = false;
                }
            }
        }

        /// <summary>検知対象最小幅。</summary>
        protected string DetectMobSizeMin
        {
            // In feet mode the box holds inches, which are converted to millimetres and truncated
            // by the int cast. At the box limits the getter returns the literal 10 and 1000
            // instead, so the extremes map exactly to the ends of the millimetre range used by the
            // metre branch. In metre mode the box already holds millimetres, and the value is only
            // truncated.
            get
            {
                //foot, inchで取得したとき
                if (this.Unit == (int)Units.FEET)
                {
                    //最大値の場合はそのまま返す
                    if (this.nudDetectMobSizeMin.Value == this.nudDetectMobSizeMin.Maximum) return "1000";
                    //最小値の場合はそのまま返す
                    else if (this.nudDetectMobSizeMin.Value == this.nudDetectMobSizeMin.Minimum) return "10";
                    //それ以外は換算処理を行う
                    else return ((int)UnitConverter.InchToMiriMeter((double)this.nudDetectMobSizeMin.Value)).ToString();
                }
                //metreで取得したとき
                else return ((int)this.nudDetectMobSizeMin.Value).ToString();
            }
            // Reconfigures the box for the current Unit, then clamps the converted number into the
            // new limits. The limits are set first because assigning a Value outside a
            // NumericUpDown's range throws.
            set
            {
                try
                {
                    //foot, inchで設定されたとき
                    if (this.Unit == (int)Units.FEET)
                    {
                        // Inch display: one decimal place, 0.1 steps, limits 0.4 to 39.
                        nudDetectMobSizeMin.DecimalPlaces = 1;
                        nudDetectMobSizeMin.Increment = 0.1m;
                        nudDetectMobSizeMin.Minimum = 0.4m;
                        nudDetectMobSizeMin.Maximum = 39;

                        // The millimetre text is converted to inches and rounded to one decimal
                        // place to match DecimalPlaces, then compared with the limits as a double.
                        double num = Math.Round(UnitConverter.MiriMeterToInch(double.Parse(value)), 1);
                        if (num > (double)this.nudDetectMobSizeMin.Maximum) this.nudDetectMobSizeMin.Value = nudDetectMobSizeMin.Maximum;
                        else if (num < (double)this.nudDetectMobSizeMin.Minimum) this.nudDetectMobSizeMin.Value = nudDetectMobSizeMin.Minimum;
                        else this.nudDetectMobSizeMin.Value = (decimal)num;

                        this.lblDetectMobSizeMinRange.Text = "(0.4-39 inch)";
                    }
                    //metreで取得したとき
                    else
                    {
                        // Millimetre display: whole numbers in steps of 10, from 10 to 1000.
                        this.nudDetectMobSizeMin.DecimalPlaces = 0;
                        this.nudDetectMobSizeMin.Increment = 10;
                        this.nudDetectMobSizeMin.Minimum = 10;
                        this.nudDetectMobSizeMin.Maximum = 1000;

                        // The text must be an integer here: "12.5" fails int.Parse and disables
                        // the box through the catch. "5" clamps to 10 and "2000" clamps to 1000.
                        int num = int.Parse(value);
                        if (num > this.nudDetectMobSizeMin.Maximum) this.nudDetectMobSizeMin.Value = nudDetectMobSizeMin.Maximum;
                        else if (num < this.nudDetectMobSizeMin.Minimum) this.nudDetectMobSizeMin.Value = nudDetectMobSizeMin.Minimum;
                        else this.nudDetectMobSizeMin.Value = num;

                        this.lblDetectMobSizeMinRange.Text = "(10-1000 mm)";
                    }
                }
                catch
                {
                    // Because the limits are set before parsing, a failed parse leaves the box
                    // configured for the current Unit, only disabled. Nothing in this property
                    // re-enables it.
                    this.nudDetectMobSizeMin.Enabled = false;
                }
            }
        }

        /// <summary>検知対象最大幅</summary>
        protected string DetectMobSizeMax
        {
            // The box shows feet or metres, but the string is in millimetres. Feet are converted
            // to metres and multiplied by 1000, metres are multiplied by 1000, and the int cast
            // truncates. In feet mode the two limits return the literal "10000" and "1000", which
            // equal the metre branch's 10 m and 1 m in millimetres.
            get
            {
                //foot, inchで取得したとき
                if (this.Unit == (int)Units.FEET)
                {
                    //最大値の場合はそのまま返す
                    if (this.nudDetectMobSizeMax.Value == this.nudDetectMobSizeMax.Maximum) return "10000";
                    //最小値の場合はそのまま返す
                    else if (this.nudDetectMobSizeMax.Value == this.nudDetectMobSizeMax.Minimum) return "1000";
                    //それ以外は換算処理を行う
                    else return ((int)(UnitConverter.FeetToMeter((double)this.nudDetectMobSizeMax.Value) * 1000.0)).ToString();
                }
                //metreで取得したとき
                else return ((int)((double)this.nudDetectMobSizeMax.Value * 1000.0)).ToString();
            }
            // Follows the same order as the minimum-width setter: set the display and limits for
            // the Unit, parse, convert, round, clamp, assign.
            set
            {
                try
                {
                    //foot, inchで設定されたとき
                    if (this.Unit == (int)Units.FEET)
                    {
                        // Feet display: one decimal place and limits 3.3 to 32.8 ft., but each
                        // arrow step is a whole foot.
                        this.nudDetectMobSizeMax.DecimalPlaces = 1;
                        this.nudDetectMobSizeMax.Increment = 1;
                        this.nudDetectMobSizeMax.Minimum = 3.3m;
                        this.nudDetectMobSizeMax.Maximum = 32.8m;

                        // Millimetres are divided by 1000 to get metres, converted to feet and
                        // rounded to one decimal place before clamping.
                        double num = Math.Round(UnitConverter.MeterToFeet(double.Parse(value) / 1000.0), 1);
                        if (num > (double)this.nudDetectMobSizeMax.Maximum) this.nudDetectMobSizeMax.Value = nudDetectMobSizeMax.Maximum;
                        else if (num < (double)this.nudDetectMobSizeMax.Minimum) this.nudDetectMobSizeMax.Value = nudDetectMobSizeMax.Minimum;
                        else this.nudDetectMobSizeMax.Value = (decimal)num;

                        this.lblDetectMobSizeMaxRange.Text = "(3.3-32.8 ft.)";
                    }
                    //metreで取得したとき
                    else
                    {
                        // Metre display: one decimal place in 0.1 steps, from 1 to 10 m.
                        this.nudDetectMobSizeMax.DecimalPlaces = 1;
                        this.nudDetectMobSizeMax.Increment = 0.1m;
                        this.nudDetectMobSizeMax.Minimum = 1;
                        this.nudDetectMobSizeMax.Maximum = 10;

                        // "5000" becomes 5.0 and reads back as "5000". "500" becomes 0.5, clamps
                        // to the minimum 1 and reads back as "1000". "12000" clamps to 10.
                        double num = Math.Round(double.Parse(value) / 1000.0, 1);
                        if (num > (double)this.nudDetectMobSizeMax.Maximum) this.nudDetectMobSizeMax.Value = nudDetectMobSizeMax.Maximum;
                        else if (num < (double)this.nudDetectMobSizeMax.Minimum) this.nudDetectMobSizeMax.Value = nudDetectMobSizeMax.Minimum;
                        else this.nudDetectMobSizeMax.Value = (decimal)num;

                        this.lblDetectMobSizeMaxRange.Text = "(1-10 m)";
                    }
                }
                catch
                {
                    // As with the minimum width, a failure only disables the box, which already
                    // carries the new limits.
                    this.nudDetectMobSizeMax.Enabled = false;
                }
            }
        }

        /// <summary>警戒対象最小幅。</summary>
        protected string DetectAlertMobSize
        {
            // Same conversion as the minimum detection width: in feet mode inches go back to
            // truncated millimetres, with the limits returned as the literal 10 and 1000; in metre
            // mode the raw millimetre value is returned.
            get
            {
                //foot, inchで取得したとき
                if (this.Unit == (int)Units.FEET)
                {
                    //最大値の場合はそのまま返す
                    if (this.nudDetectAlertMobSize.Value == this.nudDetectAlertMobSize.Maximum) return "1000";
                    //最小値の場合はそのまま返す
                    else if (this.nudDetectAlertMobSize.Value == this.nudDetectAlertMobSize.Minimum) return "10";
                    //それ以外は換算処理を行う
                    else return ((int)UnitConverter.InchToMiriMeter((double)this.nudDetectAlertMobSize.Value)).ToString();
                }
                //metreで取得したとき
                else return ((int)this.nudDetectAlertMobSize.Value).ToString();
            }
            // Uses the same limits, steps and range labels as the minimum detection width setter,
            // in both unit branches.
            set
            {
                try
                {
                    //foot, inchで設定されたとき
                    if (this.Unit == (int)Units.FEET)
                    {
                        this.nudDetectAlertMobSize.DecimalPlaces = 1;
                        this.nudDetectAlertMobSize.Increment = 0.1m;
                        this.nudDetectAlertMobSize.Minimum = 0.4m;
                        this.nudDetectAlertMobSize.Maximum = 39;

                        // Millimetres become inches, rounded to one decimal place, before being
                        // clamped into 0.4 to 39.
                        double num = Math.Round(UnitConverter.MiriMeterToInch(double.Parse(value)), 1);
                        if (num > (double)this.nudDetectAlertMobSize.Maximum) this.nudDetectAlertMobSize.Value = nudDetectAlertMobSize.Maximum;
                        else if (num < (double)this.nudDetectAlertMobSize.Minimum) this.nudDetectAlertMobSize.Value = nudDetectAlertMobSize.Minimum;
                        else this.nudDetectAlertMobSize.Value = (decimal)num;

                        this.lblDetectAlertMobSizeRange.Text = "(0.4-39 inch)";
                    }
                    //metreで取得したとき
                    else
                    {
                        this.nudDetectAlertMobSize.DecimalPlaces = 0;
                        this.nudDetectAlertMobSize.Increment = 10;
                        this.nudDetectAlertMobSize.Minimum = 10;
                        this.nudDetectAlertMobSize.Maximum = 1000;

                        // Unlike the minimum-width setter, this branch parses a double, so
                        // fractional text such as "12.6" is accepted instead of disabling the box.
                        // The getter's int cast then drops the fraction.
                        double num = double.Parse(value);
                        if (num > (double)this.nudDetectAlertMobSize.Maximum) this.nudDetectAlertMobSize.Value = nudDetectAlertMobSize.Maximum;
                        else if (num < (double)this.nudDetectAlertMobSize.Minimum) this.nudDetectAlertMobSize.Value = nudDetectAlertMobSize.Minimum;
                        else this.nudDetectAlertMobSize.Value = (decimal)num;

                        this.lblDetectAlertMobSizeRange.Text = "(10-1000 mm)";
                    }
                }
                catch
                {
                    // A parse failure disables the box after its limits have already been switched
                    // to the current Unit.
                    this.nudDetectAlertMobSize.Enabled = false;
                }
            }
        }
        /// <summary>警戒対象到達時間。</summary>
        protected string DetectAlertMobJudgeTime
        {
            // Returns the box value truncated to an int string; no unit conversion applies to this
            // time.
            get { return ((int)this.nudDetectAlertMobJudgeTime.Value).ToString(); }
            // Clamps the time into the range last set by the situation setter, stores it, sets the
            // auto-refresh state, picks a preset button and records a first baseline. Set
            // StateSettingSituation first, because both the clamp and the INWALL check below read
            // state it sets.
            set
            {
                try
                {
                    int num = int.Parse(value);
                    // With the indoor standard range starting at 75, "40" becomes 75. In the
                    // throw-in situation every value becomes 0.
                    if (num < this.nudDetectAlertMobJudgeTime.Minimum) num = (int)this.nudDetectAlertMobJudgeTime.Minimum;
                    else if (num > this.nudDetectAlertMobJudgeTime.Maximum) num = (int)this.nudDetectAlertMobJudgeTime.Maximum;
                    this.nudDetectAlertMobJudgeTime.Value = num;

                    // The boundary is inclusive: 60000 passes true and 60001 passes false. Whether
                    // a value above 60000 can arrive depends on the maximum from
                    // GetDetectAlertMobJudgeTimeMax.
                    if (num <= 60000)
                    {
                        this.ControlAutoRefreshControls(true);
                    }
                    else
                    {
                        this.ControlAutoRefreshControls(false);
                    }

                    // The clamped time is compared with the stored defaults for H, then M, then L,
                    // and the first equal one wins; if two defaults were equal, H would be chosen
                    // before M. A match checks its button and disables the box, so the time cannot
                    // be typed in.
                    if (num == decimal.Parse(this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_H)))
                    {
                        this.nudDetectAlertMobJudgeTime.Enabled = false;
                        this.rdbDetectAlertMobJudgeTimeH.Checked = true;
                        this.rdbDetectAlertMobJudgeTimeM.Checked = this.rdbDetectAlertMobJudgeTimeL.Checked = this.rdbDetectAlertMobJudgeTimeC.Checked = false;

                    }
                    else if (num == decimal.Parse(this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_M)))
                    {
                        this.nudDetectAlertMobJudgeTime.Enabled = false;
                        this.rdbDetectAlertMobJudgeTimeM.Checked = true;
                        this.rdbDetectAlertMobJudgeTimeH.Checked = this.rdbDetectAlertMobJudgeTimeL.Checked = this.rdbDetectAlertMobJudgeTimeC.Checked = false;
                    }
                    else if (num == decimal.Parse(this._searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_L)))
                    {
                        this.nudDetectAlertMobJudgeTime.Enabled = false;
                        this.rdbDetectAlertMobJudgeTimeL.Checked = true;
                        this.rdbDetectAlertMobJudgeTimeH.Checked = this.rdbDetectAlertMobJudgeTimeM.Checked = this.rdbDetectAlertMobJudgeTimeC.Checked = false;
                    }
                    else
                    {
                        // No default matched. In the INWALL situation a time equal to the box
                        // minimum (100 after the situation setter ran) still counts as the H
                        // preset; any other time selects the custom C button.
                        if (this.StateSettingSituation == ((int)SEARCHUSR_NAMES.SETTING_SITUATION.INWALL).ToString("d"))
                        {
                            if (num == (int)nudDetectAlertMobJudgeTime.Minimum)
                            {
                                this.nudDetectAlertMobJudgeTime.Enabled = false;
                                this.rdbDetectAlertMobJudgeTimeH.Checked = true;
                                this.rdbDetectAlertMobJudgeTimeM.Checked = this.rdbDetectAlertMobJudgeTimeL.Checked = this.rdbDetectAlertMobJudgeTimeC.Checked = false;
                            }
                            else
                            {
                                // Custom time: the C button is checked and the box is enabled for
                                // editing.
                                this.nudDetectAlertMobJudgeTime.Enabled = true;
                                this.rdbDetectAlertMobJudgeTimeC.Checked = true;
                                this.rdbDetectAlertMobJudgeTimeH.Checked = this.rdbDetectAlertMobJudgeTimeM.Checked = this.rdbDetectAlertMobJudgeTimeL.Checked = false;
                            }
                        }
                        else
                        {
                            // Outside INWALL, every time that matches no default is custom, so the
                            // box is enabled and C is checked.
                            this.nudDetectAlertMobJudgeTime.Enabled = true;
                            this.rdbDetectAlertMobJudgeTimeC.Checked = true;
                            this.rdbDetectAlertMobJudgeTimeH.Checked = this.rdbDetectAlertMobJudgeTimeM.Checked = this.rdbDetectAlertMobJudgeTimeL.Checked = false;
                        }
                    }

                    // _previousSensitivity is recorded only while it is 0, so the first successful
                    // call sets the baseline and later calls keep it. A time clamped to 0, as in
                    // throw-in, leaves it at 0, and the next call records again.
                    if (this._previousSensitivity == 0)
                    {
                        this._previousSensitivity = (int)this.nudDetectAlertMobJudgeTime.Value;
                    }
                }
                catch (Exception)
                {
                    // Any failure, including an unparsable stored default, disables the box and
                    // all four preset buttons. This setter never re-enables the buttons; the
                    // situation setter does that for every situation except throw-in.
                    this.nudDetectAlertMobJudgeTime.Enabled = false;
                    this.rdbDetectAlertMobJudgeTimeH.Enabled = this.rdbDetectAlertMobJudgeTimeM.Enabled = this.rdbDetectAlertMobJudgeTimeL.Enabled = this.rdbDetectAlertMobJudgeTimeC.Enabled = false;
                }
            }
        }
    }
}
