namespace Brimeto.TJ.THFiWrapper.Collimator
{
    public enum F_SET_MODE_MODE : byte
    {

        /// <summary>
        /// Each mode is a single bit, so modes can be combined with OR; bit 0x20 is unused.
        /// </summary>
        MODE_AKF_HURRICANE = 0x01,
        MODE_LASERPOINTER = 0x02,
        MODE_AKF_TORNADO = 0x04,
        MODE_LASER_TORNADO = 0x08,
        MODE_FULL_INFO = 0x10,
        MODE_SEARCH_SPOT = 0x40, /*< Ignore colli processor, just perform search for spot operation*/
        MODE_TEST = 0x80,  /*< Ignore colli processor, performance test*/
    }
}
