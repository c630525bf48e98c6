/*
 * Holds one SNP message as a flag byte, addressee and sender bytes, a device ID and an optional
 * payload, and serves as the event-argument base for concrete message types. The payload can be
 * replaced or extended from managed arrays or raw pointers, and Length and DataLen are derived
 * from it.
 */
using System;
using System.Runtime.InteropServices;

namespace SNPMasterMCPP
{
	public abstract class SNPMsg : EventArgs
	{
		/// <summary>
		/// Priority uses the values 0 to 3 in the low two bits, while SNPINTERN and RETRANS are
		/// single bits above them.
		/// </summary>
		public enum EProtFlags : byte
		{
			SNPINTERN = 8,
			RETRANS = 0x10,
			PRIONULL = 0,
			PRIOLOW = 1,
			PRIOMED = 2,
			PRIOHIGH = 3
		}

		protected byte _ProtFlags;

		protected byte _FIAddressee;

		protected byte _FISender;

		protected uint _DevID;

		protected byte[] _Data;

		public byte ProtFlags
		{
			get
			{
				return _ProtFlags;
			}
			set
			{
				_ProtFlags = value;
			}
		}

		public ushort Length
		{
			get
			{
				byte[] data = _Data;
				// Payload size plus five header bytes, with a null payload counted as empty: a
				// 3-byte payload gives 8 and none gives 5.
				return (ushort)checked((int)((data == null) ? 5u : ((uint)(data.Length + 5))));
			}
		}

		public byte FIAddressee
		{
			get
			{
				return _FIAddressee;
			}
			set
			{
				_FIAddressee = value;
			}
		}

		public byte FISender
		{
			get
			{
				return _FISender;
			}
			set
			{
				_FISender = value;
			}
		}

		public uint DevID => _DevID;

		public byte[] Data
		{
			get
			{
				return _Data;
			}
			set
			{
				_Data = value;
			}
		}

		public ushort DataLen
		{
			get
			{
				byte[] data = _Data;
				return (ushort)checked((int)((data == null) ? ((uint)0) : ((uint)data.Length)));
			}
		}

		public SNPMsg(SNPMsg Msg)
		{
			_ProtFlags = Msg.ProtFlags;
			_FIAddressee = Msg.FIAddressee;
			_FISender = Msg.FISender;
			_DevID = Msg.DevID;
			// The payload is cloned so later edits to either message's bytes do not reach the
			// other.
			_Data = (Msg.Data == null) ? null : (byte[])Msg.Data.Clone();
		}

		public SNPMsg()
		{
			// 18 is 0x12, which is RETRANS combined with PRIOMED.
			_ProtFlags = 18;
		}

		public unsafe void SetSNPData(byte* D, ushort DLen)
		{
			// Replaces any existing payload with exactly DLen bytes, so D must point at that many
			// readable bytes.
			_Data = new byte[(uint)DLen - 1u + 1u];
			nint ptrToSrc = new IntPtr((void*)D);
			Marshal.Copy(ptrToSrc, _Data, 0, DLen);
		}

		public void AddSNPData(byte[] D)
		{
			int num = (_Data == null) ? 0 : _Data.Length;
			int startIndex = num;
			// Array.Resize creates the array when _Data is null, so appending 2 bytes to 4
			// existing ones gives 6, with the new bytes starting at index 4.
			Array.Resize(ref _Data, D.Length + num);
			Array.Copy(D, 0, _Data, startIndex, D.Length);
		}

		public unsafe void AddSNPData(byte* D, ushort DLen)
		{
			int num = (_Data == null) ? 0 : _Data.Length;
			int startIndex = num;
			Array.Resize(ref _Data, (int)DLen + num);
			nint ptrToSrc = new IntPtr((void*)D);
			Marshal.Copy(ptrToSrc, _Data, startIndex, DLen);
		}
	}
}
