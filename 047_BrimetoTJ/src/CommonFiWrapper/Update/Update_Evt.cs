using Brimeto.TJ.Common.FiWrapper.Common;


namespace Brimeto.TJ.CommonFiWrapper.Update
{
    /// <summary>
    /// FI_COMMON_UPDATE_EVT Used to forward Binary Image to the host application What binary image will be forwarded is determined by the host application at startup. 
    /// </summary>
    public class Update_Evt : SNPMasterMCPP.SNPFIMsg, ISnpEvent
    {
        public Update_Evt(SNPMasterMCPP.SNPFIMsg Msg)
            : base(Msg)
        {
        }
        public FI_STATE Status
        {
            get {
                // Events carry no state byte, so this always reports TS_OK to satisfy ISnpEvent.
                return FI_STATE.TS_OK;
            }
        }

        public byte ProgramType
        {
            get
            {
                // Byte 0 identifies which binary image is being forwarded.
                return Payload[0];                
            }
        }
    }

}
