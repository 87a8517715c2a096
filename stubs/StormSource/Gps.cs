// Stand-in for the StormSource GPS library (StormSource.Gps), which no registry serves: a
// receiver that reads NMEA RMC sentences from a serial port (SerialNET.Port) and raises
// PositionChanged with the fix, and a plain satellite view control.
using System;
using System.Globalization;

namespace StormSource.Gps
{
    public enum ComPort
    {
        None = 0, Com1 = 1, Com2 = 2, Com3 = 3, Com4 = 4, Com5 = 5, Com6 = 6, Com7 = 7, Com8 = 8
    }

    public class GpsException : Exception
    {
        public GpsException(string message, Exception inner) : base(message, inner) { }
    }

    public class Angle
    {
        public Angle(double decimalDegrees) { DecimalDegrees = decimalDegrees; }
        public double DecimalDegrees { get; private set; }
    }

    public class Speed
    {
        public Speed(double value) { Value = value; }
        /// <summary>Knots, as the RMC sentence gives it.</summary>
        public double Value { get; private set; }
    }

    public class Position
    {
        public Position(Angle latitude, Angle longitude) { Latitude = latitude; Longitude = longitude; }
        public Angle Latitude { get; private set; }
        public Angle Longitude { get; private set; }
    }

    public class PositionEventArgs : EventArgs
    {
        public PositionEventArgs(Position position) { Position = position; }
        public Position Position { get; private set; }
    }

    public delegate void PositionEventHandler(object sender, PositionEventArgs e);

    public class Receiver
    {
        private SerialNET.Port port;
        private string pending = "";

        public Receiver()
        {
            Speed = new Speed(0);
            Bearing = new Angle(0);
        }

        public event PositionEventHandler PositionChanged;

        public ComPort ComPort { get; set; }
        public int BaudRate { get; set; }
        public DateTime UtcDateTime { get; private set; }
        public Speed Speed { get; private set; }
        public Angle Bearing { get; private set; }

        public void Start()
        {
            port = new SerialNET.Port { ComPort = (int)ComPort, BaudRate = BaudRate > 0 ? BaudRate : 4800 };
            port.OnComm += Received;
            try
            {
                port.Open();
            }
            catch (Exception ex)
            {
                throw new GpsException("The GPS port " + SerialNET.Port.DevicePath((int)ComPort) + " could not be opened: " + ex.Message, ex);
            }
        }

        public void Stop()
        {
            if (port != null) port.Close();
            port = null;
        }

        private void Received(string data)
        {
            pending += data;
            int end;
            while ((end = pending.IndexOfAny(new[] { '\r', '\n' })) >= 0)
            {
                string sentence = pending.Substring(0, end);
                pending = pending.Substring(end + 1);
                Parse(sentence);
            }
        }

        /// <summary>Takes a valid $GPRMC sentence: time, status A, lat, N/S, lon, E/W, knots, course, date;
        /// one whose checksum does not match, or whose position is not numbers, is no fix.</summary>
        private void Parse(string sentence)
        {
            int star = sentence.IndexOf('*');
            if (star >= 0)
            {
                int sum = 0;
                for (int i = sentence.IndexOf('$') + 1; i < star; i++) sum ^= sentence[i];
                if (!string.Equals(sentence.Substring(star + 1).Trim(), sum.ToString("X2"), StringComparison.OrdinalIgnoreCase)) return;
                sentence = sentence.Substring(0, star);
            }
            string[] f = sentence.Split(',');
            double lat, lon;
            // Only RMC sentences with status A are used here and every other sentence is dropped,
            // whereas the StormSource receiver also interprets other NMEA sentence types.
            if (f.Length < 10 || !f[0].EndsWith("RMC") || f[2] != "A" || !Degrees(f[3], 2, out lat) || !Degrees(f[5], 3, out lon)) return;
            lat *= f[4] == "S" ? -1 : 1;
            lon *= f[6] == "W" ? -1 : 1;
            DateTime utc;
            if (DateTime.TryParseExact(f[9] + f[1].Split('.')[0], "ddMMyyHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out utc))
                UtcDateTime = utc;
            Speed = new Speed(Number(f[7]));
            Bearing = new Angle(Number(f[8]));
            var handler = PositionChanged;
            if (handler != null) handler(this, new PositionEventArgs(new Position(new Angle(lat), new Angle(lon))));
        }

        private static double Number(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>"DDMM.mmm" (degreeDigits 2) or "DDDMM.mmm" (3) as decimal degrees.</summary>
        private static bool Degrees(string text, int degreeDigits, out double value)
        {
            double degrees, minutes;
            value = 0;
            if (text.Length <= degreeDigits
                || !double.TryParse(text.Substring(0, degreeDigits), NumberStyles.None, CultureInfo.InvariantCulture, out degrees)
                || !double.TryParse(text.Substring(degreeDigits), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out minutes))
                return false;
            value = degrees + minutes / 60;
            return true;
        }
    }
}

namespace StormSource.Gps.Controls
{
    /// <summary>The satellite view: a plain control.</summary>
    public class SatelliteViewer : System.Windows.Forms.Control
    {
    }
}
