using System;
using System.IO;
using System.Reflection;
using System.Xml;

using Torrimex.Obdatra.Common;
using Torrimex.Obdatra.SingletonManagement;

namespace Torrimex.Obdatra.UI
{
	/// <summary>
	/// Singleton that reads the saved user settings: the file GUIUserSettings.xml in the static
	/// data directory, one Setting element with a Name and a Value for each setting.
	/// </summary>
	public class GUIUserSettingsController
	{
		private const string SETTINGS_FILE_NAME = "GUIUserSettings.xml";

		private GUIUserSettingsController()
		{
		}

		#region Settings

		/// <summary>
		/// The saved value, or null when the setting or the whole file is absent. The file is read
		/// at each call, so a change on disk is seen straight away.
		/// </summary>
		public string GetSetting(string name)
		{
			string settingsFile = Path.Combine(AppSettingsHelper.ObdatraStaticDataDirectory, SETTINGS_FILE_NAME);
			if (!File.Exists(settingsFile))
				return null;

			XmlDocument document = new XmlDocument();
			document.Load(settingsFile);
			foreach (XmlElement setting in document.DocumentElement.GetElementsByTagName("Setting"))
			{
				if (setting.GetAttribute("Name") == name)
					return setting.GetAttribute("Value");
			}
			return null;
		}

		/// <summary>
		/// Null when the setting is absent, true when its value is "On" in any case, else false.
		/// </summary>
		public bool? SettingIsOn(string name)
		{
			string value = GetSetting(name);
			if (value == null)
				return null;
			return string.Compare(value, "On", StringComparison.OrdinalIgnoreCase) == 0;
		}

		#endregion

		#region Singleton
		private static readonly GUIUserSettingsController _Instance;

		public static GUIUserSettingsController Instance
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return _Instance;
			}
		}

		/// <summary>
		/// Marked as instantiating before the constructor runs and as instantiated after it returns.
		/// </summary>
		static GUIUserSettingsController()
		{
			SingletonRegistry.SetInstantiationState(MethodInfo.GetCurrentMethod().DeclaringType, InstantiationState.Instantiating);
			_Instance = new GUIUserSettingsController();
			SingletonRegistry.SetInstantiationState(MethodInfo.GetCurrentMethod().DeclaringType, InstantiationState.Instantiated);
		}
		#endregion
	}
}
