using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Alvaro.OriginalCtrl.Progress;
using Alvaro.RLSManager.Plugins;
using Alvaro.Utils.Lists;
using RLSManager.Properties;

namespace RLSManager
{
    /// <summary>
    /// The connect path: connect, disconnect, the progress window and the detector grids.
    /// </summary>
    public partial class RLSManagerForm : Form, IMainForm
    {
        /// <summary>
        /// 接続ボタン: starts the plug-in, connects on a thread (ConnectProc) and shows the progress
        /// window until the plug-in's Success, Failed or AuthFailed.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            _infoDetector = GetSelectedInfoDetector();
            if (_infoDetector == null || _selectedLaserDetector == null)
            {
                return;
            }

            this.AppState = appState.COMMUNICATING;
            _selectedLaserDetector.Run(this);

            // The window exists before the thread starts, so the plug-in's events always find it.
            _progressForm = new ProgressForm(Resources.ConnectTitle, Resources.ConnectMessage, 10, 30000);

            // 接続スレッドを起動する
            this._thread = new Thread(new ParameterizedThreadStart(ConnectProc));
            this._thread.Start(_infoDetector);

            ShowProg();
        }

        /// <summary>
        /// 切断ボタン
        /// </summary>
        private void btnDisConnect_Click(object sender, EventArgs e)
        {
            if (_selectedLaserDetector != null)
            {
                _selectedLaserDetector.DisConnect();
            }
            this.AppState = appState.DISCONNECTED;
            DrawView();
        }

        /// <summary>
        /// 接続処理 (thread): pings the detector, then connects with the entry's ports and
        /// credentials. The entry's password is kept Base64-encoded from ASCII.
        /// </summary>
        private void ConnectProc(object obj)
        {
            InfoDetector info = (InfoDetector)obj;
            IPAddress ip;
            if (info == null || _selectedLaserDetector == null)
            {
                return;
            }
            if (!IPAddress.TryParse(info.IPv4Addr, out ip) || !PingConfirm(ip))
            {
                if (_progressForm != null)
                {
                    _progressForm.Stop(string.Format("{0}: {1}", Resources.TITLE_ERROR, info.IPv4Addr));
                }
                this.AppState = appState.DISCONNECTED;
                return;
            }

            string password = null;
            if (!string.IsNullOrEmpty(info.Password))
            {
                password = Encoding.ASCII.GetString(Convert.FromBase64String(info.Password));
            }

            CommRequests requests = new CommRequests();
            requests.RD = _devFormConfig.CommRDEnable;
            requests.D1 = _devFormConfig.CommD1Enable;
            requests.D2 = _devFormConfig.CommD2Enable;
            requests.LV = _devFormConfig.CommLVEnable;
            requests.L2 = _devFormConfig.CommL2Enable;
            requests.IA = _devFormConfig.IAView;

            _selectedLaserDetector.Connect(ip, info.UdpPort, _optionConfig.SourcePort, info.ID, password, requests, info.RecPort);
        }

        /// <summary>
        /// 進捗表示: shows the progress window modally until the plug-in's events release it, or
        /// until its time runs out.
        /// </summary>
        private void ShowProg()
        {
            if (_progressForm == null)
            {
                _progressForm = new ProgressForm(Resources.ConnectTitle, Resources.ConnectMessage, 10, 30000);
            }
            ProgressForm prog = _progressForm;
            prog.Timeout += (sender, e) =>
            {
                prog.Release();
            };
            prog.StartPosition = FormStartPosition.CenterParent;
            prog.ShowDialog(this);
            prog.Dispose();
        }

        /// <summary>
        /// 検知器情報の表示
        /// </summary>
        private void ShowGdvDetectorInformation()
        {
            ShowListTable(dgvDetectorInformation, _selectedLaserDetector == null ? null : _selectedLaserDetector.DetectorInfo);
        }

        /// <summary>
        /// 検知器設定情報の表示: keeps the scroll position the Scroll handler saved.
        /// </summary>
        private void ShowdgvDetectorSettings()
        {
            ShowListTable(dgvDetectorSettings, _selectedLaserDetector == null ? null : _selectedLaserDetector.DetectorParam);
            if (_vScrollPos > 0 && _vScrollPos < dgvDetectorSettings.RowCount)
            {
                dgvDetectorSettings.FirstDisplayedScrollingRowIndex = _vScrollPos;
            }
        }

        /// <summary>
        /// One row per name and value of the list.
        /// </summary>
        private static void ShowListTable(DataGridView grid, ListTable list)
        {
            grid.Rows.Clear();
            if (list == null)
            {
                return;
            }
            foreach (SingleTable item in list.ToArray())
            {
                grid.Rows.Add(item.Name, item.Value);
            }
        }
    }
}
