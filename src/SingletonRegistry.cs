using System;
using System.Collections.Generic;

namespace Torrimex.Obdatra.SingletonManagement
{
	/// <summary>
	/// Records, for each singleton type, how far its instance has been built.
	/// </summary>
	public static class SingletonRegistry
	{
		#region Private Data

		private static readonly Dictionary<Type, InstantiationState> _states = new Dictionary<Type, InstantiationState>();
		private static readonly object _lock = new object();

		#endregion

		#region Methods

		public static void SetInstantiationState(Type singletonType, InstantiationState state)
		{
			lock (_lock)
			{
				_states[singletonType] = state;
			}
		}

		/// <summary>
		/// Throws KeyNotFoundException for a type that has never been marked.
		/// </summary>
		public static InstantiationState GetInstantiationState(Type singletonType)
		{
			lock (_lock)
			{
				return _states[singletonType];
			}
		}

		#endregion
	}
}
