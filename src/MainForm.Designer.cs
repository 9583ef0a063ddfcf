namespace Cutter_Control_XDATA
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cOMPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cOM1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cOM2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cOM3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cOM4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cOM5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cOM6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.customToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.boulderDefaultValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.adjustPressureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearPressureAdjustmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewPressureAdjustmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.getFirmwareVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.currentCutPWMLabel = new System.Windows.Forms.Label();
			this.currentCutPressureLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.valuesLabel = new System.Windows.Forms.Label();
			this.namesLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.setCutPressureAndPWMButton = new System.Windows.Forms.Button();
			this.cutPressureTextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.getCutPressureAndPWMTimer = new System.Windows.Forms.Timer(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.packetStatusIndicatorPanel = new System.Windows.Forms.Panel();
			this.packetStatusClearingTimer = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cutPWMTextBox = new System.Windows.Forms.TextBox();
			this.plotsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pressureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.temperatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.heaterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.batteryVoltageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.cOMPortToolStripMenuItem,
			this.optionsToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(292, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.quitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// quitToolStripMenuItem
			// 
			this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
			this.quitToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
			this.quitToolStripMenuItem.Text = "&Quit";
			this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
			// 
			// cOMPortToolStripMenuItem
			// 
			this.cOMPortToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cOM1ToolStripMenuItem,
			this.cOM2ToolStripMenuItem,
			this.cOM3ToolStripMenuItem,
			this.cOM4ToolStripMenuItem,
			this.cOM5ToolStripMenuItem,
			this.cOM6ToolStripMenuItem,
			this.customToolStripMenuItem});
			this.cOMPortToolStripMenuItem.Name = "cOMPortToolStripMenuItem";
			this.cOMPortToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			this.cOMPortToolStripMenuItem.Text = "&COM Port";
			// 
			// cOM1ToolStripMenuItem
			// 
			this.cOM1ToolStripMenuItem.Name = "cOM1ToolStripMenuItem";
			this.cOM1ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.cOM1ToolStripMenuItem.Text = "COM&1";
			this.cOM1ToolStripMenuItem.Click += new System.EventHandler(this.cOM1ToolStripMenuItem_Click);
			// 
			// cOM2ToolStripMenuItem
			// 
			this.cOM2ToolStripMenuItem.Name = "cOM2ToolStripMenuItem";
			this.cOM2ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.cOM2ToolStripMenuItem.Text = "COM&2";
			this.cOM2ToolStripMenuItem.Click += new System.EventHandler(this.cOM2ToolStripMenuItem_Click);
			// 
			// cOM3ToolStripMenuItem
			// 
			this.cOM3ToolStripMenuItem.Name = "cOM3ToolStripMenuItem";
			this.cOM3ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.cOM3ToolStripMenuItem.Text = "COM&3";
			this.cOM3ToolStripMenuItem.Click += new System.EventHandler(this.cOM3ToolStripMenuItem_Click);
			// 
			// cOM4ToolStripMenuItem
			// 
			this.cOM4ToolStripMenuItem.Name = "cOM4ToolStripMenuItem";
			this.cOM4ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.cOM4ToolStripMenuItem.Text = "COM&4";
			this.cOM4ToolStripMenuItem.Click += new System.EventHandler(this.cOM4ToolStripMenuItem_Click);
			// 
			// cOM5ToolStripMenuItem
			// 
			this.cOM5ToolStripMenuItem.Name = "cOM5ToolStripMenuItem";
			this.cOM5ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.cOM5ToolStripMenuItem.Text = "COM&5";
			this.cOM5ToolStripMenuItem.Click += new System.EventHandler(this.cOM5ToolStripMenuItem_Click);
			// 
			// cOM6ToolStripMenuItem
			// 
			this.cOM6ToolStripMenuItem.Name = "cOM6ToolStripMenuItem";
			this.cOM6ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.cOM6ToolStripMenuItem.Text = "COM&6";
			this.cOM6ToolStripMenuItem.Click += new System.EventHandler(this.cOM6ToolStripMenuItem_Click);
			// 
			// customToolStripMenuItem
			// 
			this.customToolStripMenuItem.Name = "customToolStripMenuItem";
			this.customToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.customToolStripMenuItem.Text = "&Custom...";
			this.customToolStripMenuItem.Click += new System.EventHandler(this.customToolStripMenuItem_Click);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.boulderDefaultValuesToolStripMenuItem,
			this.adjustPressureToolStripMenuItem,
			this.clearPressureAdjustmentToolStripMenuItem,
			this.viewPressureAdjustmentToolStripMenuItem,
			this.getFirmwareVersionToolStripMenuItem,
			this.logDataToolStripMenuItem,
			this.plotsToolStripMenuItem});
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
			this.optionsToolStripMenuItem.Text = "&Options";
			// 
			// boulderDefaultValuesToolStripMenuItem
			// 
			this.boulderDefaultValuesToolStripMenuItem.Name = "boulderDefaultValuesToolStripMenuItem";
			this.boulderDefaultValuesToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.boulderDefaultValuesToolStripMenuItem.Text = "&Boulder Default Values";
			this.boulderDefaultValuesToolStripMenuItem.Click += new System.EventHandler(this.boulderDefaultValuesToolStripMenuItem_Click);
			// 
			// adjustPressureToolStripMenuItem
			// 
			this.adjustPressureToolStripMenuItem.Name = "adjustPressureToolStripMenuItem";
			this.adjustPressureToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.adjustPressureToolStripMenuItem.Text = "&Adjust Pressure...";
			this.adjustPressureToolStripMenuItem.Click += new System.EventHandler(this.adjustPressureToolStripMenuItem_Click);
			// 
			// clearPressureAdjustmentToolStripMenuItem
			// 
			this.clearPressureAdjustmentToolStripMenuItem.Name = "clearPressureAdjustmentToolStripMenuItem";
			this.clearPressureAdjustmentToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.clearPressureAdjustmentToolStripMenuItem.Text = "&Clear Pressure Adjustment";
			this.clearPressureAdjustmentToolStripMenuItem.Click += new System.EventHandler(this.clearPressureAdjustmentToolStripMenuItem_Click);
			// 
			// viewPressureAdjustmentToolStripMenuItem
			// 
			this.viewPressureAdjustmentToolStripMenuItem.Name = "viewPressureAdjustmentToolStripMenuItem";
			this.viewPressureAdjustmentToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.viewPressureAdjustmentToolStripMenuItem.Text = "&View Pressure Adjustment...";
			this.viewPressureAdjustmentToolStripMenuItem.Click += new System.EventHandler(this.viewPressureAdjustmentToolStripMenuItem_Click);
			// 
			// getFirmwareVersionToolStripMenuItem
			// 
			this.getFirmwareVersionToolStripMenuItem.Name = "getFirmwareVersionToolStripMenuItem";
			this.getFirmwareVersionToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.getFirmwareVersionToolStripMenuItem.Text = "&Get Firmware Version";
			this.getFirmwareVersionToolStripMenuItem.Click += new System.EventHandler(this.getFirmwareVersionToolStripMenuItem_Click);
			// 
			// logDataToolStripMenuItem
			// 
			this.logDataToolStripMenuItem.Name = "logDataToolStripMenuItem";
			this.logDataToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.logDataToolStripMenuItem.Text = "&Log Data...";
			this.logDataToolStripMenuItem.Click += new System.EventHandler(this.logDataToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.aboutToolStripMenuItem.Text = "&About...";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripProgressBar1,
			this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 286);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(292, 22);
			this.statusStrip1.TabIndex = 1;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(109, 17);
			this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
			// 
			// serialPort1
			// 
			this.serialPort1.ReadTimeout = 2000;
			this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.currentCutPWMLabel);
			this.groupBox1.Controls.Add(this.currentCutPressureLabel);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.valuesLabel);
			this.groupBox1.Controls.Add(this.namesLabel);
			this.groupBox1.Location = new System.Drawing.Point(12, 27);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(268, 136);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Cutter Data";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(231, 101);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(31, 23);
			this.button1.TabIndex = 10;
			this.button1.Text = "get";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// currentCutPWMLabel
			// 
			this.currentCutPWMLabel.AutoSize = true;
			this.currentCutPWMLabel.Location = new System.Drawing.Point(134, 114);
			this.currentCutPWMLabel.Name = "currentCutPWMLabel";
			this.currentCutPWMLabel.Size = new System.Drawing.Size(0, 13);
			this.currentCutPWMLabel.TabIndex = 9;
			// 
			// currentCutPressureLabel
			// 
			this.currentCutPressureLabel.AutoSize = true;
			this.currentCutPressureLabel.Location = new System.Drawing.Point(134, 97);
			this.currentCutPressureLabel.Name = "currentCutPressureLabel";
			this.currentCutPressureLabel.Size = new System.Drawing.Size(0, 13);
			this.currentCutPressureLabel.TabIndex = 8;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 114);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(93, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Current Cut PWM:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 97);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(130, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Current Cut Pressure [mb]:";
			// 
			// valuesLabel
			// 
			this.valuesLabel.AutoSize = true;
			this.valuesLabel.Location = new System.Drawing.Point(134, 16);
			this.valuesLabel.Name = "valuesLabel";
			this.valuesLabel.Size = new System.Drawing.Size(0, 13);
			this.valuesLabel.TabIndex = 5;
			// 
			// namesLabel
			// 
			this.namesLabel.AutoSize = true;
			this.namesLabel.Location = new System.Drawing.Point(6, 16);
			this.namesLabel.Name = "namesLabel";
			this.namesLabel.Size = new System.Drawing.Size(0, 13);
			this.namesLabel.TabIndex = 4;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.cutPWMTextBox);
			this.groupBox2.Controls.Add(this.setCutPressureAndPWMButton);
			this.groupBox2.Controls.Add(this.cutPressureTextBox);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(12, 169);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(268, 89);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Cutter Settings";
			// 
			// setCutPressureAndPWMButton
			// 
			this.setCutPressureAndPWMButton.Location = new System.Drawing.Point(9, 58);
			this.setCutPressureAndPWMButton.Name = "setCutPressureAndPWMButton";
			this.setCutPressureAndPWMButton.Size = new System.Drawing.Size(192, 23);
			this.setCutPressureAndPWMButton.TabIndex = 4;
			this.setCutPressureAndPWMButton.Text = "Set Cut Pressure / PWM";
			this.setCutPressureAndPWMButton.UseVisualStyleBackColor = true;
			this.setCutPressureAndPWMButton.Click += new System.EventHandler(this.setCutPressureAndPWMButton_Click);
			// 
			// cutPressureTextBox
			// 
			this.cutPressureTextBox.Location = new System.Drawing.Point(9, 32);
			this.cutPressureTextBox.Name = "cutPressureTextBox";
			this.cutPressureTextBox.Size = new System.Drawing.Size(90, 20);
			this.cutPressureTextBox.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(134, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(67, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Cut PWM %:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(93, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Cut Pressure [mb]:";
			// 
			// getCutPressureAndPWMTimer
			// 
			this.getCutPressureAndPWMTimer.Interval = 1000;
			this.getCutPressureAndPWMTimer.Tick += new System.EventHandler(this.getCutPressureAndPWMTimer_Tick);
			// 
			// packetStatusIndicatorPanel
			// 
			this.packetStatusIndicatorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.packetStatusIndicatorPanel.Location = new System.Drawing.Point(264, 267);
			this.packetStatusIndicatorPanel.Name = "packetStatusIndicatorPanel";
			this.packetStatusIndicatorPanel.Size = new System.Drawing.Size(16, 16);
			this.packetStatusIndicatorPanel.TabIndex = 11;
			this.packetStatusIndicatorPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.packetIndicatorPanel_Paint);
			// 
			// packetStatusClearingTimer
			// 
			this.packetStatusClearingTimer.Interval = 200;
			this.packetStatusClearingTimer.Tick += new System.EventHandler(this.packetStatusClearingTimer_Tick);
			// 
			// cutPWMTextBox
			// 
			this.cutPWMTextBox.Location = new System.Drawing.Point(137, 32);
			this.cutPWMTextBox.Name = "cutPWMTextBox";
			this.cutPWMTextBox.Size = new System.Drawing.Size(100, 20);
			this.cutPWMTextBox.TabIndex = 5;
			// 
			// plotsToolStripMenuItem
			// 
			this.plotsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.pressureToolStripMenuItem,
			this.temperatureToolStripMenuItem,
			this.heaterToolStripMenuItem,
			this.batteryVoltageToolStripMenuItem});
			this.plotsToolStripMenuItem.Name = "plotsToolStripMenuItem";
			this.plotsToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.plotsToolStripMenuItem.Text = "&Plots";
			// 
			// pressureToolStripMenuItem
			// 
			this.pressureToolStripMenuItem.Name = "pressureToolStripMenuItem";
			this.pressureToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.pressureToolStripMenuItem.Text = "&Pressure";
			this.pressureToolStripMenuItem.Click += new System.EventHandler(this.pressureToolStripMenuItem_Click);
			// 
			// temperatureToolStripMenuItem
			// 
			this.temperatureToolStripMenuItem.Name = "temperatureToolStripMenuItem";
			this.temperatureToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.temperatureToolStripMenuItem.Text = "&Temperature";
			this.temperatureToolStripMenuItem.Click += new System.EventHandler(this.temperatureToolStripMenuItem_Click);
			// 
			// heaterToolStripMenuItem
			// 
			this.heaterToolStripMenuItem.Name = "heaterToolStripMenuItem";
			this.heaterToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.heaterToolStripMenuItem.Text = "&Heater";
			this.heaterToolStripMenuItem.Click += new System.EventHandler(this.heaterToolStripMenuItem_Click);
			// 
			// batteryVoltageToolStripMenuItem
			// 
			this.batteryVoltageToolStripMenuItem.Name = "batteryVoltageToolStripMenuItem";
			this.batteryVoltageToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.batteryVoltageToolStripMenuItem.Text = "&Battery Voltage";
			this.batteryVoltageToolStripMenuItem.Click += new System.EventHandler(this.batteryVoltageToolStripMenuItem_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 308);
			this.Controls.Add(this.packetStatusIndicatorPanel);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "Cutter Control XDATA";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cOMPortToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.IO.Ports.SerialPort serialPort1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label valuesLabel;
		private System.Windows.Forms.Label namesLabel;
		private System.Windows.Forms.ToolStripMenuItem cOM1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cOM2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cOM3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cOM4ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cOM5ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cOM6ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem customToolStripMenuItem;
		private System.Windows.Forms.TextBox cutPressureTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button setCutPressureAndPWMButton;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label currentCutPWMLabel;
		private System.Windows.Forms.Label currentCutPressureLabel;
		private System.Windows.Forms.Timer getCutPressureAndPWMTimer;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem boulderDefaultValuesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem adjustPressureToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearPressureAdjustmentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewPressureAdjustmentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem getFirmwareVersionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem logDataToolStripMenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Panel packetStatusIndicatorPanel;
		private System.Windows.Forms.Timer packetStatusClearingTimer;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TextBox cutPWMTextBox;
		private System.Windows.Forms.ToolStripMenuItem plotsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pressureToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem temperatureToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem heaterToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem batteryVoltageToolStripMenuItem;
	}
}
