/*
 * Wraps one fixed-layout native record of radio capabilities, allocated zeroed on construction,
 * and turns its raw bytes into .NET values by reading at fixed byte offsets from the record's
 * start. Some getters read a zero-terminated string from the record. Others read a single code
 * byte or a 32-bit int. Most list getters test one bitmask byte bit by bit and emit one combobox
 * item per set bit, in ascending bit order, with a fixed number attached to each. Every getter
 * reads the memory live on each call, so the record must be filled through pStruct or GetpStruct
 * before reading, and no getter may run after Dispose has nulled the pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SFRLProxy
{
    /// <summary>
    /// Owns a single native sRadioGlobalInfo block through pStruct; the properties only read it and
    /// never write it.
    /// </summary>
    public class SFRLWrapperSRadioGlobalInfo : IDisposable
    {
        /// <summary>
        /// A new record with every field zero, which Dispose frees.
        /// </summary>
        public unsafe SFRLWrapperSRadioGlobalInfo()
        {
            // Zeroing matters for the getters: a fresh record gives empty strings, an empty model
            // name, empty bitmask lists and PowerNone for both max powers. WirelessModeList is the
            // exception and returns 50 items because 0 is not its skip value of 255.
            pStruct = (sRadioGlobalInfo*)System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)sizeof(sRadioGlobalInfo));
        }

        /// <summary>
        /// Both branches end in ReleaseNativeStruct, so disposing and non-disposing calls free the
        /// block the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseNativeStruct();
            }
        }

        /// <summary>
        /// Passes true so the managed path runs, then SuppressFinalize stops the runtime from
        /// calling a finalizer for this object afterwards.
        /// </summary>
        public unsafe void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Holds no managed resources of its own, so it only releases the native block.
        /// </summary>
        private void DisposeManaged()
        {
            this.ReleaseNativeStruct();
        }

        /// <summary>
        /// Can be called any number of times: the null check makes every call after the first do
        /// nothing.
        /// </summary>
        private unsafe void ReleaseNativeStruct()
        {
            if (this.pStruct != null)
            {
                // The pointer is nulled right after delete, so a repeated Dispose cannot free the
                // same block twice.
                Module1.delete(this.pStruct);
                this.pStruct = null;
            }
        }

        /// <summary>
        /// Reads bytes from offset 0 up to the first zero byte; on a zeroed record this returns an
        /// empty string.
        /// </summary>
        public unsafe string SFRLVersion
        {
            get
            {
                return new string((sbyte*)this.pStruct);
            }
        }

        /// <summary>
        /// Maps the single code byte at offset 10 to one of three fixed model strings; for example
        /// a stored 2 gives the second string, and 0 or any value above 3 gives an empty string.
        /// </summary>
        public unsafe string ModelName
        {
            get
            {
                int num = (int)(*((byte*)((IntPtr)this.pStruct + 10)));
                string result;
                switch (num)
                {
                    case 1:
                        result = "TR49B";
                        break;
                    case 2:
                        result = "TR4+";
                        break;
                    case 3:
                        result = "Typhoon";
                        break;
                    default:
                        result = "";
                        break;
                }
                return result;
            }
        }

        /// <summary>
        /// The string starts at offset 71; new string(sbyte*) reads until it hits a zero byte, so
        /// the field needs a terminator inside the record.
        /// </summary>
        public unsafe string SerialNumber
        {
            get
            {
                return new string((sbyte*)((IntPtr)this.pStruct + 71));
            }
        }

        /// <summary>
        /// Offset 41 sits 30 bytes after the hardware string at 11 and 30 bytes before the serial
        /// number at 71.
        /// </summary>
        public unsafe string FirmwareVersion
        {
            get
            {
                return new string((sbyte*)((IntPtr)this.pStruct + 41));
            }
        }

        /// <summary>
        /// Starts at offset 11, just past the model code byte at 10, and ends at the first zero
        /// byte.
        /// </summary>
        public unsafe string HardwareVersion
        {
            get
            {
                return new string((sbyte*)((IntPtr)this.pStruct + 11));
            }
        }

        /// <summary>
        /// Tests only bits 0 and 1 of byte 175; for example 0x03 yields two items numbered 0 and 1,
        /// and 0x02 yields only the second band, still numbered 1.
        /// </summary>
        public unsafe List<SFRLItemListComboboxType> FrequencyBandsSupportedMikimoto
        {
            get
            {
                List<SFRLItemListComboboxType> list = null;
                SFRLItemListComboboxType sfrlitemListComboboxType = null;
                SFRLItemListComboboxType item;
                sfrlitemListComboboxType = (item = null);
                list = new List<SFRLItemListComboboxType>();
                // Each bit is tested on a fresh read of the byte, so all tests see the record as
                // it is at that moment.
                if ((*((byte*)((IntPtr)this.pStruct + 175)) & 1) != 0)
                {
                    item = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetFrequencyBandStringMikimoto(SFRLWrapperFrequencyBandEnum.Band_400), 0);
                    list.Add(item);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 175)) & 2) != 0)
                {
                    sfrlitemListComboboxType = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetFrequencyBandStringMikimoto(SFRLWrapperFrequencyBandEnum.Band_900), 1);
                    list.Add(sfrlitemListComboboxType);
                }
                return list;
            }
        }

        /// <summary>
        /// Reads the same byte 175 as FrequencyBandsSupportedMikimoto but tests only bit 0, so at
        /// most one item comes back and bit 1 is ignored here.
        /// </summary>
        public unsafe List<SFRLItemListComboboxType> FrequencyBandsSupportedTyphoon
        {
            get
            {
                List<SFRLItemListComboboxType> list = null;
                SFRLItemListComboboxType item = null;
                list = new List<SFRLItemListComboboxType>();
                if ((*((byte*)((IntPtr)this.pStruct + 175)) & 1) != 0)
                {
                    item = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetFrequencyBandStringTyphoon(SFRLWrapperFrequencyBandEnum.Band_400), 0);
                    list.Add(item);
                }
                return list;
            }
        }

        /// <summary>
        /// Byte 176 works like the band byte: bit 0 gives the first spacing (number 0) and bit 1
        /// gives the second (number 1); higher bits are ignored.
        /// </summary>
        public unsafe List<SFRLItemListComboboxType> ChannelSpacingSupported
        {
            get
            {
                List<SFRLItemListComboboxType> list = null;
                SFRLItemListComboboxType sfrlitemListComboboxType = null;
                SFRLItemListComboboxType item;
                sfrlitemListComboboxType = (item = null);
                list = new List<SFRLItemListComboboxType>();
                if ((*((byte*)((IntPtr)this.pStruct + 176)) & 1) != 0)
                {
                    item = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetChannelSpacingString(SFRLWrapperChannelSpacingEnum.Spacing_12_5), 0);
                    list.Add(item);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 176)) & 2) != 0)
                {
                    sfrlitemListComboboxType = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetChannelSpacingString(SFRLWrapperChannelSpacingEnum.Spacing_25), 1);
                    list.Add(sfrlitemListComboboxType);
                }
                return list;
            }
        }

        /// <summary>
        /// Bits 0 to 5 of byte 179 map to six regions numbered 0 to 5. For example 0x21 yields the
        /// first region (0) and the last (5), in that order.
        /// </summary>
        public unsafe List<SFRLItemListComboboxType> CountryCode400Supported
        {
            get
            {
                List<SFRLItemListComboboxType> list = null;
                SFRLItemListComboboxType sfrlitemListComboboxType = null;
                SFRLItemListComboboxType sfrlitemListComboboxType2 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType3 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType4 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType5;
                sfrlitemListComboboxType5 = (sfrlitemListComboboxType = (sfrlitemListComboboxType2 = (sfrlitemListComboboxType3 = (sfrlitemListComboboxType4 = null))));
                list = new List<SFRLItemListComboboxType>();
                // The result is ordered by bit position, not by the order in which bits were set;
                // bits 6 and 7 are never checked.
                if ((*((byte*)((IntPtr)this.pStruct + 179)) & 1) != 0)
                {
                    sfrlitemListComboboxType5 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetCountryCode400String(SFRLWrapperCountryCode400Enum.USA), 0);
                    list.Add(sfrlitemListComboboxType5);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 179)) & 2) != 0)
                {
                    sfrlitemListComboboxType4 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetCountryCode400String(SFRLWrapperCountryCode400Enum.Europe), 1);
                    list.Add(sfrlitemListComboboxType4);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 179)) & 4) != 0)
                {
                    sfrlitemListComboboxType3 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetCountryCode400String(SFRLWrapperCountryCode400Enum.Canada), 2);
                    list.Add(sfrlitemListComboboxType3);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 179)) & 8) != 0)
                {
                    sfrlitemListComboboxType2 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetCountryCode400String(SFRLWrapperCountryCode400Enum.ROW), 3);
                    list.Add(sfrlitemListComboboxType2);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 179)) & 16) != 0)
                {
                    sfrlitemListComboboxType = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetCountryCode400String(SFRLWrapperCountryCode400Enum.ROW_ETSI), 4);
                    list.Add(sfrlitemListComboboxType);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 179)) & 32) != 0)
                {
                    sfrlitemListComboboxType5 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetCountryCode400String(SFRLWrapperCountryCode400Enum.Korea), 5);
                    list.Add(sfrlitemListComboboxType5);
                }
                return list;
            }
        }

        /// <summary>
        /// Bits 0 to 2 of byte 180 give up to three regions numbered 0 to 2; for example 0x05
        /// yields items numbered 0 and 2.
        /// </summary>
        public unsafe List<SFRLItemListComboboxType> CountryCode900Supported
        {
            get
            {
                List<SFRLItemListComboboxType> list = null;
                SFRLItemListComboboxType sfrlitemListComboboxType = null;
                SFRLItemListComboboxType item;
                sfrlitemListComboboxType = (item = null);
                list = new List<SFRLItemListComboboxType>();
                if ((*((byte*)((IntPtr)this.pStruct + 180)) & 1) != 0)
                {
                    item = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetCountryCode900String(SFRLWrapperCountryCode900Enum.USA), 0);
                    list.Add(item);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 180)) & 2) != 0)
                {
                    sfrlitemListComboboxType = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetCountryCode900String(SFRLWrapperCountryCode900Enum.Australia), 1);
                    list.Add(sfrlitemListComboboxType);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 180)) & 4) != 0)
                {
                    sfrlitemListComboboxType = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetCountryCode900String(SFRLWrapperCountryCode900Enum.NewZealand), 2);
                    list.Add(sfrlitemListComboboxType);
                }
                return list;
            }
        }

        /// <summary>
        /// Bits 0 to 6 of byte 177 each map to one operating mode, and each item is numbered with
        /// its bit position, 0 to 6.
        /// </summary>
        public unsafe List<SFRLItemListComboboxType> OperatingMode400Supported
        {
            get
            {
                List<SFRLItemListComboboxType> list = null;
                SFRLItemListComboboxType sfrlitemListComboboxType = null;
                SFRLItemListComboboxType sfrlitemListComboboxType2 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType3 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType4 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType5 = null;
                SFRLItemListComboboxType item;
                sfrlitemListComboboxType5 = (sfrlitemListComboboxType = (sfrlitemListComboboxType2 = (sfrlitemListComboboxType3 = (sfrlitemListComboboxType4 = null))));
                list = new List<SFRLItemListComboboxType>();
                if ((*((byte*)((IntPtr)this.pStruct + 177)) & 1) != 0)
                {
                    item = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.Base), 0);
                    list.Add(item);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 177)) & 2) != 0)
                {
                    sfrlitemListComboboxType5 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.Rover), 1);
                    list.Add(sfrlitemListComboboxType5);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 177)) & 4) != 0)
                {
                    sfrlitemListComboboxType4 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.BaseWithOneRepeater), 2);
                    list.Add(sfrlitemListComboboxType4);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 177)) & 8) != 0)
                {
                    sfrlitemListComboboxType3 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.Repeater1), 3);
                    list.Add(sfrlitemListComboboxType3);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 177)) & 16) != 0)
                {
                    sfrlitemListComboboxType2 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.Repeater2), 4);
                    list.Add(sfrlitemListComboboxType2);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 177)) & 32) != 0)
                {
                    sfrlitemListComboboxType = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.Repeater3), 5);
                    list.Add(sfrlitemListComboboxType);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 177)) & 64) != 0)
                {
                    sfrlitemListComboboxType5 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.Repeater4), 6);
                    list.Add(sfrlitemListComboboxType5);
                }
                return list;
            }
        }

        /// <summary>
        /// Uses byte 178 and the same mode strings as the 400 list, but bit 2 is never tested, so
        /// its mode is never listed and the numbers jump from 1 to 3. For example 0x07 gives only
        /// the items numbered 0 and 1.
        /// </summary>
        public unsafe List<SFRLItemListComboboxType> OperatingMode900Supported
        {
            get
            {
                List<SFRLItemListComboboxType> list = null;
                SFRLItemListComboboxType sfrlitemListComboboxType = null;
                SFRLItemListComboboxType sfrlitemListComboboxType2 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType3 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType4 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType5 = null;
                SFRLItemListComboboxType item;
                sfrlitemListComboboxType5 = (sfrlitemListComboboxType = (sfrlitemListComboboxType2 = (sfrlitemListComboboxType3 = (sfrlitemListComboboxType4 = null))));
                list = new List<SFRLItemListComboboxType>();
                if ((*((byte*)((IntPtr)this.pStruct + 178)) & 1) != 0)
                {
                    item = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.Base), 0);
                    list.Add(item);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 178)) & 2) != 0)
                {
                    sfrlitemListComboboxType5 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.Rover), 1);
                    list.Add(sfrlitemListComboboxType5);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 178)) & 8) != 0)
                {
                    sfrlitemListComboboxType4 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.Repeater1), 3);
                    list.Add(sfrlitemListComboboxType4);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 178)) & 16) != 0)
                {
                    sfrlitemListComboboxType3 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.Repeater2), 4);
                    list.Add(sfrlitemListComboboxType3);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 178)) & 32) != 0)
                {
                    sfrlitemListComboboxType2 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.Repeater3), 5);
                    list.Add(sfrlitemListComboboxType2);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 178)) & 64) != 0)
                {
                    sfrlitemListComboboxType = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetOperatingModeString(SFRLWrapperOperatingModeEnum.Repeater4), 6);
                    list.Add(sfrlitemListComboboxType);
                }
                return list;
            }
        }

        /// <summary>
        /// Bits 0 to 6 of byte 181 map to seven power levels numbered 0 to 6; for example 0x05
        /// yields the levels numbered 0 and 2.
        /// </summary>
        public unsafe List<SFRLItemListComboboxType> TxPower400Supported
        {
            get
            {
                List<SFRLItemListComboboxType> list = null;
                SFRLItemListComboboxType sfrlitemListComboboxType = null;
                SFRLItemListComboboxType sfrlitemListComboboxType2 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType3 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType4 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType5 = null;
                SFRLItemListComboboxType item;
                sfrlitemListComboboxType5 = (sfrlitemListComboboxType = (sfrlitemListComboboxType2 = (sfrlitemListComboboxType3 = (sfrlitemListComboboxType4 = null))));
                list = new List<SFRLItemListComboboxType>();
                if ((*((byte*)((IntPtr)this.pStruct + 181)) & 1) != 0)
                {
                    item = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetTxPowerString(SFRLWrapperTxPowerEnum.Power_100mW), 0);
                    list.Add(item);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 181)) & 2) != 0)
                {
                    sfrlitemListComboboxType5 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetTxPowerString(SFRLWrapperTxPowerEnum.Power_500mW), 1);
                    list.Add(sfrlitemListComboboxType5);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 181)) & 4) != 0)
                {
                    sfrlitemListComboboxType4 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetTxPowerString(SFRLWrapperTxPowerEnum.Power_1W), 2);
                    list.Add(sfrlitemListComboboxType4);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 181)) & 8) != 0)
                {
                    sfrlitemListComboboxType3 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetTxPowerString(SFRLWrapperTxPowerEnum.Power_5W), 3);
                    list.Add(sfrlitemListComboboxType3);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 181)) & 16) != 0)
                {
                    sfrlitemListComboboxType2 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetTxPowerString(SFRLWrapperTxPowerEnum.Power_10W), 4);
                    list.Add(sfrlitemListComboboxType2);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 181)) & 32) != 0)
                {
                    sfrlitemListComboboxType = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetTxPowerString(SFRLWrapperTxPowerEnum.Power_25W), 5);
                    list.Add(sfrlitemListComboboxType);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 181)) & 64) != 0)
                {
                    sfrlitemListComboboxType5 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetTxPowerString(SFRLWrapperTxPowerEnum.Power_35W), 6);
                    list.Add(sfrlitemListComboboxType5);
                }
                return list;
            }
        }

        /// <summary>
        /// Byte 182 offers only the three lowest power levels, from bits 0 to 2 and numbered 0 to
        /// 2, and higher bits are ignored.
        /// </summary>
        public unsafe List<SFRLItemListComboboxType> TxPower900Supported
        {
            get
            {
                List<SFRLItemListComboboxType> list = null;
                SFRLItemListComboboxType sfrlitemListComboboxType = null;
                SFRLItemListComboboxType sfrlitemListComboboxType2 = null;
                SFRLItemListComboboxType sfrlitemListComboboxType3 = null;
                SFRLItemListComboboxType item;
                sfrlitemListComboboxType3 = (sfrlitemListComboboxType = (sfrlitemListComboboxType2 = null));
                list = new List<SFRLItemListComboboxType>();
                if ((*((byte*)((IntPtr)this.pStruct + 182)) & 1) != 0)
                {
                    item = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetTxPowerString(SFRLWrapperTxPowerEnum.Power_100mW), 0);
                    list.Add(item);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 182)) & 2) != 0)
                {
                    sfrlitemListComboboxType3 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetTxPowerString(SFRLWrapperTxPowerEnum.Power_500mW), 1);
                    list.Add(sfrlitemListComboboxType3);
                }
                if ((*((byte*)((IntPtr)this.pStruct + 182)) & 4) != 0)
                {
                    sfrlitemListComboboxType2 = new SFRLItemListComboboxType(SFRLWrapperGetEnumString.GetTxPowerString(SFRLWrapperTxPowerEnum.Power_1W), 2);
                    list.Add(sfrlitemListComboboxType2);
                }
                return list;
            }
        }

        /// <summary>
        /// The int at offset 104 stores the level plus one, so 0 means no maximum is set.
        /// </summary>
        public unsafe SFRLWrapperTxPowerEnum MaxTxPower400
        {
            get
            {
                SFRLWrapperTxPowerEnum result;
                if (*((int*)((IntPtr)this.pStruct + 104)) == 0)
                {
                    result = SFRLWrapperTxPowerEnum.PowerNone;
                }
                else
                {
                    // Subtracting 1 undoes that offset: a stored 3 casts to the enum member whose
                    // value is 2. The cast does not check that the member exists.
                    result = (SFRLWrapperTxPowerEnum)(*((int*)((IntPtr)this.pStruct + 104)) - 1);
                }
                return result;
            }
        }

        /// <summary>
        /// Same scheme as MaxTxPower400, but it reads the int at offset 108.
        /// </summary>
        public unsafe SFRLWrapperTxPowerEnum MaxTxPower900
        {
            get
            {
                SFRLWrapperTxPowerEnum result;
                if (*((int*)((IntPtr)this.pStruct + 108)) == 0)
                {
                    result = SFRLWrapperTxPowerEnum.PowerNone;
                }
                else
                {
                    result = (SFRLWrapperTxPowerEnum)(*((int*)((IntPtr)this.pStruct + 108)) - 1);
                }
                return result;
            }
        }

        /// <summary>
        /// Scans the 50 bytes at offsets 124 to 173 and skips every byte equal to 255. Each other
        /// byte becomes an item with empty text and the byte itself as its number. For example,
        /// bytes 3, 255, 7 and then 47 more bytes of 255 yield two items, numbered 3 and 7.
        /// </summary>
        public unsafe List<SFRLItemListComboboxType> WirelessModeList
        {
            get
            {
                List<SFRLItemListComboboxType> list = null;
                SFRLItemListComboboxType item = null;
                list = new List<SFRLItemListComboboxType>();
                uint num = 0U;
                while (num < 50U)
                {
                    // A byte value of 255 is the only one filtered out, so a zero byte still
                    // produces an item numbered 0.
                    if (*((byte*)((IntPtr)this.pStruct + 124 + (int)num)) != 255)
                    {
                        item = new SFRLItemListComboboxType("", (ushort)(*((byte*)((IntPtr)this.pStruct + 124 + (int)num))));
                        list.Add(item);
                    }
                    num += 1U;
                }
                return list;
            }
        }

        /// <summary>
        /// Index 0 of the int pair starting at offset 116 (116 + 4 × 0). The signed int is cast to
        /// uint, so a stored -1 reads as 4294967295.
        /// </summary>
        public unsafe uint LowerFrequency
        {
            get
            {
                return (uint)(*((int*)((IntPtr)this.pStruct + 116 + 4 * unchecked(0))));
            }
        }

        /// <summary>
        /// Second int of the pair, at offset 120 (116 + 4 × 1), reinterpreted as unsigned the same
        /// way.
        /// </summary>
        public unsafe uint UpperFrequency
        {
            get
            {
                return (uint)(*((int*)((IntPtr)this.pStruct + 120)));
            }
        }

        /// <summary>
        /// Raw byte at offset 174, returned without any mapping, so it ranges from 0 to 255.
        /// </summary>
        public unsafe byte max_networkID
        {
            get
            {
                return *((byte*)((IntPtr)this.pStruct + 174));
            }
        }

        /// <summary>
        /// Gives code in the same assembly the raw pointer so it can fill or pass on the record.
        /// The pointer is only valid until Dispose sets it to null.
        /// </summary>
        internal unsafe sRadioGlobalInfo* GetpStruct()
        {
            return this.pStruct;
        }

        /// <summary>
        /// Public and writable, so any assignment replaces the block that ReleaseNativeStruct will
        /// later pass to Module1.delete. The getters dereference it without a null check.
        /// </summary>
        public unsafe sRadioGlobalInfo* pStruct;
    }
}
