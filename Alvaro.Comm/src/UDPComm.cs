/*
 * Wraps a UdpClient bound to SourcePort, sending to SendEndPoint and receiving either by blocking
 * calls or through an asynchronous chain that renews itself. Start must run before any send or
 * receive, since every path uses _udpClient, which Close disposes and clears. The asynchronous
 * chain is armed once, by AsyncBeginReceive or by the first completed AsyncSendData, and
 * _receiveArmed stops a second chain from starting. Each receive callback issues the next
 * BeginReceive before raising OnReceivedEvent, while SendEvent and ReceivedEvent carry results to
 * subscribers.
 */
namespace Alvaro.Comm
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    /// <summary>
    /// 送信完了を飛ばすイベント
    /// </summary>
    public class SendEvent : EventArgs
    {
        private bool _result;
        public bool Result { get { return _result; } }

        public SendEvent(bool res)
        {
            _result = res;
        }
    }

    /// <summary>
    /// 受信完了を飛ばすイベント
    /// </summary>
    public class ReceivedEvent : EventArgs
    {
        private byte[] _data;
        public byte[] Data { get { return _data; } }

        public ReceivedEvent(byte[] bytes)
        {
            _data = bytes;
        }
    }

    /// <summary>
    /// UDP通信用のクラス
    /// 通信開始・終了、送信、受信を行う
    /// 受信は非同期
    /// </summary>
    public class UDPComm
    {
        /// <summary>
        /// Local port bound in Start; 0 lets the system choose a port.
        /// </summary>
        public int SourcePort;
        protected UdpClient _udpClient;
        public IPEndPoint SendEndPoint;
        /// <summary>
        /// The base receive callback overwrites this with the sender of each datagram.
        /// </summary>
        public IPEndPoint ReceiveEndPoint;
        /// <summary>
        /// Sender of the last datagram read by ReceiveData.
        /// </summary>
        protected IPEndPoint _receiveEndP;
        /// <summary>
        /// 1 while a receive chain is armed; cleared by Close.
        /// </summary>
        private int _receiveArmed;

        public event SendEventHandler OnSendEvent;
        public event ReceivedEventHandler OnReceivedEvent;

        /// <summary>
        /// 送信先のポート番号
        /// </summary>
        public int Port
        {
            // Port and DestIP read SendEndPoint, so they throw NullReferenceException until an
            // endpoint has been set.
            get { return SendEndPoint.Port; }
        }

        /// <summary>
        /// 送信先のIPアドレス
        /// </summary>
        public IPAddress DestIP
        {
            get { return SendEndPoint.Address; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UDPComm()
        {

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ip">送信先のIPアドレス</param>
        /// <param name="port">送信先のポート番号</param>
        public UDPComm(IPAddress ip, int port)
        {
            SendEndPoint = new IPEndPoint(ip, port);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="endP">送信相手のエンドポイント</param>
        public UDPComm(IPEndPoint endP)
        {
            SendEndPoint = endP;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ip">送信先のIPアドレス</param>
        /// <param name="port">送信先のポート番号</param>
        /// <param name="srcport">送信元のポート番号</param>
        public UDPComm(IPAddress ip, int port, int srcport)
        {
            SendEndPoint = new IPEndPoint(ip, port);
            SourcePort = srcport;
        }

        /// <summary>
        /// 通信を開始する<br/>
        /// </summary>
        public virtual void Start()
        {
            try
            {
                // Binding happens here. An address-in-use error becomes PortIsUsedException, whose
                // localized message ends with the port label and number, for example ":5000)." for
                // port 5000; other errors are rethrown unchanged.
                _udpClient = new UdpClient(SourcePort);
            }
            catch (SocketException ex)
            {
                if (ex.SocketErrorCode == SocketError.AddressAlreadyInUse)
                {
                    string message = Properties.Resource.MESSAGE_PORTISUSED + " (" + Properties.Resource.PORT + ":" + SourcePort.ToString() + ").";
                    throw new PortIsUsedException(message);
                }
                else
                {
                    throw;
                }
            }
            catch (Exception)
            {
                // 上記のエラー以外はここに流れてきます。
                throw;
            }

            _udpClient.Client.SetSocketOption(SocketOptionLevel.Socket,
                                                                SocketOptionName.ReuseAddress,
                                                                true);

            // 受信バッファを増やします
            _udpClient.Client.ReceiveBufferSize = 51200;
            // The 2000 ms ReceiveTimeout limits the blocking Receive in ReceiveData, which then
            // returns null; it does not apply to BeginReceive.
            _udpClient.Client.ReceiveTimeout = 2000;
            _udpClient.Client.SendTimeout = 2000;
            _udpClient.Client.SetSocketOption(SocketOptionLevel.Socket,
                                                            SocketOptionName.ReceiveBuffer,
                                                            51200);
        }

        /// <summary>
        /// 相手を指定して通信を開始する
        /// </summary>
        /// <param name="ip">送信先のIP</param>
        /// <param name="port">送信先のポート</param>
        public virtual void Start(IPAddress ip, int port)
        {
            // SendEndPoint is set before binding, so Port and DestIP are valid once Start returns.
            SendEndPoint = new IPEndPoint(ip, port);
            Start();
        }

        /// <summary>
        /// 相手を指定して通信を開始する
        /// </summary>
        /// <param name="endP">接続相手を表すIPエンドポイント</param>
        public virtual void Start(IPEndPoint endP)
        {
            SendEndPoint = endP;
            Start();
        }

        /// <summary>
        /// 通信を終了する
        /// </summary>
        public virtual void Close()
        {
            // Closing ends any pending BeginReceive, whose callback then fails inside its catch.
            // Resetting _receiveArmed lets a later Start and AsyncBeginReceive arm a new chain,
            // and a second Close does nothing.
            if(_udpClient != null)
            {
                _udpClient.Close();
                _udpClient = null;
                _receiveArmed = 0;
            }
        }

        /// <summary>
        /// 送信する
        /// </summary>
        /// <param name="data">バイナリ配列</param>
        public void SendData(byte[] data)
        {
            int retval = _udpClient.Send(data, data.Length, SendEndPoint);
        }

        /// <summary>
        /// 受信する
        /// </summary>
        /// <returns>受信データのバイナリ配列</returns>
        public byte[] ReceiveData()
        {
            try
            {
                // The sender is written into _receiveEndP. Any exception, including the receive
                // timeout, yields null, so callers treat null as nothing received.
                byte[] retval = _udpClient.Receive(ref _receiveEndP);
                return retval;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 非同期送信する
        /// </summary>
        /// <param name="data">バイナリ配列</param>
        public void AsyncSendData(byte[] data)
        {
            // The destination is rebuilt from SendEndPoint's address and port on each call.
            _udpClient.BeginSend(data, data.Length, new IPEndPoint(DestIP, Port), new AsyncCallback(AsyncSendCallback), _udpClient);
        }

        /// <summary>
        /// 非同期送信のコールバック
        /// </summary>
        /// <param name="ar"></param>
        protected void AsyncSendCallback(IAsyncResult ar)
        {
            try
            {
                _udpClient.EndSend(ar);
                // A completed send arms a receive only when no receive chain is running yet.
                if (Interlocked.CompareExchange(ref _receiveArmed, 1, 0) == 0)
                    _udpClient.BeginReceive(new AsyncCallback(AsyncReceiveCallback), _udpClient);
            }
            catch
            {

            }

            // This is raised even when EndSend threw. Result is ar.IsCompleted, which reports that
            // the operation finished, not that it succeeded.
            if (OnSendEvent != null)
            {
                OnSendEvent(this, new SendEvent(ar.IsCompleted));
            }
        }

        /// <summary>
        /// 非同期受信を開始する
        /// 受信は非同期なので、受信を開始する以外の部分はイベントなどを受け取って自動的に実行されます
        /// </summary>
        public void AsyncBeginReceive()
        {
            // The 0-to-1 exchange lets only the first caller after Start, or after a Close reset,
            // issue BeginReceive, so repeated calls never start parallel chains.
            if (Interlocked.CompareExchange(ref _receiveArmed, 1, 0) == 0)
                _udpClient.BeginReceive(new AsyncCallback(AsyncReceiveCallback), _udpClient);
        }

        /// <summary>
        /// 非同期受信のコールバック
        /// <param name="ar"></param>
        /// </summary>
        protected virtual void AsyncReceiveCallback(IAsyncResult ar)
        {
            try
            {
                byte[] receiveData = null;
                try
                {
                    // A SocketException leaves receiveData null, so nothing is raised for that
                    // datagram, but the chain still continues below.
                    receiveData = _udpClient.EndReceive(ar, ref ReceiveEndPoint);
                }
                catch (SocketException)
                {
                    // A receive error such as a connection reset does not end the receive chain.
                }
                // Re-arming before the event lets the next datagram arrive while handlers run.
                // After Close, the exception from the disposed or null client reaches the outer
                // catch and ends the chain.
                _udpClient.BeginReceive(new AsyncCallback(AsyncReceiveCallback), _udpClient);

                if (receiveData != null)
                    OnReceivedEvent(this, new ReceivedEvent(receiveData));

            }
            catch
            {
                // なにもせず
            }
        }

        /// <summary>
        /// 受信完了(の時の)イベントハンドラのプロトタイプ宣言
        /// </summary>
        public delegate void ReceivedEventHandler(Object sender, ReceivedEvent e);

        /// <summary>
        /// 送信完了(の時の)イベントハンドラのプロトタイプ宣言
        /// </summary>
        public delegate void SendEventHandler(Object sender, SendEvent e);
    }
}
