/*
 * Checks ThemeController through its public members: the theme loaded at start-up, GetTheme and
 * GetAvailableThemeList against the theme files on disk, when ThemeChanged is raised, and how the
 * top menu rules weigh product, overrides, keypad, mouse and the saved user setting. ThemeTestBase
 * restores every static setting after each test, so each test begins on product L3 with no
 * overrides, no keypad and no settings file.
 */
using System;
using System.Drawing;
using System.IO;
using Torrimex.Obdatra.Common;
using Torrimex.Obdatra.HardwareServiceInterface;
using Torrimex.Obdatra.SingletonManagement;
using Xunit;

namespace Torrimex.Obdatra.UI.Tests
{
	public class ThemeControllerTests : ThemeTestBase
	{
		[Fact]
		public void StartUpLoadsTheSavedPaletteScaledAndMarksTheRegistry()
		{
			Theme theme = ThemeController.Instance.CurrentTheme;

			Assert.Equal("Night", theme.Name);
			Assert.Equal(Color.Black.ToArgb(), theme.GetColor(ThemeConstants.DIALOG_TEXT_BACKCOLOR).ToArgb());
			// The test configuration sets FormBorderStyle to None, so the theme is scaled.
			Assert.Equal(new Size(1024, 768), theme.CurrentScreenResolution);
			// GetInstantiationState throws KeyNotFoundException for a type never marked, so these
			// assertions also fail if either static constructor never ran.
			Assert.Equal(InstantiationState.Instantiated, SingletonRegistry.GetInstantiationState(typeof(ThemeController)));
			Assert.Equal(InstantiationState.Instantiated, SingletonRegistry.GetInstantiationState(typeof(GUIUserSettingsController)));
		}

		[Fact]
		public void RegistryKeepsTheLastStateOfEachType()
		{
			// Any Type can serve as a key, and a second Set for the same type overwrites the
			// first.
			SingletonRegistry.SetInstantiationState(typeof(ThemeControllerTests), InstantiationState.Instantiating);
			Assert.Equal(InstantiationState.Instantiating, SingletonRegistry.GetInstantiationState(typeof(ThemeControllerTests)));
			SingletonRegistry.SetInstantiationState(typeof(ThemeControllerTests), InstantiationState.Instantiated);
			Assert.Equal(InstantiationState.Instantiated, SingletonRegistry.GetInstantiationState(typeof(ThemeControllerTests)));
		}

		[Fact]
		public void GetThemeLoadsANamedThemeAndGivesNullForAnUnknownOne()
		{
			Theme theme = ThemeController.Instance.GetTheme("Day", false);

			Assert.Equal("Day", theme.Name);
			Assert.Equal(Color.White.ToArgb(), theme.GetColor(ThemeConstants.DIALOG_TEXT_BACKCOLOR).ToArgb());
			// An unknown name gives null rather than an exception.
			Assert.Null(ThemeController.Instance.GetTheme("Missing", false));
		}

		[Fact]
		public void ThemeListHoldsEveryThemeFileOrNullWithoutThem()
		{
			string[] themes = ThemeController.Instance.GetAvailableThemeList();
			// The list comes in no asserted order, so it is sorted before comparing.
			Array.Sort(themes);
			Assert.Equal(new string[] { "Day", "Night", "Normal" }, themes);

			// A fourth theme file is listed too.
			string staticDataDirectory = Path.Combine(Path.GetTempPath(), "FourThemes");
			// With product L3 the names come from the .nst files in ThemeData/ThemeCyvofen; the
			// files are left empty and are still listed, so the names are taken from the file
			// names.
			string themeDirectory = Path.Combine(staticDataDirectory, Path.Combine("ThemeData", "ThemeCyvofen"));
			Directory.CreateDirectory(themeDirectory);
			foreach (string name in new string[] { "Day", "Dusk", "Night", "Normal" })
				File.WriteAllText(Path.Combine(themeDirectory, name + ".nst"), string.Empty);
			AppSettingsHelper.ObdatraStaticDataDirectory = staticDataDirectory;
			themes = ThemeController.Instance.GetAvailableThemeList();
			Array.Sort(themes);
			Assert.Equal(new string[] { "Day", "Dusk", "Night", "Normal" }, themes);

			AppSettingsHelper.ObdatraStaticDataDirectory = Path.GetTempPath();
			// A directory without the theme folder gives null, not an empty array; Dispose puts
			// the directory back.
			Assert.Null(ThemeController.Instance.GetAvailableThemeList());
		}

		[Fact]
		public void ThemeChangedIsRaisedOnlyForANewTheme()
		{
			ThemeController controller = ThemeController.Instance;
			Theme startUpTheme = controller.CurrentTheme;
			int raised = 0;
			EventHandler handler = delegate { raised++; };
			controller.ThemeChanged += handler;
			try
			{
				controller.CurrentTheme = controller.GetTheme("Day", false);
				Assert.Equal(1, raised);
				// Assigning the theme that is already current raises nothing.
				controller.CurrentTheme = controller.CurrentTheme;
				Assert.Equal(1, raised);
			}
			finally
			{
				// Restoring the start-up theme keeps Night current for the other tests, which
				// share the singleton.
				controller.ThemeChanged -= handler;
				controller.CurrentTheme = startUpTheme;
			}
		}

		[Fact]
		public void OnLorneviaTheOffOverrideWinsThenTheOnOverrideThenTheMouse()
		{
			// The keypad and the saved On setting stay fixed, so each change in visibility below
			// comes from the overrides or the mouse alone.
			AppSettingsHelper.Product = ProductCode.Lornevia;
			KeypadHelper.KeypadAttached = true;
			SaveUserSettings("TopMenu", "On");

			AppSettingsHelper.TopMenuOffOverride = true;
			AppSettingsHelper.TopMenuOnOverride = true;
			Assert.False(ThemeController.TopMenuShouldBeVisible);

			AppSettingsHelper.TopMenuOffOverride = false;
			AppSettingsHelper.IsMouseConnected = false;
			// With the Off override cleared, the On override shows the menu even with no mouse.
			Assert.True(ThemeController.TopMenuShouldBeVisible);

			AppSettingsHelper.TopMenuOnOverride = false;
			Assert.False(ThemeController.TopMenuShouldBeVisible);
			AppSettingsHelper.IsMouseConnected = true;
			Assert.True(ThemeController.TopMenuShouldBeVisible);
		}

		[Fact]
		public void ElsewhereNoKeypadShowsTheMenuElseTheUserSettingDecides()
		{
			// On L3 with no keypad the menu shows despite the Off override and the saved Off
			// setting.
			AppSettingsHelper.TopMenuOffOverride = true;
			SaveUserSettings("TopMenu", "Off");
			Assert.True(ThemeController.TopMenuShouldBeVisible);

			KeypadHelper.KeypadAttached = true;
			Assert.False(ThemeController.TopMenuShouldBeVisible);
			Assert.False(ThemeController.TopMenuEnabled);

			// The value is compared without regard to case.
			SaveUserSettings("TopMenu", "oN");
			Assert.True(ThemeController.TopMenuShouldBeVisible);

			// SaveUserSettings rewrites the whole file, so TopMenu is now absent, and an absent
			// setting counts as enabled.
			SaveUserSettings("Palette", "Day");
			Assert.True(ThemeController.TopMenuEnabled);
			Assert.True(ThemeController.TopMenuShouldBeVisible);
		}
	}
}
