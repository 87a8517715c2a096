// Stand-in for Dart PowerTCP Sockets (Dart.PowerTCP.Sockets), which no registry serves: a TCP
// client and server on System.Net.Sockets with only the members that netAPRS calls.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Dart.PowerTCP.Sockets
{
    public delegate void SegmentEventHandler(object sender, SegmentEventArgs e);
    public delegate void ExceptionEventHandler(object sender, ExceptionEventArgs e);
    public delegate void ConnectionEventHandler(object sender, ConnectionEventArgs e);

    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; private set; }
    }

    /// <summary>What one BeginReceive got: the whole buffer it was given, of which the first
    /// Count bytes were received.</summary>
    public class Segment
    {
        public Segment(byte[] buffer, int count) { Buffer = buffer; Count = count; }
        public byte[] Buffer { get; private set; }
        public int Count { get; private set; }
        public override string ToString() { return Tcp.Latin1.GetString(Buffer, 0, Count); }
    }

    public class SegmentEventArgs : ExceptionEventArgs
    {
        public SegmentEventArgs(Segment segment, Exception exception) : base(exception) { Segment = segment; }
        public Segment Segment { get; private set; }
    }

    public class ConnectionEventArgs : EventArgs
    {
        public ConnectionEventArgs(Tcp tcp) { Tcp = tcp; }
        public Tcp Tcp { get; private set; }
    }

    /// <summary>One TCP connection, made by Connect or accepted by a Server.</summary>
    public class Tcp : System.ComponentModel.Component
    {
        internal static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        private Socket socket;
        private int receiving;

        public Tcp() { Stream = new TcpStream(this); }

        internal Tcp(Socket accepted) : this() { socket = accepted; }

        public event SegmentEventHandler EndReceive;
        public event ExceptionEventHandler EndConnect;

        public TcpStream Stream { get; private set; }
        public Socket Socket { get { return socket; } }
        public bool Connected { get { return socket != null && socket.Connected; } }
        public IPEndPoint LocalEndPoint { get { return (IPEndPoint)socket.LocalEndPoint; } }
        public IPEndPoint RemoteEndPoint { get { return (IPEndPoint)socket.RemoteEndPoint; } }
        public int SendTimeout { get; set; }
        public int ReceiveBufferSize { get; set; }
        public int SendBufferSize { get; set; }

        public void Connect(string host, int port)
        {
            Exception failure = null;
            try
            {
                var client = new TcpClient();
                client.Connect(host, port);
                socket = client.Client;
                receiving = 0;
            }
            catch (Exception ex)
            {
                failure = ex;
            }
            var handler = EndConnect;
            if (handler != null) handler(this, new ExceptionEventArgs(failure));
            if (failure != null) throw failure;
        }

        public void Send(string text)
        {
            byte[] bytes = Latin1.GetBytes(text);
            Send(bytes, 0, bytes.Length, SocketFlags.None);
        }

        public void Send(byte[] buffer, int offset, int count, SocketFlags flags)
        {
            if (!Connected) throw new SocketException((int)SocketError.NotConnected);
            socket.SendTimeout = SendTimeout;
            socket.Send(buffer, offset, count, flags);
        }

        /// <summary>Receives once into buffer and raises EndReceive, on the caller's thread
        /// where it has a message loop; a call while one is pending does nothing.</summary>
        public void BeginReceive(byte[] buffer)
        {
            if (!Connected || Interlocked.CompareExchange(ref receiving, 1, 0) != 0) return;
            Socket current = socket;
            SynchronizationContext context = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(delegate
            {
                SegmentEventArgs args;
                try
                {
                    int count = current.Receive(buffer);
                    if (count == 0) Close(current);
                    // A copy, so that a receive begun before the event is handled cannot change it.
                    args = new SegmentEventArgs(new Segment((byte[])buffer.Clone(), count), count == 0 ? new SocketException((int)SocketError.ConnectionReset) : null);
                }
                catch (Exception ex)
                {
                    Close(current);
                    args = new SegmentEventArgs(new Segment(new byte[0], 0), ex);
                }
                Interlocked.Exchange(ref receiving, 0);
                SendOrPostCallback raise = delegate
                {
                    var handler = EndReceive;
                    if (handler != null) handler(this, args);
                };
                if (context != null) context.Post(raise, null); else raise(null);
            });
        }

        public void Close() { Close(socket); }

        private void Close(Socket which)
        {
            if (which == null) return;
            try { which.Shutdown(SocketShutdown.Both); } catch (Exception) { }
            which.Close();
        }
    }

    /// <summary>The text stream of a connection; reads and writes fail while not connected.</summary>
    public class TcpStream
    {
        private readonly Tcp tcp;
        internal TcpStream(Tcp tcp) { this.tcp = tcp; }

        public bool CanRead { get { return tcp.Connected; } }
        public bool CanWrite { get { return tcp.Connected; } }

        /// <summary>Reads up to and including delimiter, or maxLength characters; found tells which.
        /// Returns what was read when the connection ends.</summary>
        public string Read(string delimiter, int maxLength, ref bool found)
        {
            var text = new StringBuilder();
            var one = new byte[1];
            found = false;
            while (text.Length < maxLength)
            {
                if (tcp.Socket.Receive(one) == 0)
                {
                    tcp.Close();
                    break;
                }
                text.Append((char)one[0]);
                if (text.Length >= delimiter.Length && text.ToString(text.Length - delimiter.Length, delimiter.Length) == delimiter)
                {
                    found = true;
                    break;
                }
            }
            return text.ToString();
        }

        public void Write(string text) { tcp.Send(text); }

        public void Flush() { }
    }

    /// <summary>Listens on a port and raises Connection on a thread of its own for each client.</summary>
    public class Server : System.ComponentModel.Component
    {
        private TcpListener listener;
        private readonly List<Tcp> clients = new List<Tcp>();

        public event ConnectionEventHandler Connection;

        public void Listen(int port)
        {
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            TcpListener current = listener;
            var accepting = new Thread(delegate () { Accept(current); });
            accepting.IsBackground = true;
            accepting.Start();
        }

        private void Accept(TcpListener current)
        {
            while (true)
            {
                Tcp tcp;
                try
                {
                    tcp = new Tcp(current.AcceptSocket());
                }
                catch (Exception)
                {
                    return;
                }
                lock (clients) clients.Add(tcp);
                var serving = new Thread(delegate ()
                {
                    try
                    {
                        var handler = Connection;
                        if (handler != null) handler(this, new ConnectionEventArgs(tcp));
                    }
                    finally
                    {
                        tcp.Close();
                        lock (clients) clients.Remove(tcp);
                    }
                });
                serving.IsBackground = true;
                serving.Start();
            }
        }

        /// <summary>Stops listening and closes every connection it accepted.</summary>
        public void Close()
        {
            if (listener != null) listener.Stop();
            listener = null;
            lock (clients) foreach (Tcp tcp in clients.ToArray()) tcp.Close();
        }
    }
}
