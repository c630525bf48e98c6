/*
 * Int-backed FI names for the Focus30 product, grouped as base, base+1 for _DRV and base+2 for
 * _UPDATE. The drives test, knobs, laser plummet, telescope light and IM test groups stop at _DRV.
 */
using System;

namespace Brimeto.TJ.CommonApi.ProductSpecificDefinitions.Focus30
{
    [Serializable]
    public enum FiNameFocus30 : int
    {
        FI_DARWIN_IM				= 1, 
        FI_DARWIN_IM_DRV			= 2, 
        FI_DARWIN_IM_UPDATE			= 3, 

        FI_DARWIN_DRIVES			= 10,
        FI_DARWIN_DRIVES_DRV		= 11,
        FI_DARWIN_DRIVES_UPDATE		= 12,

        FI_DARWIN_DRIVES_TEST		= 14,
        FI_DARWIN_DRIVES_TEST_DRV	= 15,

        FI_DARWIN_KNOBS				= 16,
        FI_DARWIN_KNOBS_DRV			= 17,

        FI_ANGLE_HZ					= 20,
        FI_ANGLE_HZ_DRV				= 21,
        FI_ANGLE_HZ_UPDATE			= 22,

        FI_ANGLE_VE					= 25,
        FI_ANGLE_VE_DRV				= 26,
        FI_ANGLE_VE_UPDATE			= 27,

        FI_DARWIN_F2DISPLAY			= 30,
        FI_DARWIN_F2DISPLAY_DRV		= 31,
        FI_DARWIN_F2DISPLAY_UPDATE	= 32,

        FI_DARWIN_LASERPLUMMET		= 33,
        FI_DARWIN_LASERPLUMMET_DRV	= 34,

        FI_DARWIN_TILT				= 35,
        FI_DARWIN_TILT_DRV			= 36,
        FI_DARWIN_TILT_UPDATE		= 37,

        FI_DIST_V3					= 40,
        FI_DIST_V3_DRV				= 41,
        FI_DIST_V3_UPDATE			= 42,

        /// <summary>
        /// These values 15, 16 and 17 coincide with FI_DARWIN_DRIVES_TEST_DRV, FI_DARWIN_KNOBS and
        /// FI_DARWIN_KNOBS_DRV. Such pairs compare equal, and a switch cannot list both as separate
        /// case labels. ToString of such a value may return either name.
        /// </summary>
        FI_DIST_VENUS				= 15,
        FI_DIST_VENUS_DRV			= 16,
        FI_DIST_VENUS_UPDATE		= 17,

        FI_DARWIN_SERVOFOCUS		= 50,
        FI_DARWIN_SERVOFOCUS_DRV	= 51,
        FI_DARWIN_SERVOFOCUS_UPDATE	= 52,

        FI_DARWIN_TELESCOPELIGHT	= 55,
        FI_DARWIN_TELESCOPELIGHT_DRV= 56,
        
        FI_DARWIN_TRACKER			= 60,
        FI_DARWIN_TRACKER_DRV		= 61,
        FI_DARWIN_TRACKER_UPDATE	= 62,
        
        FI_IGGY_CAMOLED				= 65,
        FI_IGGY_CAMOLED_DRV			= 66,
        FI_IGGY_CAMOLED_UPDATE		= 67,
        
        FI_DARWIN_IM_TEST			= 77,
        FI_DARWIN_IM_TEST_DRV		= 78
    }
}
