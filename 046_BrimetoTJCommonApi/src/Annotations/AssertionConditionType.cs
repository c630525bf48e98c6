namespace Brimeto.TJ.CommonApi.Annotations
{
	/// <summary>
	/// Conditions of an assertion
	/// </summary>
	public enum AssertionConditionType
	{
		/// <summary>
		/// Plain values, not flags.
		/// </summary>
		IS_TRUE = 0,
		IS_FALSE = 1,
		IS_NULL = 2,
		IS_NOT_NULL = 3,
	}
}
