/*
 * Uint failure reason in which only OK, value 0, is defined.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum EV_TAM_DEVICE_READY_FAILUREREASON : uint
    {
        EV_TAM_DEVICE_READY_FAILUREREASON_OK,
    }
}
