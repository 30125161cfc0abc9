/*
 * Drives a server and a client of the socket wrapper against each other on the loopback address.
 * Each raised event is recorded as a prefixed string in one of two logs, srv or cli, and the tests
 * then assert on the log contents. Handlers run on the library's threads, so every read and write
 * of a log locks that list, and WaitFor polls a log until an entry appears or five seconds pass.
 * Run creates both objects and deletes them even when an assertion throws, and Connect wires the
 * handlers, starts and connects. The two Wait overloads instead poll WaitEvent, for the test that
 * uses the queued event mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    // Server and client of this library over 127.0.0.1; every wait is bounded.
    public class SocketTests
    {
        /// <summary>
        /// Upper bound in milliseconds for every wait: SpinUntil, the Wait loops, and the
        /// Disconnect and Stop timeouts.
        /// </summary>
        const int Ms = 5000;
        /// <summary>
        /// Entries are plain words such as "start" and "connect", or a prefix followed by the
        /// payload. The prefixes are T: text, E: escape, C: control code, P: packet, N: non-packet
        /// text, CB: and CT: chunks.
        /// </summary>
        readonly List<string> srv = new List<string>(), cli = new List<string>();
        /// <summary>
        /// Handle the server gave in its last OnConnect; these tests connect one client, and pass
        /// this handle back to server calls that address that client.
        /// </summary>
        IntPtr hClient;

        public SocketTests()
        {
            CLorvarenInit.Init();
        }

        /// <summary>
        /// Binding a listener to port 0 makes the OS assign an unused port; the listener is stopped
        /// right away so the server under test can bind that number.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static void Add(List<string> log, string s)
        {
            lock (log) log.Add(s);
        }

        /// <summary>
        /// Returns false rather than throwing when s is not logged within Ms, so callers wrap it in
        /// Assert.True.
        /// </summary>
        static bool WaitFor(List<string> log, string s)
        {
            return SpinWait.SpinUntil(() => { lock (log) return log.Contains(s); }, Ms);
        }

        static string[] Seen(List<string> log, string prefix)
        {
            // ToArray copies the matching entries inside the lock, so later entries added by
            // handlers do not change the result.
            lock (log) return log.Where(s => s.StartsWith(prefix)).ToArray();
        }

        // the text, ESC and control events in their order
        static string[] Split(List<string> log)
        {
            // Packet, chunk and connection entries are left out, so the splitter's output order
            // can be compared as one array.
            lock (log) return log.Where(s => s.StartsWith("T:") || s.StartsWith("E:") || s.StartsWith("C:")).ToArray();
        }

        static string Hex(byte[] b)
        {
            // Gives upper-case hex pairs joined by hyphens, e.g. {0x41, 0xFF} becomes "41-FF", the
            // form used in every P:, CB: expectation.
            return BitConverter.ToString(b);
        }

        // runs body with a server and a client, and deletes both (which stops and joins) at the end
        static void Run(Action<CLorvarenSockServer, CLorvarenSockClient> body)
        {
            var server = new CLorvarenSockServer();
            var client = new CLorvarenSockClient();
            try
            {
                body(server, client);
            }
            finally
            {
                client.Delete();
                server.Delete();
            }
        }

        // a server and a connected client that log what they receive
        void Connect(CLorvarenSockServer server, CLorvarenSockClient client, int port)
        {
            // Handlers are attached before Start and Connect below so the start and connect events
            // are logged too.
            server.OnStart += (s, e) => Add(srv, "start");
            server.OnStop += (s, e) => Add(srv, "stop");
            server.OnConnect += (s, e) => { hClient = e.hClient; Add(srv, "connect"); };
            server.OnDisconnect += (s, e) => Add(srv, "disconnect");
            server.OnRxText += (s, e) => Add(srv, "T:" + e.text);
            server.OnRxEsc += (s, e) => Add(srv, "E:" + e.esc);
            server.OnRxCtrl += (s, e) => Add(srv, "C:" + (int)e.ctrl);
            server.OnRxPacket += (s, e) => Add(srv, "P:" + Hex(e.pkt));
            server.OnRxNoPkt += (s, e) => Add(srv, "N:" + e.text);
            client.OnConnect += (s, e) => Add(cli, "connect");
            client.OnDisconnect += (s, e) => Add(cli, "disconnect");
            // Only whether the error code is nonzero is logged, so the failure test can wait for
            // "cnfail:True" without depending on a particular error number.
            client.OnCnFail += (s, e) => Add(cli, "cnfail:" + (e.err != 0));
            client.OnRxText += (s, e) => Add(cli, "T:" + e.text);
            client.OnRxEsc += (s, e) => Add(cli, "E:" + e.esc);
            client.OnRxCtrl += (s, e) => Add(cli, "C:" + (int)e.ctrl);
            client.OnRxPacket += (s, e) => Add(cli, "P:" + Hex(e.pkt));
            client.OnRxNoPkt += (s, e) => Add(cli, "N:" + e.text);
            server.Start((uint)port);
            client.Connect("127.0.0.1", (uint)port);
            // Both sides must have logged the connection before a test body sends anything.
            Assert.True(WaitFor(srv, "connect") && WaitFor(cli, "connect"));
        }

        [Fact]
        public void ServerAcceptsAndListsTheClient()
        {
            Run((server, client) =>
            {
                Connect(server, client, FreePort());
                Assert.Contains("start", srv);
                Assert.True(server.IsStarted);
                Assert.Equal(1, server.Clients);
                var listed = new List<IntPtr>();
                server.OnEnumClients += (s, e) => { listed.Add(e.hClient); return true; };
                // The handler returns true for each client it is given, and the count returned, 1,
                // matches the single connected client.
                Assert.Equal(1, server.EnumClients(IntPtr.Zero));
                Assert.Equal(new[] { hClient }, listed);
                Assert.Equal("127.0.0.1", server.GetIpAddrStr(hClient));
                Assert.Equal(1, server.GetSeqNo(hClient));
                Assert.Equal(0, server.GetIndex(hClient));
                Assert.Equal(ESctState.ESCT_STATE_CONNECTED, client.State);
            });
        }

        [Fact]
        public void TextIsSplitIntoTextEscAndCtrlBothWays()
        {
            // "abc\x1b[1mdef\r\n" is expected to split into text "abc", the escape sequence ESC
            // [1m, text "def", then CR (13) and LF (10) as two control events; both directions
            // must give this same list.
            string[] want = { "T:abc", "E:\x1b[1m", "T:def", "C:13", "C:10" };
            Run((server, client) =>
            {
                Connect(server, client, FreePort());
                client.SendText("abc\x1b[1mdef\r\n");
                // C:10 is the last event of the line, so once it is logged all five entries are
                // present for the comparison below.
                Assert.True(WaitFor(srv, "C:10"));
                server.SendText(hClient, "abc\x1b[1mdef\r\n");
                Assert.True(WaitFor(cli, "C:10"));
                Assert.Equal(want, Split(srv));
                Assert.Equal(want, Split(cli));
            });
        }

        [Fact]
        public void JapaneseInUtf8AndShiftJisArrivesAsTheSameString()
        {
            const string jp = "日本語のテキスト";
            Run((server, client) =>
            {
                // With automatic detection the server judges per client which encoding arriving
                // text uses, and GetActualRxTextCode reports what it found for that client.
                server.RxTextCode = ESsvRxTextCode.SRTC_Auto;
                Connect(server, client, FreePort());
                client.TxTextCode = ESctTxTextCode.ESCT_TXTEXT_UTF8;
                client.SendText(jp);
                Assert.True(WaitFor(srv, "T:" + jp));
                Assert.Equal(ESsvRxTextCode.SRTC_Utf8, server.GetActualRxTextCode(hClient));
                // Both sends carry the same string, so the log is cleared to make the next WaitFor
                // match only the Shift-JIS copy.
                lock (srv) srv.Clear();
                client.TxTextCode = ESctTxTextCode.ESCT_TXTEXT_SJIS;
                client.SendText(jp);
                Assert.True(WaitFor(srv, "T:" + jp));
                Assert.Equal(ESsvRxTextCode.SRTC_Sjis, server.GetActualRxTextCode(hClient));

                server.TxTextCode = ESsvTxTextCode.STTC_Sjis;
                server.SendText(hClient, jp);
                Assert.True(WaitFor(cli, "T:" + jp));
                Assert.Equal(ESctRxTextCode.ESCT_RXTEXT_SJIS, client.ActualRxTextCode);
            });
        }

        [Fact]
        public void PacketsKeepTheirBytesBothWays()
        {
            // The payload holds 0x02, 0x03 and 0x10, the default start, end and DLE codes, so they
            // must be escaped on sending to arrive unchanged.
            byte[] pkt = { 0x41, 0x02, 0x03, 0x10, 0x00, 0xFF };
            Run((server, client) =>
            {
                Connect(server, client, FreePort());
                client.SendPacket(pkt);
                Assert.True(WaitFor(srv, "P:" + Hex(pkt)));
                server.SendPacket(hClient, pkt);
                Assert.True(WaitFor(cli, "P:" + Hex(pkt)));

                // Bytes outside a 0x02…0x03 frame come as non-packet text ("ab" and "cd"), and the
                // framed 'p' comes as the packet 70.
                client.SendBinary(new byte[] { (byte)'a', (byte)'b', 2, (byte)'p', 3, (byte)'c', (byte)'d' });
                Assert.True(WaitFor(srv, "N:cd"));
                Assert.Contains("N:ab", srv);
                Assert.Contains("P:70", srv);

                // SendByte sends the byte itself, not a character in TxTextCode
                foreach (byte b in new byte[] { 2, 0x41, 0xFF, 0x00, 3 }) client.SendByte(b);
                // The leading 2 and trailing 3 frame the three bytes, so the packet seen is
                // 41-FF-00.
                Assert.True(WaitFor(srv, "P:41-FF-00"));
            });
        }

        [Fact]
        public void PacketCodesCanBeChangedAndAnUnendedPacketIsDropped()
        {
            Run((server, client) =>
            {
                Connect(server, client, FreePort());
                // only STX and ETX change, each setter keeping the other codes; DLE stays 0x10
                server.STX = '{';
                server.ETX = '}';
                // The client sets the codes in the opposite order from the server; both still end
                // up with '{' and '}'.
                client.ETX = '}';
                client.STX = '{';
                // '{' is now the start code and 0x02 is plain data, yet the whole payload arrives
                // unchanged as 7B-02-10.
                client.SendPacket(new byte[] { (byte)'{', 2, 0x10 });
                Assert.True(WaitFor(srv, "P:7B-02-10"));
                // Sent as text, "{a}" is framed by the new codes and so arrives as the packet 61.
                client.SendText("{a}");
                Assert.True(WaitFor(srv, "P:61"));
                server.SendText(hClient, "{b}");
                Assert.True(WaitFor(cli, "P:62"));

                // With a 100 ms packet timeout, "{x" followed by a 300 ms pause is dropped as an
                // unended packet. The later "y}" then comes as non-packet text, and the packet
                // list holds only 7B-02-10, 61 and 01.
                server.PktTimeout = 100;
                server.OnRxChunkBin += (s, e) => Add(srv, "CB:" + Hex(e.bin));
                client.SendText("{x");
                // Waiting for the chunk ensures "{x" has reached the server before the pause
                // starts timing.
                Assert.True(WaitFor(srv, "CB:7B-78"));
                Thread.Sleep(300);
                client.SendText("y}");
                client.SendPacket(new byte[] { 1 });
                Assert.True(WaitFor(srv, "P:01"));
                Assert.Equal(new[] { "P:7B-02-10", "P:61", "P:01" }, Seen(srv, "P:"));
                Assert.Contains("N:y}", srv);

                server.DLE = client.DLE = '\\';
                // The C# literal is {\}}: '{' starts, '\' escapes the next '}', and the last '}'
                // ends, so the packet is the single byte 7D.
                client.SendText("{\\}}");
                Assert.True(WaitFor(srv, "P:7D"));
            });
        }

        [Fact]
        public void ChunksCarryWhatWasSent()
        {
            Run((server, client) =>
            {
                server.OnRxChunkTxt += (s, e) => Add(srv, "CT:" + e.text);
                server.OnRxChunkBin += (s, e) => Add(srv, "CB:" + Hex(e.bin));
                client.OnRxChunkTxt += (s, e) => Add(cli, "CT:" + e.text);
                client.OnRxChunkBin += (s, e) => Add(cli, "CB:" + Hex(e.bin));
                // Chunk modes are set before Connect. The server is given both text and binary
                // chunks, the client only binary, so the client logs no CT: entry.
                server.ChunkMode = ESsvChunkMode.ASM_BinTxt;
                client.ChunkMode = ESctChunkMode.ESCT_CHUNK_BIN;
                Connect(server, client, FreePort());
                client.SendText("hi\r\n");
                Assert.True(WaitFor(srv, "CT:hi\r\n"));
                Assert.Contains("CB:68-69-0D-0A", srv);
                server.SendBinary(hClient, new byte[] { 0, 0x80, 0xFF });
                Assert.True(WaitFor(cli, "CB:00-80-FF"));
                Assert.Empty(Seen(cli, "CT:"));
            });
        }

        /// <summary>
        /// Every event taken is closed with EndEvent before the next call, since a second WaitEvent
        /// without EndEvent throws. Events other than want are discarded, and 0 is returned once Ms
        /// has passed.
        /// </summary>
        static ESsvEvt Wait(CLorvarenSockServer server, ESsvEvt want, out object data, out IntPtr h)
        {
            var until = DateTime.Now.AddMilliseconds(Ms);
            data = null;
            h = IntPtr.Zero;
            while (DateTime.Now < until)
            {
                ESsvEvt evt = server.WaitEvent(out data, 100, out h);
                server.EndEvent();
                if (evt == want) return evt;
            }
            return 0;
        }

        /// <summary>
        /// Same polling for the client, which is given no EndEvent here; returns 0 on timeout.
        /// </summary>
        static ESctEvt Wait(CLorvarenSockClient client, ESctEvt want, out object data)
        {
            var until = DateTime.Now.AddMilliseconds(Ms);
            data = null;
            while (DateTime.Now < until)
                if (client.WaitEvent(out data, 100) == want) return want;
            return 0;
        }

        [Fact]
        public void EventModeQueuesEventsForWaitEvent()
        {
            Run((server, client) =>
            {
                object data;
                IntPtr h;
                // no handlers: in event mode every event goes to the queue
                server._SsvMode = ESsvMode.SSM_Event;
                client._SctMode = ESctMode.ESCT_EVENT_MODE;
                client.SetEvtMask(0);
                int port = FreePort();
                server.Start((uint)port);
                // The start event is awaited before connecting, so later waits are not consumed by
                // it.
                Assert.Equal(ESsvEvt.EVT_Start, Wait(server, ESsvEvt.EVT_Start, out data, out h));
                client.Connect("127.0.0.1", (uint)port);
                Assert.Equal(ESctEvt.ESCT_EVT_CONNECT, Wait(client, ESctEvt.ESCT_EVT_CONNECT, out data));
                Assert.Equal(ESsvEvt.EVT_Connect, Wait(server, ESsvEvt.EVT_Connect, out data, out h));
                Assert.True(server.IsStarted && server.Clients == 1);

                client.SendText("abc\r");
                // h from the connect event must equal h2 from this text event, so the handle
                // identifies the same client across events.
                Assert.Equal(ESsvEvt.EVT_RxText, Wait(server, ESsvEvt.EVT_RxText, out data, out IntPtr h2));
                Assert.Equal("abc", data);
                Assert.Equal(h, h2);
                // "abc\r" gives text "abc" and then CR as a control event whose data is the code
                // as a ushort.
                Wait(server, ESsvEvt.EVT_RxCtrl, out data, out h2);
                Assert.Equal((ushort)'\r', data);
                // A null packet is sent as an empty one, and the server receives a zero-length
                // byte array.
                client.SendPacket((byte[])null);
                Assert.Equal(ESsvEvt.EVT_RxPacket, Wait(server, ESsvEvt.EVT_RxPacket, out data, out h2));
                Assert.Equal(new byte[0], data);

                server.SendPacket(h, new byte[] { 2, 3 });
                Assert.Equal(ESctEvt.ESCT_EVT_RX_PACKET, Wait(client, ESctEvt.ESCT_EVT_RX_PACKET, out data));
                Assert.Equal(new byte[] { 2, 3 }, data);
                server.SendText(h, "xyz");
                Assert.Equal(ESctEvt.ESCT_EVT_RX_TEXT, Wait(client, ESctEvt.ESCT_EVT_RX_TEXT, out data));
                Assert.Equal("xyz", data);

                // a second WaitEvent without EndEvent is refused
                server.SendText(h, "q");
                // The event for "q" is taken and left open, so the next WaitEvent throws until
                // EndEvent is called.
                Assert.NotEqual((ESsvEvt)0, server.WaitEvent(out data, Ms, out h2));
                Assert.Throws<InvalidOperationException>(() => server.WaitEvent(out data, 10, out h2));
                server.EndEvent();
            });
        }

        [Fact]
        public void DisconnectStopAndConnectionFailure()
        {
            Run((server, client) =>
            {
                int port = FreePort();
                Connect(server, client, port);
                // Disconnect waits up to Ms; both the client and the server must then log
                // "disconnect".
                client.Disconnect(Ms);
                Assert.True(WaitFor(cli, "disconnect") && WaitFor(srv, "disconnect"));
                Assert.Equal(ESctState.ESCT_STATE_DISCONNECTED, client.State);
                server.Stop(Ms);
                Assert.Contains("stop", srv);
                Assert.False(server.IsStarted);

                // nothing listens there now
                client.Connect("127.0.0.1", (uint)port);
                // The server was stopped on this port, so the connection attempt fails and
                // OnCnFail reports a nonzero error.
                Assert.True(WaitFor(cli, "cnfail:True"));
            });
        }
    }
}
