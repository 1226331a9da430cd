/*
 * Runs a UDP exchange with a remote device. It builds two-letter request commands and sends them,
 * and a background thread parses each reply datagram and raises a typed event for it. Start opens
 * the base connection and then starts the thread; Close stops the thread and clears timers before
 * the base closes. Most Send methods register a watch in a shared TimerCtrl keyed by the command
 * text. AnalyzeReceiveData removes that watch when the matching acknowledgement arrives, and
 * ReceiveTimeoutProc turns a watch that expires into a CommandTimeout or ResponseNoData event. DM
 * data arrives in parts, which are gathered in one byte buffer and raised as a single
 * row-by-column mask once the last part is in.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using Alvaro.Comm;
using Alvaro.Detector.Laser.RLS2020.Comm.Data;
using Alvaro.Utils.TimerCtrl;
using System.Threading;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    /// <summary>
    /// The socket work comes from UDPComm: SendData, ReceiveData and _receiveEndP belong to the
    /// base class, and this class adds the command framing, reply dispatch and timeouts.
    /// </summary>
    public class RLS2020Client : UDPComm
    {
        #region "필드"
        /// <summary>
        /// This is the loop condition for ReceiveThreadProc. It is volatile so the receive thread
        /// sees the false that StopReceiveThread writes from another thread, instead of a cached
        /// true.
        /// </summary>
        private volatile bool                   _thRunning;
        private Thread                          _thReceive;
        /// <summary>
        /// The configuration is the source of the address used to filter incoming datagrams and of
        /// the ID and Password put into every request header.
        /// </summary>
        private RLS2020ClientConfigure          _config;
        /// <summary>
        /// Holds the reassembly buffer for DM parts, stored row after row. It is kept from one mask
        /// to the next and replaced only when a part reports a different Row × Column size.
        /// </summary>
        private byte[]                          _maskData;
        /// <summary>
        /// Holds pending watches keyed by command text (the ASCII string of PI, AI and so on) plus
        /// the key "TO". Every expiry goes to ReceiveTimeoutProc.
        /// </summary>
        private Alvaro.Utils.TimerCtrl.TimerCtrl _commTimer;
        #endregion

        #region "프로퍼티"
        /// <summary>
        /// The value is read each time a request header is built, so a change applies from the next
        /// Send call. It reads and writes straight through to the configuration object.
        /// </summary>
        public string ID
        {
            get { return _config.ID; }
            set { _config.ID = value; }
        }

        /// <summary>
        /// Like ID, the password is converted to ASCII bytes for each request header. A null value
        /// makes Encoding.ASCII.GetBytes throw inside the Send call.
        /// </summary>
        public string Password
        {
            get { return _config.Password; }
            set { _config.Password = value; }
        }

        /// <summary>
        /// This counts finished masks, up to eight.
        /// </summary>
        public int MaskCount
        {
            get;
            set;
        }
        #endregion

        #region "이벤트"
        /// <summary>
        /// Raised only from ReceiveTimeoutProc, which runs from the TimerCtrl timeout handler and
        /// not from the receive loop.
        /// </summary>
        public delegate void CommandTimeoutEventHandler(object sender, CommandTimeoutEvent e);
        public event CommandTimeoutEventHandler CommandTimeout;

        /// <summary>
        /// Raised when the "TO" watch expires, that is, when no further RD data packet arrived
        /// within ten seconds of the last one.
        /// </summary>
        public delegate void ResponseNoDataEventHandler(object sender, ResponseNoDataEvent e);
        public event ResponseNoDataEventHandler ResponseNoData;

        /// <summary>
        /// ResponseReceive and the per-command events below are raised from AnalyzeReceiveData, so
        /// their handlers run on the receive thread, not on the thread that called Start.
        /// </summary>
        public delegate void ResponseReceiveEventHandler(object sender, ResponseReceiveEvent e);
        public event ResponseReceiveEventHandler ResponseReceive;

        public delegate void PIReceiveEventHandler(object sender, PIReceiveEvent e);
        public event PIReceiveEventHandler PIReceive;

        public delegate void AIReceiveEventHandler(object sender, AIReceiveEvent e);
        public event AIReceiveEventHandler AIReceive;

        public delegate void AUReceiveEventHandler(object sender, AUReceiveEvent e);
        public event AUReceiveEventHandler AUReceive;

        public delegate void SIReceiveEventHandler(object sender, SIReceiveEvent e);
        public event SIReceiveEventHandler SIReceive;

        public delegate void RDReceiveEventHandler(object sender, RDReceiveEvent e);
        public event RDReceiveEventHandler RDReceive;

        public delegate void D1ReceiveEventHandler(object sender, D1ReceiveEvent e);
        public event D1ReceiveEventHandler D1Receive;

        public delegate void D2ReceiveEventHandler(object sender, D2ReceiveEvent e);
        public event D2ReceiveEventHandler D2Receive;

        public delegate void LVReceiveEventHandler(object sender, LVReceiveEvent e);
        public event LVReceiveEventHandler LVReceive;

        public delegate void L2ReceiveEventHandler(object sender, L2ReceiveEvent e);
        public event L2ReceiveEventHandler L2Receive;

        public delegate void HAReceiveEventHandler(object sender, HAReceiveEvent e);
        public event HAReceiveEventHandler HAReceive;

        public delegate void IAReceiveEventHandler(object sender, IAReceiveEvent e);
        public event IAReceiveEventHandler IAReceive;

        public delegate void MOReceiveEventHandler(object sender, MOReceiveEvent e);
        public event MOReceiveEventHandler MOReceive;

        public delegate void DMReceiveEventHandler(object sender, DMReceiveEvent e);
        public event DMReceiveEventHandler DMReceive;

        public delegate void CMReceiveEventHandler(object sender, CMReceiveEvent e);
        public event CMReceiveEventHandler CMReceive;

        public delegate void LSReceiveEventHandler(object sender, LSReceiveEvent e);
        public event LSReceiveEventHandler LSReceive;
        #endregion

        #region "생성자 / 소멸자"
        /// <summary>
        /// Passes the address and ports to the base class first. The timer hooks are wired before
        /// any Send can add a watch.
        /// </summary>
        public RLS2020Client(RLS2020ClientConfigure config)
            : base(config.IP, config.Port, config.SourcePort)
        {
            _commTimer = new Alvaro.Utils.TimerCtrl.TimerCtrl(typeof(String));
            // The timer key is the string a Send method added, so e.Key is passed on unchanged as
            // the command name.
            _commTimer.TimeoutE += (sender, e) => { this.ReceiveTimeoutProc(e.Key); };
            // The handler is empty: clearing every watch at once raises nothing from this class.
            _commTimer.TimerAllClearE += (sender, e) => { };

            _config = config;
            _thRunning = false;
            MaskCount = 0;
        }
        #endregion

        #region "메서드"
        public override void Start()
        {
            // Base start-up finishes before the receive loop first calls ReceiveData.
            base.Start();

            StartReceiveThread();
        }

        public override void Close()
        {
            // The loop flag is cleared before base.Close, and pending watches are removed, so no
            // request stays armed after the connection is gone.
            StopReceiveThread();

            _commTimer.RemoveAll();
            base.Close();
        }

        private void OnCommandTimeoutEvent(CommandTimeoutEvent e)
        {
            // The null check skips raising when nobody is subscribed. An exception thrown by a
            // handler goes up into the caller's catch block, and every On method below works the
            // same way.
            if (this.CommandTimeout != null) { this.CommandTimeout(this, e); }
        }

        private void OnResponseNoDataEvent(ResponseNoDataEvent e)
        {
            if (this.ResponseNoData != null) { this.ResponseNoData(this, e); }
        }

        private void OnResponseReceiveEvent(ResponseReceiveEvent e)
        {
            if (this.ResponseReceive != null) { this.ResponseReceive(this, e); }
        }

        private void OnPIReceiveEvent(PIReceiveEvent e)
        {
            if (this.PIReceive != null) { this.PIReceive(this, e); }
        }

        private void OnAIReceiveEvent(AIReceiveEvent e)
        {
            if (this.AIReceive != null) { this.AIReceive(this, e); }
        }

        private void OnAUReceiveEvent(AUReceiveEvent e)
        {
            if (this.AUReceive != null) { this.AUReceive(this, e); }
        }

        private void OnSIReceiveEvent(SIReceiveEvent e)
        {
            if (this.SIReceive != null) { this.SIReceive(this, e); }
        }

        private void OnRDReceiveEvent(RDReceiveEvent e)
        {
            if (this.RDReceive != null) { this.RDReceive(this, e); }
        }

        private void OnD1ReceiveEvent(D1ReceiveEvent e)
        {
            if (this.D1Receive != null) { this.D1Receive(this, e); }
        }

        private void OnD2ReceiveEvent(D2ReceiveEvent e)
        {
            if (this.D2Receive != null) { this.D2Receive(this, e); }
        }

        private void OnLVReceiveEvent(LVReceiveEvent e)
        {
            if (this.LVReceive != null) { this.LVReceive(this, e); }
        }

        private void OnL2ReceiveEvent(L2ReceiveEvent e)
        {
            if (this.L2Receive != null) { this.L2Receive(this, e); }
        }

        private void OnHAReceiveEvent(HAReceiveEvent e)
        {
            if (this.HAReceive != null) { this.HAReceive(this, e); }
        }

        private void OnIAReceiveEvent(IAReceiveEvent e)
        {
            if (this.IAReceive != null) { this.IAReceive(this, e); }
        }

        public void OnMOReceiveEvent(MOReceiveEvent e)
        {
            if (this.MOReceive != null) { this.MOReceive(this, e); }
        }

        private void OnDMReceiveEvent(DMReceiveEvent e)
        {
            if (this.DMReceive != null) { this.DMReceive(this, e); }
        }

        private void OnCMReceiveEvent(CMReceiveEvent e)
        {
            if (this.CMReceive != null) { this.CMReceive(this, e); }
        }

        private void OnLSReceiveEvent(LSReceiveEvent e)
        {
            if (this.LSReceive != null) { this.LSReceive(this, e); }
        }

        /// <summary>
        /// This is the one path from the Send methods to the base SendData, which takes the bytes
        /// already framed by MakeCommandBytes.
        /// </summary>
        protected void SendCommand(byte[] data)
        {
            SendData(data);
        }

        protected void StartReceiveThread()
        {
            // Each call creates a new Thread object, which is a foreground thread by default.
            // Until the loop ends, it keeps the process alive.
            this._thReceive = new Thread(new ThreadStart(this.ReceiveThreadProc));

            // The flag must be true before Start; otherwise the loop could test it, find it false
            // and exit at once.
            this._thRunning = true;

            this._thReceive.Start();
        }

        protected void StopReceiveThread()
        {
            const int destructTime = 3000;

            try
            {
                // Watches are cleared first, so a command that is still pending cannot raise
                // CommandTimeout while shutdown is under way.
                this._commTimer.RemoveAll();

                this._thRunning = false;

                // Join waits at most 3000 ms. The loop tests the flag only at the top of each
                // pass, so the thread can still be running when this returns. The empty catch also
                // covers a call made when the thread was never started.
                this._thReceive.Join(destructTime);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each pass reads one datagram and hands it to AnalyzeReceiveData. Every exception is
        /// swallowed, so a bad read or parse drops that datagram and the loop keeps running until
        /// _thRunning turns false.
        /// </summary>
        protected void ReceiveThreadProc()
        {
            while (this._thRunning == true)
            {
                try
                {
                    byte[] receiveData = ReceiveData();
                    // Packets are accepted only from the configured sensor address.
                    if (_receiveEndP != null && _receiveEndP.Address.Equals(_config.IP))
                    {
                        // A null return from ReceiveData skips parsing for this pass.
                        if (receiveData != null)
                        {
                            AnalyzeReceiveData(receiveData);
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Sorts on the header identifier. A RESPONSE datagram is an acknowledgement: it clears
        /// that command's watch and raises the generic ResponseReceive. A DATARESPONSE datagram is
        /// parsed again into the type for its command and raises that command's own event. Anything
        /// else, and any parse error, is dropped silently.
        /// </summary>
        private void AnalyzeReceiveData(byte[] data)
        {
            try
            {
                // The datagram is first read only as a header, to learn its identifier and
                // command. The full parse happens in the branch that matches.
                RLS2020Response response = new RLS2020Response(data);

                if (response.Header.Identifier.SequenceEqual(RLS2020Constants.Identifier.RESPONSE))
                {
                    // Only these fifteen codes are accepted as acknowledgements. HC is not among
                    // them, so an acknowledgement for HC raises nothing.
                    if (response.Header.Command.SequenceEqual(RLS2020Commands.PI) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.AI) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.AU) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.SI) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.RD) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.D1) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.D2) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.LV) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.L2) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.HA) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.IA) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.MO) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.DM) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.CM) ||
                        response.Header.Command.SequenceEqual(RLS2020Commands.LS))
                    {
                        // The key is the same ASCII text that the Send method added, so the watch
                        // is removed before it can expire. CM is listed here even though
                        // SendCMCommand adds no watch.
                        _commTimer.Remove(Encoding.ASCII.GetString(response.Header.Command));

                        OnResponseReceiveEvent(new ResponseReceiveEvent(response));
                    }
                }
                else if (response.Header.Identifier.SequenceEqual(RLS2020Constants.Identifier.DATARESPONSE))
                {
                    // No watch is removed for data packets; only the acknowledgement clears the
                    // 3-second watch. The one exception is RD, which manages the separate "TO"
                    // watch.
                    if (response.Header.Command.SequenceEqual(RLS2020Commands.PI))
                    {
                        RLS2020PIResponse piResponse = new RLS2020PIResponse(data);
                        OnPIReceiveEvent(new PIReceiveEvent(piResponse));
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.AI))
                    {
                        RLS2020AIResponse aiResponse = new RLS2020AIResponse(data);
                        OnAIReceiveEvent(new AIReceiveEvent(aiResponse));
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.AU))
                    {
                        RLS2020AUResponse auResponse = new RLS2020AUResponse(data);
                        OnAUReceiveEvent(new AUReceiveEvent(auResponse));
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.SI))
                    {
                        RLS2020SIResponse siResponse = new RLS2020SIResponse(data);
                        OnSIReceiveEvent(new SIReceiveEvent(siResponse));
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.RD))
                    {
                        // Each RD data packet removes the "TO" watch and adds it again after the
                        // event returns. This restarts a 10-second span, so ResponseNoData fires
                        // only after 10 s pass with no further RD data.
                        _commTimer.Remove("TO");
                        RLS2020RDResponse rdResponse = new RLS2020RDResponse(data);
                        OnRDReceiveEvent(new RDReceiveEvent(rdResponse));

                        const int dataNoResponseTime = 10000;

                        // The span starts after the RDReceive handlers have returned, so time
                        // spent in a handler is not counted.
                        _commTimer.Add("TO", dataNoResponseTime);
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.D1))
                    {
                        RLS2020D1Response d1Response = new RLS2020D1Response(data);
                        OnD1ReceiveEvent(new D1ReceiveEvent(d1Response));
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.D2))
                    {
                        RLS2020D2Response d2Response = new RLS2020D2Response(data);
                        OnD2ReceiveEvent(new D2ReceiveEvent(d2Response));
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.LV))
                    {
                        RLS2020LVResponse lvResponse = new RLS2020LVResponse(data);
                        OnLVReceiveEvent(new LVReceiveEvent(lvResponse));
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.L2))
                    {
                        RLS2020L2Response l2Response = new RLS2020L2Response(data);
                        OnL2ReceiveEvent(new L2ReceiveEvent(l2Response));
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.HA))
                    {
                        RLS2020HAResponse haResponse = new RLS2020HAResponse(data);
                        OnHAReceiveEvent(new HAReceiveEvent(haResponse));
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.IA))
                    {
                        RLS2020IAResponse iaResponse = new RLS2020IAResponse(data);
                        OnIAReceiveEvent(new IAReceiveEvent(iaResponse));
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.MO))
                    {
                        RLS2020MOResponse moResponse = new RLS2020MOResponse(data);
                        OnMOReceiveEvent(new MOReceiveEvent(moResponse));
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.DM))
                    {
                        // A DM reply comes in numbered parts. Each part carries Bytes bytes that
                        // belong at offset Number × Bytes in a Row × Column buffer; when the part
                        // whose Number is Count − 1 arrives, the buffer is raised as one
                        // two-dimensional mask.
                        RLS2020DMPartResponse part = new RLS2020DMPartResponse(data);

                        // The products are computed in long so large headers cannot overflow int.
                        // Example: Row 100 and Column 200 give 20000; part Number 3 with Bytes
                        // 4000 starts at 12000 and ends at 16000, which fits.
                        long maskLength = (long)part.Row * part.Column;
                        long partOffset = (long)part.Number * part.Bytes;

                        // A part is rejected if it has a negative field, missing data, more Bytes
                        // than it actually carries, a mask larger than int.MaxValue, or a range
                        // that runs past the mask. With the numbers above, part 5 would end at
                        // 24000 > 20000 and be dropped.
                        if (part.Row < 0 || part.Column < 0 || part.Number < 0 || part.Bytes < 0 ||
                            part.Data == null || part.Bytes > part.Data.Length ||
                            maskLength > int.MaxValue || partOffset + part.Bytes > maskLength)
                        {
                            return;
                        }

                        // The buffer is reused while the size stays the same. A part announcing a
                        // different size allocates a new zeroed buffer, which discards whatever
                        // earlier parts had copied in.
                        if (_maskData == null || _maskData.Length != maskLength)
                        {
                            _maskData = new byte[maskLength];
                        }

                        // The cast is safe here because partOffset + Bytes ≤ maskLength ≤
                        // int.MaxValue, as the check above established.
                        int offset = (int)partOffset;

                        for(int i = 0; i < part.Bytes; i++)
                        {
                            _maskData[offset + i] = part.Data[i];
                        }

                        // Completion depends only on the part number: with Count 5, the arrival of
                        // part 4 raises the mask, whether or not parts 0 to 3 arrived.
                        if (part.Number == part.Count - 1)
                        {
                            RLS2020DMResponse dmResponse = new RLS2020DMResponse();

                            dmResponse.Select = part.Select;
                            dmResponse.Enable = part.Enable;
                            dmResponse.Name = part.Name;
                            // Number and Bytes are copied from the final part alone. Bytes is
                            // therefore that part's length, not the mask size.
                            dmResponse.Number = part.Number;
                            dmResponse.Count = part.Count;
                            dmResponse.Row = part.Row;
                            dmResponse.Column = part.Column;
                            dmResponse.Size = part.Size;
                            dmResponse.Bytes = part.Bytes;

                            // The flat buffer is row-major. With Column 200, cell [2, 5] comes
                            // from index 2 × 200 + 5 = 405.
                            byte[,] convert = new byte[part.Row, part.Column];

                            for (int i = 0; i < part.Row; i++)
                            {
                                for (int j = 0; j < part.Column; j++)
                                {
                                    convert[i, j] = _maskData[(i * part.Column) + j];
                                }
                            }

                            dmResponse.Data = convert;
                            // Every finished mask is raised; MaskCount counts the first eight.
                            OnDMReceiveEvent(new DMReceiveEvent(dmResponse));
                            if(MaskCount <= 7)
                                MaskCount++;

                        }
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.CM))
                    {
                        // CM and LS data are parsed and raised like the simple cases above. A
                        // command with no branch here, HC included, produces no event.
                        RLS2020CMResponse cmResponse = new RLS2020CMResponse(data);
                        OnCMReceiveEvent(new CMReceiveEvent(cmResponse));
                    }
                    else if (response.Header.Command.SequenceEqual(RLS2020Commands.LS))
                    {
                        RLS2020LSResponse lsResponse = new RLS2020LSResponse(data);
                        OnLSReceiveEvent(new LSReceiveEvent(lsResponse));
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs when a watch expires. For a command key, it clears every watch and reports that
        /// command. For "TO", it reports that RD data stopped. Any other key is ignored. The cast
        /// assumes every key is a string, which holds for all keys added in this class.
        /// </summary>
        protected void ReceiveTimeoutProc(object obj)
        {
            string command = (string)obj;
            
            // These are the same fifteen codes accepted as acknowledgements in AnalyzeReceiveData.
            // HC never has a watch, so it never reaches here.
            if (command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.PI)) == 0 || 
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.AI)) == 0 || 
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.AU)) == 0 || 
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.SI)) == 0 || 
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.RD)) == 0 || 
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.D1)) == 0 || 
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.D2)) == 0 ||
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.LV)) == 0 ||
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.L2)) == 0 ||
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.HA)) == 0 ||
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.IA)) == 0 ||
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.MO)) == 0 ||
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.DM)) == 0 ||
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.CM)) == 0 ||
                command.CompareTo(Encoding.ASCII.GetString(RLS2020Commands.LS)) == 0)
            {
                // One expired command clears all pending watches, including "TO" and the watches
                // of other commands. Only this command is reported, and the others will not raise
                // their own timeout afterwards.
                this._commTimer.RemoveAll();

                // The key is turned back into ASCII bytes, so the event carries the command in the
                // same form as the RLS2020Commands arrays.
                OnCommandTimeoutEvent(new CommandTimeoutEvent(Encoding.ASCII.GetBytes(command)));
            }
            else if(command.CompareTo("TO") == 0)
            {
                // Unlike a command timeout, this case leaves the other watches in place.
                OnResponseNoDataEvent(new ResponseNoDataEvent());
            }
        }
        
        /// <summary>
        /// Each Send method arms a 3-second watch keyed by the command's ASCII text and then sends,
        /// so a quick reply finds the watch to clear.
        /// </summary>
        public void SendPICommand(RLS2020PIRequestParam param)
        {
            // Each header is built from the REQUEST identifier, the command code and the current
            // ID and Password as ASCII bytes. Encoding.ASCII replaces any character outside ASCII
            // with '?'.
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.PI, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020PIRequest command = new RLS2020PIRequest(header, param);
            // The watch lasts 3000 ms. If no RESPONSE for PI arrives in that time,
            // ReceiveTimeoutProc raises CommandTimeout.
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.PI), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendAICommand(RLS2020AIRequestParam param)
        {
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.AI, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020AIRequest command = new RLS2020AIRequest(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.AI), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendAUCommand(RLS2020AURequestParam param)
        {
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.AU, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020AURequest command = new RLS2020AURequest(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.AU), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendSICommand(RLS2020SIRequestParam param)
        {
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.SI, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020SIRequest command = new RLS2020SIRequest(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.SI), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendRDCommand(RLS2020RDRequestParam param)
        {
            // This watch covers only the RD acknowledgement. The later stream of RD data packets
            // is tracked by the separate "TO" watch in AnalyzeReceiveData.
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.RD, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020RDRequest command = new RLS2020RDRequest(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.RD), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendD1Command(RLS2020D1RequestParam param)
        {
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.D1, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020D1Request command = new RLS2020D1Request(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.D1), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendD2Command(RLS2020D2RequestParam param)
        {
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.D2, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020D2Request command = new RLS2020D2Request(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.D2), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendLVCommand(RLS2020LVRequestParam param)
        {
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.LV, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020LVRequest command = new RLS2020LVRequest(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.LV), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendL2Command(RLS2020L2RequestParam param)
        {
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.L2, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020L2Request command = new RLS2020L2Request(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.L2), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendHACommand(RLS2020HARequestParam param)
        {
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.HA, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020HARequest command = new RLS2020HARequest(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.HA), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendIACommand(RLS2020IARequestParam param)
        {
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.IA, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020IARequest command = new RLS2020IARequest(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.IA), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendMOCommand(RLS2020MORequestParam param)
        {
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.MO, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020MORequest command = new RLS2020MORequest(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.MO), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendDMCommand(RLS2020DMRequestParam param)
        {
            // The request has one watch even though the data comes back in several parts. The
            // watch is cleared by the acknowledgement, not by the parts.
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.DM, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020DMRequest command = new RLS2020DMRequest(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.DM), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        public void SendCMCommand(RLS2020CMRequestParam param)
        {
            // No watch is added, so an unanswered CM request never raises CommandTimeout.
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.CM, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020CMRequest command = new RLS2020CMRequest(header, param);
            SendCommand(command.MakeCommandBytes());
        }

        /// <summary>
        /// The request takes no parameters and adds no watch. AnalyzeReceiveData has no HC branch,
        /// so replies to it raise no event.
        /// </summary>
        public void SendHCCommand()
        {
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.HC, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020HCRequest command = new RLS2020HCRequest(header);
            SendCommand(command.MakeCommandBytes());
        }

        /// <summary>
        /// LS follows the same pattern as the other watched commands: a 3-second watch, then the
        /// send.
        /// </summary>
        public void SendLSCommand(RLS2020LSRequestParam param)
        {
            RLS2020RequestHeader header = new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, RLS2020Commands.LS, Encoding.ASCII.GetBytes(ID), Encoding.ASCII.GetBytes(Password));
            RLS2020LSRequest command = new RLS2020LSRequest(header, param);
            const int requestTimeout = 3000;

            _commTimer.Add(Encoding.ASCII.GetString(RLS2020Commands.LS), requestTimeout);
            SendCommand(command.MakeCommandBytes());
        }

        /// <summary>
        /// Sends twelve commands with zero parameters: PI, AI, SI, RD, HA, IA, MO, DM, D1, D2, LV
        /// and L2. AU, CM and LS are not included. The call blocks the caller for the eleven 100 ms
        /// pauses, at least 1.1 s. An exception from any send stops the remaining sends and is
        /// swallowed.
        /// </summary>
        public void StopAllDataCommand()
        {
            // The pause between sends spaces the datagrams 100 ms apart rather than sending them
            // all at once.
            const int commandSendInterval = 100;

            try
            {
                // Each call here adds its own 3-second watch. If any of them goes unanswered, the
                // first to expire clears the rest through RemoveAll and is the only one reported.
                SendPICommand(new RLS2020PIRequestParam(0));

                Thread.Sleep(commandSendInterval);

                SendAICommand(new RLS2020AIRequestParam(0));

                Thread.Sleep(commandSendInterval);

                SendSICommand(new RLS2020SIRequestParam(0));

                Thread.Sleep(commandSendInterval);

                // Every field of the RD, HA, IA, D1, D2, LV and L2 parameters is set to zero. MO
                // gets zeros for its own three fields.
                RLS2020RDRequestParam rdParam = new RLS2020RDRequestParam();
                rdParam.Operation = 0;
                rdParam.Layer = 0;
                rdParam.StartStep = 0;
                rdParam.EndStep = 0;
                rdParam.SendInterval = 0;
                SendRDCommand(rdParam);

                Thread.Sleep(commandSendInterval);

                RLS2020HARequestParam haParam = new RLS2020HARequestParam();
                haParam.Operation = 0;
                haParam.Layer = 0;
                haParam.StartStep = 0;
                haParam.EndStep = 0;
                haParam.SendInterval = 0;
                SendHACommand(haParam);

                Thread.Sleep(commandSendInterval);

                RLS2020IARequestParam iaParam = new RLS2020IARequestParam();
                iaParam.Operation = 0;
                iaParam.Layer = 0;
                iaParam.StartStep = 0;
                iaParam.EndStep = 0;
                iaParam.SendInterval = 0;
                SendIACommand(iaParam);

                Thread.Sleep(commandSendInterval);

                RLS2020MORequestParam moParam = new RLS2020MORequestParam();
                moParam.Operation = 0;
                moParam.MaxCount = 0;
                moParam.DetectedObjectOnly = 0;
                SendMOCommand(moParam);

                Thread.Sleep(commandSendInterval);

                // A DM request with 0 gets a 3-second watch like the others. Its acknowledgement
                // clears that watch whether or not any mask parts follow.
                SendDMCommand(new RLS2020DMRequestParam(0));

                Thread.Sleep(commandSendInterval);

                RLS2020D1RequestParam d1Param = new RLS2020D1RequestParam();
                d1Param.Operation = 0;
                d1Param.Layer = 0;
                d1Param.StartStep = 0;
                d1Param.EndStep = 0;
                d1Param.SendInterval = 0;
                SendD1Command(d1Param);

                Thread.Sleep(commandSendInterval);

                RLS2020D2RequestParam d2Param = new RLS2020D2RequestParam();
                d2Param.Operation = 0;
                d2Param.Layer = 0;
                d2Param.StartStep = 0;
                d2Param.EndStep = 0;
                d2Param.SendInterval = 0;
                SendD2Command(d2Param);

                Thread.Sleep(commandSendInterval);

                RLS2020LVRequestParam lvParam = new RLS2020LVRequestParam();
                lvParam.Operation = 0;
                lvParam.Layer = 0;
                lvParam.StartStep = 0;
                lvParam.EndStep = 0;
                lvParam.SendInterval = 0;
                SendLVCommand(lvParam);

                Thread.Sleep(commandSendInterval);

                RLS2020L2RequestParam l2Param = new RLS2020L2RequestParam();
                l2Param.Operation = 0;
                l2Param.Layer = 0;
                l2Param.StartStep = 0;
                l2Param.EndStep = 0;
                l2Param.SendInterval = 0;
                // L2 is the last send, so no pause follows it.
                SendL2Command(l2Param);
            }
            catch
            {

            }
        }
        #endregion
    }
}
