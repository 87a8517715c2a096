/*
 * Routes text arriving on the TCP APRS server's client connections. Tick_Process walks 100 receive
 * buffers, cuts out complete messages and passes each to the hub, GPRS or port-1596 handler
 * according to the connection's local port. Each handler finds the connection's row on the
 * FpTCPAPRSServerSpread sheet by sender ID (column 4). It records the raw message (5), callsign
 * (6), time (7) and source type (8), and submits the message to crosspoint. It then closes any
 * other connection registered under the same callsign and writes the message to every other
 * writable connection not accepted on the GPRS port. The sheet is guarded by
 * lckTCPAPRSServerSpread and the connection table mcolTCPAPRSServer by lckMcolTCPAPRSServer, taken
 * in that order when duplicates are closed.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Collections;
using System.CodeDom.Compiler;
using Dart.PowerTCP.Sockets;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;

namespace netAPRS {
public partial class frmmain : System.Windows.Forms.Form {

  /// <summary>
  /// Handles one CR-cut line from a GPRS-port connection. It returns early for short data, for a
  /// matched row with a callsign under two characters, and for data still starting with '#' or
  /// '$IMEI' at the broadcast filter. Only a sender with a sheet row reaches crosspoint.
  /// </summary>
  private void OnNet960Received(string senderID, string Data) {
    int j = 0;
    System.Console.WriteLine("OnNet960Received " + Data);
    string CallsignSSID = "";
    bool sourceOfTheGPRS = false;
    // A '#CONNECT,' line carries its callsign itself: up to 15 characters from position 10, so
    // '#CONNECT,CALL-9' gives 'CALL-9'. This branch skips the length check below and later marks
    // the row 'GPRS'.
    if (Microsoft.VisualBasic.Strings.Mid(Data, 1, 9) == "#CONNECT,") {
      CallsignSSID = Microsoft.VisualBasic.Strings.Mid(Data, 10);
      CallsignSSID = Microsoft.VisualBasic.Strings.Mid(CallsignSSID, 1, 15);
      sourceOfTheGPRS = true;
    } else {
      if (Microsoft.VisualBasic.Strings.Mid(Data, 1, 5) == "#MSG,")
        Data = Microsoft.VisualBasic.Strings.Mid(Data, 6);
      // Long lines are cut to start six characters before the first '>' found from position 7.
      // With '>' at position 50 the kept text starts at position 44, so exactly six characters
      // precede the '>'.
      if (Data.Length > 180 & Microsoft.VisualBasic.Strings.InStr(7, Data, ">") > 0)
        Data = Microsoft.VisualBasic.Strings.Mid(Data, Microsoft.VisualBasic.Strings.InStr(7, Data, ">") - 6);
      if (Data.Length <= 10)
        return;
      // The text before the first '>' becomes the callsign only when that '>' sits at positions 2
      // to 19, giving 1 to 18 characters. Otherwise the callsign stays empty and is filled from
      // the sheet row below.
      if (Microsoft.VisualBasic.Strings.InStr(Data, ">") < 20 & Microsoft.VisualBasic.Strings.InStr(Data, ">") > 1)
        CallsignSSID = Microsoft.VisualBasic.Strings.Mid(Data, 1, Microsoft.VisualBasic.Strings.InStr(Data, ">") - 1);
    }
    string Callsign = CallsignSSID;
    int rowcount = 0;
    lock (lckTCPAPRSServerSpread) {
      FarPoint.Win.Spread.SheetView sheet = FpTCPAPRSServerSpread.ActiveSheet;
      if (sheet.RowCount > 0) {
        // The break leaves j on the matching row. With no row for this sender, j ends equal to
        // RowCount (0 on an empty sheet), which the next block uses to tell a match from none.
        for (j = 0; j <= sheet.RowCount - 1; j++) {
          if (sheet.Cells[j, 4].Text == senderID) {
            sheet.Cells[j, 5].Text = Data;
            // A new callsign overwrites column 6, while an empty one is read back from it. Later
            // lines from the same connection without a header therefore still get the callsign
            // seen earlier.
            if (Callsign != "") {
              sheet.Cells[j, 6].Text = Callsign;
            } else {
              Callsign = sheet.Cells[j, 6].Text;
            }
            if (sourceOfTheGPRS) {
              sheet.Cells[j, 8].Text = "GPRS";
            }
            sheet.Cells[j, 7].Text = Microsoft.VisualBasic.DateAndTime.Now.ToString();
            // Returning inside the lock releases it; nothing is submitted or broadcast for a row
            // with no usable callsign.
            if (Callsign.Length < 2)
              return;
            // For example, '#GPRMC,...' becomes '$GPRMC,...' and then 'CALL>APRS:$GPRMC,...' in
            // the next step.
            if (Microsoft.VisualBasic.Strings.Mid(Data, 1, 3) == "#GP")
              Data = "$GP" + Microsoft.VisualBasic.Strings.Mid(Data, 4);
            // An existing header is replaced by the stored callsign, keeping everything from the
            // first '>' on; with no '>', 'Callsign>APRS:' is prefixed. Both ways Data contains a
            // '>' afterwards.
            if (Microsoft.VisualBasic.Strings.InStr(Data, ">") > 0)
              Data = Callsign + Data.Substring(Data.IndexOf(">"));
            else {
              Data = Callsign + ">APRS:" + Data;
            }
            // The IndexOf here cannot return -1, because the previous step always leaves a '>' in
            // Data.
            if (mnuGuiTranslate.Checked)
              Data = CallsignTranslate(Callsign) + Data.Substring(Data.IndexOf(">"));
            crosspoint.Submit(tcpAPRSServer_ListeningPort, Data);
            break;
          }
        }
      }
    }
    lock (lckTCPAPRSServerSpread) {
      // Runs only for a matched row whose column 8 already names a source. Every other row with
      // the same non-empty callsign but a different sender ID has its connection closed, so the
      // callsign stays with the connection that just sent.
      if (j < FpTCPAPRSServerSpread.ActiveSheet.RowCount && Microsoft.VisualBasic.Strings.Len(FpTCPAPRSServerSpread.ActiveSheet.Cells[j, 8].Text) > 0) {
        FarPoint.Win.Spread.SheetView sheet = FpTCPAPRSServerSpread.ActiveSheet;
        if (sheet.RowCount > 0) {
          for (rowcount = 0; rowcount <= sheet.RowCount - 1; rowcount++) {
            if (sheet.Cells[rowcount, 6].Text == Callsign & Microsoft.VisualBasic.Strings.Len(sheet.Cells[rowcount, 6].Text) > 0 & Microsoft.VisualBasic.Strings.Len(Callsign) > 0) {
              if (sheet.Cells[rowcount, 4].Text != senderID) {
                // The connection lock is taken while the sheet lock is held; keeping both locks in
                // this order elsewhere avoids a deadlock.
                lock (lckMcolTCPAPRSServer) {
                  IDictionaryEnumerator enumeratorx = mcolTCPAPRSServer.GetEnumerator();
                  while (enumeratorx.MoveNext()) {
                    DictionaryEntry EachCon = (DictionaryEntry)enumeratorx.Current;
                    if (EachCon.Key.ToString() == sheet.Cells[rowcount, 4].Text) {
                      ((ConnectionEventArgs)EachCon.Value).Tcp.Close();
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
    // These checks see Data after any rewrite. On a matched row it now starts with the callsign,
    // so the '#' and '$IMEI' filter mainly catches lines from senders without a row.
    if (Microsoft.VisualBasic.Strings.Len(Data) == 0)
      return;
    if (Microsoft.VisualBasic.Strings.Mid(Data, 1, 1) == "#" | Microsoft.VisualBasic.Strings.Mid(Data, 1, 5) == "$IMEI")
      return;

    lock (lckMcolTCPAPRSServer) {
      IDictionaryEnumerator enumerator = mcolTCPAPRSServer.GetEnumerator();
      while (enumerator.MoveNext()) {
        DictionaryEntry EachCon = (DictionaryEntry)enumerator.Current;
        if (EachCon.Key.ToString() != senderID) {
          ConnectionEventArgs iCon = (ConnectionEventArgs)EachCon.Value;
          // Every connection except the sender gets the line with CRLF appended, except
          // connections accepted on the GPRS port.
          if (iCon.Tcp.Stream.CanWrite & iCon.Tcp.LocalEndPoint.Port != setup.intIncomingGPRSport) {
            // Without a '>' the line is framed as 'Callsign>APRS:' plus data; a matched row's Data
            // already holds a '>'.
            if (Microsoft.VisualBasic.Strings.InStr(Data, ">") > 0 & !(Microsoft.VisualBasic.Strings.InStr(Data, ">") == 0)) {
              iCon.Tcp.Stream.Write(Data + "\r\n");
            } else {
              iCon.Tcp.Stream.Write(Callsign + ">APRS:" + Data + "\r\n");
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Handles a line from the hub port with exactly the same parsing, sheet update, duplicate
  /// closing and broadcast as OnNet960Received. A '#CONNECT,' line here also marks the row 'GPRS'.
  /// </summary>
  private void OnHubReceived(string senderID, string Data) {
    int j = 0;
    System.Console.WriteLine("OnNet960Received " + Data);
    string CallsignSSID = "";
    bool sourceOfTheGPRS = false;
    if (Microsoft.VisualBasic.Strings.Mid(Data, 1, 9) == "#CONNECT,") {
      CallsignSSID = Microsoft.VisualBasic.Strings.Mid(Data, 10);
      CallsignSSID = Microsoft.VisualBasic.Strings.Mid(CallsignSSID, 1, 15);
      sourceOfTheGPRS = true;
    } else {
      if (Microsoft.VisualBasic.Strings.Mid(Data, 1, 5) == "#MSG,")
        Data = Microsoft.VisualBasic.Strings.Mid(Data, 6);
      // Same trim as the GPRS handler: the kept text starts six characters before the first '>'
      // found from position 7.
      if (Data.Length > 180 & Microsoft.VisualBasic.Strings.InStr(7, Data, ">") > 0)
        Data = Microsoft.VisualBasic.Strings.Mid(Data, Microsoft.VisualBasic.Strings.InStr(7, Data, ">") - 6);
      if (Data.Length <= 10)
        return;
      if (Microsoft.VisualBasic.Strings.InStr(Data, ">") < 20 & Microsoft.VisualBasic.Strings.InStr(Data, ">") > 1)
        CallsignSSID = Microsoft.VisualBasic.Strings.Mid(Data, 1, Microsoft.VisualBasic.Strings.InStr(Data, ">") - 1);
    }
    string Callsign = CallsignSSID;
    int rowcount = 0;
    lock (lckTCPAPRSServerSpread) {
      FarPoint.Win.Spread.SheetView sheet = FpTCPAPRSServerSpread.ActiveSheet;
      if (sheet.RowCount > 0) {
        for (j = 0; j <= sheet.RowCount - 1; j++) {
          if (sheet.Cells[j, 4].Text == senderID) {
            sheet.Cells[j, 5].Text = Data;
            if (Callsign != "") {
              sheet.Cells[j, 6].Text = Callsign;
            } else {
              Callsign = sheet.Cells[j, 6].Text;
            }
            if (sourceOfTheGPRS) {
              sheet.Cells[j, 8].Text = "GPRS";
            }
            sheet.Cells[j, 7].Text = Microsoft.VisualBasic.DateAndTime.Now.ToString();
            // Returns inside the sheet lock, so nothing is submitted or broadcast for this line.
            if (Callsign.Length < 2)
              return;
            if (Microsoft.VisualBasic.Strings.Mid(Data, 1, 3) == "#GP")
              Data = "$GP" + Microsoft.VisualBasic.Strings.Mid(Data, 4);
            if (Microsoft.VisualBasic.Strings.InStr(Data, ">") > 0)
              Data = Callsign + Data.Substring(Data.IndexOf(">"));
            else {
              Data = Callsign + ">APRS:" + Data;
            }
            if (mnuGuiTranslate.Checked)
              Data = CallsignTranslate(Callsign) + Data.Substring(Data.IndexOf(">"));
            crosspoint.Submit(tcpAPRSServer_ListeningPort, Data);
            break;
          }
        }
      }
    }
    lock (lckTCPAPRSServerSpread) {
      FarPoint.Win.Spread.SheetView sheet = FpTCPAPRSServerSpread.ActiveSheet;
      // j equals RowCount when no row matched, so closing duplicates needs a matched row with a
      // source type in column 8.
      if (j < sheet.RowCount && Microsoft.VisualBasic.Strings.Len(sheet.Cells[j, 8].Text) > 0)
        if (sheet.RowCount > 0) {
          for (rowcount = 0; rowcount <= sheet.RowCount - 1; rowcount++) {
            if (sheet.Cells[rowcount, 6].Text == Callsign & Microsoft.VisualBasic.Strings.Len(sheet.Cells[rowcount, 6].Text) > 0 & Microsoft.VisualBasic.Strings.Len(Callsign) > 0) {
              if (sheet.Cells[rowcount, 4].Text != senderID) {
                lock (lckMcolTCPAPRSServer) {
                  IDictionaryEnumerator enumeratorx = mcolTCPAPRSServer.GetEnumerator();
                  while (enumeratorx.MoveNext()) {
                    DictionaryEntry EachCon = (DictionaryEntry)enumeratorx.Current;
                    if (EachCon.Key.ToString() == sheet.Cells[rowcount, 4].Text) {
                      ((ConnectionEventArgs)EachCon.Value).Tcp.Close();
                    }
                  }
                }
              }
            }
          }
        }
    }
    if (Microsoft.VisualBasic.Strings.Len(Data) == 0)
      return;
    if (Microsoft.VisualBasic.Strings.Mid(Data, 1, 1) == "#" | Microsoft.VisualBasic.Strings.Mid(Data, 1, 5) == "$IMEI")
      return;

    lock (lckMcolTCPAPRSServer) {
      IDictionaryEnumerator enumerator = mcolTCPAPRSServer.GetEnumerator();
      while (enumerator.MoveNext()) {
        DictionaryEntry EachCon = (DictionaryEntry)enumerator.Current;
        if (EachCon.Key.ToString() != senderID) {
          ConnectionEventArgs iCon = (ConnectionEventArgs)EachCon.Value;
          if (iCon.Tcp.Stream.CanWrite & iCon.Tcp.LocalEndPoint.Port != setup.intIncomingGPRSport) {
            if (Microsoft.VisualBasic.Strings.InStr(Data, ">") > 0 & !(Microsoft.VisualBasic.Strings.InStr(Data, ">") == 0)) {
              iCon.Tcp.Stream.Write(Data + "\r\n");
            } else {
              iCon.Tcp.Stream.Write(Callsign + ">APRS:" + Data + "\r\n");
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Writes data unchanged, with no line ending added, to the connection whose key equals SenderID.
  /// Nothing is sent if no key matches or the stream cannot write.
  /// </summary>
  private void DirectedSendOut(string SenderID, string data) {
    lock (lckMcolTCPAPRSServer) {
      IDictionaryEnumerator enumerator = mcolTCPAPRSServer.GetEnumerator();
      while (enumerator.MoveNext()) {
        DictionaryEntry EachCon = (DictionaryEntry)enumerator.Current;
        if (EachCon.Key.ToString() == SenderID) {
          ConnectionEventArgs iCon = (ConnectionEventArgs)EachCon.Value;
          if (iCon.Tcp.Stream.CanWrite) {
            iCon.Tcp.Stream.Write(data);
          }
        }
      }
    }
  }
  /// <summary>
  /// Sends '$!#' to every writable connection accepted on local port 1596, the port Tick_Process
  /// routes to OnRealTrackReceived.
  /// </summary>
  private void tcprealtrack_poll() {
    lock (lckMcolTCPAPRSServer) {
      IDictionaryEnumerator enumerator = mcolTCPAPRSServer.GetEnumerator();
      while (enumerator.MoveNext()) {
        DictionaryEntry EachCon = (DictionaryEntry)enumerator.Current;
        ConnectionEventArgs iCon = (ConnectionEventArgs)EachCon.Value;
        if (iCon.Tcp.Stream.CanWrite & iCon.Tcp.LocalEndPoint.Port == 1596) {
          iCon.Tcp.Stream.Write("$!#");
        }
      }
    }
  }

  /// <summary>
  /// Handles a whole port-1596 buffer, which Tick_Process passes only once it holds a '#'. Data
  /// without '#' does nothing, since every step sits in the else branch.
  /// </summary>
  private void OnRealTrackReceived(string senderID, string Data) {

    int j = 0;
    System.Console.WriteLine("OnNet960Received " + Data);
    string CallsignSSID = "";
    if (Microsoft.VisualBasic.Strings.InStr(Data, "#") == 0) {
      //This is the data!
    } else {

      // '$ID,CALL#' yields 'CALL', the text from position 5 up to the first '#', and '$ok#' goes
      // straight back to the sender before the sheet update. The '#' is always found because the
      // prefix contains none.
      if (Microsoft.VisualBasic.Strings.Mid(Data, 1, 4) == "$ID,") {
        CallsignSSID = Microsoft.VisualBasic.Strings.Mid(Data, 5);
        CallsignSSID = Microsoft.VisualBasic.Strings.Mid(CallsignSSID, 1, Microsoft.VisualBasic.Strings.InStr(CallsignSSID, "#") - 1);
        DirectedSendOut(senderID, "$ok#");
      } else {
        // A '$CE,' message sets no callsign, so the callsign stored on the sender's row is used.
        if (Microsoft.VisualBasic.Strings.Mid(Data, 1, 4) == "$CE,") {
          //Just give an update!
          string CEcommand = Microsoft.VisualBasic.Strings.Mid(Data, 5);
          CEcommand = Microsoft.VisualBasic.Strings.Mid(CEcommand, 1, Microsoft.VisualBasic.Strings.InStr(CEcommand, "#") - 1);
        } else {
          // '$MSG,' takes its callsign the same way, starting at position 6.
          if (Microsoft.VisualBasic.Strings.Mid(Data, 1, 5) == "$MSG,") {
            CallsignSSID = Microsoft.VisualBasic.Strings.Mid(Data, 6);
            CallsignSSID = Microsoft.VisualBasic.Strings.Mid(CallsignSSID, 1, Microsoft.VisualBasic.Strings.InStr(CallsignSSID, "#") - 1);
          }
        }
      }

      string Callsign = CallsignSSID;
      int rowcount = 0;
      lock (lckTCPAPRSServerSpread) {
        FarPoint.Win.Spread.SheetView sheet = FpTCPAPRSServerSpread.ActiveSheet;
        if (sheet.RowCount > 0) {
          for (j = 0; j <= sheet.RowCount - 1; j++) {
            if (sheet.Cells[j, 4].Text == senderID) {
              sheet.Cells[j, 5].Text = Data;
              if (Callsign != "") {
                sheet.Cells[j, 6].Text = Callsign;
              } else {
                Callsign = sheet.Cells[j, 6].Text;
              }
              // Column 8 is always set here, so a matched row always reaches the duplicate-closing
              // loop below.
              sheet.Cells[j, 8].Text = "REALTRACK";
              sheet.Cells[j, 7].Text = Microsoft.VisualBasic.DateAndTime.Now.ToString();
              if (Callsign.Length < 2)
                return;
              // Unlike the other handlers, crosspoint receives Data exactly as it arrived, without
              // a callsign header rewrite.
              crosspoint.Submit(tcpAPRSServer_ListeningPort, Data);
              break;
            }
          }
        }
      }

      lock (lckTCPAPRSServerSpread) {
        FarPoint.Win.Spread.SheetView sheet = FpTCPAPRSServerSpread.ActiveSheet;
        if (j < sheet.RowCount && Microsoft.VisualBasic.Strings.Len(sheet.Cells[j, 8].Text) > 0)
          if (sheet.RowCount > 0) {
            for (rowcount = 0; rowcount <= sheet.RowCount - 1; rowcount++) {
              if (sheet.Cells[rowcount, 6].Text == Callsign & Microsoft.VisualBasic.Strings.Len(sheet.Cells[rowcount, 6].Text) > 0 & Microsoft.VisualBasic.Strings.Len(Callsign) > 0)
                if (sheet.Cells[rowcount, 4].Text != senderID) {
                  lock (lckMcolTCPAPRSServer) {

                    IDictionaryEnumerator enumeratorx = mcolTCPAPRSServer.GetEnumerator();
                    while (enumeratorx.MoveNext()) {
                      DictionaryEntry EachCon = (DictionaryEntry)enumeratorx.Current;
                      if (EachCon.Key.ToString() == sheet.Cells[rowcount, 4].Text) {
                        ((ConnectionEventArgs)EachCon.Value).Tcp.Close();
                      }
                    }
                  }
                }
            }
          }
      }

      if (Microsoft.VisualBasic.Strings.Len(Data) == 0) {
        return;
      }
      // Because Data is never rewritten here, a message starting with '$IMEI' or '#' is never
      // broadcast. Others are sent with 'Callsign>APRS:' in front unless they contain '>'.
      if (Microsoft.VisualBasic.Strings.Mid(Data, 1, 1) == "#" | Microsoft.VisualBasic.Strings.Mid(Data, 1, 5) == "$IMEI") {
        return;
      }

      lock (lckMcolTCPAPRSServer) {
        IDictionaryEnumerator enumerator = mcolTCPAPRSServer.GetEnumerator();
        while (enumerator.MoveNext()) {
          DictionaryEntry EachCon = (DictionaryEntry)enumerator.Current;
          if (EachCon.Key.ToString() != senderID) {
            ConnectionEventArgs iCon = (ConnectionEventArgs)EachCon.Value;
            if (iCon.Tcp.Stream.CanWrite & iCon.Tcp.LocalEndPoint.Port != setup.intIncomingGPRSport) {
              if (Microsoft.VisualBasic.Strings.InStr(Data, ">") > 0 & !(Microsoft.VisualBasic.Strings.InStr(Data, ">") == 0)) {
                iCon.Tcp.Stream.Write(Data + "\r\n");
              } else {
                iCon.Tcp.Stream.Write(Callsign + ">APRS:" + Data + "\r\n");
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Drains the 100 receive slots, pairing tcpServerConnectionTextStreams[j] (sender ID, the key
  /// into mcolTCPAPRSServer) with tcpServerConnectionText[j] (buffered text). The lock on
  /// mcolTCPAPRSServer is held for the whole pass, so every handler call runs under it.
  /// </summary>
  private void Tick_Process() {
    int i, j;
    int LocalPort;
    string curbuffer;
    object SenderID;
    lock (mcolTCPAPRSServer) {
      for (j = 0; j <= 99; j++) {
        SenderID = tcpServerConnectionTextStreams[j];
        curbuffer = tcpServerConnectionText[j];
        // A slot whose text is 'NULL' or whose sender ID is empty is skipped.
        if (Convert.ToBoolean(curbuffer == "NULL" | Convert.ToString(SenderID) == "")) {
        } else {
          // The connection's local port selects which handler and framing apply.
          LocalPort = Convert.ToInt32(((ConnectionEventArgs)mcolTCPAPRSServer[Convert.ToString(SenderID)]).Tcp.LocalEndPoint.Port);
          switch (LocalPort) {
            case 1596: {
                //realTrac
                if (Microsoft.VisualBasic.Strings.InStr(curbuffer, "#") > 0) {
                  OnRealTrackReceived(Convert.ToString(SenderID), curbuffer);
                  tcpServerConnectionText[j] = "";
                }
                continue;
              }
            default: {
                // Hub and GPRS buffers are cut at each CR; text from other ports stays in its slot
                // untouched.
                if (LocalPort == setup.intIncomingHubport | LocalPort == setup.intIncomingGPRSport) {
                  while (Microsoft.VisualBasic.Strings.InStr(curbuffer, "\r") > 0) {
                    i = Microsoft.VisualBasic.Strings.InStr(curbuffer, "\r");
                    // i > 1 skips an empty line when the buffer starts with CR, while still
                    // consuming that CR below.
                    if (i > 1) {
                      if (LocalPort == setup.intIncomingHubport) {
                        OnHubReceived(Convert.ToString(SenderID), Microsoft.VisualBasic.Strings.Mid(curbuffer, 1, i - 1));
                      } else if (LocalPort == setup.intIncomingGPRSport) {
                        OnNet960Received(Convert.ToString(SenderID), Microsoft.VisualBasic.Strings.Mid(curbuffer, 1, i - 1));
                      }
                    }
                    // Example 'AB<CR>CD<CR>': i = 3 sends 'AB' and keeps 'CD<CR>' from position 4.
                    // Then i = 3 sends 'CD', and length 3 is not over 4, so the buffer empties. A
                    // single character after the CR is dropped with the buffer; with more, an LF
                    // after the CR stays at the start of the next line.
                    if (Microsoft.VisualBasic.Strings.Len(curbuffer) > i + 1) {
                      curbuffer = Microsoft.VisualBasic.Strings.Mid(curbuffer, i + 1);
                    } else {
                      curbuffer = "";
                    }
                    // Written back after each line so the slot keeps only text not yet handed on,
                    // including a trailing partial line.
                    tcpServerConnectionText[j] = curbuffer;
                  }
                }
                continue;
              }
          }
        }
      }
    }
  }
}

}
