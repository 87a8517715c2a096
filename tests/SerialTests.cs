/*
 * Drives the main window's TNC and GPS services through serial ports backed by socat
 * pseudo-terminals, writing raw bytes at the device end and checking what the window shows. The
 * PtyPair is built before the Window, so its environment variable is already set when the menu
 * click opens the port. The nested using blocks dispose them in reverse order. Each test starts
 * its service from its menu item, feeds bytes, waits with Window.Until, and stops the service with
 * a second click.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic;
using Xunit;

namespace netAPRS.Tests
{
    /// <summary>A pty pair from socat: the program opens one end as COM n, the test writes the other.</summary>
    public sealed class PtyPair : IDisposable
    {
        private readonly Process socat;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "pty" + Guid.NewGuid().ToString("N"));
        public readonly string Program, Device;

        public PtyPair(int comPort)
        {
            Directory.CreateDirectory(folder);
            Program = Path.Combine(folder, "program");
            Device = Path.Combine(folder, "device");
            // socat joins two raw pseudo-terminals with echo off and publishes them as symlinks at
            // Program and Device.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Program + " pty,raw,echo=0,link=" + Device) { UseShellExecute = false });
            // socat makes the links asynchronously, so this pumps until both exist and fails the
            // test after ten seconds.
            Assert.True(Window.Until(() => File.Exists(Program) && File.Exists(Device)));
            // Set for the whole process and not cleared in Dispose; the two tests here use
            // different COM numbers.
            Environment.SetEnvironmentVariable("NETAPRS_COM" + comPort, Program);
        }

        public void Write(params byte[] bytes)
        {
            // Opens the device end anew for each call and closes it after writing, so each call's
            // bytes go to socat at once.
            using (var device = new FileStream(Device, FileMode.Open, FileAccess.Write)) device.Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(folder, true);
        }
    }

    public class SerialTests
    {
        /// <summary>
        /// Builds one AX.25 address: the callsign padded to six characters, each shifted left one
        /// bit, then 0x60 with the SSID in bits 1 to 4 and bit 0 marking the last address. For
        /// VK2ABC-9 as last: 0x60 | 9&lt;&lt;1 | 1 = 0x73.
        /// </summary>
        private static byte[] Address(string call, int ssid, bool last)
        {
            return call.PadRight(6).Select(c => (byte)(c << 1)).Concat(new[] { (byte)(0x60 | ssid << 1 | (last ? 1 : 0)) }).ToArray();
        }

        [Fact]
        public void AKissFrameBecomesALineAndAShortFrameNone()
        {
            using (var pty = new PtyPair(5))
            using (var w = new Window("intTNCComPort", "5", "intTNCComSpeed", "9600", "boolTNCKissMode", "True"))
            {
                w.Form.mnuServTNC.PerformClick();
                Assert.True(w.Form.mnuServTNC.Checked, string.Join("|", w.Messages));
                var payload = "!3351.50S/15112.25E>".Select(c => (byte)c);
                // A KISS frame between 0xC0 delimiters: command byte 0, destination then source
                // address, control 0x03, PID 0xF0, the payload, then an escaped 0xDB 0xDC and x.
                pty.Write(new byte[] { 0xC0, 0x00 }.Concat(Address("APRS", 0, false)).Concat(Address("VK2ABC", 9, true))
                    .Concat(new byte[] { 0x03, 0xF0 }).Concat(payload).Concat(new byte[] { 0xDB, 0xDC, (byte)'x', 0xC0 }).ToArray());
                // The escaped pair must arrive as a single 0xC0 character.
                string expected = "::" + w.Form.devTNC.Port + "::VK2ABC-9>APRS:!3351.50S/15112.25E>" + Strings.Chr(0xC0) + "x";
                Assert.True(Window.Until(() => w.Monitor.Contains(expected)));

                int lines = w.Monitor.Count;
                // Only seven bytes follow the command byte, fewer than the two addresses above, so
                // no monitor line may be added; pumping a second gives it time to be handled.
                pty.Write(0xC0, 0x00, 0x82, 0xA0, 0xA4, 0xA6, 0x40, 0x40, 0x60, 0xC0);
                Window.Pump(1000);
                Assert.Equal(lines, w.Monitor.Count);

                w.Form.mnuServTNC.PerformClick();
                Assert.DoesNotContain(w.Form.lstPorts.Items.Cast<string>(), item => item.EndsWith("TNC"));
            }
        }

        [Fact]
        public void AnRMCFromTheGPSSetsThePositionAndTheBeaconLine()
        {
            using (var pty = new PtyPair(6))
            using (var w = new Window("intGPSport", "6", "intNMEAComPort", "6", "intNMEAComSpeed", "4800"))
            {
                w.Form.mnuServGPS.PerformClick();
                // 3351.500 S is 33 + 51.5/60 = 33.858333 degrees and 15112.250 W is 151 + 12.25/60
                // = 151.204166 degrees, both negative for south and west.
                pty.Write("$GPRMC,123519,A,3351.500,S,15112.250,W,022.4,084.4,230394,003.1,W*67\r\n".Select(c => (byte)c).ToArray());
                Assert.True(Window.Until(() => w.Form.NMEAline.Text.Length > 0));
                Assert.StartsWith("-33.85833", w.Form.txtLat.Text);
                Assert.StartsWith("-151.20416", w.Form.txtLon.Text);
                // The shown line is rebuilt with three decimal places on the time, four on the
                // minutes, and no leading zeros on speed and course.
                Assert.StartsWith("$GPRMC,123519.000,A,3351.5000,S,15112.2500,W,22.4,84.4,230394,", w.Form.NMEAline.Text);
                w.Form.mnuServGPS.PerformClick();
            }
        }
    }
}
