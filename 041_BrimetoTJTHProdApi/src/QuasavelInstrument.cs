using System;

using log4net;

using SNPMasterMCPP;

using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.FileTransferWrapper;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.Common;

namespace Brimeto.TJ.THProdApi
{
    public class QuasavelInstrument : TornadoInstrument
    {
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Takes the second space-separated part of the production number without leading zeros;
        /// "78030050 000123" gives "BRIMETO-X7P-123". Throws if there is no space.
        /// </summary>
        public override string DefaultInstrumentName => "BRIMETO-X7P-" + ProductionNumber.Split(' ')[1].TrimStart('0');
        public QuasavelInstrument()
        {
        }
    }
}
