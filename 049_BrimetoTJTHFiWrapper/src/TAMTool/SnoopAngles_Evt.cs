/*
 * Decodes an ISnpEvent message carrying one angle sample: FI_STATE at 0, single bytes at 1 and 2,
 * signed Int32 angles at 3 and 7, then two time stamps, each a UInt16 seconds and UInt32
 * microseconds pair, at 11/13 and 17/19.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class SnoopAngles_Evt : SNPFIMsg, ISnpEvent
	{
        public SnoopAngles_Evt(SNPFIMsg Msg) : base(Msg)
		{
		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE)Payload[0];
			}
		}

		public byte FIAngleSnpAddress
		{
			get
			{
				return (byte)Payload[1];
			}
		}

		public byte MeasureStatus
        {
			get
            {
				return (byte)Payload[2]; 
            }
        }

		public int AxisAngle
		{
			get
			{
				return BinConvert.BytesToInt32(this.Payload, 3);
			}
		}

		public int AbsTargetAngle
        {
			get
            {
				return BinConvert.BytesToInt32(this.Payload, 7);
            }
        }

		/// <summary>
		/// These seconds fields are only two bytes wide, unlike the UInt32 seconds in
		/// TestTimeSync_Evt.
		/// </summary>
		public ushort Seconds
		{
			get
			{
				return BinConvert.BytesToUInt16(this.Payload, 11);
			}
		}

		public uint MicroSeconds
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 13);
			}
		}

		public ushort SecondsTracker
		{
			get
			{
				return BinConvert.BytesToUInt16(this.Payload, 17);
			}
		}

		public uint MicroSecondsTracker
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 19);
			}
		}
	}
}
