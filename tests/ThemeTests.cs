/*
 * Checks a Theme's colours, images and fonts from its file, and its locations, sizes and
 * dimensions at 800x600 and scaled to the screen, for the Lornevia and L3 products with the top
 * menu shown or hidden. Each theme comes fresh from GetTheme with the settings of that moment, so
 * a test can change the product or the overrides between two loads.
 */
using System;
using System.Drawing;
using Torrimex.Obdatra.Common;
using Xunit;

namespace Torrimex.Obdatra.UI.Tests
{
	/// <summary>
	/// Themes are loaded through ThemeController, as the program loads them. The screen is
	/// 1024x768; a theme loaded without scaling keeps the 800x600 values.
	/// </summary>
	public class ThemeTests : ThemeTestBase
	{
		/// <summary>
		/// Exactly one override is on, so on Lornevia the top menu state equals topMenuVisible
		/// whatever the mouse, and the theme is laid out for that state.
		/// </summary>
		private static Theme LoadLornevia(bool topMenuVisible, bool doScreenScaling)
		{
			AppSettingsHelper.Product = ProductCode.Lornevia;
			AppSettingsHelper.TopMenuOnOverride = topMenuVisible;
			AppSettingsHelper.TopMenuOffOverride = !topMenuVisible;
			return ThemeController.Instance.GetTheme("Normal", doScreenScaling);
		}

		[Fact]
		public void ResourcesComeFromTheThemeFileAndScaleWithTheScreen()
		{
			Theme theme = ThemeController.Instance.GetTheme("Day", false);
			Assert.Equal(Color.SteelBlue.ToArgb(), theme.GetColor(ThemeConstants.GRID_ROW_BACKCOLOR_SELECTED).ToArgb());
			Assert.Equal(new Size(32, 32), theme.GetImage(ThemeConstants.TOP_MENU_BKG).Size);
			Assert.Equal(8F, theme.GetFont(ThemeConstants.STATUS_BAR_FONT).SizeInPoints);
			// A key the theme lacks gives Color.Empty for a colour and null for an image or a
			// font.
			Assert.Equal(Color.Empty, theme.GetColor("Missing"));
			Assert.Null(theme.GetImage(ThemeConstants.SPLASHSCREEN_BACKGROUND));
			Assert.Null(theme.GetFont(string.Empty));

			Theme scaled = ThemeController.Instance.GetTheme("Day", true);
			Assert.Equal(new Size(40, 40), scaled.GetImage(ThemeConstants.DIALOG_BKG_DEFAULT).Size);
			// Scaling enlarges fonts too: the 8-point status bar font becomes 10 points.
			Assert.Equal(10F, scaled.GetFont(ThemeConstants.STATUS_BAR_FONT).SizeInPoints);
			Assert.Equal(9F, scaled.GetFont(ThemeConstants.DIALOG_TEXT_FONT).SizeInPoints);
			Assert.Equal(24F, scaled.GetFont(ThemeConstants.APPLICATION_TITLE_FONT).SizeInPoints);
			Assert.Equal(FontStyle.Bold, scaled.GetFont(ThemeConstants.APPLICATION_TITLE_FONT).Style);
			Assert.Null(scaled.GetFont("Missing"));
		}

		[Fact]
		public void GeometryAtTheDefaultResolution()
		{
			Theme theme = LoadLornevia(true, false);
			Assert.Equal(new Point(0, 155), theme.GetLocation(ThemeLocation.ControlPanelButton2));
			Assert.Equal(new Point(688, 0), theme.GetLocation(ThemeLocation.SystemMessagePanel));
			Assert.Equal(new Point(88, 0), theme.GetLocation(ThemeLocation.OutButton));
			Assert.Equal(new Size(60, 37), theme.GetSize(ThemeSize.TopMenuButton));
			// With the menu hidden the dialog is 560 high, 37 more, the same as a top menu
			// button's height.
			Assert.Equal(new Size(800, 523), theme.GetSize(ThemeSize.ApplicationDialog));
			Assert.Equal(new Size(153, 298), theme.GetSize(ThemeSize.QKFrame));
			Assert.Equal(45, theme.GetDimension(ThemeDimension.GridRowHeight));

			Theme hidden = LoadLornevia(false, false);
			Assert.Equal(new Size(800, 560), hidden.GetSize(ThemeSize.ApplicationDialog));
			Assert.Equal(new Point(0, 192), hidden.GetLocation(ThemeLocation.DialogPanelButton2));
			Assert.Equal(new Size(153, 321), hidden.GetSize(ThemeSize.QKFrame));

			// The same theme name under L3 gives other geometry, so the product is read at each
			// GetTheme call.
			AppSettingsHelper.Product = ProductCode.L3;
			Theme l3 = ThemeController.Instance.GetTheme("Normal", false);
			Assert.Equal(new Point(0, 187), l3.GetLocation(ThemeLocation.ControlPanelButton2));
			Assert.Equal(new Point(104, 0), l3.GetLocation(ThemeLocation.OutButton));
			Assert.Equal(new Size(90, 37), l3.GetSize(ThemeSize.TopMenuButton));
			Assert.Equal(new Size(112, 600), l3.GetSize(ThemeSize.ControlPanel));
			Assert.Equal(new Size(800, 563), l3.GetSize(ThemeSize.ApplicationDialog));
		}

		[Fact]
		public void GeometryScaledToTheScreen()
		{
			// Both axes scale by the same factor, 1024/800 = 768/600 = 1.28, with the fraction
			// dropped: 688 becomes 880.64 and so 880, the 523-high dialog becomes 669, and a 45
			// row height becomes 57.
			Theme theme = LoadLornevia(true, true);
			Assert.Equal(new Point(0, 196), theme.GetLocation(ThemeLocation.ControlPanelButton2));
			Assert.Equal(new Point(880, 0), theme.GetLocation(ThemeLocation.SystemMessagePanel));
			Assert.Equal(new Size(143, 47), theme.GetSize(ThemeSize.SystemMessagePanel));
			Assert.Equal(new Point(112, 0), theme.GetLocation(ThemeLocation.OutButton));
			Assert.Equal(new Size(1024, 669), theme.GetSize(ThemeSize.ApplicationDialog));
			Assert.Equal(new Size(195, 381), theme.GetSize(ThemeSize.QKFrame));
			Assert.Equal(57, theme.GetDimension(ThemeDimension.GridRowHeight));
			Assert.Equal(51, theme.GetDimension(ThemeDimension.ScrollButtonsWidth));

			AppSettingsHelper.Product = ProductCode.L3;
			Theme l3 = ThemeController.Instance.GetTheme("Normal", true);
			Assert.Equal(new Point(0, 237), l3.GetLocation(ThemeLocation.ControlPanelButton2));
			Assert.Equal(new Point(133, 0), l3.GetLocation(ThemeLocation.OutButton));
			// The L3 control panel, 112x600 unscaled, fills the full screen height once scaled.
			Assert.Equal(new Size(143, 768), l3.GetSize(ThemeSize.ControlPanel));
		}

		[Fact]
		public void ScalingTruncatesEachWayBetween800x600AndTheScreen()
		{
			Theme theme = ThemeController.Instance.GetTheme("Normal", true);
			// Each direction truncates, so a round trip can lose a pixel: 112 × 1.28 = 143.36
			// gives 143, and 143 / 1.28 = 111.7 gives 111, not 112.
			Assert.Equal(143, theme.ScaleXDimension(112));
			Assert.Equal(111, theme.SetXDimensionForDefault(143));
			Assert.Equal(47, theme.ScaleYDimension(37));
			// The same holds on Y: 37 gives 47.36, so 47, and 47 gives 36.7, so 36.
			Assert.Equal(36, theme.SetYDimensionForDefault(47));
			Assert.Equal(new Size(143, 47), theme.ScaleSize(new Size(112, 37)));
			Assert.Equal(new Size(40, 40), theme.ScaleImageSize(64, 64));
			Assert.Equal(new Point(880, 47), theme.ScalePoint(new Point(688, 37)));
			// A point is converted per coordinate: 880 / 1.28 = 687.5 gives 687.
			Assert.Equal(new Point(687, 36), theme.SetPointForDefaultResolution(new Point(880, 47)));

			Theme unscaled = ThemeController.Instance.GetTheme("Normal", false);
			// A theme loaded without scaling returns values unchanged in both directions.
			Assert.Equal(new Size(112, 37), unscaled.ScaleSize(112, 37));
			Assert.Equal(new Point(143, 47), unscaled.SetPointForDefaultResolution(new Point(143, 47)));
		}

		[Fact]
		public void DisposeReleasesTheResourcesOnce()
		{
			Theme theme = ThemeController.Instance.GetTheme("Night", false);
			theme.Dispose();
			// After Dispose a lookup throws NullReferenceException.
			Assert.Throws<NullReferenceException>(delegate { theme.GetColor(ThemeConstants.DIALOG_TEXT_BACKCOLOR); });
			// A second Dispose is expected to return without throwing.
			theme.Dispose();
		}
	}
}
