using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SNPMasterMCPP
{
	/// <summary>
	/// The master's link to the SNP network of an instrument, over UDP.
	///
	/// Each SNPMsg goes as one datagram: DevID (u32) | ProtFlags | FIAddressee | FISender |
	/// Length (u16, header of 5 bytes plus data) | Data, numbers little endian. An FI message's Data
	/// is its type word, its function id and its payload; an internal message's (ProtFlags
	/// SNPINTERN) is its EIntMsgType and fields. DevID is the local address of the device that holds
	/// the FI; 0xFFFFFFFF sent to the instrument lets it route by FIAddressee alone.
	///
	/// The instrument's address: for SNP_DRVT_UDP the EDrvParam (IPv4 in host byte order);
	/// otherwise, or when that is SNP_DRVP_DEFAULT, the setting SNP_USB_ADDRESS (environment,
	/// default 192.168.42.1, the instrument on its USB network). Its port: the setting SNP_UDP_PORT
	/// (default 5556).
	/// </summary>
	public class CSNPDll
	{
		public const string AddressSetting = "SNP_USB_ADDRESS";
		public const string PortSetting = "SNP_UDP_PORT";
		private const string DefaultAddress = "192.168.42.1";
		private const int DefaultPort = 5556;
		private const int NetQueryTimeout = 1000;

		private const byte DRV_REG = 0;
		private const byte DRV_UNREG = 1;
		private const byte DRV_GETFI = 2;
		private const byte DRV_GIVEFI = 3;

		private UdpClient _udp;
		private IPEndPoint _instrument;
		private readonly List<FIEntry> _fiList = new List<FIEntry>();
		private byte[] _fiUpdList;
		private int _networkId;
		private readonly ManualResetEvent _netQueryAnswered = new ManualResetEvent(false);

		public event SNPFIEntryHandler OnSNPNewFI;
		public event SNPFIEntryHandler OnSNPGoneFI;
		public event SNPNotifyHandler OnSNPDrvRegSuccess;
		public event SNPNotifyHandler OnSNPDrvRegFailed;
		public event SNPNotifyHandler OnSNPDrvUnRegSuccess;
		public event SNPNotifyHandler OnSNPGetFISuccess;
		public event SNPNotifyHandler OnSNPGiveFISuccess;
		public event SNPMsgHandler OnSNPMsgRecv;
		public event SNPMsgHandler OnSNPInternalMsgRecv;
		public event SNPMsgHandler OnNonSNPMsgRecv;

		/// <summary>
		/// Opens the link: asks the instrument for its network id (Timeout when it does not
		/// answer), then asks its FIs to announce themselves.
		/// </summary>
		public EErrCode Open(EDrvType DrvType, EDrvParam DrvParam)
		{
			IPAddress address;
			if (DrvType == EDrvType.SNP_DRVT_UDP && DrvParam != EDrvParam.SNP_DRVP_DEFAULT)
			{
				uint ip = (uint)DrvParam;
				address = new IPAddress(new byte[] { (byte)(ip >> 24), (byte)(ip >> 16), (byte)(ip >> 8), (byte)ip });
			}
			else
			{
				address = IPAddress.Parse(Environment.GetEnvironmentVariable(AddressSetting) ?? DefaultAddress);
			}
			string port = Environment.GetEnvironmentVariable(PortSetting);
			_instrument = new IPEndPoint(address, (port != null) ? int.Parse(port) : DefaultPort);

			UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
			_udp = udp;
			_netQueryAnswered.Reset();
			Thread rx = new Thread(() => Receive(udp)) { IsBackground = true, Name = "SNP link " + _instrument };
			rx.Start();

			Send(new SNPIntMsg(SNPIntMsg.EIntMsgType.SNP_INT_MSG_NETQUERY, new byte[0]), 0, -1);
			if (!_netQueryAnswered.WaitOne(NetQueryTimeout))
			{
				Close();
				return EErrCode.Timeout;
			}
			return Send(new SNPIntMsgEnumerate(2), 0, -1);
		}

		public bool IsOpen()
		{
			return _udp != null;
		}

		public EErrCode Close()
		{
			UdpClient udp = _udp;
			_udp = null;
			udp?.Close();
			lock (_fiList)
			{
				_fiList.Clear();
			}
			return EErrCode.Success;
		}

		/// <summary>
		/// Sends the message to the device DevID (-1: any device). A datagram is handed to the
		/// network at once, so the timeout is not needed.
		/// </summary>
		public EErrCode Send(SNPMsg Msg, uint TOut, int DevID)
		{
			UdpClient udp = _udp;
			if (udp == null)
				return EErrCode.NotOpen;

			byte[] frame = new byte[Msg.Length + 4];
			BitConverter.GetBytes((uint)DevID).CopyTo(frame, 0);
			frame[4] = Msg.ProtFlags;
			frame[5] = Msg.FIAddressee;
			frame[6] = Msg.FISender;
			BitConverter.GetBytes(Msg.Length).CopyTo(frame, 7);
			Msg.Data?.CopyTo(frame, 9);
			try
			{
				udp.Send(frame, frame.Length, _instrument);
			}
			catch (SocketException)
			{
				return EErrCode.SendFailed;
			}
			catch (ObjectDisposedException)
			{
				return EErrCode.NotOpen;
			}
			return EErrCode.Success;
		}

		public List<FIEntry> GetRegisteredFIList()
		{
			lock (_fiList)
			{
				return new List<FIEntry>(_fiList);
			}
		}

		public int GetSnpNetworkId()
		{
			return _networkId;
		}

		/// <summary>
		/// Limits the new / gone FI callbacks to the FI ids in the list; null reports all.
		/// </summary>
		public EErrCode SetFIUpdList(byte[] FIUpdList)
		{
			_fiUpdList = FIUpdList;
			return EErrCode.Success;
		}

		public EErrCode SendCMSMngMsg(CMSMngMsg Msg)
		{
			return Send(Msg, 0, -1);
		}

		/// <summary>
		/// Registers the driver DrvID as driver of the FI; OnSNPDrvRegSuccess or OnSNPDrvRegFailed
		/// follows when the network answers.
		/// </summary>
		public EErrCode RegisterFIDrv(byte FIID, byte DrvID, uint DrvSerNr, int DevID)
		{
			return SendDrvReq(DRV_REG, FIID, DrvID, DrvSerNr, DevID);
		}

		/// <summary>
		/// OnSNPDrvUnRegSuccess follows when the network has taken the registration back.
		/// </summary>
		public EErrCode UnregisterFIDrv(byte FIID, byte DrvID, uint DrvSerNr, int DevID)
		{
			return SendDrvReq(DRV_UNREG, FIID, DrvID, DrvSerNr, DevID);
		}

		/// <summary>
		/// Takes the FI for the driver; OnSNPGetFISuccess follows when the network grants it.
		/// </summary>
		public EErrCode GetFI(byte FIID, byte DrvID, uint DrvSerNr, int DevID)
		{
			return SendDrvReq(DRV_GETFI, FIID, DrvID, DrvSerNr, DevID);
		}

		/// <summary>
		/// Gives the FI back; OnSNPGiveFISuccess follows when the network has released it.
		/// </summary>
		public EErrCode GiveFI(byte FIID, byte DrvID, uint DrvSerNr, int DevID)
		{
			return SendDrvReq(DRV_GIVEFI, FIID, DrvID, DrvSerNr, DevID);
		}

		private EErrCode SendDrvReq(byte Operation, byte FIID, byte DrvID, uint DrvSerNr, int DevID)
		{
			byte[] fields = new byte[7];
			fields[0] = Operation;
			fields[1] = FIID;
			fields[2] = DrvID;
			BitConverter.GetBytes(DrvSerNr).CopyTo(fields, 3);
			SNPIntMsg msg = new SNPIntMsg(SNPIntMsg.EIntMsgType.SNP_INT_MSG_DRVREQ, fields) { FIAddressee = FIID, FISender = DrvID };
			return Send(msg, 0, DevID);
		}

		private void Receive(UdpClient udp)
		{
			IPEndPoint remote = null;
			while (true)
			{
				byte[] frame;
				try
				{
					frame = udp.Receive(ref remote);
				}
				catch (SocketException)
				{
					break;
				}
				catch (ObjectDisposedException)
				{
					break;
				}
				Dispatch(frame);
			}
		}

		private void Dispatch(byte[] frame)
		{
			if (frame.Length < 9 || BitConverter.ToUInt16(frame, 7) != frame.Length - 4)
			{
				OnNonSNPMsgRecv?.Invoke(this, new SNPIntMsg(0, 0, 0, uint.MaxValue, frame));
				return;
			}
			uint devID = BitConverter.ToUInt32(frame, 0);
			byte flags = frame[4];
			byte[] data = new byte[frame.Length - 9];
			Array.Copy(frame, 9, data, 0, data.Length);

			if ((flags & (byte)SNPMsg.EProtFlags.SNPINTERN) == 0)
			{
				OnSNPMsgRecv?.Invoke(this, new SNPFIMsgGeneric(flags, frame[5], frame[6], devID, data));
				return;
			}

			SNPIntMsg msg;
			switch ((SNPIntMsg.EIntMsgType)data[0])
			{
				case SNPIntMsg.EIntMsgType.SNP_INT_MSG_FIINIT:
					msg = new SNPIntMsgFIInit(flags, frame[5], frame[6], devID, data);
					break;
				case SNPIntMsg.EIntMsgType.SNP_INT_MSG_FIREG:
				case SNPIntMsg.EIntMsgType.SNP_INT_MSG_FIUNREG:
					FIEntry entry = new FIEntry
					{
						btFIID = data[1],
						fiType = (EFIType)data[2],
						dwSerNum = BitConverter.ToUInt32(data, 3),
						dwLocFIAdr = BitConverter.ToUInt32(data, 7)
					};
					FIRegistration(entry, data[0] == (byte)SNPIntMsg.EIntMsgType.SNP_INT_MSG_FIREG);
					goto default;
				case SNPIntMsg.EIntMsgType.SNP_INT_MSG_NETQUERYRESP:
					_networkId = data[1];
					_netQueryAnswered.Set();
					goto default;
				case SNPIntMsg.EIntMsgType.SNP_INT_MSG_DRVREQACK:
					DrvReqAnswered(data[1], data[3] == 1);
					goto default;
				default:
					msg = new SNPIntMsg(flags, frame[5], frame[6], devID, data);
					break;
			}
			OnSNPInternalMsgRecv?.Invoke(this, msg);
		}

		private void FIRegistration(FIEntry Entry, bool Registered)
		{
			bool known;
			lock (_fiList)
			{
				int i = _fiList.FindIndex(e => e.btFIID == Entry.btFIID && e.dwLocFIAdr == Entry.dwLocFIAdr);
				known = i >= 0;
				if (known && !Registered)
				{
					Entry = _fiList[i];
					_fiList.RemoveAt(i);
				}
				else if (!known && Registered)
				{
					_fiList.Add(Entry);
				}
			}
			if (known != Registered && (_fiUpdList == null || Array.IndexOf(_fiUpdList, Entry.btFIID) >= 0))
			{
				if (Registered)
					OnSNPNewFI?.Invoke(this, Entry);
				else
					OnSNPGoneFI?.Invoke(this, Entry);
			}
		}

		private void DrvReqAnswered(byte Operation, bool Done)
		{
			switch (Operation)
			{
				case DRV_REG:
					if (Done)
						OnSNPDrvRegSuccess?.Invoke(this);
					else
						OnSNPDrvRegFailed?.Invoke(this);
					break;
				case DRV_UNREG:
					if (Done)
						OnSNPDrvUnRegSuccess?.Invoke(this);
					break;
				case DRV_GETFI:
					if (Done)
						OnSNPGetFISuccess?.Invoke(this);
					break;
				case DRV_GIVEFI:
					if (Done)
						OnSNPGiveFISuccess?.Invoke(this);
					break;
			}
		}
	}
}
