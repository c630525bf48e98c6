namespace Brimeto.TJ.CommonApi.FiNames
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Base class for fi name - unit interface type mapping
	/// </summary>
	public abstract class UnitInterfaceTypeMapperBase
	{
		/// <summary>
		/// One unit interface type per FI name; a second mapping for a name throws.
		/// </summary>
		private Dictionary<FiName, Type> _typeMap = new Dictionary<FiName, Type>();

		/// <summary>
		/// Constructor
		/// </summary>
		protected UnitInterfaceTypeMapperBase()
		{
		}

		/// <summary>
		/// Adds a mapping of fi name and unit interface
		/// </summary>
		/// <param name="name">Name of fi</param>
		/// <param name="typeOfUnitInterface"> Corresponding unit interface type</param>
		protected void AddMapping(FiName name, Type typeOfUnitInterface)
		{
			if (!_typeMap.ContainsKey(name))
			{
				_typeMap.Add(name, typeOfUnitInterface);
			}
			else
			{
				throw new ArgumentException(string.Format("{0} is already registered.", name));
			}
		}

		/// <summary>
		/// Gets the mapping of given fi name and unit interface
		/// </summary>
		/// <param name="name">Name of fi</param>
		/// <returns>Corresponding unit interface type</returns>
		public Type GetTypeOfUnitInterface(FiName name)
		{
			if (_typeMap.ContainsKey(name))
			{
				return _typeMap[name];
			}
			else
			{
				// Unmapped names give null rather than throwing, so callers must check.
				return null;
			}
		}

		/// <summary>
		/// Gets all fi names
		/// </summary>
		/// <returns>Fi names</returns>
		public IEnumerable<FiName> GetFiNames()
		{
			// Returns the live key collection, so later mappings show up in it.
			return _typeMap.Keys;
		}
	}
}
