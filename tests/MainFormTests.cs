/*
 * Checks MainForm through Rig, which runs it on the shared UI thread and answers its modal
 * windows: the title and field names at start, connecting to absent and present ports, the default
 * values, the About box and quitting. Tests built with device:false start on a port path that does
 * not exist, so each begins with a failed connection; the others get a socat pseudo-terminal pair
 * whose far end the test can write to.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Cutter_Control_XDATA;
using Xunit;

namespace Tests
{
    public class MainFormTests
    {
        [Fact]
        public void J1_StartShowsTitleWithVersionAndFieldNames()
        {
            using (Rig rig = new Rig(device: false))
            {
                // Text is read through OnUI because the form belongs to the UI thread.
                Assert.Equal("Cutter Control XDATA " + typeof(MainForm).Assembly.GetName().Version, rig.OnUI(() => rig.Form.Text));
                // The label holds every field name on its own line, joined by the platform
                // newline.
                Assert.Equal(string.Join(Environment.NewLine, "Pressure [mb]:", "Sensor Temp. [deg C]:",
                    "Board Temp. [deg C]:", "Heater PWM:", "Battery Voltage:"), rig.Text("namesLabel"));
            }
        }

        [Fact]
        public void J2_AbsentPortShowsErrorAndKeepsSavedPort()
        {
            using (Rig rig = new Rig(device: false))
            {
                // Opening the absent saved port fails with an IOException; Rig presses OK on the
                // error window and keeps it as caption and text.
                Assert.Contains(rig.Windows, w => w.StartsWith("Serial Connect Error: System.IO.IOException"));
                Assert.Equal("Connection failed for " + rig.Port, rig.Text("toolStripStatusLabel1"));

                // Rig types Answer into the custom port dialog, so this connects to a second path
                // that does not exist either.
                rig.Answer = rig.Dir + "/absent";
                rig.Click("customToolStripMenuItem_Click");
                Rig.Until(() => rig.Text("toolStripStatusLabel1") == "Connection failed for " + rig.Answer);
                // After a failed connect the saved setting still names the first port.
                Assert.Equal(rig.Port, Cutter_Control_XDATA.Properties.Settings.Default.port);
            }
        }

        [Fact]
        public void J2_PresentPortConnectsAndIsSaved()
        {
            using (Rig rig = new Rig())
            {
                Assert.Equal("Connected to " + rig.Port, rig.Text("toolStripStatusLabel1"));

                // Resetting the setting first lets the wait below show that a successful connect
                // wrote the new name back.
                Cutter_Control_XDATA.Properties.Settings.Default.port = "COM1";
                rig.Answer = rig.Port;
                rig.Click("customToolStripMenuItem_Click");
                // Click only posts the handler, and the dialog is answered later by Rig's timer,
                // so the result is polled.
                Rig.Until(() => Cutter_Control_XDATA.Properties.Settings.Default.port == rig.Port);
                Assert.Equal("Connected to " + rig.Port, rig.Text("toolStripStatusLabel1"));
                Assert.True(rig.Get<SerialPort>("serialPort1").IsOpen);
            }
        }

        [Fact]
        public void J6_BoulderDefaultValuesFillTheBoxes()
        {
            using (Rig rig = new Rig(device: false))
            {
                // OnUI runs after work posted before it, so the boxes can be read without waiting.
                rig.Click("boulderDefaultValuesToolStripMenuItem_Click");
                Assert.Equal("16.00", rig.Text("cutPressureTextBox"));
                Assert.Equal("45", rig.Text("cutPWMTextBox"));
            }
        }

        [Fact]
        public void J13_AboutNamesProgramAndVersion()
        {
            using (Rig rig = new Rig(device: false))
            {
                rig.Click("aboutToolStripMenuItem_Click");
                // Rig joins the dialog's labels in control order, version label first, giving
                // "Version x Cutter Control XDATA" after the caption.
                Rig.Until(() => rig.Windows.Contains("About Cutter Control XDATA: Version " +
                    typeof(MainForm).Assembly.GetName().Version + " Cutter Control XDATA"));
            }
        }

        [Fact]
        public void J14_QuitStopsTimersClosesLogAndPort()
        {
            using (Rig rig = new Rig())
            {
                // With the file name set beforehand, Rig's press of Save accepts the log dialog as
                // it stands.
                rig.Get<SaveFileDialog>("saveFileDialog1").FileName = rig.Dir + "/quit.csv";
                rig.Click("logDataToolStripMenuItem_Click");
                rig.Send(SerialJobTests.Packet);
                // The wait makes sure the timer runs and the writer exists, so the asserts after
                // Quit show it changed them.
                Rig.Until(() => rig.Get<Timer>("getCutPressureAndPWMTimer").Enabled && rig.Get<StreamWriter>("logFileWriter") != null);

                rig.Quit();
                Assert.False(rig.Get<Timer>("getCutPressureAndPWMTimer").Enabled);
                // A closed StreamWriter returns a null BaseStream, so this shows the log was
                // closed while the field still holds the writer.
                Assert.Null(rig.Get<StreamWriter>("logFileWriter").BaseStream);
                Assert.False(rig.Get<SerialPort>("serialPort1").IsOpen);
            }
        }
    }
}
