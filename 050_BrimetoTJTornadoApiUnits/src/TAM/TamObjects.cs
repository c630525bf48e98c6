using System;
using System.Linq;

namespace Brimeto.TJ.TornadoApi.Units.TAM
{
	#region DeviceInitialization
	/// <summary>
	/// Event handled from DeviceInitialization event
	/// </summary>
	public class DeviveInitializationTypeConverter :
		CommonApi.Common.IPltApiTypeConverter<THFiWrapper.TAM.DeviceReady_Evt, TamDeviceReadyEventArgs>
	{

		#region IPltApiTypeConverter<DeviceReady,TamDeviceReadyEventArgs> Members
		/// <summary>
		/// Both axis failure reasons are passed on as they are, even when the status reports no
		/// failure.
		/// </summary>
		public TamDeviceReadyEventArgs ConvertTo(THFiWrapper.TAM.DeviceReady_Evt source)
		{
			return new TamDeviceReadyEventArgs((CommonApi.Common.FiState)source.Status, (TamInitializationFailureReason)source.FailureReasonHz, (TamInitializationFailureReason)source.FailureReasonV);
		}
		#endregion
	}
	#endregion

	#region KeyEvents
	/// <summary>
	/// Event handled from down Key events
	/// </summary>
	public class KeyTypeConverter :
		CommonApi.Common.IPltApiTypeConverter<THFiWrapper.TAM.Key_Evt, TamKeyEventArgs>
	{

		#region IPltApiTypeConverter<Key_Evt,TamKeyEventArgs> Members
		/// <summary>
		/// Converts the specified source into an instance of Down key event.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <returns>The resulting down key event</returns>
		public TamKeyEventArgs ConvertTo(THFiWrapper.TAM.Key_Evt source)
		{
			// PressedTime is passed on in the same units as the source event.
			return new TamKeyEventArgs((TamKeyCode)source.KeyCode, (TamKeyEvent)source.Event, source.PressedTime);
		}
		#endregion
	}
	#endregion

	#region TamStatusType
	/// <summary>
	/// Provides information about the current mode of the instrument's servo groups.
	/// </summary>
	public class TamStatus
	{
		/// <summary>
		/// Gets the device control event flags.
		/// </summary>
		public DeviceControlEventFlags EventFlags
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the mode of the instrument.
		/// </summary>
		public DeviceControlMode ModeOfDevice
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the mode of the horizontal axis.
		/// </summary>
		public DeviceControlMode ModeOfHzAxis
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the mode of the vertical axis.
		/// </summary>
		public DeviceControlMode ModeOfVAxis
		{
			get;
			private set;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TamStatus"/> class.
		/// </summary>
		/// <param name="eventFlags">The event flags.</param>
		/// <param name="modeOfDevice">The mode of device.</param>
		/// <param name="modeOfHzAxis">The mode of an axis.</param>
		/// <param name="modeOfVAxis">The mode of v axis.</param>
		public TamStatus(DeviceControlEventFlags eventFlags, DeviceControlMode modeOfDevice, DeviceControlMode modeOfHzAxis, DeviceControlMode modeOfVAxis)
		{
			EventFlags = eventFlags;
			ModeOfDevice = modeOfDevice;
			ModeOfHzAxis = modeOfHzAxis;
			ModeOfVAxis = modeOfVAxis;
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents this instance.</returns>
		public override string ToString()
		{
			// The interpolated string is already complete; the empty args array leaves nothing to
			// format, but braces inside the values would make Format throw.
			return string.Format($"Device: {ModeOfDevice}  -  HzAxis: {ModeOfHzAxis}  -  V Axis: {ModeOfVAxis}  -  EventFlags: {EventFlags}", args: new object[] { });
		}
	}
	#endregion
}
