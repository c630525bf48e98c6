namespace RadioTester
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Native helpers used to find which COM device names exist on this machine.
    /// </summary>
    public static class kernel32
    {
        #region Constants
        /// <summary>
        /// COM1 port 
        /// </summary>
        const int COMM1 = 1;

        /// <summary>
        /// Base value for the com port user setting
        /// </summary>
        const int COMM_BASE = COMM1;
        #endregion Constants

        #region Kernel32 structs
        /// <summary>
        /// Contains device control block (DCB) information
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        internal struct DCB
        {
            /// <summary>
            /// Field order and sizes must match the native DCB layout, because the struct is
            /// marshalled sequentially.
            /// </summary>
            public int DCBLength;
            public int BaudRate;
            public int fBitField;
            public short wReserved;
            public short XonLim;
            public short XoffLim;
            public byte ByteSize;
            public byte Parity;
            public byte StopBits;
            public char XonChar;
            public char XoffChar;
            public char ErrorChar;
            public char EofChar;
            public char EvtChar;
            public short wReserved1;
        }

        /// <summary>
        /// This structure is a required parameter to SetCommConfig 
        /// and contains the configuration of a communication device.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        internal struct COMMCONFIG
        {
            public int dwSize;
            public short wVersion;
            public short wReserved;
            public DCB dcb;
            public int dwProviderSubType;
            public int dwProviderOffset;
            public int dwProviderSize;
            /// <summary>
            /// SizeConst 1 keeps room for only a one-character provider data field; larger provider
            /// data is not covered by this struct.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public string wcProviderData;
        }
        #endregion Kernel32 structs

        #region Helper methods

        /// <summary>
        /// The QueryDosDevice function retrieves information about MS-DOS device names. The function can 
        /// obtain the current mapping for a particular MS-DOS device name. The function can also obtain a 
        /// list of all existing MS-DOS device names. The MS-DOS device name is a simple name, such as Printer1, 
        /// without a trailing colon.
        /// MSDN documentation:
        ///   http://msdn.microsoft.com/en-us/library/aa365461(VS.85).aspx
        /// </summary>
        /// <param name="lpDeviceName">
        /// [in, optional] Pointer to an MS-DOS device name string specifying the device of interest.
        /// The device name cannot have a trailing colon. This parameter can be NULL. In this case,
        /// QueryDosDevice will store a list of all existing MS-DOS device names. 
        /// </param>
        /// <param name="lpTargetPath">
        /// Pointer to a buffer that receives the result of the query.
        /// </param>
        /// <param name="ucchMax">
        /// The maximum number of characters that the lpTargetPath buffer can receive.
        /// </param>
        /// <returns></returns>
        [DllImport("kernel32.dll", EntryPoint = "QueryDosDevice")]
        static extern uint QueryDosDevice(string lpDeviceName, StringBuilder lpTargetPath, int ucchMax);
        #endregion Helper methods

        #region Scan COM ports

        /// <summary>
        /// Scans for already defined COM ports on the system
        /// </summary>
        /// <param name="maxComPortNumber">
        /// Defines a high value for the number of COM ports in the 
        /// system (example: 4096)
        /// </param>
        public static void ScanCommPorts(Int32 maxComPortNumber, ref List<string> commPorts)
        {
            // One 5000-character buffer is reused for every query; only whether the query succeeds
            // is used, not what it returns.
            StringBuilder stringBuilder = new StringBuilder(5000);
            for (int i = COMM_BASE; i < COMM_BASE + maxComPortNumber; ++i)
            {
                string result = string.Format("COM{0}", i);

                // A zero return means the name is not defined or the buffer was too small, so that
                // port is skipped.
                if (0 != QueryDosDevice(result, stringBuilder, 5000))
                {
                    commPorts.Add(result);
                }
            }
        }
        #endregion Scan COM ports
    }
}
