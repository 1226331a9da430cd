/*
 * Runs a UDP client for an RLS3060 unit on top of UDPComm: a background thread receives datagrams
 * and hands each one to AnalyzeReceiveData. An 8-byte datagram is treated as a header and kept in
 * _rls3060ResponseHeader. The next datagram whose length equals that header's Length is parsed
 * into a typed response, the matching event is raised on the receive thread, and the kept header
 * is cleared. Outgoing commands are always framed with the URG identifier, the section bytes and
 * the CM type; a checked send starts a "CM" timer entry that the CM reply removes, and an RD body
 * restarts a "TO" entry. Start must run before any data is handled, and Close stops the thread and
 * clears the timers before closing the base.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.Linq;

using Alvaro.Comm;
using Alvaro.Utils.TimerCtrl;
using Alvaro.Utils.Logs;

using Alvaro.Detector.Laser.RLS3060.Comm.Data;

namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  /// <summary>
  /// Only one pending header is held at a time, so a body is matched against whichever header
  /// arrived last; a second header for a listed type replaces the first before its body is seen.
  /// </summary>
  public class RLS3060Client : UDPComm
  {
    #region Event定義
    /// <summary>
    /// There is one handler type per event below; each receives the client as sender and an
    /// EventArgs subclass from the end of this file.
    /// </summary>
    public delegate void CommandTimeoutEventHandler(object sender, CommandTimeoutEvent e);
    public delegate void ResponseNoDataEventHandler(object sender, ResponseNoDataEvent e);
    public delegate void ResponseReceiveEventHandler(object sender, ResponseReceiveEvent e);
    public delegate void RDReceiveEventHandler(object sender, RDReceiveEvent e);
    public delegate void LVReceiveEventHandler(object sender, LVReceiveEvent e);
    public delegate void HAReceiveEventHandler(object sender, HAReceiveEvent e);
    public delegate void ACReceiveEventHandler(object sender, ACReceiveEvent e);
    public delegate void PRReceiveEventHandler(object sender, PRReceiveEvent e);
    public delegate void IAReceiveEventHandler(object sender, IAReceiveEvent e);
    public delegate void CDReceiveEventHandler(object sender, CDReceiveEvent e);
    public delegate void CTReceiveEventHandler(object sender, CTReceiveEvent e);
    public delegate void DMReceiveEventHandler(object sender, DMReceiveEvent e);
    public delegate void VRReceiveEventHandler(object sender, VRReceiveEvent e);
    public delegate void MOReceiveEventHandler(object sender, MOReceiveEvent e);

    /// <summary>
    /// Event CommandTimeout
    /// </summary>
    public event CommandTimeoutEventHandler CommandTimeout;

    /// <summary>
    /// Event ResponseNoData
    /// </summary>
    public event ResponseNoDataEventHandler ResponseNoData;

    /// <summary>
    /// Event ResponseReceive
    /// </summary>
    public event ResponseReceiveEventHandler ResponseReceive;

    /// <summary>
    /// Event RDReceive
    /// </summary>
    public event RDReceiveEventHandler RDReceive;

    /// <summary>
    /// Event LVReceive
    /// </summary>
    public event LVReceiveEventHandler LVReceive;

    /// <summary>
    /// Event HAReceive
    /// </summary>
    public event HAReceiveEventHandler HAReceive;

    /// <summary>
    /// Event ACReceive
    /// </summary>
    public event ACReceiveEventHandler ACReceive;

    /// <summary>
    /// Event PRReceive
    /// </summary>
    public event PRReceiveEventHandler PRReceive;

    /// <summary>
    /// Event IAReceive
    /// </summary>
    public event IAReceiveEventHandler IAReceive;

    /// <summary>
    /// Event CDReceive
    /// </summary>
    public event CDReceiveEventHandler CDReceive;

    /// <summary>
    /// Event CTReceive
    /// </summary>
    public event CTReceiveEventHandler CTReceive;

    /// <summary>
    /// Event DMReceive
    /// </summary>
    public event DMReceiveEventHandler DMReceive;

    /// <summary>
    /// Event VRReceive
    /// </summary>
    public event VRReceiveEventHandler VRReceive;

    /// <summary>
    /// Event MOReceive
    /// </summary>
    public event MOReceiveEventHandler MOReceive;

    #endregion

    /// <summary>
    /// SendCommand reads this to pick AsyncSendData instead of SendData.
    /// </summary>
    private bool _async;

    /// <summary>
    /// ReceiveThreadProc checks this before each receive, so clearing it ends the loop once the
    /// current pass finishes.
    /// </summary>
    private bool _thRunning;
    private Thread _thReceive;
    private RLS3060ClientConfigure _config;
    /// <summary>
    /// Reassembly buffer for DM bodies: 20 slots of 1090 bytes, 21800 bytes in all, which is
    /// exactly the 109 by 200 grid handed out when the last section arrives.
    /// </summary>
    private byte[] _maskArea;

    private Logger _log;
    private TimerCtrl _commTimer;
    /// <summary>
    /// Header waiting for its body; while it is null, every datagram that is not 8 bytes long is
    /// dropped.
    /// </summary>
    protected RLS3060ResponseHeader _rls3060ResponseHeader;

    /// <summary>
    /// Set false by AddCommTimer and set back to true only when the timer reports that all entries
    /// are cleared; it starts true.
    /// </summary>
    public bool IsAllResponseReceived { get; set; }

    public RLS3060Client(RLS3060ClientConfigure config)
       : base(config.IP, config.Port, config.SourcePort)
    {
      // Entries are keyed by string: "CM" for a checked command and "TO" for the gap after an RD
      // body.
      _commTimer = new TimerCtrl(typeof(string));
      // An expired entry's key is routed to ReceiveTimeoutProc, which turns it into CommandTimeout
      // or ResponseNoData.
      _commTimer.TimeoutE += (sender, e) =>
      {
        this.ReceiveTimeoutProc(e.Key);
      };
      _commTimer.TimerAllClearE += (sender, e) =>
      {
        this.IsAllResponseReceived = true;
      };

      _config = config;
      _thRunning = false;
      // Nothing is pending yet, so the flag starts true.
      this.IsAllResponseReceived = true;

      _maskArea = new byte[1090 * 20];
    }

    public override void Start()
    {
      // The base start runs first, so the loop's first ReceiveData call comes after it.
      base.Start();

      this.StartReceiveThread();
    }

    public override void Close()
    {
      // StopReceiveThread clears the timers only when a thread exists, so the RemoveAll below also
      // covers a client that was never started.
      this.StopReceiveThread();

      _commTimer.RemoveAll();

      base.Close();
    }

    /// <summary>
    /// Each On...Event helper raises its event only when a handler is attached, which avoids
    /// invoking a null delegate.
    /// </summary>
    private void OnCommandTimeoutEvent(CommandTimeoutEvent e)
    {
      if (this.CommandTimeout != null)
      {
        this.CommandTimeout.Invoke(this, e);
      }
    }

    private void OnResponseNoDataEvent(ResponseNoDataEvent e)
    {
      if (this.ResponseNoData != null)
      {
        this.ResponseNoData.Invoke(this, e);
      }
    }

    private void OnResponseReceiveEvent(ResponseReceiveEvent e)
    {
      if (this.ResponseReceive != null)
      {
        this.ResponseReceive.Invoke(this, e);
      }
    }

    private void OnRDReceiveEvent(RDReceiveEvent e)
    {
      if (this.RDReceive != null)
      {
        this.RDReceive.Invoke(this, e);
      }
    }

    private void OnLVReceiveEvent(LVReceiveEvent e)
    {
      if (this.LVReceive != null)
      {
        this.LVReceive.Invoke(this, e);
      }
    }

    private void OnHAReceiveEvent(HAReceiveEvent e)
    {
      if (this.HAReceive != null)
      {
        this.HAReceive.Invoke(this, e);
      }
    }

    private void OnACReceiveEvent(ACReceiveEvent e)
    {
      if (this.ACReceive != null)
      {
        this.ACReceive.Invoke(this, e);
      }
    }

    private void OnPRReceiveEvent(PRReceiveEvent e)
    {
      if (this.PRReceive != null)
      {
        this.PRReceive.Invoke(this, e);
      }
    }

    private void OnIAReceiveEvent(IAReceiveEvent e)
    {
      if (this.IAReceive != null)
      {
        this.IAReceive.Invoke(this, e);
      }
    }

    private void OnCDReceiveEvent(CDReceiveEvent e)
    {
      if (this.CDReceive != null)
      {
        this.CDReceive.Invoke(this, e);
      }
    }

    private void OnCTReceiveEvent(CTReceiveEvent e)
    {
      if (this.CTReceive != null)
      {
        this.CTReceive.Invoke(this, e);
      }
    }

    private void OnDMReceiveEvent(DMReceiveEvent e)
    {
      if (this.DMReceive != null)
      {
        this.DMReceive.Invoke(this, e);
      }
    }

    private void OnVRReceiveEvent(VRReceiveEvent e)
    {
      if (this.VRReceive != null)
      {
        this.VRReceive.Invoke(this, e);
      }
    }

    private void OnMOReceiveEvent(MOReceiveEvent e)
    {
      if (this.MOReceive != null)
      {
        this.MOReceive.Invoke(this, e);
      }
    }

    /// <summary>
    /// Start the Receive Thread
    /// </summary>
    protected void StartReceiveThread()
    {
      // A new thread is created on every call, so Start after Close gets a fresh receive loop.
      _thReceive = new Thread(ReceiveThreadProc);
      // The flag is set before the thread starts; if it were set afterward, the loop could see
      // false and exit at once.
      _thRunning = true;
      _thReceive.Start();
    }

    /// <summary>
    /// StopReceiveThread
    /// </summary>
    protected void StopReceiveThread()
    {
      if (_thReceive != null)
      {
        // Timers are removed first so that no "CM" or "TO" entry remains to expire while the
        // thread is shutting down.
        _commTimer.RemoveAll();
        _thRunning = false;
        // Waits at most 3000 ms and does not abort the thread; if it is still inside ReceiveData,
        // it ends only after that call returns and the flag is checked.
        _thReceive.Join(3000);
      }
    }

    /// <summary>
    /// Receive Thread Procedure
    /// </summary>
    protected void ReceiveThreadProc()
    {
      while (_thRunning)
      {
        // Any exception from receiving or analysis is swallowed, so a failing receive is retried
        // on the next pass instead of ending the thread.
        try
        {
          byte[] data = ReceiveData();

          this.AnalyzeReceiveData(data);
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// Timeout Process
    /// </summary>
    /// <param name="obj"></param>
    protected void ReceiveTimeoutProc(object obj)
    {
      // The key is a string because the timer was built with typeof(string); keys other than CM
      // and "TO" raise nothing.
      string command = (string)obj;

      if (command.CompareTo(RLS3060DataTypes.CM) == 0)
      {
        this.OnCommandTimeoutEvent(new CommandTimeoutEvent(RLS3060DataTypes.CM));
      }
      else if (command.CompareTo("TO") == 0)
      {
        // Reached when 30000 ms pass after an RD body without another RD body restarting the "TO"
        // entry.
        this.OnResponseNoDataEvent(new ResponseNoDataEvent());
      }
    }

    /// <summary>
    /// Response Analyze
    /// </summary>
    /// <param name="data"></param>
    private void AnalyzeReceiveData(byte[] data)
    {
      // A null receive result is skipped without touching the pending header.
      if (data == null) return;

      try
      {
        // Only a datagram of exactly 8 bytes is parsed as a header; every other length is treated
        // as a body for the stored header.
        if (data.Length == 8)
        {
          // Header
          RLS3060ResponseHeader header = new RLS3060ResponseHeader(data);

          // Headers whose identifier does not match the URG bytes read as ASCII are ignored, and
          // the pending header stays as it was.
          if (header.Identifier == Encoding.ASCII.GetString(RLS3060Constants.Identifier.URG))
          {
            if(header.CommandType == RLS3060DataTypes.RD || header.CommandType == RLS3060DataTypes.HA ||
              header.CommandType == RLS3060DataTypes.IA || header.CommandType == RLS3060DataTypes.LV ||
              header.CommandType == RLS3060DataTypes.DM || header.CommandType == RLS3060DataTypes.MO ||
              header.CommandType == RLS3060DataTypes.PR || header.CommandType == RLS3060DataTypes.AC ||
              header.CommandType == RLS3060DataTypes.CD || header.CommandType == RLS3060DataTypes.CT ||
              header.CommandType == RLS3060DataTypes.VR)
            {
              // Stored until a body of matching length arrives; header types outside this list and
              // CM never become pending.
              _rls3060ResponseHeader = header;
            }
            else if (header.CommandType == RLS3060DataTypes.CM)
            {
              // A CM header is itself the command reply, so removing the "CM" entry here stops
              // CommandTimeout from being raised.
              this._commTimer.Remove(RLS3060DataTypes.CM);
            }
          }
        }
        else
        {
          // A body with no header before it cannot be typed, so it is discarded.
          if (_rls3060ResponseHeader == null) return;

          // The body length must equal the header's Length. For example, a header with Length 100
          // followed by a 100-byte body is dispatched; any other length falls through to the
          // MO-only branch below.
          if (_rls3060ResponseHeader.Length == data.Length)
          {
            if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.CM)
            {
              // CM is never stored as pending at the check above, so this branch only runs if a
              // subclass sets the protected field to a CM header.
              this._commTimer.Remove(RLS3060DataTypes.CM);
            }
            else if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.RD)
            {
              // The "TO" entry is removed before handling and added again afterward, so
              // ResponseNoData fires only after 30000 ms with no further RD body.
              _commTimer.Remove("TO");

              RLS3060RDResponse response = new RLS3060RDResponse(data);
              // The response is given the header that announced it, so handlers can read both
              // together.
              response.Header = _rls3060ResponseHeader;

              this.OnRDReceiveEvent(new RDReceiveEvent(response));
              // Cleared so that the next body needs a fresh header instead of reusing this one.
              _rls3060ResponseHeader = null;

              _commTimer.Add("TO", 30000);
            }
            else if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.HA)
            {
              RLS3060HAResponse response = new RLS3060HAResponse(data);
              response.Header = _rls3060ResponseHeader;

              this.OnHAReceiveEvent(new HAReceiveEvent(response));
              _rls3060ResponseHeader = null;
            }
            else if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.IA)
            {
              RLS3060IAResponse response = new RLS3060IAResponse(data);
              response.Header = _rls3060ResponseHeader;

              this.OnIAReceiveEvent(new IAReceiveEvent(response));
              _rls3060ResponseHeader = null;
            }
            else if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.LV)
            {
              RLS3060LVResponse response = new RLS3060LVResponse(data);
              response.Header = _rls3060ResponseHeader;

              this.OnLVReceiveEvent(new LVReceiveEvent(response));
              _rls3060ResponseHeader = null;
            }
            else if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.DM)
            {
              // The first byte gives the section index and the rest lands in that slot. For
              // example, section 3 with a 1091-byte body copies 1090 bytes to offset 3270; an
              // index or length that runs past 21800 bytes throws and is swallowed below.
              int sectionCount = data[0];
              Array.Copy(data, 1, _maskArea, sectionCount * 1090, data.Length - 1);

              // Only section 19 emits the grid, and the header stays pending until then; earlier
              // sections are not checked, so slots that were not refreshed keep their previous
              // bytes.
              if (sectionCount == 19)
              {
                // Send
                RLS3060DMResponse response = new RLS3060DMResponse();
                response.Header = _rls3060ResponseHeader;

                // Filled row by row, so buffer index j equals i * 200 + k; byte 21799 ends up at
                // [108, 199].
                byte[,] data2 = new byte[109, 200];
                for(int i = 0, j = 0; i < 109; i++)
                {
                  for (int k = 0; k < 200; k++)
                  {
                    data2[i, k] = _maskArea[j];
                    ++j;
                  }
                }
                response.Data = data2;

                this.OnDMReceiveEvent(new DMReceiveEvent(response));
                _rls3060ResponseHeader = null;
              }
            }
            else if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.MO)
            {
              RLS3060MOResponse response = new RLS3060MOResponse(data);
              response.Header = _rls3060ResponseHeader;

              this.OnMOReceiveEvent(new MOReceiveEvent(response));
              _rls3060ResponseHeader = null;
            }
            else if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.PR)
            {
              RLS3060PRResponse response = new RLS3060PRResponse(data);
              response.Header = _rls3060ResponseHeader;

              this.OnPRReceiveEvent(new PRReceiveEvent(response));
              _rls3060ResponseHeader = null;
            }
            else if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.AC)
            {
              RLS3060ACResponse response = new RLS3060ACResponse(data);
              response.Header = _rls3060ResponseHeader;

              this.OnACReceiveEvent(new ACReceiveEvent(response));
              _rls3060ResponseHeader = null;
            }
            else if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.CD)
            {
              RLS3060CDResponse response = new RLS3060CDResponse(data);
              response.Header = _rls3060ResponseHeader;

              this.OnCDReceiveEvent(new CDReceiveEvent(response));
              _rls3060ResponseHeader = null;
            }
            else if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.CT)
            {
              RLS3060CTResponse response = new RLS3060CTResponse(data);
              response.Header = _rls3060ResponseHeader;

              this.OnCTReceiveEvent(new CTReceiveEvent(response));
              _rls3060ResponseHeader = null;
            }
            else if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.VR)
            {
              RLS3060VRResponse response = new RLS3060VRResponse(data);
              response.Header = _rls3060ResponseHeader;

              this.OnVRReceiveEvent(new VRReceiveEvent(response));
              _rls3060ResponseHeader = null;
            }
          }
          else
          {
            // On a length mismatch, only MO is handled: a body that begins with two zero bytes is
            // still delivered, and any other body drops the header. Mismatched bodies for other
            // types leave the header pending.
            if (_rls3060ResponseHeader.CommandType == RLS3060DataTypes.MO)
            {
              if (data[0] == 0x00 && data[1] == 0x00)
              {
                RLS3060MOResponse response = new RLS3060MOResponse(data);
                response.Header = _rls3060ResponseHeader;

                this.OnMOReceiveEvent(new MOReceiveEvent(response));
                _rls3060ResponseHeader = null;
              }
              else
              {
                _rls3060ResponseHeader = null;
              }
            }
          }
        }
      }
      catch (Exception) 
      {
      }
    }
    /// <summary>
    /// The flag is cleared before the entry is added, so it stays false until the timer reports
    /// that every entry has cleared.
    /// </summary>
    protected void AddCommTimer(string command, int timeout)
    {
      this.IsAllResponseReceived = false;
      this._commTimer.Add(command, timeout);
    }

    /// <summary>
    /// Sends the command without an option block.
    /// </summary>
    public void SendCommand(byte[] command, bool check = false)
    {
      this.SendCommand(command, null, check);
    }

    public void SendCommand(byte[] command, byte[] option, bool check = false)
    {
      // The frame header is the URG identifier bytes followed directly by the section bytes.
      byte[] header = RLS3060Constants.Identifier.URG.Concat(RLS3060Constants.Section.SECTION).ToArray();
      
      // The request type is always CM, whatever command bytes are passed in.
      RLS3060RequestHeader requestHeader = new RLS3060RequestHeader(header, Encoding.ASCII.GetBytes(RLS3060DataTypes.CM));
      RLS3060Request request = new RLS3060Request(requestHeader, command, option);
      
      if (_async)
        this.AsyncSendData(request.MakeCommandBytes());
      else 
        this.SendData(request.MakeCommandBytes());

      // With check set, a 10000 ms "CM" entry is started; a CM reply removes it, and otherwise
      // CommandTimeout is raised.
      if (check)
      {
        this.AddCommTimer(RLS3060DataTypes.CM, 10000);
      }
    }

    public void StopAllDataCommand()
    {
      // Sent without a check, so no "CM" entry is started and no CommandTimeout can follow.
      byte[] data = BitConverter.GetBytes(RLS3060Commands.CM_VIEW_STOP);
      this.SendCommand(data);
    }

    /// <summary>
    /// Each true flag in param ORs one command bit into a single ushort. For example, ScanData and
    /// Mask together give CM_VIEW_SCAN | CM_VIEW_N_MASK.
    /// </summary>
    public void RequestData(RequestDataParam param)
    {
      ushort result = 0;

      if (param.ScanData)
      {
        result |= RLS3060Commands.CM_VIEW_SCAN;
      }
      if (param.DetectionArea)
      {
        result |= RLS3060Commands.CM_VIEW_HI;
      }
      if (param.Mob)
      {
        result |= RLS3060Commands.CM_VIEW_MOB;
      }
      if (param.AreaConf)
      {
        result |= RLS3060Commands.CM_VIEW_AREA;
      }
      if (param.UrgParam)
      {
        result |= RLS3060Commands.CM_VIEW_URG;
      }
      if (param.LevelData)
      {
        result |= RLS3060Commands.CM_VIEW_LEVEL;
      }
      if (param.InitialScanArea)
      {
        result |= RLS3060Commands.CM_VIEW_IA;
      }
      if (param.Conf)
      {
        result |= RLS3060Commands.CM_VIEW_CONF;
      }
      if (param.Mask)
      {
        result |= RLS3060Commands.CM_VIEW_N_MASK;
      }

      // An empty selection becomes the stop command instead of sending zero.
      if (result == 0)
      {
        result |= RLS3060Commands.CM_VIEW_STOP;
      }

      // コマンドを送信
      this.SendCommand(BitConverter.GetBytes(result), true);
    }
  }
}

#region Alvaro.Detector.Laser.RLS3060.Comm.RLS3060ClientConfigure
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  /// <summary>
  /// The three values are passed to the UDPComm base constructor in this order when the client is
  /// built.
  /// </summary>
  public class RLS3060ClientConfigure
  {
    public IPAddress IP { get; set; }
    public int Port { get; set; }
    public int SourcePort { get; set; }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.CommandTimeoutEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class CommandTimeoutEvent : EventArgs
  {
    /// <summary>
    /// Holds the timer key that expired, which is always the CM type in this client.
    /// </summary>
    public string command;

    public CommandTimeoutEvent(string cm)
      : base()
    {
      this.command = cm;
    }
  }
}
#endregion

#region 送信なしタイムアウト
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  /// <summary>
  /// Carries no data; it is raised when the "TO" entry expires after an RD body.
  /// </summary>
  public class ResponseNoDataEvent : EventArgs
  {
    public ResponseNoDataEvent()
    : base()
    {
    }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.ResponseReceiveEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class ResponseReceiveEvent : EventArgs
  {
    /// <summary>
    /// Nothing in this client raises ResponseReceive, so this field is filled only by code that
    /// constructs the event itself.
    /// </summary>
    public RLS3060Response Response;

    public ResponseReceiveEvent(RLS3060Response response)
      : base()
    {
      this.Response = response;
    }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.RDReceiveEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class RDReceiveEvent : EventArgs
  {
    /// <summary>
    /// Its Header is already set to the 8-byte header that preceded the body.
    /// </summary>
    public RLS3060RDResponse Response;

    public RDReceiveEvent(RLS3060RDResponse response)
      : base()
    {
      this.Response = response;
    }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.LVReceiveEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class LVReceiveEvent : EventArgs
  {
    public RLS3060LVResponse Response;

    public LVReceiveEvent(RLS3060LVResponse response)
      : base()
    {
      this.Response = response;
    }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.HAReceiveEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class HAReceiveEvent : EventArgs
  {
    public RLS3060HAResponse Response;

    public HAReceiveEvent(RLS3060HAResponse response)
      : base()
    {
      this.Response = response;
    }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.ACReceiveEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class ACReceiveEvent : EventArgs
  {
    public RLS3060ACResponse Response;

    public ACReceiveEvent(RLS3060ACResponse response)
      : base()
    {
      this.Response = response;
    }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.PRReceiveEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class PRReceiveEvent : EventArgs
  {
    public RLS3060PRResponse Response;

    public PRReceiveEvent(RLS3060PRResponse response)
      : base()
    {
      this.Response = response;
    }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.IAReceiveEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class IAReceiveEvent : EventArgs
  {
    public RLS3060IAResponse Response;

    public IAReceiveEvent(RLS3060IAResponse response)
      : base()
    {
      this.Response = response;
    }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.CDReceiveEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class CDReceiveEvent : EventArgs
  {
    public RLS3060CDResponse Response;

    public CDReceiveEvent(RLS3060CDResponse response)
      : base()
    {
      this.Response = response;
    }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.CTReceiveEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class CTReceiveEvent : EventArgs
  {
    public RLS3060CTResponse Response;

    public CTReceiveEvent(RLS3060CTResponse response)
      : base()
    {
      this.Response = response;
    }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.DMReceiveEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class DMReceiveEvent : EventArgs
  {
    /// <summary>
    /// Response.Data is the 109 by 200 grid assembled from all 20 sections of the DM buffer.
    /// </summary>
    public RLS3060DMResponse Response;

    public DMReceiveEvent(RLS3060DMResponse response)
      : base()
    {
      this.Response = response;
    }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.VRReceiveEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class VRReceiveEvent : EventArgs
  {
    public RLS3060VRResponse Response;

    public VRReceiveEvent(RLS3060VRResponse response)
      : base()
    {
      this.Response = response;
    }
  }
}
#endregion

#region Alvaro.Detector.Laser.RLS3060.Comm.MOReceiveEvent
namespace Alvaro.Detector.Laser.RLS3060.Comm
{
  public class MOReceiveEvent : EventArgs
  {
    /// <summary>
    /// Raised either when the body length matches the header or when a mismatched body starts with
    /// two zero bytes.
    /// </summary>
    public RLS3060MOResponse Response;

    public MOReceiveEvent(RLS3060MOResponse response)
      : base()
    {
      this.Response = response;
    }
  }
}
#endregion
