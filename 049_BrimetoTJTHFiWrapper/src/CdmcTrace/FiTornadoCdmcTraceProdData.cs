using System;
using System.Runtime.InteropServices;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.CdmcTrace
{
    /// <summary>
    /// Telegram result structure GET_SERIAL_DRIVER_INFORMATION.
    /// 
    /// @note
    /// The content of FiTornadoCdmcTraceProdData might not fit real life measured content. According to recent communication
    /// this function is not working as expected any more.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 8)]
    public struct FiTornadoCdmcTraceProdData
    {
        /// <summary>
        /// The fields are laid out byte for byte with Pack = 1. Adding them up gives 1 + 1 + 2 + 4
        /// + 4 = 12 bytes, but Size = 8 declares only 8, so reordering or resizing any field moves
        /// every later offset.
        /// </summary>
        public byte ucLengthOfProdData;
        public byte ucVersProdData;
        public UInt16 ucLengthOfProdData16;
        /// <summary>
        /// The fields marked IgnoreOnImport are left out when the struct is imported.
        /// </summary>
        [IgnoreOnImport]
        public UInt32 ulSerialNumber;
        [IgnoreOnImport]
        public UInt32 ucVersHardWare;
    };
}
