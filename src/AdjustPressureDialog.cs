using System;
using System.Windows.Forms;

namespace Cutter_Control_XDATA
{
	/// <summary>
	/// Asks for the actual pressure, so that the reported pressure can be adjusted to match it.
	/// </summary>
	public partial class AdjustPressureDialog : Form
	{
		public AdjustPressureDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The actual pressure in mb. A bad or empty entry throws FormatException.
		/// </summary>
		public double ActualPressure
		{
			get { return double.Parse(actualPressureTextBox.Text); }
		}
	}
}
