using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace CommonLoader
{
    /// <summary>
    /// Lists COM ports by asking Windows for a DOS device mapping for each of COM1 to COMn.
    /// </summary>
    public static class kernel32
    {
        [DllImport("kernel32.dll", EntryPoint = "QueryDosDevice")]
        static extern uint QueryDosDevice(string lpDeviceName, StringBuilder lpTargetPath, int ucchMax);
        /// <summary>
        /// Ports are appended to commPorts without clearing it first, so the caller should pass an
        /// empty list to avoid duplicates.
        /// </summary>
        public static void ScanCommPorts(int maxComPortNumber, ref List<string> commPorts)
        {
            StringBuilder sb = new StringBuilder(5000);
            for (int i = 1; i <= maxComPortNumber; i++)
            {
                string comPortName = string.Format("COM{0}", i);
                // A nonzero return means the name maps to a device. The 5000-character buffer is
                // reused for every port and its contents are not read.
                if (QueryDosDevice(comPortName, sb, 5000) != 0)
                {
                    commPorts.Add(comPortName);
                }
            }
        }

        /// <summary>
        /// The field order and sizes must match the native COMMCONFIG layout, with DCB embedded by
        /// value, for marshalling to work.
        /// </summary>
        internal struct COMMCONFIG
        {
            public Int32 dwSize;
            public Int16 wVersion;
            public Int16 wReserved;
            public DCB dcb; // Embedded structure.
            public Int32 dwProviderSubType;
            public Int32 dwProviderOffset;
            public Int32 dwProviderSize;

            /// <summary>
            /// This is a single-character inline buffer standing in for variable-length provider
            /// data.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public String wcProviderData;
        }

        // Define DCB structure for the native Win32 API. This replicates the basic
        // DataControlBlock object used for SetCommState() in the Win32 API.
        internal struct DCB
        {
            // For accessing individual bits in order to read or write the different flag bits.
            // The following records are bit fields in the original native object...
            public int DCBLength;         /* sizeof(DCB)                     */
            public int BaudRate;          /* Baudrate at which running       */
            // DWORD fBinary: 1;           /* Binary Mode (skip EOF check)    */
            // DWORD fParity: 1;           /* Enable parity checking          */
            // DWORD fOutxCtsFlow:1;       /* CTS handshaking on output       */
            // DWORD fOutxDsrFlow:1;       /* DSR handshaking on output       */
            // DWORD fDtrControl:2;        /* DTR Flow control                */
            // DWORD fDsrSensitivity:1;    /* DSR Sensitivity              */
            // DWORD fTXContinueOnXoff:1;  /* Continue TX when Xoff sent */
            // DWORD fOutX: 1;             /* Enable output X-ON/X-OFF        */
            // DWORD fInX: 1;              /* Enable input X-ON/X-OFF         */
            // DWORD fErrorChar: 1;        /* Enable Err Replacement          */
            // DWORD fNull: 1;             /* Enable Null stripping           */
            // DWORD fRtsControl:2;        /* Rts Flow control                */
            // DWORD fAbortOnError:1;      /* Abort all I/O on Error          */
            // DWORD fDummy2:17;           /* Reserved                        */
            public int fBitField;      /* See Above Comment               */
            /// <summary>
            /// The 13 flag bits plus 17 reserved bits make 32, which is why they are packed into
            /// the single int fBitField above.
            /// </summary>
            public short wReserved;       /* Not currently used              */
            public short XonLim;          /* Transmit X-ON threshold         */
            public short XoffLim;         /* Transmit X-OFF threshold        */
            public byte ByteSize;         /* Number of bits/byte, 4-8        */
            public byte Parity;           /* 0-4=None,Odd,Even,Mark,Space    */
            public byte StopBits;          /* 0,1,2 = 1, 1.5, 2               */
            /// <summary>
            /// These are one-byte chars in the native layout. Marshalling a C# char needs an ANSI
            /// character set to keep that size.
            /// </summary>
            public char XonChar;          /* Tx and Rx X-ON character        */
            public char XoffChar;         /* Tx and Rx X-OFF character       */
            public char ErrorChar;        /* Error replacement char          */
            public char EofChar;          /* End of Input character          */
            public char EvtChar;          /* Received Event character        */
            public short wReserved1;       /* Fill for now.                   */
        }

    }
}
