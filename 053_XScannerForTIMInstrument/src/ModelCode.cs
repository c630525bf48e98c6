/*
 * Wraps a TornadoInstrModelCode so that it displays as its number and its name, for example "5  -
 * Abc" for a member Abc with value 5.
 */
using Brimeto.TJ.THFiWrapper.IM;

namespace XScannerForTIM.Instrument
{
    internal class ModelCode
    {
        private readonly TornadoInstrModelCode _ModelCode;

        public TornadoInstrModelCode InstrModelCode { get => _ModelCode; }

        public ModelCode(TornadoInstrModelCode ModelCode)
        {
            _ModelCode = ModelCode;
        }

        public override string ToString()
        {
            return ((int)_ModelCode).ToString() + "  -  " + _ModelCode.ToString();
        }
    }
}
