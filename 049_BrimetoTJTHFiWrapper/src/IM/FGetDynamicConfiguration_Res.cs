/*
 * Decodes the reply to the dynamic-configuration request. Status is at byte 0, the configuration
 * ID at 1, license expiration at 5 and a 256-byte string at 9. Two license-key flag bytes sit at
 * 265 and 266, a classic configuration ID at 267 and a 30-byte license text at 271. Grace status,
 * expiration and configuration ID follow at 301, 302 and 306. Each optional field checks that the
 * payload reaches its start offset and otherwise returns a fallback; the two expiration fallbacks
 * depend on LicenseKeyNeeded.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public class FGetDynamicConfiguration_Res : SNPFIMsg, ISnpResponse
    {
        public FGetDynamicConfiguration_Res(SNPFIMsg Msg)
            : base(Msg)
        {
        }

        public FI_STATE Status
        {
            get
            {
                // Status and the configuration ID at 1 to 4 have no length check, so the payload
                // must carry at least 5 bytes.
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

        public UInt32 License_Expiration
        {
            get
            {
                if (Payload.Length > 5)
                {
                    UInt32 ExpDateSupport = BinConvert.BytesToUInt32(Payload, 5);

                    // As in the event message, a stored 0 comes out as 0x00010101, which prints as
                    // 0001-01-01 when unpacked as year, month and day.
                    if (0 == ExpDateSupport)
                    {
                        return 0x00010101; // minimum valid date (01/01/0001)
                    }
                    else
                    {
                        return ExpDateSupport;
                    }
                }

                if (LicenseKeyNeeded)
                {
                    return 0x00010101; // minimum valid date (01/01/0001) -> expired
                }

                return 655297567; // no real license needed
            }
        }

        public string DynamicConfigurationString
        {
            get
            {
                // The string starts at 9, after the 4-byte expiration at 5 to 8, and runs 256
                // bytes to offset 264.
                if (Payload.Length <= 9)
                {
                    return string.Empty;
                }
                return BinConvert.BytesToString256(Payload, 9);
            }
        }

        public bool LicenseKeySupported
        {
            get
            {
                // The flag byte is at 265, just past the string. Only the exact value 1 counts as
                // true, so a short payload or any other byte gives false.
                return (Payload.Length > 9 + 256) && Payload[9 + 256] == 1;
            }
        }

        public bool LicenseKeyNeeded
        {
            get
            {
                // The flag byte is at 266 and follows the same rule; it also decides the fallback
                // of both expiration getters.
                return (Payload.Length > 9 + 257) && Payload[9 + 257] == 1;
            }
        }

        public FI_IM_DYNAMIC_CONFIGURATION ClassicDynamicConfiguration
        {
            get
            {
                // The classic ID is at 267 to 270. A payload ending at or before 267 falls back to
                // DynamicConfiguration, so callers always get an ID.
                if (Payload.Length > 9 + 258)
                {
                    return (FI_IM_DYNAMIC_CONFIGURATION)BinConvert.BytesToUInt32(Payload, 9 + 258);
                }
                else
                {
                    return DynamicConfiguration;
                }
            }
        }

        public string LicenseCfg
        {
            get
            {
                // 271 = 267 + 4, right after the classic configuration ID; the license text runs
                // 30 bytes to 300.
                if (Payload.Length <= 271)
                {
                    return string.Empty;
                }
                return BinConvert.BytesToString30(Payload, 271);
            }
        }

        public FI_IM_LICENSE_EXPIRATION_GRACE_STATUS GracePeriodStatus
        {
            get
            {
                // The status byte at 301 follows the 30-byte license text; shorter payloads report
                // the regular status.
                if (Payload.Length > 301)
                {
                    return (FI_IM_LICENSE_EXPIRATION_GRACE_STATUS)(Payload[301]);
                }
                return FI_IM_LICENSE_EXPIRATION_GRACE_STATUS.EGS_REGULAR;
            }
        }



        public UInt32 GracePeriodExpiration
        {
            get
            {
                // 296 + 6 = 302, right after the grace status byte; a zero value maps to
                // 0x00010101 like License_Expiration.
                if (Payload.Length > 296 + 6)
                {
                    UInt32 ExpDateSupport = BinConvert.BytesToUInt32(Payload, 296 + 6);

                    if (0 == ExpDateSupport)
                    {
                        return 0x00010101; // minimum valid date (01/01/0001)
                    }
                    else
                    {
                        return ExpDateSupport;
                    }
                }


                // For example, a 280-byte payload with byte 266 equal to 1 holds no grace
                // expiration and returns 0x00010101 here.
                if (LicenseKeyNeeded)
                {
                    return 0x00010101; // minimum valid date (01/01/0001) -> expired
                }

                return 655297567; // no real license needed
            }
        }


        public FI_IM_DYNAMIC_CONFIGURATION GracePeriodConfigurationID
        {
            get
            {
                // 296 + 10 = 306, the 4 bytes after the grace expiration; shorter payloads report
                // DCFG_UNKNOWN.
                if (Payload.Length > 296 + 10)
                {
                    return (FI_IM_DYNAMIC_CONFIGURATION)BinConvert.BytesToUInt32(Payload, 296 + 10);
                }
                return FI_IM_DYNAMIC_CONFIGURATION.DCFG_UNKNOWN;
            }
        }


    }
}
