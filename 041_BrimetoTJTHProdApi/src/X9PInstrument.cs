using log4net;
using System.Reflection;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Represents an X9P instrument. It is a sub class from the X9 instrument
    /// class.
    /// </summary>
    public class X9PInstrument : X9Instrument
    {
        public override string DefaultInstrumentName
        {
            get
            {
                // Expects the production number to have at least two space-separated parts.
                // Leading zeros are stripped from the second part, so "X 00123" gives
                // "BRIMETO-X9P-123". With no space, index 1 throws IndexOutOfRangeException. A
                // part made only of zeros yields an empty suffix.
                return "BRIMETO-X9P-" + ProductionNumber.Split(' ')[1].TrimStart('0');
            }
        }

        /// <summary>
        /// Adds no state of its own. Offsets, USB IDs and the readiness check all come from
        /// X9Instrument.
        /// </summary>
        public X9PInstrument() : base() { }

        # region private members
        /// <summary>The logger for this class
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
