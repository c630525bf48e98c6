/*
 * Holds one error report that cannot change after construction: the reporting FI, a 16-bit error
 * code and free text. ToString puts all three on one line.
 */
using Brimeto.TJ.CommonApi.FiNames;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
    public class LongErrorEvent
    {
        public FiName ReportingFI { get; private set; }
        public ushort ErrorCode { get; private set; }
        public string Info { get; private set; }

        public LongErrorEvent(FiName reportingFI, ushort errorCode, string info)
        {
            ReportingFI = reportingFI;
            ErrorCode = errorCode;
            Info = info;
        }

        public override string ToString()
        {
            return string.Format("Reporting FI: {0}, ErrorCode: {1}, Info: {2}", ReportingFI, ErrorCode, Info);
        }
    }
}
