/*
 * Holds four unsigned values fixed at construction: the setters are private, and no member of the
 * class changes them afterwards.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.TAM
{
	public class PositionHVStats
	{
		public UInt32 RequestCount
		{
			get;
			private set;
		}
		public UInt32 RequestCountWithEventFollows
		{
			get;
			private set;
		}
		public UInt32 EventCount
		{
			get;
			private set;
		}
		/// <summary>
		/// This is kept as a raw UInt32 with no enum conversion, so callers read the number as
		/// given.
		/// </summary>
		public UInt32 MostRecentFailedState
		{
			get;
			private set;
		}

		public PositionHVStats(UInt32 requestCount, UInt32 requestCountWithEventFollows, UInt32 eventCount, UInt32 mostRecentFailedState)
		{
			this.RequestCount = requestCount;
			this.RequestCountWithEventFollows = requestCountWithEventFollows;
			this.EventCount = eventCount;
			this.MostRecentFailedState = mostRecentFailedState;
		}
	}
}
