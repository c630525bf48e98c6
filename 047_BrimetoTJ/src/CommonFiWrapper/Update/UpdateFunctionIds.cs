/*
 * Numbers the firmware-update calls and their events: the generic update commands with events 20
 * and 21, and a separate start call for a bootloader update.
 */
namespace Brimeto.TJ.CommonFiWrapper.Update
{
    public enum FIUpdateFunctionId : ushort
    {
        F_START_UPDATE        = 102,
        F_UPDATE_WRITE_SECTOR = 103,
        F_RESTART_FROM_FLASH  = 104,
        F_READ_HW_BININFO     = 105,

        EV_UPDATE             = 20,
        EV_UPDATE_COMPLETED   = 21
    }

    public enum FICortexMUpdateFunctionId : ushort
    {
        F_START_UPDATE_BOOTLOADER  = 201,
    }
}
