namespace Torrimex.Obdatra.SingletonManagement
{
	/// <summary>
	/// How far a singleton has got in building its single instance.
	/// </summary>
	public enum InstantiationState
	{
		/// <summary>
		/// Its static constructor has started and not yet finished.
		/// </summary>
		Instantiating,
		/// <summary>
		/// Its static constructor has finished.
		/// </summary>
		Instantiated
	}
}
