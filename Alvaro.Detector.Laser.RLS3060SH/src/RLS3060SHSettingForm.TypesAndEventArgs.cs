using System;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;
using Alvaro.RLSManager.Plugins;
using Alvaro.Detector.Laser.Map;

namespace Alvaro.Detector.Laser.RLS3060 {
    public partial class RLS3060SHSettingForm : Form {
        /// <summary>
        /// 保存ボタン押下イベントハンドラ
        /// </summary>
        public delegate void SaveClickedEventHandler(object sender, SettingFormSaveClicked e);

        /// <summary>
    /// Enumeration of allocating area type
    /// </summary>
    protected enum DetectionAreaMode {
        /// <summary>
        /// Set detection area of specify points
        /// </summary>
        AREA_WRITE_POINT,
        /// <summary>
        /// Delete detection area around specify line
        /// </summary>
        AREA_ERASE_LINE,
        /// <summary>
        /// Delete detection area in specify small rectangle
        /// </summary>
        AREA_ERASE_SQ_S,
        /// <summary>
        /// Delete detection area in specify middle-sized rectangle
        /// </summary>
        AREA_ERASE_SQ_M,
        /// <summary>
        /// Delete detection area in specify large rectangle
        /// </summary>
        AREA_ERASE_SQ_L,
    }

    /// <summary>
    /// Enumeration of tab control's page
    /// </summary>
    private enum TabPage {
        /// <summary>
        /// Detection setting 1
        /// </summary>
        DETECT_SETTING1,
        /// <summary>
        /// Detection area setting 1
        /// </summary>
        DETECTAREA_SETTING1,        
        /// <summary>
        /// Mask area setting
        /// </summary>
        MASKAREA_SETTING
    }

    /// <summary>
    /// Enumeration of timer index
    /// </summary>
    protected enum TimerNo {
        /// <summary>
        /// Implicit value 0 as the first member; adding a member before it shifts its value.
        /// </summary>
        UPDATE_SENSING
    }

    /// <summary>
    /// Enumeration of length units
    /// </summary>
    protected enum Units {
        /// <summary>
        /// Implicit values are METER 0 and FEET 1, so reordering the members changes what any
        /// integer stored for a unit maps to.
        /// </summary>
        METER,
        FEET
    }

        /// <summary>
        /// エリア再読み込みイベントハンドラ
        /// </summary>
        public delegate void UpdateAreaEventHandler(object sender, SettingFormUpdateArea e);
    }

    /// <summary>
    /// SettingFormSaveクリックのイベントクラス.
    /// </summary>
    public class SettingFormSaveClicked : EventArgs
    {
        /// <summary>
        /// エリア設定が必要かを表すフラグ
        /// </summary>
        public bool NeedAreaSet;

        /// <summary>
        /// Initializes a new instance of the  SettingFormSaveClicked class.
        /// </summary>
        public SettingFormSaveClicked() : base()
        {
            // The default means no area setting is required; only the bool constructor with true
            // asks for one.
            NeedAreaSet = false;
        }

        /// <summary>
        /// Initializes a new instance of the  SettingFormSaveClicked class.
        /// </summary>
        /// <param name="AreaSet">エリア設定が必要かを表すフラグ</param>
        public SettingFormSaveClicked(bool AreaSet) {
            // RLS3060SH.ShowSettingWindow copies this unchanged into SaveEvent.NeedAreaSet before
            // raising its own Save.
            NeedAreaSet = AreaSet;
        }
    }

    /// <summary>
    /// エリア再読み込みボタンクリック時に発生するイベントを表すクラス
    /// </summary>
    public class SettingFormUpdateArea : EventArgs {

        /// <summary>
        /// Initializes a new instance of the  SettingFormUpdateArea class.
        /// </summary>
        public SettingFormUpdateArea()
            : base() {}
    }
}
