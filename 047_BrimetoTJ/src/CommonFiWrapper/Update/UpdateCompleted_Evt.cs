using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.CommonFiWrapper.Update
{
    /// <summary>
    /// FI_COMMON_UPDATE_COMPLETED_EVT Used to signal that firmware has been completely downloaded to the target device. 
    /// </summary>
    public class UpdateCompleted_Evt : SNPMasterMCPP.SNPFIMsg, ISnpEvent
    {
        public UpdateCompleted_Evt(SNPMasterMCPP.SNPFIMsg Msg)
            : base(Msg)
        {
        }
        public FI_STATE Status
        {
            get
            {
                // Always TS_OK, because the event payload holds no state field.
                return FI_STATE.TS_OK;
            }
        }

        public byte ProgramType
        {
            get
            {
                // Byte 0 is the program type that finished downloading.
                return Payload[0];
            }
        }

        public byte NextProgramType
        {
            get
            {
                // Byte 1 is the next program type, so this payload needs at least two bytes.
                return Payload[1];
            }
        }
    }

}
