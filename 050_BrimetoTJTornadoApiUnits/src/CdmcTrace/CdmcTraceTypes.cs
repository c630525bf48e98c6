using System;
using System.Collections.Generic;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.THFiWrapper.CdmcTrace;
using Brimeto.TJ.TornadoApi.Units.Cdmc;
using Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ;
using Brimeto.TJ.TornadoApi.Units.Common.ConsoleOutput;

namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace
{
    /// <summary>
    /// The trace and service unit of the CDMC.
    /// </summary>
    public interface ITornadoCdmcTrace : IBaseUnitInterface
    {
        ITornadoCdmcTraceDataTarget DataTarget { get; set; }
        ITornadoCdmcAnalogTraceDataTarget AnalogTraceDataTarget { get; set; }
        event EventHandler<ConsoleOutEventArgs> ConsoleOut;
        int GetNumberOfTraceSources();
        TraceSourceMetadata GetTraceSourceMetadata(int index);
        TraceValueMetadata GetTraceValueMetadata(int sourceIndex, int valueIndex);
        void SelectTraceValues(IList<TraceValueKey> keys);
        int GetNumberOfTraceTriggers();
        TraceTriggerMetadata GetTraceTriggerMetadata(int index);
        void SelectTraceTrigger(int index);
        void EnableTrace(bool enable);
        void EnableConsoleOutput(bool enable);
        HeapInfo GetHeapInfo();
        StatisticsI2CSlave GetI2CSlaveStatistcs();
        StatisticsI2CMasterLowLevel GetI2CMasterLowLevelStatictics();
        int GetProfileCount();
        Profile GetProfile(int profileIndex);
        void ClearProfiles();
        void SetMotorControlMode(CdmcMotorControlMode mode);
        CdmcMotorControlMode GetMotorControlMode();
        CdmcMotorControlMode GetMotorControlMode(out CdmcMotorControlMode requestedMode);
        void SetSpeed(float nominalSpeed);
        float GetSpeed(out float nominalSpeed);
        float GetSpeed();
        void SetAngle(float nominalAngle);
        float GetAngle(out float nominalAngle);
        float GetAngle();
        void SetVq(float vq);
        float GetVq();
        void SetVd(float vd);
        float GetVd();
        MotorControlState GetMotorControlState();
        void SetIdNominal(float idNominal);
        float GetIdNominal();
        void SetIqNominal(float iqNominal);
        float GetIqNominal();
        float GetVMot(out float nominalVoltage);
        void SimulateMotorDriverError();
        void SetI2CMuxerState(MuxerChannel channel, bool enableChannels);
        void GetI2CMuxerState(out MuxerChannel channel, out bool isEnabled);
        byte GetICMQRevision(AmsSensorId sensorId);
        byte[] GetICMQState(AmsSensorId sensorId);
        byte[] GetICMQConfiguration(AmsSensorId sensorId, AmsIcmqConfigurationSource source);
        void SetICMQConfiguration(AmsSensorId sensorId, byte[] configuration);
        void StoreICMQConfiguration(AmsSensorId sensorId, byte[] configuration);
        void SetICMQMode(AmsSensorId sensorId, IcmqOperatingMode operatingMode);
        void EnableChannelPower(AmsSensorId sensorId, bool enable);
        void SwitchAnalogMuxer(AmsSensorId sensorId, AmsChannelId channelId);
        void ClearIcmqErrorFlags(AmsSensorId sensorId);
        void AmsEnableAnalogTrace(AmsSensorId sensorId, AnalogChannels channels, bool enable);
        void SetProductionServiceMode(bool enable);
        bool IsProductionServiceModeActive();
        SerialDriverInformation GetSerialDriverInformation();
    }

    /// <summary>
    /// Receives the analog samples of an encoder sensor (AmsEnableAnalogTrace).
    /// </summary>
    public interface ITornadoCdmcAnalogTraceDataTarget
    {
        void OnTraceData(CdmcAnalogTraceData traceData);
    }

    /// <summary>
    /// Analog samples of an encoder sensor: NumberOfMeasurements measurements of NumberOfChannels
    /// channels, in Data from StartIndexOfData on.
    /// </summary>
    public class CdmcAnalogTraceData
    {
        public FI_STATE Status { get; private set; }
        public uint Timestamp { get; private set; }
        public uint Sequence { get; private set; }
        public EV_TORNADO_CDMC_AMS_ANALOG_DATA_DATAIDENTIFIER DataIdentifier { get; private set; }
        public int NumberOfMeasurements { get; private set; }
        public int NumberOfChannels { get; private set; }
        public byte[] Data { get; private set; }
        public int StartIndexOfData { get; private set; }

        public CdmcAnalogTraceData(FI_STATE status, uint timestamp, uint sequence, EV_TORNADO_CDMC_AMS_ANALOG_DATA_DATAIDENTIFIER dataIdentifier,
            int numberOfMeasurements, int numberOfChannels, byte[] data, int startIndexOfData)
        {
            Status = status;
            Timestamp = timestamp;
            Sequence = sequence;
            DataIdentifier = dataIdentifier;
            NumberOfMeasurements = numberOfMeasurements;
            NumberOfChannels = numberOfChannels;
            Data = data;
            StartIndexOfData = startIndexOfData;
        }
    }

    /// <summary>
    /// Modes of the motor control, valued as the unit's F_TORNADO_CDMC_TRACE_MC_MODE.
    /// </summary>
    public enum CdmcMotorControlMode
    {
        Reset = 0,
        EstimateAdcOffset = 1,
        SyncWithAngle = 2,
        Step = 3,
        Vq = 4,
        VqSpeedControl = 5,
        IqSpeedControl = 6,
        IqAdaptive = 7,
    }

    /// <summary>
    /// A channel of an encoder sensor's analog multiplexer.
    /// </summary>
    public enum AmsChannelId
    {
        None = 0,
        A = 1,
        B = 2,
    }

    /// <summary>
    /// The channels of an encoder sensor whose analog signals are traced.
    /// </summary>
    public enum AnalogChannels
    {
        All = 1,
        A = 2,
        B = 3,
        Z = 4,
    }

    /// <summary>
    /// Where an ICMQ configuration is read from.
    /// </summary>
    public enum AmsIcmqConfigurationSource
    {
        Ram = 0,
        EEProm = 1,
    }

    /// <summary>
    /// Free space and block counts of a unit's heap.
    /// </summary>
    public class HeapInfo
    {
        public uint FreeSpace { get; private set; }
        public uint FreeBlocks { get; private set; }
        public uint AllocatedBlocks { get; private set; }
        public uint LargestBlock { get; private set; }
        public uint Blocks64k { get; private set; }
        public uint Blocks8k { get; private set; }
        public uint Blocks1k { get; private set; }
        public uint Blocks256 { get; private set; }
        public uint BlocksSmaller { get; private set; }

        public HeapInfo(uint freeSpace, uint freeBlocks, uint allocatedBlocks, uint largestBlock, uint blocks64k, uint blocks8k, uint blocks1k, uint blocks256, uint blocksSmaller)
        {
            FreeSpace = freeSpace;
            FreeBlocks = freeBlocks;
            AllocatedBlocks = allocatedBlocks;
            LargestBlock = largestBlock;
            Blocks64k = blocks64k;
            Blocks8k = blocks8k;
            Blocks1k = blocks1k;
            Blocks256 = blocks256;
            BlocksSmaller = blocksSmaller;
        }
    }

    /// <summary>
    /// One runtime profile of a unit: its name, the cycles spent in and outside it and its load.
    /// </summary>
    public class Profile
    {
        public int ProfileIndex { get; private set; }
        public string Name { get; private set; }
        public ulong CyclesInside { get; private set; }
        public ulong CyclesOutside { get; private set; }
        public ulong CallCount { get; private set; }
        public ulong AverageCycles { get; private set; }
        public ulong MaxCycles { get; private set; }
        public float LoadPercent { get; private set; }

        public Profile(int profileIndex, string name, ulong cyclesInside, ulong cyclesOutside, ulong callCount, ulong averageCycles, ulong maxCycles, float loadPercent)
        {
            ProfileIndex = profileIndex;
            Name = name;
            CyclesInside = cyclesInside;
            CyclesOutside = cyclesOutside;
            CallCount = callCount;
            AverageCycles = averageCycles;
            MaxCycles = maxCycles;
            LoadPercent = loadPercent;
        }
    }

    /// <summary>
    /// Counters of the unit's I2C slave, as read at one call.
    /// </summary>
    public class StatisticsI2CSlave
    {
        public uint MessagesSent { get; private set; }
        public uint MessagesReceived { get; private set; }
        public uint SendErrors { get; private set; }
        public uint SendTimeoutErrors { get; private set; }
        public uint SendPortClosedErrors { get; private set; }
        public uint ReceiveErrors { get; private set; }

        public StatisticsI2CSlave(uint messagesSent, uint messagesReceived, uint sendErrors, uint sendTimeoutErrors, uint sendPortClosedErrors, uint receiveErrors)
        {
            MessagesSent = messagesSent;
            MessagesReceived = messagesReceived;
            SendErrors = sendErrors;
            SendTimeoutErrors = sendTimeoutErrors;
            SendPortClosedErrors = sendPortClosedErrors;
            ReceiveErrors = receiveErrors;
        }
    }

    /// <summary>
    /// Transfer counters of the unit's low-level I2C master, as read at one call.
    /// </summary>
    public class StatisticsI2CMasterLowLevel
    {
        public uint TotalWriteTransfers { get; private set; }
        public uint FailedWriteTransfers { get; private set; }
        public uint TotalReadTransfers { get; private set; }
        public uint FailedReadTransfers { get; private set; }

        public StatisticsI2CMasterLowLevel(uint totalWriteTransfers, uint failedWriteTransfers, uint totalReadTransfers, uint failedReadTransfers)
        {
            TotalWriteTransfers = totalWriteTransfers;
            FailedWriteTransfers = failedWriteTransfers;
            TotalReadTransfers = totalReadTransfers;
            FailedReadTransfers = failedReadTransfers;
        }
    }

    /// <summary>
    /// The state of the motor control: the requested and the actual mode, angle, speed, voltages,
    /// currents and timer values.
    /// </summary>
    public class MotorControlState
    {
        public CdmcMotorControlMode Mode { get; private set; }
        public CdmcMotorControlMode ActualMode { get; private set; }
        public float AngleNominal { get; private set; }
        public float AngleCurrent { get; private set; }
        public int AngleOffset { get; private set; }
        public float SpeedNominal { get; private set; }
        public float SpeedCurrent { get; private set; }
        public float Vd { get; private set; }
        public float Vq { get; private set; }
        public ushort IuOffset { get; private set; }
        public ushort IvOffset { get; private set; }
        public float Iu { get; private set; }
        public float Iv { get; private set; }
        public float IqCurrent { get; private set; }
        public float IqNominal { get; private set; }
        public float IdCurrent { get; private set; }
        public float IdNominal { get; private set; }
        public ushort U { get; private set; }
        public ushort V { get; private set; }
        public ushort W { get; private set; }
        public float ShuntGain { get; private set; }
        public uint CNT { get; private set; }
        public uint CCR3 { get; private set; }

        public MotorControlState(F_TORNADO_CDMC_TRACE_MC_MODE mode, F_TORNADO_CDMC_TRACE_MC_MODE actualMode, float angleNominal, float angleCurrent, int angleOffset, float speedNominal, float speedCurrent, float vd, float vq, ushort iuOffset, ushort ivOffset, float iu, float iv, float iqCurrent, float iqNominal, float idCurrent, float idNominal, ushort u, ushort v, ushort w, float shuntGain, uint cnt, uint ccr3)
        {
            Mode = (CdmcMotorControlMode)mode;
            ActualMode = (CdmcMotorControlMode)actualMode;
            AngleNominal = angleNominal;
            AngleCurrent = angleCurrent;
            AngleOffset = angleOffset;
            SpeedNominal = speedNominal;
            SpeedCurrent = speedCurrent;
            Vd = vd;
            Vq = vq;
            IuOffset = iuOffset;
            IvOffset = ivOffset;
            Iu = iu;
            Iv = iv;
            IqCurrent = iqCurrent;
            IqNominal = iqNominal;
            IdCurrent = idCurrent;
            IdNominal = idNominal;
            U = u;
            V = v;
            W = w;
            ShuntGain = shuntGain;
            CNT = cnt;
            CCR3 = ccr3;
        }
    }
}
