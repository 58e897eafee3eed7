using System.Windows.Forms;

namespace Torrimex.Obdatra.Common
{
	/// <summary>
	/// The screen that the program shows on.
	/// </summary>
	public static class DisplayScreen
	{
		/// <summary>
		/// The program shows on the primary screen.
		/// </summary>
		public static Screen Screen
		{
			get { return Screen.PrimaryScreen; }
		}
	}
}
