/*
 * Pings a set of addresses on a repeating timer and raises ConnectionSuccess or ConnectionFailed
 * for each address. Each tick stops the timer, starts one thread per registered address and
 * restarts the timer unless the configuration asks for a single round. Each thread sends one ping
 * and updates the failure count on that address's SupervisedCtrlData entry. Add and Delete change
 * the address list under a lock on it, and the threads are started while holding the same lock.
 * The events are raised on the ping threads.
 */
using System;


using System.Net;  //IPAddress
using System.Net.NetworkInformation;  //Ping
using System.Timers;

using System.Collections.Generic;

using System.Linq;

using System.Threading;

using System.Text;


namespace Alvaro.Utils.Supervised
{
    /// <summary>
    /// Supervisor of Slaveから定期Pingする機能
    /// </summary>
    public class SupervisedCtrl
    {
        //Configurationメンバ
        private SupervisedCtrlConfigure _config;
        /// <summary>
        /// Shared between the caller's thread and the timer thread; every access to the list
        /// is made while holding a lock on it.
        /// </summary>
        private List<SupervisedCtrlData> _dataList;
        private System.Timers.Timer _timer;
        //Ping
        private const int PING_TIMEOUT_SEC = 1;
        /// <summary>
        /// Payload sent with each ping, as its ASCII bytes.
        /// </summary>
        private const string PING_MESSAGE = "aaaaa";

        //接続テスト失敗通知用
        public delegate void ConnectionFailedEventHandler(object sender, ConnectionFailedEvent e);
        /// <summary>
        /// Raised on a ping thread, not on the thread that called Start.
        /// </summary>
        public event ConnectionFailedEventHandler ConnectionFailed;

        //接続テスト成功通知用
        public delegate void ConnectionSuccessEventHandler(object sender, ConnectionSuccessEvent e);
        public event ConnectionSuccessEventHandler ConnectionSuccess;




        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SupervisedCtrl(SupervisedCtrlConfigure conf)
        {
            _config = conf;
            _dataList = new List<SupervisedCtrlData>();
            _dataList.Clear();

            // sendInterval is in seconds, so the default 10 gives a 10000 ms interval; zero or
            // less makes the Timer constructor throw ArgumentException.
            _timer = new System.Timers.Timer(_config.sendInterval * 1000.0);
            _timer.AutoReset = true;
            _timer.Elapsed += new ElapsedEventHandler(OnTimerEvent);
        }




        /// <summary>
        /// 定期起動タイマー
        /// </summary>
        private void OnTimerEvent(object source, ElapsedEventArgs e)
        {
            // Stopping first keeps the timer from firing again while PingCheck starts threads; the
            // ping threads may still be running when the timer restarts.
            _timer.Stop();
            PingCheck();

            // With sendOnce true, one round runs and the timer stays stopped until Start is called
            // again.
            if (!_config.sendOnce)
            {
                _timer.Start();
            }
        }


        /// <summary>
        /// Wrapper(Start)
        /// </summary>
        public void Start()
        {
            _timer.Start();
        }
        public void Start(IPAddress ipAddr)
        {
            // The address stays registered even if starting the timer then fails, since that
            // exception is swallowed.
            Add(ipAddr);

            try
            {
                _timer.Start();
            }
            catch 
            {
            }
        }



        /// <summary>
        /// Wrapper(Stop)
        /// </summary>
        public void Stop()
        {
            _timer.Stop();
        }



        /// <summary>
        /// IPとデータの追加
        /// </summary>
        public void Add(IPAddress ipAddr)
        {
            lock (_dataList)
            {
                foreach (SupervisedCtrlData li in _dataList)
                {
                    // Equals compares IPAddress values, so a separate instance of the same address
                    // counts as a duplicate.
                    if (Equals(li.IpAddr, ipAddr))
                    {
                        //IPがすでに登録されていたら処理終了
                        return;
                    }
                }

                _dataList.Add(new SupervisedCtrlData(ipAddr));
            }
        }




        /// <summary>
        /// IPとデータの削除
        /// </summary>
        public void Delete(IPAddress ipAddr)
        {
            lock (_dataList)
            {
                foreach (SupervisedCtrlData li in _dataList)
                {
                    if (Equals(li.IpAddr, ipAddr))
                    {
                        _dataList.Remove(li);
                        // Leaving the loop right after Remove avoids continuing to enumerate a
                        // list that has just changed, which would throw InvalidOperationException.
                        break;
                    }
                }
            }
        }




        /// <summary>
        /// Pingを別スレッドでスタートする
        /// </summary>
        private void PingCheck()
        {
            if (_dataList.Count <= 0)
            {
                return;
            }

            var threadList = new List<Thread>();
            lock (_dataList)
            {
                foreach (SupervisedCtrlData li in _dataList)
                {
                    try
                    {
                        // Each thread gets its own SupervisedCtrlData entry as the start argument,
                        // so the count it updates belongs to that address; the threads are not
                        // joined, and PingCheck returns once they are started.
                        var thread = new Thread(PingSend);
                        threadList.Add(thread);
                        thread.Start(li);
                    }
                    catch (SupervisedMissingException)
                    {

                    }
                }
            }
        }




        /// <summary>
        /// Ping送信
        /// </summary>
        private void PingSend(object data)
        {
            SupervisedCtrlData thdat = data as SupervisedCtrlData;

            //Ping
            var pingSend = new Ping();
            // The timeout is in milliseconds: 1 s * 1000. A PingException from Ping.Send counts
            // as a failed ping.
            PingReply pingRes = null;
            try
            {
                pingRes = pingSend.Send(thdat.IpAddr, PING_TIMEOUT_SEC * 1000, Encoding.ASCII.GetBytes(PING_MESSAGE));
            }
            catch (PingException)
            {
            }

            //ステータスチェック
            if(pingRes == null || pingRes.Status != IPStatus.Success)
            {
                // Example with retryCount 3: the first and second failures only count up, the
                // third raises ConnectionFailed and resets the count to 0, and the next event
                // comes after three more failures.
                ++thdat.ErrCount;

                if (thdat.ErrCount >= _config.retryCount)
                {
                    thdat.ErrCount = 0;
                    OnConnectionFailed(new ConnectionFailedEvent(thdat.IpAddr.ToString()));
                }
                else
                {
                }
            }
            else
            {
                // A success clears the failure count and raises ConnectionSuccess on every
                // successful ping, not just on recovery.
                thdat.ErrCount = 0;
                OnConnectionSuccess(new ConnectionSuccessEvent(thdat.IpAddr.ToString()));
            }
        }




        /// <summary>
        /// On Connection Failed
        /// </summary>
        protected virtual void OnConnectionFailed(ConnectionFailedEvent e)
        {
            // Raises the event with this instance as sender, and does nothing when there are no
            // subscribers.
            if (ConnectionFailed != null)
            {
                ConnectionFailed(this, e);
            }
        }


        /// <summary>
        /// On Connection Success
        /// </summary>
        protected virtual void OnConnectionSuccess(ConnectionSuccessEvent e)
        {
            if (ConnectionSuccess != null)
            {
                ConnectionSuccess(this, e);
            }
        }
    }
}
