using System;
using System.Drawing;
using System.Windows.Forms;

using Torrimex.Obdatra.Common;
using Torrimex.Obdatra.UI;

namespace Torrimex.Obdatra.Examples
{
	/// <summary>
	/// A form laid out from the current theme: the top menu, the system message panel, the control
	/// panel, the bottom menu and an application dialog with the list of themes. Picking a theme
	/// makes it the current theme, and the form lays itself out again when ThemeChanged fires.
	/// </summary>
	public class ThemeExampleForm : Form
	{
		private static readonly string[] TOP_MENU_BUTTONS = { "Display", "Out", "In", "Vessel", "Save", "MOB", "Vol", "Alarms", "Control" };

		private ListBox _themeList = new ListBox();

		[STAThread]
		public static void Main()
		{
			Application.Run(new ThemeExampleForm());
		}

		public ThemeExampleForm()
		{
			Text = "Theme example";
			FormBorderStyle = AppSettingsHelper.FormBorderStyle;
			StartPosition = FormStartPosition.Manual;
			Location = DisplayScreen.Screen.Bounds.Location;
			_themeList.Items.AddRange(ThemeController.Instance.GetAvailableThemeList());
			_themeList.SelectedIndexChanged += new EventHandler(ThemeListSelectedIndexChanged);
			Controls.Add(_themeList);
			ThemeController.Instance.ThemeChanged += new EventHandler(ThemeControllerThemeChanged);
			LayOut();
		}

		#region Layout

		private void LayOut()
		{
			Theme theme = ThemeController.Instance.CurrentTheme;
			// Every area but the theme list is made anew.
			for (int i = Controls.Count - 1; i >= 0; i--)
			{
				if (Controls[i] != _themeList)
					Controls[i].Dispose();
			}
			ClientSize = theme.CurrentScreenResolution;
			BackColor = theme.GetColor(ThemeConstants.PAGE_BACKGROUND_COLOR);

			if (ThemeController.TopMenuShouldBeVisible)
			{
				Label topMenu = AddArea(this, theme, string.Empty, Point.Empty, theme.GetSize(ThemeSize.TopMenu),
					ThemeConstants.TOP_MENU_BKG, ThemeConstants.GRID_ROW_BACKCOLOR_SELECTED);
				foreach (string name in TOP_MENU_BUTTONS)
				{
					// Display, Alarms and Control have sizes of their own; the others share one.
					ThemeSize size;
					if (!Enum.TryParse(name + "Button", out size))
						size = ThemeSize.TopMenuButton;
					Button button = new Button();
					button.Text = name;
					button.FlatStyle = FlatStyle.Flat;
					button.Location = theme.GetLocation((ThemeLocation)Enum.Parse(typeof(ThemeLocation), name + "Button"));
					button.Size = theme.GetSize(size);
					button.BackColor = theme.GetColor(ThemeConstants.DIALOG_TITLE_BACKCOLOR);
					button.ForeColor = theme.GetColor(ThemeConstants.BTN_TEXT_COLOR_DEFAULT_ACTIVE);
					button.Font = theme.GetFont(ThemeConstants.BTN_TEXT_FONT_VALUE_DEFAULT);
					topMenu.Controls.Add(button);
				}
			}
			// An area added later lies below the ones added before it.
			AddArea(this, theme, "Messages", theme.GetLocation(ThemeLocation.SystemMessagePanel), theme.GetSize(ThemeSize.SystemMessagePanel),
				ThemeConstants.DIALOG_BKG_DEFAULT, ThemeConstants.STATUS_BAR_BACKCOLOR);
			AddArea(this, theme, "Control panel", theme.GetLocation(ThemeLocation.ControlPanel), theme.GetSize(ThemeSize.ControlPanel),
				ThemeConstants.RIGHT_MENU_BKG, ThemeConstants.PANE_ACTIVE_BORDER_COLOR);
			AddArea(this, theme, "Bottom menu", theme.GetLocation(ThemeLocation.BottomMenu), theme.GetSize(ThemeSize.BottomMenu),
				ThemeConstants.BOTTOM_MENU_BKG, ThemeConstants.GRID_ROW_BACKCOLOR_SELECTED);
			Point dialog = theme.GetLocation(ThemeLocation.ApplicationDialog);
			AddArea(this, theme, "Theme: " + theme.Name, dialog, new Size(theme.GetLocation(ThemeLocation.ControlPanel).X, theme.GetSize(ThemeSize.ApplicationDialog).Height),
				ThemeConstants.APP_DIALOG_BKG_DEFAULT, ThemeConstants.DIALOG_TEXT_BACKCOLOR);

			_themeList.Location = dialog + theme.ScaleSize(20, 40);
			_themeList.Size = theme.ScaleSize(200, 100);
			_themeList.BackColor = theme.GetColor(ThemeConstants.LIST_ITEM_BACK_COLOR);
			_themeList.ForeColor = theme.GetColor(ThemeConstants.LIST_ITEM_FORE_COLOR);
			_themeList.Font = theme.GetFont(ThemeConstants.LIST_ITEM_FONT);
			_themeList.BringToFront();
		}

		/// <summary>
		/// One area of the screen: the theme's image on the theme's colour, its text in the
		/// theme's font.
		/// </summary>
		private static Label AddArea(Control parent, Theme theme, string text, Point location, Size size, string imageKey, string backColorKey)
		{
			Label area = new Label();
			area.Text = text;
			area.Location = location;
			area.Size = size;
			area.BorderStyle = BorderStyle.FixedSingle;
			area.BackgroundImage = theme.GetImage(imageKey);
			area.BackgroundImageLayout = ImageLayout.Stretch;
			area.BackColor = theme.GetColor(backColorKey);
			area.ForeColor = theme.GetColor(ThemeConstants.DIALOG_TEXT_FORECOLOR);
			area.Font = theme.GetFont(ThemeConstants.DIALOG_TITLE_FONT);
			parent.Controls.Add(area);
			return area;
		}

		#endregion

		#region Event Handlers

		private void ThemeListSelectedIndexChanged(object sender, EventArgs e)
		{
			ThemeController.Instance.CurrentTheme = ThemeController.Instance.GetTheme((string)_themeList.SelectedItem,
				AppSettingsHelper.FormBorderStyle == FormBorderStyle.None);
		}

		private void ThemeControllerThemeChanged(object sender, EventArgs e)
		{
			LayOut();
		}

		#endregion
	}
}
