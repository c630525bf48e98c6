using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    /// <summary>
    /// An enum, which may be cast to F_TORNADO_CDMC_TRACE_SET_PROD_SERVICE_MODE.ucAutoInitFlags.
    /// 
    /// @note IM and CDMC share the same type for flag ucAutoInitFlags.
    /// </summary>
    [Flags]
    public enum FCdmcAutoInitCfgFlags : Int32
    {
        /// <summary>
        /// The byte ucAutoInitFlags is cast to this 32-bit enum, so only the low byte carries
        /// meaning.
        /// </summary>
        CAI_NONE = 0x00,
        CAI_INIT = 0x01,
        CAI_SPIN = 0x02,
        CAI_WARMUP = 0x04,
    }
}
