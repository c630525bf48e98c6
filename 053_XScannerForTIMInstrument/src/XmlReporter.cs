using System.Xml.Linq;
using XScannerForTIM.Instrument;
using XScannerForTIM.Instrument.Base;

namespace XScannerForTIM
{
    /// <summary>
    /// Builds the XML that the plug-in hands to the installation manager's callbacks: a status, an
    /// operation's result, and the instrument information.
    /// </summary>
    public static class XmlReporter
    {
        public static XElement FillXmlStatus(TimOperationStatusCodes statusCode, string message)
        {
            return new XElement("StatusInformation",
                new XElement("StatusCode", (int)statusCode),
                new XElement("StatusString", InstrumentBase.TimStatusStrings[statusCode]),
                new XElement("Message", message));
        }

        public static XElement FillXmlOperationResults(TimErrorCodes errorCode, string message, bool result)
        {
            return new XElement("OperationResults",
                new XElement("ErrorCode", (int)errorCode),
                new XElement("ErrorString", InstrumentBase.TimErrorStrings[errorCode]),
                new XElement("Message", message),
                new XElement("Result", result));
        }

        /// <summary>
        /// The result of reading the instrument, with one element per XML key of the scanner,
        /// holding the instrument's property of that name.
        /// </summary>
        public static XElement FillXmlResultInstrumentInfo(InstrumentBase instrument, TimOperationStatusCodes statusCode, TimErrorCodes errorCode, string message)
        {
            XElement info = new XElement("InstrumentInfo");
            foreach (string key in XScanner.XmlDictionary.Values)
            {
                object value = typeof(InstrumentBase).GetProperty(key).GetValue(instrument);
                info.Add(new XElement(key, (value is System.Enum) ? (object)System.Convert.ToInt32(value) : value));
            }
            XElement results = FillXmlOperationResults(errorCode, message, errorCode == TimErrorCodes.NoError);
            results.Add(FillXmlStatus(statusCode, ""), info);
            return results;
        }
    }
}
