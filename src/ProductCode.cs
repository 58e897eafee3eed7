namespace Torrimex.Obdatra.Common
{
	/// <summary>
	/// The product line the program runs as. It decides the theme folder and the layout values.
	/// </summary>
	public enum ProductCode
	{
		/// <summary>
		/// The P38 display, which takes its own top menu and control panel values.
		/// </summary>
		L3,
		/// <summary>
		/// The only product that uses the Lornevia theme folder.
		/// </summary>
		Lornevia
	}
}
