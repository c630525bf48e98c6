/*
 * Decodes device control statistics. The status byte is followed by seven unsigned 32-bit counters
 * packed back to back at offsets 1 through 25, so a complete payload is 29 bytes. Each getter
 * converts four bytes with BinConvert on every access and keeps no cached copy.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FGetDeviceControlStats_Res : SNPFIMsg, ISnpResponse

    {
        public FGetDeviceControlStats_Res(SNPFIMsg Msg): base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        /// <summary>
        /// The five position HV counters sit at offsets 1 to 17, and the two tracker event counters
        /// follow at 21 and 25. Inserting a field means shifting every later offset by four.
        /// </summary>
        public uint NumPositionHVCommandsReceived
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 1);
            }
        }

        public uint NumPositionHVCommandsAnswered
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 5);
            }
        }

        public uint NumPositionHVCommandsRejected
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 9);
            }
        }

        public uint NumPositionHVCommandsSuccess
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 13);
            }
        }

        public uint NumPositionHVCommandsFail
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 17);
            }
        }

        public uint NumTrackerEventsReceived
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 21);
            }
        }

        public uint NumTrackerEventsWithTargetReceived
        {
            get
            {
                return BinConvert.BytesToUInt32(Payload, 25);
            }
        }

    }
}
