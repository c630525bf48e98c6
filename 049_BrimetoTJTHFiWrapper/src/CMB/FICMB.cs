using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THFiWrapper.CMB
{
    /// <summary>
    /// The CMB's FI: the shared instrument manager functions (WiFi, system and console commands,
    /// ping, idle data rate) of the CMB, reached on its own device.
    /// </summary>
    public class FICMB : FIBase
    {
        /// <summary>
        /// The WiFi variables, typed as FStoreWiFiParams_Req sends them.
        /// </summary>
        public new readonly CVarDefinition[] VarDefinitions = {
            new CVarDefinition("VAR_WIFI_SSID",        (ushort)VARID_FI_SHARED_IM.VAR_WIFI_SSID,        VarTypeID.ID_STRING_256, EFLAGS.NONE, "", "WiFi SSID"),
            new CVarDefinition("VAR_WIFI_SEC",         (ushort)VARID_FI_SHARED_IM.VAR_WIFI_SEC,         VarTypeID.ID_STRING_30,  EFLAGS.NONE, "", "WiFi security"),
            new CVarDefinition("VAR_WIFI_KEY",         (ushort)VARID_FI_SHARED_IM.VAR_WIFI_KEY,         VarTypeID.ID_STRING_256, EFLAGS.NONE, "", "WiFi key"),
            new CVarDefinition("VAR_WIFI_CHANNEL",     (ushort)VARID_FI_SHARED_IM.VAR_WIFI_CHANNEL,     VarTypeID.ID_U32,        EFLAGS.NONE, "", "WiFi channel"),
            new CVarDefinition("VAR_WIFI_COUNTRYCODE", (ushort)VARID_FI_SHARED_IM.VAR_WIFI_COUNTRYCODE, VarTypeID.ID_STRING_30,  EFLAGS.NONE, "", "WiFi region code"),
            new CVarDefinition("VAR_WIFI_IDLECHANNELHOPPING_MODE",     (ushort)VARID_FI_SHARED_IM.VAR_WIFI_IDLECHANNELHOPPING_MODE,     VarTypeID.ID_U32, EFLAGS.NONE, "", "Idle channel hopping mode"),
            new CVarDefinition("VAR_WIFI_IDLECHANNELHOPPING_INTERVALL", (ushort)VARID_FI_SHARED_IM.VAR_WIFI_IDLECHANNELHOPPING_INTERVALL, VarTypeID.ID_U32, EFLAGS.NONE, "", "Idle channel hopping time"),
            new CVarDefinition("VAR_WIFI_FLAGS",       (ushort)VARID_FI_SHARED_IM.VAR_WIFI_FLAGS,       VarTypeID.ID_U32,        EFLAGS.NONE, "", "WiFi flags"),
        };

        public FICMB(UInt32 DevID, FIWrapper.OnStatusChange OnStatusChange)
            : base(FISharedIM.FI_IM, FISharedIM.FI_IM_DRV, DevID, OnStatusChange)
        {
            RegisterDerivedFI(this);
        }

        public string SubsystemID
        {
            get { return "FI_CMB"; }
        }
    }
}
