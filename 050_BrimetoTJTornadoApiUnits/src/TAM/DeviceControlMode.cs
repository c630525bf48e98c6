namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    using System;

    /// <summary>
    /// Defines the control modes of the tornado device.  This is state variable
    /// that belongs to the tornado object.
    /// </summary>
    public enum DeviceControlMode
    {
        /// <summary>Tornado device has not been initialized.</summary>
        Deinitialized,

        /// <summary>This state exists when the device is turned off.  During this state 
        /// all motors are disabled.</summary>
        Off,

        /// <summary>This state holds the current rotational position while enabling
        /// the control loop with a position set-point equal to the current position. 
        /// In this state the torque of the control signal is limited.</summary>
        HoldPosition,

        /// <summary>This state will hold the current rotational position while 
        /// enabling the control loop with position set-point equal to the current position.
        /// In this state the torque of the control signal is allowed to reach it's full range.
        /// </summary>
        Stopping,

        /// <summary>(TGA) Reference re-positioning.<br />This state is the state in which the Tornado
        /// will attempt to reach the commanded rotational position, @see JogPositioner</summary>
        Positioning,

        /// <summary>This is the joystick mode.  The control algorithm will automatically search
        /// for a TrackCluster and execute the track.</summary>
        /// <remarks>Notice that this mode has been supported only to/from DRA site managed 
        /// by DE team. Adjustables - standalone users - cannot use.</remarks>
        JoystickTurn,

        /// <summary>This settings is used to search a TrackPoints and
        /// and exchanging a back and forth search meanwhile the 'targeted' searched using
        /// TrackPoints is not reached NOR the blocked mode is entered (e.g. azimutal limit reached).
        /// Also Failed state is not entered since there are other levels of safety
        /// that maintains the correct management of motion.</summary>
        Seraching,

        /// <summary>This is the mode the tornado uses to execute the track shapes.
        /// In this state the control loop refers to the track shape instead of regulating to a 
        /// "normal" fixed rotational position.  The track shape defines a virtual 
        /// destination which changes with time. Since the tornado device cannot keep up with
        /// all changes of the destination, the tornado must limit the speed at which
        /// the destination can change in order to ensure that the tracking is functional.
        /// The shape is defined in terms of rotational position as a function of times.
        /// The deceleration of the tornado will have no effect on the destination
        /// of the shape, as all shapes are defined in terms of time.
        /// The deceleration will however, limit the overall speed at which the Tornado device
        /// can execute the shape.
        /// If one tries to change the destination too quickly, it would cause the
        /// Tornado device to over-shoot the actual shape.  The Solar Tornado algorithms
        /// and control code have been designed to guarentee that the Tornado will
        /// closely follow the trajectory of all track shapes.</summary>
        Tracking,

        /// <summary>This is the safety recovery mode of the tornado device.  In this mode the control 
        /// algorithm will purposefully drive the device to the calibrated zero position 
        /// and turn the device off when it reaches the zero position.  After the zero position
        /// has been reached the Tornado Control Object will then automatically transition
        /// to the OFF state.  This mode was designed for safety purposes such as
        /// when external events (such as wind) have been detected. @see Recovery</summary>
        Recovering,

        /// <summary>The tornado device is initializing.  In this state the control algorithm
        /// will incrementally drive the device back and forth between the end and start
        /// positions in order to calibrate the two. This mode is different from RECOVERING,
        /// which is a state intended for rushing to a zero position in haste.
        /// Initializing the Tornado device is offline operation, meaning that tracking is
        /// not allowed when the device is initializing. @see TAMInit</summary>
        Initializing,

        /// <summary>(TGA) The tornado is in a failed state. In order to continue normally
        /// the Tornado must first go thru initializeshorizontal  State. In this state the control algorithm will not attempt to drive the
        /// device in any way.  Instead it will hold the device off.  This mode is
        /// entered only when the control algorithm runs into internal faults which
        /// prevent it from driving the tornado device.</summary>
        Failed,

        /// <summary>(TGA) Only available for DREAM houses, adjustable ones ignore it:<br />At the shape end:<br />Just for 
        /// singleaxis houses we need the behaviour:  
        /// if the requested shape belongs to the other house's axis, just maintain the current
        /// position but DON'T set the rotary controller counter to zero, i.e. randomize it.
        /// Instead of hold position:  it randomize the reference position, and bring it
        /// close to the current position again. This is used by some applications.
        ///<br />In OFF state: Note that this state is also used to hold position also just before the termination
        /// of a shape (that's why is called unregulated).</summary>
        HoldPositionUnregulated
    }
}
