using Brimeto.TJ.THFiWrapper.IM;

namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Wraps an instrument model code for display
    /// </summary>
    internal class ModelCode
    {
        private readonly TornadoInstrModelCode _ModelCode;

        /// <summary>
        /// Gets the instrument model code
        /// </summary>
        public TornadoInstrModelCode InstrModelCode
        { get { return _ModelCode; } }

        public ModelCode(TornadoInstrModelCode ModelCode)
        {
            _ModelCode = ModelCode;
        }

        public override string ToString()
        {
            // The numeric value comes first, then the name. For example, a code with value 3 shows
            // as "3  -  <name>".
            return ((int)_ModelCode).ToString() + "  -  " + _ModelCode.ToString();
        }
    }
}
