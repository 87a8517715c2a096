// Stand-in for the SerialNET serial port library, which no registry serves: a serial port on
// System.IO.Ports. COM n is the device /dev/ttyS(n-1), or the path that the environment
// setting NETAPRS_COMn names (a pty from socat, for one: a pty has no modem lines, which
// System.IO.Ports sets on opening, so it is opened as a plain stream).
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace SerialNET
{
    public delegate void OnCommEventHandler(string data);

    public class Port
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        private SerialPort port;
        private Stream stream;

        /// <summary>Raised with the characters that arrived, on the thread that called Open where it has a message loop.</summary>
        public event OnCommEventHandler OnComm;

        public int ComPort { get; set; }
        public int BaudRate { get; set; }

        public static string DevicePath(int comPort)
        {
            return Environment.GetEnvironmentVariable("NETAPRS_COM" + comPort) ?? "/dev/ttyS" + (comPort - 1);
        }

        public static byte[] StringToByteArray(string text)
        {
            return Latin1.GetBytes(text);
        }

        public void Open()
        {
            string path = DevicePath(ComPort);
            try
            {
                port = new SerialPort(path, BaudRate > 0 ? BaudRate : 9600);
                port.Open();
                stream = port.BaseStream;
            }
            catch (IOException) when (File.Exists(path))
            {
                port = null;
                stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
            Stream current = stream;
            SynchronizationContext context = SynchronizationContext.Current;
            var reader = new Thread(delegate ()
            {
                var buffer = new byte[1024];
                while (true)
                {
                    int count;
                    try
                    {
                        count = current.Read(buffer, 0, buffer.Length);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    if (count <= 0) return;
                    string data = Latin1.GetString(buffer, 0, count);
                    SendOrPostCallback raise = delegate
                    {
                        var handler = OnComm;
                        if (handler != null && stream == current) handler(data);
                    };
                    if (context != null) context.Post(raise, null); else raise(null);
                }
            });
            reader.IsBackground = true;
            reader.Start();
        }

        public void Close()
        {
            Stream open = stream;
            stream = null;
            if (port != null) port.Close(); else if (open != null) open.Close();
        }
    }
}
