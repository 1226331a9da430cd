/*
 * Connects the RLS3060Base plug-in to a device process started from the script rls3060.py and
 * checks what the plug-in reports. Each test builds a scratch folder with the plug-in folder
 * layout and copies this assembly into its model folder, so the two fake setting classes are
 * available for the model choice. It then makes that folder the current directory; Dispose
 * restores it and ends the device process. The plug-in's events set ManualResetEvents, which the
 * test thread waits on with timeouts before it asserts. ProbeRLS3060Base only exposes which
 * setting class the plug-in picked.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS3060;
using Alvaro.RLSManager.Plugins;
using Xunit;
using static RLSManager.Tests.TestSupport;

namespace RLSManager.Tests
{
    /// <summary>
    /// Setting plug-ins for the RLS-3060 model choice; the test assembly is copied into the model
    /// folder.
    /// </summary>
    public class FakeRLS3060LSetting : ILaserDetectorSetting
    {
        /// <summary>
        /// Neither event is raised here; they are declared to satisfy ILaserDetectorSetting.
        /// </summary>
        public event EventHandler<SaveEvent> Save;
        public event EventHandler<UpdateSettingDataEvent> UpdateSettingData;
        public int Unit { get; set; }
        public int MenuIconSize { get; set; }
        public MapData SensingMapData { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Virtual so the SH fake can differ from this one only in its model string, which is how
        /// the tests tell the two apart.
        /// </summary>
        public virtual string ProductModel { get { return "RLS-3060L"; } }
        public string ProductCompany { get { return ""; } }
        public void ShowSettingWindow(bool vertical, bool horizontal, float zoom) { }
        public void ShowIOSettingWindow() { }
    }

    public class FakeRLS3060SHSetting : FakeRLS3060LSetting
    {
        public override string ProductModel { get { return "RLS-3060SH"; } }
    }

    public class ProbeRLS3060Base : RLS3060Base
    {
        /// <summary>
        /// Null until the plug-in sets _detectorSetting; after that, the model string of the
        /// setting object it chose.
        /// </summary>
        public string ChosenModel { get { return _detectorSetting == null ? null : _detectorSetting.ProductModel; } }
    }

    /// <summary>
    /// The RLS-3060 base plug-in (012) against the stand-in device stubs/devices/rls3060.py on a
    /// loopback address of its own, run from a scratch folder holding the plug-in folders.
    /// </summary>
    public class RLS3060BaseTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can restore the current directory that the constructor changes.
        /// </summary>
        readonly string _oldDir = Environment.CurrentDirectory;
        /// <summary>
        /// A fresh GUID per instance gives each test its own scratch folder.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "rls3060base-" + Guid.NewGuid().ToString("N"));
        Process _device;

        public RLS3060BaseTests()
        {
            string model = Path.Combine(_dir, "plugin\\detector\\rls3060\\model\\");
            Directory.CreateDirectory(model);
            Directory.CreateDirectory(Path.Combine(_dir, "plugin\\detector\\rls3060\\settings\\"));
            // The test assembly itself, which holds the fake setting classes, is copied into the
            // model folder under a plug-in file name.
            File.Copy(typeof(FakeRLS3060LSetting).Assembly.Location, Path.Combine(model, "Fake.RLS3060Settings.dll"));
            // Relative plug-in paths now resolve inside the scratch folder. This setting is
            // process-wide until Dispose.
            Environment.CurrentDirectory = _dir;
        }

        public void Dispose()
        {
            // The directory is restored first, so the scratch folder is no longer current when it
            // is deleted.
            Environment.CurrentDirectory = _oldDir;
            if (_device != null && !_device.HasExited)
            {
                // Only a device process that is still running is killed; WaitForExit gives it up
                // to three seconds to let go of its files before the folder is removed.
                _device.Kill();
                _device.WaitForExit(3000);
            }
            // Deletion errors are swallowed, so cleanup never fails a test.
            try { Directory.Delete(_dir, true); } catch { }
        }

        // A loopback address of the device's own, so that its FTP server can take port 21.
        static IPAddress DeviceAddress()
        {
            byte[] own = IPAddress.Loopback.GetAddressBytes();
            var random = new Random();
            own[2] = (byte)random.Next(1, 255);
            own[3] = (byte)random.Next(2, 255);
            return new IPAddress(own);
        }

        void StartDevice(IPAddress ip, string model, int port, int eventPort, string password)
        {
            // The device keeps its files under device in the scratch folder. The root is quoted
            // because the temp path may contain spaces.
            _device = StartStandIn("rls3060.py", string.Format("--ip {0} --port {1} --event-port {2} --model {3} --password {4} --root \"{5}\"",
                ip, port, eventPort, model, password, Path.Combine(_dir, "device")));
        }

        [Fact]
        public void Connect_StandIn_FillsInfoChoosesModelRefreshesViewAndLightsLEDs()
        {
            IPAddress ip = DeviceAddress();
            // Two separate ports: port for commands, and rec, passed both to the device as its
            // event port and to the plug-in as the last Connect argument.
            int port = FreeUdpPort(), rec = FreeUdpPort();
            StartDevice(ip, "SH", port, rec, "pw");
            var plugin = new ProbeRLS3060Base();
            var success = new ManualResetEvent(false);
            var refreshed = new ManualResetEvent(false);
            var led = new ManualResetEvent(false);
            string failed = null;
            plugin.Success += (s, e) => success.Set();
            plugin.Failed += (s, e) => failed = e.Message;
            plugin.RefreshView += (s, e) => refreshed.Set();
            // Only an LED status other than 0 counts as lit.
            plugin.BlinkDetectLED += (s, e) => { if (e.LEDStatus != 0) led.Set(); };

            // Run(null) is called before Connect in this test only; the other tests connect
            // without it.
            plugin.Run(null);
            // Only RD and IA are requested here.
            plugin.Connect(ip, port, 0, "<FTP_USER>", "pw", new CommRequests { RD = true, IA = true }, rec);
            try
            {
                // If Success never comes, the assert text includes the Failed message, if any, to
                // show why.
                Assert.True(success.WaitOne(20000), "no Success; Failed: " + failed);
                Assert.True(refreshed.WaitOne(30000), "no RefreshView");
                Assert.True(led.WaitOne(15000), "no area LED");
                // The device was started as model SH, so the SH fake must be the chosen setting.
                Assert.Equal("RLS-3060SH", plugin.ChosenModel);
                Assert.Equal("RLS-3060SH", plugin.DetectorInfo.GetValue("Model"));
                Assert.Equal("Ver 8.1.0", plugin.DetectorInfo.GetValue("Version"));
                Assert.Equal(ip.ToString(), plugin.DetectorInfo.GetValue("IP address"));
                Assert.Equal("Outdoor", plugin.DetectorParam.GetValue("Situation"));
                Assert.True(plugin.IsAreaSet, "search.init was not fetched over FTP");
                Assert.True(plugin.IsConnected);
                Assert.Null(failed);
            }
            finally
            {
                // DisConnect runs even when an assert fails; IsConnected is checked after it.
                plugin.DisConnect();
            }
            Assert.False(plugin.IsConnected);
        }

        static System.Drawing.Bitmap Draw(RLS3060Base plugin, MapConfigure config)
        {
            // The bitmap is the same size as the MapSize set below.
            var bmp = new System.Drawing.Bitmap(600, 400);
            using (var g = System.Drawing.Graphics.FromImage(bmp))
            {
                plugin.GetAreaBitmap(g, config);
            }
            return bmp;
        }

        [Fact]
        public void GetAreaBitmap_DrawsTheScanAreaFromTheStandInsDistances()
        {
            IPAddress ip = DeviceAddress();
            int port = FreeUdpPort();
            StartDevice(ip, "SH", port, FreeUdpPort(), "pw");
            var plugin = new ProbeRLS3060Base();
            var refreshed = new ManualResetEvent(false);
            plugin.RefreshView += (s, e) => refreshed.Set();
            plugin.Failed += (s, e) => { };

            plugin.Connect(ip, port, 0, "<FTP_USER>", "pw", new CommRequests { RD = true }, FreeUdpPort());
            try
            {
                Assert.True(refreshed.WaitOne(20000), "no RefreshView");
                // As the main window sets them (UpdateMapConfig).
                var config = new MapConfigure();
                config.AreaMapConfig.LineInterval = 1;
                config.AreaMapConfig.DrawInterval = 1;
                config.MapDrawingConfig.Zoom = 1;
                config.MapDrawingConfig.MapSize = new System.Drawing.Size(600, 400);
                config.MapDrawingConfig.ShowFirstEcho = true;
                // The scan area is what differs between a drawing without it and one with it.
                var plain = Draw(plugin, config);
                // This is the only setting that changes between the two drawings, so any pixel
                // difference comes from the scan area.
                config.MapDrawingConfig.ShowScanArea = true;
                var scan = Draw(plugin, config);
                int differ = 0;
                // Every second pixel in both directions: 300 × 200 = 60,000 samples, of which more
                // than 100 must differ.
                for (int x = 0; x < plain.Width; x += 2)
                    for (int y = 0; y < plain.Height; y += 2)
                        if (plain.GetPixel(x, y) != scan.GetPixel(x, y)) differ++;
                Assert.True(differ > 100, "scan area drew " + differ + " points");
            }
            finally
            {
                plugin.DisConnect();
            }
        }

        [Fact]
        public void Connect_WrongPassword_RaisesAuthFailed()
        {
            IPAddress ip = DeviceAddress();
            int port = FreeUdpPort();
            // The device expects "secret" while the plug-in sends "wrong".
            StartDevice(ip, "L", port, FreeUdpPort(), "secret");
            var plugin = new ProbeRLS3060Base();
            var authFailed = new ManualResetEvent(false);
            bool passwordRejected = false;
            int successes = 0;
            plugin.AuthFailed += (s, e) => { passwordRejected = e.Password; authFailed.Set(); };
            plugin.Success += (s, e) => Interlocked.Increment(ref successes);
            plugin.Failed += (s, e) => { };

            plugin.Connect(ip, port, 0, "<FTP_USER>", "wrong", new CommRequests(), FreeUdpPort());
            try
            {
                Assert.True(authFailed.WaitOne(20000), "no AuthFailed");
                Assert.True(passwordRejected);
                Assert.Equal(0, successes);
                // A device started as model L picks the L fake even though authentication fails.
                Assert.Equal("RLS-3060L", plugin.ChosenModel);
            }
            finally
            {
                plugin.DisConnect();
            }
        }

        [Fact]
        public void Connect_SilentDevice_CommandTimeoutEndsInFailed()
        {
            // A socket that is bound but never reads or answers, so every command goes unanswered.
            using (var silent = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                int port = ((IPEndPoint)silent.Client.LocalEndPoint).Port;
                var plugin = new RLS3060Base();
                var failed = new ManualResetEvent(false);
                string message = null;
                plugin.Failed += (s, e) => { message = e.Message; failed.Set(); };

                plugin.Connect(IPAddress.Loopback, port, 0, "<FTP_USER>", "<FTP_PASSWORD>", new CommRequests(), FreeUdpPort());

                Assert.True(failed.WaitOne(30000), "no Failed");
                // The exact text of the Failed message is part of what is checked.
                Assert.Equal("The detector did not answer. The connection was closed.", message);
                Assert.False(plugin.IsConnected);
            }
        }
    }
}
