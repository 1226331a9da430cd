using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RLSManager.Tests
{
    /// <summary>
    /// What the test classes share: the device stand-ins of stubs/devices, a free loopback UDP port
    /// and a window's control found by name.
    /// </summary>
    static class TestSupport
    {
        /// <summary>
        /// The stand-in script stubs/devices/(name), found in a folder above the test assembly.
        /// </summary>
        public static string StandInScript(string name)
        {
            for (var d = new DirectoryInfo(Path.GetDirectoryName(typeof(TestSupport).Assembly.Location)); d != null; d = d.Parent)
            {
                string path = Path.Combine(d.FullName, "stubs", "devices", name);
                if (File.Exists(path)) return path;
            }
            throw new FileNotFoundException("stubs/devices/" + name);
        }

        /// <summary>
        /// Starts a stand-in with Debian's python3 and waits for its start line, which names its
        /// files once it answers. A thread of its own reads the output: a busy thread pool could
        /// hold back async reads.
        /// </summary>
        public static Process StartStandIn(string name, string arguments)
        {
            var device = Process.Start(new ProcessStartInfo("/usr/bin/python3", "\"" + StandInScript(name) + "\" " + arguments)
                { UseShellExecute = false, RedirectStandardOutput = true });
            var ready = new ManualResetEvent(false);
            var output = device.StandardOutput;
            new Thread(() => { string line; while ((line = output.ReadLine()) != null) if (line.Contains(" files ")) ready.Set(); }) { IsBackground = true }.Start();
            if (!ready.WaitOne(30000))
            {
                try { device.Kill(); } catch (InvalidOperationException) { }
                Assert.True(false, "the stand-in did not start");
            }
            return device;
        }

        public static int FreeUdpPort()
        {
            using (var s = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)s.Client.LocalEndPoint).Port;
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
