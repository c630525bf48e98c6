using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    [Flags]
    public enum FI_IM_CCFLAGS : UInt32
    {
        /// <summary>
        /// These are single bits, so several search kinds may be combined in one value.
        /// </summary>
        CCF_VISUAL = 0x1,                       //for Visual search
        CCF_TRACKER = 0x2,                      //for tracking
        CCF_TRACKER_INTER = 0x4,                //Combines tracking with visual search in space (no visit of end positions)
        CCF_VISUAL_OVERVIEW = 0x8,              //disable VS with high values for overview image searching
    }
}
