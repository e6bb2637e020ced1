// Connects to the server, sends the four requests and disconnects after a line of input.
// Usage: dotnet run --project examples/Client -- HOST PORT CLIENTID
using System;
using com.ib.client;

namespace Client
{
    public class Client : AnyWrapper
    {
        /// <summary>
        /// Needs host, port and client id in args. Fewer than three values, or a port or id that is
        /// not a whole number, throws before eConnect is called.
        /// </summary>
        public static void Main(string[] args)
        {
            EClientSocket client = new EClientSocket(new Client());
            // A failed socket connection is caught inside eConnect, which disconnects and calls
            // connectionError instead of throwing, so the lines below still run.
            client.eConnect(args[0], Int32.Parse(args[1]), Int32.Parse(args[2]));
            Console.WriteLine("serverVersion: " + client.serverVersion());
            Console.WriteLine("TwsConnectionTime: " + client.TwsConnectionTime());
            client.reqPositions();
            // Request id 1 here is the id that cancelAccountSummary cancels on the next line.
            client.reqAccountSummary(1, "All", "NetLiquidation,TotalCashValue");
            client.cancelAccountSummary(1);
            client.cancelPositions();
            Console.WriteLine("Press Enter to disconnect.");
            Console.ReadLine();
            // eDisconnect returns at once when m_dos is already null, as it is after a failed
            // connect.
            client.eDisconnect();
        }

        public virtual void error(int id, int errorCode, string errorMsg)
        {
            Console.WriteLine("error: id " + id + ", code " + errorCode + ", " + errorMsg);
        }

        public virtual void error(string str)
        {
            Console.WriteLine("error: " + str);
        }

        public virtual void connectionClosed()
        {
            Console.WriteLine("connectionClosed");
        }
    }
}
