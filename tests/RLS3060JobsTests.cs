/*
 * Exercises RLS3060Base jobs that run through its windows, each against a freshly started device
 * process whose files sit in the scratch folder's device directory. A test starts the device on a
 * random 127.x.y.z address with free ports and connects one or more plug-ins. It runs a
 * window-opening job through Drive, whose WinForms timers act on the expected windows, answer
 * message boxes and close progress windows. Results are read back from the device's files, from
 * plug-in events and properties, or from TCP probes. WaitFor polls where the device changes things
 * later. Every plug-in is recorded, so Dispose can disconnect it before the device process ends
 * and the folder is deleted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Alvaro.Detector.Laser.RLS3060;
using Alvaro.RLSManager.Plugins;
using Xunit;
using static RLSManager.Tests.TestSupport;

namespace RLSManager.Tests
{
    /// <summary>
    /// RLS3060Base's other jobs against the stand-in device (stubs/devices/rls3060.py): network
    /// settings, password change, import/export, area set, mask allocation and telnet. Each test
    /// connects, drives the plug-in's window and looks at the stand-in's files or answers.
    /// </summary>
    public class RLS3060JobsTests : IDisposable
    {
        readonly string _oldDir = Environment.CurrentDirectory;
        readonly string _dir = Path.Combine(Path.GetTempPath(), "rls3060jobs-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Holds every plug-in that Connect creates, failed retries included, so Dispose can
        /// disconnect them all.
        /// </summary>
        readonly List<RLS3060Base> _plugins = new List<RLS3060Base>();
        Process _device;
        /// <summary>
        /// Set by StartDevice; Connect(string) and the telnet probe read them.
        /// </summary>
        IPAddress _ip;
        int _port;
        int _telnetPort;

        public RLS3060JobsTests()
        {
            string model = Path.Combine(_dir, "plugin\\detector\\rls3060\\model\\");
            Directory.CreateDirectory(model);
            Directory.CreateDirectory(Path.Combine(_dir, "plugin\\detector\\rls3060\\settings\\"));
            File.Copy(typeof(FakeRLS3060LSetting).Assembly.Location, Path.Combine(model, "Fake.RLS3060Settings.dll"));
            Environment.CurrentDirectory = _dir;
        }

        public void Dispose()
        {
            // Plug-ins are disconnected first, while the device process is still alive; a failing
            // DisConnect does not stop the rest of the cleanup.
            foreach (var plugin in _plugins)
            {
                try { plugin.DisConnect(); } catch { }
            }
            Environment.CurrentDirectory = _oldDir;
            if (_device != null && !_device.HasExited)
            {
                _device.Kill();
                _device.WaitForExit(3000);
            }
            try { Directory.Delete(_dir, true); } catch { }
        }

        /// <summary>
        /// Path of a file the device process keeps under its root folder.
        /// </summary>
        string DeviceFile(string name)
        {
            return Path.Combine(_dir, "device", name);
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free TCP port. The listener is stopped at once so the
            // device can bind that port. The same numbers are also used for UDP ports.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static IPAddress LoopbackAddress()
        {
            // Seeded from a new GUID, so two calls in quick succession still give different
            // numbers. Bytes 1 and 2 lie in 1..254 and byte 3 in 2..254, for example
            // 127.14.203.77.
            var random = new Random(Guid.NewGuid().GetHashCode());
            return new IPAddress(new byte[] { 127, (byte)random.Next(1, 255), (byte)random.Next(1, 255), (byte)random.Next(2, 255) });
        }

        void StartDevice(string password)
        {
            // Only the command and telnet ports are kept; the event port is fresh and used only by
            // the device.
            _ip = LoopbackAddress();
            _port = FreePort();
            _telnetPort = FreePort();
            _device = StartStandIn("rls3060.py", string.Format("--ip {0} --port {1} --event-port {2} --telnet-port {3} --model SH --password {4} --root \"{5}\"",
                _ip, _port, FreePort(), _telnetPort, password, Path.Combine(_dir, "device")));
        }

        /// <summary>
        /// Connects a new plug-in to the stand-in and waits for its Success (or AuthFailed).
        /// </summary>
        RLS3060Base Connect(IPAddress ip, string password, out bool authFailed)
        {
            var plugin = new RLS3060Base();
            // Recorded before Connect, so it is cleaned up even if the wait below fails.
            _plugins.Add(plugin);
            var done = new ManualResetEvent(false);
            bool rejected = false;
            plugin.Success += (s, e) => done.Set();
            // A rejected password also ends the wait; it is reported through authFailed rather
            // than failing the test here.
            plugin.AuthFailed += (s, e) => { rejected = true; done.Set(); };
            plugin.Failed += (s, e) => { };
            plugin.Connect(ip, _port, 0, "<FTP_USER>", password, new CommRequests(), FreePort());
            // If neither event comes within 30 s, this assert throws; the reconnect loop in the
            // network test catches that and tries again.
            Assert.True(done.WaitOne(30000), "no Success or AuthFailed from " + ip);
            authFailed = rejected;
            return plugin;
        }

        RLS3060Base Connect(string password)
        {
            bool authFailed;
            // For callers that need the password accepted: a rejection fails the test here.
            var plugin = Connect(_ip, password, out authFailed);
            Assert.False(authFailed);
            return plugin;
        }

        /// <summary>
        /// Runs a plug-in job that opens windows: each named window is acted on once when it opens
        /// (no asserts in there: they would end up in the message loop); message boxes are answered
        /// OK (their texts returned) and progress windows closed.
        /// </summary>
        static string Drive(Action show, Dictionary<string, Action<Form>> acts)
        {
            // Message-box texts, each followed by |, for example "Please enter valid data.|".
            string boxes = "";
            // HashSet.Add returns false for a form already seen, so each window instance is acted
            // on only once.
            var acted = new HashSet<Form>();
            // WinForms timers tick on this thread, and only while a message loop runs; the windows
            // opened by show provide that loop.
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            var closer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // ToArray takes a snapshot of OpenForms, because acting on or closing windows
                // changes the collection while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    Action<Form> act;
                    if (acts.TryGetValue(f.GetType().Name, out act) && acted.Add(f))
                    {
                        // Posted, so that this timer is free again while the act's own windows run.
                        Form form = f;
                        form.BeginInvoke(new MethodInvoker(() => act(form)));
                    }
                }
            };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Only a Button that is a direct child of the window and reads OK is clicked.
                    var ok = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                    if (f.GetType().Name == "MessageBoxForm" && ok != null)
                    {
                        // The box text comes from a private field, read by reflection.
                        boxes += f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f) + "|";
                        ok.PerformClick();
                    }
                    else if (f.GetType().Name == "ProgressForm")
                    {
                        f.Close();
                    }
                }
            };
            timer.Start();
            closer.Start();
            try
            {
                // Blocks until the job's windows close; the timers do their work during this call.
                show();
            }
            finally
            {
                // Stopped even if show throws, so these timers cannot act on windows of later
                // jobs.
                timer.Stop();
                closer.Stop();
            }
            return boxes;
        }

        static object Call(object target, string method, params object[] args)
        {
            // Finds an instance method by name, public or not, and invokes it with the given
            // arguments in order.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        static void WaitFor(Func<bool> condition, int ms, string message)
        {
            var watch = Stopwatch.StartNew();
            // The condition is tested first, so one that is already true returns at once.
            // Otherwise it is polled every 200 ms until ms have passed, and then the assert fails
            // with message. An exception thrown by condition propagates.
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < ms, message);
                Thread.Sleep(200);
            }
        }

        [Fact]
        public void NetworkWindow_RefusesBadAddress_SavesNewAddress_DeviceMovesThere()
        {
            StartDevice("pw");
            var plugin = Connect("pw");
            ChangeNetworkEvent changed = null;
            plugin.ChangeNetwork += (s, e) => changed = e;
            IPAddress newIp = LoopbackAddress();
            string shown = null;
            // Starts true, so the assert below also fails if the window was never acted on.
            bool changedOnBadAddress = true;

            string boxes = Drive(() => plugin.ShowNetworkSettingWindow(), new Dictionary<string, Action<Form>>
            {
                { "NetworkForm", form =>
                    {
                        // The window must show the address the plug-in is connected to.
                        shown = Find<TextBox>(form, "txtAddress").Text;
                        // 300 is out of range for an IPv4 byte, so saving must be refused with a
                        // message box and without ChangeNetwork.
                        Find<TextBox>(form, "txtAddress").Text = "127.0.0.300";
                        Find<Button>(form, "btnSave").PerformClick();
                        changedOnBadAddress = changed != null;
                        // Second attempt, with a valid address and gateway, which must be saved.
                        Find<TextBox>(form, "txtAddress").Text = newIp.ToString();
                        Find<TextBox>(form, "txtGateway").Text = "127.0.0.1";
                        Find<Button>(form, "btnSave").PerformClick();
                    } },
            });

            Assert.Equal(_ip.ToString(), shown);
            Assert.Contains("Please enter valid data.", boxes);
            Assert.False(changedOnBadAddress);
            Assert.NotNull(changed);
            Assert.Equal(_ip.ToString(), changed.MainCurrentIPAddr);
            Assert.Equal(newIp.ToString(), changed.MainNewIPAddr);
            Assert.Contains("inet " + newIp + " netmask 255.0.0.0", File.ReadAllText(DeviceFile("ifconfig.mpc52fec0")));
            Assert.Equal("127.0.0.1", File.ReadAllText(DeviceFile("mygate")).Trim());

            // The device reboots onto its new address, where a new connection finds it.
            bool authFailed = false;
            RLS3060Base moved = null;
            // Each attempt can take up to Connect's 30-second wait, and its failing assert is
            // caught here as false. Attempts continue until 90 s have passed.
            WaitFor(() =>
            {
                try { moved = Connect(newIp, "pw", out authFailed); return true; }
                catch (Exception) { return false; }
            }, 90000, "the device did not answer on its new address");
            // The reconnect must be accepted with the unchanged password.
            Assert.False(authFailed);
            // The plug-in fills DetectorInfo just after it raises Success.
            WaitFor(() => moved.DetectorInfo.GetValue("IP address") != null, 10000, "no detector information");
            Assert.Equal(newIp.ToString(), moved.DetectorInfo.GetValue("IP address"));
        }

        [Fact]
        public void PasswordWindow_ChangesDevicePassword_ReconnectWorksWithTheNewOne()
        {
            StartDevice("pw");
            var plugin = Connect("pw");
            ChangePasswordEvent changed = null;
            plugin.ChangePassword += (s, e) => changed = e;

            Drive(() => plugin.ShowPasswordSettingWindow(), new Dictionary<string, Action<Form>>
            {
                { "PasswordForm", form =>
                    {
                        // New user, new password and its repeat; the two password boxes match.
                        Find<TextBox>(form, "txtNewUser").Text = "<FTP_USER>";
                        Find<TextBox>(form, "txtNew").Text = "newpw";
                        Find<TextBox>(form, "txtNewA").Text = "newpw";
                        Find<Button>(form, "btnOK").PerformClick();
                    } },
            });

            Assert.NotNull(changed);
            Assert.Equal("newpw", changed.Password);
            // Disconnected before reconnecting with each password.
            plugin.DisConnect();

            bool authFailed;
            // The out overload is used because Connect(string) would fail the test on a rejection,
            // and a rejection is expected here.
            Connect(_ip, "pw", out authFailed);
            Assert.True(authFailed, "the old password still works");
            Connect(_ip, "newpw", out authFailed);
            Assert.False(authFailed, "the new password was refused");
        }

        [Fact]
        public void ImportExport_ExportsDeviceSettings_ImportedChangeReachesDevice()
        {
            StartDevice("pw");
            var plugin = Connect("pw");
            string xml = Path.Combine(_dir, "export.xml");

            // OnExportClicked is called directly with the file path and three true flags; the
            // window is then closed so Drive returns.
            Drive(() => plugin.ShowImportExportWindow(), new Dictionary<string, Action<Form>>
            {
                { "ImExportForm", form => { Call(form, "OnExportClicked", xml, true, true, true); form.Close(); } },
            });

            XDocument doc = XDocument.Load(xml);
            Assert.Equal("RLS-3060SH", doc.Root.Element("Model").Value);
            Assert.Equal(_ip.ToString(), doc.Root.Element("NetworkConf").Element("Eth0v4Addr").Value);
            // Single throws unless exactly one table is named DETECT_V_LINE; its exported value is
            // 1500.
            XElement vline = doc.Descendants("SingleTable").Single(t => t.Element("Name").Value == "DETECT_V_LINE");
            Assert.Equal("1500", vline.Element("Value").Value);
            // The edited value 2222 is what must reach the device on import.
            vline.Element("Value").Value = "2222";
            doc.Save(xml);

            // The import asks for confirmation in a message box, which Drive answers OK and
            // records.
            string boxes = Drive(() => plugin.ShowImportExportWindow(), new Dictionary<string, Action<Form>>
            {
                { "ImExportForm", form => { Call(form, "OnImportClicked", new ImportClickedEvent(xml, true, true, false)); form.Close(); } },
            });

            Assert.Contains("Import the settings into the detector?", boxes);
            // The device's config file holds one tab-separated name and value per line.
            Assert.Contains("DETECT_V_LINE\t2222", File.ReadAllLines(DeviceFile("search_usr.conf")));
            // The device keeps its original address after this import.
            Assert.Contains("inet " + _ip, File.ReadAllText(DeviceFile("ifconfig.mpc52fec0")));
        }

        [Fact]
        public void ImExportXML_LegacyFile_SettingsReadIntoConfList()
        {
            // No device is needed here: only the XML reader is exercised.
            string xml = Path.Combine(_dir, "legacy.xml");
            File.WriteAllText(xml, "<?xml version=\"1.0\"?><ImExportXML><Model>RLS-3060L</Model><IOSettings>true</IOSettings>"
                + "<DetectionSettings>true</DetectionSettings><NetworkSettings>false</NetworkSettings>"
                + "<SearchUsrConf><GenericUdpIp>127.0.0.9</GenericUdpIp><StateMaskRate>0.1</StateMaskRate><DetectVLine>1800</DetectVLine></SearchUsrConf>"
                + "<AlertType>2</AlertType></ImExportXML>");

            var imexport = new ImExportXML();
            imexport.LoadAllFile(xml);

            Assert.Equal("127.0.0.9", imexport.SearchUsrConf.GenericUdpIp);
            // The element DetectVLine ends up in ConfList under the key DETECT_V_LINE.
            // GenericUdpIp is read as a property and AlertType as an int.
            Assert.Equal("1800", imexport.SearchUsrConf.ConfList.GetValue("DETECT_V_LINE"));
            Assert.Equal(2, imexport.AlertType);
        }

        [Fact]
        public void AreaSet_AutoAndTracing_DeviceRewritesItsArea()
        {
            StartDevice("pw");
            var plugin = Connect("pw");
            // A snapshot of the area file, so a later change shows that the job reached the
            // device.
            byte[] info = File.ReadAllBytes(DeviceFile("search.info"));

            Drive(() => plugin.SetArea(), new Dictionary<string, Action<Form>>
            {
                { "AreaSetForm", form => Find<Button>(form, "btnAutoLearning").PerformClick() },
            });
            // The device rewrites the file some time after the click; WaitFor gives it 5 s.
            WaitFor(() => !File.ReadAllBytes(DeviceFile("search.info")).SequenceEqual(info), 5000, "AUTO did not change the area");
            // The learned area becomes the baseline for the tracing check.
            byte[] learned = File.ReadAllBytes(DeviceFile("search.info"));

            Drive(() => plugin.SetArea(), new Dictionary<string, Action<Form>>
            {
                { "AreaSetForm", form => Find<Button>(form, "btnAutoTracing").PerformClick() },
                { "AreaSetAutoTracingForm", form =>
                    {
                        // The person walks for a second; then Finish (the button's first text),
                        // and Close once it reads Close.
                        Thread.Sleep(1000);
                        Call(form, "btnClose_Click", null, EventArgs.Empty);
                        Button close = Find<Button>(form, "btnClose");
                        // PerformClick raises Click only on a button that can be selected, so the
                        // button is enabled first for the Close step.
                        close.Enabled = true;
                        close.PerformClick();
                    } },
            });
            WaitFor(() => !File.ReadAllBytes(DeviceFile("search.info")).SequenceEqual(learned), 5000, "tracing did not change the area");
        }

        [Fact]
        public void MaskAllocation_SelectsDeviceMask_ShownInParameters()
        {
            StartDevice("pw");
            var plugin = Connect("pw");
            // The device starts with mask 1 selected, and the plug-in shows it shortly after
            // Success.
            WaitFor(() => plugin.DetectorParam.GetValue("Mask number") == "No.1", 5000, "no mask number shown");

            // Takes the display form of the number, No.3, not the bare digit.
            plugin.ChangeMaskingAllocatingSetting("No.3");

            WaitFor(() => plugin.DetectorParam.GetValue("Mask number") == "No.3", 5000, "mask 3 not shown");
            // The device stores the choice as DETECT_MASK_FILE_SELECT with the bare number 3.
            Assert.Contains("DETECT_MASK_FILE_SELECT\t3", File.ReadAllLines(DeviceFile("search_usr.conf")));
            // The name is fixed-width, so trailing NULs and spaces are trimmed before comparing.
            Assert.Equal("MASK No.3", plugin.DetectorParam.GetValue("Mask name").TrimEnd('\0', ' '));
        }

        [Fact]
        public void Telnet_EnableOpensDeviceTelnet_DisableClosesIt()
        {
            StartDevice("pw");
            var plugin = Connect("pw");
            // A TCP connect attempt: a refusal means the port is closed. The TcpClient is disposed
            // at once.
            Func<bool> open = () =>
            {
                try { using (new TcpClient(_ip.ToString(), _telnetPort)) return true; }
                catch (SocketException) { return false; }
            };
            // Telnet is closed on a freshly started device.
            Assert.False(open());

            plugin.TelnetFunction(true);
            // Opening can lag behind the call, so the probe is polled for up to 5 s.
            WaitFor(open, 5000, "telnet did not open");

            plugin.TelnetFunction(false);
            // A fixed second for the device to close the port, then a single probe.
            Thread.Sleep(1000);
            Assert.False(open(), "telnet still open");
        }
    }
}
