using System;
using Brimeto.TJ.CommonApi.Common;


namespace Brimeto.TJ.TornadoApi.Units.TAM
{
    /// <summary>
    /// Base of the windows used in trigger and search modes
    /// </summary>
    #region SearchWindowBase
    public class SearchWindowBase : ICloneable
    {
        /// <summary>
        /// Gets or sets the center ha.
        /// </summary>
        /// <value>
        /// The center ha.
        /// </value>
        public UInt32 CenterHA { get; set; }
        /// <summary>
        /// Gets or sets the center va.
        /// </summary>
        /// <value>
        /// The center va.
        /// </value>
        public UInt32 CenterVA { get; set; }
        /// <summary>
        /// Gets or sets the horizontal span.
        /// </summary>
        /// <value>
        /// The horizontal span.
        /// </value>
        public UInt32 HorizontalSpan { get; set; }
        /// <summary>
        /// Gets or sets the vertical span.
        /// </summary>
        /// <value>
        /// The vertical span.
        /// </value>
        public UInt32 VerticalSpan { get; set; }

        /// <summary>
        /// Gets the center ha Gon.
        /// </summary>
        /// <value>
        /// The center ha Gon.
        /// </value>
        public double CenterHAGon
        {
            // Each Gon property converts on every read, so it always reflects the current cc
            // value.
            get
            {
                return UnitConverter.CcIntoGon(CenterHA);
            }
        }
        /// <summary>
        /// Gets the center va Gon.
        /// </summary>
        /// <value>
        /// The center va Gon.
        /// </value>
        public double CenterVAGon
        {
            get
            {
                return UnitConverter.CcIntoGon(CenterVA);
            }
        }
        /// <summary>
        /// Gets the horizontal span Gon.
        /// </summary>
        /// <value>
        /// The horizontal span Gon.
        /// </value>
        public double HorizontalSpanGon
        {
            get
            {
                return UnitConverter.CcIntoGon(HorizontalSpan);
            }
        }
        /// <summary>
        /// Gets the vertical span Gon.
        /// </summary>
        /// <value>
        /// The vertical span Gon.
        /// </value>
        public double VerticalSpanGon
        {
            get
            {
                return UnitConverter.CcIntoGon(VerticalSpan);
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="SearchWindowBase" /> class.
        /// </summary>
        /// <param name="centerHa">The center ha.</param>
        /// <param name="centerVa">The center va.</param>
        /// <param name="horizontalSpan">The horizontal span.</param>
        /// <param name="verticalSpan">The vertical span.</param>
        public SearchWindowBase( UInt32 centerHa, UInt32 centerVa, UInt32 horizontalSpan, UInt32 verticalSpan)
        {
			// No range check: any UInt32 is accepted, including zero spans as used by Empty.
			this.CenterHA = centerHa;
			this.CenterVA = centerVa;
			this.HorizontalSpan = horizontalSpan;
			this.VerticalSpan = verticalSpan;
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
        {
            // A shallow copy; this is enough because all fields are value types.
            return MemberwiseClone();
        }

    }
    #endregion
}
