using System;

namespace SNPMasterMCPP
{
	/// <summary>
	/// Kind of an FI protocol message, taken from the message type word of its FI header.
	/// </summary>
	public enum ESNPMsgType
	{
		Request,
		Response,
		Event
	}

	/// <summary>
	/// A device-interface (FI) message. Its Data holds the FI header, the message type word and
	/// the function id (both little endian), followed by the payload.
	/// </summary>
	public abstract class SNPFIMsg : SNPMsg
	{
		/// <summary>
		/// The message type word: requests 0x4000, responses 0x8000, events 0x4080. The other
		/// names are the spellings the message classes use for the request type.
		/// </summary>
		public enum EMsgType : ushort
		{
			Request = 0x4000,
			Response = 0x8000,
			Event = 0x4080,

			REQ = Request,
			REQUEST = Request,
			FI = Request,
			eFI = Request,
			FI_REQUEST = Request,
			FI_REQ_CMD = Request,
			TypeI = Request,
			SNPM_MSG_TYPE_REQ = Request,
			MSG_REQUEST = Request,
			EvtMsg = Request,
			EMsgType_Req = Request,
			SNP_FI_REQ = Request,
			SNP_MESSAGE = Request,
			eAckReq = Request,
			SNP_MSG_TYPE_REQUEST = Request,
			SNP_TYPE_REQUEST = Request,
			SNP_FI_REQUEST_MESSAGE = Request,
			SNPFIMSG_TYPE_REQ = Request,
			FROM_MASTER = Request,
			eEvent = Request,
			RequestMsg = Request,
			eRequest = Request,
			Command = Request,
			SNP_FI_BRIMETO = Request,
			MT_SNPDATASENDREPLY = Request
		}

		/// <summary>
		/// Parts of the message type word.
		/// </summary>
		public static class CONSTS
		{
			public const ushort SNP_MSGTYPE_CMD = 0x4000;
			public const ushort SNP_MSGTYPE_SUB_IS_MASTER = 0x0000;
		}

		private const int HeaderLength = 4;

		public SNPFIMsg(EMsgType MsgType, ushort FunctID)
		{
			_Data = new byte[HeaderLength];
			_Data[0] = (byte)((ushort)MsgType & 0xFF);
			_Data[1] = (byte)((ushort)MsgType >> 8);
			_Data[2] = (byte)(FunctID & 0xFF);
			_Data[3] = (byte)(FunctID >> 8);
		}

		public SNPFIMsg(SNPFIMsg Msg)
			: base(Msg)
		{
		}

		/// <summary>
		/// A message as it came from the link, with the device id of its sender.
		/// </summary>
		internal SNPFIMsg(byte ProtFlags, byte FIAddressee, byte FISender, uint DevID, byte[] Data)
		{
			_ProtFlags = ProtFlags;
			_FIAddressee = FIAddressee;
			_FISender = FISender;
			_DevID = DevID;
			_Data = Data;
		}

		private ushort TypeWord => (ushort)(_Data[0] | (_Data[1] << 8));

		public ESNPMsgType MsgType
		{
			get
			{
				ushort type = TypeWord;
				if ((type & (ushort)EMsgType.Response) != 0)
					return ESNPMsgType.Response;
				return ((type & 0x0080) != 0) ? ESNPMsgType.Event : ESNPMsgType.Request;
			}
		}

		public ushort FunctID => (ushort)(_Data[2] | (_Data[3] << 8));

		/// <summary>
		/// The bytes after the FI header; in a response byte 0 is the FI_STATE status.
		/// </summary>
		public byte[] Payload
		{
			get
			{
				byte[] payload = new byte[_Data.Length - HeaderLength];
				Array.Copy(_Data, HeaderLength, payload, 0, payload.Length);
				return payload;
			}
		}
	}

	/// <summary>
	/// An FI message of any function, as the master hands it on.
	/// </summary>
	public class SNPFIMsgGeneric : SNPFIMsg
	{
		public SNPFIMsgGeneric(SNPFIMsg Msg)
			: base(Msg)
		{
		}

		internal SNPFIMsgGeneric(byte ProtFlags, byte FIAddressee, byte FISender, uint DevID, byte[] Data)
			: base(ProtFlags, FIAddressee, FISender, DevID, Data)
		{
		}
	}
}
