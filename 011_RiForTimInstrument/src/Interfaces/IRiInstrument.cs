/*
 * Declares the calls for driving an instrument: connect, read information, check and apply option
 * keys, cancel and disconnect. Apart from the option check's bool, outcomes arrive through three
 * events carrying an integer or XML strings.
 */
using System.Collections.Generic;

namespace RiForTim.Instrument.Interfaces
{
    public delegate void ProgressCallback(int value);
    public delegate void StatusCallback(string statusXml);
    public delegate void ResultCallback(string resultXml);

    public interface IRiInstrument
    {
        event ProgressCallback OnReportProgress;
        event StatusCallback OnReportStatus;
        event ResultCallback OnReportResult;

        #region Properties

        IEnumerable<string> InstrumentOptions { get; set; }

        #endregion

        #region CommonMethods
        void CancelOperation();

        void Connect();

        void Disconnect();

        void GetInstrumentInfo();

        void SetInstrumentOptions(string compositionKey);

        bool CheckInstrumentOptions(string compositionKey);

        #endregion
    }
}
