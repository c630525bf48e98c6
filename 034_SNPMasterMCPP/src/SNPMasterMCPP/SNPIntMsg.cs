using System;

namespace SNPMasterMCPP
{
	/// <summary>
	/// An internal message of the SNP network (ProtFlags bit SNPINTERN). Data[0] is the internal
	/// message type, the fields of that type follow.
	/// </summary>
	public class SNPIntMsg : SNPMsg
	{
		public enum EIntMsgType : byte
		{
			/// <summary>An FI announces itself: FIID, FI type, serial number (u32), local address (u32).</summary>
			SNP_INT_MSG_FIREG = 1,
			/// <summary>An FI has gone: same fields as SNP_INT_MSG_FIREG.</summary>
			SNP_INT_MSG_FIUNREG = 3,
			/// <summary>An FI has opened its communication (sent by the FI).</summary>
			SNP_INT_MSG_OPEN = 5,
			/// <summary>The master asks every FI to announce itself: mode.</summary>
			SNP_INT_MSG_ENUMERATE = 7,
			/// <summary>The master asks for the network id.</summary>
			SNP_INT_MSG_NETQUERY = 9,
			/// <summary>Answer to SNP_INT_MSG_NETQUERY: network id.</summary>
			SNP_INT_MSG_NETQUERYRESP = 10,
			/// <summary>An FI has initialised: FIID.</summary>
			SNP_INT_MSG_FIINIT = 11,
			/// <summary>A driver request of the master: operation, FIID, driver id, driver serial number (u32).</summary>
			SNP_INT_MSG_DRVREQ = 13,
			/// <summary>Answer to SNP_INT_MSG_DRVREQ: operation, FIID, result (1 = done).</summary>
			SNP_INT_MSG_DRVREQACK = 14,
			/// <summary>A CMS management message: its own bytes.</summary>
			SNP_INT_MSG_CMSMNG = 15
		}

		public SNPIntMsg(SNPMsg Msg)
			: base(Msg)
		{
		}

		public SNPIntMsg(EIntMsgType IntMsgType, byte[] Fields)
		{
			_ProtFlags |= (byte)EProtFlags.SNPINTERN;
			_Data = new byte[Fields.Length + 1];
			_Data[0] = (byte)IntMsgType;
			Array.Copy(Fields, 0, _Data, 1, Fields.Length);
		}

		internal SNPIntMsg(byte ProtFlags, byte FIAddressee, byte FISender, uint DevID, byte[] Data)
		{
			_ProtFlags = ProtFlags;
			_FIAddressee = FIAddressee;
			_FISender = FISender;
			_DevID = DevID;
			_Data = Data;
		}

		public EIntMsgType IntMsgType => (EIntMsgType)_Data[0];
	}

	/// <summary>
	/// SNP_INT_MSG_FIINIT: the FI FIID on device DevID has initialised.
	/// </summary>
	public class SNPIntMsgFIInit : SNPIntMsg
	{
		internal SNPIntMsgFIInit(byte ProtFlags, byte FIAddressee, byte FISender, uint DevID, byte[] Data)
			: base(ProtFlags, FIAddressee, FISender, DevID, Data)
		{
		}

		public byte FIID => _Data[1];
	}

	/// <summary>
	/// SNP_INT_MSG_ENUMERATE: asks every FI of the network to announce itself.
	/// </summary>
	public class SNPIntMsgEnumerate : SNPIntMsg
	{
		public SNPIntMsgEnumerate(byte Mode)
			: base(EIntMsgType.SNP_INT_MSG_ENUMERATE, new byte[] { Mode })
		{
		}
	}

	/// <summary>
	/// An extensible CMS management message, sent to the network as it is.
	/// </summary>
	public class CMSMngMsg : SNPIntMsg
	{
		public CMSMngMsg(byte[] Content)
			: base(EIntMsgType.SNP_INT_MSG_CMSMNG, Content)
		{
		}
	}
}
