/*
 * Turns a stream of KISS-framed text into APRS-style "SOURCE>DEST:payload" lines. BufferAdd
 * appends received chunks to the shared buffer field. BufferAvailable reports whether a frame end
 * marker follows the first character. BufferDecode then cuts out one frame, passes it to
 * ProcessData and keeps the rest. ProcessData undoes KISS escaping, builds the header from the two
 * address fields with DecodeCallsign, and appends the text that GetPayload finds after the
 * address, control and PID bytes. Each BufferDecode call yields at most one frame, so callers
 * repeat it while BufferAvailable is nonzero.
 */
using System;
namespace netAPRS
{
    public class kiss
    {
        /// <summary>
        /// KISS special bytes: FEND delimits frames, and in data FESC followed by TFEND or TFESC
        /// stands for a literal FEND or FESC.
        /// </summary>
        const int FEND = 0xC0;
        const int FESC = 0xDB;
        const int TFEND = 0xDC;
        const int TFESC = 0xDD;
        public kiss()
        {
        }
        string PacketBuffer;
        private SerialNET.Port CommTNC;
        /// <summary>
        /// Logs the chunk and the whole buffer as hex, then appends; the return value is always
        /// null.
        /// </summary>
        public object BufferAdd(string line)
        {
            Printline(line);
            buffer += line;
            Printline(buffer);
            return null;
        }

        /// <summary>
        /// Raw received text shared by BufferAdd and BufferDecode; it starts null and concatenation
        /// treats that as empty.
        /// </summary>
        string buffer;
        public int BufferAvailable()
        {
            // The search starts at position 2 (1-based), so a FEND in position 1, the closing
            // delimiter BufferDecode leaves behind, doesn't count; -1 is the VB True value.
            if (Microsoft.VisualBasic.Strings.InStr(2, buffer, Microsoft.VisualBasic.CompilerServices.StringType.FromChar(Microsoft.VisualBasic.Strings.Chr(FEND))) > 0)
                return -1;
            else
            {
                return 0;
            }
        }

        public string BufferDecode()
        {
            string functionReturnValue;
            if (BufferAvailable() != 0)
            {
                // Drops leading characters for as long as the second character is FESC.
                while (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(Microsoft.VisualBasic.Strings.Mid(buffer, 2, 1), Microsoft.VisualBasic.CompilerServices.StringType.FromChar(Microsoft.VisualBasic.Strings.Chr(FESC)), false) == 0)
                    buffer = Microsoft.VisualBasic.Strings.Mid(buffer, 2);
                // Takes the text between the first character and the next FEND: for
                // FEND,00,A,B,FEND,… InStr gives 5 and Mid(buffer, 2, 3) yields 00,A,B.
                functionReturnValue = ProcessData(Microsoft.VisualBasic.Strings.Mid(buffer, 2, Microsoft.VisualBasic.Strings.InStr(2, buffer, Microsoft.VisualBasic.CompilerServices.StringType.FromChar(Microsoft.VisualBasic.Strings.Chr(FEND))) - 2));
                // The remainder starts at that FEND, which becomes the opening delimiter of the
                // next frame.
                buffer = Microsoft.VisualBasic.Strings.Mid(buffer, Microsoft.VisualBasic.Strings.InStr(2, buffer, Microsoft.VisualBasic.CompilerServices.StringType.FromChar(Microsoft.VisualBasic.Strings.Chr(FEND))));
            }
            else
            {
                functionReturnValue = "";
            }

            return functionReturnValue;
        }

        public string ProcessData(string linein)
        {
            // The length is checked before the command byte and escapes are removed, so the
            // response may still be shorter than two address fields; DecodeCallsign then returns
            // "".
            if (Microsoft.VisualBasic.Strings.Len(linein) < 15)
                return "";
            else
            {
                int i;
                string payload;
                string response = "";
                // A leading zero byte, the KISS data-frame command for port 0, is removed so the
                // address starts at position 1.
                if (Microsoft.VisualBasic.Strings.Asc(Microsoft.VisualBasic.Strings.Mid(linein, 1, 1)) == 0)
                    linein = Microsoft.VisualBasic.Strings.Mid(linein, 2);
                for (i = 1; i <= Microsoft.VisualBasic.Strings.Len(linein); i++)
                {
                    if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(Microsoft.VisualBasic.Strings.Mid(linein, i, 1), Microsoft.VisualBasic.CompilerServices.StringType.FromChar(Microsoft.VisualBasic.Strings.Chr(FESC)), false) == 0)
                    {
                        // Moves onto the character after FESC; anything other than TFEND or TFESC
                        // there adds nothing.
                        i += 1;
                        if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(Microsoft.VisualBasic.Strings.Mid(linein, i, 1), Microsoft.VisualBasic.CompilerServices.StringType.FromChar(Microsoft.VisualBasic.Strings.Chr(TFEND)), false) == 0)
                            response += Microsoft.VisualBasic.CompilerServices.StringType.FromChar(Microsoft.VisualBasic.Strings.Chr(FEND));
                        if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(Microsoft.VisualBasic.Strings.Mid(linein, i, 1), Microsoft.VisualBasic.CompilerServices.StringType.FromChar(Microsoft.VisualBasic.Strings.Chr(TFESC)), false) == 0)
                            response += Microsoft.VisualBasic.CompilerServices.StringType.FromChar(Microsoft.VisualBasic.Strings.Chr(FESC));
                    }
                    else
                    {
                        // An unescaped FEND is dropped.
                        if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(Microsoft.VisualBasic.Strings.Mid(linein, i, 1), Microsoft.VisualBasic.CompilerServices.StringType.FromChar(Microsoft.VisualBasic.Strings.Chr(FEND)), false) != 0)
                            response += Microsoft.VisualBasic.Strings.Mid(linein, i, 1);
                    }
                }

                // Bytes 8–14 hold the source and bytes 1–7 the destination, so the output reads
                // source>destination:.
                payload = DecodeCallsign(Microsoft.VisualBasic.Strings.Mid(response, 8, 7)) + ">" + DecodeCallsign(Microsoft.VisualBasic.Strings.Mid(response, 1, 7)) + ":";
                payload += GetPayload(response);
                return payload;
            }
        }

        public string GetPayload(string temp)
        {
            int i;
            // Starts at the last byte of the second address; the first byte with its low bit set
            // ends the address list, so any further addresses are skipped and never output.
            for (i = 14; i <= Microsoft.VisualBasic.Strings.Len(temp); i++)
            {
                if ((Microsoft.VisualBasic.Strings.Asc(Microsoft.VisualBasic.Strings.Mid(temp, i, 1)) & 1) > 0)
                {
                    break;
                }
            }

            string param = null;
            // From the end-of-address byte, i+1 is control, i+2 is PID and the text begins at i+3;
            // codes of 27 or less, such as CR and LF, are dropped, and with no text the result
            // stays null.
            for (i = i + 3; i <= Microsoft.VisualBasic.Strings.Len(temp); i++)
            {
                if (Microsoft.VisualBasic.Strings.Asc(Microsoft.VisualBasic.Strings.Mid(temp, i, 1)) > 27)
                    param += Microsoft.VisualBasic.Strings.Mid(temp, i, 1);
            }

            return param;
        }

        public void Printline(string line)
        {
            int i;
            string s = "";
            // Each character becomes "-", unpadded hex and a space, e.g. code 10 gives "-A ".
            for (i = 1; i <= Microsoft.VisualBasic.Strings.Len(line); i++)
                s = s + "-" + Microsoft.VisualBasic.Conversion.Hex(Microsoft.VisualBasic.Strings.Asc(Microsoft.VisualBasic.Strings.Mid(line, i, 1))) + " ";
            System.Diagnostics.Debug.WriteLine(s);
        }

        public string DecodeCallsign(string Callsign)
        {
            if (Microsoft.VisualBasic.Strings.Len(Callsign) < 7)
                return "";
            else
            {
                int i;
                long SSID;
                string response = default;
                i = 1;
                do
                {
                    // Each of the six characters is stored doubled, so halving restores it (156
                    // gives 78, 'N'); space padding is skipped.
                    if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(Microsoft.VisualBasic.CompilerServices.StringType.FromChar(Microsoft.VisualBasic.Strings.Chr((int)System.Math.Round(Microsoft.VisualBasic.Strings.Asc(Microsoft.VisualBasic.Strings.Mid(Callsign, i, 1)) / 2d))), " ", false) != 0)
                        response += Microsoft.VisualBasic.CompilerServices.StringType.FromChar(Microsoft.VisualBasic.Strings.Chr((int)System.Math.Round(Microsoft.VisualBasic.Strings.Asc(Microsoft.VisualBasic.Strings.Mid(Callsign, i, 1)) / 2d)));
                    i += 1;
                }
                while (i <= 6);
                //Fourth byte from start of address
                SSID = Microsoft.VisualBasic.Strings.Asc(Microsoft.VisualBasic.Strings.Mid(Callsign, 7, 1));
                // Removes bits 7, 6 and 5, then dividing by 2 drops bit 0, leaving 0–15: 0x76
                // (118) becomes 54, then 22, then 11, giving "-11".
                if (SSID > 127L)
                    SSID -= 128L;
                if (SSID > 63L)
                    SSID -= 64L;
                if (SSID > 31L)
                    SSID -= 32L;
                SSID = SSID / 2L;
                // SSID 0 adds no suffix.
                if (SSID != 0L)
                    return response + "-" + Microsoft.VisualBasic.Strings.Format(SSID, "");
                else
                {
                    return response;
                }
            }
        }
    }
}
