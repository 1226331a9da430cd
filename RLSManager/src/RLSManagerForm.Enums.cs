/*
 * Declares the enums the main form uses for its connection state and its performance level.
 * Members after the first take consecutive values, so appState runs from 0 to 4 and Performance
 * from 0 to 2.
 */
using System.Windows.Forms;

using Alvaro.RLSManager.Plugins;

namespace RLSManager
{
    public partial class RLSManagerForm : System.Windows.Forms.Form, IMainForm
    {
        protected enum appState // アプリケーションの状態
        {
            DISCONNECTED = 0,   // 未接続
            COMMUNICATING,      // 通信中
            CONNECTED,           // 接続中
            PLAYING,			// 再生中
            ALL_DISABLED
        }

        protected enum Performance
        {
            HIGH = 0,   // 高
            MIDDLE,     // 中
            LOW,        // 低
        }
    }
}
