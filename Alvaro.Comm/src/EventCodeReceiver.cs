/*
 * Receives fixed-layout event-code datagrams over UDP, splits them into ASCII fields and passes
 * them to subscribers. EventCodeReceiver binds through the UDPComm base on Start and then arms the
 * asynchronous receive chain. Its overriding callback keeps only 27- or 28-byte datagrams whose
 * sender address equals ReceiveEndPoint, builds an EventCode from each one and raises
 * EventCodeReceive with it. A separate polling thread, started and stopped through
 * StartReceiveThread and StopReceiveThread, applies the same checks to blocking receives. Both
 * paths record the actual sender in the shared _receiveEndP field.
 */
namespace Alvaro.Comm
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using System.Text;

    /// <summary>
    /// Splits one datagram into consecutive ASCII fields: 3 bytes, 3 bytes, then ten 2-byte fields,
    /// 26 bytes in all, while Code keeps the whole datagram. A default-constructed value has null
    /// arrays, so reading any of its properties throws.
    /// </summary>
    public struct EventCode
    {
        private byte[] _code;
        private byte[] _identifier;
        private byte[] _sensorId;
        private byte[] _masterAlarm;
        private byte[] _latestAlarm;
        private byte[] _combiAlarm;
        private byte[] _multiAlarm;
        private byte[] _dq;
        private byte[] _ar;
        private byte[] _am;
        private byte[] _tr;
        private byte[] _so;
        private byte[] _ta;

        /// <summary>
        /// Setting Code replaces only the stored copy of the whole datagram; the split fields keep
        /// the values taken in the constructor.
        /// </summary>
        public string Code { get { return System.Text.Encoding.ASCII.GetString(_code); } set { _code = System.Text.Encoding.ASCII.GetBytes(value); } }
        public string Identifier{ get { return System.Text.Encoding.ASCII.GetString(_identifier); } }
        public string SensorId { get { return System.Text.Encoding.ASCII.GetString(_sensorId); } }
        public string MasterAlarm { get { return System.Text.Encoding.ASCII.GetString(_masterAlarm); } }
        public string LatestAlarm { get { return System.Text.Encoding.ASCII.GetString(_latestAlarm); } }
        public string CombiAlarm { get { return System.Text.Encoding.ASCII.GetString(_combiAlarm); } }
        public string MultiAlarm { get { return System.Text.Encoding.ASCII.GetString(_multiAlarm); } }
        public string DQ { get { return System.Text.Encoding.ASCII.GetString(_dq); } }
        public string AR { get { return System.Text.Encoding.ASCII.GetString(_ar); } }
        public string AM { get { return System.Text.Encoding.ASCII.GetString(_am); } }
        public string TR { get { return System.Text.Encoding.ASCII.GetString(_tr); } }
        public string SO { get { return System.Text.Encoding.ASCII.GetString(_so); } }
        public string TA { get { return System.Text.Encoding.ASCII.GetString(_ta); } }

        public EventCode(byte[] data)
        {
            _identifier = new byte[3];
            _sensorId = new byte[3];
            _masterAlarm = new byte[2];
            _latestAlarm = new byte[2];
            _combiAlarm = new byte[2];
            _multiAlarm = new byte[2];
            _dq = new byte[2];
            _ar = new byte[2];
            _am = new byte[2];
            _tr = new byte[2];
            _so = new byte[2];
            _ta = new byte[2];

            // The whole input is copied first, so Code returns every byte, including any past the
            // 26 that the fields use, and later changes to data do not reach this value.
            _code = new byte[data.Length];
            Array.Copy(data, _code, data.Length);
            // i is the running offset: each field is copied from i, and i then advances by that
            // field's length. For a 27-byte datagram, Identifier takes bytes 0-2, SensorId 3-5,
            // MasterAlarm 6-7 and so on up to TA at 24-25, which leaves byte 26 only in Code.
            // Input shorter than 26 bytes makes Array.Copy throw ArgumentException.
            int i = 0;
            Array.Copy(data, i, _identifier, 0, _identifier.Length);
            i += _identifier.Length;
            Array.Copy(data, i, _sensorId, 0, _sensorId.Length);
            i += _sensorId.Length;
            Array.Copy(data, i, _masterAlarm, 0, _masterAlarm.Length);
            i += _masterAlarm.Length;
            Array.Copy(data, i, _latestAlarm, 0, _latestAlarm.Length);
            i += _latestAlarm.Length;
            Array.Copy(data, i, _combiAlarm, 0, _combiAlarm.Length);
            i += _combiAlarm.Length;
            Array.Copy(data, i, _multiAlarm, 0, _multiAlarm.Length);
            i += _multiAlarm.Length;
            Array.Copy(data, i, _dq, 0, _dq.Length);
            i += _dq.Length;
            Array.Copy(data, i, _ar, 0, _ar.Length);
            i += _ar.Length;
            Array.Copy(data, i, _am, 0, _am.Length);
            i += _am.Length;
            Array.Copy(data, i, _tr, 0, _tr.Length);
            i += _tr.Length;
            Array.Copy(data, i, _so, 0, _so.Length);
            i += _so.Length;
            Array.Copy(data, i, _ta, 0, _ta.Length);
            i += _ta.Length;
        }
    }

    /// <summary>
    /// イベントコードを受信するクラス
    /// </summary>
    public class EventCodeReceiver : UDPComm
    {
        /// <summary>
        /// Loop flag for ReceiveThreadProc; clearing it lets the thread leave at its next check.
        /// </summary>
        private bool _thRunning;
        private Thread _thReceive;

        /// <summary>
        /// Raised once per accepted datagram, on the thread that processed it.
        /// </summary>
        public event EventCodeReceiveEventHandler EventCodeReceive;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="port"></param>
        public EventCodeReceiver(int port)
        {
            // With no ReceiveEndPoint set, the sender check in both receive paths rejects every
            // datagram.
            SourcePort = port;
            _thRunning = false;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="listenPort">通信に使用するポート番号</param>
        /// <param name="recvIP">発信元のIPアドレス</param>
        /// <param name="recvPort">発信元のポート番号</param>
        public EventCodeReceiver(int listenPort, IPAddress recvIP, int recvPort)
        {
            SourcePort = listenPort;
            // Only the address of this endpoint is compared against senders; recvPort is stored
            // but never checked.
            ReceiveEndPoint = new IPEndPoint(recvIP, recvPort);
            _thRunning = false;
        }

        /// <summary>
        /// 接続を開始する
        /// </summary>
        public override void Start()
        {
            base.Start();

            // Start uses only the asynchronous chain; the polling thread is not started here.
            AsyncBeginReceive();
        }

        /// <summary>
        /// 接続を終了する
        /// </summary>
        public override void Close()
        {
            base.Close();
        }

        /// <summary>
        /// 受信用スレッドを開始する
        /// </summary>
        protected void StartReceiveThread()
        {
            // Start must have run first, because the thread's ReceiveData calls use _udpClient.
            _thReceive = new Thread(new ThreadStart(ReceiveThreadProc));
            _thRunning = true;
            _thReceive.Start();
        }

        /// <summary>
        /// 受信用スレッドを終了する
        /// </summary>
        protected void StopReceiveThread()
        {
            if (_thReceive != null)
            {
                _thRunning = false;
                // ReceiveData blocks for at most the 2000 ms ReceiveTimeout set in Start, so the
                // loop normally sees the cleared flag within the 3000 ms join; if the join times
                // out, the thread is left running.
                if (_thReceive.Join(3000) == false)
                {
                }
            }
        }

        /// <summary>
        /// 受信用スレッドのプロシージャ
        /// </summary>
        protected void ReceiveThreadProc()
        {
            while (_thRunning == true)
            {
                try
                {
                    byte[] receiveData = ReceiveData();
                    if (receiveData != null)
                    {
                        // _receiveEndP was filled by ReceiveData with the sender. Addresses are
                        // compared as strings and ports are ignored.
                        if (ReceiveEndPoint != null && ReceiveEndPoint.Address.ToString() == _receiveEndP.Address.ToString())
                        {
                            // Only 27- and 28-byte datagrams are passed on; all others are dropped
                            // without notice.
                            if (receiveData.Length == 27 || receiveData.Length == 28)
                            {
                                AnalyzeReceiveData(receiveData);
                            }
                        }
                    }
                }
                catch
                {
                    // なにもせず
                }
            }
        }

        /// <summary>
        /// 非同期受信のコールバック
        /// </summary>
        /// <param name="ar"></param>
        protected override void AsyncReceiveCallback(IAsyncResult ar)
        {
            try
            {
                // Once Close has cleared _udpClient, the chain stops here without re-arming.
                if (_udpClient == null)
                {
                    return;
                }
                // The sender is written into _receiveEndP rather than ReceiveEndPoint, unlike the
                // base callback, so the configured sender address is not overwritten by each
                // datagram.
                byte[] receiveData = _udpClient.EndReceive(ar, ref _receiveEndP);
                // Re-arming before analysis lets the next datagram be received while subscribers
                // run. An exception from EndReceive skips this step and ends the chain, because
                // the catch below swallows it.
                _udpClient.BeginReceive(new AsyncCallback(AsyncReceiveCallback), _udpClient);
                if (receiveData != null && (receiveData.Length == 27 || receiveData.Length == 28))
                {
                    if (ReceiveEndPoint != null && ReceiveEndPoint.Address.ToString() == _receiveEndP.Address.ToString())
                    {
                        AnalyzeReceiveData(receiveData);
                    }
                }
            }
            catch
            {
                // なにもせず
            }
        }

        /// <summary>
        /// 受信したイベントコードのデータを解析する
        /// <param name="data">受信データ</param>
        /// </summary>
        private void AnalyzeReceiveData(byte[] data)
        {
            EventCode code = new EventCode(data);
            OnEventCodeReceive(new EventCodeReceiveEvent(code));
        }

        /// <summary>
        /// イベント発生用
        /// </summary>
        /// <param name="e"></param>
        private void OnEventCodeReceive(EventCodeReceiveEvent e)
        {
            if (EventCodeReceive != null)
            {
                EventCodeReceive(this, e);
            }
        }

        /// <summary>
        /// 受信イベントのデリゲート定義
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void EventCodeReceiveEventHandler(Object sender, EventCodeReceiveEvent e);
    }

    /// <summary>
    /// 受信イベントで送付するデータ
    /// 受信したデータの情報が入っている
    /// </summary>
    public class EventCodeReceiveEvent : EventArgs
    {
        /// <summary>
        /// Because EventCode is a struct, this field holds its own copy, though the byte arrays
        /// inside are shared with the original.
        /// </summary>
        public EventCode EventCd;

        public EventCodeReceiveEvent(EventCode code)
        {
            EventCd = code;
        }
    }
}
