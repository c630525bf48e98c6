/*
 * Holds one shared, serializable record of what was detected about the connected receiver, such as
 * model, part and serial numbers, firmware and upgrade versions and dates, port and radio type.
 * The constructor is private, so all code reaches the record through GetInstance. Communication
 * reads ModelName and RadioType from it to choose how incoming serial data is handled.
 */
using System;

namespace CommonLoader
{
    [Serializable()]
    public class DetectedSettings
    {
        private static readonly object _lock = new object();
        private static DetectedSettings _instance;
        public Receiver.ProductTypesEnum ModelName { get; set; }
        public string PartNumber { get; set; }
        public string SerialNumber { get; set; }
        public string FirmwareVersion { get; set; }
        public string FirmwareBDVersion { get; set; }
        public DateTime ExpirationDate { get; set; }
        public DateTime NewExpirationDate { get; set; }
        public DateTime FirmwareDate { get; set; }
        public DateTime FirmwareBDDate { get; set; }
        public string UpgradeFileVersion { get; set; }
        public string UpgradeFileBDVersion { get; set; }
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
        private DetectedSettings()
        {
        }

        /// <summary>
        /// Uses double-checked locking. The outer null test skips the lock once the instance
        /// exists, and the inner test stops two threads that both saw null from each creating an
        /// instance. Every call returns the same object.
        /// </summary>
        public static DetectedSettings GetInstance()
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new DetectedSettings();
                    }
                }
            }
            return _instance;
        }
    }
}
