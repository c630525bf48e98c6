using System;
using System.Linq;
using SNPMasterMCPP;
using FIWrapper;

using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTrace
{
    /// <summary>
    /// Response from the SNP FI_FENABLETRACE_MSG
    /// </summary>
    public class FEnableTrace_Res : SNPFIMsg, ISnpResponse
    {
        public FEnableTrace_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                // The first payload byte carries the status; an empty payload throws
                // IndexOutOfRangeException here.
                return (FI_STATE)Payload[0];
            }
        }
    }

    /// <summary>
    /// Event from the SNP FI_TAMTRACE_TRACE_EX_MSG
    /// </summary>
    public class TamTraceTraceEx_Evt : SNPFIMsg, ISnpEvent
    {
        public TamTraceTraceEx_Evt(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }

        public UInt32 TimeStamp
        {
            get
            {
                // Timestamp takes payload bytes 1 to 4, directly after the status byte.
                return BinConvert.BytesToUInt32(Payload, 1);
            }
        }

        public int TriggerId
        {
            get
            {
                return BinConvert.BytesToInt32(Payload, 5);
            }
        }

        public float[] Values
        {
            get
            {
                // Everything after the 9-byte header (status, timestamp, trigger id) is read as
                // 4-byte floats; a payload of 21 bytes gives (21 - 9) / 4 = 3 values, and a
                // trailing partial float is dropped by the integer division.
                int n = (Payload.Length - 9) / 4;
                float[] Result = new float[n];
                for (int i = 0; i < n; i++)
                {
                    // Each value sits at 9 + i * 4, so value 2 starts at byte 17.
                    Result[i] = (float)BinConvert.BytesToFloat(Payload, 9 + (i * 4));
                }
                return Result;
            }
        }
    }

    /// <summary>
    /// Request to enable or disable the console output
    /// </summary>
    public class FEnableConsoleOut_Req : SNPFIMsg
    {
        public FEnableConsoleOut_Req(bool enable)
            : base(EMsgType.eAckReq, (UInt16)108)
        {
            // The enable flag is sent as a single byte, 1 for on and 0 for off.
            AddSNPData(new byte[] { enable ? (byte)1 : (byte)0 });
        }
    }

    /// <summary>
    /// Response for enable or disable the console output
    /// </summary>
    public class FEnableConsoleOut_Res : SNPFIMsg, ISnpResponse
    {
        public FEnableConsoleOut_Res(SNPFIMsg Msg) : base(Msg) { }

        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }

    /// <summary>
    /// Tornado TAM trace wrapper.
    /// </summary>
    public class FITornadoTAMTrace : FIWrapper.FIWrapper
    {
        /// <summary>
        /// The first id goes to the base as the FI id and the second as the driver id; both
        /// constructors pass the same pair.
        /// </summary>
        public const byte FI_TORNADO_TAM = 0x10;
        public const byte FI_TORNADO_TAM_DRV = 0x11;

        /// <summary>
        /// Construct DLL wrapper service.
        /// </summary>
        public FITornadoTAMTrace()
            : base(FI_TORNADO_TAM, FI_TORNADO_TAM_DRV)
        {
            // Registration happens after the base constructor has run, so the base is fully set up
            // before this instance is handed to it.
            RegisterDerivedFI(this);
        }

        /// <summary>
        /// Construct DLL wrapper service.
        /// </summary>
        /// <param name="devID">UART device selector.</param>
        /// <param name="onStatusChange">Delegate called on status change info from the FI.</param>
        public FITornadoTAMTrace(uint devID, OnStatusChange onStatusChange)
            : base(FI_TORNADO_TAM, FI_TORNADO_TAM_DRV, devID, onStatusChange)
        {
            // Same registration as the parameterless constructor, needed so this wrapper is known
            // to the base when a device id and status callback are given.
            RegisterDerivedFI(this);
        }
    }
}
