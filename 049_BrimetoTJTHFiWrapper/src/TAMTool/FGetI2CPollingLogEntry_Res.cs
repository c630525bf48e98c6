/*
 * Decodes one I2C polling log entry reply: FI_STATE in byte 0, then UInt32 values at offsets 1, 5
 * and 9, the last cast to the event enum.
 */
using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
	public class FGetI2CPOllingLogEntry_Res : SNPFIMsg, ISnpResponse
	{
		public FGetI2CPOllingLogEntry_Res(SNPFIMsg Msg) : base(Msg)
		{

		}

		public FI_STATE Status
		{
			get
			{
				return (FI_STATE)Payload[0];
			}
		}

		public uint Index
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 1);
			}
		}

		public uint Timestamp
		{
			get
			{
				return BinConvert.BytesToUInt32(this.Payload, 5);
			}
		}

        /// <summary>
        /// Values not defined in the enum still cast without error and pass through unchanged.
        /// </summary>
        public F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT Event
        {
            get
            {
                return (F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT)BinConvert.BytesToUInt32(this.Payload, 9);
            }
        }
    }
}
