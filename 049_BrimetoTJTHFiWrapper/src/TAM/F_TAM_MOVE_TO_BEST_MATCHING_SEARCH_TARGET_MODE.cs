/*
 * Uint way to choose the search target: by last sighted position (1) or by reference angle (2).
 */
namespace Brimeto.TJ.THFiWrapper.TAM
{
    public enum F_TAM_MOVE_TO_BEST_MATCHING_SEARCH_TARGET_MODE : uint
    {
        F_TAM_MOVE_TO_BEST_MATCHING_SEARCH_TARGET_MODE_LAST_SIGHTED_POSITION = 1,
        F_TAM_MOVE_TO_BEST_MATCHING_SEARCH_TARGET_MODE_REFERENCE_ANGLE = 2,
    }
}
