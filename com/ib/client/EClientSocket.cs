/*
 * Maintains one client connection: it performs a version handshake on a socket, then writes
 * requests as zero-terminated text fields and reports problems to an AnyWrapper. eConnect wraps
 * the socket's output in m_dos, sends the client version, and creates a reader that reads the
 * server version and, for newer servers, a connection time. It then rejects servers that are too
 * old, sends the client id, sets m_connected and starts the reader. Each request method locks
 * this, checks m_connected and m_serverVersion, builds its fields in a Builder and writes them to
 * m_dos in one call. Send failures are reported through error rather than thrown.
 */
using System;
using java.io;
using java.net;
using java.lang;
using com.ms.vjsharp.lang;

namespace com.ib.client
{
    public partial class EClientSocket
    {
        /// <summary>
        /// Sent as the first field of the handshake in eConnect.
        /// </summary>
        private const int CLIENT_VERSION = 61;
        /// <summary>
        /// Lowest server version eConnect accepts; a lower one causes a disconnect and an
        /// UPDATE_TWS error.
        /// </summary>
        private const int SERVER_VERSION = 38;

        /// <summary>
        /// A single zero byte that ends every field; an empty or skipped field is written as this
        /// byte alone.
        /// </summary>
        private static readonly sbyte[] EOL = { 0 };
        private const string BAG_SEC_TYPE = "BAG";

        // outgoing msg id's
        private const int REQ_MKT_DATA = 1;
        private const int CANCEL_MKT_DATA = 2;
        private const int PLACE_ORDER = 3;
        private const int CANCEL_ORDER = 4;
        private const int REQ_OPEN_ORDERS = 5;
        private const int REQ_ACCOUNT_DATA = 6;
        private const int REQ_EXECUTIONS = 7;
        private const int REQ_IDS = 8;
        private const int REQ_CONTRACT_DATA = 9;
        private const int REQ_MKT_DEPTH = 10;
        private const int CANCEL_MKT_DEPTH = 11;
        private const int REQ_NEWS_BULLETINS = 12;
        private const int CANCEL_NEWS_BULLETINS = 13;
        private const int SET_SERVER_LOGLEVEL = 14;
        private const int REQ_AUTO_OPEN_ORDERS = 15;
        private const int REQ_ALL_OPEN_ORDERS = 16;
        private const int REQ_MANAGED_ACCTS = 17;
        private const int REQ_FA = 18;
        private const int REPLACE_FA = 19;
        private const int REQ_HISTORICAL_DATA = 20;
        private const int EXERCISE_OPTIONS = 21;
        private const int REQ_SCANNER_SUBSCRIPTION = 22;
        private const int CANCEL_SCANNER_SUBSCRIPTION = 23;
        private const int REQ_SCANNER_PARAMETERS = 24;
        private const int CANCEL_HISTORICAL_DATA = 25;
        private const int REQ_CURRENT_TIME = 49;
        private const int REQ_REAL_TIME_BARS = 50;
        private const int CANCEL_REAL_TIME_BARS = 51;
        private const int REQ_FUNDAMENTAL_DATA = 52;
        private const int CANCEL_FUNDAMENTAL_DATA = 53;
        private const int REQ_CALC_IMPLIED_VOLAT = 54;
        private const int REQ_CALC_OPTION_PRICE = 55;
        private const int CANCEL_CALC_IMPLIED_VOLAT = 56;
        private const int CANCEL_CALC_OPTION_PRICE = 57;
        private const int REQ_GLOBAL_CANCEL = 58;
        private const int REQ_MARKET_DATA_TYPE = 59;
        /// <summary>
        /// Each request id is the first field of its message, e.g. reqPositions writes 61 and then
        /// its VERSION of 1.
        /// </summary>
        private const int REQ_POSITIONS = 61;
        private const int REQ_ACCOUNT_SUMMARY = 62;
        private const int CANCEL_ACCOUNT_SUMMARY = 63;
        private const int CANCEL_POSITIONS = 64;

        // min server versions
        private const int MIN_SERVER_VER_REAL_TIME_BARS       = 34;
        private const int MIN_SERVER_VER_SCALE_ORDERS         = 35;
        private const int MIN_SERVER_VER_SNAPSHOT_MKT_DATA    = 35;
        private const int MIN_SERVER_VER_SSHORT_COMBO_LEGS    = 35;
        private const int MIN_SERVER_VER_WHAT_IF_ORDERS       = 36;
        private const int MIN_SERVER_VER_CONTRACT_CONID       = 37;
        private const int MIN_SERVER_VER_PTA_ORDERS           = 39;
        private const int MIN_SERVER_VER_FUNDAMENTAL_DATA     = 40;
        private const int MIN_SERVER_VER_UNDER_COMP           = 40;
        private const int MIN_SERVER_VER_CONTRACT_DATA_CHAIN  = 40;
        private const int MIN_SERVER_VER_SCALE_ORDERS2        = 40;
        private const int MIN_SERVER_VER_ALGO_ORDERS          = 41;
        private const int MIN_SERVER_VER_EXECUTION_DATA_CHAIN = 42;
        private const int MIN_SERVER_VER_NOT_HELD             = 44;
        private const int MIN_SERVER_VER_SEC_ID_TYPE          = 45;
        private const int MIN_SERVER_VER_PLACE_ORDER_CONID    = 46;
        private const int MIN_SERVER_VER_REQ_MKT_DATA_CONID   = 47;
        private const int MIN_SERVER_VER_REQ_CALC_IMPLIED_VOLAT  = 49;
        private const int MIN_SERVER_VER_REQ_CALC_OPTION_PRICE   = 50;
        private const int MIN_SERVER_VER_CANCEL_CALC_IMPLIED_VOLAT = 50;
        private const int MIN_SERVER_VER_CANCEL_CALC_OPTION_PRICE  = 50;
        private const int MIN_SERVER_VER_SSHORTX_OLD          = 51;
        private const int MIN_SERVER_VER_SSHORTX              = 52;
        private const int MIN_SERVER_VER_REQ_GLOBAL_CANCEL    = 53;
        private const int MIN_SERVER_VER_HEDGE_ORDERS         = 54;
        private const int MIN_SERVER_VER_REQ_MARKET_DATA_TYPE = 55;
        private const int MIN_SERVER_VER_OPT_OUT_SMART_ROUTING = 56;
        private const int MIN_SERVER_VER_SMART_COMBO_ROUTING_PARAMS = 57;
        private const int MIN_SERVER_VER_DELTA_NEUTRAL_CONID  = 58;
        private const int MIN_SERVER_VER_SCALE_ORDERS3        = 60;
        private const int MIN_SERVER_VER_ORDER_COMBO_LEGS_PRICE = 61;
        private const int MIN_SERVER_VER_TRAILING_PERCENT     = 62;
        private const int MIN_SERVER_VER_DELTA_NEUTRAL_OPEN_CLOSE = 66;
        /// <summary>
        /// Request methods compare m_serverVersion with these; positions and account summary calls
        /// need at least 67 and otherwise report UPDATE_TWS without sending anything.
        /// </summary>
        private const int MIN_SERVER_VER_ACCT_SUMMARY = 67;
        private const int MIN_SERVER_VER_TRADING_CLASS = 68;

        /// <summary>
        /// Receives every error raised here, and connectionClosed from close.
        /// </summary>
        private AnyWrapper m_anyWrapper; // msg handler interface callback
        /// <summary>
        /// Set only in eConnect; every send overload writes to it, so nothing can be sent before
        /// eConnect has run.
        /// </summary>
        private DataOutputStream m_dos; // the socket output stream
        /// <summary>
        /// Becomes true only at the end of a successful eConnect; while false, request methods
        /// report NOT_CONNECTED and send nothing.
        /// </summary>
        private bool m_connected;
        private EReader m_reader;
        /// <summary>
        /// Stays 0 until eConnect reads the value the server sends.
        /// </summary>
        private int m_serverVersion = 0;
        /// <summary>
        /// Stays null when the server version is below 20, because such servers send no connection
        /// time.
        /// </summary>
        private string m_TwsTime;

        // TWS and Gateway support multiple FA accounts under a master   
        // account. The following constants define the three possible  
        // masks used to modify behavior for different types of FA accounts.
        public const int GROUPS = 1;
        public const int PROFILES = 2;
        public const int ALIASES = 3;

        /// <summary>
        /// Maps the three FA constants to their names, e.g. 2 gives "PROFILES"; any other value
        /// gives null.
        /// </summary>
        public static string faMsgTypeName(int faDataType)
        {
            switch (faDataType)
            {
                case GROUPS: return "GROUPS";
                case PROFILES: return "PROFILES";
                case ALIASES: return "ALIASES";
                default: return null;
            }
        }

        public virtual int serverVersion()
        {
            return m_serverVersion;
        }

        public virtual string TwsConnectionTime()
        {
            return m_TwsTime;
        }

        public virtual AnyWrapper wrapper()
        {
            return m_anyWrapper;
        }
        public virtual EReader reader()
        {
            return m_reader;
        }
        public EClientSocket(AnyWrapper anyWrapper)
        {
            m_anyWrapper = anyWrapper;
        }
        public virtual bool isConnected()
        {
            return m_connected;
        }
        /// <summary>
        /// Reports CONNECT_FAIL with id -1 and drops the reader reference.
        /// </summary>
        protected internal virtual void connectionError()
        {
            m_anyWrapper.error(- 1, EClientErrors.CONNECT_FAIL.code(), EClientErrors.CONNECT_FAIL.msg());
            m_reader = null;
        }
        protected internal virtual string checkConnected(string host)
        {
            if (m_connected)
            {
                m_anyWrapper.error(- 1, EClientErrors.ALREADY_CONNECTED.code(), EClientErrors.ALREADY_CONNECTED.msg());
                return null;
            }
            if (isNull(host))
            {
                host = "127.0.0.1";
            }
            return host;
        }

        /// <summary>
        /// Virtual factory that eConnect uses, so a subclass can supply its own EReader over the
        /// same input stream.
        /// </summary>
        public virtual EReader createReader(EClientSocket socket, DataInputStream dis)
        {
            return new EReader(socket, dis);
        }

        /// <summary> Invoke eConnect() method rather than this overloaded method directly.</summary>
        public virtual void eConnect(Socket socket, int clientId)
        {
            lock (this)
            {
                // The lock keeps other threads from sending on the new stream until the handshake
                // finishes and m_connected is set.
                m_dos = new DataOutputStream(socket.getOutputStream());

                // send client version
                send(CLIENT_VERSION);

                // create and start new reader
                m_reader = createReader(this, new DataInputStream(socket.getInputStream()));
                // get the server version and the TWS connection time
                m_serverVersion = m_reader.readInt();
                // Writes the negotiated version to the console for diagnostics.
                System.Console.WriteLine("Server Version:" + m_serverVersion);
                // REQ_HISTORICAL_DATA is used here as a version number, 20: servers at 20 or above
                // send the time string next, and it must be read before anything else on the
                // ordered stream.
                if (m_serverVersion >= REQ_HISTORICAL_DATA)
                {
                    m_TwsTime = m_reader.readStr();
                    System.Console.WriteLine("TWS Time at connection:" + m_TwsTime);
                }
                // For example, server version 37 is below 38, so the client disconnects and
                // reports UPDATE_TWS; the client id is never sent and the reader never starts.
                if (m_serverVersion < SERVER_VERSION)
                {
                    // this version of client is incompatible with TWS
                    eDisconnect();
                    m_anyWrapper.error(- 1, EClientErrors.UPDATE_TWS.code(), EClientErrors.UPDATE_TWS.msg());
                    return;
                }

                // send the client id
                if (m_serverVersion >= 3)
                {
                    send(clientId);
                }

                // The reader starts only after the handshake is complete, so it never competes
                // with readInt/readStr above for the input stream; m_connected is set before it
                // starts, so a reader that sees the connection end at once still closes the client.
                m_connected = true;
                m_reader.start();
            }
        }

        /// <summary> Call this function to request data for all open positions. Note: this request will be
        /// subscribed only once, there is no need to cancel it.
        ///
        /// </summary>
        public virtual void reqPositions()
        {
            // Locking this keeps the bytes of concurrent requests from interleaving on m_dos;
            // error also locks this, which is allowed because the monitor is re-entrant.
            lock (this)
            {
                if (!m_connected)
                {
                    error(- 1, EClientErrors.NOT_CONNECTED, "");
                    return ;
                }

                if (m_serverVersion < MIN_SERVER_VER_ACCT_SUMMARY)
                {
                    error(- 1, EClientErrors.UPDATE_TWS, "  It does not support position requests.");
                    return ;
                }

                // Message format version, sent right after the request id.
                int VERSION = 1;

                // The whole message is collected first and then written with a single m_dos.write.
                Builder msg = new Builder();

                msg.send(REQ_POSITIONS);
                msg.send(VERSION);

                try
                {
                    m_dos.write(msg.getBytes());
                    return ;
                }
                catch (IOException e)
                {
                    // The IOException text is appended to the FAIL_SEND_REQPOSITIONS message; the
                    // exception is not rethrown and m_connected is left unchanged.
                    error(- 1, EClientErrors.FAIL_SEND_REQPOSITIONS, "" + e);
                    return ;
                }
            }
        }

        /// <summary> Cancels an account's positions.</summary>
        public virtual void cancelPositions()
        {
            lock (this)
            {
                if (!m_connected)
                {
                    error(- 1, EClientErrors.NOT_CONNECTED, "");
                    return ;
                }

                // Cancelling uses the same version threshold as requesting.
                if (m_serverVersion < MIN_SERVER_VER_ACCT_SUMMARY)
                {
                    error(- 1, EClientErrors.UPDATE_TWS, "  It does not support position cancellation.");
                    return ;
                }

                int VERSION = 1;

                Builder msg = new Builder();

                msg.send(CANCEL_POSITIONS);
                msg.send(VERSION);

                try
                {
                    m_dos.write(msg.getBytes());
                    return ;
                }
                catch (IOException e)
                {
                    error(- 1, EClientErrors.FAIL_SEND_CANPOSITIONS, "" + e);
                    return ;
                }
            }
        }

        /// <summary> Call this function to request the data of all the group accounts in the user's FA hierarchy.</summary>
        public virtual void reqAccountSummary(int reqId, string group, string tags)
        {
            // Fields are written in this order: 62, version 1, reqId, group, tags; a null or empty
            // group or tags is sent as an empty field.
            lock (this)
            {
                if (!m_connected)
                {
                    error(- 1, EClientErrors.NOT_CONNECTED, "");
                    return ;
                }

                if (m_serverVersion < MIN_SERVER_VER_ACCT_SUMMARY)
                {
                    error(- 1, EClientErrors.UPDATE_TWS, "  It does not support account summary requests.");
                    return ;
                }

                int VERSION = 1;

                Builder msg = new Builder();

                // send req acct msg
                msg.send(REQ_ACCOUNT_SUMMARY);
                msg.send(VERSION);

                msg.send(reqId);
                msg.send(group);
                msg.send(tags);

                try
                {
                    m_dos.write(msg.getBytes());
                    return ;
                }
                catch (IOException e)
                {
                    // Failures are reported with the FAIL_SEND_REQACCOUNTDATA code.
                    error(- 1, EClientErrors.FAIL_SEND_REQACCOUNTDATA, "" + e);
                    return ;
                }
            }
        }

        /// <summary> Cancels the account's summary request.
        /// After requesting an account's summary, invoke this function to cancel it.
        ///
        /// </summary>
        public virtual void cancelAccountSummary(int reqId)
        {
            // reqId must match the one passed to reqAccountSummary for the server to cancel that
            // subscription.
            lock (this)
            {
                if (!m_connected)
                {
                    error(- 1, EClientErrors.NOT_CONNECTED, "");
                    return ;
                }

                if (m_serverVersion < MIN_SERVER_VER_ACCT_SUMMARY)
                {
                    error(- 1, EClientErrors.UPDATE_TWS, "  It does not support account summary cancellation.");
                    return ;
                }

                int VERSION = 1;

                Builder msg = new Builder();

                msg.send(CANCEL_ACCOUNT_SUMMARY);
                msg.send(VERSION);
                // Only the request id identifies what to cancel; group and tags are not repeated.
                msg.send(reqId);

                try
                {
                    m_dos.write(msg.getBytes());
                    return ;
                }
                catch (IOException e)
                {
                    error(- 1, EClientErrors.FAIL_SEND_CANACCOUNTDATA, "" + e);
                    return ;
                }
            }
        }

        /// <summary>
        /// Passes plain text to the wrapper with no id or code.
        /// </summary>
        [Obsolete]
        protected internal virtual void error(string err)
        {
            lock (this)
            {
                m_anyWrapper.error(err);
            }
        }

        /// <summary>
        /// The lock serializes wrapper error callbacks with sends made under the same monitor.
        /// </summary>
        protected internal virtual void error(int id, int errorCode, string errorMsg)
        {
            lock (this)
            {
                m_anyWrapper.error(id, errorCode, errorMsg);
            }
        }

        /// <summary>
        /// Disconnects first and only then notifies the wrapper through connectionClosed.
        /// </summary>
        protected internal virtual void close()
        {
            eDisconnect();
            (wrapper()).connectionClosed();
        }

        /// <summary>
        /// True only for a non-null string with at least one character.
        /// </summary>
        private static bool @is(string str)
        {
            return str != null && StringImpl.length(str) > 0;
        }

        /// <summary>
        /// Used by checkConnected, where a null or "" host falls back to loopback.
        /// </summary>
        private static bool isNull(string str)
        {
            return !@is(str);
        }

        /// <summary>
        /// Appends tail to the pair's message, e.g. UPDATE_TWS text followed by "  It does not
        /// support position requests."
        /// </summary>
        private void error(int id, EClientErrors.CodeMsgPair pair, string tail)
        {
            error(id, pair.code(), pair.msg() + tail);
        }

        /// <summary>
        /// Writes the string's bytes unless IsEmpty reports it empty, and always adds the
        /// terminator, so null or "" becomes one zero byte.
        /// </summary>
        protected internal virtual void send(string str)
        {
            if (!IsEmpty(str))
            {
                m_dos.write(StringImpl.getBytes(str));
            }
            sendEOL();
        }

        private void sendEOL()
        {
            m_dos.write(EOL);
        }

        /// <summary>
        /// Numbers go out as decimal text, e.g. 61 becomes the bytes '6','1',0.
        /// </summary>
        protected internal virtual void send(int val)
        {
            send(StringImpl.valueOf(val));
        }

        /// <summary>
        /// DataOutputStream.write(int) writes only the low byte of the char, followed by the
        /// terminator.
        /// </summary>
        protected internal virtual void send(char val)
        {
            m_dos.write(val);
            sendEOL();
        }

        protected internal virtual void send(double val)
        {
            send(StringImpl.valueOf(val));
        }

        protected internal virtual void send(long val)
        {
            send(StringImpl.valueOf(val));
        }

        /// <summary>
        /// double.MaxValue is treated as "no value" and sent as an empty field; any other value is
        /// sent as text.
        /// </summary>
        private void sendMax(double val)
        {
            if (val == double.MaxValue)
                sendEOL();
            else
                send(StringImpl.valueOf(val));
        }

        /// <summary>
        /// Same rule for ints: int.MaxValue gives a single zero byte, while 5 gives "5" followed by
        /// zero.
        /// </summary>
        private void sendMax(int val)
        {
            if (val == int.MaxValue)
                sendEOL();
            else
                send(StringImpl.valueOf(val));
        }

        /// <summary>
        /// Booleans are sent as the fields "1" and "0".
        /// </summary>
        protected internal virtual void send(bool val)
        {
            send(val ? 1 : 0);
        }

        /// <summary>
        /// All emptiness checks for outgoing strings go through Util.StringIsEmpty.
        /// </summary>
        private static bool IsEmpty(string str)
        {
            return Util.StringIsEmpty(str);
        }

        /// <summary>
        /// Returns the shallow copy made by base.MemberwiseClone; the result of ObjectImpl.clone is
        /// not used.
        /// </summary>
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Text form comes from ObjectImpl.jloToString rather than from the fields.
        /// </summary>
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
