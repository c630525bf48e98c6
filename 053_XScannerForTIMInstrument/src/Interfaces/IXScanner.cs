/*
 * Declares the contract a scanner exposes: three events that carry a progress number or XML status
 * and result text, an options list, and operations to connect, disconnect, read instrument
 * information, check and set options, and cancel.
 */
using System.Collections.Generic;

namespace XScannerForTIM.Instrument.Interfaces
{
    /// <summary>
    /// None of the callbacks return a value, so a handler cannot send anything back to the
    /// instrument code that raised the event.
    /// </summary>
    public delegate void ProgressCallback(int value);
    public delegate void ResultCallback(string resultXml);
    public delegate void StatusCallback(string statusXml);

    public interface IXScanner
    {
        #region CallBacks
        event ProgressCallback OnReportProgress;

        event StatusCallback OnReportStatus;

        event ResultCallback OnReportResult;
        #endregion

        #region Properties

        #region OUTPUT ONLY Properties

        IEnumerable<string> InstrumentOptions { get; set; }
        #endregion

        #endregion

        #region Member Functions
        void CancelOperation();

        void Connect();

        void Disconnect();

        void GetInstrumentInfo(bool bKeepConnection = false);

        bool CheckInstrumentOptions(int KeyIndex, string compositionKey, bool bKeepConnection = false);

        void SetInstrumentOptions(int KeyIndex, string compositionKey);

        #endregion
    }
}
