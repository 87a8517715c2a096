// Stand-in for the SerialNET serial port library, which no registry serves: a serial port on
// System.IO.Ports. COM n is the device /dev/ttyS(n-1), or the path that the environment
// setting NETAPRS_COMn names (a pty from socat, for one).
using System;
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
        private Thread reader;

        /// <summary>Raised with the characters that arrived, on the thread that called Open where it has a message loop.</summary>
        public event OnCommEventHandler OnComm;

        public int ComPort { get; set; }
        public int BaudRate { get; set; }
        public bool IsOpen { get { return port != null && port.IsOpen; } }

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
            port = new SerialPort(DevicePath(ComPort), BaudRate > 0 ? BaudRate : 9600);
            port.ReadTimeout = 200;
            port.Open();
            SerialPort current = port;
            SynchronizationContext context = SynchronizationContext.Current;
            reader = new Thread(delegate ()
            {
                var buffer = new byte[1024];
                while (current.IsOpen)
                {
                    int count;
                    try
                    {
                        count = current.Read(buffer, 0, buffer.Length);
                    }
                    catch (TimeoutException)
                    {
                        continue;
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    string data = Latin1.GetString(buffer, 0, count);
                    SendOrPostCallback raise = delegate
                    {
                        var handler = OnComm;
                        if (handler != null) handler(data);
                    };
                    if (context != null) context.Post(raise, null); else raise(null);
                }
            });
            reader.IsBackground = true;
            reader.Start();
        }

        public void Write(string text)
        {
            byte[] bytes = StringToByteArray(text);
            port.Write(bytes, 0, bytes.Length);
        }

        public void Close()
        {
            if (port != null) port.Close();
        }
    }
}
