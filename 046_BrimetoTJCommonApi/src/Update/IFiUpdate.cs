/*
 * Update contract for a unit interface. It starts an application or bootloader update, writes the
 * image sector by sector, and reports progress and completion through events.
 */
using System;
using Brimeto.TJ.CommonApi.NetworkHandling;

namespace Brimeto.TJ.CommonApi.Update
{
    public enum UpdateProgramType : byte
    {
        Application = 4,
        FlashLoader = 12,
        Bootloader = 36
    }

    /// <summary>
    /// Codes 2 and 5 are unassigned.
    /// </summary>
    public enum UpdateResult
    {
        OK = 0,
        WRONG_FILE = 1,
        WRONG_SEQUENCE = 3,
        WRONG_BLOCKSIZE = 4,
        FLASH_ERASE_FAILURE = 6,
        FLASH_WRITE_FAILURE = 7
    }

    public interface IFiUpdate : IUnitInterface, IDisposable
    {
        #region Events

        event EventHandler<UpdateEventArgs> Update;
        event EventHandler<UpdateCompletedEventArgs> UpdateCompleted;

        #endregion

        #region Methods

        void StartUpdate();

        void StartUpdateBootloader();

        /// <summary>
        /// The sequence is a byte, so it only spans 0 to 255.
        /// </summary>
        ushort WriteSector(byte[] binaryData, int offset, int length, byte sequence, bool isLastSector);

        #endregion
    }
}
