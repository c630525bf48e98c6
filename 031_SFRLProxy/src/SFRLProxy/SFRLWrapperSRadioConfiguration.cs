/*
 * Holds a natively allocated sRadioConfiguration and maps its raw fields to .NET types in both
 * directions. The mappings are enum casts, a one-based Channel over a zero-based stored value, a
 * TxPower that reserves stored zero for PowerNone, ANSI strings copied with truncation, and a
 * channel table of up to 40 frequency pairs whose setter also keeps three count fields in step.
 * Alongside these are fixed change-mask bits and option values that never touch the record. The
 * copy constructor gives an independent record, copied by value from another wrapper's struct.
 */
using System;
using System.Collections.Generic;

namespace SFRLProxy
{
    /// <summary>
    /// Wraps a native sRadioConfiguration that this object owns. Every property reads or writes the
    /// struct directly, with no copy. Dispose deletes pStruct, so neither the pointer nor
    /// GetpStruct results may be used afterwards.
    /// </summary>
    public class SFRLWrapperSRadioConfiguration : IDisposable
    {
        public unsafe sRadioConfiguration* pStruct;

        /// <summary>
        /// A new record with every field zero, which Dispose frees.
        /// </summary>
        public unsafe SFRLWrapperSRadioConfiguration()
        {
            pStruct = (sRadioConfiguration*)System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)sizeof(sRadioConfiguration));
        }

        /// <summary>
        /// A copy of another configuration's record.
        /// </summary>
        public unsafe SFRLWrapperSRadioConfiguration(SFRLWrapperSRadioConfiguration configuration) : this()
        {
            *pStruct = *configuration.pStruct;
        }

        /// <summary>
        /// Scans at most the first 26 characters and stops at the first one that is neither zero
        /// nor a space. If every one is blank, it writes a zero into the first character, so a
        /// space-filled name reads as "" and the record is changed by this getter.
        /// </summary>
        public unsafe String OwnerName
        {
            get
            {
               
                uint i;

                bool IsNull = true;
                for (i = 0; i < 26 && IsNull == true; i++)
                {
                    if ((pStruct->OwnerName[i] != 0) && (pStruct->OwnerName[i] != ' '))
                    {
                        IsNull = false;
                    }
                }
                if(IsNull == true)
                {
                    pStruct->OwnerName[0] = 0;
                }

                String str = new string(pStruct->OwnerName);

                return str;
            }
            set
            {
                IntPtr ptr;

                ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(value ?? "");

                // Size 26 is OwnerNameMaxLength (25) plus the terminator: a longer name is cut to
                // 25 bytes, and null is stored as an empty name. The text is converted to ANSI
                // with the system code page, and the temporary copy is freed right after.
                Module1.strncpy_s(pStruct->OwnerName, (UInt32)25 + 1, (SByte*)ptr.ToPointer(), Module1._TRUNCATE);

                System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            }
        }

        

        /// <summary>
        /// The change masks in this class are single bits that never read the record: 8
        /// CountryCode900, 16 TxPower, 32 OwnerName, 64 OperatingMode, 128 Channel, 256
        /// WirelessMode, 512 CallSign, 1024 NetworkID, 2048 Timing, 4096 ResyncTimeout and 8192
        /// MaxTxPower.
        /// </summary>
        public UInt16 OwnerNameChangeMask
        {
            get
            {
                UInt16 ownerNameChangeMask = 32;
                return ownerNameChangeMask;
            }
        }

        public Byte OwnerNameMaxLength
        {
            get
            {
                Byte OwnerNameMaxLength = 25;
                return OwnerNameMaxLength;
            }
        }

        /// <summary>
        /// Read-only here, unlike ChannelSpacing and the two country codes. The stored number is
        /// cast without a range check, so an unknown value becomes an unnamed enum value; the
        /// setters below cast back the same way.
        /// </summary>
        public unsafe SFRLWrapperFrequencyBandEnum FrequencyBand
        {
            get
            {
                SFRLWrapperFrequencyBandEnum frequencyBandOut = (SFRLWrapperFrequencyBandEnum)pStruct->FrequencyBand;
                return frequencyBandOut;
                
            }
            
        }

        public unsafe SFRLWrapperChannelSpacingEnum ChannelSpacing
        {
            get
            {
                SFRLWrapperChannelSpacingEnum channelSpacingOut = (SFRLWrapperChannelSpacingEnum)pStruct->ChannelSpacing ;
                return channelSpacingOut;
            }
            set
            {
                pStruct->ChannelSpacing = (eSFRLChannelSpacing)value;
            }
        }

        
        public unsafe SFRLWrapperCountryCode400Enum CountryCode400
        {
            get
            {
                SFRLWrapperCountryCode400Enum countryCodeOut = (SFRLWrapperCountryCode400Enum)pStruct->CountryCode400;
                return countryCodeOut;
                
            }
            set
            {
                pStruct->CountryCode400 = (eSFRLCountryCode400)value;
                
            }
        }


        public unsafe SFRLWrapperCountryCode900Enum CountryCode900
        {
            get
            {
                SFRLWrapperCountryCode900Enum countryCodeOut = (SFRLWrapperCountryCode900Enum)pStruct->CountryCode900;
                return countryCodeOut;
                
            }
            set
            {
                pStruct->CountryCode900 = (eSFRLCountryCode900)value;
                
            }
        }
        public UInt16 CountryCode900ChangeMask
        {
            get
            {
                UInt16 countryCode900ChangeMask = 8;
                return countryCode900ChangeMask;
            }
        }


        public unsafe Byte OperatingMode
        {
            get
            {
                Byte OperatingModeOut = pStruct->OperatingMode;
                return OperatingModeOut;

            }

            set
            {
                pStruct->OperatingMode = value;
            }
        }

        public UInt16 OperatingModeChangeMask
        {
            get
            {
                UInt16 operatingModeChangeMask = 64;
                return operatingModeChangeMask;
            }
        }

        /// <summary>
        /// Stored 0 always reads as PowerNone, and any other stored n reads as enum value n - 1.
        /// The setter reverses this: stored 3 reads as enum value 2, and writing enum value 2
        /// stores 3.
        /// </summary>
        public unsafe SFRLWrapperTxPowerEnum TxPower
        {
            get
            {
                SFRLWrapperTxPowerEnum txPowerOut;

                if (pStruct->TxPower == 0)
                {
                    txPowerOut = SFRLWrapperTxPowerEnum.PowerNone;
                }
                else
                {
                    txPowerOut = (SFRLWrapperTxPowerEnum)(pStruct->TxPower - (byte)1);
                }
                
                return txPowerOut;

            }

            set
            {
                if(value == SFRLWrapperTxPowerEnum.PowerNone)
                {
                    pStruct->TxPower = 0;
                } else
                {
                    pStruct->TxPower = (Int32)value + 1;
                }
                
            }
        }

        public UInt16 TxPowerChangeMask
        {
            get
            {
                UInt16 txPowerChangeMask = 16;
                return txPowerChangeMask;
            }
        }

        public unsafe Byte WirelessMode
        {
            get
            {
                Byte WirelessModeOut = pStruct->WirelessMode;
                return WirelessModeOut;

            }

            set
            {
                pStruct->WirelessMode = value;
            }
        }

        public UInt16 WirelessModeChangeMask
        {
            get
            {
                UInt16 wirelessModeChangeMask = 256;
                return wirelessModeChangeMask;
            }
        }



        /// <summary>
        /// The flat array holds 40 pairs, with the Tx frequency at index 2i and the Rx frequency at
        /// 2i + 1. The getter passes the Rx slot first and the Tx slot second to SFRLChannelInfo.
        /// It skips pairs that are both zero, so an empty table yields an empty list and gaps
        /// between used slots are closed up.
        /// </summary>
        public unsafe List<SFRLChannelInfo> ChannelTableList
        {
            get
            {
                UInt32 i = 0;

                List<SFRLChannelInfo> lstChannel;
                SFRLChannelInfo tempSFRLChannelInfo;

                // Populate list for channel frequencies (excludes unused ones)
                lstChannel = new List<SFRLChannelInfo>();


                for (i = 0; i < 40; i++)
                {
                    if ((pStruct->ChannelTableList[i * 2] != 0) || (pStruct->ChannelTableList[i * 2 + 1] != 0))
                    {
                        tempSFRLChannelInfo = new SFRLChannelInfo(pStruct->ChannelTableList[i * 2 + 1], pStruct->ChannelTableList[i * 2]);
                        lstChannel.Add(tempSFRLChannelInfo);
                    }
                }

                List<SFRLChannelInfo> lstChannelOut = lstChannel;
                return lstChannelOut;

            }

            // Rebuilds the table from scratch. All 40 pairs and the three counters are zeroed
            // first, then at most the first 40 items are stored in list order; any further items
            // are dropped. A null list throws at value.Count after the table has already been
            // cleared.
            set
            {
                UInt32 i = 0;
                Int32 j;

                // Clear the table
                for (i = 0; i < 40; i++)
                {
                    pStruct->ChannelTableList[i * 2 + 1] = 0;
                    pStruct->ChannelTableList[i * 2 + 0] = 0;
                }

                pStruct->NumberChannelsRXOnly = 0;
                pStruct->NumberChannelsRXTX = 0;
                pStruct->NumberChannelsMax = 0;

                for (j = 0; j < value.Count && j < 40; j++)
                {
                    // Both frequencies non-zero counts as RXTX, and only Rx non-zero counts as
                    // RXOnly. A Tx-only or all-zero item counts as neither but is still written to
                    // its slot. For example, items (Rx 10, Tx 20), (Rx 11, Tx 0) and (Rx 0, Tx 0)
                    // give RXTX 1, RXOnly 1 and NumberChannelsMax 2, and the third pair is skipped
                    // when read back.
                    if ((value[j].TxFrequency != 0) && (value[j].RxFrequency != 0))
                    {
                        pStruct->NumberChannelsRXTX += 1;
                    }
                    else if (value[j].RxFrequency != 0)
                    {
                        pStruct->NumberChannelsRXOnly += 1;
                    }

                    pStruct->ChannelTableList[j * 2 + 1] = value[j].RxFrequency;
                    pStruct->ChannelTableList[j * 2] = value[j].TxFrequency;
                    
                }

                // Counts only classified items, so it can be lower than the number of slots
                // written; a Tx-only item is stored but not counted.
                pStruct->NumberChannelsMax = (sbyte)(pStruct->NumberChannelsRXTX + pStruct->NumberChannelsRXOnly);
            }
        }

        /// <summary>
        /// The same 40-pair limit that both ChannelTableList accessors loop over.
        /// </summary>
        public UInt16 MaxChannel
        {
            get
            {
                UInt16 maxChannel = 40;
                return maxChannel;
            }
        }

        public unsafe Byte NumberChannelsRXOnly
        {
            get
            {
                Byte numberChannelsRXOnlyOut = pStruct->NumberChannelsRXOnly;
                return numberChannelsRXOnlyOut;

            }
        }

        public unsafe Byte NumberChannelsRXTX
        {
            get
            {
                Byte numberChannelsRXTXOut = pStruct->NumberChannelsRXTX;
                return numberChannelsRXTXOut;

            }
        }

        /// <summary>
        /// A one-based view of a zero-based signed stored value: stored 0 reads as 1, and writing 5
        /// stores 4. Writing 0 stores -1, which reads back as 0.
        /// </summary>
        public unsafe Byte Channel
        {
            get
            {
                Byte channelOut = (Byte)(pStruct->Channel + (byte)1);
                return channelOut;

            }

            set
            {
                pStruct->Channel = (SByte)(value - (byte)1);
            }
        }

        public UInt16 ChannelChangeMask
        {
            get
            {
                UInt16 channelChangeMask = 128;
                return channelChangeMask;
            }
        }



        /// <summary>
        /// Returns text up to the first zero. Unlike OwnerName, it has no blank check, so a
        /// space-filled call sign comes back as spaces.
        /// </summary>
        public unsafe String CallSign
        {
            get
            {
                String str = new string(pStruct->CallSign);

                return str;
            }
            set
            {
                IntPtr ptr;

                ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(value ?? "");

                // 16 is CallSignMaxLength (15) plus the terminator: a longer call sign is cut to
                // 15 bytes, and null is stored as an empty one.
                Module1.strncpy_s(pStruct->CallSign, (UInt32)15 + 1, (SByte*)ptr.ToPointer(), Module1._TRUNCATE);

                System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            }
        }

        
        /// <summary>
        /// Any non-zero stored byte reads as true; the setter always writes exactly 1 or 0.
        /// </summary>
        public unsafe Boolean CallSignState
        {
            get
            {
                Boolean CallSignOut;
                if (pStruct->CallSignState != 0)
                {
                    CallSignOut = true;
                } else
                {
                    CallSignOut = false;
                }
                return CallSignOut;

            }

            set
            {
                pStruct->CallSignState = (Byte)(value ? 1 : 0);
            }
        }

        public UInt16 CallSignChangeMask
        {
            get
            {
                UInt16 callsignChangeMask = 512;
                return callsignChangeMask;
            }
        }

        public Byte CallSignMaxLength
        {
            get
            {
                Byte callsignMaxLength = 15;
                return callsignMaxLength;
            }
        }


        public unsafe UInt16 NetworkID
        {
            get
            {
                UInt16 networkIDOut = pStruct->NetworkID;
                return networkIDOut;

            }

            set
            {
                pStruct->NetworkID = value;
            }
        }

        public UInt16 NetworkIDChangeMask
        {
            get
            {
                UInt16 networkIDChangeMask = 1024;
                return networkIDChangeMask;
            }
        }

        public unsafe Byte TimingMode
        {
            get
            {
                Byte timingModeOut = pStruct->TimingMode;
                return timingModeOut;

            }

            set
            {
                pStruct->TimingMode = value;
            }
        }

        public UInt16 TimingChangeMask
        {
            get
            {
                UInt16 timingChangeMask = 2048;
                return timingChangeMask;
            }
        }

        /// <summary>
        /// 1015 is 512 + 256 + 128 + 64 + 32 + 16 + 4 + 2 + 1. That is CallSign, WirelessMode,
        /// Channel, OperatingMode, OwnerName and TxPower, plus the bits 1, 2 and 4, which have no
        /// named mask in this class. It leaves out CountryCode900 (8) and every mask from NetworkID
        /// (1024) up.
        /// </summary>
        public UInt16 All400SettingsChangeMask
        {
            get
            {
                UInt16 All400SettingsChangeMask = 1015;
                return All400SettingsChangeMask;
            }
        }

        /// <summary>
        /// 7289 is 4096 + 2048 + 1024 + 64 + 32 + 16 + 8 + 1. That is ResyncTimeout, Timing,
        /// NetworkID, OperatingMode, OwnerName, TxPower and CountryCode900, plus bit 1. It leaves
        /// out Channel, WirelessMode and CallSign.
        /// </summary>
        public UInt16 All900SettingsChangeMask
        {
            get
            {
                UInt16 All900SettingsChangeMask = 7289;
                return All900SettingsChangeMask;
            }
        }

        public unsafe Byte ResyncTimeout
        {
            get
            {
                Byte resyncTimeoutOut = pStruct->ResyncTimeout;
                return resyncTimeoutOut;
            }

            set
            {
                pStruct->ResyncTimeout = value;
            }
        }

        public UInt16 ResyncTimeoutChangeMask
        {
            get
            {
                UInt16 resyncTimeoutChangeMask = 4096;
                return resyncTimeoutChangeMask;
            }
        }

        public UInt16 MaxTxPowerChangeMask
        {
            get
            {
                UInt16 maxTxPowerChangeMask = 8192;
                return maxTxPowerChangeMask;
            }
        }

        /// <summary>
        /// The option values fit together as bits. The 400 MHz power limits are the even numbers 0
        /// to 12 in bits 1 to 3, the 900 MHz limits are 0 or 32 in bit 5, and EnableTx is bit 0. So
        /// 37 is 32 + 4 + 1 (Max1WTxPower900MHz, Max1WTxPower400MHz, EnableTx), and 13 is 12 + 1
        /// (Max35WTxPower400MHz, EnableTx).
        /// </summary>
        public UInt32 EnableFullTxOption
        {
            get
            {
                UInt32 EnableFullTxOption = 37;
                return EnableFullTxOption;
            }
        }

        public UInt32 EnableFullTxTyphoonOption
        {
            get
            {
                UInt32 EnableFullTxTyphoonOption = 13;
                return EnableFullTxTyphoonOption;
            }
        }


        public UInt32 EnableTxOption
        {
            get
            {
                UInt32 EnableTxOption = 1;
                return EnableTxOption;
            }
        }


        /// <summary>
        /// 128, 256 and 512 are single bits above both power fields, so they do not overlap any
        /// power-limit value.
        /// </summary>
        public UInt32 DisableRadioOption
        {
            get
            {
                UInt32 DisableRadioOption = 128;
                return DisableRadioOption;
            }
        }

        public UInt32 Disable400MHzOption
        {
            get
            {
                UInt32 Disable400MHzOption = 256;
                return Disable400MHzOption;
            }
        }

        public UInt32 Disable900MHzOption
        {
            get
            {
                UInt32 Disable900MHzOption = 512;
                return Disable900MHzOption;
            }
        }

       

        /// <summary>
        /// A value of 0 sets no bits, so this limit is what the 400 MHz field holds when none of
        /// the higher limits is combined in.
        /// </summary>
        public UInt32 Max100mWTxPower400MHzOption
        {
            get
            {
                UInt32 Max100mWTxPower400MHzOption = 0;
                return Max100mWTxPower400MHzOption;
            }
        }

        public UInt32 Max500mWTxPower400MHzOption
        {
            get
            {
                UInt32 Max500mWTxPower400MHzOption = 2;
                return Max500mWTxPower400MHzOption;
            }
        }

        public UInt32 Max1WTxPower400MHzOption
        {
            get
            {
                UInt32 Max1WTxPower400MHzOption = 4;
                return Max1WTxPower400MHzOption;
            }
        }

        public UInt32 Max5WTxPower400MHzOption
        {
            get
            {
                UInt32 Max5WTxPower400MHzOption = 6;
                return Max5WTxPower400MHzOption;
            }
        }

        public UInt32 Max10WTxPower400MHzOption
        {
            get
            {
                UInt32 Max10WTxPower400MHzOption = 8;
                return Max10WTxPower400MHzOption;
            }
        }

        public UInt32 Max25WTxPower400MHzOption
        {
            get
            {
                UInt32 Max25WTxPower400MHzOption = 10;
                return Max25WTxPower400MHzOption;
            }
        }

        public UInt32 Max35WTxPower400MHzOption
        {
            get
            {
                UInt32 Max35WTxPower400MHzOption = 12;
                return Max35WTxPower400MHzOption;
            }
        }

      

        public UInt32 Max500mWTxPower900MHzOption
        {
            get
            {
                UInt32 Max500mWTxPower900MHzOption = 0;
                return Max500mWTxPower900MHzOption;
            }
        }

        public UInt32 Max1WTxPower900MHzOption
        {
            get
            {
                UInt32 Max1WTxPower900MHzOption = 32;
                return Max1WTxPower900MHzOption;
            }
        }

       

        /// <summary>
        /// Returns the owned pointer itself, not a copy. Native code writing through it changes
        /// what every property returns, and the pointer dies with Dispose.
        /// </summary>
        internal unsafe sRadioConfiguration* GetpStruct()
        {
            sRadioConfiguration* outRadioConfig = pStruct;
            return outRadioConfig;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            if(disposing)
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
        /// Nulling after delete makes repeated Dispose calls harmless; both Dispose(bool) paths end
        /// here.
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
