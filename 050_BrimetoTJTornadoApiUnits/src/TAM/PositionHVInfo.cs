using System;

using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.CommonApi.Common;

using SNPMasterMCPP;

namespace Brimeto.TJ.TornadoApi.Units.TAM
{
	/// <summary>
	/// Provides information about a device position info.
	/// </summary>
	#region PositionHVInfo
	public class PositionHVInfo
	{
		/// <summary>
		/// Gets or sets the state.
		/// </summary>
		/// <value>
		/// The state.
		/// </value>
		public FiState State
		{
			// State, Result, ResultHz, ResultV and EventFlags are writable after construction; all
			// other members are fixed by the constructor.
			get; set;
		}

		/// <summary>
		/// Gets or sets the result.
		/// </summary>
		/// <value>
		/// The result.
		/// </value>
		public PositionResult Result
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the result hz.
		/// </summary>
		/// <value>
		/// The result hz.
		/// </value>
		public PositionResult ResultHz
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets the result v.
		/// </summary>
		/// <value>
		/// The result v.
		/// </value>
		public PositionResult ResultV
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the event flags.
		/// </summary>
		/// <value>
		/// The event flags.
		/// </value>
		public DeviceControlEventFlags EventFlags
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the difference hz.
		/// </summary>
		/// <value>
		/// The difference hz.
		/// </value>
		public int DifferenceHz
		{
			// Signed, so the difference can be negative.
			get;
			private set;
		}
		/// <summary>
		/// Gets the difference v.
		/// </summary>
		/// <value>
		/// The difference v.
		/// </value>
		public int DifferenceV
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the se current maximum hz.
		/// </summary>
		/// <value>
		/// The se current maximum hz.
		/// </value>
		public int SECurrentMaxHz
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the se current maximum v.
		/// </summary>
		/// <value>
		/// The se current maximum v.
		/// </value>
		public int SECurrentMaxV
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the state of the angle error.
		/// </summary>
		/// <value>
		/// The state of the angle error hz.
		/// </value>
		public UInt32 AngleErrorStateHz
		{
			get; private set;
		}
		/// <summary>
		/// Gets the state of the angle error.
		/// </summary>
		/// <value>
		/// The state of the angle error v.
		/// </value>
		public UInt32 AngleErrorStateV
		{
			get; private set;
		}


		/// <summary>
		/// Gets the duration.
		/// </summary>
		/// <value>
		/// The duration.
		/// </value>
		public UInt32 Duration
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the duration firmware.
		/// </summary>
		/// <value>
		/// The duration firmware.
		/// </value>
		public UInt32 DurationFirmware
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the maximum u movement hz.
		/// </summary>
		/// <value>
		/// The maximum u movement hz.
		/// </value>
		public float MaxUMovementHz
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the speed maximum u movement hz.
		/// </summary>
		/// <value>
		/// The speed maximum u movement hz.
		/// </value>
		public float SpeedAtMaxUMovementHz
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the minimum u movement hz.
		/// </summary>
		/// <value>
		/// The minimum u movement hz.
		/// </value>
		public float MinUMovementHz
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the speed minimum u movement hz.
		/// </summary>
		/// <value>
		/// The speed minimum u movement hz.
		/// </value>
		public float SpeedAtMinUMovementHz
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the minimum sg value hz.
		/// </summary>
		/// <value>
		/// The minimum sg value hz.
		/// </value>
		public UInt32 MinSGValueHz
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the maximum u movement v.
		/// </summary>
		/// <value>
		/// The maximum u movement v.
		/// </value>
		public float MaxUMovementV
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the speed maximum u movement v.
		/// </summary>
		/// <value>
		/// The speed maximum u movement v.
		/// </value>
		public float SpeedAtMaxUMovementV
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the minimum u movement v.
		/// </summary>
		/// <value>
		/// The minimum u movement v.
		/// </value>
		public float MinUMovementV
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the speed minimum u movement v.
		/// </summary>
		/// <value>
		/// The speed minimum u movement v.
		/// </value>
		public float SpeedAtMinUMovementV
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the minimum sg value v.
		/// </summary>
		/// <value>
		/// The minimum sg value v.
		/// </value>
		public UInt32 MinSGValueV
		{
			get;
			private set;
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="PositionHVInfo"/> class.
		/// </summary>
		/// <param name="state">The state.</param>
		/// <param name="result">The general result.</param>
		/// <param name="resultHz">The Hz axis result.</param>
		/// <param name="resultV">The V axis result.</param>
		/// <param name="eventFlags">The event flags.</param>
		/// <param name="differenceHz">The difference Hz.</param>
		/// <param name="differenceV">The difference V.</param>
		/// <param name="seCurrentMaxHz">The current servo earth dif Hz.</param>
		/// <param name="seCurrentMaxV">The current servo earth dif V.</param>
		/// <param name="angleErrorStateHz">The angle error state Hz.</param>
		/// <param name="angleErrorStateV">The angle error state V.</param>
		/// <param name="duration">The duration.</param>
		/// <param name="durationFirmware">The duration firmware.</param>
		/// <param name="maxUMovementHz">The maximum u movement Hz.</param>
		/// <param name="speedAtMaxUMovementHz">The speed at maximum u movement Hz.</param>
		/// <param name="minUMovementHz">The minimum u movement Hz.</param>
		/// <param name="speedAtMinUMovementHz">The speed at minimum u movement Hz.</param>
		/// <param name="minSgValueHz">The minimum sg value Hz.</param>
		/// <param name="maxUMovementV">The maximum u movement V.</param>
		/// <param name="speedAtMaxUMovementV">The speed at maximum u movement V.</param>
		/// <param name="minUMovementV">The minimum u movement V.</param>
		/// <param name="speedAtMinUMovementV">The speed at minimum u movement V.</param>
		/// <param name="minSgValueV">The minimum sg value V.</param>
		public PositionHVInfo(FiState state, PositionResult result, PositionResult resultHz, PositionResult resultV,
																DeviceControlEventFlags eventFlags, int differenceHz, int differenceV,
																int seCurrentMaxHz, int seCurrentMaxV, UInt32 angleErrorStateHz, UInt32 angleErrorStateV,
																UInt32 duration, UInt32 durationFirmware, float maxUMovementHz, float speedAtMaxUMovementHz,
																float minUMovementHz, float speedAtMinUMovementHz, UInt32 minSgValueHz, float maxUMovementV,
																float speedAtMaxUMovementV, float minUMovementV, float speedAtMinUMovementV, UInt32 minSgValueV)
		{
			// The arguments are assigned one by one in parameter order; many have the same type,
			// so swapped arguments compile without error.
			State = state;
			Result = result;
			ResultHz = resultHz;
			ResultV = resultV;
			EventFlags = eventFlags;
			DifferenceHz = differenceHz;
			DifferenceV = differenceV;
			SECurrentMaxHz = seCurrentMaxHz;
			SECurrentMaxV = seCurrentMaxV;
			AngleErrorStateHz = angleErrorStateHz;
			AngleErrorStateV = angleErrorStateV;
			Duration = duration;
			DurationFirmware = durationFirmware;
			MaxUMovementHz = maxUMovementHz;
			SpeedAtMaxUMovementHz = speedAtMaxUMovementHz;
			MinUMovementHz = minUMovementHz;
			SpeedAtMinUMovementHz = speedAtMinUMovementHz;
			MinSGValueHz = minSgValueHz;
			MaxUMovementV = maxUMovementV;
			SpeedAtMaxUMovementV = speedAtMaxUMovementV;
			MinUMovementV = minUMovementV;
			SpeedAtMinUMovementV = speedAtMinUMovementV;
			MinSGValueV = minSgValueV;
		}
	}
	#endregion
}
