using System;
using System.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAM
{
    /// <summary>
    /// This FI-Message is send from the touch handheld to get the search target information of the corresponding index (FID 163).
    /// </summary>
    public class FGetSearchTargetByIndex_Req : SNPFIMsg
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="index">
        ///         Index of the search target for which the search target information is requested.
        ///         A valid index value is in the range [0,TargetCount-1] where TargetCount is the number of search target provided by a previous call to the FGetSearchTargetCount FI-Message.  
        /// </param>
        public FGetSearchTargetByIndex_Req(UInt32 index)
            : base(SNPFIMsg.EMsgType.MT_SNPDATASENDREPLY,  0x00A3)
        {
            // The index is the only data of this request, sent as four bytes; it must lie in [0,
            // TargetCount-1] from a recent count reply.
            AddSNPData( BinConvert.UInt32ToBytes(index) );
        }
    }

    /// <summary>
    ///               This FI-Response contains the search target information of the corresponding index and the status information.
    /// </summary>
    public class FGetSearchTargetByIndex_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        ///               Constructor. 
        /// </summary>
        /// <param name="Msg">
        ///               Incoming message.
        /// </param>
        public FGetSearchTargetByIndex_Res(SNPFIMsg Msg)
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
                return (FI_STATE)Payload[0];
            }
        }

        /// <summary>
        /// <para>         Index of the requested search target (echoed back from request).</para>
        /// <para>         Use this index for an FSetSoughtTargetByIndex request.</para>
        /// <para>         Note that the index of a search target might change with a subsequent FGetSearchTargetCount request.</para>
        /// </summary>
        public UInt32 Index
        {
            get
            {
                // Offsets 1 to 4 hold the echoed index, so a reply can be matched to its request.
                return BinConvert.BytesToUInt32(Payload, 1);
            }
        }

        /// <summary>
        ///               Absolute target angle horizontal in HUnit  specified by GetUnit. 
        /// </summary>
        public UInt32 AbsoluteTargetAngleHz
        {
            get
            {
                // Every field is a fixed four bytes, so the layout is status at 0, then index 1,
                // Hz 5, V 9, size 13, distance 17, cost 21, window flag 25, tracking flag 29; a
                // full reply is 33 bytes.
                return BinConvert.BytesToUInt32(Payload, 5);
            }
        }
        /// <summary>
        ///               Absolute target angle vertical in VUnit specified by GetUnit.
        /// </summary>
        public UInt32 AbsoluteTargetAngleVe
        {
            get
            {
                // Raw angle value; its scale depends on the unit reported by GetUnit and is not
                // converted here.
                return BinConvert.BytesToUInt32(Payload, 9);
            }
        }

        /// <summary>
        ///               Target size estimate in meter (m).
        /// </summary>
        public float TargetSize
        {
            get
            {
                return BinConvert.BytesToFloat(Payload, 13);
            }
        }

        /// <summary>
        ///               Target distance estimate in meter (m).
        ///               Note: do not use this value as reliable measurement for your purpose.
        /// </summary>
        public float EstimatedTargetDistance
        {
            get
            {
                // Only an estimate, kept as a float in metres without rounding or range checks.
                return BinConvert.BytesToFloat(Payload, 17);
            }
        }
        /// <summary>
        ///               Matching error between what was expected and what was observed.
        ///               Note: The matching error of a search target might increase with time so a monitoring of this value is recommended.
        /// </summary>
        public float MatchingCost
        {
            get
            {
                // Read this again over time, since the cost of the same target may grow.
                return BinConvert.BytesToFloat(Payload, 21);
            }
        }
        /// <summary>
        ///               A valid search target is within the current search window.
        /// </summary>
        public bool IsWithinSearchWindow
        {
            get
            {
                // Any nonzero four-byte value counts as true, not just 1.
                return (BinConvert.BytesToUInt32(Payload, 25) == 0) ? false : true;
            }
        }
        /// <summary>
        ///               A search target has been found often enough to be considered as valid in tracking mode. 
        /// </summary>
        public bool IsValidInTrackingMode
        {
            get
            {
                // Same rule as the window flag: zero is false, any other value is true.
                return (BinConvert.BytesToUInt32(Payload, 29) == 0) ? false : true;
            }
        }
    }
}
