/*
 * Defines the error and status codes an instrument driver reports, a fixed message text for each,
 * and a base scanner class whose operations do nothing until a subclass overrides them. A derived
 * instrument does its work in the overridden operations and calls the protected Report helpers to
 * raise the three events. Each helper does nothing when no handler is attached. Status codes are
 * passed through XmlReporter before being raised, while results are forwarded as XML text the
 * caller has already built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.TJ.THFiWrapper.IM;
using XScannerForTIM;

namespace XScannerForTIM.Instrument.Base
{
    /// <summary>
    /// Every value has a text in TimErrorStrings; a new code needs an entry there as well, or
    /// indexing the dictionary with it throws KeyNotFoundException.
    /// </summary>
    public enum TimErrorCodes
    {
        NoError,
        NoInstrumentDetected,
        UnsupportedInstrument,
        ConnectFailed,
        DisconnectFailed,
        ReadingInstrumentInformationFailed,
        CheckingInstalledInstrumentOptiosFailed,
        ApplyingInstrumentOptionsFailed,
        CancelIsNotAllowed,
        Busy,
        Unknown,
        InstSetOptionsNoChange
    };

    /// <summary>
    /// Every value has a text in TimStatusStrings, and a new code needs an entry there for the same
    /// reason as the error codes.
    /// </summary>
    public enum TimOperationStatusCodes
    {
        Connecting,
        Disconnecting,
        InstrumentLoggedIn,
        InstrumentLoggedOut,
        InstrumentConnected,
        InstrumentDisconnected,
        ReadingInstrumentInformation,
        CheckingInstalledInstrumentOptions,
        ApplyingInstrumentOptions,
        OperationStarted
    };

    public class InstrumentBase : XScannerForTIM.Instrument.Interfaces.IXScanner
    {
        #region Events

        public virtual event XScannerForTIM.Instrument.Interfaces.ProgressCallback OnReportProgress;
        public virtual event XScannerForTIM.Instrument.Interfaces.StatusCallback OnReportStatus;
        public virtual event XScannerForTIM.Instrument.Interfaces.ResultCallback OnReportResult;

        #endregion

        #region Members

        #region Error Strings

        /// <summary>
        /// Static, so all instances share it; readonly fixes only the reference, so entries can
        /// still be added or replaced at run time.
        /// </summary>
        public static readonly Dictionary<TimErrorCodes, string> TimErrorStrings = new Dictionary<TimErrorCodes, string>
        {
            {TimErrorCodes.NoError, "No error."},
            {TimErrorCodes.NoInstrumentDetected, "No instrument detected."},
            {TimErrorCodes.UnsupportedInstrument, "The connected instrument is not supported."},
            {TimErrorCodes.ConnectFailed, "Connecting to instrument failed."},
            {TimErrorCodes.DisconnectFailed, "Disconnecting from instrument failed."},
            {TimErrorCodes.ReadingInstrumentInformationFailed, "Reading instrument information failed."},
            {TimErrorCodes.CheckingInstalledInstrumentOptiosFailed, "Checking installed instrument options failed."},
            {TimErrorCodes.ApplyingInstrumentOptionsFailed, "Applying instrument options failed."},
            {TimErrorCodes.CancelIsNotAllowed, "Cancel is not allowed."},
            {TimErrorCodes.Busy, "Busy executing operation."},
            {TimErrorCodes.Unknown, "Unknown error."},
            {TimErrorCodes.InstSetOptionsNoChange, "The instrument options were not changed."}
        };

        public static readonly Dictionary<TimOperationStatusCodes, string> TimStatusStrings = new Dictionary<TimOperationStatusCodes, string>
        {
            {TimOperationStatusCodes.Connecting, "Connecting to instrument."},
            { TimOperationStatusCodes.Disconnecting, "Disconnecting from instrument."},
            { TimOperationStatusCodes.InstrumentLoggedIn, "Instrument logged in."},
            { TimOperationStatusCodes.InstrumentLoggedOut, "Instrument logged out."},
            { TimOperationStatusCodes.InstrumentConnected, "Instrument connected."},
            { TimOperationStatusCodes.InstrumentDisconnected, "Instrument disconnected."},
            { TimOperationStatusCodes.ReadingInstrumentInformation, "Reading instrument information."},
            { TimOperationStatusCodes.CheckingInstalledInstrumentOptions, "Checking installed instrument options."},
            { TimOperationStatusCodes.ApplyingInstrumentOptions, "Applying instrument options."},
            { TimOperationStatusCodes.OperationStarted, "Operation started."}
        };

        #endregion

        /// <summary>
        /// The value is forwarded unchanged, and no range such as 0 to 100 is enforced here.
        /// </summary>
        protected void ReportProgress(int i)
        {
            if (OnReportProgress != null)
                OnReportProgress(i);
        }

        /// <summary>
        /// The code and message go to XmlReporter.FillXmlStatus, and handlers receive the ToString
        /// text of its result, not the raw message.
        /// </summary>
        protected void ReportStatus(TimOperationStatusCodes statusCode, string message = "")
        {
            if (OnReportStatus != null)
                OnReportStatus(XmlReporter.FillXmlStatus(statusCode, message).ToString());
        }

        /// <summary>
        /// The xml string reaches handlers exactly as given, with no wrapping or checks.
        /// </summary>
        protected void ReportResult(string xml)
        {
            if (OnReportResult != null)
                OnReportResult?.Invoke(xml);
        }

        /// <summary>
        /// Plain storage for instrument data that derived classes fill in; the base applies no
        /// checks or defaults beyond the type defaults.
        /// </summary>
        public virtual string FirmwareVersion { get; set; }
        public virtual string FirmwareVersionMin { get; set; }
        public virtual ushort ModelNumber { get; set; }
        public virtual string ModelString { get; set; }
        public virtual string DisplayModelString { get; set; }
        public virtual bool LicenseKeySupported { get; set; }
        public virtual bool LicenseKeyNeeded { get; set; }
        public virtual FI_IM_DYNAMIC_CONFIGURATION DynConfigEnum { get; set; }
        public virtual string DynConfigArtCode { get; set; }
        public virtual string DynConfigKeyPlainString { get; set; }
        public virtual DateTime ExpiryDate { get; set; }
        public virtual uint SerialNumber { get; set; }
        public virtual string ProductionNumber { get; set; }
        public virtual string InstrumentSerialNumber { get; set; }
        public virtual string InstrumentName { get; set; }
        public virtual string Brand { get; set; }
        public virtual DateTime ProductionDate { get; set; }
        public virtual uint OptionCode1 { get; set; }
        public virtual uint OptionCode2 { get; set; }
        public virtual uint OptionCode3 { get; set; }
        public virtual byte[] OptionHashCode { get; set; }
        public virtual IEnumerable<string> InstrumentOptions { get; set; }
        /// <summary>
        /// Three numbered groups, each of art code, expiry date and configuration string, stored
        /// side by side with nothing in this class linking them.
        /// </summary>
        public virtual string DynConfigArtCode_1 { get; set; }
        public virtual DateTime ExpiryDate_1 { get; set; }
        public virtual string DynamicConfigurationString_1 { get; set; }
        public virtual string DynConfigArtCode_2 { get; set; }
        public virtual DateTime ExpiryDate_2 { get; set; }
        public virtual string DynamicConfigurationString_2 { get; set; }
        public virtual string DynConfigArtCode_3 { get; set; }
        public virtual DateTime ExpiryDate_3 { get; set; }
        public virtual string DynamicConfigurationString_3 { get; set; }
        public virtual bool Connected { get; set; }
        /// <summary>
        /// Unlike the other properties these two are not virtual, so subclasses share this storage;
        /// nothing in the base class sets or reads them.
        /// </summary>
        public bool Cancelled { get; set; }
        public bool Busy { get; set; }

        #endregion

        public InstrumentBase()
        {

        }

        /// <summary>
        /// An instrument class that doesn't override this ignores cancel requests.
        /// </summary>
        public virtual void CancelOperation()
        {

        }

        public virtual void Connect()
        {

        }

        public virtual void Disconnect()
        {

        }

        /// <summary>
        /// The base ignores bKeepConnection and does no work.
        /// </summary>
        public virtual void GetInstrumentInfo(bool bKeepConnection = false)
        {

        }

        /// <summary>
        /// The base returns false for every key, so a subclass must override this to report any
        /// option as present.
        /// </summary>
        public virtual bool CheckInstrumentOptions(int KeyIndex, string compositeOptionKey, bool bKeepConnection = false)
        {
            return false;
        }

        /// <summary>
        /// There is no return value, so an override has to report its outcome through the status
        /// and result events.
        /// </summary>
        public virtual void SetInstrumentOptions(int KeyIndex, string compositionKey)
        {

        }
    }
}
