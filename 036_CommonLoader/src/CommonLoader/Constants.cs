/*
 * Defines the loader's shared file and folder names, an enum with MSL and BD values, and delegate
 * signatures for integer progress, received messages and status-result pairs.
 */
using System;

namespace CommonLoader
{
    public static class Constants
    {
        public const string LogUpgradeFileName = "Loader";
        public const string TemporaryFolder = "FWLoader";
        public const string FirmwareMSLName = "FWMSL.bin";
        public const string FirmwareBDName = "FWBD.timg";
        public const string WarrantyFileName = "W0Option.txt";
        public const string OptionsFileName = "Options.txt";
        public const string OptionKeyToDelete = "0000000000000";
        /// <summary>
        /// Failed is the first member, so a default or zero value reads as Failed.
        /// </summary>
        public enum DCOLUpgradeType { Failed, MSL, BD, MSLAndBD }; 
    }

    public delegate void OnReportProgressCallback(int progress);
    public delegate void OnSetDataReceivedCallback(String message);
    public delegate void OnSetProgressCallback(int progress);
    public delegate void OnSetOnStatus(string status, string result);

}
