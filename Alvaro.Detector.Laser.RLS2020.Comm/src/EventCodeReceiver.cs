/*
 * Receives UDP datagrams and turns each one into an event code delivered through EventCodeReceive.
 * Start opens the base connection, then launches a background loop that calls ReceiveData, parses
 * each non-null result and raises the event on that loop thread. Close stops the loop before
 * closing the base.
 */
using System.Threading;

using Alvaro.Comm.Net;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class EventCodeReceiver : UDPComm
    {
        public delegate void EventCodeReceiveEventHandler(object sender, EventCodeReceiveEvent e);
        public event EventCodeReceiveEventHandler EventCodeReceive;

        private bool _thRunning;
        private Thread _thReceive;

        public EventCodeReceiver(int port)
        {
            LocalPort = port;
            _thRunning = false;
        }

        public override void Start()
        {
            base.Start();
            StartReceiveThread();
        }

        public override void Close()
        {
            StopReceiveThread();
            base.Close();
        }

        protected void StartReceiveThread()
        {
            _thReceive = new Thread(ReceiveThreadProc);
            _thRunning = true;
            _thReceive.Start();
        }

        protected void StopReceiveThread()
        {
            if (_thReceive != null)
            {
                _thRunning = false;
                // Waits at most three seconds for the loop to exit; after that, Close goes on to
                // the base close regardless.
                _thReceive.Join(3000);
            }
        }

        protected void ReceiveThreadProc()
        {
            while (_thRunning == true)
            {
                // Any exception, such as one from a datagram too short to parse, is discarded and
                // the loop keeps running.
                try
                {
                    byte[] data = ReceiveData();
                    if (data != null)
                    {
                        AnalyzeReceiveData(data);
                    }
                }
                catch
                {
                }
            }
        }

        private void AnalyzeReceiveData(byte[] data)
        {
            EventCode code = new EventCode(data);
            OnEventCodeReceive(new EventCodeReceiveEvent(code));
        }

        private void OnEventCodeReceive(EventCodeReceiveEvent e)
        {
            if (EventCodeReceive != null)
            {
                // Handlers run on the receive thread, so their exceptions also land in the loop's
                // empty catch.
                EventCodeReceive(this, e);
            }
        }
    }
}
