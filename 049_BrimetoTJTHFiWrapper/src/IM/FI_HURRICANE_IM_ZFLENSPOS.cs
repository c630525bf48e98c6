/*
 * Byte lens positions: 0 is undefined and the positions take implicit values 1 to 11 in order.
 */
namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum FI_HURRICANE_IM_ZFLENSPOS : byte
    {
        ZF_LENSPOS_UNDEFINED = 0,
        ZF_LENSPOS_1,
        ZF_LENSPOS_2,
        ZF_LENSPOS_3,
        ZF_LENSPOS_4,
        ZF_LENSPOS_5,
        ZF_LENSPOS_6,
        ZF_LENSPOS_7,
        ZF_LENSPOS_8,
        ZF_LENSPOS_9,
        ZF_LENSPOS_10,
        ZF_LENSPOS_11,
        /// <summary>
        /// Set explicitly to 20, which leaves 12 to 19 unused.
        /// </summary>
        overview = 20,
    }
}
