using System;
using System.Windows.Forms;

namespace Cutter_Control_XDATA
{
	/// <summary>
	/// Asks for the name of a serial port that is not on the COM Port menu.
	/// </summary>
	public partial class CustomPortDialog : Form
	{
		public CustomPortDialog()
		{
			InitializeComponent();
		}

		public string PortName
		{
			get { return portNameTextBox.Text; }
		}
	}
}
