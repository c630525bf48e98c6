using System.Xml.Linq;
using RiForTim.Instrument.Base;

namespace RiForTim
{
    /// <summary>
    /// Builds the status XML that RiInstrumentBase hands to the installation manager's status
    /// callback.
    /// </summary>
    public static class XmlReporter
    {
        public static XElement FillXmlStatus(TimOperationStatusCodes statusCode, string message)
        {
            return new XElement("StatusInformation",
                new XElement("StatusCode", (int)statusCode),
                new XElement("StatusString", RiInstrumentBase.TimStatusStrings[statusCode]),
                new XElement("Message", message));
        }
    }
}
