using System;

using SNPMasterMCPP;

using Brimeto.TJ.CommonApi.FiNames;
using Brimeto.TJ.THFiWrapper.Angle;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.NetworkHandling;

using FIWrapper;

namespace Brimeto.TJ.TornadoApi.Units.Angle
{
	/// <summary>
	/// Provides functionality to interface the Angle FIOpto.
	/// </summary>
	#region AngleHorizontal
	public class AngleHorizontal : AngleBase<FIAngleHz>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AngleHorizontal" /> class.
		/// </summary>
		/// <param name="network">The network.</param>
		/// <param name="masterFiWrapper">The wrapper.</param>
		/// <param name="deviceSerial">The device serial.</param>
		/// <param name="deviceLocalAddress">The device local address.</param>
		public AngleHorizontal( INetwork network, FIWrapper.FIWrapper masterFiWrapper, UInt64 deviceSerial, uint deviceLocalAddress) : base(network, masterFiWrapper, deviceSerial, deviceLocalAddress, FiName.FiAngleHz)
		{
		}
	}
	#endregion
}
