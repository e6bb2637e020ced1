// A plain stand-in for the trading server, which these machines cannot have. It answers the
// client's handshake and prints what the client sends; it answers no request.
// Usage: dotnet run --project stubs/Server -- PORT VERSION
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Server
{
    public class Server
    {
        public static void Main(string[] args)
        {
            int port = Int32.Parse(args[0]);
            int version = Int32.Parse(args[1]);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:" + port + " as server version " + version);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    serve(client.GetStream(), version);
                }
            }
        }

        private static void serve(NetworkStream stream, int version)
        {
            // the client's version
            readField(stream);
            send(stream, version.ToString());
            // from version 20 on, the server sends its connection time
            if (version >= 20)
            {
                send(stream, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            }
            // from version 3 on, the client sends its id
            string field = readField(stream);
            if (version >= 3 && field != null)
            {
                Console.WriteLine("Client id: " + field);
                field = readField(stream);
            }
            for (; field != null; field = readField(stream))
            {
                Console.WriteLine(field);
            }
            Console.WriteLine("Client closed the connection.");
        }

        private static void send(NetworkStream stream, string field)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(field + "\0");
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary> One zero-terminated field, or null when the client has closed.</summary>
        private static string readField(NetworkStream stream)
        {
            MemoryStream buf = new MemoryStream();
            try
            {
                for (int b = stream.ReadByte(); b != 0; b = stream.ReadByte())
                {
                    if (b < 0)
                    {
                        return null;
                    }
                    buf.WriteByte((byte) b);
                }
            }
            catch (IOException)
            {
                return null;
            }
            return Encoding.UTF8.GetString(buf.ToArray());
        }
    }
}
