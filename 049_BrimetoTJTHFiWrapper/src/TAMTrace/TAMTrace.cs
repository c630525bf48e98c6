/*
 * Declares the TAM trace interface's production-data layout, the same field order and packing as
 * the TAM tool record, and its 16-bit function codes.
 */
namespace Brimeto.TJ.THFiWrapper.TAMTrace
{
    using Brimeto.TJ.Common.FiWrapper.Common;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size=8, Pack=1)]
    public struct FiTornadoTAMTraceProdData
    {
        public byte ucLengthOfProdData;
        public byte ucVersProdData;
        public ushort ucLengthOfProdData16;
        [IgnoreOnImport]
        public uint ulSerialNumber;
        [IgnoreOnImport]
        public uint ucVersHardWare;
    }

    public enum FiTornadoTAMTraceFunctionId : ushort
    {
        /// <summary>
        /// The codes run without gaps from 100 to 0x6c (108), and the trace event shares 100 with
        /// F_TAM_TRACE_GET_NUMBER_OF_TRACE_SOURCES.
        /// </summary>
        EV_TAM_TRACE_TRACE_EX = 100,
        F_PAM_TOOL_ENABLE_CONSOLE_OUT = 0x6c,
        F_TAM_TRACE_ENABLE_TRACE = 0x6b,
        F_TAM_TRACE_GET_NUMBER_OF_TRACE_SOURCES = 100,
        F_TAM_TRACE_GET_NUMBER_OF_TRACE_TRIGGERS = 0x68,
        F_TAM_TRACE_GET_TRACE_SOURCE_METADATA = 0x65,
        F_TAM_TRACE_GET_TRACE_TRIGGER_METADATA = 0x69,
        F_TAM_TRACE_GET_TRACE_VALUE_METADATA = 0x66,
        F_TAM_TRACE_SELECT_TRACE_TRIGGER = 0x6a,
        F_TAM_TRACE_SELECT_TRACE_VALUES = 0x67
    }
}
