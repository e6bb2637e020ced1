using System;
using java.io;
using java.net;

namespace com.ib.client
{
    public partial class EClientSocket
    {
        public virtual void eConnect(string host, int port, int clientId)
        {
            lock (this)
            {
                // A null host means the error is reported already.
                host = checkConnected(host);
                if (host == null)
                {
                    return ;
                }
                try
                {
                    Socket socket = new Socket(host, port);
                    eConnect(socket, clientId);
                }
                catch (Exception)
                {
                    eDisconnect();
                    connectionError();
                }
            }
        }

        /// <summary>
        /// Closing the output stream closes the socket, which ends the reader. It is not waited
        /// for: a reader that finds the client still connected calls close() from its own thread.
        /// </summary>
        public virtual void eDisconnect()
        {
            lock (this)
            {
                // not connected?
                if (m_dos == null)
                {
                    return ;
                }

                m_connected = false;
                m_serverVersion = 0;
                m_TwsTime = null;

                DataOutputStream dos = m_dos;
                m_dos = null;
                m_reader = null;

                try
                {
                    dos.close();
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
