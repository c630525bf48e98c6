/*
 * Sets up the FIWrapper for the Tornado TAM tool by passing identifiers 0xE and 0xF to the base
 * class. It then hands the new instance to RegisterDerivedFI.
 */
using System;
using FIWrapper;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FiTornadoTAMTool : FIWrapper.FIWrapper
    {
        #region Constants

        public const Byte FI_TORNADO_TAM_TOOL = 0xE;  // Tornado TAM Tool

        public const Byte FI_TORNADO_TAM_TOOL_DRV = 0xF;  // Tornado TAM Tool Driving

        #endregion

        #region Constructors and Destructors

        public FiTornadoTAMTool()
            : base(FI_TORNADO_TAM_TOOL, FI_TORNADO_TAM_TOOL_DRV)
        {
            this.RegisterDerivedFI(this);
        }

        /// <summary>
        /// This overload also forwards a device ID and a status-change callback to the base
        /// constructor; both constructors register the instance the same way.
        /// </summary>
        public FiTornadoTAMTool(uint devID, OnStatusChange onStatusChange)
            : base(FI_TORNADO_TAM_TOOL, FI_TORNADO_TAM_TOOL_DRV, devID, onStatusChange)
        {
            this.RegisterDerivedFI(this);
        }

        #endregion
    }
}
