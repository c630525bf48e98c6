using System;
using System.Collections.Generic;
using Brimeto.TJ.THFiWrapper.IM;

namespace XScannerForTIM.Service
{
    /// <summary>
    /// The instrument properties that the dummy mode of XScanner keeps in its JSON file in place
    /// of an instrument.
    /// </summary>
    public class XScannerDummy
    {
        public string FirmwareVersion { get; set; }
        public string FirmwareVersionMin { get; set; }
        public ushort ModelNumber { get; set; }
        public string ModelString { get; set; }
        public string DisplayModelString { get; set; }
        public bool LicenseKeySupported { get; set; }
        public bool LicenseKeyNeeded { get; set; }
        public FI_IM_DYNAMIC_CONFIGURATION DynConfigEnum { get; set; }
        public string DynConfigArtCode { get; set; }
        public string DynConfigKeyPlainString { get; set; }
        public DateTime ExpiryDate { get; set; }
        public uint SerialNumber { get; set; }
        public string ProductionNumber { get; set; }
        public string InstrumentSerialNumber { get; set; }
        public string InstrumentName { get; set; }
        public string Brand { get; set; }
        public DateTime ProductionDate { get; set; }
        public IEnumerable<string> InstrumentOptions { get; set; }
        public string DynConfigArtCode_1 { get; set; }
        public DateTime ExpiryDate_1 { get; set; }
        public string DynConfigArtCode_2 { get; set; }
        public DateTime ExpiryDate_2 { get; set; }
        public string DynConfigArtCode_3 { get; set; }
        public DateTime ExpiryDate_3 { get; set; }
    }
}
