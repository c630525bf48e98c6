/*
 * Defines error and status codes for instrument operations, a message table for each, and a base
 * instrument class to be extended. Its operation methods do nothing and CheckInstrumentOptions
 * returns false, so a derived class supplies behaviour by overriding them. It notifies subscribers
 * of progress, status and results through the protected Report helpers. Status notifications go
 * out as XML text built from a status code and an optional message.
 */
using RiForTim.Instrument.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RiForTim.Instrument.Base
{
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
        Unknown
    }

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
    }

    public class RiInstrumentBase : IRiInstrument
    {
        /// <summary>
        /// Holds an entry for every TimErrorCodes value, so indexing with any defined code finds a
        /// message. Indexing with a value cast from outside the enum would throw
        /// KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<TimErrorCodes, string> TimErrorStrings = new Dictionary<TimErrorCodes, string>()
        {
            {TimErrorCodes.NoError, "No error."},
            {TimErrorCodes.NoInstrumentDetected, "No instrument detected."},
            {TimErrorCodes.UnsupportedInstrument, "The connected instrument is not supported."},
            {TimErrorCodes.ConnectFailed, "Connecting to instrument failed."},
            {TimErrorCodes.DisconnectFailed, "Disconnecting from instrument failed."},
            {TimErrorCodes.ReadingInstrumentInformationFailed, "Reading instrument information failed."},
            {TimErrorCodes.CheckingInstalledInstrumentOptiosFailed, "Checking installed instrument options failed." },
            {TimErrorCodes.ApplyingInstrumentOptionsFailed, "Applying instrument options failed."},
            { TimErrorCodes.CancelIsNotAllowed, "Cancel is not allowed."},
            {TimErrorCodes.Busy,"Busy executing operation."},
            {TimErrorCodes.Unknown, "Unknown error."}
        };

        /// <summary>
        /// Holds an entry for each of the ten TimOperationStatusCodes values. As with the error
        /// table, only undefined values lack an entry.
        /// </summary>
        public static readonly Dictionary<TimOperationStatusCodes, string> TimStatusStrings = new Dictionary<TimOperationStatusCodes, string>()
        {
            {TimOperationStatusCodes.Connecting, "Connecting to instrument."},
            {TimOperationStatusCodes.Disconnecting, "Disconnecting from instrument."},
            {TimOperationStatusCodes.InstrumentLoggedIn, "Instrument logged in."},
            {TimOperationStatusCodes.InstrumentLoggedOut, "Instrument logged out."},
            {TimOperationStatusCodes.InstrumentConnected, "Instrument connected."},
            {TimOperationStatusCodes.InstrumentDisconnected, "Instrument disconnected."},
            {TimOperationStatusCodes.ReadingInstrumentInformation, "Reading instrument information."},
            {TimOperationStatusCodes.CheckingInstalledInstrumentOptions, "Checking installed instrument options."},
            {TimOperationStatusCodes.ApplyingInstrumentOptions, "Applying instrument options."},
            {TimOperationStatusCodes.OperationStarted, "Operation started." }
        };

        /// <summary>
        /// Progress subscribers receive a bare integer, status subscribers receive XML text, and
        /// result subscribers receive whatever string a derived class passes to ReportResult.
        /// </summary>
        public virtual event ProgressCallback OnReportProgress;
        public virtual event StatusCallback OnReportStatus;
        public virtual event ResultCallback OnReportResult;

        public virtual string FirmwareVersion { get; set; }
        public virtual ushort ModelNumber { get; set; }
        public virtual string ModelString { get; set; }
        public virtual string ExpiryDate { get; set; }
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
        public virtual bool Connected { get; set; }
        /// <summary>
        /// Cancelled and Busy are not virtual, and nothing in this class reads or writes them.
        /// </summary>
        public bool Cancelled { get; set; }
        public bool Busy { get; set; }

        public RiInstrumentBase() { }

        public virtual void CancelOperation() { }

        public virtual void Connect() { }

        public virtual void Disconnect() { }

        public virtual void GetInstrumentInfo() { }

        public virtual void SetInstrumentOptions(string compositionKey) { }

        /// <summary>
        /// Returns false unless overridden, so every key fails the check on a plain base instance.
        /// </summary>
        public virtual bool CheckInstrumentOptions(string compositeOptionKey) { return false; }

        /// <summary>
        /// Raises OnReportProgress with the value unchanged. With no subscribers it does nothing,
        /// so derived classes can call it unconditionally.
        /// </summary>
        protected void ReportProgress(int i)
        {
            if(OnReportProgress != null)
                OnReportProgress(i);
        }

        /// <summary>
        /// Builds XML from the code and message with XmlReporter.FillXmlStatus only when there is a
        /// subscriber, then passes its string form on. An omitted message is passed as an empty
        /// string.
        /// </summary>
        protected void ReportStatus(TimOperationStatusCodes statusCode, string message = "")
        {
            if(OnReportStatus != null)
                OnReportStatus(XmlReporter.FillXmlStatus(statusCode, message).ToString());
        }

        /// <summary>
        /// Forwards the given XML string unchanged to result subscribers, and does nothing when
        /// there are none.
        /// </summary>
        protected void ReportResult(string xml)
        {
            if(OnReportResult != null)
                OnReportResult?.Invoke(xml);
        }
    }
}
