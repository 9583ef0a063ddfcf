/*
 * Exercises the serial form end to end through a Rig test harness. Each test builds its own Rig in
 * a using block. Send feeds device lines to the form, and Receive reads back the commands the form
 * wrote. Text and Get read control text and private fields, and Click invokes a handler by its
 * method name. Until polls for changes the form makes asynchronously, so assertions only follow
 * once an update has landed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class SerialJobTests
    {
        /// <summary>1000.00 mb, -2.00 deg C, thermistor ADC 512, heater PWM 32768, 3.7 V.</summary>
        public const string Packet = "xdata=0000000186A0FF380200800025";

        /// <summary>
        /// Builds the expected multi-line valuesLabel text for Packet, where only the board
        /// temperature line is a parameter.
        /// </summary>
        static string ValuesFor(string boardTemp)
        {
            return string.Join(Environment.NewLine, "1000.00", "-2.00", boardTemp, "32768 (50.001 %)", "3.7");
        }

        [Fact]
        public void J3_PacketShowsValuesAndBlinksLight()
        {
            using (Rig rig = new Rig())
            {
                rig.Send("getcut=000006407332");
                // This line holds the first 30 of the packet's 32 characters, so it is a truncated
                // packet; the single point asserted below shows that it adds nothing.
                rig.Send(Packet.Substring(0, 30));
                rig.Send(Packet);
                // valuesLabel stays empty until a full packet has been displayed, so the test
                // waits rather than reading it at once.
                Rig.Until(() => rig.Text("valuesLabel") != "");
                Assert.Equal(ValuesFor("6.949"), rig.Text("valuesLabel"));
                Assert.Equal(1, rig.Points());
                // The indicator is set as soon as the packet is shown, and the next wait needs it
                // to clear with no further input, which makes it a blink.
                Assert.True(rig.Get<bool>("drawPacketStatusIndicator"));
                Rig.Until(() => !rig.Get<bool>("drawPacketStatusIndicator"));
            }
        }

        [Fact]
        public void J4_CutValuesAreReadAfterFirstPacketAndByGetButton()
        {
            using (Rig rig = new Rig())
            {
                rig.Send(Packet);
                // The first data packet alone makes the form request the cut values.
                Assert.Equal("getcut=", rig.Receive());
                rig.Send(Packet);
                rig.Send("getcut=000006407332");
                Assert.Equal("16.00", rig.Text("currentCutPressureLabel"));
                Assert.Equal("29490 (44.999 %)", rig.Text("currentCutPWMLabel"));
                Assert.Equal("16.00", rig.Text("cutPressureTextBox"));
                // The text box takes the percentage rounded to a whole number, so 44.999 % becomes
                // 45.
                Assert.Equal("45", rig.Text("cutPWMTextBox"));
                Assert.Equal("Successfully read cut press./pwm", rig.Text("toolStripStatusLabel1"));

                rig.Click("button1_Click");
                Assert.Equal("getcut=", rig.Receive());
                // A second reply overwrites both labels and both text boxes, and a zero PWM is
                // shown as plain 0.
                rig.Send("getcut=0000076C0000");
                Assert.Equal("19.00", rig.Text("currentCutPressureLabel"));
                Assert.Equal("0", rig.Text("cutPWMTextBox"));
            }
        }

        [Fact]
        public void J5_SetCutSendsValidValuesOnly()
        {
            using (Rig rig = new Rig())
            {
                rig.SetText("cutPressureTextBox", "16");
                rig.SetText("cutPWMTextBox", "45");
                rig.Click("setCutPressureAndPWMButton_Click");
                // A valid set is followed by a getcut request, and success is only reported after
                // that reply arrives.
                Assert.Equal("setcut=000006407332", rig.Receive());
                Assert.Equal("getcut=", rig.Receive());
                rig.Send("getcut=000006407332");
                Assert.Equal("Successfully set cut press./pwm", rig.Text("toolStripStatusLabel1"));

                // The rejected inputs are an empty pressure, 2000.01, and PWM values of 96 and
                // 150, while 45 passed above.
                foreach (string[] bad in new[] { new[] { "", "45" }, new[] { "2000.01", "45" }, new[] { "16", "96" }, new[] { "16", "150" } })
                {
                    rig.SetText("cutPressureTextBox", bad[0]);
                    rig.SetText("cutPWMTextBox", bad[1]);
                    rig.Click("setCutPressureAndPWMButton_Click");
                    Rig.Until(() => rig.Text("toolStripStatusLabel1") == "Failed to set cut pressure / pwm");
                    // Clearing the status keeps the next iteration's wait from passing on the
                    // previous failure text.
                    rig.SetText("toolStripStatusLabel1", "");
                }
                Assert.Equal(4, rig.Windows.FindAll(w => w.StartsWith("Set Cut Pressure / PWM Error")).Count);
                // Invalid input opens one error window per attempt and writes nothing to the
                // device.
                Assert.Equal(0, rig.Device.BytesToRead);
            }
        }

        [Theory]
        [InlineData("1013.25", "setoffset=00000145")]
        [InlineData("1000", "setoffset=FFFFFC18")]
        public void J7_AdjustPressureSetsOffsetFromSecondPacket(string actual, string sent)
        {
            using (Rig rig = new Rig())
            {
                // Answer is the actual pressure that the handler is given; the next test uses the
                // non-numeric abc.
                rig.Answer = actual;
                rig.Click("adjustPressureToolStripMenuItem_Click");
                // The offset is zeroed first so that the following packets carry uncorrected
                // pressure.
                Assert.Equal("setoffset=00000000", rig.Receive());
                System.Threading.Thread.Sleep(500);
                rig.Send("xdata=00000001B000");
                // The offset is computed from this second packet, not the first. An actual value
                // below the measured one yields a two's-complement negative value such as
                // FFFFFC18.
                rig.Send("xdata=000000018A88");
                Assert.Equal(sent, rig.Receive());
                Assert.Equal("Set pressure offset", rig.Text("toolStripStatusLabel1"));
            }
        }

        [Fact]
        public void J7_BadActualPressureShowsError()
        {
            using (Rig rig = new Rig())
            {
                rig.Answer = "abc";
                rig.Click("adjustPressureToolStripMenuItem_Click");
                Rig.Until(() => rig.Windows.Exists(w => w.StartsWith("Adjust Pressure Error")));
                Assert.Equal(0, rig.Device.BytesToRead);
            }
        }

        [Fact]
        public void J8_ClearPressureAdjustmentSendsZeroOffset()
        {
            using (Rig rig = new Rig())
            {
                rig.Click("clearPressureAdjustmentToolStripMenuItem_Click");
                Assert.Equal("setoffset=00000000", rig.Receive());
                Assert.Equal("Cleared pressure offset", rig.Text("toolStripStatusLabel1"));
            }
        }

        [Theory]
        [InlineData("viewPressureAdjustmentToolStripMenuItem_Click", "getoffset=", "getoffset=FFFFFEBB", "Pressure Offset: Pressure Offset = -3.25 [mb]")]
        [InlineData("getFirmwareVersionToolStripMenuItem_Click", "getversion=", "getversion=0002000A", "Firmware Version: Firmware Version = 2.10")]
        public void J9_J10_QueryShowsReply(string handler, string query, string reply, string window)
        {
            using (Rig rig = new Rig())
            {
                rig.Click(handler);
                Assert.Equal(query, rig.Receive());
                // A data packet arriving before the reply must not be taken as the answer.
                rig.Send(Packet);
                rig.Send(reply);
                // The window text is expected as the title, a colon, then the message.
                Rig.Until(() => rig.Windows.Contains(window));
            }
        }

        [Fact]
        public void J11_LogWritesHeaderOnceAndALineAPacket()
        {
            using (Rig rig = new Rig())
            {
                string log = rig.Dir + "/log.csv";
                // Presetting the dialog's file name lets the handler open the log without a user
                // choosing a file.
                rig.Get<SaveFileDialog>("saveFileDialog1").FileName = log;
                StreamWriter writer = null;
                for (int run = 1; run <= 2; run++)
                {
                    rig.Click("logDataToolStripMenuItem_Click");
                    // Each click must replace logFileWriter with a new instance, so the loop waits
                    // for a reference different from the last one.
                    Rig.Until(() => rig.Get<StreamWriter>("logFileWriter") != writer);
                    writer = rig.Get<StreamWriter>("logFileWriter");
                    rig.Send(Packet);
                    Rig.Until(() => rig.Points() == run);
                }
                string[] lines = File.ReadAllLines(log);
                // Two runs append to the same file, giving one header plus one line per packet,
                // which is three lines.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("Date [GMT], Time [GMT], Pressure [mb],", lines[0]);
                // Fields follow the order pressure, temperature, ADC, board temperature, PWM and
                // percent, with two spaces before the percent.
                Assert.EndsWith(", 1000.00, -2.00, 512, 6.949, 32768,  50.001", lines[1]);
                // The lines are compared from the pressure onward because the leading date and
                // time differ between runs.
                Assert.Equal(lines[1].Substring(lines[1].IndexOf(", 1000")), lines[2].Substring(lines[2].IndexOf(", 1000")));
            }
        }
    }
}
