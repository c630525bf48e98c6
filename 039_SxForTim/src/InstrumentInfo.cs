using System;

namespace SxForTim
{
    /// <summary>
    /// Available instrument information.
    /// </summary>
    public class InstrumentInfo
    {
        /// <summary>Instrument name</summary>
        public string InstrumentName { get; set; }
        /// <summary>Instrument model name</summary>
        public string ModelName { get; set; }
        /// <summary>Instrument serial number [model][serial]</summary>
        public string InstrumentSerialNumber {
            // Pads the model number to three digits and the serial number to five, so model 12
            // with serial 345 gives "01200345". Values wider than that are written in full, which
            // lengthens the string.
            get
            {
                return string.Format("{0:000}{1:00000}", ModelNumber, SerialNumber);
            }
        }
        /// <summary>Instrument model number</summary>
        public int ModelNumber { get; set; }
        /// <summary>Instrument serial number</summary>
        public int SerialNumber { get; set; }
        /// <summary>Instrument firmware version</summary>
        public string FirmwareVersion { get; set; }
        /// <summary>Instrument firmware downgrade limit</summary>
        public string FirmwareDowngradeLimit { get; set; }
        /// <summary>Indicates if instrument battery is ok</summary>
        public bool BatteryOk { get; set; }
        /// <summary>Instrument battery level</summary>
        public int BatteryLevel { get; set; }
        /// <summary>Date when hardware warranty expires</summary>
        public DateTime HardwareWarranty { get; set; }
        /// <summary>Instrument next service date</summary>
        public DateTime NextServiceDate { get; set; }
        /// <summary>Country code</summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Simple constructor for unitialzed instrument.
        /// </summary>
        public InstrumentInfo()
        {
            // These placeholders stand until real values are filled in. With them,
            // InstrumentSerialNumber reads "99999999" and the firmware version reads "S?.?.?".
            InstrumentName = "<Unknown>";
            ModelNumber = 999;
            SerialNumber = 99999;
            FirmwareVersion = "S?.?.?";
        }
    }
}
