using System;

namespace FirmwareUpdateInterface
{
    /// <summary>
    /// The firmware-update plug-in (FirmwareUpdateWrapper.dll) that a host loads through MEF: it
    /// finds the one instrument present and reports it (Info), tells a firmware file's version,
    /// and loads the file onto the instrument, reporting its Status, its Progress in percent and
    /// Log lines.
    /// </summary>
    public interface IFirmwareUpdate
    {
        event EventHandler<InstrumentInfo> Info;

        event EventHandler<UpdateStatus> Status;

        event EventHandler<int> Progress;

        event EventHandler<string> Log;

        void SearchInstrument();

        string GetFirmwareVersion(string firmwareFilename);

        void StartUpdate(string firmwareFilename);
    }

    /// <summary>
    /// The instrument that the plug-in found.
    /// </summary>
    public class InstrumentInfo
    {
    }

    public enum UpdateStatus
    {
        Started,
        Completed,
        Failed,
    }
}
