using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace Torrimex.Obdatra.Common
{
	/// <summary>
	/// The program's settings, read once from the appSettings of its .config file under the names
	/// of the properties. Each one can be set again at run time.
	/// </summary>
	public static class AppSettingsHelper
	{
		#region Private Data

		private static ProductCode _product = (ProductCode)ReadEnum(typeof(ProductCode), "Product", ProductCode.L3);
		private static FormBorderStyle _formBorderStyle = (FormBorderStyle)ReadEnum(typeof(FormBorderStyle), "FormBorderStyle", FormBorderStyle.Sizable);
		private static bool _topMenuOffOverride = ReadBool("TopMenuOffOverride");
		private static bool _topMenuOnOverride = ReadBool("TopMenuOnOverride");
		private static bool _isMouseConnected = SystemInformation.MousePresent;
		// Path.Combine keeps an absolute path as it is and puts a relative one under the program's folder.
		private static string _obdatraStaticDataDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
			ConfigurationManager.AppSettings["ObdatraStaticDataDirectory"] ?? string.Empty);

		#endregion

		#region Properties

		public static ProductCode Product
		{
			get { return _product; }
			set { _product = value; }
		}

		public static FormBorderStyle FormBorderStyle
		{
			get { return _formBorderStyle; }
			set { _formBorderStyle = value; }
		}

		public static bool TopMenuOffOverride
		{
			get { return _topMenuOffOverride; }
			set { _topMenuOffOverride = value; }
		}

		public static bool TopMenuOnOverride
		{
			get { return _topMenuOnOverride; }
			set { _topMenuOnOverride = value; }
		}

		public static bool IsMouseConnected
		{
			get { return _isMouseConnected; }
			set { _isMouseConnected = value; }
		}

		public static string ObdatraStaticDataDirectory
		{
			get { return _obdatraStaticDataDirectory; }
			set { _obdatraStaticDataDirectory = value; }
		}

		#endregion

		#region Reading

		private static object ReadEnum(Type enumType, string key, object defaultValue)
		{
			string value = ConfigurationManager.AppSettings[key];
			if (string.IsNullOrEmpty(value))
				return defaultValue;
			return Enum.Parse(enumType, value, true);
		}

		private static bool ReadBool(string key)
		{
			string value = ConfigurationManager.AppSettings[key];
			return !string.IsNullOrEmpty(value) && bool.Parse(value);
		}

		#endregion
	}
}
