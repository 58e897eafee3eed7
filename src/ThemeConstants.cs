/*
 * Gathers string keys that name theme entries: images for menu, dialog, scroll and accept buttons
 * and backgrounds, plus colours and fonts, with two float fractions for status buttons. All of
 * them are compile-time constants on a class that cannot be instantiated. Button keys come in
 * families that share a prefix, with one key per visual state. The string value, not the constant
 * name, spells the entry: the highway application fore colour key, for instance, is
 * "HighwayForeColor". Because each value is const, it is copied into every assembly that uses it,
 * so changing a value means rebuilding those assemblies.
 */
namespace Torrimex.Obdatra.UI
{
	/// <summary>
	/// Holds only constants, so every member is reached through the class name and there is no
	/// state to share or initialise.
	/// </summary>
	public class ThemeConstants
	{
		/// <summary>
		/// Being private and the only constructor, this stops any instance from being created, and
		/// it stops outside classes from deriving from this one.
		/// </summary>
		private ThemeConstants()
		{
		}

		#region Top Menu
		/// <summary>
		/// Top menu keys are one background key followed by button families whose values differ
		/// only by a state suffix: ActiveUp, ActiveDown, Inactive and Selected.
		/// </summary>
		public const string TOP_MENU_BKG								= "TopMenuBkg";
		
		/// <summary>
		/// Default is the generic top menu button. The families after it reuse the same four
		/// suffixes with a different middle word, so adding a new state means adding a key to every
		/// family.
		/// </summary>
		public const string TOP_MENU_BTN_DEFAULT_ACTIVE_UP				= "TopMenuBtnDefaultActiveUp";
		public const string TOP_MENU_BTN_DEFAULT_ACTIVE_DOWN			= "TopMenuBtnDefaultActiveDown";
		public const string TOP_MENU_BTN_DEFAULT_INACTIVE				= "TopMenuBtnDefaultInactive";
		public const string TOP_MENU_BTN_DEFAULT_SELECTED				= "TopMenuBtnDefaultSelected";
		
		/// <summary>
		/// The constant name is all capitals, but the value spells the middle word ZoomOut, and the
		/// value is what identifies the entry.
		/// </summary>
		public const string TOP_MENU_BTN_ZOOMOUT_ACTIVE_UP				= "TopMenuBtnZoomOutActiveUp";
		public const string TOP_MENU_BTN_ZOOMOUT_ACTIVE_DOWN			= "TopMenuBtnZoomOutActiveDown";
		public const string TOP_MENU_BTN_ZOOMOUT_INACTIVE				= "TopMenuBtnZoomOutInactive";
		public const string TOP_MENU_BTN_ZOOMOUT_SELECTED				= "TopMenuBtnZoomOutSelected";
		
		public const string TOP_MENU_BTN_ZOOMIN_ACTIVE_UP				= "TopMenuBtnZoomInActiveUp";
		public const string TOP_MENU_BTN_ZOOMIN_ACTIVE_DOWN				= "TopMenuBtnZoomInActiveDown";
		public const string TOP_MENU_BTN_ZOOMIN_INACTIVE				= "TopMenuBtnZoomInInactive";
		public const string TOP_MENU_BTN_ZOOMIN_SELECTED				= "TopMenuBtnZoomInSelected";
		
		/// <summary>
		/// Boat and Mark follow the same four-suffix pattern as Default.
		/// </summary>
		public const string TOP_MENU_BTN_BOAT_ACTIVE_UP					= "TopMenuBtnBoatActiveUp";
		public const string TOP_MENU_BTN_BOAT_ACTIVE_DOWN				= "TopMenuBtnBoatActiveDown";
		public const string TOP_MENU_BTN_BOAT_INACTIVE					= "TopMenuBtnBoatInactive";
		public const string TOP_MENU_BTN_BOAT_SELECTED					= "TopMenuBtnBoatSelected";
		
		public const string TOP_MENU_BTN_MARK_ACTIVE_UP					= "TopMenuBtnMarkActiveUp";
		public const string TOP_MENU_BTN_MARK_ACTIVE_DOWN				= "TopMenuBtnMarkActiveDown";
		public const string TOP_MENU_BTN_MARK_INACTIVE					= "TopMenuBtnMarkInactive";
		public const string TOP_MENU_BTN_MARK_SELECTED					= "TopMenuBtnMarkSelected";

		/// <summary>
		/// The value keeps MOB in capitals, unlike the mixed-case middle words of the other
		/// families.
		/// </summary>
		public const string TOP_MENU_BTN_MOB_ACTIVE_UP					= "TopMenuBtnMOBActiveUp";
		public const string TOP_MENU_BTN_MOB_ACTIVE_DOWN				= "TopMenuBtnMOBActiveDown";
		public const string TOP_MENU_BTN_MOB_INACTIVE					= "TopMenuBtnMOBInactive";
		public const string TOP_MENU_BTN_MOB_SELECTED					= "TopMenuBtnMOBSelected";
		
		/// <summary>
		/// Vol is the last of seven top menu families, which gives 28 button keys plus the one
		/// background key.
		/// </summary>
		public const string TOP_MENU_BTN_VOL_ACTIVE_UP					= "TopMenuBtnVolActiveUp";
		public const string TOP_MENU_BTN_VOL_ACTIVE_DOWN				= "TopMenuBtnVolActiveDown";
		public const string TOP_MENU_BTN_VOL_INACTIVE					= "TopMenuBtnVolInactive";
		public const string TOP_MENU_BTN_VOL_SELECTED					= "TopMenuBtnVolSelected";
		#endregion

		#region Right Menu
		/// <summary>
		/// Right menu keys have a background, a Default family and a Value family with the same
		/// four states as the top menu, and an indicator pair.
		/// </summary>
		public const string RIGHT_MENU_BKG								= "RightMenuBkg";
		
		public const string RIGHT_MENU_BTN_DEFAULT_ACTIVE_UP			= "RightMenuBtnDefaultActiveUp";
		public const string RIGHT_MENU_BTN_DEFAULT_ACTIVE_DOWN			= "RightMenuBtnDefaultActiveDown";
		public const string RIGHT_MENU_BTN_DEFAULT_INACTIVE				= "RightMenuBtnDefaultInactive";
		public const string RIGHT_MENU_BTN_DEFAULT_SELECTED				= "RightMenuBtnDefaultSelected";
		
		/// <summary>
		/// Value is a second right menu button family, separate from Default, with all four state
		/// suffixes.
		/// </summary>
		public const string RIGHT_MENU_BTN_VALUE_ACTIVE_UP				= "RightMenuBtnValueActiveUp";
		public const string RIGHT_MENU_BTN_VALUE_ACTIVE_DOWN			= "RightMenuBtnValueActiveDown";
		public const string RIGHT_MENU_BTN_VALUE_INACTIVE				= "RightMenuBtnValueInactive";
		public const string RIGHT_MENU_BTN_VALUE_SELECTED				= "RightMenuBtnValueSelected";
		
		/// <summary>
		/// Indicators use an On/Off pair, one key per boolean value, rather than the four button
		/// states.
		/// </summary>
		public const string RIGHT_MENU_INDICATOR_ON						= "RightMenuIndicatorOn";
		public const string RIGHT_MENU_INDICATOR_OFF					= "RightMenuIndicatorOff";
		#endregion

		#region Bottom Menu
		/// <summary>
		/// Bottom menu families have only three states. No Inactive key exists, so a bottom menu
		/// button has no theme entry for a disabled look.
		/// </summary>
		public const string BOTTOM_MENU_BKG								= "BottomMenuBkg";
		
		public const string BOTTOM_MENU_BTN_DEFAULT_ACTIVE_UP			= "BottomMenuBtnDefaultActiveUp";
		public const string BOTTOM_MENU_BTN_DEFAULT_ACTIVE_DOWN			= "BottomMenuBtnDefaultActiveDown";
		public const string BOTTOM_MENU_BTN_DEFAULT_SELECTED			= "BottomMenuBtnDefaultSelected";
		
		/// <summary>
		/// The Select family repeats the three bottom menu states: ActiveUp, ActiveDown and
		/// Selected.
		/// </summary>
		public const string BOTTOM_MENU_BTN_SELECT_ACTIVE_UP			= "BottomMenuBtnSelectActiveUp";
		public const string BOTTOM_MENU_BTN_SELECT_ACTIVE_DOWN			= "BottomMenuBtnSelectActiveDown";
		public const string BOTTOM_MENU_BTN_SELECT_SELECTED				= "BottomMenuBtnSelectSelected";
		#endregion

		// Dialog Background Areas
		public const string DIALOG_BKG_DEFAULT							= "DialogBkgDefault";
		/// <summary>
		/// This key is distinct from the plain dialog background key because its value starts with
		/// App.
		/// </summary>
		public const string APP_DIALOG_BKG_DEFAULT                      = "AppDialogBkgDefault";

		#region Display Dialog
		/// <summary>
		/// Display dialog keys: the Default family has all four states, while the Select family
		/// below has only two.
		/// </summary>
		public const string DISPLAY_DIALOG_BTN_DEFAULT_ACTIVE_UP		= "DisplayDialogBtnDefaultActiveUp";
		public const string DISPLAY_DIALOG_BTN_DEFAULT_ACTIVE_DOWN		= "DisplayDialogBtnDefaultActiveDown";
		public const string DISPLAY_DIALOG_BTN_DEFAULT_INACTIVE			= "DisplayDialogBtnDefaultInactive";
		public const string DISPLAY_DIALOG_BTN_DEFAULT_SELECTED			= "DisplayDialogBtnDefaultSelected";

		/// <summary>
		/// This family stops at ActiveUp and ActiveDown and has no Inactive or Selected key.
		/// </summary>
		public const string DISPLAY_DIALOG_BTN_SELECT_ACTIVE_UP			= "DisplayDialogBtnSelectActiveUp";
		public const string DISPLAY_DIALOG_BTN_SELECT_ACTIVE_DOWN		= "DisplayDialogBtnSelectActiveDown";
		#endregion

		#region Select Dialog
		/// <summary>
		/// The select dialog has only a Default family, and it has all four state suffixes.
		/// </summary>
		public const string SELECT_DIALOG_BTN_DEFAULT_ACTIVE_UP			= "SelectDialogBtnDefaultActiveUp";
		public const string SELECT_DIALOG_BTN_DEFAULT_ACTIVE_DOWN		= "SelectDialogBtnDefaultActiveDown";
		public const string SELECT_DIALOG_BTN_DEFAULT_INACTIVE			= "SelectDialogBtnDefaultInactive";
		public const string SELECT_DIALOG_BTN_DEFAULT_SELECTED			= "SelectDialogBtnDefaultSelected";
		#endregion
		
		#region Max / Min
		/// <summary>
		/// Like the bottom menu, Max/Min has no Inactive key, only ActiveUp, ActiveDown and
		/// Selected.
		/// </summary>
		public const string MAXMIN_BTN_DEFAULT_ACTIVE_UP				= "MaxMinBtnDefaultActiveUp";
		public const string MAXMIN_BTN_DEFAULT_ACTIVE_DOWN				= "MaxMinBtnDefaultActiveDown";
		public const string MAXMIN_BTN_DEFAULT_SELECTED					= "MaxMinBtnDefaultSelected";
		#endregion
		
		#region Scroll Buttons
		/// <summary>
		/// Scroll buttons use another naming scheme. The bare key is the normal state, and Selected
		/// and Down suffixes add the other two. Six buttons (Home, PageUp, RowUp, RowDown,
		/// PageDown, End) give 18 keys.
		/// </summary>
		public const string SCROLL_BUTTONS_BTN_HOME						= "ScrollButtonsBtnHome";
		public const string SCROLL_BUTTONS_BTN_HOME_SELECTED			= "ScrollButtonsBtnHomeSelected";
		public const string SCROLL_BUTTONS_BTN_HOME_DOWN				= "ScrollButtonsBtnHomeDown";
		
		public const string SCROLL_BUTTONS_BTN_PAGEUP					= "ScrollButtonsBtnPageUp";
		public const string SCROLL_BUTTONS_BTN_PAGEUP_SELECTED			= "ScrollButtonsBtnPageUpSelected";
		public const string SCROLL_BUTTONS_BTN_PAGEUP_DOWN				= "ScrollButtonsBtnPageUpDown";
		
		public const string SCROLL_BUTTONS_BTN_ROWUP					= "ScrollButtonsBtnRowUp";
		public const string SCROLL_BUTTONS_BTN_ROWUP_SELECTED			= "ScrollButtonsBtnRowUpSelected";
		public const string SCROLL_BUTTONS_BTN_ROWUP_DOWN				= "ScrollButtonsBtnRowUpDown";

		public const string SCROLL_BUTTONS_BTN_ROWDOWN					= "ScrollButtonsBtnRowDown";
		public const string SCROLL_BUTTONS_BTN_ROWDOWN_SELECTED			= "ScrollButtonsBtnRowDownSelected";
		/// <summary>
		/// The Down suffix comes after the button's own name, which gives the value
		/// "ScrollButtonsBtnRowDownDown".
		/// </summary>
		public const string SCROLL_BUTTONS_BTN_ROWDOWN_DOWN				= "ScrollButtonsBtnRowDownDown";
		
		public const string SCROLL_BUTTONS_BTN_PAGEDOWN					= "ScrollButtonsBtnPageDown";
		public const string SCROLL_BUTTONS_BTN_PAGEDOWN_SELECTED		= "ScrollButtonsBtnPageDownSelected";
		public const string SCROLL_BUTTONS_BTN_PAGEDOWN_DOWN			= "ScrollButtonsBtnPageDownDown";
		
		public const string SCROLL_BUTTONS_BTN_END						= "ScrollButtonsBtnEnd";
		public const string SCROLL_BUTTONS_BTN_END_SELECTED				= "ScrollButtonsBtnEndSelected";
		public const string SCROLL_BUTTONS_BTN_END_DOWN					= "ScrollButtonsBtnEndDown";
		#endregion
		
		// Dashboard.
		public const string DASHBOARD_BACKGROUND_01						= "DashboardBackground01";
		/// <summary>
		/// Dashboard backgrounds run from 01 to 10. The two-digit padding is part of each value, so
		/// the fifth key is "DashboardBackground05", not "DashboardBackground5".
		/// </summary>
		public const string DASHBOARD_BACKGROUND_02						= "DashboardBackground02";
		public const string DASHBOARD_BACKGROUND_03						= "DashboardBackground03";
		public const string DASHBOARD_BACKGROUND_04						= "DashboardBackground04";
		public const string DASHBOARD_BACKGROUND_05						= "DashboardBackground05";
		public const string DASHBOARD_BACKGROUND_06						= "DashboardBackground06";
		public const string DASHBOARD_BACKGROUND_07						= "DashboardBackground07";
		public const string DASHBOARD_BACKGROUND_08						= "DashboardBackground08";
		public const string DASHBOARD_BACKGROUND_09						= "DashboardBackground09";
		public const string DASHBOARD_BACKGROUND_10						= "DashboardBackground10";
		
		/// <summary>
		/// Dashboard templates use the same 01 to 10 padded numbering as the backgrounds.
		/// </summary>
		public const string DASHBOARD_TEMPLATE_01						= "DashboardTemplate01";
		public const string DASHBOARD_TEMPLATE_02						= "DashboardTemplate02";
		public const string DASHBOARD_TEMPLATE_03						= "DashboardTemplate03";
		public const string DASHBOARD_TEMPLATE_04						= "DashboardTemplate04";
		public const string DASHBOARD_TEMPLATE_05						= "DashboardTemplate05";
		public const string DASHBOARD_TEMPLATE_06						= "DashboardTemplate06";
		public const string DASHBOARD_TEMPLATE_07						= "DashboardTemplate07";
		public const string DASHBOARD_TEMPLATE_08						= "DashboardTemplate08";
		public const string DASHBOARD_TEMPLATE_09						= "DashboardTemplate09";
		public const string DASHBOARD_TEMPLATE_10						= "DashboardTemplate10";

		/// <summary>
		/// A single key with no state variants.
		/// </summary>
		public const string GAUGE_PLACEHOLDER							= "GaugePlaceholder";

		// Highway
		public const string HIGHWAY_BACKGROUND_SEA						= "HighwayBackgroundSea";
		/// <summary>
		/// Together with the sea key above, this forms the pair of highway background images.
		/// </summary>
		public const string HIGHWAY_BACKGROUND_SKY						= "HighwayBackgroundSky";

		// Splashscreen
		public const string SPLASHSCREEN_BACKGROUND						= "SplashscreenBackground";

		/// <summary>
		/// The accept button has only an Up and a Down key, with no Active, Inactive or Selected
		/// variants.
		/// </summary>
		public const string ACCEPT_BTN_UP								= "AcceptBtnUp";
		public const string ACCEPT_BTN_DOWN								= "AcceptBtnDown";
		
		/// <summary>
		/// A single key with no state variants.
		/// </summary>
		public const string OP30_CONTROL_INDICATOR						= "OP30ControlIndicator";
		
		#region Colours
		// Because we're not using font colour for the buttonText, we need to "know" these colours, set in the theme file
		// with respect to contrast algorithms

		public const string BTN_TEXT_COLOR_DEFAULT_ACTIVE				= "BtnTextColorDefaultActive";
		/// <summary>
		/// Text colours come as Active/Inactive pairs, one pair for the main button text and one
		/// for the AddText line. No Selected or Down colour key exists here.
		/// </summary>
		public const string BTN_TEXT_COLOR_DEFAULT_INACTIVE				= "BtnTextColorDefaultInactive";
		public const string BTN_ADDTEXT_COLOR_DEFAULT_ACTIVE			= "BtnAddTextColorDefaultActive";
		public const string BTN_ADDTEXT_COLOR_DEFAULT_INACTIVE			= "BtnAddTextColorDefaultInactive";

		/// <summary>
		/// From here on, most colour keys come in ForeColor/BackColor pairs, one pair per screen
		/// area.
		/// </summary>
		public const string RIGHT_MENU_TEXT_AREA_FORECOLOR				= "RightMenuTextAreaForeColor";
		public const string RIGHT_MENU_TEXT_AREA_BACKCOLOR				= "RightMenuTextAreaBackColor";
		
		public const string DIALOG_TITLE_FORECOLOR						= "DialogTitleForeColor";
		public const string DIALOG_TITLE_BACKCOLOR						= "DialogTitleBackColor";
		
		/// <summary>
		/// Dialog keys separate a field's title from its value, and each has its own fore and back
		/// colour.
		/// </summary>
		public const string DIALOG_FIELD_TITLE_FORECOLOR				= "DialogFieldTitleForeColor";
		public const string DIALOG_FIELD_TITLE_BACKCOLOR				= "DialogFieldTitleBackColor";
		
		public const string DIALOG_FIELD_VALUE_FORECOLOR				= "DialogFieldValueForeColor";
		public const string DIALOG_FIELD_VALUE_BACKCOLOR				= "DialogFieldValueBackColor";
		
		public const string DIALOG_TEXT_FORECOLOR				    	= "DialogTextForeColor";
		public const string DIALOG_TEXT_BACKCOLOR				    	= "DialogTextBackColor";

		public const string GRID_TITLE_FORECOLOR						= "GridTitleForeColor";
		public const string GRID_TITLE_BACKCOLOR						= "GridTitleBackColor";
		
		/// <summary>
		/// Grid rows have three pairs of colours: selected, unselected and non-selectable.
		/// </summary>
		public const string GRID_ROW_FORECOLOR_SELECTED					= "GridRowForeColorSelected";
		public const string GRID_ROW_BACKCOLOR_SELECTED					= "GridRowBackColorSelected";
		
		/// <summary>
		/// The value spells "UnSelected" with a capital S, although the constant name has no break
		/// there.
		/// </summary>
		public const string GRID_ROW_FORECOLOR_UNSELECTED				= "GridRowForeColorUnSelected";
		public const string GRID_ROW_BACKCOLOR_UNSELECTED				= "GridRowBackColorUnSelected";

		public const string GRID_ROW_FORECOLOR_NONSELECTABLE			= "GridRowForeColorNonSelectable";
		public const string GRID_ROW_BACKCOLOR_NONSELECTABLE			= "GridRowBackColorNonSelectable";

		/// <summary>
		/// The status bar also has a font key of its own under Fonts.
		/// </summary>
		public const string STATUS_BAR_FORECOLOR 						= "StatusBarForeColor";
		public const string STATUS_BAR_BACKCOLOR 						= "StatusBarBackColor";
		
		// Media Player
		public const string PAGE_TITLE_BACK_COLOR						= "PageTitleBackColor";
		/// <summary>
		/// In these media player keys the constant names split BACK_COLOR and FORE_COLOR with an
		/// underscore, but the values join them, as in "PageTitleBackColor".
		/// </summary>
		public const string PAGE_TITLE_FORE_COLOR						= "PageTitleForeColor";
		public const string ENTERTAINMENT_CONTROL_BACK_COLOR			= "EntertainmentControlBackColor";
		public const string ENTERTAINMENT_CONTROL_FORE_COLOR			= "EntertainmentControlForeColor";
		/// <summary>
		/// The track progress has a colour for each side, left and right, instead of a fore/back
		/// pair.
		/// </summary>
		public const string TRACK_PROGRESS_LEFT_COLOR					= "TrackProgressLeftColor";
		public const string TRACK_PROGRESS_RIGHT_COLOR					= "TrackProgressRightColor";
		/// <summary>
		/// The page background and list items have single colour keys or fore/back pairs. The list
		/// item font key is under Fonts.
		/// </summary>
		public const string PAGE_BACKGROUND_COLOR						= "PageBackgroundColor";
		public const string LIST_ITEM_BACK_COLOR						= "ListItemBackColor";
		public const string LIST_ITEM_FORE_COLOR						= "ListItemForeColor";

        //MDI Container
        public const string PANE_ACTIVE_BORDER_COLOR                    = "PaneActiveBorderColor";
        /// <summary>
        /// Pane borders pair an active colour with an inactive colour, not a fore colour with a
        /// back colour.
        /// </summary>
        public const string PANE_INACTIVE_BORDER_COLOR                  = "PaneInactiveBorderColor";

        // Position application
        public const string POSITION_APPLICATION_BACK_COLOR             = "PositionApplicationBackColor";
        /// <summary>
        /// The position application has a back and fore colour pair, while the highway application
        /// has only a fore colour key.
        /// </summary>
        public const string POSITION_APPLICATION_FORE_COLOR             = "PositionApplicationForeColor";

        // Highway application
        public const string HIGHWAY_APPLICATION_FORE_COLOR              = "HighwayForeColor";

		// Gauge colours
		public const string GAUGE_CIRCULAR_NUMERIC_BACK					= "GaugeCircularNumericBack";
		/// <summary>
		/// Gradient fills use a base key plus a GradientEnd key, so the numeric back needs both
		/// entries present.
		/// </summary>
		public const string GAUGE_CIRCULAR_NUMERIC_BACK_GRADIENT_END	= "GaugeCircularNumericBackGradientEnd";
		public const string GAUGE_CIRCULAR_NUMERIC_DIGIT				= "GaugeCircularNumericDigit";
		
		public const string GAUGE_CIRCULAR_BACKGROUND					= "GaugeCircularBackground";
		public const string GAUGE_CIRCULAR_FRAME						= "GaugeCircularFrame";

		/// <summary>
		/// The pointer and its cap each use a base plus GradientEnd pair, like the numeric back.
		/// </summary>
		public const string GAUGE_CIRCULAR_POINTER						= "GaugeCircularPointer";			
		public const string GAUGE_CIRCULAR_POINTER_GRADIENT_END			= "GaugeCircularPointerGradientEnd";
		public const string GAUGE_CIRCULAR_POINTER_CAP					= "GaugeCircularPointerCap";		
		public const string GAUGE_CIRCULAR_POINTER_CAP_GRADIENT_END		= "GaugeCircularPointerCapGradientEnd";
		
		public const string GAUGE_CIRCULAR_SCALE_LABEL					= "GaugeCircularScaleLabel";

		/// <summary>
		/// Major and minor scale ticks have separate colour keys.
		/// </summary>
		public const string GAUGE_CIRCULAR_SCALE_MAJOR_TICK				= "GaugeCircularScaleMajorTick";
		public const string GAUGE_CIRCULAR_SCALE_MINOR_TICK				= "GaugeCircularScaleMinorTick";
		
		public const string GAUGE_CIRCULAR_TITLE_TEXT					= "GaugeCircularTitleText";
		public const string GAUGE_CIRCULAR_UNITS_TEXT					= "GaugeCircularUnitsText";

		/// <summary>
		/// Gauge keys without "Circular" in the name form a second, shorter set: frame, background
		/// and three text colours.
		/// </summary>
		public const string GAUGE_FRAME									= "GaugeFrame";
		public const string GAUGE_BACKGROUND							= "GaugeBackground";

		public const string GAUGE_TITLE_TEXT							= "GaugeTitleText";
		public const string GAUGE_VALUE_TEXT							= "GaugeValueText";
		public const string GAUGE_UNITS_TEXT							= "GaugeUnitsText";

		/// <summary>
		/// A single colour for button symbols, kept apart from the button text colour keys.
		/// </summary>
		public const string BUTTON_SYMBOL_COLOR							= "ButtonSymbolColor";
		
		#endregion

		#region Fonts

		// Menu Buttons
		public const string BTN_TEXT_FONT_MAIN_DEFAULT					= "BtnTextFontMainDefault";
		/// <summary>
		/// Menu buttons use one font for the main text and a separate one for value text.
		/// </summary>
		public const string BTN_TEXT_FONT_VALUE_DEFAULT					= "BtnTextFontValueDefault";

		/// <summary>
		/// These font keys share names with the colour keys for the same areas, ending in Font
		/// instead of ForeColor or BackColor.
		/// </summary>
		public const string RIGHT_MENU_TEXT_AREA_FONT					= "RightMenuTextAreaFont";
		
		public const string APPLICATION_TITLE_FONT						= "ApplicationTitleFont";

		public const string STATUS_BAR_FONT								= "StatusBarFont";
		/// <summary>
		/// Tree branches and leaves have separate fonts.
		/// </summary>
		public const string TREE_BRANCH_FONT							= "TreeBranchFont";
		public const string TREE_LEAF_FONT								= "TreeLeafFont";
		public const string DIALOG_FIELD_TITLE_FONT						= "DialogFieldTitleFont";
		public const string DIALOG_FIELD_VALUE_FONT						= "DialogFieldValueFont";
		/// <summary>
		/// Dialogs have separate font keys for the title, field titles, field values, body text,
		/// headings and monospaced text.
		/// </summary>
		public const string DIALOG_TITLE_FONT							= "DialogTitleFont";
		public const string DIALOG_TEXT_FONT							= "DialogTextFont";
		public const string DIALOG_TEXT_HEADING_FONT					= "DialogTextHeadingFont";
		public const string DIALOG_TEXT_MONOSPACED_FONT					= "DialogTextMonospacedFont";

		/// <summary>
		/// The list item font goes with the list item colour keys under Media Player.
		/// </summary>
		public const string LIST_ITEM_FONT								= "ListItemFont";

		#endregion Fonts
		
		
		// StatusButtons
		public const float STATUS_BUTTON_STATUS_AREA_TOP_PERCENTAGE		= 0.65f;
		/// <summary>
		/// Both fractions lie between 0 and 1, and the top value (0.65) is below the bottom value
		/// (0.85). Code that uses them as the bounds of a band depends on that order.
		/// </summary>
		public const float STATUS_BUTTON_STATUS_AREA_BOTTOM_PERCENTAGE	= 0.85f;
	}
}
