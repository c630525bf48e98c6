/*
 * Holds the receiver facts read or chosen during a session: model, part and serial numbers,
 * firmware and upgrade versions and dates, port and baud settings, options, and radio type.
 * Communication keeps one shared instance, and its receive handler reads ModelName to decide
 * whether to use Spark text framing.
 */
using System;

namespace CommonLoader
{
    /// <summary>
    /// [Serializable] lets runtime serializers copy this object, including the backing fields of
    /// every auto-property.
    /// </summary>
    [Serializable]
    public class DetectedSettings
    {
        public Receiver.ProductTypesEnum ModelName { get; set; }
        public String PartNumber { get; set; }
        public String SerialNumber { get; set; }

        public String FirmwareVersion { get; set; }
        public String FirmwareBDVersion { get; set; }
        public DateTime ExpirationDate { get; set; }

        public DateTime NewExpirationDate { get; set; }

        public DateTime FirmwareDate { get; set; }
        public DateTime FirmwareBDDate { get; set; }

        public String UpgradeFileVersion { get; set; }
        public String UpgradeFileBDVersion { get; set; }

        public DateTime UpgradeFileDate { get; set; }

        public string SerialRS232BaudRate { get; set; }
        public string SerialRS232BaudRateCode { get; set; }
        public string ComPortType { get; set; }
        public string ComPortName { get; set; }

        public string OptionsList { get; set; }
        public string GeofenceList { get; set; }

        public int ModelIDSelected { get; set; }
        public char PortName { get; set; }

        public DateTime FixExpirationDate { get; set; }

        public Receiver.RadioTypesEnum RadioType { get; set; }        

    }
}
