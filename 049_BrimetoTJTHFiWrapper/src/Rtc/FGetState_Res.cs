/*
 * Reads a state reply from a received SNPFIMsg: byte 0 is the FI_STATE status, bytes 1 to 4 come
 * back as raw bytes, and bytes 5 and 6 become flags. Each property reads the payload again on
 * every access. A payload shorter than the byte a property reads makes that access throw.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Rtc
{
    public class FGetState_Res : SNPFIMsg, ISnpResponse
    {
        public FGetState_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        public Byte BootFlags
        {
            get
            {
                return (Payload[1]);
            }
        }

        public Byte BootMonitorState
        {
            get
            {
                return (Payload[2]);
            }
        }

        public Byte CurrentFlags
        {
            get
            {
                return (Payload[3]);
            }
        }

        public Byte CurrentMonitorState
        {
            get
            {
                return (Payload[4]);
            }
        }

        /// <summary>
        /// Any nonzero byte counts as true, so 0x01 and 0xFF give the same result.
        /// </summary>
        public bool IsChargingEnabled
        {
            get
            {
                return (Payload[5] != 0);
            }
        }

        public bool IsRunning
        {
            get
            {
                return (Payload[6] != 0);
            }
        }
    }
}
