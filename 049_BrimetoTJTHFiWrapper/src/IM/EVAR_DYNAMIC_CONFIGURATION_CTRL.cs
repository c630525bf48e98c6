namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum EVAR_DYNAMIC_CONFIGURATION_CTRL : int
    {
        /// <summary>
        /// -1 is a sentinel and 1 is the only other value; 0 is not defined.
        /// </summary>
        EDCC_USE_CLASSIC_CFG = -1,          /* No special information available. */
        EDCC_CUSTOMERKEY_NEEDED = 1,        /* Requires customer key for programming. */
    }
}
