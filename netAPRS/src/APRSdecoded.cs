/*
 * Splits one APRS text line into source, destination, path and payload, then reads a position,
 * symbol, course, speed, altitude and comment from the payload when it has one of the recognized
 * forms. The constructor does the split and calls Decode, which picks a reader by the payload's
 * first character. Position reads the readable latitude/longitude form and passes to Compressed
 * when no digit leads, and Rmc reads NMEA sentences. Every parse failure surfaces as one of three
 * exceptions that the constructor catches, so a bad payload never throws out of it and only leaves
 * HasPosition false.
 */
using System;
using System.Globalization;

namespace netAPRSlib
{
    /// <summary>
    /// One APRS line "FROM>TO,PATH:payload", decoded once by the crosspoint for every port.
    /// Positions are read from uncompressed and compressed reports (! = / @), objects (;) and
    /// NMEA $GPRMC payloads with a fix; a line that is not one of these keeps HasPosition false.
    /// </summary>
    public class APRSdecoded
    {
        public string Source = "";
        public string Destination = "";
        public string Path = "";
        public string Payload = "";
        /// <summary>The object's name for an object report, else the source callsign.</summary>
        public string Name = "";
        public bool HasPosition;
        public double Lat;
        public double Lon;
        public string SymbolTable = "";
        public string SymbolCode = "";
        public double Course;
        /// <summary>Knots.</summary>
        public double Speed;
        /// <summary>Feet.</summary>
        public double Altitude;
        public string Comment = "";

        public APRSdecoded(string line)
        {
            int colon = line.IndexOf(':');
            int gt = line.IndexOf('>');
            // The '>' must come after at least one character and before the first colon; otherwise
            // every field stays empty, including Name, and the line names no station.
            if (colon < 0 || gt < 1 || gt > colon)
                return;
            Source = line.Substring(0, gt);
            Name = Source;
            // For "N0CALL>APRS,WIDE1-1,WIDE2-1:!..." this gives Destination "APRS" and Path
            // "WIDE1-1,WIDE2-1", because splitting into at most two pieces keeps the whole path
            // together.
            string[] header = line.Substring(gt + 1, colon - gt - 1).Split(new[] { ',' }, 2);
            Destination = header[0];
            Path = header.Length > 1 ? header[1] : "";
            Payload = line.Substring(colon + 1);
            // A short or malformed payload makes Substring, indexing or double.Parse throw, and
            // that becomes "no position"; fields set before the failure, such as Lat or an
            // object's Name, keep their values.
            try
            {
                Decode();
            }
            catch (FormatException)
            {
                HasPosition = false;
            }
            catch (ArgumentOutOfRangeException)
            {
                HasPosition = false;
            }
            catch (IndexOutOfRangeException)
            {
                HasPosition = false;
            }
        }

        private void Decode()
        {
            if (Payload.Length == 0) return;
            switch (Payload[0])
            {
                case '!':
                case '=':
                    Position(Payload.Substring(1));
                    break;
                case '/':
                case '@':
                    // The type character and the seven characters after it are skipped before the
                    // position is read.
                    Position(Payload.Substring(8));
                    break;
                case ';':
                    // An object's nine-character name follows the ';'; its position starts at
                    // offset 18, after the name and eight more characters.
                    Name = Payload.Substring(1, 9).Trim();
                    Position(Payload.Substring(18));
                    break;
                case '$':
                    if (Payload.StartsWith("$GPRMC")) Rmc(Payload.Split(','));
                    break;
            }
        }

        /// <summary>"DDMM.hhN" table "DDDMM.hhE" code, then course/speed and comment.</summary>
        private void Position(string p)
        {
            if (!char.IsDigit(p[0]))
            {
                Compressed(p);
                return;
            }
            // "4903.50N" gives 49 + 3.50/60 = 49.0583, and a longitude of "07201.75W" gives -(72 +
            // 1.75/60) = -72.0292.
            Lat = Degrees(p.Substring(0, 7), 2, p[7], 'S');
            SymbolTable = p.Substring(8, 1);
            Lon = Degrees(p.Substring(9, 8), 3, p[17], 'W');
            SymbolCode = p.Substring(18, 1);
            HasPosition = true;
            Comment = p.Substring(19);
            // A leading "088/036" becomes Course 88 and Speed 36 and is cut from the comment; if
            // either half fails to parse as a number, the text stays in place.
            if (Comment.Length >= 7 && Comment[3] == '/' && IsNumber(Comment.Substring(0, 3)) && IsNumber(Comment.Substring(4, 3)))
            {
                Course = Number(Comment.Substring(0, 3));
                Speed = Number(Comment.Substring(4, 3));
                Comment = Comment.Substring(7);
            }
            // "/A=001234" anywhere in the comment sets Altitude to 1234, and its nine characters
            // are removed.
            int a = Comment.IndexOf("/A=", StringComparison.Ordinal);
            if (a >= 0 && Comment.Length >= a + 9 && IsNumber(Comment.Substring(a + 3, 6)))
            {
                Altitude = Number(Comment.Substring(a + 3, 6));
                Comment = Comment.Remove(a, 9);
            }
        }

        /// <summary>Table, base-91 "YYYY" "XXXX", code, then "cs" and the compression type that
        /// says whether cs is course/speed or altitude; the comment follows.</summary>
        private void Compressed(string p)
        {
            SymbolTable = p[0] >= 'a' && p[0] <= 'j' ? ((char)(p[0] - 'a' + '0')).ToString() : p.Substring(0, 1);
            // Base91("!!!!") is 0, which gives Lat 90 and Lon -180; larger values move south and
            // east.
            Lat = 90 - Base91(p.Substring(1, 4)) / 380926d;
            Lon = -180 + Base91(p.Substring(5, 4)) / 190463d;
            SymbolCode = p.Substring(9, 1);
            char c = p[10], s = p[11];
            // p[12] must exist even when cs is blank, so a compressed report shorter than 13
            // characters throws and ends with no position. When the type byte minus 33 has bits
            // 0x18 equal to 0x10, cs is read as an altitude: 1.002 raised to the two-digit base-91
            // value.
            if (c != ' ' && ((p[12] - 33) & 0x18) == 0x10)
                Altitude = Math.Pow(1.002, (c - 33) * 91 + (s - 33));
            else if (c >= '!' && c <= 'z')
            {
                // A c of '!' gives course 0 and '+' gives 40, and an s of '!' gives speed 0; a
                // blank c, or one past 'z', leaves both at 0.
                Course = (c - 33) * 4;
                Speed = Math.Pow(1.08, s - 33) - 1;
            }
            HasPosition = true;
            Comment = p.Substring(13);
        }

        private static int Base91(string text)
        {
            int value = 0;
            foreach (char digit in text)
            {
                // "!!!#" is 2 and "!!#!" is 182; any character outside '!' to '{' throws.
                if (digit < '!' || digit > '{') throw new FormatException("base 91 " + digit);
                value = value * 91 + (digit - 33);
            }
            return value;
        }

        /// <summary>$GPRMC,time,status,lat,N/S,lon,E/W,knots,course,date,...; status V is no fix.</summary>
        private void Rmc(string[] f)
        {
            // Nine fields guarantee that f[8] exists. Status "V", or a coordinate field too short
            // to hold degrees and minutes, gives no position.
            if (f.Length < 9 || f[2] == "V" || f[3].Length < 4 || f[5].Length < 5) return;
            Lat = Degrees(f[3], 2, f[4].Length > 0 ? f[4][0] : 'N', 'S');
            Lon = Degrees(f[5], 3, f[6].Length > 0 ? f[6][0] : 'E', 'W');
            if (f[7].Length > 0) Speed = Number(f[7]);
            if (f[8].Length > 0) Course = Number(f[8]);
            SymbolTable = "/";
            SymbolCode = ">";
            HasPosition = true;
        }

        private static double Degrees(string text, int degreeDigits, char hemisphere, char negative)
        {
            // The first degreeDigits characters are whole degrees, and the rest are decimal
            // minutes.
            double value = Number(text.Substring(0, degreeDigits)) + Number(text.Substring(degreeDigits)) / 60d;
            if (char.ToUpperInvariant(hemisphere) == negative) return -value;
            // Only the negative letter flips the sign; a letter outside N, S, E and W throws, and
            // the constructor turns that into no position.
            if ("NSEW".IndexOf(char.ToUpperInvariant(hemisphere)) < 0) throw new FormatException("hemisphere " + hemisphere);
            return value;
        }

        private static bool IsNumber(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private static double Number(string text)
        {
            return double.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
