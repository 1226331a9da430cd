/*
 * Declares the settings form's nested enums and event delegate types, plus the two EventArgs
 * classes those delegates carry when the form reports a save click or asks for a map refresh.
 */
using System;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS2020
{
    public partial class RLS2020SSettingForm : Form
    {
        //Form共通機能
        #region 共通機能
        //タイマー上のパーツ割り当て
        #region タイマー上のパーツ割り当て
        protected enum TimerNo
        {
            UPDATE_SENSING
        };
        #endregion

        //表示部の表示初期化処理
        #region 表示部の表示初期化処理
        private enum PAGE
        {
            DETECT_SETTING1,
            DETECTAREA_SETTING1,
            MASKAREA_SETTING
        };
        protected enum Units
        {
            /// <summary>
            /// By declaration order METER is 0 and FEET is 1.
            /// </summary>
            METER,
            FEET
        }
        protected enum DetectionAreaMode
        {
            AREA_WRITE_POINT,
            AREA_ERASE_LINE,
            AREA_ERASE_SQ_S,
            AREA_ERASE_SQ_M,
            AREA_ERASE_SQ_L
        }
        #endregion
        #endregion

        #region イベント

        #region 保存
        //Save
        public delegate void SaveClickedEventHandler(object sender, SettingFormSaveClicked e);
        #endregion

        #region UpdateArea
        public delegate void UpdateAreaEventHandler(object sender, SettingFormUpdateArea e);
        #endregion

        #endregion
    }

    #region 保有データ
    
    /// <summary>
    /// RLS2020S copies NeedAreaSet into SaveEvent.NeedAreaSet; the parameterless constructor leaves
    /// it false.
    /// </summary>
    public class SettingFormSaveClicked : EventArgs
    {
        public bool NeedAreaSet;

        public SettingFormSaveClicked()
            : base()
        {
            this.NeedAreaSet = false;
        }

        public SettingFormSaveClicked(bool areaset)
            : base()
        {
            this.NeedAreaSet = areaset;
        }
    }

    /// <summary>
    /// Carries no data; RLS2020S answers it by raising UpdateSettingData and passing SensingMapData
    /// back to the form.
    /// </summary>
    public class SettingFormUpdateArea : EventArgs
    {
        public SettingFormUpdateArea()
            : base()
        {
        }
    }


    #endregion
}
