/*
 * Exposes a natively allocated sBluetoothInfo record as read-only .NET values. Mode and Timeout
 * are copied out as they are, and Name, Version and MAC are built as strings from the record's
 * zero-terminated text. There are no setters, so the record's contents come from code that holds
 * the pointer from pStruct or GetpStruct. The wrapper owns the memory from construction until
 * Dispose, which frees it and sets the pointer to null, so a second Dispose does nothing and any
 * property read afterwards dereferences null.
 */
using System;

namespace SFRLProxy
{
    public class SFRLWrapperSBluetoothInfo : IDisposable
    {
        /// <summary>
        /// Owned by this instance. GetpStruct hands out this same pointer without transferring
        /// ownership, so no copy of it may be used after Dispose.
        /// </summary>
        public unsafe sBluetoothInfo* pStruct;

        /// <summary>
        /// A new record with every field zero, which Dispose frees.
        /// </summary>
        public unsafe SFRLWrapperSBluetoothInfo()
        {
            pStruct = (sBluetoothInfo*)System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)sizeof(sBluetoothInfo));
        }

        public unsafe Byte Mode
        {
            get
            {
                Byte Mode = pStruct->Mode;
                return Mode;
            }
        }


        /// <summary>
        /// Fixed values 0, 1, 2 and 5, meant to be compared with the Byte that Mode returns; none
        /// of them reads the record.
        /// </summary>
        public UInt16 ModeBluetoothOFF
        {
            get
            {
                UInt16 BluetoothOFF = 0;
                return BluetoothOFF;
            }
        }


        public UInt16 ModeBluetoothClient
        {
            get
            {
                UInt16 BluetoothClient = 1;
                return BluetoothClient;
            }
        }
        

        public UInt16 ModeBluetoothServer
        {
            get
            {
                UInt16 BluetoothServer = 2;
                return BluetoothServer;
            }
        }

        public UInt16 ModeBluetoothDisable
        {
            get
            {
                UInt16 BluetoothDisable = 5;
                return BluetoothDisable;
            }
        }





        public unsafe UInt16 Timeout
         {
            get
            {
                UInt16 TimeoutOut = pStruct->Timeout;
                return TimeoutOut;
            }
        }

        /// <summary>
        /// Scans at most the first 26 characters and stops at the first one that is neither zero
        /// nor a space. If it finds none, it writes a zero into the first character, so a blank
        /// name reads as "" and this getter changes the record itself.
        /// </summary>
        public unsafe String Name
        {
            get
            {
                UInt32 i;

                bool IsNull = true;
                for (i = 0; i < 26 && IsNull == true; i++)
                {
                    if ((pStruct->Name[i] != 0) && (pStruct->Name[i] != ' '))
                    {
                        IsNull = false;
                    }
                }
                if (IsNull == true)
                {
                    pStruct->Name[0] = 0;
                }

                String str = new string(pStruct->Name);
                return str;
            }
        }

        /// <summary>
        /// Reads up to the first zero character; unlike Name, there is no blank check, so
        /// space-padded text comes back as it is stored.
        /// </summary>
        public unsafe String Version
        {
            get
            {
                String str = new string(pStruct->Version);
                return str;
            }
        }

        public unsafe String MAC
        {
            get
            {
                String str = new string(pStruct->MAC);
                return str;
            }
        }

        internal unsafe sBluetoothInfo* GetpStruct()
        {
            sBluetoothInfo* outStruct = pStruct;
            return outStruct;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                this.DisposeManaged();
                return;
            }
            this.FreeStruct();
        }

        private unsafe void DisposeManaged()
        {
            this.FreeStruct();
        }

        /// <summary>
        /// Both Dispose paths end here, and nulling the pointer means only the first call reaches
        /// Module1.delete.
        /// </summary>
        private unsafe void FreeStruct()
        {
            if (pStruct != null)
            {
                Module1.delete(pStruct);
                pStruct = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
