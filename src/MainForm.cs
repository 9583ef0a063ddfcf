using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Cutter_Control_XDATA
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Pair returned by a getcut= query: pressure in mb (device units / 100) and the raw 16-bit
		/// heater PWM value.
		/// </summary>
		private struct PressureAndPWM
		{
			public double pressure;
			public ushort pwm;
		}

		/// <summary>
		/// Cleared on every successful reconnect. The next xdata packet sets it again and starts a
		/// one-shot query, so each connection triggers only one automatic getcut= request.
		/// </summary>
		private bool cutPressureAndPWMDisplayIsUpToDate;

		private string nl = System.Environment.NewLine;

		private bool logDataToFile;

		private StreamWriter logFileWriter;

		/// <summary>
		/// Guards logDataToFile and logFileWriter. Packet handling, starting a log and closing the
		/// form all take this lock before touching either.
		/// </summary>
		private object logDataLockObject = new object();

		/// <summary>
		/// True while the packet light is lit. While it is set, later packets do not restart the
		/// clearing timer, so the light goes out 200 ms after the first packet of a burst.
		/// </summary>
		private bool drawPacketStatusIndicator;

		private SinglePlot pressurePlot;

		private MultiPlot temperaturePlot;

		private SinglePlot heaterPlot;

		private SinglePlot batteryVoltagePlot;

		/// <summary>
		/// Plot x values are measured as time elapsed since this moment, in UTC.
		/// </summary>
		private DateTime startTime;

		#region Set up

		/// <summary>
		/// Main form constructor.
		/// </summary>
		public MainForm()
		{
			//	Initialize the auto-generated components.
			InitializeComponent();

			{	//	Set the title to include the program version number.
				Text = "Cutter Control XDATA " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}

			//	Set the field names for the values display label.
			namesLabel.Text =
				"Pressure [mb]:" + nl +
				"Sensor Temp. [deg C]:" + nl +
				"Board Temp. [deg C]:" + nl +
				"Heater PWM:" + nl +
				"Battery Voltage:";

			// A failure here only shows a message. The form still opens, and a port can be picked
			// from the menu.
			try
			{
				//	Re-establish the serial port connection using the saved port name.
				SerialReconnect(Cutter_Control_XDATA.Properties.Settings.Default.port);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.ToString(), "COM Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			toolTip1.SetToolTip(packetStatusIndicatorPanel, "This indicator blinks when a data packet is received");

			try
			{
				pressurePlot = new SinglePlot(
					"Pressure",
					"Pressure [mb]",
					Color.Blue,
					Color.Purple,
					10,
					1100);

				List<MultiPlot.SeriesInfo> temperatureSeries = new List<MultiPlot.SeriesInfo>();
				temperatureSeries.Add(new MultiPlot.SeriesInfo("Pressure Sensor Temperature", Color.Blue, Color.Purple, -50, 50));
				temperatureSeries.Add(new MultiPlot.SeriesInfo("Board/Termistor Temperature", Color.Green, Color.Teal, -50, 50));
				temperaturePlot = new MultiPlot("Temperature", "Temperature [deg C]", temperatureSeries);

				heaterPlot = new SinglePlot(
					"Board Heater",
					"Heater PWM Value",
					Color.Blue,
					Color.Purple,
					0,
					65535);

				batteryVoltagePlot = new SinglePlot(
					"Battery Voltage",
					"Battery Voltage",
					Color.Blue,
					Color.Purple,
					0,
					5);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}

			//	Save the time that we started plotting data.
			startTime = System.DateTime.UtcNow;

			//	Mono never raises DataReceived, so there the port is polled from a background
			//	thread instead, once the form's handle exists for ProcessPacket to post to.
			if (Type.GetType("Mono.Runtime") != null)
			{
				new Thread(delegate()
				{
					while (!IsDisposed)
					{
						if (IsHandleCreated && serialPort1.IsOpen)
						{
							serialPort1_DataReceived(serialPort1, null);
						}
						Thread.Sleep(50);
					}
				}) { IsBackground = true }.Start();
			}
		}

		/// <summary>
		/// Quit the program in response to the File:Quit menu option.
		/// </summary>
		private void quitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region Data acquisition and display

		private delegate void ProcessPacketDelegate(string packet);

		/// <summary>
		/// Parses one line from the device and updates the display, plots and log. It can be called
		/// from the serial thread. It re-posts itself to the UI thread with BeginInvoke rather than
		/// Invoke, so the reading thread, which holds the serialPort1 lock, never waits on the UI
		/// thread.
		/// </summary>
		private void ProcessPacket(string packet)
		{
			if (this.InvokeRequired)
			{
				ProcessPacketDelegate d = new ProcessPacketDelegate(ProcessPacket);
				this.BeginInvoke(d, new object[] { packet });
				return;
			}

			lock (valuesLabel)
			{
				// Layout after the 6-character "xdata=" header, as big-endian hex: chars 10-17
				// pressure, 18-21 sensor temp, 22-25 board thermistor ADC, 26-29 heater PWM, 30-31
				// battery. At least 32 characters, hex from char 10 on, are required so every
				// Substring and parse below succeeds. Shorter, noisy or other lines are ignored.
				if (packet.StartsWith("xdata=") && packet.Length >= 32 && packet.Substring(10, 22).All(Uri.IsHexDigit))
				{
					int rawPressure = IntFromMSBHexString(packet.Substring(10, 8));
					// The cast to short makes this field signed. For example, "FF38" = 65336
					// becomes -200, which is -2.00 deg C.
					short rawPressureSensorTemp = (short)IntFromMSBHexString(packet.Substring(18, 4));
					int boardTemp = IntFromMSBHexString(packet.Substring(22, 4));
					int heaterPWM = IntFromMSBHexString(packet.Substring(26, 4));
					// For example, "25" = 37 becomes 3.7 V. Two hex digits cap this at 25.5 V.
					int rawBattVoltage = IntFromMSBHexString(packet.Substring(30, 2));

					float pressureSensorTemp = rawPressureSensorTemp / 100f;
					// Pressure arrives in 0.01 mb. For example, "000186A0" = 100000 becomes
					// 1000.00 mb.
					float pressure = rawPressure / 100f;
					// The full 16-bit range is 100 % duty. For example, 32768 is about 50.001 %.
					float heaterDutyCyclePct = 100f * heaterPWM / 65535f;
					float batteryVoltage = rawBattVoltage / 10f;

					//	See Thermistor App Note by CCOM for calculations on board thermistor
					//	http://www.ccom.com/Thermistor%20App%20Note.pdf
					double resistance = 20000.0 * boardTemp / (1023 - boardTemp);
					// The resistance is computed from the raw ADC value, and the temperature in
					// kelvin comes from the log of that resistance.
					double boardTempK =
						1.0 / (0.0007 + (0.00028 * Math.Log(resistance)) +
						0.0000000993007 * (Math.Log(resistance) * Math.Log(resistance) * Math.Log(resistance)));
					double boardTempC = boardTempK - 273.16;

					valuesLabel.Text = string.Format(
						"{0:0.00}" + nl +
						"{1:0.00}" + nl +
						"{2:0.000}" + nl +
						"{3:d} ({4:0.000} %)" + nl +
						"{5:0.0}",
						pressure,
						pressureSensorTemp,
						boardTempC,
						heaterPWM,
						heaterDutyCyclePct,
						batteryVoltage);

					{	//	Plot the data.

						DateTime nowTime = System.DateTime.UtcNow;
						TimeSpan relativeNowTime = nowTime - startTime;

						// Every plot gets both elapsed time and pressure for each point, so the
						// plots can be drawn against either.
						pressurePlot.AddPoint(relativeNowTime, pressure, pressure, true);

						temperaturePlot.AddPoint(0, relativeNowTime, (double)pressure, (double)pressureSensorTemp, true);
						temperaturePlot.AddPoint(1, relativeNowTime, (double)pressure, (double)boardTempC, true);

						heaterPlot.AddPoint(relativeNowTime, (double)pressure, (double)heaterPWM, true);

						batteryVoltagePlot.AddPoint(relativeNowTime, (double)pressure, (double)batteryVoltage, true);
					}

					//	Dump the data to a log file (if enabled).
					lock (logDataLockObject)
					{
						if (logDataToFile && logFileWriter != null)
						{
							DateTime now = DateTime.UtcNow;

							{   //	Print the date and time in GMT.
								logFileWriter.Write(string.Format("{0}, {1}, ",
									now.ToShortDateString(), now.ToLongTimeString()));

								// The log stores the raw board ADC reading next to the converted
								// temperature, matching the header written when the file is
								// created. Battery voltage is not logged.
								logFileWriter.Write(string.Format("{0:0.00}, {1:0.00}, {2:d}, {3:0.000}, {4:d}, {5: 0.000}",
									pressure, pressureSensorTemp, boardTemp,
									boardTempC, heaterPWM, heaterDutyCyclePct));
							}
							logFileWriter.WriteLine();
							// Flushed after every line so the file is complete up to the last
							// packet even if the program stops abruptly.
							logFileWriter.Flush();
						}
					}

					//	Schedule retrieval of cut pressure and PWM value.
					if (!cutPressureAndPWMDisplayIsUpToDate)
					{
						// Set before starting the timer so later packets do not restart it before
						// the one-second query runs.
						cutPressureAndPWMDisplayIsUpToDate = true;
						getCutPressureAndPWMTimer.Start();
					}

					//	Schedule clearing of packet status indicator light.
					if (!drawPacketStatusIndicator)
					{
						drawPacketStatusIndicator = true;
						packetStatusIndicatorPanel.Refresh();
						packetStatusClearingTimer.Start();
					}
				}
			}
		}

		/// <summary>
		/// Runs on a thread-pool thread. Any read error, including a ReadLine timeout after
		/// ReadTimeout (2000 ms), is swallowed, and the rest of the buffer is left for the next
		/// event.
		/// </summary>
		private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			// The port opens in the constructor, before the window and its plots exist. Until then
			// the data waits in the buffer, as ProcessPacket could not post to the UI thread.
			if (!IsHandleCreated)
			{
				return;
			}

			// Shares this lock with the command handlers, so live packets are not consumed while a
			// command waits for its reply.
			lock (serialPort1)
			{
				try
				{
					while (serialPort1.BytesToRead > 0)
					{
						string packet = serialPort1.ReadLine();
						ProcessPacket(packet);
					}
				}
				catch (Exception) { }
			}
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			getCutPressureAndPWMTimer.Stop();
			packetStatusClearingTimer.Stop();

			// Logging is disabled under the lock, so a packet queued for the UI thread cannot
			// write to the closed stream.
			lock (logDataLockObject)
			{
				if (logFileWriter != null)
				{
					logFileWriter.Close();
				}
				logDataToFile = false;
			}

			lock (serialPort1)
			{
				serialPort1.Close();
			}
		}

		#endregion

		#region Utility methods

		private int IntFromMSBHexString(string str)
		{
			// Parses unsigned hex digits. A non-hex or empty field throws FormatException.
			return int.Parse(str, NumberStyles.HexNumber);
		}

		/// <summary>
		/// Wait for a packet with the specified header.
		/// </summary>
		/// <param name="header">Beginning of the packet to wait for.</param>
		/// <returns>The packet, starting with the specified header.</returns>
		private string WaitForPacket(string header)
		{
			// The empty start value never matches a non-empty header, so at least one line is
			// always read.
			string packet = "";
			// Allows at most 19 reads. Each read can also throw TimeoutException after
			// ReadTimeout. Lines with other headers, such as xdata packets, are discarded while
			// waiting.
			int tries = 20;
			while (!packet.StartsWith(header) &&
				(--tries > 0))
			{
				packet = serialPort1.ReadLine();
			}

			if (tries <= 0)
			{	//	Throw an exception in response to the timeout.
				throw new Exception("Timeout waiting for " + header + " packet");
			}

			return packet;
		}

		#endregion

		#region Serial connect

		/// <summary>
		/// Try to open the specified serial port.
		/// </summary>
		/// <param name="port">Name of the port, e.g. "COM1".</param>
		private void SerialReconnect(string port)
		{
			try
			{
				toolStripProgressBar1.Value = 25;

				lock (serialPort1)
				{
					if (serialPort1.IsOpen)
					{
						serialPort1.Close();
					}

					toolStripProgressBar1.Value = 50;

					//	Open the serial port.
					serialPort1.PortName = port;
					// Open throws if the port is absent or busy. In that case the saved port
					// setting below is left unchanged.
					serialPort1.Open();

					toolStripProgressBar1.Value = 75;
				}

				//	If we got this far, the port was opened; remember it.
				Cutter_Control_XDATA.Properties.Settings.Default.port = port;
				Cutter_Control_XDATA.Properties.Settings.Default.Save();

				toolStripStatusLabel1.Text = "Connected to " + serialPort1.PortName;

				//	Read the cut pressure and PWM value in the next data packet.
				cutPressureAndPWMDisplayIsUpToDate = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.ToString(), "Serial Connect Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				toolStripStatusLabel1.Text = "Connection failed for " + serialPort1.PortName;
			}

			toolStripProgressBar1.Value = 100;
			Thread.Sleep(100);	//	So the user can see the last update
			toolStripProgressBar1.Value = 0;
		}

		private void cOM1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SerialReconnect("COM1");
		}

		private void cOM2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SerialReconnect("COM2");
		}

		private void cOM3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SerialReconnect("COM3");
		}

		private void cOM4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SerialReconnect("COM4");
		}

		private void cOM5ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SerialReconnect("COM5");
		}

		private void cOM6ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SerialReconnect("COM6");
		}

		private void customToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CustomPortDialog cpd = new CustomPortDialog();
			if (cpd.ShowDialog() == DialogResult.OK)
			{
				SerialReconnect(cpd.PortName);
			}
		}

		#endregion

		private void setCutPressureAndPWMButton_Click(object sender, EventArgs e)
		{
			try
			{
				toolStripProgressBar1.Value = 15;

				double pressure = double.Parse(cutPressureTextBox.Text);
				// The device takes 0.01 mb units. For example, 16.00 mb is sent as 1600 =
				// "00000640".
				if (pressure <= 0 || pressure > 2000)
				{
					throw new Exception("Cut pressure out of range");
				}

				double percentDutyCycle =
					double.Parse(cutPWMTextBox.Text);
				ushort cutPWM =
					(ushort)(percentDutyCycle / 100.0 * 65535);
				if (percentDutyCycle < 0 || percentDutyCycle / 100.0 * 65535 > 62259)
				{
					throw new Exception("Cut PWM out of range");
				}

				pressure *= 100;
				UInt32 cutPressure = (UInt32)pressure;

				// Twelve hex digits follow "setcut=": 8 for pressure, 4 for PWM. The leading \r
				// separates the command from any partial line already sent.
				string setCutPressureAndPWMStr = string.Format("\rsetcut={0:X8}{1:X4}\r\n", cutPressure, cutPWM);

				lock (serialPort1)
				{
					serialPort1.Write(setCutPressureAndPWMStr);

					toolStripProgressBar1.Value = 30;

					//	Get echo of the above by sending getcut= command and parsing return.
					PressureAndPWM pressureAndPWM = new PressureAndPWM();
					// Reads back what the device now holds and refreshes the display. The pressure
					// may differ by up to 0.1 mb from the requested value, but the PWM value must
					// match exactly.
					GetCurrentCutPressureAndPWM(ref pressureAndPWM, 30, true);

					if (Math.Abs(pressureAndPWM.pressure - pressure / 100) > 0.1)
					{
						throw new Exception("Echoed cut pressure (" + pressureAndPWM.pressure + ")did not match");
					}
					if (pressureAndPWM.pwm != cutPWM)
					{
						throw new Exception("Echoed cut PWM value (" + pressureAndPWM.pwm + ")did not match");
					}
					toolStripStatusLabel1.Text = "Successfully set cut press./pwm";
				}

			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.ToString(), "Set Cut Pressure / PWM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				toolStripStatusLabel1.Text = "Failed to set cut pressure / pwm";
			}

			toolStripProgressBar1.Value = 100;
			Thread.Sleep(100);	//	So the user can see the last update
			toolStripProgressBar1.Value = 0;
		}

		/// <summary>
		/// Issue a getcut= command to the Boulder, and parse the response.
		/// </summary>
		private void GetCurrentCutPressureAndPWM(ref PressureAndPWM pressureAndPWM, int initialProgressValue, bool updateGUIDisplay)
		{
			try
			{
				lock (serialPort1)
				{
					toolStripProgressBar1.Value = initialProgressValue;

					//	Ask the Boulder for the current pressure and cut PWM value.
					serialPort1.Write("\rgetcut=\r\n");

					toolStripProgressBar1.Value = initialProgressValue + 10;

					//	Wait for the response.
					string packet = WaitForPacket("getcut=");

					toolStripProgressBar1.Value = initialProgressValue + 20;

					//	Parse the response.
					uint cutPressure = (uint)IntFromMSBHexString(packet.Substring(7, 8));
					// Reply layout after the 7-character "getcut=" header: chars 7-14 pressure in
					// 0.01 mb, chars 15-18 PWM.
					pressureAndPWM.pwm = (ushort)IntFromMSBHexString(packet.Substring(15, 4));
					pressureAndPWM.pressure = cutPressure / 100.0;

					if (updateGUIDisplay)
					{
						currentCutPressureLabel.Text = string.Format("{0:0.00}", pressureAndPWM.pressure);
						currentCutPWMLabel.Text = string.Format("{0:d} ({1:0.000} %)",
							pressureAndPWM.pwm, pressureAndPWM.pwm / 65535f * 100f);

						cutPressureTextBox.Text = string.Format("{0:0.00}", pressureAndPWM.pressure);
						// The text box shows the whole-number percentage, so re-sending it can
						// change the PWM slightly from the stored value.
						cutPWMTextBox.Text = string.Format("{0:0.}",
							pressureAndPWM.pwm / 65535f * 100f);
					}

					toolStripStatusLabel1.Text = "Successfully read cut press./pwm";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.ToString(), "Get Cut Pressure / PWM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				toolStripStatusLabel1.Text = "Failed to get cut pressure / pwm";
			}
		}

		private void getCutPressureAndPWMTimer_Tick(object sender, EventArgs e)
		{
			// Stopped first so that each Start acts as a one-shot delay.
			getCutPressureAndPWMTimer.Stop();

			PressureAndPWM pressureAndPWM = new PressureAndPWM();
			GetCurrentCutPressureAndPWM(ref pressureAndPWM, 0, true);

			toolStripProgressBar1.Value = 100;
			Thread.Sleep(100);	//	So the user can see the last update
			toolStripProgressBar1.Value = 0;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			PressureAndPWM pressureAndPWM = new PressureAndPWM();
			GetCurrentCutPressureAndPWM(ref pressureAndPWM, 0, true);

			toolStripProgressBar1.Value = 100;
			Thread.Sleep(100);	//	So the user can see the last update
			toolStripProgressBar1.Value = 0;
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutBox ab = new AboutBox();
			ab.ShowDialog();
		}

		/// <summary>
		/// Sets the cut pressure and PWM values in the GUI to the default
		/// values used when flying on Boulder.
		/// </summary>
		private void boulderDefaultValuesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			cutPressureTextBox.Text = "16.00";
			cutPWMTextBox.Text = "45";
		}

		/// <summary>
		/// Clear the pressure offset, read the raw pressure and set an offset
		/// so that the reported pressure matches the actual pressure.
		/// </summary>
		private void adjustPressureToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				AdjustPressureDialog ad = new AdjustPressureDialog();
				if (ad.ShowDialog() == DialogResult.OK)
				{
					//	Clear two-point adjustment.
					double actualPressure = ad.ActualPressure;

					lock (serialPort1)
					{
						// The offset is zeroed first so that the following packets carry the
						// uncorrected pressure.
						serialPort1.WriteLine(string.Format("\rsetoffset={0:X8}\r\n", 0));

						Thread.Sleep(200);
						// Packets already buffered may still include the old offset. They are
						// dropped after a 200 ms settle time.
						serialPort1.DiscardInBuffer();	//	clear uncleared offset from buffer

						//	Read the raw reading from the next few packets.
						string packet = "";
						int packetsToRead = 2;
						int packetsToTry = 10;
						// A line counts only if it is an xdata packet of at least 18 characters.
						// Because of short-circuiting, packetsToRead is decremented only on such a
						// line, so the second valid packet is used. Ten tries allow at most nine
						// reads.
						while ((!packet.StartsWith("xdata=") || packet.Length < 18 || (--packetsToRead > 0)) &&
							(--packetsToTry > 0))
						{
							packet = serialPort1.ReadLine();
						}

						if (packetsToTry <= 0)
						{	//	Throw an exception in response to the timeout.
							throw new Exception("Timeout waiting for XDATA packet");
						}

						int rawPressure = IntFromMSBHexString(packet.Substring(10, 8));
						double rawPressureDbl = rawPressure / 100.0;
						double pressureOffset = actualPressure - rawPressureDbl;
						// For example, actual 1013.25 mb with raw 1010.00 mb gives 3.25 mb, which
						// is 325 = "00000145". A negative offset is sent as two's complement, so
						// -325 becomes "FFFFFEBB".
						int pressureOffsetInt = (int)(pressureOffset * 100.0);	//	mb to 0.01 mb

						string setOffsetStr = string.Format("\rsetoffset={0:X8}\r\n", pressureOffsetInt);
						serialPort1.WriteLine(setOffsetStr);

						toolStripStatusLabel1.Text = "Set pressure offset";
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.ToString(), "Adjust Pressure Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				toolStripStatusLabel1.Text = "Failed to adjust pressure";
			}
		}

		/// <summary>
		/// Tell the Boulder to clear pressure adjustment.
		/// </summary>
		private void clearPressureAdjustmentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				lock (serialPort1)
				{
					string setOffsetStr = string.Format("\rsetoffset={0:X8}\r\n", 0);
					serialPort1.WriteLine(setOffsetStr);

					toolStripStatusLabel1.Text = "Cleared pressure offset";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.ToString(), "Clear Adjustment Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				toolStripStatusLabel1.Text = "Failed to clear adjustment";
			}
		}

		/// <summary>
		/// Get the amount that we are adjusting pressure.
		/// </summary>
		private void viewPressureAdjustmentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				lock (serialPort1)
				{
					serialPort1.WriteLine("\rgetoffset=\r\n");

					string packet = WaitForPacket("getoffset=");
					// Reply layout after the 10-character "getoffset=" header: 8 hex digits in
					// 0.01 mb, read as a signed 32-bit value.
					int offset = IntFromMSBHexString(packet.Substring(10, 8));
					double offsetDbl = offset / 100.0;

					MessageBox.Show(this, string.Format("Pressure Offset = {0:0.00} [mb]", offsetDbl),
						"Pressure Offset", MessageBoxButtons.OK, MessageBoxIcon.Information);
					toolStripStatusLabel1.Text = "Retrieved pressure offset";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.ToString(), "View Adjustment Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				toolStripStatusLabel1.Text = "Failed to retrieve pressure offset";
			}
		}

		/// <summary>
		/// Get the firmware version from the Boulder.
		/// </summary>
		private void getFirmwareVersionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				lock (serialPort1)
				{
					serialPort1.WriteLine("\rgetversion=\r\n");

					string packet = WaitForPacket("getversion=");
					// Reply layout after the 11-character "getversion=" header: 4 hex digits
					// major, then 4 hex digits minor.
					ushort majorVersion = (ushort)IntFromMSBHexString(packet.Substring(11, 4));
					ushort minorVersion = (ushort)IntFromMSBHexString(packet.Substring(15, 4));

					MessageBox.Show(this, string.Format("Firmware Version = {0:d}.{1:d}", majorVersion, minorVersion),
						"Firmware Version", MessageBoxButtons.OK, MessageBoxIcon.Information);
					toolStripStatusLabel1.Text = "Retrieved firmware version";

				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.ToString(), "Firmware Version Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				toolStripStatusLabel1.Text = "Failed to get version";
			}
		}

		private void logDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			saveFileDialog1.Filter = "Comma Separated (Excel) (*.csv)|*.csv";

			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				lock (logDataLockObject)
				{
					try
					{
						string filename = saveFileDialog1.FileName;
						FileInfo fileinfo = new FileInfo(filename);

						// An existing file is appended to without a new header line. A new file
						// gets the header first. Any open log is closed before the new one is
						// opened.
						if (fileinfo.Exists)
						{
							if (logFileWriter != null)
							{
								logFileWriter.Close();
							}
							logFileWriter = new StreamWriter(new FileStream(filename, FileMode.Append));
						}
						else
						{
							if (logFileWriter != null)
							{
								logFileWriter.Close();
							}
							logFileWriter = new StreamWriter(new FileStream(filename, FileMode.Create));

							logFileWriter.WriteLine(
								"Date [GMT], Time [GMT], Pressure [mb], Pressure Sensor Temperature [deg C], Board Thermistor Reading [ADC], " +
								"Board Thermistor Temperature [deg C], Board Heater Output [PWM], Board Heater Duty Cycle [%]");
						}
						logDataToFile = true;
					}
					catch (Exception ex)
					{
						MessageBox.Show(this, ex.ToString(), "Log Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						toolStripStatusLabel1.Text = "Failed to start data logging";
						logDataToFile = false;
					}
				}
			}
		}

		private void packetIndicatorPanel_Paint(object sender, PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Brush dfltFillBrush = Brushes.Black;
			Pen outlinePen = new Pen(dfltFillBrush);

			if (drawPacketStatusIndicator)
			{
				graphics.FillEllipse(Brushes.LightBlue,
					new Rectangle(0, 0, packetStatusIndicatorPanel.Width - 1, packetStatusIndicatorPanel.Height - 1));
			}

			graphics.DrawEllipse(outlinePen,
				new Rectangle(0, 0, packetStatusIndicatorPanel.Width - 1, packetStatusIndicatorPanel.Height - 1));
			outlinePen.Dispose();
		}

		/// <summary>
		/// One-shot: turns the packet light off 200 ms after it was lit.
		/// </summary>
		private void packetStatusClearingTimer_Tick(object sender, EventArgs e)
		{
			drawPacketStatusIndicator = false;
			packetStatusIndicatorPanel.Refresh();
			packetStatusClearingTimer.Stop();
		}

		private void pressureToolStripMenuItem_Click(object sender, EventArgs e)
		{
			pressurePlot.Show();
		}

		private void temperatureToolStripMenuItem_Click(object sender, EventArgs e)
		{
			temperaturePlot.Show();
		}

		private void heaterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			heaterPlot.Show();
		}

		private void batteryVoltageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			batteryVoltagePlot.Show();
		}

	}
}
