// Stands in for java.io of the Visual J# runtime (vjslib): only the streams that com.ib.client
// uses, handing the work on to System.IO. Every failed read, write or close throws IOException.
using System;

namespace java.io
{
    public class IOException : Exception
    {
        public IOException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The output side of a socket. Closing it closes the socket.
    /// </summary>
    public class OutputStream
    {
        private System.IO.Stream m_stream;

        internal OutputStream(System.IO.Stream stream)
        {
            m_stream = stream;
        }

        public virtual void write(sbyte[] b)
        {
            byte[] bytes = new byte[b.Length];
            Buffer.BlockCopy(b, 0, bytes, 0, b.Length);
            try
            {
                m_stream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException)
            {
                throw new IOException(e.Message);
            }
        }

        public virtual void close()
        {
            try
            {
                m_stream.Close();
            }
            catch (System.IO.IOException e)
            {
                throw new IOException(e.Message);
            }
        }
    }

    /// <summary>
    /// The input side of a socket.
    /// </summary>
    public class InputStream
    {
        private System.IO.Stream m_stream;

        internal InputStream(System.IO.Stream stream)
        {
            m_stream = stream;
        }

        /// <summary> One byte, 0 to 255, or -1 at the end of the stream.</summary>
        public virtual int read()
        {
            try
            {
                return m_stream.ReadByte();
            }
            catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException)
            {
                throw new IOException(e.Message);
            }
        }
    }

    public class DataOutputStream
    {
        private OutputStream m_out;

        public DataOutputStream(OutputStream @out)
        {
            m_out = @out;
        }

        public virtual void write(sbyte[] b)
        {
            m_out.write(b);
        }

        /// <summary> Writes the low 8 bits of b as one byte.</summary>
        public virtual void write(int b)
        {
            m_out.write(new sbyte[] { unchecked((sbyte) b) });
        }

        public virtual void close()
        {
            m_out.close();
        }
    }

    public class DataInputStream
    {
        private InputStream m_in;

        public DataInputStream(InputStream @in)
        {
            m_in = @in;
        }

        public virtual sbyte readByte()
        {
            int b = m_in.read();
            if (b < 0)
            {
                throw new IOException("End of stream.");
            }
            return unchecked((sbyte) b);
        }
    }
}
