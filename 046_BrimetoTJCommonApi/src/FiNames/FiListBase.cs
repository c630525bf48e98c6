namespace Brimeto.TJ.CommonApi.FiNames
{
	using System;
	using System.Collections.Generic;

    /// <summary>
    /// Base class for firmware interface lists
    /// </summary>
    public class FiListBase
    {
		/// <summary>
		/// Only the key matters for IsContained; every value added is true.
		/// </summary>
		private Dictionary<FiName, bool> _visibilityMap = new Dictionary<FiName, bool>();

		/// <summary>
		/// Constructor
		/// </summary>
		protected FiListBase()
		{
		}

		/// <summary>
		/// Adds fi with name to list
		/// </summary>
		/// <param name="name"> Name of fi</param>
		protected void AddFi(FiName name)
		{
			// Registering the same name twice throws, so each list names an FI at most once.
			if (!_visibilityMap.ContainsKey(name))
			{
				_visibilityMap.Add(name, true);
			}
			else
			{
				throw new ArgumentException(string.Format("{0} is already registered.", name));
			}
		}

		/// <summary>
		/// Returns if fi is contained in fi list
		/// </summary>
		/// <param name="name"> Name of fi</param>
		/// <returns> If fi is contained true, else false</returns>
		public bool IsContained(FiName name)
		{
			return _visibilityMap.ContainsKey(name);
		}
	}
}
