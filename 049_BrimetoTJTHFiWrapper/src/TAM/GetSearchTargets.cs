using System;
using System.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAM
{
    /// <summary>
    ///               This FI-Message is send from the touch handheld to get the number of currently detected search targets (FID 162).
    /// </summary>
    public class FGetSearchTargetCount_Req : SNPFIMsg
    {
        /// <summary>
        ///               Constructor.
        /// </summary>
        public FGetSearchTargetCount_Req() : base(SNPFIMsg.EMsgType.MT_SNPDATASENDREPLY, 0x00A2) 
        {
        }
    }

    /// <summary>
    ///               This FI-Response contains the number of currently detected search targets and the status information.
    ///               Note, that the list of search targets might be updated at any time you receive a status update message in TrackingMode and therefore the number of search targets might change. 
    ///               Once the list of search targets is up to date it is guaranteed to keep the list constant until you send the stop tracking message to TPS. 
    ///               In particular, if you send the FSetSoughtTargetByIndex message and switch to TotalStationMode no new search targets will be created by TPS.     
    /// </summary>
    public class FGetSearchTargetCount_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        ///               Constructor. 
        /// </summary>
        /// <param name="Msg">
        ///               Incoming message.
        /// </param>
        public FGetSearchTargetCount_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        /// <summary>
        ///               Command State of the last completed command. 
        /// </summary>
        public FI_STATE Status
        {
            get
            {
                // The first payload byte is the command state; all other fields of this reply
                // follow it, so they start at offset 1.
                return (FI_STATE)Payload[0];
            }
        }

        /// <summary>
        /// <para>  Number of currently detected search targets.</para>
        /// <para>  Note: use this value if it is impossible to poll all targets at once.</para>
        /// </summary>
        public UInt32 TargetCount
        {
            // The count is only stable until a status update in tracking mode, so read it again
            // before indexing if updates may have arrived.
            get
            {
                // Reads four bytes at offsets 1 to 4, directly after the status byte. A count of
                // zero means no target may be requested by index.
                return BinConvert.BytesToUInt32(Payload,1);
            }
        }
    }
}
