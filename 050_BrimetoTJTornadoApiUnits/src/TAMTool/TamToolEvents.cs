using System;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.THFiWrapper.Angle;
using Brimeto.TJ.THFiWrapper.TAMTool;

namespace Brimeto.TJ.TornadoApi.Units.TAMTool
{
    /// <summary>
    /// One task of the TAM's operating system, as a TaskInfo event reports it.
    /// </summary>
    public class TaskInfo
    {
        public string TaskName { get; private set; }
        public uint StackBaseAddress { get; private set; }
        public uint StackTotalBytes { get; private set; }
        public uint StackCurrentFreeBytes { get; private set; }
        public uint StackMinFreeBytes { get; private set; }
        public CTLTaskState State { get; private set; }
        public byte Priority { get; private set; }
        public uint ExecutionTime { get; private set; }
        public uint WaitObjectAddress { get; private set; }
        public uint EventFlags { get; private set; }
        public uint MostRecentSystemMessage { get; private set; }
        public uint MostRecentSystemMessageTimestamp { get; private set; }

        public TaskInfo(string taskName, uint stackBaseAddress, uint stackTotalBytes, uint stackCurrentFreeBytes, uint stackMinFreeBytes, CTLTaskState state, byte priority,
            uint executionTime, uint waitObjectAddress, uint eventFlags, uint mostRecentSystemMessage, uint mostRecentSystemMessageTimestamp)
        {
            TaskName = taskName;
            StackBaseAddress = stackBaseAddress;
            StackTotalBytes = stackTotalBytes;
            StackCurrentFreeBytes = stackCurrentFreeBytes;
            StackMinFreeBytes = stackMinFreeBytes;
            State = state;
            Priority = priority;
            ExecutionTime = executionTime;
            WaitObjectAddress = waitObjectAddress;
            EventFlags = eventFlags;
            MostRecentSystemMessage = mostRecentSystemMessage;
            MostRecentSystemMessageTimestamp = mostRecentSystemMessageTimestamp;
        }
    }

    /// <summary>
    /// The stack of one task, as a TaskStackInfo event reports it.
    /// </summary>
    public class TaskStackInfo
    {
        public string TaskName { get; private set; }
        public uint TotalBytes { get; private set; }
        public uint CurrentFreeBytes { get; private set; }
        public uint MinFreeBytes { get; private set; }

        public TaskStackInfo(string taskName, uint totalBytes, uint currentFreeBytes, uint minFreeBytes)
        {
            TaskName = taskName;
            TotalBytes = totalBytes;
            CurrentFreeBytes = currentFreeBytes;
            MinFreeBytes = minFreeBytes;
        }
    }

    /// <summary>
    /// One entry of the TAM's I2C polling log.
    /// </summary>
    public class I2CPollingLogEntry
    {
        public uint Index { get; private set; }
        public uint Timestamp { get; private set; }
        public I2CPollingEvent Event { get; private set; }

        public I2CPollingLogEntry(uint index, uint timestamp, F_TAM_TOOL_GET_I2C_POLLING_LOG_ENTRY_EVENT @event)
        {
            Index = index;
            Timestamp = timestamp;
            Event = (I2CPollingEvent)@event;
        }
    }

    /// <summary>
    /// What a debug action returned: the action, then its four results.
    /// </summary>
    public class DebugActionResult
    {
        public DebugAction Action { get; private set; }
        public int Result0 { get; private set; }
        public int Result1 { get; private set; }
        public int Result2 { get; private set; }
        public int Result3 { get; private set; }

        public DebugActionResult(DebugAction action, int result0, int result1, int result2, int result3)
        {
            Action = action;
            Result0 = result0;
            Result1 = result1;
            Result2 = result2;
            Result3 = result3;
        }
    }

    public class TaskInfoEventArgs : EventArgs
    {
        public TaskInfo TaskInfo { get; private set; }

        public TaskInfoEventArgs(TaskInfo taskInfo)
        {
            TaskInfo = taskInfo;
        }
    }

    public class TaskStackInfoEventArgs : EventArgs
    {
        public TaskStackInfo TaskStackInfo { get; private set; }

        public TaskStackInfoEventArgs(TaskStackInfo taskStackInfo)
        {
            TaskStackInfo = taskStackInfo;
        }
    }

    /// <summary>
    /// An angle event of an angle unit that the TAM passed on while snooping (SnoopAngles): the
    /// unit's SNP address, the angle with its status and target angle, and the times of the angle
    /// and of its arrival at the tracker.
    /// </summary>
    public class SnoopedAngleEventArgs : EventArgs
    {
        public byte FIAngleSnpAddress { get; private set; }
        public EV_MEASURE_STATUS AngleMeasureStatus { get; private set; }
        public int AxisAngle { get; private set; }
        public int AbsTargetAngle { get; private set; }
        public uint TimestampAngleSeconds { get; private set; }
        public uint TimestampAngleMicroSeconds { get; private set; }
        public uint TimestampTrackerSeconds { get; private set; }
        public uint TimestampTrackerMicroSeconds { get; private set; }

        public SnoopedAngleEventArgs(byte fiAngleSnpAddress, EV_MEASURE_STATUS angleMeasureStatus, int axisAngle, int absTargetAngle,
            uint timestampAngleSeconds, uint timestampAngleMicroSeconds, uint timestampTrackerSeconds, uint timestampTrackerMicroSeconds)
        {
            FIAngleSnpAddress = fiAngleSnpAddress;
            AngleMeasureStatus = angleMeasureStatus;
            AxisAngle = axisAngle;
            AbsTargetAngle = absTargetAngle;
            TimestampAngleSeconds = timestampAngleSeconds;
            TimestampAngleMicroSeconds = timestampAngleMicroSeconds;
            TimestampTrackerSeconds = timestampTrackerSeconds;
            TimestampTrackerMicroSeconds = timestampTrackerMicroSeconds;
        }
    }

    /// <summary>
    /// A trace of the tracker's targets (EnableTrackerTargetTrace): the axis angles, the tracked
    /// target and the target map of the image analysis.
    /// </summary>
    public class TrackerTargetsEventArgs : EventArgs
    {
        public uint Timestamp { get; private set; }
        public float AxisAngleHz { get; private set; }
        public float AxisAngleVe { get; private set; }
        public uint TrackedTargetState { get; private set; }
        public uint TargetType { get; private set; }
        public AITargetMap AiTargetMap { get; private set; }
        public float AiTargetAngleExtrapolatedHz { get; private set; }
        public float AiTargetAngleExtrapolatedVe { get; private set; }
        public float AiFilterRadius { get; private set; }
        public float EDMDistance { get; private set; }
        public float TAMVAxisOrientation { get; private set; }

        public TrackerTargetsEventArgs(uint timestamp, float axisAngleHz, float axisAngleVe, uint trackedTargetState, uint targetType, AITargetMap aiTargetMap,
            float aiTargetAngleExtrapolatedHz, float aiTargetAngleExtrapolatedVe, float aiFilterRadius, float edmDistance, float tamVAxisOrientation)
        {
            Timestamp = timestamp;
            AxisAngleHz = axisAngleHz;
            AxisAngleVe = axisAngleVe;
            TrackedTargetState = trackedTargetState;
            TargetType = targetType;
            AiTargetMap = aiTargetMap;
            AiTargetAngleExtrapolatedHz = aiTargetAngleExtrapolatedHz;
            AiTargetAngleExtrapolatedVe = aiTargetAngleExtrapolatedVe;
            AiFilterRadius = aiFilterRadius;
            EDMDistance = edmDistance;
            TAMVAxisOrientation = tamVAxisOrientation;
        }
    }

    public class TaskInfoTypeConverter : IPltApiTypeConverter<TaskInfo_Evt, TaskInfoEventArgs>
    {
        public TaskInfoEventArgs ConvertTo(TaskInfo_Evt source)
        {
            return new TaskInfoEventArgs(new TaskInfo(source.TaskName, source.StackBaseAddress, source.StackTotalBytes, source.StackCurrentFreeBytes, source.StackMinFreeBytes,
                (CTLTaskState)source.State, source.Priority, source.ExecutionTime, source.WaitObjectAddress, source.EventFlags, source.MostRecentSystemMessage,
                source.MostRecentSystemMessageTimestamp));
        }
    }

    public class TaskStackInfoTypeConverter : IPltApiTypeConverter<TaskStackInfo_Evt, TaskStackInfoEventArgs>
    {
        public TaskStackInfoEventArgs ConvertTo(TaskStackInfo_Evt source)
        {
            return new TaskStackInfoEventArgs(new TaskStackInfo(source.TaskName, source.TotalBytes, source.CurrentFreeBytes, source.MinFreeBytes));
        }
    }

    public class SnoopedAnglesTypeConverter : IPltApiTypeConverter<SnoopAngles_Evt, SnoopedAngleEventArgs>
    {
        public SnoopedAngleEventArgs ConvertTo(SnoopAngles_Evt source)
        {
            return new SnoopedAngleEventArgs(source.FIAngleSnpAddress, (EV_MEASURE_STATUS)source.MeasureStatus, source.AxisAngle, source.AbsTargetAngle,
                source.Seconds, source.MicroSeconds, source.SecondsTracker, source.MicroSecondsTracker);
        }
    }

    public class TrackerTargetsTypeConverter : IPltApiTypeConverter<TrackerTargets_Evt, TrackerTargetsEventArgs>
    {
        public TrackerTargetsEventArgs ConvertTo(TrackerTargets_Evt source)
        {
            return new TrackerTargetsEventArgs(source.Timestamp, source.AxisAngleHz, source.AxisAngleVe, source.TrackedTargetState, source.TargetType, source.AiTargetMap,
                source.AiTargetAngleExtrapolatedHz, source.AiTargetAngleExtrapolatedVe, source.AiFilterRadius, source.EDMDistance, source.TAMVAxisOrientation);
        }
    }
}
