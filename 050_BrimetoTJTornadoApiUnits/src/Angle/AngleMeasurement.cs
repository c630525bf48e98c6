using System;

using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.TornadoApi.Common;
using Brimeto.TJ.TornadoApi.Units.TAMTool;

namespace Brimeto.TJ.TornadoApi.Units.Angle
{
	/// <summary>
	/// Represents a angle measurement result.
	/// </summary>
	/// <remarks>
	/// Based on the type of unit calling it there is several constructors caters for those specific units.
	/// </remarks>
	#region AngleMeasurement
	public class AngleMeasurement
	{
		/// <summary>
		/// Gets the axis.
		/// </summary>
		/// <value>
		/// The axis.
		/// </value>
		public InstrumentAxis Axis
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the angle.
		/// </summary>
		/// <value>
		/// The angle.
		/// </value>
		public int Angle
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets Difference from most recent angle
		/// </summary>
		public int DiffAngle
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the state.
		/// </summary>
		/// <value>
		/// The state.
		/// </value>
		public int State
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the absolute target angle.
		/// </summary>
		/// <value>
		/// The absolute target angle.
		/// </value>
		public int AbsoluteTargetAngle
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the timestamp of this object.
		/// </summary>
		/// <value>The timestamp.</value>
		public DateTime Timestamp
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the timestamp of the angle emission by opto.
		/// </summary>
		/// <value>The timestamp angle.</value>
		public Timestamp TimestampAngle
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the timestamp of the opto emission to the TAM.
		/// </summary>
		/// <value>The timestamp tracker.</value>
		public Timestamp TimestampTracker
		{
			get;
			private set;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AngleMeasurement"/> class.
		/// </summary>
		/// <param name="axis">The axis.</param>
		/// <param name="evt">The event.</param>
		/// <param name="mostRecentAngle">The most recent angle.</param>
		public AngleMeasurement( InstrumentAxis axis, Brimeto.TJ.THFiWrapper.Angle.Measure_Evt evt, int mostRecentAngle)
		{
			this.Axis = axis;
			this.Angle = evt.angle;
			this.State = (int)evt.status;
			// This event carries no target angle, so the value is fixed at 0.
			this.AbsoluteTargetAngle = 0;
			// Local time of object creation, not the time the device produced the angle.
			this.Timestamp = DateTime.Now;
			this.TimestampAngle = Brimeto.TJ.TornadoApi.Common.Timestamp.Empty;
			this.TimestampTracker = Brimeto.TJ.TornadoApi.Common.Timestamp.Empty;
			// The difference is wrapped into the open range -2000000 to 2000000, taking the full
			// circle as 4000000 units. For example, going from 3999000 to 1000 gives -3998000,
			// which wraps to +2000.
			DiffAngle = Angle - mostRecentAngle;
			if (DiffAngle >= 2000000)
				DiffAngle = -4000000 + DiffAngle;
			if (DiffAngle <= -2000000)
				DiffAngle = DiffAngle + 4000000;

		}
		/// <summary>
		/// Initializes a new instance of the <see cref="AngleMeasurement"/> class.
		/// </summary>
		/// <param name="axis">The axis.</param>
		/// <param name="evt">The event.</param>
		public AngleMeasurement( InstrumentAxis axis, Brimeto.TJ.THFiWrapper.Angle.MeasureEx_Evt evt, int mostRecentAngle )
		{
			this.Axis = axis;
			this.Angle = evt.angle;
			this.State = (int) evt.status;
			// The deviation from the tracker is stored in AbsoluteTargetAngle.
			this.AbsoluteTargetAngle = evt.trackerDeviation;
			this.Timestamp = DateTime.Now;
			this.TimestampAngle = Brimeto.TJ.TornadoApi.Common.Timestamp.Empty;
			this.TimestampTracker = Brimeto.TJ.TornadoApi.Common.Timestamp.Empty;
			DiffAngle = Angle - mostRecentAngle;
			if (DiffAngle >= 2000000)
				DiffAngle = -4000000 + DiffAngle;
			if (DiffAngle <= -2000000)
				DiffAngle = DiffAngle + 4000000;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AngleMeasurement"/> class.
		/// </summary>
		/// <param name="axis">The axis.</param>
		/// <param name="evt">The event.</param>
		public AngleMeasurement( InstrumentAxis axis, Brimeto.TJ.THFiWrapper.Angle.MeasureTsEx_Evt evt, int mostRecentAngle )
		{
			this.Axis = axis;
			this.Angle = evt.angle;
			this.State = (int)evt.status;
			this.AbsoluteTargetAngle = evt.absTargetAngle;
			this.Timestamp = DateTime.Now;
			// Only the angle timestamp carries error flags; the tracker timestamp has none.
			this.TimestampAngle = new Timestamp(evt.uiSeconds, evt.uiMicroSeconds, evt.ErrorFlags);
			this.TimestampTracker = new Timestamp(evt.uiSecondsTracker, evt.uiMicroSecondsTracker);
			DiffAngle = Angle - mostRecentAngle;
			if (DiffAngle >= 2000000)
				DiffAngle = -4000000 + DiffAngle;
			if (DiffAngle <= -2000000)
				DiffAngle = DiffAngle + 4000000;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AngleMeasurement"/> class.
		/// </summary>
		/// <param name="axis">The axis.</param>
		/// <param name="evt">The event.</param>
		public AngleMeasurement( InstrumentAxis axis, SnoopedAngleEventArgs evt, int mostRecentAngle)
		{
			this.Axis = axis;
			this.Angle = evt.AxisAngle;
			// The status is narrowed to byte before being stored as int, so only the low 8 bits
			// are kept.
			this.State = (byte) evt.AngleMeasureStatus;
			this.AbsoluteTargetAngle = evt.AbsTargetAngle;
			this.Timestamp = DateTime.Now;
			this.TimestampAngle = new Timestamp(evt.TimestampAngleSeconds, evt.TimestampAngleMicroSeconds);
			this.TimestampTracker = new Timestamp(evt.TimestampTrackerSeconds, evt.TimestampTrackerMicroSeconds);
			DiffAngle = Angle - mostRecentAngle;
			if (DiffAngle >= 2000000)
				DiffAngle = -4000000 + DiffAngle;
			if (DiffAngle <= -2000000)
				DiffAngle = DiffAngle + 4000000;
		}
	}
	#endregion
}
