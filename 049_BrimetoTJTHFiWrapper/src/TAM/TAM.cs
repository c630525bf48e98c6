/*
 * Defines request and response messages for a set of drive, axis-mode, working-mode and
 * reinitialize commands sent over SNP. Each request calls the SNPFIMsg base with EMsgType.REQ and
 * a fixed command number, then appends its arguments with AddSNPData in the order the receiver
 * reads them. Each response wraps an already received SNPFIMsg and decodes fields from its
 * Payload, where byte 0 always holds the FI_STATE status.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    using SNPMasterMCPP;
    using Brimeto.TJ.Common.FiWrapper.Common;

    public class FEnableDrives_Req : SNPFIMsg
    {
        public FEnableDrives_Req(bool enable)
            : base(EMsgType.REQ, 101)
        {
            // The flag goes out as one byte, 1 for true and 0 for false.
            base.AddSNPData(new byte[] { enable ? (byte)1 : (byte)0 });
        }
    }
    public class FEnableDrives_Res : SNPFIMsg, ISnpResponse
    {
        public FEnableDrives_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        /// Status is the first payload byte, cast directly to FI_STATE.
        /// </summary>
        public FI_STATE Status { get { return (FI_STATE)base.Payload[(int)PayloadIx.Status]; } }
    }
    public class FSetAxisMode_Req : SNPFIMsg
    {
        public FSetAxisMode_Req(F_TAM_SET_AXIS_MODE_AXIS axis, F_TAM_SET_AXIS_MODE_MODE mode)
            : base(EMsgType.REQ, 103)
        {
            // The axis is sent as a single byte, so the cast keeps only enum values 0 to 255. The
            // mode follows as four bytes from BinConvert.UInt32ToBytes.
            base.AddSNPData(new byte[] { (byte)axis });
            base.AddSNPData(BinConvert.UInt32ToBytes((uint)mode));
        }
    }
    public class FSetAxisMode_Res : SNPFIMsg, ISnpResponse
    {
        public FSetAxisMode_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status { get { return (FI_STATE)base.Payload[(int)PayloadIx.Status]; } }
    }
    public class FSetWorkingMode_Req : SNPFIMsg
    {
        public FSetWorkingMode_Req(F_TAM_SET_WORKING_MODE_MODE workingMode)
            : base(EMsgType.REQ, 106)
        {
            base.AddSNPData(BinConvert.UInt32ToBytes((uint)workingMode));
        }
    }
    public class FSetWorkingMode_Res : SNPFIMsg, ISnpResponse
    {
        public FSetWorkingMode_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status { get { return (FI_STATE)base.Payload[(int)PayloadIx.Status]; } }
    }
    public class FGetWorkingMode_Req : SNPFIMsg
    {
        /// <summary>
        /// Takes no arguments; the request carries only its type and number.
        /// </summary>
        public FGetWorkingMode_Req()
            : base(EMsgType.REQ, 107)
        {
        }
    }
    public class FGetWorkingMode_Res : SNPFIMsg, ISnpResponse
    {
        public FGetWorkingMode_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status { get { return (FI_STATE)base.Payload[(int)PayloadIx.Status]; } }

        /// <summary>
        /// The mode is read from the four bytes at payload indexes 1 to 4, directly after the
        /// status byte.
        /// </summary>
        public F_TAM_GET_WORKING_MODE_MODE WorkingMode { get { return (F_TAM_GET_WORKING_MODE_MODE)BinConvert.BytesToUInt32(base.Payload, 1); } }
    }
    public class FReinitialize_Req : SNPFIMsg
    {
        public FReinitialize_Req()
            : base(EMsgType.REQ, 109)
        {
        }
    }
    public class FReinitialize_Res : SNPFIMsg, ISnpResponse
    {
        public FReinitialize_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status { get { return (FI_STATE)base.Payload[(int)PayloadIx.Status]; } }
    }
    /// <summary>
    /// Positions in a TAM response's payload.
    /// </summary>
    public enum PayloadIx
    {
        Status = 0
    }
}
