using System.Net;
using System.Net.Sockets;
using System.Text;

namespace netAPRS.Tests
{
    /// <summary>A loopback peer of the program's links: reads without blocking the window's thread.</summary>
    public sealed class Peer : System.IDisposable
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        public readonly Socket Socket;
        public string Received = "";

        public Peer(Socket socket) { Socket = socket; }

        public static Peer Connect(int port)
        {
            var client = new TcpClient();
            client.Connect(IPAddress.Loopback, port);
            return new Peer(client.Client);
        }

        /// <summary>A listener on a loopback port (0: any free one).</summary>
        public static TcpListener Listen(int port = 0)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            return listener;
        }

        public static int FreePort()
        {
            var listener = Listen();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static Peer Accept(TcpListener listener)
        {
            Window.Until(() => listener.Pending());
            return new Peer(listener.AcceptSocket());
        }

        public void Send(string text) { Socket.Send(Latin1.GetBytes(text)); }

        /// <summary>Pumps the window until what was received contains the text.</summary>
        public bool Waits(string text)
        {
            return Window.Until(() =>
            {
                while (Socket.Available > 0)
                {
                    var buffer = new byte[Socket.Available];
                    Received += Latin1.GetString(buffer, 0, Socket.Receive(buffer));
                }
                return Received.Contains(text);
            });
        }

        /// <summary>Pumps the window until the program has closed the connection.</summary>
        public bool Ends()
        {
            return Window.Until(() => Socket.Poll(0, SelectMode.SelectRead) && Socket.Available == 0);
        }

        public void Dispose() { Socket.Close(); }
    }
}
