/*
 * Checks how the protocol classes encode requests and decode replies, using hand-built byte
 * arrays, and then runs the UDP client against a loopback socket that plays the device. Ascii,
 * BE32 and BE16 build the wire bytes, so each expected value can be written as a plain number. The
 * client tests call Connect first, then send a request, then send device replies in the order
 * header, then payload. Each client test closes the client in a finally block, so the client is
 * shut down even when an assertion fails.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Alvaro.Detector.Laser.RLS3060.Comm;
using Alvaro.Detector.Laser.RLS3060.Comm.Data;
using Xunit;

namespace RLSManager.Tests
{
    /// <summary>
    /// RLS-3060 request encoding and reply decoding (009) and the client's framing (007).
    /// </summary>
    public class RLS3060ProtocolTests
    {
        /// <summary>
        /// NUL characters in the string become zero bytes. The header and VR tests rely on this to
        /// build their separators.
        /// </summary>
        static byte[] Ascii(string s) { return Encoding.ASCII.GetBytes(s); }
        /// <summary>
        /// HostToNetworkOrder swaps to big-endian before BitConverter reads the bytes, so the
        /// result is big-endian on any host; for example, BE32(-45) gives FF FF FF D3 and BE16(76)
        /// gives 00 4C. BE16 casts through short, so 0xFFFF wraps to -1 and still writes FF FF.
        /// </summary>
        static byte[] BE32(params int[] v) { return v.SelectMany(x => BitConverter.GetBytes(IPAddress.HostToNetworkOrder(x))).ToArray(); }
        static byte[] BE16(params int[] v) { return v.SelectMany(x => BitConverter.GetBytes(IPAddress.HostToNetworkOrder((short)x))).ToArray(); }

        // The request header exactly as RLS3060Client.SendCommand builds it.
        static RLS3060RequestHeader CMHeader() { return new RLS3060RequestHeader(Ascii("URG\0"), Ascii("CM")); }

        /// <summary>
        /// Expected wire bytes for the request built from the CM header and command 0x419F. The
        /// client test compares what RequestData sends against this same array, so both tests check
        /// one frame.
        /// </summary>
        static readonly byte[] ViewRequest = { 0x55, 0x52, 0x47, 0x00, 0x43, 0x4D, 0x00, 0x02, 0x41, 0x9F, 0x00, 0xE0 };

        [Fact]
        public void Request_SendsCommandBigEndianWithChecksumOfItsBytes()
        {
            // BitConverter gives the command bytes in host order, so this test relies on
            // MakeCommandBytes reordering them big-endian before the checksum.
            var request = new RLS3060Request(CMHeader(), BitConverter.GetBytes((ushort)0x419F));
            Assert.Equal(ViewRequest, request.MakeCommandBytes());
        }

        [Fact]
        public void Request_OptionSitsBeforeChecksumButIsNotSummed()
        {
            // The option bytes "pw" come after the command. The expected array shows where they
            // land relative to the checksum.
            var request = new RLS3060Request(CMHeader(), BitConverter.GetBytes(RLS3060Commands.CM_PASSWD_CHG), Ascii("pw"));
            Assert.Equal(new byte[] { 0x55, 0x52, 0x47, 0x00, 0x43, 0x4D, 0x00, 0x02, 0x80, 0x17, 0x70, 0x77, 0x00, 0x97 },
                request.MakeCommandBytes());
        }

        [Fact]
        public void ResponseHeader_SkipsSeparatorAndReadsBigEndianLength()
        {
            // Eight bytes: the NUL-terminated identifier, the two-letter type, then a 16-bit
            // length. Identifier must come back as "URG" without the NUL, and 00 4C must read as
            // 76.
            var header = new RLS3060ResponseHeader(Ascii("URG\0AC").Concat(BE16(76)).ToArray());
            Assert.Equal("URG", header.Identifier);
            Assert.Equal("AC", header.CommandType);
            Assert.Equal(76, header.Length);
        }

        [Fact]
        public void PR_ReadsSevenBigEndianInts()
        {
            // 28 bytes, seven 32-bit values, mapped in order to the fields listed below. The
            // negative angle checks that they are read as signed.
            var p = new RLS3060PRResponse(BE32(100, 30000, 4, -45, 225, 540, 2400)).Param;
            Assert.Equal(new[] { 100, 30000, 4, -45, 225, 540, 2400 },
                new[] { p.MinDistance, p.MaxDistance, p.AreaResolution, p.MinAngle, p.MaxAngle, p.CenterStep, p.ScanSpeed });
        }

        [Theory]
        [InlineData(50000, 50000UL)]
        [InlineData(12345, 30000UL)]
        public void AC_Reads76BytesAndForcesUnknownDistanceTo30000(int wireDistance, ulong distance)
        {
            // Nineteen 32-bit values make the 76-byte body: type, four step and distance values,
            // four angles, four widths, five flags and the offset. With these inputs, 50000 reads
            // back unchanged and 12345 reads back as 30000.
            var a = new RLS3060ACResponse(BE32(3, 10, 500, wireDistance, 200, 1, 2, 3, -4, 11, 12, 13, 14, 5, 6, 7, 8, 9, 15)).AreaConfig;
            Assert.Equal(3, a.AreaType);
            Assert.Equal(new ulong[] { 10, 500, distance, 200 }, new[] { a.StartStep, a.EndStep, a.Distance, a.StartDistance });
            // Angles are read as signed, so -4 survives, while the widths and steps come back as
            // ulong.
            Assert.Equal(new[] { 1, 2, 3, -4 }, a.Angle);
            Assert.Equal(new ulong[] { 11, 12, 13, 14 }, a.Width);
            Assert.Equal(new[] { 5, 6, 7, 8, 9 }, new[] { a.AlertType, a.ObjectSize, a.DetectSens, a.AutoRefresh, a.EasyMode });
            Assert.Equal(15UL, a.Offset);
        }

        [Fact]
        public void CD_ReadsElevenBigEndianWords()
        {
            // Eleven 16-bit words, 22 bytes. The last word, FF FF, must read as 65535, which shows
            // the fields are unsigned.
            var c = new RLS3060CDResponse(BE16(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 0xFFFF)).Config;
            Assert.Equal(new ushort[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 65535 },
                new[] { c.SituationMode, c.CustomFlag, c.MaskEnable, c.AreaChangeEnable, c.DirtEnable, c.DQOutputEnable,
                        c.AlertCancel, c.AlertBehindMax, c.SearchVHeightLimit, c.DetectVLine, c.Type });
        }

        [Fact]
        public void CT_ReadsFiveWordsThenFileNameToTheEnd()
        {
            // Ten bytes of words, followed by the file name, which runs to the end of the buffer
            // with no length or terminator.
            var c = new RLS3060CTResponse(BE16(1, 2, 3, 4, 5).Concat(Ascii("mask01.dat")).ToArray()).Config;
            Assert.Equal(new ushort[] { 1, 2, 3, 4, 5 },
                new[] { c.SearchHRadiusLimit, c.DMaskEnable, c.DMaskMode, c.DMaskZoneSelect, c.DMaskFileSelect });
            Assert.Equal("mask01.dat", c.DMaskFileName);
        }

        [Fact]
        public void VR_SplitsNulSeparatedFieldsAndTrimsVersionNewline()
        {
            // Five NUL-separated fields. Only the version's trailing newline is expected to be
            // removed.
            var c = new RLS3060VRResponse(Ascii("Maker\0RLS-3060L\0Ver 8.1.0\n\0P1\0SN0001")).Config;
            Assert.Equal(new[] { "Maker", "RLS-3060L", "Ver 8.1.0", "P1", "SN0001" },
                new[] { c.Vender, c.Product, c.Version, c.Prototype, c.SerialNo });
        }

        static byte[] MORecord(int x, int hi)
        {
            // 21 big-endian fields (Hi is the 19th) and 4 pad bytes: 88 bytes.
            var fields = Enumerable.Range(1, 21).ToArray();
            // Index 7 is the eighth field, which comes back as X.
            fields[7] = x;
            // Index 18 is the 19th field, which comes back as Hi. The unchanged values 20 and 21
            // in the last two slots come back as FirstTime and HiTime.
            fields[18] = hi;
            // 21 × 4 = 84 bytes, plus 4 zero bytes, gives 88 bytes per record.
            return BE32(fields).Concat(new byte[4]).ToArray();
        }

        [Fact]
        public void MO_ReadsWhole88ByteRecordsAllBigEndianIncludingHi()
        {
            // 88 + 88 + 10 = 186 bytes. The 10 trailing bytes do not make a whole record, so the
            // count must still be 2.
            var data = MORecord(-500, 1).Concat(MORecord(700, 0)).Concat(new byte[10]).ToArray();
            var mo = new RLS3060MOResponse(data);
            Assert.Equal(2, mo.MOCnt);
            Assert.Equal(new[] { -500, 1 }, new[] { mo.MOs[0].X, mo.MOs[0].Hi });
            Assert.Equal(new[] { 700, 0 }, new[] { mo.MOs[1].X, mo.MOs[1].Hi });
            Assert.Equal(new uint[] { 20, 21 }, new[] { mo.MOs[1].FirstTime, mo.MOs[1].HiTime });
        }

        // A stand-in device socket on 127.0.0.1 at a port the system picks, and a client aimed at it.
        static RLS3060Client Connect(UdpClient device)
        {
            // Without this timeout, device.Receive would block forever if the client sent nothing.
            // With it, the test fails after 5 s.
            device.Client.ReceiveTimeout = 5000;
            // The client is aimed at the port the device socket was bound to, so the two talk only
            // over loopback.
            var client = new RLS3060Client(new RLS3060ClientConfigure
            {
                IP = IPAddress.Loopback,
                Port = ((IPEndPoint)device.Client.LocalEndPoint).Port,
                SourcePort = 0
            });
            // Start must run before any request is made; Connect returns a client that is already
            // started.
            client.Start();
            return client;
        }

        [Fact]
        public void Client_CMHeaderAcknowledgesViewRequestAndPayloadFollowsItsHeader()
        {
            using (var device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                var client = Connect(device);
                var received = new ManualResetEventSlim();
                URGParam param = null;
                // The handler stores the decoded parameters and signals the waiting test.
                client.PRReceive += (s, e) => { param = e.Response.Param; received.Set(); };
                try
                {
                    // With every flag set, the client must send exactly the ViewRequest frame,
                    // that is, command 0x419F.
                    client.RequestData(new RequestDataParam
                    {
                        ScanData = true, DetectionArea = true, Mob = true, AreaConf = true, UrgParam = true, Conf = true, Mask = true
                    });
                    // Receive fills this endpoint with the client's address, and the replies are
                    // sent back to it.
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    Assert.Equal(ViewRequest, device.Receive(ref from));
                    // Until the device acknowledges, the client reports that responses are still
                    // outstanding.
                    Assert.False(client.IsAllResponseReceived);

                    // An eight-byte CM header with a zero length acts as the acknowledgement and
                    // has no payload.
                    device.Send(Ascii("URG\0CM\0\0"), 8, from);
                    Assert.True(SpinWait.SpinUntil(() => client.IsAllResponseReceived, 5000));

                    // The header and its 28-byte payload go out as separate datagrams. The client
                    // has to use the header's length to join the payload that follows.
                    device.Send(Ascii("URG\0PR").Concat(BE16(28)).ToArray(), 8, from);
                    device.Send(BE32(100, 30000, 4, -45, 225, 540, 2400), 28, from);
                    // The long wait covers the client's own receive timing. The handler has run by
                    // the time MaxDistance is checked.
                    Assert.True(received.Wait(15000));
                    Assert.Equal(30000, param.MaxDistance);
                }
                finally
                {
                    client.Close();
                }
            }
        }

        [Fact]
        public void Client_EmptyViewRequestSendsStopAndTimesOutWithoutAck()
        {
            using (var device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                var client = Connect(device);
                var timedOut = new ManualResetEventSlim();
                string command = null;
                // The handler records which command timed out.
                client.CommandTimeout += (s, e) => { command = e.command; timedOut.Set(); };
                try
                {
                    // With no flags set, the request is still sent and still carries a command.
                    client.RequestData(new RequestDataParam());
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    // Skip(8) drops the header, leaving the command and checksum bytes that the
                    // request with no flags must produce.
                    Assert.Equal(new byte[] { 0x02, 0x00, 0x00, 0x02 }, device.Receive(ref from).Skip(8).ToArray());
                    // No acknowledgement is ever sent, so the client must raise CommandTimeout for
                    // the CM command within 30 s.
                    Assert.True(timedOut.Wait(30000));
                    Assert.Equal("CM", command);
                }
                finally
                {
                    client.Close();
                }
            }
        }
    }
}
