/*
 * Wraps the reply to a set-ranges request; its only field is the status byte at offset 0.
 */
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
    public class FSetMeasurementRanges_Res : SNPFIMsg, ISnpResponse
    {
        public FSetMeasurementRanges_Res(SNPFIMsg Msg) : base(Msg) { }
        public FI_STATE Status { get { return (FI_STATE)Payload[0]; } }
    }
}
