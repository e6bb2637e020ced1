// Stands in for java.net of the Visual J# runtime (vjslib): a TCP client socket, handing the work
// on to System.Net.Sockets.
namespace java.net
{
    public class Socket
    {
        private System.IO.Stream m_stream;

        /// <summary> Connects over TCP; a failed connect throws java.io.IOException.</summary>
        public Socket(string host, int port)
        {
            try
            {
                // The stream owns the client's socket, so closing either stream closes the socket.
                m_stream = new System.Net.Sockets.TcpClient(host, port).GetStream();
            }
            catch (System.Net.Sockets.SocketException e)
            {
                throw new java.io.IOException(e.Message);
            }
        }

        public virtual java.io.OutputStream getOutputStream()
        {
            return new java.io.OutputStream(m_stream);
        }

        public virtual java.io.InputStream getInputStream()
        {
            return new java.io.InputStream(m_stream);
        }
    }
}
