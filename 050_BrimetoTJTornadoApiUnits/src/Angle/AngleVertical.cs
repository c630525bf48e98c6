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
	#region AngleVertical
	public class AngleVertical : AngleBase<FIAngleV>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AngleVertical" /> class.
		/// </summary>
		/// <param name="network">The network.</param>
		/// <param name="masterFiWrapper">The wrapper.</param>
		/// <param name="deviceSerial">The device serial.</param>
		/// <param name="deviceLocalAddress">The device local address.</param>
		public AngleVertical( INetwork network, FIWrapper.FIWrapper masterFiWrapper, UInt64 deviceSerial, uint deviceLocalAddress) : base(network, masterFiWrapper, deviceSerial, deviceLocalAddress, FiName.FiAngleV)
		{
		}
	}
	#endregion
}
