/*
 * Holds the client's fixed error codes, each paired with its standard message as a shared static
 * instance; CodeMsgPair stores the two values and only returns them.
 */
namespace com.ib.client
{
    public class EClientErrors
    {
        /// <summary>
        /// The codes run from 501 to 508 with no gaps, one per field, so a new error needs a code
        /// that none of these uses.
        /// </summary>
        public static readonly CodeMsgPair ALREADY_CONNECTED = new CodeMsgPair(501, "Already connected.");
        public static readonly CodeMsgPair CONNECT_FAIL = new CodeMsgPair(502, "Could not connect to the server.");
        public static readonly CodeMsgPair UPDATE_TWS = new CodeMsgPair(503, "The server is too old for this client.");
        public static readonly CodeMsgPair NOT_CONNECTED = new CodeMsgPair(504, "Not connected.");
        /// <summary>
        /// The four send-failure messages end in a colon and a space so that an appended tail reads
        /// on; the first four messages stand alone.
        /// </summary>
        public static readonly CodeMsgPair FAIL_SEND_REQPOSITIONS = new CodeMsgPair(505, "Could not send the positions request: ");
        public static readonly CodeMsgPair FAIL_SEND_CANPOSITIONS = new CodeMsgPair(506, "Could not send the positions cancellation: ");
        public static readonly CodeMsgPair FAIL_SEND_REQACCOUNTDATA = new CodeMsgPair(507, "Could not send the account summary request: ");
        public static readonly CodeMsgPair FAIL_SEND_CANACCOUNTDATA = new CodeMsgPair(508, "Could not send the account summary cancellation: ");

        /// <summary>
        /// An error code and its standard message; callers append their own tail to the message.
        /// </summary>
        public class CodeMsgPair
        {
            /// <summary>
            /// Set only in the constructor, so each shared pair keeps its code and message for the
            /// whole run.
            /// </summary>
            private int m_errorCode;
            private string m_errorMsg;

            public CodeMsgPair(int errorCode, string errorMsg)
            {
                m_errorCode = errorCode;
                m_errorMsg = errorMsg;
            }

            public virtual int code()
            {
                return m_errorCode;
            }

            public virtual string msg()
            {
                return m_errorMsg;
            }
        }
    }
}
