using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.CommonApi.NetworkHandling;
using Brimeto.TJ.TornadoApi.Common;
using Brimeto.TJ.TornadoApi.Units.TAMTool;

using FIWrapper;

using SNPMasterMCPP;

namespace Brimeto.TJ.TornadoApi.Units.Angle
{
	/// <summary>
	/// Provides functionality to interface the Angle units.
	/// </summary>
	/// <typeparam name="TWrapper">The type of the FI wrapper.</typeparam>
	#region AngleBase
	public class AngleBase<TWrapper> : UnitInterfaceBase<TWrapper>, IAngleBase
		where TWrapper : FIWrapper.FIWrapper
	{
		/// <summary>
		/// Gets the axis of this instance, be it vertical or horizontal.
		/// </summary>
		public InstrumentAxis Axis { get; private set; }
		/// <summary>
		/// Angle from the previous accepted measurement event; starts at 0, so the first event's
		/// DiffAngle is measured from zero.
		/// </summary>
		public int MostRecentAngle
		{
			get;
			private set;
		} = 0;

		/// <summary>
		/// Gets a value indicating whether the unit supports setting its mode.
		/// </summary>
		public bool SupportsSetMode
		{
			get
			{
				return true;
			}
		}


		/// <summary>
		/// Listeners for measurement events; duplicates are rejected on add, and the list is copied
		/// before each dispatch so a listener may add or remove targets while being notified.
		/// </summary>
		private List<IAngleDataTarget> _targets = new();

		/// <summary>
		/// Initializes a new instance of the <see cref="AngleBase{TWrapper}"/> class.
		/// </summary>
		/// <param name="network">The network.</param>
		/// <param name="masterFiWrapper">The wrapper.</param>
		/// <param name="deviceSerialNumber">The device.</param>
		/// <param name="deviceLocalAddress">The device local address.</param>
		/// <param name="fiName">The name of the fi.</param>
		public AngleBase( INetwork network, FIWrapper.FIWrapper masterFiWrapper, ulong deviceSerialNumber, uint deviceLocalAddress, FiName fiName )
			: base( network, fiName, deviceSerialNumber, deviceLocalAddress, masterFiWrapper, true )
		{
			// Only the two angle FI names are expected; any other name breaks into an attached
			// debugger but still builds an instance, which then takes the horizontal axis.
			switch (fiName)
			{
				case FiName.FiAngleHz:
				case FiName.FiAngleV:
					break;
				default:
					Debugger.Break();
					break;
			}

			// Every name other than FiAngleV maps to the horizontal axis.
			this.Axis = fiName == FiName.FiAngleV ? InstrumentAxis.VerticalAxis : InstrumentAxis.HorizontalAxis;
		}

		/// <summary>
		/// Adds new angle data target that will be notified when these type of events come
		/// </summary>
		/// <param name="target">Angle data target</param>
		public void AddDataTarget(IAngleDataTarget target)
		{
			// A null target is refused up front, so dispatch never has to check for null entries.
			if (target == null)
			{
				throw new ArgumentNullException("target");
			}
			// Adding the same target twice is a no-op, so it is notified once per event.
			if (!_targets.Contains(target))
			{
				_targets.Add(target);
			}
		}

		/// <summary>
		/// Removes angle data target that will be notified when these type of events come
		/// </summary>
		/// <param name="target">Angle data target</param>
		public void RemoveDataTarget(IAngleDataTarget target)
		{
			if (target == null)
			{
				throw new ArgumentNullException("target");
			}
			// Removing a target that was never added is a no-op rather than an error.
			if (_targets.Contains(target))
			{
				_targets.Remove(target);
			}
		}

		/// <summary>
		/// Sets the mode.
		/// </summary>
		/// <param name="param0">The param0.</param>
		/// <param name="param1">The param1.</param>
		/// <param name="param2">The param2.</param>
		public void SetMode(byte param0, byte param1, byte param2)
		{
			// AccessLock serialises calls to the unit so request and reply pairs from different
			// threads do not interleave.
			lock (AccessLock)
			{
				new FunctionCall<THFiWrapper.Angle.FSetMode_Req, THFiWrapper.Angle.FSetMode_Res>(this, "AngleBase.SetMode").Setup(param0, param1, param2).RequiresInitializedState().Execute();
			}
		}

		/// <summary>
		/// Reduces the data rate.
		/// </summary>
		/// <param name="divider">The divider.</param>
		public void ReduceDataRate(ushort divider)
		{
			lock (AccessLock)
			{
				new FunctionCall<THFiWrapper.Angle.FReduceDatarate_Req, THFiWrapper.Angle.FReduceDatarate_Res>(this, "AngleBase.ReduceDataRate").Setup(divider).RequiresInitializedState().Execute();
			}
		}

		/// <summary>
		/// Gets the data rate reduction factor.
		/// </summary>
		/// <returns>Data rate reduction factor</returns>
		public ushort GetDataRateReductionFactor()
		{
			lock (AccessLock)
			{
				// Unlike the other calls, this query does not require the initialized state, so
				// the factor can be read before the unit is ready.
				var reply = new FunctionCall<THFiWrapper.Angle.FGetDataRateReductionFactor_Req, THFiWrapper.Angle.FGetDataRateReductionFactor_Res>(this, "AngleBase.GetDataRateReductionFactor").Setup().Execute();
				return reply.Divider;
			}
		}

		/// <summary>
		/// Executes the function measure on the Angle unit FIOpto and returns the result.
		/// </summary>
		public void Measure()
		{
			lock (AccessLock)
			{
				new FunctionCall<THFiWrapper.Angle.FMeasure_Req, THFiWrapper.Angle.FMeasure_Res>(this, "AngleBase.Measure").Setup().RequiresInitializedState().Execute();
			}
		}

		/// <summary>
		/// Sets the axis angle to near zero.
		/// </summary>
		public void FindAll()
		{
			lock (AccessLock)
			{
				new FunctionCall<THFiWrapper.Angle.FFindAll_Req, THFiWrapper.Angle.FFindAll_Res>(this, "AngleBase.FindAll").Setup().RequiresInitializedState().Execute();
			}
		}

		/// <summary>
		/// Resets the STSC.
		/// </summary>
		public void ResetStsc()
		{
			lock (AccessLock)
			{
				new FunctionCall<THFiWrapper.Angle.FResetStsc_Req, THFiWrapper.Angle.FResetStsc_Res>(this, "AngleBase.ResetStsc").Setup().RequiresInitializedState().Execute();
			}
		}


		#region Event Handling
		/// <summary>
		/// Invokes all event-subscribers on the interface when a spontaneous event is received by the unit.
		/// </summary>
		/// <param name="evMsg">The received event message.</param>
		protected override void OnSnpUnexpectedEvent(SNPFIMsg evMsg)
		{
			// The base handler runs first, before the listeners are notified.
			base.OnSnpUnexpectedEvent(evMsg);

			// The cast throws if the message is not an SNPFIMsgGeneric.
			SNPFIMsgGeneric msg = (SNPFIMsgGeneric)evMsg;
			if (msg.FISender == (uint)FiName.FiAngleHz || msg.FISender == (uint)FiName.FiAngleV)
			{
				// Both angle units may see the same event; each instance only handles events whose
				// sender matches its own axis.
				if ((msg.FISender == (uint)FiName.FiAngleHz && Axis == InstrumentAxis.HorizontalAxis) ||
					(msg.FISender == (uint)FiName.FiAngleV && Axis == InstrumentAxis.VerticalAxis))
				{
					// Function 302 carries the timestamped measurement, decoded as
					// MeasureTsEx_Evt.
					if (msg.MsgType == ESNPMsgType.Event && msg.FunctID == 302)
					{
						THFiWrapper.Angle.MeasureTsEx_Evt Event = new(evMsg);
						// The difference is taken against the previous angle, so MostRecentAngle
						// is updated only after all listeners have run; an exception in a listener
						// skips the update.
						AngleMeasurement data = new AngleMeasurement(Axis, Event, MostRecentAngle);
						// ToList takes a snapshot so the collection can change while listeners
						// run.
						_targets.ToList().ForEach(t => t.OnAngleData(data));

						MostRecentAngle = Event.angle;
					}

					// Function 301 carries the measurement without timestamps; TimestampAngle and
					// TimestampTracker stay Empty.
					if (msg.MsgType == ESNPMsgType.Event && msg.FunctID == 301)
					{
						THFiWrapper.Angle.MeasureEx_Evt Event = new THFiWrapper.Angle.MeasureEx_Evt(evMsg);
						AngleMeasurement data = new AngleMeasurement(Axis, Event, MostRecentAngle);
						_targets.ToList().ForEach(t => t.OnAngleData(data));

						MostRecentAngle = Event.angle;
					}
				}
			}
		}
		#endregion
	}
	#endregion
}
