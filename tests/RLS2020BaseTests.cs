/*
 * Exercises the RLS-2020 detector plug-in and its UDP client over loopback. RLS2020BaseTests
 * builds a scratch working folder with the plug-in folder layout and copies this test assembly
 * into its model folder, so the fake setting classes below are offered as models. It then starts
 * the rls2020.py device process and checks connect, the FTP download and the failure when nothing
 * answers. Dispose restores the working folder and kills the process. RLS2020ClientSlipTests
 * drives RLS2020Client directly, with a UdpClient playing the device and reply frames built by
 * hand, to check sender filtering, acknowledgement handling and mask (DM) reception.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS2020;
using Alvaro.RLSManager.Plugins;
using Xunit;
using static RLSManager.Tests.TestSupport;

namespace RLSManager.Tests
{
    /// <summary>
    /// Setting plug-ins for the model choice; the test assembly is copied into the model folder.
    /// </summary>
    public class FakeRLS2020ISetting : ILaserDetectorSetting
    {
        public event EventHandler<SaveEvent> Save;
        public event EventHandler<UpdateSettingDataEvent> UpdateSettingData;
        public int Unit { get; set; }
        public int MenuIconSize { get; set; }
        public MapData SensingMapData { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Virtual so that the S class can change only the model string. The connect test reads
        /// back which of the two the plug-in picked.
        /// </summary>
        public virtual string ProductModel { get { return "RLS-2020I"; } }
        public string ProductCompany { get { return ""; } }
        public void ShowSettingWindow(bool vertical, bool horizontal, float zoom) { }
        public void ShowIOSettingWindow() { }
    }

    public class FakeRLS2020SSetting : FakeRLS2020ISetting
    {
        public override string ProductModel { get { return "RLS-2020S"; } }
    }

    public class ProbeRLS2020Base : RLS2020Base
    {
        /// <summary>
        /// _detectorSetting is reachable from a subclass, so the probe exposes the setting the base
        /// chose. It gives null until one is chosen.
        /// </summary>
        public string ChosenModel { get { return _detectorSetting == null ? null : _detectorSetting.ProductModel; } }
    }

    /// <summary>
    /// The RLS-2020 base plug-in (010) against the stand-in device stubs/devices/rls2020.py on
    /// loopback, run from a scratch folder holding the plug-in folders.
    /// </summary>
    public class RLS2020BaseTests : IDisposable
    {
        /// <summary>
        /// Kept so that Dispose can restore the working directory, which is process-wide and is
        /// changed by the constructor.
        /// </summary>
        readonly string _oldDir = Environment.CurrentDirectory;
        readonly string _dir = Path.Combine(Path.GetTempPath(), "rls2020base-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set by StartDevice. It stays null in the test that uses a silent socket instead.
        /// </summary>
        Process _device;

        public RLS2020BaseTests()
        {
            // The relative plugin\detector\rls2020 layout is made here, and the scratch folder
            // then becomes the current directory. Paths resolved against the current directory
            // therefore land in it.
            string model = Path.Combine(_dir, "plugin\\detector\\rls2020\\model\\");
            Directory.CreateDirectory(model);
            Directory.CreateDirectory(Path.Combine(_dir, "plugin\\detector\\rls2020\\settings\\"));
            // The running test assembly holds both FakeRLS2020ISetting and FakeRLS2020SSetting.
            // Copied into the model folder, it offers both models.
            File.Copy(typeof(FakeRLS2020ISetting).Assembly.Location, Path.Combine(model, "Fake.RLS2020Settings.dll"));
            Environment.CurrentDirectory = _dir;
        }

        public void Dispose()
        {
            // Restored first, so that later tests do not start inside a folder that is about to be
            // deleted.
            Environment.CurrentDirectory = _oldDir;
            if (_device != null && !_device.HasExited)
            {
                _device.Kill();
                // Waiting up to three seconds lets the process let go of files under the scratch
                // folder before the folder is deleted.
                _device.WaitForExit(3000);
            }
            // A failed delete is swallowed, so cleanup does not replace the test's own result.
            try { Directory.Delete(_dir, true); } catch { }
        }

        void StartDevice(string model, int port, int eventPort, int ftpPort = 0)
        {
            _device = StartStandIn("rls2020.py", string.Format("--ip {0} --port {1} --event-port {2} --model {3} {4} --root \"{5}\"",
                IPAddress.Loopback, port, eventPort, model,
                ftpPort == 0 ? "--no-ftp" : "--ftp-port " + ftpPort, Path.Combine(_dir, "device")));
        }

        [Fact]
        public void Connect_StandIn_FillsInfoChoosesModelRefreshesViewAndLightsLEDs()
        {
            // rec is both the device's event port and the port the plug-in receives events on.
            int port = FreeUdpPort(), rec = FreeUdpPort();
            StartDevice("S", port, rec);
            var plugin = new ProbeRLS2020Base();
            var success = new ManualResetEvent(false);
            var refreshed = new ManualResetEvent(false);
            var led = new ManualResetEvent(false);
            string failed = null;
            // Connect returns before the exchange is done, so each event only sets a handle that
            // the asserts then wait on.
            plugin.Success += (s, e) => success.Set();
            plugin.Failed += (s, e) => failed = e.Message;
            plugin.RefreshView += (s, e) => refreshed.Set();
            // Only a nonzero LEDStatus counts, so an event that turns the LEDs off does not pass
            // the check.
            plugin.BlinkDetectLED += (s, e) => { if (e.LEDStatus != 0) led.Set(); };

            plugin.Connect(IPAddress.Loopback, port, "<FTP_USER>", "<FTP_PASSWORD>", new CommRequests { RD = true, IA = true }, rec);
            try
            {
                // The Failed message goes into the assert text, so a timeout shows why the connect
                // went wrong.
                Assert.True(success.WaitOne(15000), "no Success; Failed: " + failed);
                Assert.True(refreshed.WaitOne(15000), "no RefreshView");
                Assert.True(led.WaitOne(15000), "no LED from the event codes");
                Assert.Equal("RLS-2020S", plugin.ChosenModel);
                Assert.Equal("RLS-2020S", plugin.DetectorInfo.GetValue("Model"));
                Assert.Equal(IPAddress.Loopback.ToString(), plugin.DetectorInfo.GetValue("IP address"));
                Assert.False(string.IsNullOrEmpty(plugin.SerialNo));
                Assert.True(plugin.DetectorParam.Count > 0);
                Assert.True(plugin.IsConnected);
                Assert.Null(failed);
            }
            finally
            {
                // Runs even when an assert fails, so the plug-in's communication stops before
                // Dispose kills the device.
                plugin.DisConnect();
            }
            Assert.False(plugin.IsConnected);
        }

        [Fact]
        public void FtpCommGetFile_DownloadsWithTheAccountAndReports530ForAWrongPassword()
        {
            int ftpPort;
            // Binding to port 0 lets the system choose a free TCP port. The listener is stopped at
            // once so that the device's FTP server can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            ftpPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            StartDevice("I", FreeUdpPort(), FreeUdpPort(), ftpPort);
            string remote = string.Format("ftp://{0}:{1}/search_usr.conf", IPAddress.Loopback, ftpPort);
            string local = Path.Combine(_dir, "search_usr.conf");

            new Alvaro.Comm.FtpComm(new Alvaro.Comm.FtpCommConfigure { ID = "<FTP_USER>", Password = "<FTP_PASSWORD>", binary = true, passive = true })
                .GetFile(remote, local);
            // The device's file holds keys and values separated by a tab. This line shows that the
            // real file came down, not an empty one.
            Assert.Contains("AREA_DISTANCE_WIDTH\t4000", File.ReadAllText(local));

            // The wrong password must reach the caller as the WebException of the FTP request.
            var e = Assert.Throws<WebException>(() =>
                new Alvaro.Comm.FtpComm(new Alvaro.Comm.FtpCommConfigure { ID = "<FTP_USER>", Password = "wrong", binary = true, passive = true })
                    .GetFile(remote, local));
            // FTP reply 530 maps to FtpStatusCode.NotLoggedIn.
            Assert.Equal(FtpStatusCode.NotLoggedIn, ((FtpWebResponse)e.Response).StatusCode);
        }

        [Fact]
        public void Connect_SilentDevice_EndsInFailed()
        {
            // This socket receives the plug-in's commands but never replies, so the plug-in sees a
            // silent device.
            using (var silent = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                int port = ((IPEndPoint)silent.Client.LocalEndPoint).Port;
                var plugin = new RLS2020Base();
                var failed = new ManualResetEvent(false);
                string message = null;
                int count = 0;
                // Interlocked keeps the count right even if Failed is raised from more than one
                // thread.
                plugin.Failed += (s, e) => { message = e.Message; Interlocked.Increment(ref count); failed.Set(); };

                plugin.Connect(IPAddress.Loopback, port, "<FTP_USER>", "<FTP_PASSWORD>", new CommRequests(), FreeUdpPort());

                // Up to 20 seconds for the plug-in to give up on the device.
                Assert.True(failed.WaitOne(20000), "no Failed");
                // The extra 1.5 seconds gives a second Failed time to arrive, so a count of one
                // shows the failure is reported once.
                Thread.Sleep(1500);
                Assert.Equal("The detector did not answer. The connection was closed.", message);
                Assert.Equal(1, count);
                Assert.False(plugin.IsConnected);
            }
        }
    }

    /// <summary>
    /// RLS2020Client (005) slips met by the base: the sender check and the DM hold-back.
    /// </summary>
    public class RLS2020ClientSlipTests
    {
        /// <summary>
        /// Builds a reply the way the client parses one: the ASCII head, then the binary body parts
        /// in order, then a newline and a carriage return. For example, Frame("RS\nSI\n") gives the
        /// bytes R, S, \n, S, I, \n, \n, \r.
        /// </summary>
        static byte[] Frame(string head, params byte[][] body)
        {
            var bytes = new System.Collections.Generic.List<byte>(System.Text.Encoding.ASCII.GetBytes(head));
            foreach (var b in body) bytes.AddRange(b);
            bytes.AddRange(System.Text.Encoding.ASCII.GetBytes("\n\r"));
            return bytes.ToArray();
        }

        static byte[] BE16(params int[] values)
        {
            var bytes = new System.Collections.Generic.List<byte>();
            // Writes each value as two bytes, high byte first. 500 becomes 0x01, 0xF4, and any
            // bits above the low 16 are lost.
            foreach (int v in values) { bytes.Add((byte)(v >> 8)); bytes.Add((byte)v); }
            return bytes.ToArray();
        }

        static Alvaro.Detector.Laser.RLS2020.Comm.RLS2020Client Client(IPAddress ip, UdpClient device)
        {
            // Points the client at the socket that plays the device. SourcePort 0 lets the client
            // take any local port, and the device learns that port from the first packet it
            // receives.
            var client = new Alvaro.Detector.Laser.RLS2020.Comm.RLS2020Client(new Alvaro.Detector.Laser.RLS2020.Comm.RLS2020ClientConfigure
            {
                IP = ip, Port = ((IPEndPoint)device.Client.LocalEndPoint).Port, SourcePort = 0, ID = "user", Password = "pass"
            });
            client.Start();
            return client;
        }

        [Fact]
        public void Client_DropsDataFromAnotherAddress()
        {
            // The device gets its own loopback address; the intruder sends from the usual one.
            byte[] own = IPAddress.Loopback.GetAddressBytes();
            own[3] += 1;
            var deviceIP = new IPAddress(own);
            using (var device = new UdpClient(new IPEndPoint(deviceIP, 0)))
            using (var intruder = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // With a five-second timeout, Receive throws instead of hanging if the client
                // sends nothing.
                device.Client.ReceiveTimeout = 5000;
                var client = Client(deviceIP, device);
                var models = new System.Collections.Concurrent.ConcurrentQueue<string>();
                var received = new ManualResetEventSlim();
                client.PIReceive += (s, e) => { models.Enqueue(e.PIResponse.Model); received.Set(); };
                try
                {
                    // The PI request puts a request in flight and tells the device the client's
                    // port.
                    client.SendPICommand(new Alvaro.Detector.Laser.RLS2020.Comm.Data.RLS2020PIRequestParam(1));
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    // After this call, from holds the client's address and port.
                    device.Receive(ref from);
                    var fake = Frame("DT\nPI\nFAKE\n0.0.0\n0");
                    intruder.Send(fake, fake.Length, new IPEndPoint(IPAddress.Loopback, from.Port));
                    // The pause lets the client handle the forged frame first, so an accepted
                    // forgery would be queued ahead of the real reply.
                    Thread.Sleep(300);
                    var real = Frame("DT\nPI\nRLS-2020I\n3.2.1 A\n1");
                    device.Send(real, real.Length, from);
                    Assert.True(received.Wait(15000));
                    // A further pause gives a late forged event time to show up before the models
                    // are counted.
                    Thread.Sleep(300);
                    // Exactly one model, the real one, so the FAKE frame was dropped.
                    Assert.Equal(new[] { "RLS-2020I" }, models.ToArray());
                }
                finally
                {
                    client.Close();
                }
            }
        }

        [Fact]
        public void Client_QuickAcknowledgementsLeaveNoWatchRunning()
        {
            using (var device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                var client = Client(IPAddress.Loopback, device);
                int timeouts = 0, acks = 0;
                client.CommandTimeout += (s, e) => Interlocked.Increment(ref timeouts);
                client.ResponseReceive += (s, e) => Interlocked.Increment(ref acks);
                // A background thread answers every packet at once with an RS SI acknowledgement.
                // When the using block closes the socket, Receive throws one of the caught
                // exceptions and the loop ends.
                var echo = new Thread(() =>
                {
                    var rs = Frame("RS\nSI\n");
                    try
                    {
                        while (true)
                        {
                            var from = new IPEndPoint(IPAddress.Any, 0);
                            device.Receive(ref from);
                            device.Send(rs, rs.Length, from);
                        }
                    }
                    catch (SocketException) { }
                    catch (ObjectDisposedException) { }
                }) { IsBackground = true };
                echo.Start();
                try
                {
                    // Two hundred commands in a row, each allowed up to two seconds for its own
                    // acknowledgement before the next is sent.
                    for (int i = 0; i < 200; i++)
                    {
                        int before = Volatile.Read(ref acks);
                        client.SendSICommand(new Alvaro.Detector.Laser.RLS2020.Comm.Data.RLS2020SIRequestParam(1));
                        // SpinUntil just returns false on a timeout, so a missed acknowledgement
                        // shows up only in the final count.
                        SpinWait.SpinUntil(() => Volatile.Read(ref acks) > before, 2000);
                    }
                    // This wait gives any command watch that an acknowledgement failed to stop
                    // time to fire its timeout before the counts are read.
                    Thread.Sleep(3500);
                    Assert.Equal(200, acks);
                    Assert.Equal(0, timeouts);
                }
                finally
                {
                    client.Close();
                }
            }
        }

        [Fact]
        public void Client_RaisesTheFirstFinishedMask()
        {
            using (var device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                device.Client.ReceiveTimeout = 5000;
                var client = Client(IPAddress.Loopback, device);
                var raised = new ManualResetEventSlim();
                client.DMReceive += (s, e) => raised.Set();
                try
                {
                    client.SendDMCommand(new Alvaro.Detector.Laser.RLS2020.Comm.Data.RLS2020DMRequestParam(1));
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    device.Receive(ref from);
                    // One mask of 2 x 2 cells in a single part (Number 0 of Count 1).
                    var part = Frame("DT\nDM\n", BE16(1), new byte[] { 1 }, new byte[16], BE16(0, 1, 2, 2, 500, 4), new byte[] { 14, 15, 15, 14 });
                    // Number 0 of Count 1 makes this one datagram the whole mask. Its 2 x 2 size
                    // matches the four cell bytes at the end, so the client must raise DMReceive
                    // for it.
                    device.Send(part, part.Length, from);
                    Assert.True(raised.Wait(15000));
                }
                finally
                {
                    client.Close();
                }
            }
        }
    }
}
