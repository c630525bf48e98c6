using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Environment_900_SRadio;

namespace SFRLProxy
{
    /// <summary>
    /// The managed face of the native radio-link library (SFRL) for one host: each method calls
    /// the native function of the same name with the host identifier, converting the wrapper
    /// records and lists to the native records. The native library calls back through the Native*
    /// delegates held here, which hand on to the managed callbacks that the caller sets.
    /// </summary>
    public unsafe class SFRLWrapper
    {
        private readonly byte myHostID;

        // The native callbacks: kept in fields so that they live as long as the wrapper.
        private readonly NativeWriteToRadioCallbackDelegate myNativeWriteToRadio;
        private readonly NativeWriteToHostCallbackDelegate myNativeWriteToHost;
        private readonly NativeSaveConfigurationCallbackDelegate myNativeSaveConfiguration;
        private readonly NativeDelayCallbackDelegate myNativeDelay;
        private readonly NativeTraceCallbackDelegate myNativeTrace;
        private readonly NativeEventCallbackDelegate myNativeEvent;
        private readonly NativeFWSyncStatusCallbackDelegate myNativeFWSyncStatus;

        public SFRLWrapper(byte hostID)
        {
            myHostID = hostID;
            myNativeWriteToRadio = NativeWriteToRadio;
            myNativeWriteToHost = NativeWriteToHost;
            myNativeSaveConfiguration = NativeSaveConfiguration;
            myNativeDelay = NativeDelay;
            myNativeTrace = NativeTrace;
            myNativeEvent = NativeEvent;
            myNativeFWSyncStatus = NativeFWSyncStatus;
        }

        public ManagedWriteToRadioCallbackDelegate SFRLWriteToRadioCallback { get; set; }
        public ManagedWriteToHostCallbackDelegate SFRLWriteToHostCallback { get; set; }
        public ManagedSaveConfigurationCallbackDelegate SFRLSaveConfigurationCallback { get; set; }
        public ManagedDelayCallbackDelegate SFRLDelayCallback { get; set; }
        public ManagedTraceCallbackDelegate SFRLTraceCallback { get; set; }
        public ManagedEventCallbackDelegate SFRLEventCallback { get; set; }
        public ManagedFWSyncStatusCallbackDelegate SFRLFWSyncStatusCallback { get; set; }

        /// <summary>
        /// Creates the native instance of the host, with this wrapper's callbacks.
        /// </summary>
        public SFRLWrapperErrorCodeEnum Initialize(byte hostID)
        {
            return SFRL.Init(hostID, myNativeWriteToRadio, myNativeWriteToHost, myNativeSaveConfiguration,
                myNativeDelay, myNativeTrace, myNativeEvent, myNativeFWSyncStatus);
        }

        public SFRLWrapperErrorCodeEnum SFRLInitializeAndLoad(byte hostID, byte radioFamily, out SFRLWrapperSRadioConfiguration radioConfiguration,
            out uint hostLimit, out SFRLWrapperSRadioGlobalInfo radioGlobalInfo)
        {
            radioConfiguration = new SFRLWrapperSRadioConfiguration();
            radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
            uint limit = 0;
            SFRLWrapperErrorCodeEnum status = SFRL.InitializeAndLoad(hostID, radioFamily, radioConfiguration.pStruct, &limit, radioGlobalInfo.pStruct);
            hostLimit = limit;
            return status;
        }

        public SFRLWrapperErrorCodeEnum SFRLInitialize(byte hostID, byte radioFamily, uint hostOption, ref SFRLWrapperSRadioConfiguration radioConfiguration,
            out SFRLWrapperSRadioGlobalInfo radioGlobalInfo)
        {
            radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
            return SFRL.Initialize(hostID, radioFamily, hostOption, radioConfiguration.pStruct, radioGlobalInfo.pStruct);
        }

        public SFRLWrapperErrorCodeEnum SFRLFinalize(byte hostID)
        {
            return SFRL.Finalize(hostID);
        }

        public SFRLWrapperErrorCodeEnum SFRLIncomeData(byte hostID, byte[] data, int length)
        {
            fixed (byte* p = data)
            {
                return SFRL.IncomeData(hostID, p, length);
            }
        }

        public SFRLWrapperErrorCodeEnum SRLOutcomeData(byte hostID, byte[] data, int length, int flag)
        {
            fixed (byte* p = data)
            {
                return SFRL.OutcomeData(hostID, p, length, (SFRLWrapperOutcomeFlagEnum)flag);
            }
        }

        public SFRLWrapperErrorCodeEnum SFRLOutcomeCmd(byte hostID, byte[] command, int length)
        {
            fixed (byte* p = command)
            {
                return SFRL.OutcomeCmd(hostID, p, length);
            }
        }

        public SFRLWrapperErrorCodeEnum SFRLPresetRadioConfig(byte hostID, SFRLWrapperFrequencyBandEnum band, SFRLWrapperChannelSpacingEnum spacing,
            byte countryCode, out SFRLWrapperSRadioGlobalInfo radioGlobalInfo, out SFRLWrapperSRadioConfiguration radioConfiguration)
        {
            radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
            radioConfiguration = new SFRLWrapperSRadioConfiguration();
            return SFRL.PresetRadioConfig(hostID, (byte)band, (eSFRLChannelSpacing)spacing, countryCode, radioGlobalInfo.pStruct, radioConfiguration.pStruct);
        }

        /// <summary>
        /// Applies the fields of changeMask; settingsChanged gets the mask of those the radio
        /// refused. On success radioConfiguration holds the whole new configuration.
        /// </summary>
        public SFRLWrapperErrorCodeEnum SFRLSetRadioConfig(byte hostID, ushort changeMask, ref SFRLWrapperSRadioConfiguration radioConfiguration,
            out SFRLWrapperSRadioGlobalInfo radioGlobalInfo, out ushort settingsChanged)
        {
            radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
            ushort refused = 0;
            SFRLWrapperErrorCodeEnum status = SFRL.SetRadioConfig(hostID, changeMask, radioConfiguration.pStruct, radioGlobalInfo.pStruct, &refused);
            settingsChanged = refused;
            return status;
        }

        public SFRLWrapperErrorCodeEnum SFRLSetRadioChannelTable(byte hostID, ref List<SFRLChannelInfo> channelTable)
        {
            uint[] table = new uint[channelTable.Count * 2];
            for (int i = 0; i < channelTable.Count; i++)
            {
                table[i * 2] = channelTable[i].TxFrequency;
                table[i * 2 + 1] = channelTable[i].RxFrequency;
            }
            fixed (uint* p = table)
            {
                return SFRL.SetRadioChannelTable(hostID, p, channelTable.Count);
            }
        }

        public SFRLWrapperErrorCodeEnum SFRLGetRadioConfig(byte hostID, out SFRLWrapperSRadioConfiguration radioConfiguration)
        {
            radioConfiguration = new SFRLWrapperSRadioConfiguration();
            return SFRL.GetRadioConfig(hostID, radioConfiguration.pStruct);
        }

        public SFRLWrapperErrorCodeEnum SFRLGetMetadata(byte hostID, out SFRLWrapperSRadioMetadata metadata)
        {
            metadata = new SFRLWrapperSRadioMetadata();
            return SFRL.GetMetadata(hostID, metadata.pStruct);
        }

        public SFRLWrapperErrorCodeEnum SRLGetRemoteHostInfo(byte hostID, byte[] buffer, int length)
        {
            fixed (byte* p = buffer)
            {
                return SFRL.GetRemoteHostInfo(hostID, p, Math.Min(length, buffer.Length));
            }
        }

        public SFRLWrapperErrorCodeEnum SRLGetBluetoothInfo(byte hostID, out SFRLWrapperSBluetoothInfo bluetoothInfo)
        {
            bluetoothInfo = new SFRLWrapperSBluetoothInfo();
            return SFRL.GetBluetoothInfo(hostID, bluetoothInfo.pStruct);
        }

        public SFRLWrapperErrorCodeEnum SFRLRestoreToFactory(byte hostID)
        {
            return SFRL.RestoreToFactory(hostID);
        }

        /// <summary>
        /// The mode of the host's link (<see cref="SFRLWrapperModeEnum"/>); flag gets its pipe flag.
        /// </summary>
        public byte SFRLGetMode(byte hostID, out uint flag)
        {
            uint pipeFlag = 0;
            byte mode = SFRL.GetMode(hostID, &pipeFlag);
            flag = pipeFlag;
            return mode;
        }

        public static SFRLWrapperErrorCodeEnum SFRLSetMode(byte hostID, SFRLWrapperModeEnum mode, SFRLWrapperPipeFlagEnum flag)
        {
            return SFRL.SetMode(hostID, mode, flag);
        }

        public SFRLWrapperErrorCodeEnum SFRLGetWirelessName(byte wirelessMode, out string name)
        {
            sbyte* buffer = stackalloc sbyte[64];
            SFRLWrapperErrorCodeEnum status = SFRL.GetWirelessName(wirelessMode, buffer, 64);
            name = new string(buffer);
            return status;
        }

        public SFRLWrapperErrorCodeEnum SRLSetRadioFW(byte hostID, SFRLWrapperRadioModelEnum model, byte[] firmware, uint length)
        {
            fixed (byte* p = firmware)
            {
                return SFRL.SetRadioFW(hostID, (byte)model, p, length);
            }
        }

        public SFRLWrapperErrorCodeEnum SRLUpgradeRadioFW(byte hostID)
        {
            return SFRL.UpgradeRadioFW(hostID);
        }

        public SFRLWrapperErrorCodeEnum SRLRecoveryRadioFW(byte hostID, byte model)
        {
            return SFRL.RecoveryRadioFW(hostID, model);
        }

        public SFRLWrapperErrorCodeEnum SRLSetOutputSlotSubtype(byte hostID, byte subType)
        {
            return SFRL.SetOutputSlotSubtype(hostID, subType);
        }

        public SFRLWrapperErrorCodeEnum SRLSetMaxTxPower(byte hostID, SFRLWrapperTxPowerEnum power, out SFRLWrapperSRadioGlobalInfo radioGlobalInfo,
            out SFRLWrapperSRadioConfiguration radioConfiguration)
        {
            radioGlobalInfo = new SFRLWrapperSRadioGlobalInfo();
            radioConfiguration = new SFRLWrapperSRadioConfiguration();
            return SFRL.SetMaxTxPower(hostID, (int)power, radioGlobalInfo.pStruct, radioConfiguration.pStruct);
        }

        public SFRLWrapperErrorCodeEnum SRLSaveDefaultInOriginalProfile(byte hostID)
        {
            return SFRL.SaveDefaultInOriginalProfile(hostID);
        }

        /// <summary>
        /// disable: 1 switches the radio's Bluetooth off, 0 on.
        /// </summary>
        public SFRLWrapperErrorCodeEnum SRLDisableBluetooth(byte hostID, byte disable)
        {
            return SFRL.DisableBluetooth(hostID, disable);
        }

        public SFRLWrapperErrorCodeEnum SRLSetDebugLevel(byte hostID, byte level)
        {
            return SFRL.SetDebugLevel(hostID, level);
        }

        #region Native callbacks

        // A native caller cannot take a managed exception: a callback that throws returns -1 or
        // does nothing.

        private int NativeWriteToRadio(byte hostID, byte* buffer, uint length)
        {
            ManagedWriteToRadioCallbackDelegate callback = SFRLWriteToRadioCallback;
            if (callback == null)
            {
                return -1;
            }
            byte[] data = new byte[length];
            Marshal.Copy((IntPtr)buffer, data, 0, (int)length);
            try
            {
                return callback(hostID, data, length);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private int NativeWriteToHost(byte hostID, byte* buffer, uint length)
        {
            ManagedWriteToHostCallbackDelegate callback = SFRLWriteToHostCallback;
            if (callback == null)
            {
                return -1;
            }
            byte[] data = new byte[length];
            Marshal.Copy((IntPtr)buffer, data, 0, (int)length);
            try
            {
                return callback(hostID, data, length);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// The callback gets its own copy of the configuration, which it keeps.
        /// </summary>
        private sbyte NativeSaveConfiguration(byte hostID, sRadioConfiguration configuration)
        {
            ManagedSaveConfigurationCallbackDelegate callback = SFRLSaveConfigurationCallback;
            if (callback == null)
            {
                return -1;
            }
            SFRLWrapperSRadioConfiguration copy = new SFRLWrapperSRadioConfiguration();
            *copy.pStruct = configuration;
            try
            {
                return callback(hostID, copy);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private void NativeDelay(byte hostID, uint milliseconds)
        {
            ManagedDelayCallbackDelegate callback = SFRLDelayCallback;
            if (callback != null)
            {
                callback(hostID, milliseconds);
            }
        }

        private void NativeTrace(byte hostID, byte* text)
        {
            ManagedTraceCallbackDelegate callback = SFRLTraceCallback;
            if (callback != null)
            {
                try
                {
                    callback(hostID, new string((sbyte*)text));
                }
                catch (Exception)
                {
                }
            }
        }

        private void NativeEvent(byte hostID, byte eventCode)
        {
            ManagedEventCallbackDelegate callback = SFRLEventCallback;
            if (callback != null)
            {
                try
                {
                    callback(hostID, eventCode);
                }
                catch (Exception)
                {
                }
            }
        }

        private void NativeFWSyncStatus(byte hostID, byte status, byte percent)
        {
            ManagedFWSyncStatusCallbackDelegate callback = SFRLFWSyncStatusCallback;
            if (callback != null)
            {
                try
                {
                    callback(hostID, status, percent);
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion
    }
}
