/*
 * Checks the byte layout of requests and replies, and how the client handles replies. The encoding
 * tests build a request from a header and a parameter object. They compare MakeCommandBytes with
 * frames put together by Ascii, BE16 and Frame. The decoding tests feed such frames to the
 * response constructors and read back their properties. The two client tests open a loopback
 * UdpClient that plays the device: it receives the client's datagram, answers to the endpoint that
 * datagram came from, and the test thread waits on events the client raises.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Alvaro.Detector.Laser.RLS2020.Comm;
using Alvaro.Detector.Laser.RLS2020.Comm.Data;
using Xunit;

namespace RLSManager.Tests
{
    /// <summary>
    /// RLS-2020 request encoding and reply decoding (013) and the client's RS/DT handling (005).
    /// </summary>
    public class RLS2020ProtocolTests
    {
        static byte[] Ascii(string s) { return Encoding.ASCII.GetBytes(s); }
        /// <summary>
        /// Writes each value as two big-endian bytes whatever the host byte order:
        /// HostToNetworkOrder swaps on a little-endian host, and GetBytes then writes host order.
        /// 0x0102 gives 01 02. Values above 32767 go through the short cast, so 0xFFFF becomes -1
        /// and still yields FF FF; -100 yields FF 9C.
        /// </summary>
        static byte[] BE16(params int[] v) { return v.SelectMany(x => BitConverter.GetBytes(IPAddress.HostToNetworkOrder((short)x))).ToArray(); }
        /// <summary>
        /// The framing the tests expect: ASCII text up to and including the command's separator,
        /// then the raw body bytes, then the two-byte footer "\n\r".
        /// </summary>
        static byte[] Frame(string head, params byte[][] body) { return Ascii(head).Concat(body.SelectMany(b => b)).Concat(Ascii("\n\r")).ToArray(); }
        /// <summary>
        /// Every request here carries the REQUEST identifier and the account "user"/"pass", so each
        /// expected frame starts RQ\nuser\npass\n.
        /// </summary>
        static RLS2020RequestHeader Header(byte[] command) { return new RLS2020RequestHeader(RLS2020Constants.Identifier.REQUEST, command, Ascii("user"), Ascii("pass")); }

        [Fact]
        public void PIRequest_IsRQUserPasswordCommandOptionAndFooter()
        {
            var request = new RLS2020PIRequest(Header(RLS2020Commands.PI), new RLS2020PIRequestParam(1));
            Assert.Equal(Ascii("RQ\nuser\npass\nPI\n\u0001\n\r"), request.MakeCommandBytes());
        }

        [Fact]
        public void RDRequest_WritesStepsAndIntervalBigEndian()
        {
            var param = new RLS2020RDRequestParam { Operation = 1, Layer = 2, StartStep = 0x0102, EndStep = 0x0304, SendInterval = 1 };
            var bytes = new RLS2020RDRequest(Header(RLS2020Commands.RD), param).MakeCommandBytes();
            // Operation and Layer take one byte each; the two steps and the interval take two
            // big-endian bytes each. StartStep 0x0102 becomes 01 02 and SendInterval 1 becomes 00
            // 01.
            Assert.Equal(Frame("RQ\nuser\npass\nRD\n", new byte[] { 1, 2, 0x01, 0x02, 0x03, 0x04, 0x00, 0x01 }), bytes);
        }

        [Fact]
        public void AURequest_PutsSeparatorBetweenNewUserAndPassword()
        {
            var bytes = new RLS2020AURequest(Header(RLS2020Commands.AU), new RLS2020AURequestParam(1, "ab", "xyz")).MakeCommandBytes();
            // The option byte comes first, then the new user and the password joined by a single
            // \n; no separator follows the password before the footer.
            Assert.Equal(Frame("RQ\nuser\npass\nAU\n\u0001ab\nxyz"), bytes);
        }

        [Fact]
        public void CMRequest_WritesCommandNumberBigEndianThenItsOption()
        {
            var bytes = new RLS2020CMRequest(Header(RLS2020Commands.CM), new RLS2020CMRequestParam(1, 0x0102, new byte[] { 0xAA })).MakeCommandBytes();
            // Option byte 1, then command number 0x0102 as 01 02, then the option bytes as given.
            Assert.Equal(Frame("RQ\nuser\npass\nCM\n", new byte[] { 1, 0x01, 0x02, 0xAA }), bytes);
        }

        [Fact]
        public void ResponseHeader_ReadsIdentifierAndCommandAroundSeparators()
        {
            // A frame with no body is enough for the header: identifier and command are the fields
            // before the first and second \n.
            var header = new RLS2020Response(Frame("RS\nPI\n")).Header;
            Assert.Equal("RS", Encoding.ASCII.GetString(header.Identifier));
            Assert.Equal("PI", Encoding.ASCII.GetString(header.Command));
        }

        [Fact]
        public void PIResponse_SplitsModelVersionSerial()
        {
            var pi = new RLS2020PIResponse(Frame("DT\nPI\nRLS-2020I\n3.2.0\nSN42"));
            // The body is three \n-separated ASCII fields, in the order model, version, serial.
            Assert.Equal(new[] { "RLS-2020I", "3.2.0", "SN42" }, new[] { pi.Model, pi.Version, pi.SerialNo });
        }

        [Fact]
        public void AUResponse_ResultMatchesResultConstants()
        {
            Assert.Equal(RLS2020AUResult.OK, new RLS2020AUResponse(Frame("DT\nAU\nOK")).Result);
        }

        [Fact]
        public void AIResponse_ReadsNineBigEndianWords()
        {
            // The body is nine 16-bit big-endian words, mapped in this order; 30000 checks a value
            // that needs both bytes.
            var ai = new RLS2020AIResponse(Frame("DT\nAI\n", BE16(1, 2, 3, 4, 30000, 6, 7, 8, 1)));
            Assert.Equal(new ushort[] { 1, 2, 3, 4, 30000, 6, 7, 8, 1 },
                new[] { ai.Layer, ai.Step, ai.RotationalSpeed, ai.MinDistance, ai.MaxDistance, ai.MinStep, ai.MaxStep, ai.CenterStep, ai.IsAreaSet });
        }

        [Theory]
        [InlineData(false, 0)]
        [InlineData(true, 9)]
        public void SIResponse_ReadsRelaysThenOptionalBorderSens(bool withBorderSens, int borderSens)
        {
            // The 31 words 100..130 come before the relay block, so 100 and 130 mark the two ends
            // of the state fields. Then come relay count 2 and two relays of three words each:
            // (11,12,13) and (21,22,23).
            var words = Enumerable.Range(100, 31).Concat(new[] { 2, 11, 12, 13, 21, 22, 23 });
            // BorderSens is an optional trailing word: it reads 9 when present and 0 when absent.
            if (withBorderSens)
            {
                words = words.Concat(new[] { 9 });
            }
            var si = new RLS2020SIResponse(Frame("DT\nSI\n", BE16(words.ToArray())));
            Assert.Equal(new ushort[] { 100, 130 }, new[] { si.StateSettingSituation, si.StateDQOutputDelayTime });
            Assert.Equal(2, si.RelayCount);
            Assert.Equal(new ushort[] { 21, 22, 23 }, new[] { si.Relay[1].IO, si.Relay[1].Contact, si.Relay[1].Alarm });
            Assert.Equal(borderSens, si.BorderSens);
        }

        [Fact]
        public void RDResponse_ReadsLayerCounterAndDistances()
        {
            // After the layer and counter words, every remaining body word is a distance; 0xFFFF
            // comes back unsigned, as 65535.
            var rd = new RLS2020RDResponse(Frame("DT\nRD\n", BE16(2, 7, 1000, 0xFFFF)));
            Assert.Equal(new ushort[] { 2, 7 }, new[] { rd.LayerNumber, rd.Counter });
            Assert.Equal(new ushort[] { 1000, 65535 }, rd.DistanceData);
        }

        [Fact]
        public void MOResponse_Reads32ByteRecordsWithSignedPosition()
        {
            // One record is 16 words, 32 bytes: two signed positions (-100 as FF 9C, and 200),
            // then the words 1..14, the last of which is PreDistance.
            var record = BE16(-100, 200).Concat(BE16(Enumerable.Range(1, 14).ToArray()));
            // A count word of 1 comes before the single record.
            var mo = new RLS2020MOResponse(Frame("DT\nMO\n", BE16(1), record.ToArray()));
            Assert.Equal(1, mo.MOCount);
            Assert.Equal(new short[] { -100, 200 }, new[] { mo.MOData[0].CurrentX, mo.MOData[0].CurrentY });
            Assert.Equal(14, mo.MOData[0].PreDistance);
        }

        [Fact]
        public void DMPartResponse_ReadsSixteenByteNameAndItsData()
        {
            var name = Ascii("Mask1".PadRight(16, '\0'));
            // Body: a leading word, an enable byte, the 16-byte NUL-padded name, six words, then
            // the data bytes.
            var part = new RLS2020DMPartResponse(Frame("DT\nDM\n", BE16(1), new byte[] { 1 }, name, BE16(0, 1, 2, 3, 6, 6), new byte[] { 1, 2, 3, 4, 5, 6 }));
            // Name keeps its NUL padding, so it is compared with the padded 16-character string.
            Assert.Equal("Mask1".PadRight(16, '\0'), part.Name);
            Assert.True(part.Enable);
            Assert.Equal(new ushort[] { 0, 1, 2, 3, 6 }, new[] { part.Number, part.Count, part.Row, part.Column, part.Bytes });
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, part.Data);
        }

        // A stand-in device socket on 127.0.0.1 at a port the system picks, and a client aimed at it.
        static RLS2020Client Connect(UdpClient device)
        {
            // With this timeout, device.Receive throws after five seconds if the client never
            // sends, instead of blocking the test forever.
            device.Client.ReceiveTimeout = 5000;
            // The client targets the port the system gave the device socket, so the two meet on
            // loopback without a fixed port.
            var client = new RLS2020Client(new RLS2020ClientConfigure
            {
                IP = IPAddress.Loopback,
                Port = ((IPEndPoint)device.Client.LocalEndPoint).Port,
                SourcePort = 0,
                ID = "user",
                Password = "pass"
            });
            // Started before it is returned, so the tests can send commands at once.
            client.Start();
            return client;
        }

        [Fact]
        public void Client_RSAcknowledgesAndDTCarriesPIData()
        {
            using (var device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                var client = Connect(device);
                var acked = new ManualResetEventSlim();
                var received = new ManualResetEventSlim();
                RLS2020PIResponse pi = null;
                // RS raises ResponseReceive and DT raises PIReceive. Each handler only signals,
                // and the asserts run on the test thread after the waits.
                client.ResponseReceive += (s, e) => acked.Set();
                client.PIReceive += (s, e) => { pi = e.PIResponse; received.Set(); };
                try
                {
                    client.SendPICommand(new RLS2020PIRequestParam(1));
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    // from now holds the client's address and source port, and both replies are
                    // sent there.
                    Assert.Equal(Ascii("RQ\nuser\npass\nPI\n\u0001\n\r"), device.Receive(ref from));

                    // RS acknowledges the command and DT carries its data; they are sent in that
                    // order.
                    var rs = Frame("RS\nPI\n");
                    device.Send(rs, rs.Length, from);
                    var dt = Frame("DT\nPI\nRLS-2020S\n3.2.0\nSN42");
                    device.Send(dt, dt.Length, from);
                    Assert.True(acked.Wait(15000));
                    Assert.True(received.Wait(15000));
                    Assert.Equal("RLS-2020S", pi.Model);
                }
                finally
                {
                    // Runs even when an assert fails, so the client is closed before the device
                    // socket is disposed.
                    client.Close();
                }
            }
        }

        [Fact]
        public void Client_UnansweredCommandTimesOutNamingTheCommand()
        {
            using (var device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                var client = Connect(device);
                var timedOut = new ManualResetEventSlim();
                string command = null;
                client.CommandTimeout += (s, e) => { command = e.command; timedOut.Set(); };
                try
                {
                    // The device socket never answers, so only the client's own timeout can raise
                    // CommandTimeout; the 30-second wait bounds the test.
                    client.SendAICommand(new RLS2020AIRequestParam(1));
                    Assert.True(timedOut.Wait(30000));
                    // The event names the command that went unanswered, "AI" here.
                    Assert.Equal("AI", command);
                }
                finally
                {
                    client.Close();
                }
            }
        }
    }
}
