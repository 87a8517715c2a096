using Microsoft.VisualBasic;

namespace netAPRS
{
    /// <summary>
    /// The TNC on its serial port: what arrives becomes lines on a crosspoint port of its own,
    /// through the kiss class in KISS mode, else one line per CR. Nothing is sent to the TNC.
    /// </summary>
    public class devTNC
    {
        private readonly Crosspoint crosspoint;
        private readonly bool kissMode;
        private readonly kiss kiss = new kiss();
        private string text = "";
        public readonly int Port;

        public devTNC(Crosspoint myCrosspoint, bool boolKissMode)
        {
            crosspoint = myCrosspoint;
            kissMode = boolKissMode;
            Port = crosspoint.NewPort(Crosspoint.devices.devTNC, null);
        }

        public void msCommTNC_OnComm(byte[] bytes)
        {
            string data = "";
            foreach (byte b in bytes) data += Strings.Chr(b);
            if (kissMode)
            {
                kiss.BufferAdd(data);
                while (kiss.BufferAvailable() != 0)
                {
                    string line = kiss.BufferDecode();
                    if (line.Length > 0) crosspoint.Submit(Port, line);
                }
                return;
            }
            text += data;
            int cr;
            while ((cr = text.IndexOf('\r')) >= 0)
            {
                string line = text.Substring(0, cr).Replace("\n", "");
                text = text.Substring(cr + 1);
                if (line.Length > 0) crosspoint.Submit(Port, line);
            }
        }

        public void close()
        {
            crosspoint.closePort(Port);
        }
    }
}
