using System;

namespace Brimeto.TJ.TornadoApi.Units.TAM
{
	/// <summary>
	/// Contains information about axis and target stability.
	/// </summary>
	#region TargetStabilityInfo
	public class TargetStabilityInfo : EventArgs
	{
		/// <summary>
		/// Gets the horizontal axis stability.
		/// </summary>
		public float StdevAxisHz
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the vertical axis stability.
		/// </summary>
		public float StdevAxisVe
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the horizontal target stability.
		/// </summary>
		public float StdevTargetHz
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the vertical target stability.
		/// </summary>
		public float StdevTargetVe
		{
			get;
			private set;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TargetStabilityInfo" /> class.
		/// </summary>
		/// <param name="stdevAxisHz">The Horizontal axis stability.</param>
		/// <param name="stdevAxisVe">The vertical axis stability.</param>
		/// <param name="stdevTargetHz">The Horizontal target stability.</param>
		/// <param name="stdevTargetVe">The vertical target stability.</param>
		public TargetStabilityInfo(float stdevAxisHz, float stdevAxisVe, float stdevTargetHz, float stdevTargetVe)
		{
			StdevAxisHz = stdevAxisHz;
			StdevAxisVe = stdevAxisVe;
			StdevTargetHz = stdevTargetHz;
			StdevTargetVe = stdevTargetVe;
		}

	}
	#endregion

	#region TargetStabilityInfo
	/// <summary>
	/// Converter.
	/// </summary>
	public class TargetStabilityInfoConverter :
		CommonApi.Common.IPltApiTypeConverter<THFiWrapper.TAM.TamTargetStabilityInfo_Evt, TargetStabilityInfo>
	{

		#region IPltApiTypeConverter<TamTargetStabilityInfo,TargetStabilityInfo> Members
		/// <summary>
		/// The four deviation values are copied through in the same order as the constructor's
		/// parameters.
		/// </summary>
		public TargetStabilityInfo ConvertTo(THFiWrapper.TAM.TamTargetStabilityInfo_Evt source)
		{
			return new TargetStabilityInfo(source.StdevAxisHz, source.StdevAxisVe, source.StdevTargetHz, source.StdevTargetVe);
		}
		#endregion
	}
	#endregion
}
