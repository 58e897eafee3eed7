// Stand-in: the keypad is a device behind the hardware service, which is not part of this
// project. This class only says whether a keypad is attached: false, unless a caller sets it.
namespace Torrimex.Obdatra.HardwareServiceInterface
{
	/// <summary>
	/// Stand-in for the hardware service's keypad helper.
	/// </summary>
	public static class KeypadHelper
	{
		private static bool _keypadAttached;

		/// <summary>
		/// No keypad is attached to this machine unless a caller says so.
		/// </summary>
		public static bool KeypadAttached
		{
			get { return _keypadAttached; }
			set { _keypadAttached = value; }
		}
	}
}
