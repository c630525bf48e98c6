using System;

namespace SNPMasterMCPP
{
	public enum EErrCode
	{
		Success = 0,
		EURT_OK = Success,
		EErrCode_None = Success,
		Timeout = 1,
		ecMsgTimeout = Timeout,
		BadArguments = 2,
		/// <summary>The link is not open.</summary>
		NotOpen = 3,
		/// <summary>The frame could not be sent.</summary>
		SendFailed = 4,
		/// <summary>The network refused the driver registration.</summary>
		DrvRegFailed = 5,
		/// <summary>The FI is not registered on the network.</summary>
		FINotFound = 6
	}

	public class SNPException : Exception
	{
		public EErrCode ErrCode { get; private set; }

		public SNPException()
		{
		}

		public SNPException(string Message, EErrCode ErrCode)
			: base(Message)
		{
			this.ErrCode = ErrCode;
		}
	}

	/// <summary>
	/// The driver of the link. SNP_DRVT_AUTODET opens the instrument on the USB network.
	/// </summary>
	public enum EDrvType
	{
		SNP_DRVT_AUTODET = 0,
		SNP_DRVT_UDP = 2,
		EDrvType_UDP = SNP_DRVT_UDP
	}

	/// <summary>
	/// The driver's parameter: for SNP_DRVT_UDP the instrument's IPv4 address in host byte order;
	/// SNP_DRVP_DEFAULT takes the address from the settings.
	/// </summary>
	public enum EDrvParam : uint
	{
		SNP_DRVP_DEFAULT = 0
	}

	[Flags]
	public enum ELogFilter
	{
		ELogFilter_None = 0
	}

	/// <summary>
	/// The network the instrument is reached on, as it reports it.
	/// </summary>
	public enum ESNPNetworkID
	{
		SNP_NETID_NONE = 0,
		SNP_NETID_USB = 1,
		SNP_NETID_WIFI = 2,
		SNP_NETID_RADIO = 3
	}

	public enum EFIType : byte
	{
		/// <summary>An FI of the device the link is connected to.</summary>
		DIRECT_LOCALFI = 0,
		/// <summary>An FI reached through another device.</summary>
		REMOTEFI = 1
	}

	/// <summary>
	/// An FI registered on the network.
	/// </summary>
	public struct FIEntry
	{
		public byte btFIID;
		public uint dwSerNum;
		/// <summary>The local address of the device that holds the FI; messages of this FI carry it as DevID.</summary>
		public uint dwLocFIAdr;
		public EFIType fiType;
	}

	/// <summary>
	/// Function ids of the instrument manager FI that the master's users watch for.
	/// </summary>
	public enum FuncIDs : ushort
	{
		FUNCID_IM_EV_INSTRUMENTREADY = 100,
		FUNCID_IM_IDLEDATA = 120
	}

	public delegate void SNPFIEntryHandler(object sender, FIEntry Entry);

	public delegate void SNPNotifyHandler(object sender);

	public delegate void SNPMsgHandler(object sender, SNPMsg Msg);
}
