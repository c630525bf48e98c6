using System;

namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    /// <summary>
    /// Sizes and free bytes of the main and the process stack of the TAM.
    /// </summary>
    public class MainStacksInformation
    {
        public uint MainStackSize { get; private set; }
        public uint MainStackMinFreeBytes { get; private set; }
        public uint MainStackCurrentFreeBytes { get; private set; }
        public uint ProcessStackSize { get; private set; }
        public uint ProcessStackMinFreeBytes { get; private set; }
        public uint ProcessStackCurrentFreeBytes { get; private set; }

        public MainStacksInformation(uint mainStackSize, uint mainStackMinFreeBytes, uint mainStackCurrentFreeBytes, uint processStackSize, uint processStackMinFreeBytes, uint processStackCurrentFreeBytes)
        {
            MainStackSize = mainStackSize;
            MainStackMinFreeBytes = mainStackMinFreeBytes;
            MainStackCurrentFreeBytes = mainStackCurrentFreeBytes;
            ProcessStackSize = processStackSize;
            ProcessStackMinFreeBytes = processStackMinFreeBytes;
            ProcessStackCurrentFreeBytes = processStackCurrentFreeBytes;
        }
    }

    /// <summary>
    /// Counters of the TAM's I2C master, as read at one call.
    /// </summary>
    public class StatisticsI2CMaster
    {
        public uint MessagesSent { get; private set; }
        public uint MessagesReceived { get; private set; }
        public uint SendErrors { get; private set; }
        public uint SendPortClosedErrors { get; private set; }
        public uint SendRepetitions { get; private set; }
        public uint ReceiveErrors { get; private set; }
        public uint ReceiveReadErrors { get; private set; }
        public uint ReceivedInvalidLength { get; private set; }
        public uint ReceivedInvalidMessage { get; private set; }
        public uint ReceivePollErrors { get; private set; }
        public uint CtlTimeoutIssues { get; private set; }
        public uint ReceivePollNacks { get; private set; }

        public StatisticsI2CMaster(uint messagesSent, uint messagesReceived, uint sendErrors, uint sendPortClosedErrors, uint sendRepetitions, uint receiveErrors, uint receiveReadErrors, uint receivedInvalidLength, uint receivedInvalidMessage, uint receivePollErrors, uint ctlTimeoutIssues, uint receivePollNacks)
        {
            MessagesSent = messagesSent;
            MessagesReceived = messagesReceived;
            SendErrors = sendErrors;
            SendPortClosedErrors = sendPortClosedErrors;
            SendRepetitions = sendRepetitions;
            ReceiveErrors = receiveErrors;
            ReceiveReadErrors = receiveReadErrors;
            ReceivedInvalidLength = receivedInvalidLength;
            ReceivedInvalidMessage = receivedInvalidMessage;
            ReceivePollErrors = receivePollErrors;
            CtlTimeoutIssues = ctlTimeoutIssues;
            ReceivePollNacks = receivePollNacks;
        }
    }

    /// <summary>
    /// Counters of the TAM's I2C multi-master link to one slave, as read at one call.
    /// </summary>
    public class StatisticsI2CMultiMaster
    {
        public byte I2CSlaveAddress7 { get; private set; }
        public uint MessagesSent { get; private set; }
        public uint MessagesReceived { get; private set; }
        public uint SendErrors { get; private set; }
        public uint SendPortClosedErrors { get; private set; }
        public uint SendRepetitions { get; private set; }
        public uint ReceiveErrors { get; private set; }
        public uint ReceiveReadErrors { get; private set; }
        public uint ReceivedInvalidLength { get; private set; }
        public uint ReceivedInvalidMessage { get; private set; }
        public uint ReceivePollErrors { get; private set; }
        public uint ReceivePollNacks { get; private set; }

        public StatisticsI2CMultiMaster(byte i2CSlaveAddress7, uint messagesSent, uint messagesReceived, uint sendErrors, uint sendPortClosedErrors, uint sendRepetitions, uint receiveErrors, uint receiveReadErrors, uint receivedInvalidLength, uint receivedInvalidMessage, uint receivePollErrors, uint receivePollNacks)
        {
            I2CSlaveAddress7 = i2CSlaveAddress7;
            MessagesSent = messagesSent;
            MessagesReceived = messagesReceived;
            SendErrors = sendErrors;
            SendPortClosedErrors = sendPortClosedErrors;
            SendRepetitions = sendRepetitions;
            ReceiveErrors = receiveErrors;
            ReceiveReadErrors = receiveReadErrors;
            ReceivedInvalidLength = receivedInvalidLength;
            ReceivedInvalidMessage = receivedInvalidMessage;
            ReceivePollErrors = receivePollErrors;
            ReceivePollNacks = receivePollNacks;
        }
    }

    /// <summary>
    /// Duty cycles of the shunt PWM of coils A and B of both axes.
    /// </summary>
    public class ShuntPwmSettings
    {
        public float DutyCycleHzB { get; private set; }
        public float DutyCycleHzA { get; private set; }
        public float DutyCycleVB { get; private set; }
        public float DutyCycleVA { get; private set; }

        public ShuntPwmSettings(float dutyCycleHzB, float dutyCycleHzA, float dutyCycleVB, float dutyCycleVA)
        {
            DutyCycleHzB = dutyCycleHzB;
            DutyCycleHzA = dutyCycleHzA;
            DutyCycleVB = dutyCycleVB;
            DutyCycleVA = dutyCycleVA;
        }
    }

    /// <summary>
    /// Duty cycles of the current-scale PWM of both axes.
    /// </summary>
    public class CurrentScalePwmSettings
    {
        public float DutyCycleHz { get; private set; }
        public float DutyCycleV { get; private set; }

        public CurrentScalePwmSettings(float dutyCycleHz, float dutyCycleV)
        {
            DutyCycleHz = dutyCycleHz;
            DutyCycleV = dutyCycleV;
        }
    }

    /// <summary>
    /// One entry of the TAM's SNP message log.
    /// </summary>
    public class SnpMessageLogEntry
    {
        public uint Index { get; private set; }
        public uint Timestamp { get; private set; }
        public uint Sender { get; private set; }
        public uint Adressee { get; private set; }
        public uint Flags { get; private set; }
        public uint Length { get; private set; }
        public ushort FiHeader { get; private set; }
        public byte[] FirstData { get; private set; }

        public SnpMessageLogEntry(uint index, uint timestamp, uint sender, uint adressee, uint flags, uint length, ushort fiHeader, byte[] firstData)
        {
            Index = index;
            Timestamp = timestamp;
            Sender = sender;
            Adressee = adressee;
            Flags = flags;
            Length = length;
            FiHeader = fiHeader;
            FirstData = firstData;
        }
    }

    /// <summary>
    /// One entry of the TAM's error log.
    /// </summary>
    public class ErrorlogEntry
    {
        public uint ErrorCode { get; private set; }
        public uint Ticks { get; private set; }
        public uint ReportingFI { get; private set; }
        public uint EntryType { get; private set; }
        public byte[] Data { get; private set; }

        public ErrorlogEntry(uint errorCode, uint ticks, uint reportingFI, uint entryType, byte[] data)
        {
            ErrorCode = errorCode;
            Ticks = ticks;
            ReportingFI = reportingFI;
            EntryType = entryType;
            Data = data;
        }
    }

    /// <summary>
    /// A block of the TAM's memory as the device reports it: its start, its size and its bytes.
    /// </summary>
    public class MemoryBlock
    {
        public uint StartAddress { get; private set; }
        public uint SizeInBytes { get; private set; }
        public byte[] Data { get; private set; }

        public MemoryBlock(uint startAddress, uint sizeInBytes, byte[] data)
        {
            StartAddress = startAddress;
            SizeInBytes = sizeInBytes;
            Data = data;
        }
    }

    /// <summary>
    /// Counters of the TAM's USB link, as read at one call.
    /// </summary>
    public class UsbStatistics
    {
        public uint MessagesSent { get; private set; }
        public uint MessagesReceived { get; private set; }
        public uint SentInternalsFromMemsA { get; private set; }
        public uint ReceivedInternalsToMemsA { get; private set; }
        public uint SendErrors { get; private set; }
        public uint SendWhileNotConfigured { get; private set; }
        public uint ReceiveErrors { get; private set; }
        public uint ReceivedInvalidMessages { get; private set; }
        public uint RejectedRxPacketCounter { get; private set; }
        public uint LastRejectedRxPacketTimestamp { get; private set; }
        public uint CurrentOutPacketPoolAllocations { get; private set; }
        public uint OverallOutPacketPoolAllocations { get; private set; }
        public uint MaxOutPacketPoolAllocations { get; private set; }
        public uint SendTimeoutErrors { get; private set; }

        public UsbStatistics(uint messagesSent, uint messagesReceived, uint sentInternalsFromMemsA, uint receivedInternalsToMemsA, uint sendErrors, uint sendWhileNotConfigured, uint receiveErrors, uint receivedInvalidMessages, uint rejectedRxPacketCounter, uint lastRejectedRxPacketTimestamp, uint currentOutPacketPoolAllocations, uint overallOutPacketPoolAllocations, uint maxOutPacketPoolAllocations, uint sendTimeoutErrors)
        {
            MessagesSent = messagesSent;
            MessagesReceived = messagesReceived;
            SentInternalsFromMemsA = sentInternalsFromMemsA;
            ReceivedInternalsToMemsA = receivedInternalsToMemsA;
            SendErrors = sendErrors;
            SendWhileNotConfigured = sendWhileNotConfigured;
            ReceiveErrors = receiveErrors;
            ReceivedInvalidMessages = receivedInvalidMessages;
            RejectedRxPacketCounter = rejectedRxPacketCounter;
            LastRejectedRxPacketTimestamp = lastRejectedRxPacketTimestamp;
            CurrentOutPacketPoolAllocations = currentOutPacketPoolAllocations;
            OverallOutPacketPoolAllocations = overallOutPacketPoolAllocations;
            MaxOutPacketPoolAllocations = maxOutPacketPoolAllocations;
            SendTimeoutErrors = sendTimeoutErrors;
        }
    }

    /// <summary>
    /// Filter, threshold, timing and weight parameters of the predictive tracking.
    /// </summary>
    public class PredictiveTrackingParameters
    {
        public float FilterCoefficientSpeed0 { get; private set; }
        public float FilterCoefficientSpeed1 { get; private set; }
        public float FilterCoefficientSpeed2 { get; private set; }
        public float FilterCoefficientSize0 { get; private set; }
        public float FilterCoefficientSize1 { get; private set; }
        public float FilterCoefficientSize2 { get; private set; }
        public float PredictionThreshold { get; private set; }
        public float FallbackThreshold { get; private set; }
        public uint MinSightedTime { get; private set; }
        public uint MinRefetchTime { get; private set; }
        public uint MaxMissedTime { get; private set; }
        public uint MaxPredictionTime { get; private set; }
        public float WeightPosX { get; private set; }
        public float WeightPosY { get; private set; }
        public float WeightSpeedX { get; private set; }
        public float WeightSpeedY { get; private set; }
        public float WeightSize { get; private set; }

        public PredictiveTrackingParameters(float filterCoefficientSpeed0, float filterCoefficientSpeed1, float filterCoefficientSpeed2, float filterCoefficientSize0, float filterCoefficientSize1, float filterCoefficientSize2, float predictionThreshold, float fallbackThreshold, uint minSightedTime, uint minRefetchTime, uint maxMissedTime, uint maxPredictionTime, float weightPosX, float weightPosY, float weightSpeedX, float weightSpeedY, float weightSize)
        {
            FilterCoefficientSpeed0 = filterCoefficientSpeed0;
            FilterCoefficientSpeed1 = filterCoefficientSpeed1;
            FilterCoefficientSpeed2 = filterCoefficientSpeed2;
            FilterCoefficientSize0 = filterCoefficientSize0;
            FilterCoefficientSize1 = filterCoefficientSize1;
            FilterCoefficientSize2 = filterCoefficientSize2;
            PredictionThreshold = predictionThreshold;
            FallbackThreshold = fallbackThreshold;
            MinSightedTime = minSightedTime;
            MinRefetchTime = minRefetchTime;
            MaxMissedTime = maxMissedTime;
            MaxPredictionTime = maxPredictionTime;
            WeightPosX = weightPosX;
            WeightPosY = weightPosY;
            WeightSpeedX = weightSpeedX;
            WeightSpeedY = weightSpeedY;
            WeightSize = weightSize;
        }
    }

    /// <summary>
    /// Identification and make-up of the battery pack.
    /// </summary>
    public class EltezaBatteryInfo
    {
        public uint BatteryId { get; private set; }
        public uint Capacity { get; private set; }
        public uint RiDc { get; private set; }
        public uint CellsS { get; private set; }
        public uint CellsP { get; private set; }

        public EltezaBatteryInfo(uint batteryId, uint capacity, uint riDc, uint cellsS, uint cellsP)
        {
            BatteryId = batteryId;
            Capacity = capacity;
            RiDc = riDc;
            CellsS = cellsS;
            CellsP = cellsP;
        }
    }

    /// <summary>
    /// Counters of the position commands and tracker events the TAM has handled.
    /// </summary>
    public class DeviceControlStats
    {
        public uint NumPositionHVCommandsReceived { get; private set; }
        public uint NumPositionHVCommandsAnswered { get; private set; }
        public uint NumPositionHVCommandsRejected { get; private set; }
        public uint NumPositionHVCommandsSuccess { get; private set; }
        public uint NumPositionHVCommandsFail { get; private set; }
        public uint NumTrackerEventsReceived { get; private set; }
        public uint NumTrackerEventsWithTargetReceived { get; private set; }

        public DeviceControlStats(uint numPositionHVCommandsReceived, uint numPositionHVCommandsAnswered, uint numPositionHVCommandsRejected, uint numPositionHVCommandsSuccess, uint numPositionHVCommandsFail, uint numTrackerEventsReceived, uint numTrackerEventsWithTargetReceived)
        {
            NumPositionHVCommandsReceived = numPositionHVCommandsReceived;
            NumPositionHVCommandsAnswered = numPositionHVCommandsAnswered;
            NumPositionHVCommandsRejected = numPositionHVCommandsRejected;
            NumPositionHVCommandsSuccess = numPositionHVCommandsSuccess;
            NumPositionHVCommandsFail = numPositionHVCommandsFail;
            NumTrackerEventsReceived = numTrackerEventsReceived;
            NumTrackerEventsWithTargetReceived = numTrackerEventsWithTargetReceived;
        }
    }

    /// <summary>
    /// One entry of the TAM's command log.
    /// </summary>
    public class TAMCommandLogEntry
    {
        public uint Index { get; private set; }
        public uint Timestamp { get; private set; }
        public uint Command { get; private set; }
        public uint Param0 { get; private set; }
        public uint Param1 { get; private set; }

        public TAMCommandLogEntry(uint index, uint timestamp, uint command, uint param0, uint param1)
        {
            Index = index;
            Timestamp = timestamp;
            Command = command;
            Param0 = param0;
            Param1 = param1;
        }
    }

    /// <summary>
    /// One target found by the target search.
    /// </summary>
    public class SearchTargetInfo
    {
        public uint Index { get; private set; }
        public uint AbsoluteTargetAngleHz { get; private set; }
        public uint AbsoluteTargetAngleVe { get; private set; }
        public float TargetSize { get; private set; }
        public float EstimatedTargetDistance { get; private set; }
        public float MatchingCost { get; private set; }
        public bool IsWithinSearchWindow { get; private set; }
        public bool IsValidInTrackingMode { get; private set; }

        public SearchTargetInfo(uint index, uint absoluteTargetAngleHz, uint absoluteTargetAngleVe, float targetSize, float estimatedTargetDistance, float matchingCost, bool isWithinSearchWindow, bool isValidInTrackingMode)
        {
            Index = index;
            AbsoluteTargetAngleHz = absoluteTargetAngleHz;
            AbsoluteTargetAngleVe = absoluteTargetAngleVe;
            TargetSize = targetSize;
            EstimatedTargetDistance = estimatedTargetDistance;
            MatchingCost = matchingCost;
            IsWithinSearchWindow = isWithinSearchWindow;
            IsValidInTrackingMode = isValidInTrackingMode;
        }
    }
}
