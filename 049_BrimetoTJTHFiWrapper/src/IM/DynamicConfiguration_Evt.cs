/*
 * Decodes an event message about the dynamic configuration. Every field is read from Payload each
 * time it is accessed, and nothing is cached. The layout is status at byte 0, configuration ID at
 * 1, a 256-byte string at 5, a 30-byte license text at 261, license expiration at 291, grace
 * status at 295, grace expiration at 296 and grace configuration ID at 300. The shared fields sit
 * at other offsets than in FGetDynamicConfiguration_Res; for example, LicenseCfg is at 261 here
 * and at 271 there. Each field past the configuration ID checks that the payload reaches its start
 * offset and otherwise returns a fallback.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class DynamicConfiguration_Evt : SNPFIMsg, ISnpEvent
    {
        public DynamicConfiguration_Evt(SNPFIMsg Msg) : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                // Status and DynamicConfiguration are read with no length check, so an event
                // payload must carry at least these first 5 bytes (status plus the 4-byte ID at
                // offsets 1 to 4).
                return (FI_STATE)(Payload[0]);
            }
        }

        public FI_IM_DYNAMIC_CONFIGURATION DynamicConfiguration
        {
            get
            {
                return (FI_IM_DYNAMIC_CONFIGURATION)BinConvert.BytesToUInt32(Payload, 1);
            }
        }

        public string DynamicConfigurationString
        {
            get
            {
                // The string occupies 256 bytes, from offset 5 to 260; a payload of 5 bytes or
                // fewer carries none and gives an empty string.
                if (Payload.Length <= 1 + 4)
                {
                    return string.Empty;
                }
                return BinConvert.BytesToString256(Payload, 5);
            }
        }

        public string LicenseCfg
        {
            get
            {
                // 261 = 5 + 256, the first byte after the configuration string; the license text
                // runs 30 bytes to offset 290.
                if (Payload.Length <= 261)
                {
                    return string.Empty;
                }
                return BinConvert.BytesToString30(Payload, 261);
            }
        }

        public UInt32 License_Expiration
        {
            get
            {
                // The expiration follows the 30-byte license text (261 + 30 = 291) and is a packed
                // date read as a UInt32.
                if (Payload.Length > 291)
                {
                    UInt32 ExpDateSupport = BinConvert.BytesToUInt32(Payload, 291);

                    // A stored 0 and a payload too short to hold the field both come out as
                    // 0x00010101, so callers cannot tell these two cases apart.
                    if (0 == ExpDateSupport)
                    {
                        return 0x00010101; // minimum valid date (01/01/0001)
                    }
                    else
                    {
                        return ExpDateSupport;
                    }
                }
                return 0x00010101; // minimum valid date (01/01/0001)
            }
        }

        public FI_IM_LICENSE_EXPIRATION_GRACE_STATUS GracePeriodStatus
        {
            get
            {
                // A single byte at 295, right after the 4-byte expiration; payloads ending at or
                // before it report the regular status.
                if (Payload.Length > 295)
                {
                    return (FI_IM_LICENSE_EXPIRATION_GRACE_STATUS)(Payload[295]);
                }
                return FI_IM_LICENSE_EXPIRATION_GRACE_STATUS.EGS_REGULAR;
            }
        }

        public UInt32 GracePeriodExpiration
        {
            get
            {
                if (Payload.Length > 296)
                {
                    UInt32 ExpDateSupport = BinConvert.BytesToUInt32(Payload, 296);

                    if (0 == ExpDateSupport)
                    {
                        return 0x00010101; // minimum valid date (01/01/0001)
                    }
                    else
                    {
                        return ExpDateSupport;
                    }
                }

                return 0x00010101; // minimum valid date (01/01/0001)
            }
        }

        public FI_IM_DYNAMIC_CONFIGURATION GracePeriodConfigurationID
        {
            get
            {
                // 300 = 296 + 4, the bytes after the grace expiration; a shorter payload reports
                // DCFG_UNKNOWN.
                if (Payload.Length > 300)
                {
                    return (FI_IM_DYNAMIC_CONFIGURATION)BinConvert.BytesToUInt32(Payload, 300);
                }
                return FI_IM_DYNAMIC_CONFIGURATION.DCFG_UNKNOWN;
            }
        }

        public override string ToString()
        {
            // Dates are unpacked as year from the upper 16 bits, month from bits 8 to 15 and day
            // from the low byte, so 0x00010101 prints as 0001-01-01. The fourth placeholder shows
            // LicenseCfg.
            return string.Format("DynamicConfiguration_Evt - Status: {0}, DynCfgID {1}, DynCfgStr {2}, DynCfg {3}, ExpDate: {4}, GPStatus {5}, GPExpDate {6} GPCfgID {7}", Status, DynamicConfiguration.ToString(), DynamicConfigurationString, LicenseCfg, String.Format("{0:D4}-{1:D2}-{2:D2}", (License_Expiration & 0xFFFF0000) >> 16, (License_Expiration & 0xFF00) >> 8, (License_Expiration & 0xFF)), GracePeriodStatus.ToString(), String.Format("{0:D4}-{1:D2}-{2:D2}", (GracePeriodExpiration & 0xFFFF0000) >> 16, (GracePeriodExpiration & 0xFF00) >> 8, (GracePeriodExpiration & 0xFF)), GracePeriodConfigurationID.ToString());
        }
    }
}
