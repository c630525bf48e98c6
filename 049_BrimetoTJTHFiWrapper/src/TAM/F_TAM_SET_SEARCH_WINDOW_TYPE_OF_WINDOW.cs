/*
 * Uint window type in which only the search window, value 1, is defined.
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum F_TAM_SET_SEARCH_WINDOW_TYPE_OF_WINDOW : uint
    {
        F_TAM_SET_SEARCH_WINDOW_TYPE_OF_WINDOW_SEARCH = 1,
    }
}
