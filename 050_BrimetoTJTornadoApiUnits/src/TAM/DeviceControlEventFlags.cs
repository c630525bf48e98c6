namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    using System;

    /// <summary>
    /// This enum list all the event the TAM can signal to the controller in 
    /// response to a command. For more details read the comments below.<comment>Some events are vertical (ending with V), depending from vertical state, some are horizontal.
    /// For some events, the event is matched against the state that last command has initiated.
    /// For all events, the grouping function of "presented" commands must be considered.<br></br>
    /// For all these reasons it's by far more suggested to register to the EventElevationMotorRotaryStatus,
    /// EventInitializationStatus and EventMachineControlInternalControl events.<br></br>
    /// 
    /// About **Vertical Events** and **Horizontal Events**:  
    /// First check if the *last command has an HorizontalPlane parameter*, if so you can use horizontal events to match.  
    /// If last command has NO HorizontalPlane parameter, use vertical events to match; in just one case though 
    /// (GotoAltitudeTarget(0.0)) you may consider horizontal events also in addition to vertical ones.</comment>
    /// </summary>
    [Flags]
    public enum DeviceControlEventFlags : uint
    {
        /// <summary>Position reached event, horizontal plane. <br />Depending on command issued it can mean
        /// "for TrackPoint mode, just the last point has been reached and the tracking is over" and 
        /// the rotary control has been disabled, or that the commanded position has been reached.</summary>
        /// <example>For "GoToAltTargetXXX" houses move on up/down to commanded position; the other axis (horizontal) control has been 
        /// automatically turned off, so EventPositionReachedV is the matching event, not the horizontal one (see note on section "Remarks / Notes".</example>
        PositionReachedHz = 0x00000001,

        /// <summary>Position reached event, vertical plane. <br />Depending on command issued it can mean
        /// "for TrackPoint mode, just the last vertical point has been reached and the tracking is over" and 
        /// the rotary control has been disabled, or that the commanded position has been reached.</summary>
        /// <example>For "GoToAltTargetXXX" houses move on up/down to commanded position; the other axis (horizontal) control has been 
        /// automatically turned off, so EventPositionReachedV is the matching event, not the horizontal one (see note on section "Remarks / Notes".</example>
        PositionReachedV = 0x00010000,

        /// <summary> Blocked <b>due to a security reason</b>. <br />Depending on command issued it can mean 
        /// "for TrackPoint mode, end of track with DAB enabled" and the rotary control has been 
        /// disabled; DAB depends on the SDS configuration therefore it's not an auto action, it has to be 
        /// enabled in advance in SDS configuration (out of Tornado scope).</summary>
        /// <example>For "TrackPoints", if DAB is active, because of meteo center (anemometer) warning ot unavailable (note 
        /// it doesn't mean that there is high speed wind for sure). EventPositionReachedHz/EventPositionReachedV are the matching 
        /// event also but with the same signification, i.e. reaching the end of the track and the tracking is off.</example>
        BlockedHz = 0x00000002,

        /// <summary>Blocked <b>due to a security reason</b> vertical plane. <br />Depending on command issued it can mean 
        /// "for TrackPoint mode, end of track with DAB enabled" and the rotary control has been 
        /// disabled; DAB depends on the SDS configuration therefore it's not an auto action, it has to be 
        /// enabled in advance in SDS configuration (out of Tornado scope).</summary>
        BlockedV = 0x00020000,

        /// <summary>Stopped <b>...because two points, 
        /// not contiguous (even following points but with an "hole" or an obstable in between)
        /// have been required in sequence</b>. Next point has NOT been processed at all (it's discarded).</summary>
        /// <example>TrackPoints (a, b, c, d, e) - the TAM is in position of point b as requested, 
        /// then another command is issued to reach point d. Since path is considered unfeasible no
        /// TrackPoint search will be started.
        /// Run an empty TrackPoint(s) to stop movement. <br/>
        /// This rule applies both horizontal and vertical plane, and also mixed axis.</example>
        /// <remarks>Also note this event may occur when TAM step-back movement gets stuck on an obstacle
        /// Also the TrackPoint must be <b>empty</b> but also <b>aborted</b>; meaning that before sending another command for a track point, you can send a "stop"
        /// BUT you have to CLOSE or ABORT the TrackPoint first.
        /// For the TAM itself (regardless of the attached house):
        /// "Stopped" in a "free for all" is a much stronger event since the Tornado cannot recover unless it is initialized again.
        /// "Stopped" because a Blocked ServicePosition is reached, is only a temporary event 
        /// since the Tornado is still recoverable to perform other tasks.</remarks>
        StoppedHz = 0x00000004,

        /// <summary>Same as StoppedHz but for vertical rotation axis.</summary>
        StoppedV = 0x00040000,

        /// <summary>Recovered events - horizontal plane. <br />Depending on command issued it will mean a "go in reference position" command.</summary>
        /// <example>SendTrackPoints(0, 0) will match "EventRecoveredHz/V" both.</example>
        RecoveredHz = 0x00000008,

        /// <summary>Recovered event - vertical plane. <br />Depending on command issued it will mean a "go in reference position" command.</summary>
        /// <example>SendTrackPoints(0, 0) will match "EventRecoveredHz/V" both.</example>
        RecoveredV = 0x00080000,

        /// <summary>Initialized event - Horizontal plane. Note that for adjustable houses that do not need 
        /// initialization (no "Initialization" or "NeedInit" signals is defined in their XML) the "initialized" event for both axes
        /// is triggered at boot time already.<br />Depending on command issued it will mean a "go in reference position" command.</summary>
        /// <example>SendTrackPoints(0, 0) will match "EventRecoveredHz/V" both.</example>
        InitializedHz = 0x00000010,

        /// <summary>Initialized event - Vertical plane. Note that for adjustable houses that do not need 
        /// initialization (no "Initialization" or "NeedInit" signals is defined in their XML) the "initialized" event for both axes
        /// is triggered at boot time already.<br />Depending on command issued it will mean that the TAM has been able to determine the zero/initial position.</summary>
        /// <example>SendTrackPoints(0, 0) will match "EventRecoveredHz/V" both.</example>
        InitializedV = 0x00100000,

        /// <summary>Initialization failed event, horizontal plane.
        /// Not normally used nor at very beginning when TAM is starting or after a "Stop". (TamRapidRot V3.1.2)
        /// </summary>
        InitializationFailedHz = 0x00000020,

        /// <summary>Initialization failed event, vertical plane.
        /// Not normally used nor at very beginning when TAM is starting or after a "Stop". (TamRapidRot V3.1.2)
        /// </summary>
        InitializationFailedV = 0x00200000,

        /// <summary>Position timeout, horizontal plane.
        /// Not normally used nor at very beginning when TAM is starting or after a "Stop". (TamRapidRot V3.1.2)
        /// </summary>
        PositionTimeoutHz = 0x00000040,

        /// <summary>Position timeout, vertical plane.
        /// Not normally used nor at very beginning when TAM is starting or after a "Stop"
        /// </summary>
        PositionTimeoutV = 0x00400000
    }
}
