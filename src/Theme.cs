/*
 * Holds the UI's look: colours, images and fonts read from a resource file, plus sizes, points and
 * pixel dimensions for a fixed screen layout designed for 800x600. The constructor first chooses
 * product-specific control panel heights and top menu button geometry. It then may rescale every
 * geometry value to the real screen by the ratio against 800x600, and loads the resource file
 * last, shrinking each image to half size before scaling it. Callers read values through GetImage,
 * GetColor, GetFont, GetSize, GetDimension and GetLocation; a few results are recomputed on each
 * call from TopMenuVisible and the product. Dispose releases the loaded images and fonts, and the
 * resource accessors must not be used after it.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using Torrimex.Obdatra.Common;

namespace Torrimex.Obdatra.UI
{
	/// <summary>
	/// Geometry fields start at their 800x600 values. Only the construction utilities overwrite
	/// them, so every geometry getter returns either a default or a value scaled once during
	/// construction.
	/// </summary>
	public class Theme: IDisposable
	{
		#region Private Data

		// Bitmap (resource) Members
		private HybridDictionary _images	= new HybridDictionary();

		// Colour & Font members
		private HybridDictionary _colors	= new HybridDictionary();
		/// <summary>
		/// The three dictionaries are keyed by resource name. The images and fonts in them are
		/// owned by the theme and disposed in Dispose, which also sets all three dictionaries to
		/// null.
		/// </summary>
		private HybridDictionary _fonts		= new HybridDictionary();

		// Geometries
		private const int DEFAULT_SCREEN_WIDTH = 800;
		/// <summary>
		/// Base resolution: every DEFAULT_ pixel value in this class is laid out for 800x600, and
		/// the Scale methods multiply by the actual size over these two.
		/// </summary>
		private const int DEFAULT_SCREEN_HEIGHT = 600;

		// System message panel
		private const int DEFAULT_SYSTEM_MESSAGE_PANEL_WIDTH = 112;
		private const int DEFAULT_SYSTEM_MESSAGE_PANEL_HEIGHT = 37;
		/// <summary>
		/// 688 = 800 - 112, so the panel sits flush with the right edge. It lines up with
		/// DEFAULT_CONTROL_PANEL_X and the 688 widths of the background form and top menu.
		/// </summary>
		private const int DEFAULT_SYSTEM_MESSAGE_PANEL_X = DEFAULT_SCREEN_WIDTH - DEFAULT_SYSTEM_MESSAGE_PANEL_WIDTH;
		private const int DEFAULT_SYSTEM_MESSAGE_PANEL_Y = 0;
		private Size					_sizeSystemMessagePanel	= new Size(DEFAULT_SYSTEM_MESSAGE_PANEL_WIDTH,
			DEFAULT_SYSTEM_MESSAGE_PANEL_HEIGHT);
		/// <summary>
		/// The popup label shares the system message panel's 112x37 base size and is rescaled from
		/// the same constants in SetNumericalValues.
		/// </summary>
		private Size					_sizePopupLabel			= new Size(DEFAULT_SYSTEM_MESSAGE_PANEL_WIDTH,
			DEFAULT_SYSTEM_MESSAGE_PANEL_HEIGHT);

		// Menu button
		private const int DEFAULT_MAXMIN_BUTTON_WIDTH = 70;
		/// <summary>
		/// The menu button and the system message panel share the 37-pixel height of the top row.
		/// </summary>
		private const int DEFAULT_MAXMIN_BUTTON_HEIGHT = 37;
		private const int DEFAULT_MAXMIN_BUTTON_X = 38;
		private const int DEFAULT_MAXMIN_BUTTON_Y = 0;
		private Size					_sizeMaxMinButton		= new Size(DEFAULT_MAXMIN_BUTTON_WIDTH,
			DEFAULT_MAXMIN_BUTTON_HEIGHT);

		// Alarm icon on menu
		private const int DEFAULT_ALARM_ICON_X = 692;
		private const int DEFAULT_ALARM_ICON_Y = 4;
		private const int DEFAULT_ALARM_ICON_WIDTH = 30;
		private const int DEFAULT_ALARM_ICON_HEIGHT = 30;
		private Size					_sizeAlarmIcon			= new Size(DEFAULT_ALARM_ICON_WIDTH,
			DEFAULT_ALARM_ICON_HEIGHT);

		// Row height in some grids
		private const int DEFAULT_GRID_ROW_HEIGHT = 45;

		// Application dialog
		private const int DEFAULT_APPLICATION_DIALOG_BACK_PANEL_BORDER = 0;
		/// <summary>
		/// The background form fills the area left of the control panel, between the top menu and
		/// the bottom menu: x 0 to 688, y 37 to 560 (37 + 523).
		/// </summary>
		private const int DEFAULT_BACKGROUNDFORM_WIDTH = 688;
		private const int DEFAULT_BACKGROUNDFORM_HEIGHT = 523;
		private const int DEFAULT_BACKGROUNDFORM_X = 0;
		private const int DEFAULT_BACKGROUNDFORM_Y = 37;
		private const int DEFAULT_SCROLLBUTTONS_WIDTH = 40;
		private const int DEFAULT_PAGE_TITLE_HEIGHT = 30;
		/// <summary>
		/// Full screen width by the popup height, 800x523 by default. SetNumericalValues recomputes
		/// it from _controlPanelPopupBaseHeight, which is 563 for L3. Referring to a const declared
		/// further down is valid in C#.
		/// </summary>
		private Size					_sizeApplicationDialog	= new Size(DEFAULT_SCREEN_WIDTH,
			DEFAULT_CONTROL_PANEL_POPUP_HEIGHT);
		private Size					_sizeBackgroundForm		= new Size(DEFAULT_BACKGROUNDFORM_WIDTH,
			DEFAULT_BACKGROUNDFORM_HEIGHT);
		/// <summary>
		/// Dialogs start just below the 37-pixel system message row.
		/// </summary>
		private Point					_locationApplicationDialog	= new Point(0, DEFAULT_SYSTEM_MESSAGE_PANEL_HEIGHT);
		private Point					_locationMaxMinButton	= new Point(DEFAULT_MAXMIN_BUTTON_X, DEFAULT_MAXMIN_BUTTON_Y);
		private Point					_locationAlarmIcon		= new Point(DEFAULT_ALARM_ICON_X, DEFAULT_ALARM_ICON_Y);
		private Point					_locationSystemMessagePanel	= new Point(DEFAULT_SYSTEM_MESSAGE_PANEL_X, DEFAULT_SYSTEM_MESSAGE_PANEL_Y);
		private Point					_locationBackgroundForm = new Point(DEFAULT_BACKGROUNDFORM_X, DEFAULT_BACKGROUNDFORM_Y);
		private int						_dimensionGridRowHeight            = DEFAULT_GRID_ROW_HEIGHT;
		private int						_dimensionScrollButtonWidth        = DEFAULT_SCROLLBUTTONS_WIDTH;
		private int						_dimensionPageTitleHeight          = DEFAULT_PAGE_TITLE_HEIGHT;

		// Control panel
		private const int DEFAULT_CONTROL_PANEL_WIDTH = 112;
		private const int DEFAULT_CONTROL_PANEL_HEIGHT = 560;
		private const int DEFAULT_CONTROL_PANEL_POPUP_HEIGHT = 523;
		private const int DEFAULT_CONTROL_PANEL_BUTTON_WIDTH = 112;
		private const int DEFAULT_CONTROL_PANEL_BUTTON_HEIGHT = 65;
		private const int DEFAULT_CONTROL_PANEL_BUTTON_SPACING = 10;
		private const int DEFAULT_CONTROL_PANEL_MENU_SPACER = 5;
		private const int DEFAULT_CONTROL_PANEL_X = 688;
		private const int DEFAULT_CONTROL_PANEL_Y = 0;
		/// <summary>
		/// Popups start directly below the system message row, 37 pixels down at the base
		/// resolution.
		/// </summary>
		private const int DEFAULT_CONTROL_PANEL_POPUP_Y = DEFAULT_SYSTEM_MESSAGE_PANEL_HEIGHT;
		private const int DEFAULT_CONTROL_PANEL_BUTTON_X = 0;
		private Size					_sizeControlPanel       = new Size(DEFAULT_CONTROL_PANEL_WIDTH, DEFAULT_CONTROL_PANEL_HEIGHT);
		private Size					_sizeControlPanelPopup 	= new Size(DEFAULT_CONTROL_PANEL_WIDTH, DEFAULT_CONTROL_PANEL_POPUP_HEIGHT);
		private Size					_sizeControlPanelButton	= new Size(DEFAULT_CONTROL_PANEL_BUTTON_WIDTH,
			DEFAULT_CONTROL_PANEL_BUTTON_HEIGHT);
		private int						_dimensionControlPanelButtonSpacing = DEFAULT_CONTROL_PANEL_BUTTON_SPACING;
		private int						_dimensionControlPanelMenuSpacer    = DEFAULT_CONTROL_PANEL_MENU_SPACER;
		/// <summary>
		/// Stays 0 unless SetNumericalValues runs, and scaling 0 still gives 0, so control panel
		/// buttons sit at x 0 in their panel in every case.
		/// </summary>
		private int						_dimensionControlPanelButtonX;
		private Point					_locationControlPanel        = new Point(DEFAULT_CONTROL_PANEL_X,
			DEFAULT_CONTROL_PANEL_Y);
		private Point					_locationControlPanelPopup   = new Point(DEFAULT_CONTROL_PANEL_X,
			DEFAULT_CONTROL_PANEL_POPUP_Y);
		/// <summary>
		/// X is never scaled here; SetNumericalValues rescales only the Y value.
		/// </summary>
		private Point					_locationControlPanelMenu    = new Point(0, DEFAULT_SYSTEM_MESSAGE_PANEL_HEIGHT);

		// TopMenu
		private const int DEFAULT_TOP_MENU_WIDTH = 688;
		private const int DEFAULT_TOP_MENU_HEIGHT = 37;
		private const int DEFAULT_TOP_MENU_BUTTON_WIDTH = 60;
		private const int DEFAULT_TOP_MENU_BUTTON_HEIGHT = 37;
		private const int DEFAULT_TOP_MENU_BUTTON_Y = 0;
		private const int DEFAULT_DISPLAY_BUTTON_WIDTH = 74;
		private const int DEFAULT_ALARMS_BUTTON_WIDTH = 72;
		private const int DEFAULT_CONTROL_BUTTON_WIDTH = 72;
		private const int DEFAULT_DISPLAY_BUTTON_X = 6;
		/// <summary>
		/// The Out to Vol buttons step by 68 (60 width plus an 8 gap) starting from 88. The alarms
		/// button at 496 is 72 wide, so the control button starts at 496 + 72 + 8 = 576.
		/// </summary>
		private const int DEFAULT_OUT_BUTTON_X = 88;
		private const int DEFAULT_IN_BUTTON_X = 156;
		private const int DEFAULT_VESSEL_BUTTON_X = 224;
		private const int DEFAULT_SAVE_BUTTON_X = 292;
		private const int DEFAULT_MOB_BUTTON_X = 360;
		private const int DEFAULT_VOL_BUTTON_X = 428;
		private const int DEFAULT_ALARMS_BUTTON_X = 496;
		private const int DEFAULT_CONTROL_BUTTON_X = 576;
		// Values specifically for the P38 display
		private const int P38_TOP_MENU_BUTTON_WIDTH = 90;
		/// <summary>
		/// These positions step by 98 (90 width plus an 8 gap). The display button keeps
		/// DEFAULT_DISPLAY_BUTTON_X for every product.
		/// </summary>
		private const int P38_OUT_BUTTON_X = 104;
		private const int P38_IN_BUTTON_X = 202;
		private const int P38_VESSEL_BUTTON_X = 300;
		private const int P38_SAVE_BUTTON_X = 398;
		private const int P38_MOB_BUTTON_X = 496;
		private const int P38_CONTROL_BUTTON_X = 594;

		private Size					_sizeTopMenu       		= new Size(DEFAULT_TOP_MENU_WIDTH,
			DEFAULT_TOP_MENU_HEIGHT);
		/// <summary>
		/// Fields declared here without initialisers are filled by InitialiseTopMenuValues
		/// according to the product, before any scaling takes place.
		/// </summary>
		private Size					_sizeTopMenuButton		;
		private Size					_sizeDisplayButton		;
		private Size					_sizeControlButton		;
		private Point					_locationDisplayButton  = new Point(DEFAULT_DISPLAY_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
		private Point					_locationOutButton		;
		private Point					_locationInButton		;
		private Point					_locationVesselButton	;
		private Point					_locationSaveButton		;
		private Point					_locationMOBButton		;
		/// <summary>
		/// The vol and alarms geometry comes only from the default constants. The L3 branches of
		/// InitialiseTopMenuValues and ScaleTopMenuButtons leave these fields untouched.
		/// </summary>
		private Point					_locationVolButton      = new Point(DEFAULT_VOL_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
		private Point					_locationControlButton	;
		private Size					_sizeAlarmsButton		= new Size(DEFAULT_ALARMS_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);
		private Point					_locationAlarmsButton	= new Point(DEFAULT_ALARMS_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);

		// Bottom menu
		private const int DEFAULT_BOTTOM_MENU_WIDTH = 800;
		private const int DEFAULT_BOTTOM_MENU_HEIGHT = 40;
		private const int DEFAULT_BOTTOM_MENU_X = 0;
		/// <summary>
		/// 560 + 40 = 600, so the bottom menu ends at the base screen's bottom edge, directly under
		/// the 560-tall control panel.
		/// </summary>
		private const int DEFAULT_BOTTOM_MENU_Y = 560;
		private const int DEFAULT_BOTTOM_MENU_BUTTON_WIDTH = 120;
		private const int DEFAULT_BOTTOM_MENU_BUTTON_HEIGHT = 40;
		private const int DEFAULT_BOTTOM_MENU_BUTTON_SPACING = 14;
		private const int DEFAULT_BOTTOM_MENU_MENU_SPACER = 5;
		private Size					_sizeBottomMenu       	= new Size(DEFAULT_BOTTOM_MENU_WIDTH,
			DEFAULT_BOTTOM_MENU_HEIGHT);
		private Size					_sizeBottomMenuButton	= new Size(DEFAULT_BOTTOM_MENU_BUTTON_WIDTH,
			DEFAULT_BOTTOM_MENU_BUTTON_HEIGHT);
		private int						_dimensionBottomMenuButtonSpacing = DEFAULT_BOTTOM_MENU_BUTTON_SPACING;
		private int						_dimensionBottomMenuMenuSpacer    = DEFAULT_BOTTOM_MENU_MENU_SPACER;
		private Point					_locationBottomMenu        = new Point(DEFAULT_BOTTOM_MENU_X,
			DEFAULT_BOTTOM_MENU_Y);

		// QK frame
		private const int DEFAULT_QK_FRAME_WIDTH = 153;
		private const int DEFAULT_QK_FRAME_HEIGHT = 321;
		private const int DEFAULT_QK_FRAME_Y = 49;
		private const int DEFAULT_QK_FRAME_CHART_X = 61;
		/// <summary>
		/// The three QK frames share width, height and Y and differ only in X: 61, 267 and 473,
		/// each 206 apart.
		/// </summary>
		private const int DEFAULT_QK_FRAME_RADAR_X = 267;
		private const int DEFAULT_QK_FRAME_ECHO_X = 473;
		private Size					_sizeQKFrame        	= new Size(DEFAULT_QK_FRAME_WIDTH, DEFAULT_QK_FRAME_HEIGHT);
		private Point					_locationQKFrameChart	= new Point(DEFAULT_QK_FRAME_CHART_X, DEFAULT_QK_FRAME_Y);
		private Point					_locationQKFrameRadar	= new Point(DEFAULT_QK_FRAME_RADAR_X, DEFAULT_QK_FRAME_Y);
		private Point					_locationQKFrameEcho	= new Point(DEFAULT_QK_FRAME_ECHO_X, DEFAULT_QK_FRAME_Y);

		// Disposal Flag
		private bool _disposed;

		// Misc.
		private Size _currentScreenResolution = new Size(DEFAULT_SCREEN_WIDTH, DEFAULT_SCREEN_HEIGHT);
		private string _name                                   = string.Empty;
		private bool   _topMenuVisible                         = true;
		/// <summary>
		/// Unscaled control panel heights chosen by AdjustCPHeights. SetNumericalValues scales from
		/// these instead of from the constants, so the L3 heights carry through.
		/// </summary>
		private int _controlPanelBaseHeight;
		private int _controlPanelPopupBaseHeight;
		/// <summary>
		/// Read once in the constructor. Every product-dependent branch tests it for ProductCode.L3
		/// and treats all other values alike.
		/// </summary>
		ProductCode _currentProduct;

		/// <summary>
		/// Zero by default and also after scaling, because its base constant is 0.
		/// </summary>
		private int  _dimensionApplicationDialogBackPanelBorder;
		#endregion

		/// <summary>
		/// Holds 800x600 unless the constructor was asked to scale, in which case it holds the
		/// screen bounds size that every Scale method divides against.
		/// </summary>
		public Size CurrentScreenResolution { get {return _currentScreenResolution;} }
		public string Name
		{
			get {return _name;}
			set {_name = value;}
		}

		/// <summary>
		/// Read on each GetSize or GetLocation call for the application dialog, the QK frame and
		/// the dialog buttons. Changing it takes effect on the next call without recomputing
		/// anything.
		/// </summary>
		public bool TopMenuVisible
		{
			get {return _topMenuVisible;}
			set {_topMenuVisible = value;}
		}
		#region Constructors
		/// <summary>
		/// Order matters here. The product must be known before AdjustCPHeights and
		/// InitialiseTopMenuValues set base values, and those must exist before SetNumericalValues
		/// scales them. Resources load last, once _currentScreenResolution is final, because image
		/// sizes depend on it. A folder D and a name N load D\N.nst.
		/// </summary>
		public Theme(string themeName, string themeFilePath, bool doScreenScaling, bool topMenuVisible)
		{
			_name = themeName;
			_topMenuVisible = topMenuVisible;

			_currentProduct = AppSettingsHelper.Product;
			// For L3, ScaleYDimension runs here while the resolution is still 800x600, so the
			// heights stay 600 and 563 unchanged. Scaled values come later from
			// SetNumericalValues.
			AdjustCPHeights();
			InitialiseTopMenuValues();

			if(doScreenScaling)
			{
				// The resolution is replaced only when scaling is requested. Otherwise every Scale
				// method returns its input unchanged.
				_currentScreenResolution = DisplayScreen.Screen.Bounds.Size;

				// At exactly 800x600 the field initialisers already hold the right values, so the
				// rescale is skipped.
				if((_currentScreenResolution.Width != DEFAULT_SCREEN_WIDTH) ||
					(_currentScreenResolution.Height != DEFAULT_SCREEN_HEIGHT))
				{
					 SetNumericalValues();
				}
			}

			// L3 always runs the rescale because several field initialisers use the non-L3
			// heights. At 800x600 this yields the L3 base values, such as an 800x563 application
			// dialog and a 112x600 control panel. If scaling already ran, it repeats with the same
			// inputs and gives the same results.
			if(_currentProduct == ProductCode.L3)
			{
				SetNumericalValues();
			}

			LoadMembers(themeFilePath + "\\" + themeName + ".nst");
		}
		#endregion

		#region Construction Utilities

		/// <summary>
		/// The parameter is the full .nst path built by the constructor. Each entry is sorted into
		/// one of the three dictionaries by its runtime type. Color is a struct, so colours are
		/// stored boxed and unboxed again in GetColor.
		/// </summary>
		private void LoadMembers(string themeFilePath)
		{
			IResourceReader rr = new ResourceReader(themeFilePath);

			// Read all resources sequentially
			System.Collections.IDictionaryEnumerator ide = rr.GetEnumerator();

			object objectValue = null;
			HybridDictionary collectionToAdd = null;

			while (ide.MoveNext())
			{
				objectValue = ide.Value;

				if(objectValue is Color) {
					collectionToAdd = _colors;
					}
				else if(objectValue is Image) {
					collectionToAdd = _images;

					Image resourceImage = (Image)objectValue;
					// Every image is replaced at load time by a new scaled Bitmap, so GetImage
					// returns this copy, and the resource image is disposed.
					objectValue = new Bitmap(resourceImage, this.ScaleImageSize(resourceImage.Width, resourceImage.Height));
					resourceImage.Dispose();
					}
				else if(objectValue is Font) {
					collectionToAdd = _fonts;
					}

				// HybridDictionary.Add throws ArgumentException if the key is already present in
				// the chosen dictionary.
				collectionToAdd.Add(ide.Key.ToString(), objectValue);
				// Lets pending window messages be processed between entries while the theme loads.
				Application.DoEvents();
			}

			// Close
			rr.Close();
		}

		/// <summary>
		/// Only sets the base heights. For non-L3 products the field initialisers already hold 560
		/// and 523, so nothing is scaled here.
		/// </summary>
		private void AdjustCPHeights()
		{
			if (_currentProduct == ProductCode.L3)
			{
				_controlPanelBaseHeight = DEFAULT_SCREEN_HEIGHT;
				_controlPanelPopupBaseHeight = 563;
				_sizeControlPanel.Height = ScaleYDimension(_controlPanelBaseHeight);
				_sizeControlPanelPopup.Height = ScaleYDimension(_controlPanelPopupBaseHeight);
			}
			else
			{
				_controlPanelBaseHeight = DEFAULT_CONTROL_PANEL_HEIGHT;
				_controlPanelPopupBaseHeight = DEFAULT_CONTROL_PANEL_POPUP_HEIGHT;
			}
		}

		/// <summary>
		/// Sets the unscaled top menu geometry for the product, so it is correct even when
		/// SetNumericalValues never runs. ScaleTopMenuButtons later repeats the same product choice
		/// with scaled values.
		/// </summary>
		private void InitialiseTopMenuValues()
		{
			if (_currentProduct == ProductCode.L3)
			{
				_sizeTopMenuButton = new Size(P38_TOP_MENU_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);
				_sizeDisplayButton = new Size(P38_TOP_MENU_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);
				_sizeControlButton = new Size(P38_TOP_MENU_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);

				_locationOutButton = new Point(P38_OUT_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationInButton = new Point(P38_IN_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationVesselButton = new Point(P38_VESSEL_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationSaveButton = new Point(P38_SAVE_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationMOBButton = new Point(P38_MOB_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationControlButton = new Point(P38_CONTROL_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
			}
			else
			{
				_sizeTopMenuButton = new Size(DEFAULT_TOP_MENU_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);
				_sizeDisplayButton = new Size(DEFAULT_DISPLAY_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);
				_sizeControlButton = new Size(DEFAULT_CONTROL_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);

				_locationOutButton = new Point(DEFAULT_OUT_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationInButton = new Point(DEFAULT_IN_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationVesselButton = new Point(DEFAULT_VESSEL_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationSaveButton = new Point(DEFAULT_SAVE_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationMOBButton = new Point(DEFAULT_MOB_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationControlButton = new Point(DEFAULT_CONTROL_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
			}
		}

		/// <summary>
		/// Called only from SetNumericalValues. The display button location is scaled for every
		/// product; the L3 branch leaves the vol and alarms geometry as it is, while the other
		/// branch rescales both.
		/// </summary>
		private void ScaleTopMenuButtons()
		{
			_locationDisplayButton = ScalePoint(DEFAULT_DISPLAY_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);

			if (_currentProduct == ProductCode.L3)
			{
				_sizeTopMenuButton = ScaleSize(P38_TOP_MENU_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);
				_sizeDisplayButton = ScaleSize(P38_TOP_MENU_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);
				_sizeControlButton = ScaleSize(P38_TOP_MENU_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);

				_locationOutButton = ScalePoint(P38_OUT_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationInButton = ScalePoint(P38_IN_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationVesselButton = ScalePoint(P38_VESSEL_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationSaveButton = ScalePoint(P38_SAVE_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationMOBButton = ScalePoint(P38_MOB_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationControlButton = ScalePoint(P38_CONTROL_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
			}
			else
			{
				_sizeTopMenuButton = ScaleSize(DEFAULT_TOP_MENU_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);
				_sizeDisplayButton = ScaleSize(DEFAULT_DISPLAY_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);
				_sizeAlarmsButton = ScaleSize(DEFAULT_ALARMS_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);
				_sizeControlButton = ScaleSize(DEFAULT_CONTROL_BUTTON_WIDTH, DEFAULT_TOP_MENU_BUTTON_HEIGHT);

				/* Y coordinates are scaled by 0 as button height is fixed */
				_locationOutButton = ScalePoint(DEFAULT_OUT_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationInButton = ScalePoint(DEFAULT_IN_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationVesselButton = ScalePoint(DEFAULT_VESSEL_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationSaveButton = ScalePoint(DEFAULT_SAVE_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationMOBButton = ScalePoint(DEFAULT_MOB_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationVolButton = ScalePoint(DEFAULT_VOL_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationAlarmsButton = ScalePoint(DEFAULT_ALARMS_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
				_locationControlButton = ScalePoint(DEFAULT_CONTROL_BUTTON_X, DEFAULT_TOP_MENU_BUTTON_Y);
			}
		}

		/************************************************************************
		 * Method: SetNumericalValues
		 * Description: Adjust pixel values according to screen resolution
		 ************************************************************************/
		private void SetNumericalValues()
		{
			// Uses the base heights set by AdjustCPHeights, so it must run after that call. At
			// 1024x768 the control panel goes from 112x560 to 143x716 (112*1024/800 = 143.36 and
			// 560*768/600 = 716.8, both truncated).
			_sizeControlPanel         = ScaleSize(DEFAULT_CONTROL_PANEL_WIDTH, _controlPanelBaseHeight);
			_sizeControlPanelPopup    = ScaleSize(DEFAULT_CONTROL_PANEL_WIDTH, _controlPanelPopupBaseHeight);
			// The button width comes from DEFAULT_CONTROL_PANEL_WIDTH. Both constants are 112, so
			// the result matches the button constant.
			_sizeControlPanelButton   = ScaleSize(DEFAULT_CONTROL_PANEL_WIDTH, DEFAULT_CONTROL_PANEL_BUTTON_HEIGHT);
			_sizeMaxMinButton         = ScaleSize(DEFAULT_MAXMIN_BUTTON_WIDTH, DEFAULT_MAXMIN_BUTTON_HEIGHT);
			_sizeAlarmIcon            = ScaleSize(DEFAULT_ALARM_ICON_WIDTH, DEFAULT_ALARM_ICON_HEIGHT);
			_sizeApplicationDialog    = ScaleSize(DEFAULT_SCREEN_WIDTH, _controlPanelPopupBaseHeight);
			_sizeBackgroundForm       = ScaleSize(DEFAULT_BACKGROUNDFORM_WIDTH, DEFAULT_BACKGROUNDFORM_HEIGHT);
			_sizeSystemMessagePanel   = ScaleSize(DEFAULT_SYSTEM_MESSAGE_PANEL_WIDTH, DEFAULT_SYSTEM_MESSAGE_PANEL_HEIGHT);
			_sizePopupLabel           = ScaleSize(DEFAULT_SYSTEM_MESSAGE_PANEL_WIDTH, DEFAULT_SYSTEM_MESSAGE_PANEL_HEIGHT);
			_dimensionControlPanelButtonSpacing = ScaleYDimension(DEFAULT_CONTROL_PANEL_BUTTON_SPACING);
			_dimensionControlPanelMenuSpacer    = ScaleYDimension(DEFAULT_CONTROL_PANEL_MENU_SPACER);
			_dimensionControlPanelButtonX       = ScaleXDimension(DEFAULT_CONTROL_PANEL_BUTTON_X);
			_dimensionScrollButtonWidth         = ScaleXDimension(DEFAULT_SCROLLBUTTONS_WIDTH);
			_dimensionGridRowHeight             = ScaleYDimension(DEFAULT_GRID_ROW_HEIGHT);
			_dimensionApplicationDialogBackPanelBorder = ScaleXDimension(DEFAULT_APPLICATION_DIALOG_BACK_PANEL_BORDER);
			_locationControlPanel               = ScalePoint(DEFAULT_CONTROL_PANEL_X, DEFAULT_CONTROL_PANEL_Y);
			_locationControlPanelPopup          = ScalePoint(DEFAULT_CONTROL_PANEL_X, DEFAULT_CONTROL_PANEL_POPUP_Y);
			// The menu and dialog X positions stay at 0; only Y is scaled, so 37 becomes 47 at a
			// height of 768.
			_locationControlPanelMenu           = new Point(DEFAULT_CONTROL_PANEL_BUTTON_X, ScaleYDimension(DEFAULT_CONTROL_PANEL_POPUP_Y));
			_locationApplicationDialog          = new Point(DEFAULT_CONTROL_PANEL_BUTTON_X, ScaleYDimension(DEFAULT_CONTROL_PANEL_POPUP_Y));
			_locationAlarmIcon                  = ScalePoint(DEFAULT_ALARM_ICON_X, DEFAULT_ALARM_ICON_Y);
			_locationMaxMinButton               = ScalePoint(DEFAULT_MAXMIN_BUTTON_X, DEFAULT_MAXMIN_BUTTON_Y);
			_locationSystemMessagePanel         = ScalePoint(DEFAULT_SYSTEM_MESSAGE_PANEL_X, DEFAULT_SYSTEM_MESSAGE_PANEL_Y);
			_locationBackgroundForm             = ScalePoint(DEFAULT_BACKGROUNDFORM_X, DEFAULT_BACKGROUNDFORM_Y);
			_sizeTopMenu          = ScaleSize(DEFAULT_TOP_MENU_WIDTH, DEFAULT_TOP_MENU_HEIGHT);
			// Top menu buttons are rescaled in their own method, which chooses the product branch
			// again.
			ScaleTopMenuButtons();
			_sizeBottomMenu       = ScaleSize(DEFAULT_BOTTOM_MENU_WIDTH, DEFAULT_BOTTOM_MENU_HEIGHT);
			_sizeBottomMenuButton = ScaleSize(DEFAULT_BOTTOM_MENU_BUTTON_WIDTH, DEFAULT_BOTTOM_MENU_BUTTON_HEIGHT);
			_dimensionBottomMenuButtonSpacing = ScaleXDimension(DEFAULT_BOTTOM_MENU_BUTTON_SPACING);
			_dimensionBottomMenuMenuSpacer    = ScaleXDimension(DEFAULT_BOTTOM_MENU_MENU_SPACER);
			_locationBottomMenu               = ScalePoint(DEFAULT_BOTTOM_MENU_X, DEFAULT_BOTTOM_MENU_Y);
			_dimensionPageTitleHeight         = ScaleYDimension(DEFAULT_PAGE_TITLE_HEIGHT);
			_sizeQKFrame                      = ScaleSize(DEFAULT_QK_FRAME_WIDTH, DEFAULT_QK_FRAME_HEIGHT);
			_locationQKFrameChart             = ScalePoint(DEFAULT_QK_FRAME_CHART_X, DEFAULT_QK_FRAME_Y);
			_locationQKFrameRadar             = ScalePoint(DEFAULT_QK_FRAME_RADAR_X, DEFAULT_QK_FRAME_Y);
			_locationQKFrameEcho              = ScalePoint(DEFAULT_QK_FRAME_ECHO_X, DEFAULT_QK_FRAME_Y);
		}
		#endregion

		#region Geometry Scaling
		/// <summary>
		/// Multiplies before dividing so integer math keeps precision, then truncates: 112 at width
		/// 1024 gives 114688/800 = 143.
		/// </summary>
		public int ScaleXDimension(int dimension)
		{
			return (dimension*_currentScreenResolution.Width/DEFAULT_SCREEN_WIDTH);
		}
		/// <summary>
		/// Inverse of ScaleXDimension, mapping an actual-screen value back to the 800-wide base.
		/// Truncation in both directions can lose a pixel: 143 at width 1024 gives 114400/1024 =
		/// 111, not 112. A width of 0 would divide by zero.
		/// </summary>
		public int SetXDimensionForDefault(int dimension)
		{
			return (dimension*DEFAULT_SCREEN_WIDTH/_currentScreenResolution.Width);
		}
		/// <summary>
		/// Applies the same rule to height: 37 at height 768 gives 28416/600 = 47.
		/// </summary>
		public int ScaleYDimension(int dimension)
		{
			return (dimension*_currentScreenResolution.Height/DEFAULT_SCREEN_HEIGHT);
		}
		public int SetYDimensionForDefault(int dimension)
		{
			return (dimension*DEFAULT_SCREEN_HEIGHT/_currentScreenResolution.Height);
		}
		public Size ScaleSize(int width, int height)
		{
			return new Size(ScaleXDimension(width), ScaleYDimension(height));
		}
		/// <summary>
		/// The Size and Point overloads apply the same per-axis truncation as the int versions.
		/// </summary>
		public Size ScaleSize(Size size)
		{
			return new Size(ScaleXDimension(size.Width), ScaleYDimension(size.Height));
		}
		/// <summary>
		/// Each side is halved by integer division before scaling, so odd sizes lose half a pixel
		/// first. At 1024x768 a 101x61 image becomes 50x30 and then 64x38.
		/// </summary>
		public Size ScaleImageSize(int width, int height)
		{
			//Scale the image to half of the required size.
			return(new Size(ScaleXDimension(width/2), ScaleYDimension(height/2)));
		}
		public Point ScalePoint(int x, int y)
		{
			return new Point(ScaleXDimension(x), ScaleYDimension(y));
		}
		public Point ScalePoint(Point point)
		{
			return new Point(ScaleXDimension(point.X), ScaleYDimension(point.Y));
		}
		/// <summary>
		/// Maps a point measured on the actual screen back to 800x600 coordinates, one axis at a
		/// time, through the two SetDimensionForDefault methods.
		/// </summary>
		public Point SetPointForDefaultResolution(Point point)
		{
			return new Point(SetXDimensionForDefault(point.X), SetYDimensionForDefault(point.Y));
		}
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Dispose(bool) is called here with true, and the _disposed flag makes any later call do
		/// nothing.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		private void Dispose(bool disposing)
		{
			// After the first call the three dictionaries are null, so GetImage, GetColor and
			// GetFont throw NullReferenceException if used afterwards.
			if(!_disposed)
			{
				if(disposing)
				{
					// Free other state (managed objects).
					_colors.Clear();
					_colors = null;

					// Images and fonts are IDisposable and owned here; colours are plain values
					// and only need clearing.
					foreach(Image image in _images.Values)
						image.Dispose();
					_images.Clear();
					_images = null;

					foreach(Font font in _fonts.Values)
						font.Dispose();
					_fonts.Clear();
					_fonts = null;
				}
			}
			_disposed = true;
		}
		#endregion

		#region Accessors
		/// <summary>
		/// Returns the theme's own scaled Bitmap, or null for an unknown key because the
		/// HybridDictionary indexer yields null. Every caller shares the same instance, and Dispose
		/// frees it.
		/// </summary>
		public Image GetImage(string imageKey)
		{
			return (Image)(_images[imageKey]);
		}
		public Color GetColor(string colorKey)
		{
			//Servicing request for Colors corresponding to invalid Keys to avoid exceptions
			if (!_colors.Contains(colorKey))
			{
				// Color.Empty has IsEmpty set to true, so callers can test for a missing key.
				return System.Drawing.Color.Empty;
			}
			else
			{
				return (Color)(_colors[colorKey]);
			}
		}
		public Font GetFont(string fontKey)
		{
            // An empty key returns null without a lookup; a null key throws when Length is read.
            if (fontKey.Length == 0)
            {
                return null;
            }

			// When the width is not 800, each call builds a new Font that the caller then holds.
			// At width 800 the stored font is returned and remains owned by the theme.
			return AdjustFontSizeForResolution((Font)(_fonts[fontKey]));
		}
		private Font AdjustFontSizeForResolution(Font rawFont)
		{
			// Only the width is compared, so a screen 800 wide with a different height keeps the
			// raw fonts. A key that is not in the theme gives null at any width.
			if((_currentScreenResolution.Width == DEFAULT_SCREEN_WIDTH) || (rawFont == null))
			{
				return rawFont;
			}
			else
			{
				float sizeInPoints = rawFont.SizeInPoints;

				// Convert.ToInt32 rounds to nearest with ties to even, so 10.5 pt maps to 10 and
				// then becomes 12 pt. Sizes that get no new value, such as 9, 13 or 16, keep their
				// exact original size, fractions included.
				switch(Convert.ToInt32(rawFont.SizeInPoints))
				{
					// Small
					case 8: sizeInPoints = 10.0F; break;

					// Medium
					case 9: break;
					case 10:
					case 11: sizeInPoints = 12.0F; break;

					// Large
					case 12: sizeInPoints = 14.0F; break;

					// Huge
					case 13: break;
					case 14: sizeInPoints = 16.0F; break;
					case 20: sizeInPoints = 24.0F; break;
				}

				// The new font keeps the raw font's family and style; its size is given in points.
				return new Font(rawFont.FontFamily, sizeInPoints, rawFont.Style);
			}
		}
		/// <summary>
		/// Most keys return a stored field. The application dialog and QK frame sizes are adjusted
		/// per call from TopMenuVisible, and unknown keys give Size.Empty.
		/// </summary>
		public Size GetSize(ThemeSize sizeKey)
		{
			Size outputSize = new Size();

			switch(sizeKey)
			{
				case ThemeSize.ControlPanelButton:		outputSize = _sizeControlPanelButton; break;
				case ThemeSize.ControlPanel:			outputSize = _sizeControlPanel;       break;
				case ThemeSize.ControlPanelPopup:		outputSize = _sizeControlPanelPopup;  break;
				case ThemeSize.ControlPanelPopupLabel:	outputSize = _sizePopupLabel;         break;
				case ThemeSize.MaxMinButton:			outputSize = _sizeMaxMinButton;       break;
				case ThemeSize.AlarmIcon:				outputSize = _sizeAlarmIcon;          break;
				case ThemeSize.ApplicationDialog:
					// With the top menu hidden, the dialog grows by the top menu height: 523 + 37
					// = 560 for non-L3 at 800x600.
					if(_topMenuVisible) outputSize = _sizeApplicationDialog;
					else
					{
						outputSize = new Size(_sizeApplicationDialog.Width,
							_sizeApplicationDialog.Height + _sizeTopMenu.Height);
					}
					break;

				case ThemeSize.TopMenu:					outputSize = _sizeTopMenu;            break;
				case ThemeSize.TopMenuButton:			outputSize = _sizeTopMenuButton;      break;
				case ThemeSize.DisplayButton:			outputSize = _sizeDisplayButton;      break;
				case ThemeSize.AlarmsButton:			outputSize = _sizeAlarmsButton;       break;
				case ThemeSize.ControlButton:			outputSize = _sizeControlButton;      break;
				case ThemeSize.SystemMessagePanel:		outputSize = _sizeSystemMessagePanel; break;
				case ThemeSize.BottomMenu:				outputSize = _sizeBottomMenu;         break;
				case ThemeSize.BottomMenuButton:		outputSize = _sizeBottomMenuButton;   break;
				case ThemeSize.BackgroundForm:			outputSize = _sizeBackgroundForm;   break;
				case ThemeSize.QKFrame:
					if(_topMenuVisible)
					{
						// Shrinks the frame by the share of the dialog the top menu takes, (523 -
						// 37)/523 at 800x600. Height 321 becomes 298 after truncation, and the
						// width is unchanged.
						float yScaleFactor = (float)(_sizeApplicationDialog.Height - _sizeTopMenu.Height)/_sizeApplicationDialog.Height;
						outputSize = new Size(_sizeQKFrame.Width, (int)(_sizeQKFrame.Height*yScaleFactor));
					}
					else
					{
						outputSize = _sizeQKFrame;
					}

					break;
				default:								outputSize = Size.Empty;              break;
			}

			return outputSize;
		}
		/// <summary>
		/// Unknown keys return 0, which is also the usual value for
		/// ApplicationDialogBackPanelBorder.
		/// </summary>
		public int GetDimension(ThemeDimension dimensionKey)
		{
			int dimensionValue;
			switch(dimensionKey)
			{
				case ThemeDimension.ControlPanelButtonSpacing:          dimensionValue = _dimensionControlPanelButtonSpacing; break;
				case ThemeDimension.ControlPanelMenuSpacer:             dimensionValue = _dimensionControlPanelMenuSpacer;    break;
				case ThemeDimension.BottomMenuButtonSpacing:            dimensionValue = _dimensionBottomMenuButtonSpacing;   break;
				case ThemeDimension.BottomMenuMenuSpacer:               dimensionValue = _dimensionBottomMenuMenuSpacer;      break;
				case ThemeDimension.GridRowHeight:                      dimensionValue = _dimensionGridRowHeight;             break;
				case ThemeDimension.ApplicationDialogBackPanelBorder:   dimensionValue = _dimensionApplicationDialogBackPanelBorder; break;
				case ThemeDimension.ScrollButtonsWidth:                 dimensionValue = _dimensionScrollButtonWidth;         break;
				case ThemeDimension.PageTitleHeight:                    dimensionValue = _dimensionPageTitleHeight;           break;
				default:                                                dimensionValue = 0;                                   break;
			}
			return dimensionValue;
		}
		/// <summary>
		/// Stored points are returned as fixed at construction. Control and dialog button points
		/// are computed per call, and unknown keys give Point.Empty.
		/// </summary>
		public Point GetLocation(ThemeLocation locationKey)
		{
			Point outputPoint = new Point();
			switch(locationKey)
			{
				case ThemeLocation.ControlPanel:            outputPoint = _locationControlPanel;       break;
				case ThemeLocation.ControlPanelPopup:       outputPoint = _locationControlPanelPopup;  break;
				case ThemeLocation.ControlPanelMenu:        outputPoint = _locationControlPanelMenu;   break;
				case ThemeLocation.AlarmIcon:               outputPoint = _locationAlarmIcon;          break;
				case ThemeLocation.MaxMinButton:            outputPoint = _locationMaxMinButton;       break;
				case ThemeLocation.ApplicationDialog:       outputPoint = _locationApplicationDialog;  break;
				case ThemeLocation.DisplayButton:           outputPoint = _locationDisplayButton;      break;
				case ThemeLocation.OutButton:               outputPoint = _locationOutButton;          break;
				case ThemeLocation.InButton:                outputPoint = _locationInButton;           break;
				case ThemeLocation.VesselButton:            outputPoint = _locationVesselButton;       break;
				case ThemeLocation.SaveButton:              outputPoint = _locationSaveButton;         break;
				case ThemeLocation.MOBButton:               outputPoint = _locationMOBButton;          break;
				case ThemeLocation.VolButton:               outputPoint = _locationVolButton;          break;
				case ThemeLocation.AlarmsButton:            outputPoint = _locationAlarmsButton;       break;
				case ThemeLocation.ControlButton:           outputPoint = _locationControlButton;      break;
				case ThemeLocation.SystemMessagePanel:      outputPoint = _locationSystemMessagePanel; break;
				case ThemeLocation.BottomMenu:              outputPoint = _locationBottomMenu;         break;
				case ThemeLocation.ControlPanelButton0:     outputPoint = GetControlButtonLocation(0); break;
				case ThemeLocation.ControlPanelButton1:     outputPoint = GetControlButtonLocation(1); break;
				case ThemeLocation.ControlPanelButton2:     outputPoint = GetControlButtonLocation(2); break;
				case ThemeLocation.ControlPanelButton3:     outputPoint = GetControlButtonLocation(3); break;
				case ThemeLocation.ControlPanelButton4:     outputPoint = GetControlButtonLocation(4); break;
				case ThemeLocation.ControlPanelButton5:     outputPoint = GetControlButtonLocation(5); break;
				case ThemeLocation.ControlPanelButton6:     outputPoint = GetControlButtonLocation(6); break;
				case ThemeLocation.DialogPanelButton0:      outputPoint = GetDialogButtonLocation(0);  break;
				case ThemeLocation.DialogPanelButton1:      outputPoint = GetDialogButtonLocation(1);  break;
				case ThemeLocation.DialogPanelButton2:      outputPoint = GetDialogButtonLocation(2);  break;
				case ThemeLocation.DialogPanelButton3:      outputPoint = GetDialogButtonLocation(3);  break;
				case ThemeLocation.DialogPanelButton4:      outputPoint = GetDialogButtonLocation(4);  break;
				case ThemeLocation.DialogPanelButton5:      outputPoint = GetDialogButtonLocation(5);  break;
				case ThemeLocation.DialogPanelButton6:      outputPoint = GetDialogButtonLocation(6);  break;
				case ThemeLocation.BackgroundForm:          outputPoint = _locationBackgroundForm;  break;
				case ThemeLocation.QKFrameChart:            outputPoint = _locationQKFrameChart;       break;
				case ThemeLocation.QKFrameRadar:            outputPoint = _locationQKFrameRadar;       break;
				case ThemeLocation.QKFrameEcho:             outputPoint = _locationQKFrameEcho;        break;
				default:                                    outputPoint = Point.Empty;                 break;
			}

			return outputPoint;
		}
		private Point GetControlButtonLocation(int buttonIndex)
		{
			// Buttons stack downward from the menu spacer, moving one button height plus the
			// spacing per index. At 800x600 this is 5 + i*(65 + 10), so index 2 sits at 155.
			int buttonLocationY = _dimensionControlPanelMenuSpacer + (buttonIndex*(_sizeControlPanelButton.Height + _dimensionControlPanelButtonSpacing));

			// For P38, adjust the top spacing to allow for popup button partially displaying in the control panel
			if (_currentProduct == ProductCode.L3)
			{
				// 65/2 truncates to 32, so at 800x600 index 0 moves from 5 to 37.
				buttonLocationY += _sizeControlPanelButton.Height/2;
			}

			return new Point(_dimensionControlPanelButtonX, buttonLocationY);
		}
		/// <summary>
		/// Dialog buttons use the control panel layout but move down by the top menu height when it
		/// is hidden. For example, index 0 sits at 5 + 37 = 42 for non-L3 at 800x600.
		/// </summary>
		private Point GetDialogButtonLocation(int buttonIndex)
		{
			Point buttonLocation = GetControlButtonLocation(buttonIndex);
			if(!_topMenuVisible)
			{
				buttonLocation.Y += _sizeTopMenu.Height;
			}
			return buttonLocation;
		}
		#endregion
	}

	/// <summary>
	/// Keys for GetDimension; each of these eight maps to one dimension field there, and any other
	/// value returns 0.
	/// </summary>
	[Obfuscation(Feature="renaming")]
	public enum ThemeDimension
	{
		ControlPanelButtonSpacing,
		ControlPanelMenuSpacer,
		BottomMenuButtonSpacing,
		BottomMenuMenuSpacer,
		GridRowHeight,
		ApplicationDialogBackPanelBorder,
		ScrollButtonsWidth,
		PageTitleHeight
	}
}
