using System;
using System.Text;
using java.io;
using java.lang;

namespace com.ib.client
{
    /// <summary>
    /// Reads the server's side of the connection. eConnect reads the handshake through it, then
    /// starts it; it runs until the connection ends.
    /// </summary>
    public class EReader : Thread
    {
        private EClientSocket m_parent;
        private DataInputStream m_dis;

        public EReader(EClientSocket parent, DataInputStream dis)
        {
            m_parent = parent;
            m_dis = dis;
        }

        /// <summary>
        /// No message of the server is handled here, so each field is read and dropped. When the
        /// connection ends while the client still counts as connected, the server closed it, and
        /// the client is closed; after eDisconnect the client no longer counts as connected.
        /// </summary>
        public override void run()
        {
            try
            {
                while (true)
                {
                    readStr();
                }
            }
            catch (IOException)
            {
            }
            if (m_parent.isConnected())
            {
                m_parent.close();
            }
        }

        /// <summary> One field: the bytes up to the zero byte that ends it.</summary>
        protected internal virtual string readStr()
        {
            System.IO.MemoryStream buf = new System.IO.MemoryStream();
            while (true)
            {
                sbyte c = m_dis.readByte();
                if (c == 0)
                {
                    break;
                }
                buf.WriteByte(unchecked((byte) c));
            }
            return Encoding.UTF8.GetString(buf.ToArray());
        }

        protected internal virtual int readInt()
        {
            return Int32.Parse(readStr());
        }
    }
}
