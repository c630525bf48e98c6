namespace Brimeto.TJ.CommonApi.FIEvents
{
	/// <summary>
	/// Interface for wrapper event types
	/// </summary>
	using SNPMasterMCPP;

	public interface ITypedSnpEvent
	{
		/// <summary>
		/// Called with the raw message of an event matching EventId.
		/// </summary>
		void RaiseEvent(SNPFIMsg msg);

		ushort EventId { get; }
	}
}
