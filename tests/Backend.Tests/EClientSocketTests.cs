/*
 * Checks the socket client against a loopback server that plays the other end of the wire
 * protocol. A Peer accepts one connection on its own task, answers the handshake, and keeps every
 * zero-terminated field the client sends. The test class is itself the client's wrapper: errors
 * land in m_errors and each connectionClosed releases m_closed, and the assertions read both.
 * Connect and Sent use client id 3, and the recorded fields are compared once the client has
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using com.ib.client;
using java.io;
using Xunit;

namespace Backend.Tests
{
    public class EClientSocketTests : AnyWrapper
    {
        /// <summary>
        /// Bounds the waits for the peer to end and for connectionClosed, so a client that never
        /// closes fails the test instead of hanging it.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        /// <summary>
        /// The server's side of one connection on loopback: answers the handshake with its version
        /// and a connection time, then keeps every field the client sends until the client closes,
        /// or closes itself after the client id.
        /// </summary>
        private sealed class Peer
        {
            /// <summary>
            /// Sent as the connection time in the handshake; the first test expects
            /// TwsConnectionTime to return it as is.
            /// </summary>
            public const string Time = "20261213 10:00:00";
            public readonly int Port;
            public string ClientVersion;
            /// <summary>
            /// Filled only on the peer's task and read by All only after m_ended is set, which
            /// orders the writes before the read.
            /// </summary>
            private readonly List<string> m_fields = new List<string>();
            private readonly ManualResetEventSlim m_ended = new ManualResetEventSlim();
            /// <summary>
            /// Port 0 lets the system pick a free port, which is read back after Start.
            /// </summary>
            private readonly TcpListener m_listener = new TcpListener(IPAddress.Loopback, 0);
            private TcpClient m_client;

            public Peer(int version, bool closeAfterId = false)
            {
                m_listener.Start();
                Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
                Task.Run(() =>
                {
                    m_client = m_listener.AcceptTcpClient();
                    var stream = m_client.GetStream();
                    ClientVersion = Read(stream);
                    // Two zero-terminated fields, the server version and then the connection time,
                    // written only after the client's version has arrived.
                    var answer = Encoding.ASCII.GetBytes(version + "\0" + Time + "\0");
                    stream.Write(answer, 0, answer.Length);
                    // Read gives null once the client closes its end, which ends the loop and,
                    // through m_ended, lets All return.
                    for (var field = Read(stream); field != null; field = Read(stream))
                    {
                        m_fields.Add(field);
                        // With closeAfterId the first field, the client id, is kept and then the
                        // server hangs up right after the handshake.
                        if (closeAfterId)
                        {
                            m_client.Close();
                            break;
                        }
                    }
                    m_ended.Set();
                });
            }

            private static string Read(NetworkStream stream)
            {
                var field = new StringBuilder();
                // Reads byte by byte up to the zero terminator; -1 means the stream ended and
                // gives null. Each byte maps to one char, which holds for ASCII fields.
                for (var b = stream.ReadByte(); b != 0; b = stream.ReadByte())
                {
                    if (b < 0)
                    {
                        return null;
                    }
                    field.Append((char)b);
                }
                return field.ToString();
            }

            /// <summary> Every field the client sent after the version, once the client has closed.</summary>
            public string[] All()
            {
                Assert.True(m_ended.Wait(Timeout), "the client did not close");
                return m_fields.ToArray();
            }

            /// <summary>
            /// Closes the accepted connection from the server side so the client sees the
            /// connection end; stopping the listener frees the port.
            /// </summary>
            public void Close()
            {
                m_client.Close();
                m_listener.Stop();
            }
        }

        /// <summary> Runs its reader on the connecting thread, to the end, before eConnect goes on.</summary>
        private sealed class ReaderFirstClient : EClientSocket
        {
            private sealed class Reader : EReader
            {
                public Reader(EClientSocket parent, DataInputStream dis) : base(parent, dis)
                {
                }

                /// <summary>
                /// Calling run() in place of starting a thread makes the reader finish before
                /// eConnect goes on, so whatever it reports has happened when eConnect returns.
                /// </summary>
                public override void start() => run();
            }

            public ReaderFirstClient(AnyWrapper wrapper) : base(wrapper)
            {
            }

            public override EReader createReader(EClientSocket socket, DataInputStream dis) => new Reader(socket, dis);
        }

        /// <summary>
        /// Every error the client reports, in order; error(string) is kept with code 0.
        /// </summary>
        private readonly List<(int Code, string Msg)> m_errors = new List<(int, string)>();
        /// <summary>
        /// Released once per connectionClosed, so a second successful Wait would mean a second
        /// call.
        /// </summary>
        private readonly SemaphoreSlim m_closed = new SemaphoreSlim(0);
        private readonly EClientSocket m_client;

        public EClientSocketTests()
        {
            m_client = new EClientSocket(this);
        }

        void AnyWrapper.error(int id, int errorCode, string errorMsg) => m_errors.Add((errorCode, errorMsg));
        void AnyWrapper.error(string str) => m_errors.Add((0, str));
        void AnyWrapper.connectionClosed() => m_closed.Release();

        private Peer Connect(int version)
        {
            var peer = new Peer(version);
            m_client.eConnect("127.0.0.1", peer.Port, 3);
            return peer;
        }

        /// <summary> The fields a request puts on the wire after the client id.</summary>
        private string[] Sent(Action<EClientSocket> request, int version = 70)
        {
            // eDisconnect is what lets peer.All return; Skip(1) drops the client id so only the
            // request's own fields remain.
            var peer = Connect(version);
            request(m_client);
            m_client.eDisconnect();
            return peer.All().Skip(1).ToArray();
        }

        [Fact]
        public void ConnectSendsVersionAndClientIdAndKeepsWhatTheServerSaid()
        {
            var peer = new Peer(70);
            // A null host still reaches the loopback peer, as isConnected shows.
            m_client.eConnect(null, peer.Port, 3);

            Assert.True(m_client.isConnected());
            Assert.Equal(70, m_client.serverVersion());
            Assert.Equal(Peer.Time, m_client.TwsConnectionTime());
            Assert.Empty(m_errors);
            m_client.eDisconnect();
            // Besides its version "61", the client sent only its id before eDisconnect.
            Assert.Equal("61", peer.ClientVersion);
            Assert.Equal(new[] { "3" }, peer.All());
        }

        [Fact]
        public void ConnectFailures()
        {
            // already connected: nothing more is sent
            var peer = Connect(70);
            // A second eConnect, even with another id, only reports ALREADY_CONNECTED; the peer
            // still sees client id 3 alone.
            m_client.eConnect("127.0.0.1", peer.Port, 4);
            Assert.Equal(new[] { (EClientErrors.ALREADY_CONNECTED.code(), EClientErrors.ALREADY_CONNECTED.msg()) }, m_errors);
            m_client.eDisconnect();
            Assert.Equal(new[] { "3" }, peer.All());

            // a server below version 38: disconnected before the client id
            m_errors.Clear();
            // Version 37 makes the client report UPDATE_TWS and close before sending its id, so
            // the peer records no field.
            peer = Connect(37);
            Assert.Equal(new[] { (EClientErrors.UPDATE_TWS.code(), EClientErrors.UPDATE_TWS.msg()) }, m_errors);
            Assert.False(m_client.isConnected());
            Assert.Empty(peer.All());

            // nobody listening
            m_errors.Clear();
            // Starting and stopping a listener yields a port nothing listens on, so the connect
            // fails with CONNECT_FAIL and no reader is made.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            m_client.eConnect("127.0.0.1", port, 3);
            Assert.Equal(new[] { (EClientErrors.CONNECT_FAIL.code(), EClientErrors.CONNECT_FAIL.msg()) }, m_errors);
            Assert.False(m_client.isConnected());
            Assert.Null(m_client.reader());
        }

        [Fact]
        public void EachRequestPutsExactlyItsFieldsOnTheWire()
        {
            Assert.Equal(new[] { "61", "1" }, Sent(c => c.reqPositions()));
            Assert.Equal(new[] { "64", "1" }, Sent(c => c.cancelPositions()));
            // The null group goes on the wire as an empty field, not left out.
            Assert.Equal(new[] { "62", "1", "7", "", "NetLiquidation,TotalCashValue" }, Sent(c => c.reqAccountSummary(7, null, "NetLiquidation,TotalCashValue")));
            Assert.Equal(new[] { "63", "1", "7" }, Sent(c => c.cancelAccountSummary(7)));
            Assert.Empty(m_errors);
        }

        [Fact]
        public void RequestFailuresSendNothing()
        {
            var requests = new Action<EClientSocket>[] { c => c.reqPositions(), c => c.cancelPositions(), c => c.reqAccountSummary(1, "All", "NetLiquidation"), c => c.cancelAccountSummary(1) };
            foreach (var request in requests)
            {
                request(m_client);
            }
            Assert.Equal(Enumerable.Repeat((EClientErrors.NOT_CONNECTED.code(), EClientErrors.NOT_CONNECTED.msg()), 4), m_errors);

            m_errors.Clear();
            // At server version 66 none of the four requests sends anything past the client id;
            // each reports UPDATE_TWS with its own tail after two spaces.
            Assert.Empty(Sent(c => Array.ForEach(requests, request => request(c)), 66));
            var tails = new[] { "position requests.", "position cancellation.", "account summary requests.", "account summary cancellation." };
            Assert.Equal(tails.Select(tail => (EClientErrors.UPDATE_TWS.code(), EClientErrors.UPDATE_TWS.msg() + "  It does not support " + tail)), m_errors);
        }

        [Fact]
        public void DisconnectEndsTheConnectionWithoutConnectionClosed()
        {
            var peer = Connect(70);
            m_client.eDisconnect();

            Assert.Equal(new[] { "3" }, peer.All());
            Assert.False(m_client.isConnected());
            // eDisconnect does not call connectionClosed; 200 ms is only a grace period.
            Assert.False(m_closed.Wait(200));
            m_client.reqPositions();
            Assert.Equal(new[] { (EClientErrors.NOT_CONNECTED.code(), EClientErrors.NOT_CONNECTED.msg()) }, m_errors);
        }

        [Fact]
        public void ServerClosingCallsConnectionClosedOnce()
        {
            var peer = Connect(70);
            peer.Close();

            // The server hanging up makes the client call connectionClosed and become unconnected;
            // the second wait shows the call comes only once.
            Assert.True(m_closed.Wait(Timeout));
            Assert.False(m_client.isConnected());
            Assert.False(m_closed.Wait(200));

            // the server closes right after the client id, and the reader sees it before eConnect goes on
            var client = new ReaderFirstClient(this);
            // Here connectionClosed has already been called inside eConnect, so Wait(0) succeeds
            // without waiting.
            client.eConnect("127.0.0.1", new Peer(70, closeAfterId: true).Port, 3);
            Assert.True(m_closed.Wait(0));
            Assert.False(client.isConnected());
        }

        [Fact]
        public void FaMsgTypeNames()
        {
            // 1, 2 and 3 give GROUPS, PROFILES and ALIASES; 4 gives null.
            Assert.Equal(new[] { "GROUPS", "PROFILES", "ALIASES", null }, new[] { 1, 2, 3, 4 }.Select(EClientSocket.faMsgTypeName));
        }

        [Fact]
        public void ToStringAndMemberwiseClone()
        {
            Assert.Equal("com.ib.client.EClientSocket@" + m_client.GetHashCode().ToString("x"), m_client.ToString());
            // The copy is a new object that shares the same wrapper, so the clone is shallow.
            var copy = (EClientSocket)m_client.MemberwiseClone();
            Assert.NotSame(m_client, copy);
            Assert.Same(m_client.wrapper(), copy.wrapper());
        }
    }
}
