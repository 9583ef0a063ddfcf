/*
 * Shows the program name and, set at construction, the running assembly's version in a fixed
 * dialog.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Cutter_Control_XDATA
{
	public partial class AboutBox : Form
	{
		public AboutBox()
		{
			InitializeComponent();

			//	Show the program version number.
			labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}
	}
}
