/*
 * Loads one Theme for the running product and keeps it as the current theme, raising ThemeChanged
 * when it is replaced. A static constructor builds the single instance, whose private constructor
 * reads the border style, the Palette user setting and the product code. It then picks a product
 * theme folder and loads the palette through GetTheme. GetTheme and GetAvailableThemeList both
 * look under ThemeData in the static data directory and return null instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

using Torrimex.Obdatra.Common;
using Torrimex.Obdatra.SingletonManagement;
using Torrimex.Obdatra.HardwareServiceInterface;

namespace Torrimex.Obdatra.UI
{
	public class ThemeController
	{
		/// <summary>
		/// Screen scaling is requested only for borderless forms. _productSubDirectory must be set
		/// before GetTheme runs, because GetTheme builds its folder path from that field.
		/// </summary>
		private ThemeController()
		{
            // Set theme data sub directory
			bool doScreenScaling = (AppSettingsHelper.FormBorderStyle == FormBorderStyle.None);
            // A null or empty Palette setting falls back to the theme named Normal.
            string palette = GUIUserSettingsController.Instance.GetSetting("Palette");
            if ((palette == null) || (palette == string.Empty))
                palette = "Normal";

			ProductCode product = AppSettingsHelper.Product;

			// Every product other than Lornevia uses the Cyvofen theme folder.
			if (product == ProductCode.Lornevia)
			{
				_productSubDirectory = "ThemeLornevia";
			}
			else
			{
				_productSubDirectory = "ThemeCyvofen";
			}

            // Set current theme
			_currentTheme = GetTheme(palette, doScreenScaling);
		}

        /// <summary>
        /// On Lornevia, the off override wins over the on override, and the mouse decides when
        /// neither is set. On other products, a missing keypad always shows the menu.
        /// </summary>
        public static bool TopMenuShouldBeVisible
        {
            get
            {
                if ( AppSettingsHelper.Product == ProductCode.Lornevia )
                {
                    if ( AppSettingsHelper.TopMenuOffOverride )
                        return false;
                    if ( AppSettingsHelper.TopMenuOnOverride )
                        return true;

                    return AppSettingsHelper.IsMouseConnected;
                }
                else
                {
                    if (!KeypadHelper.KeypadAttached)
                        return true;

                    return TopMenuEnabled;
                }
            }
        }

        public static bool TopMenuEnabled
        {
            get
            {
                // An unset setting (null) counts as enabled, so the top menu is on by default.
                bool? isOn = GUIUserSettingsController.Instance.SettingIsOn("TopMenu");
                if(isOn == null)
                    return true;
                return isOn.Value;
            }
        }

		#region Events

		public event EventHandler ThemeChanged;

		#endregion
		
		#region Properties

		/// <summary>
		/// Assignment raises ThemeChanged only when the new value differs under !=, so assigning
		/// the same value again does nothing. Null may be assigned.
		/// </summary>
		public Theme CurrentTheme
		{
			get	{ return _currentTheme; }
			set	{
					if (_currentTheme != value)
					{
						_currentTheme = value;
						OnCurrentThemeChanged();
					}
				}
		}
		#endregion
		
		#region Event Handlers

		protected void OnCurrentThemeChanged()
		{
			// With no subscribers the event is null, so this check prevents a
			// NullReferenceException. Handlers run synchronously on the setter's thread.
			if (ThemeChanged != null)
			{
				ThemeChanged(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region Theme Retrieval Methods
		public Theme GetTheme(string themeName, bool doScreenScaling)
		{
			// The folder is the static data directory, then ThemeData, then the product folder;
			// for example ThemeData/ThemeCyvofen for any product other than Lornevia.
			string fullThemeDirectory = Path.Combine(AppSettingsHelper.ObdatraStaticDataDirectory, Path.Combine("ThemeData", _productSubDirectory));

			// load theme
			try
			{
				// The visibility flag is read now and passed by value, so later changes to the top
				// menu settings reach only themes loaded afterwards.
				return new Theme(themeName, fullThemeDirectory, doScreenScaling, TopMenuShouldBeVisible);
			}
			catch
			{
				// Any exception while loading yields null, so CurrentTheme can be null after
				// construction.
				return null;
			}
		}

		public string[] GetAvailableThemeList()
		{
			string[] themeList;
			try
			{
				string fullThemeDirectory = Path.Combine(AppSettingsHelper.ObdatraStaticDataDirectory, Path.Combine("ThemeData", _productSubDirectory));
				
				// get directory info
				DirectoryInfo dirInfo = new DirectoryInfo(fullThemeDirectory);
				
				// get the list of theme files
				FileInfo[] themeFileList      = dirInfo.GetFiles("*.nst");
				// Each name is the text before the first dot of an *.nst file name, so Night.nst
				// gives Night.
				themeList = new string[themeFileList.Length];
				themeList[0] = themeFileList[0].Name.Split('.')[0];
				// The second and third entries are swapped relative to the GetFiles order. With
				// fewer than three files the indexing throws and the catch returns null, as it
				// also does for a missing folder.
				themeList[1] = themeFileList[2].Name.Split('.')[0];
				themeList[2] = themeFileList[1].Name.Split('.')[0];
				// Any theme file past the third keeps its place in the listing.
				for (int i = 3; i < themeFileList.Length; i++)
					themeList[i] = themeFileList[i].Name.Split('.')[0];
			}
			catch
			{
				return null;
			}
			return themeList;
		}

		#endregion
		// this is only used for single instance
        #region Singleton
        private static readonly ThemeController _Instance;

        public static ThemeController Instance
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _Instance;
            }
        }

        static ThemeController()
        {
            // The registry records Instantiating before the constructor runs and Instantiated
            // after it. If the constructor throws, the second call is skipped and any later use of
            // the type fails with TypeInitializationException.
            SingletonRegistry.SetInstantiationState(MethodInfo.GetCurrentMethod().DeclaringType, InstantiationState.Instantiating);
            _Instance = new ThemeController();
            SingletonRegistry.SetInstantiationState(MethodInfo.GetCurrentMethod().DeclaringType, InstantiationState.Instantiated);
        }
        #endregion

		/// <summary>
		/// Null if the load in the constructor failed or after null is assigned.
		/// </summary>
		private Theme		_currentTheme;
		/// <summary>
		/// Set once by the constructor to ThemeLornevia or ThemeCyvofen, and read by both retrieval
		/// methods.
		/// </summary>
		private string		_productSubDirectory;
	}
}
