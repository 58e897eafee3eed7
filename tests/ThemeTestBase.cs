using System;
using System.IO;
using Torrimex.Obdatra.Common;
using Torrimex.Obdatra.HardwareServiceInterface;
using Torrimex.Obdatra.UI;

namespace Torrimex.Obdatra.UI.Tests
{
	/// <summary>
	/// Starts ThemeController once, with the Night palette saved, and puts the settings back after
	/// each test. The settings are static, so the tests run one at a time.
	/// </summary>
	public abstract class ThemeTestBase : IDisposable
	{
		protected static readonly string StaticDataDirectory = AppSettingsHelper.ObdatraStaticDataDirectory;
		private static readonly string _settingsFile = Path.Combine(StaticDataDirectory, "GUIUserSettings.xml");
		private static readonly bool _mouseConnected = AppSettingsHelper.IsMouseConnected;

		static ThemeTestBase()
		{
			SaveUserSettings("Palette", "Night");
			// The first touch: ThemeController starts up with the Night palette saved.
			GC.KeepAlive(ThemeController.Instance);
			File.Delete(_settingsFile);
		}

		/// <summary>
		/// Writes the user settings file with the given name and value pairs.
		/// </summary>
		protected static void SaveUserSettings(params string[] namesAndValues)
		{
			string xml = "<GUIUserSettings>";
			for (int i = 0; i < namesAndValues.Length; i += 2)
				xml += "<Setting Name=\"" + namesAndValues[i] + "\" Value=\"" + namesAndValues[i + 1] + "\" />";
			File.WriteAllText(_settingsFile, xml + "</GUIUserSettings>");
		}

		public void Dispose()
		{
			File.Delete(_settingsFile);
			AppSettingsHelper.ObdatraStaticDataDirectory = StaticDataDirectory;
			AppSettingsHelper.Product = ProductCode.L3;
			AppSettingsHelper.TopMenuOffOverride = false;
			AppSettingsHelper.TopMenuOnOverride = false;
			AppSettingsHelper.IsMouseConnected = _mouseConnected;
			KeypadHelper.KeypadAttached = false;
		}
	}
}
