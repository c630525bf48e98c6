namespace SNPMasterMCPP
{
	/// <summary>
	/// The drivers that register on an instrument's SNP network besides the application's own: the
	/// value is the driver id the FI wrapper registers with.
	/// </summary>
	public enum SNP_EI_TYPE : byte
	{
		/// <summary>The driver that runs the units' firmware updates (FI_UPDATE_DRV).</summary>
		SNP_EI_TYPE_GDCIF = 241,
	}
}
