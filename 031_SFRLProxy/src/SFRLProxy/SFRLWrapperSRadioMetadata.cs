/*
 * Exposes a natively allocated sRadioMetadata record as read-only values. Each value is paired
 * with a fixed single-bit constant, from 1 up to 512, that callers can test against the Mask read
 * from the same record; the class itself never tests those bits. The record starts zeroed, so Mask
 * is 0 until something writes through pStruct or GetpStruct. Dispose frees the record and nulls
 * the pointer, after which no property may be read.
 */
using System;

namespace SFRLProxy
{
    public class SFRLWrapperSRadioMetadata : IDisposable
    {
        public unsafe sRadioMetadata* pStruct;

        /// <summary>
        /// A new record with every field zero, which Dispose frees.
        /// </summary>
        public unsafe SFRLWrapperSRadioMetadata()
        {
            pStruct = (sRadioMetadata*)System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)sizeof(sRadioMetadata));
        }

        /// <summary>
        /// The raw bit set from the record. AND it with one ValidMask constant to test that bit;
        /// for example, Mask &amp; 8 is non-zero when the RSSILevel bit is set.
        /// </summary>
        public unsafe UInt16 Mask
        {
            get
            {
                UInt16 mask = pStruct->Mask;
                return mask;
            }
        }

        public unsafe Byte SFRLState
        {
            get
            {
                Byte SFRLStateOut = pStruct->SFRLState;
                return SFRLStateOut;
            }
        }

        /// <summary>
        /// Bits 1, 2, 4, 8, 16, 32, 64, 128, 256 and 512 belong to SFRLState through Protocol900,
        /// in the order the properties appear.
        /// </summary>
        public UInt16 SFRLStateValidMask
        {
            get
            {
                UInt16 SFRLStateValidMask = 1;
                return SFRLStateValidMask;
            }
        }



        /// <summary>
        /// A signed byte, so it ranges from -128 to 127.
        /// </summary>
        public unsafe SByte Temperature
        {
            get
            {
                SByte TemperatureOut = pStruct->Temperature;
                return TemperatureOut;
            }
        }

        public UInt16 TemperatureValidMask
        {
            get
            {
                UInt16 TemperatureValidMask = 2;
                return TemperatureValidMask;
            }
        }


        /// <summary>
        /// Kept as a signed 16-bit value, so negative readings are returned unchanged.
        /// </summary>
        public unsafe Int16 NoiseLevel
        {
            get
            {
                Int16 NoiseLevelOut = pStruct->NoiseLevel;
                return NoiseLevelOut;
            }
        }

        public UInt16 NoiseLevelValidMask
        {
            get
            {
                UInt16 NoiseLevelValidMask = 4;
                return NoiseLevelValidMask;
            }
        }


        public unsafe Int16 RSSILevel
        {
            get
            {
                Int16 RSSILevelOut = pStruct->RSSILevel;
                return RSSILevelOut;
            }
        }

        public UInt16 RSSILevelValidMask
        {
            get
            {
                UInt16 RSSILevelValidMask = 8;
                return RSSILevelValidMask;
            }
        }



        /// <summary>
        /// UpTime, RebootCounter, ErrorCounter, Voltage and BandwidthLimit are all converted with
        /// an explicit UInt32 cast, which is unchecked here and so not range-checked.
        /// </summary>
        public unsafe UInt32 UpTime
        {
            get
            {
                UInt32 UpTimeOut = (UInt32)pStruct->UpTime;
                return UpTimeOut;
            }
        }

        public UInt16 UpTimeValidMask
        {
            get
            {
                UInt16 UpTimeValidMask = 16;
                return UpTimeValidMask;
            }
        }


        public unsafe UInt32 RebootCounter
        {
            get
            {
                UInt32 RebootCounterOut = (UInt32)pStruct->RebootCounter;
                return RebootCounterOut;
            }
        }

        public UInt16 RebootCounterValidMask
        {
            get
            {
                UInt16 RebootCounterValidMask = 32;
                return RebootCounterValidMask;
            }
        }


        public unsafe UInt32 ErrorCounter
        {
            get
            {
                UInt32 ErrorCounterOut = (UInt32)pStruct->ErrorCounter;
                return ErrorCounterOut;
            }
        }

        public UInt16 ErrorCounterValidMask
        {
            get
            {
                UInt16 ErrorCounterValidMask = 64;
                return ErrorCounterValidMask;
            }
        }

        public unsafe UInt32 Voltage
        {
            get
            {
                UInt32 VoltageOut = (UInt32)pStruct->Voltage;
                return VoltageOut;
            }
        }

        public UInt16 VoltageValidMask
        {
            get
            {
                UInt16 VoltageValidMask = 128;
                return VoltageValidMask;
            }
        }

        public unsafe UInt32 BandwidthLimit
        {
            get
            {
                UInt32 BandwidthLimitOut = (UInt32)pStruct->BandwidthLimit;
                return BandwidthLimitOut;
            }
        }

        public UInt16 BandwidthLimitValidMask
        {
            get
            {
                UInt16 BandwidthLimitValidMask = 256;
                return BandwidthLimitValidMask;
            }
        }

        public unsafe Byte Protocol900
        {
            get
            {
                Byte Protocol900Out = pStruct->Protocol900;
                return Protocol900Out;
            }
        }

        public UInt16 Protocol900ValidMask
        {
            get
            {
                UInt16 Protocol900ValidMask = 512;
                return Protocol900ValidMask;
            }
        }

        /// <summary>
        /// The same pointer this instance owns, not a copy; it must not be used after Dispose.
        /// </summary>
        internal unsafe sRadioMetadata* GetpStruct()
        {
            sRadioMetadata* outStruct = pStruct;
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
        /// Only the first call frees the record; setting the pointer to null makes later calls,
        /// from either Dispose path, skip the delete.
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
