/*
 * Decodes the read-memory reply: FI_STATE at byte 0, UInt32 start address and size at 1 and 5,
 * then a UInt16 data length at 9 followed by that many bytes from 11.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FReadMemeory_Res : SNPFIMsg, ISnpResponse
	{
		public FReadMemeory_Res(SNPFIMsg Msg) : base(Msg)
		{
		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE)Payload[0];
			}
		}

		public uint StartAddress
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 1);
			}
		}

		public uint SizeInBytes
        {
			get
            {
				return BinConvert.BytesToUInt32(this.Payload, 5);
            }
        }

		public byte[] Data
        {
			get
            {
				// Stays null when the reported length is zero, so callers must check before use.
				byte[] res = null;
				ushort dataLength = BinConvert.BytesToUInt16(this.Payload, 9);
				if (dataLength > 0)
                {
					res = new byte[dataLength];
					System.Array.Copy(this.Payload, 11, res, 0, dataLength);
                }
				return res;
            }
        }
	}
}
