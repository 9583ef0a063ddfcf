namespace Cutter_Control_XDATA.Properties
{
	/// <summary>
	/// User settings, kept between runs.
	/// </summary>
	internal sealed class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// Name of the serial port last connected to, reopened at start.
		/// </summary>
		[System.Configuration.UserScopedSetting]
		[System.Configuration.DefaultSettingValue("COM1")]
		public string port
		{
			get { return (string)this["port"]; }
			set { this["port"] = value; }
		}
	}
}
