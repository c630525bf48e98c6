/*
 * Int32 codes for the debug actions that the trace can invoke. The sixteen actions sit at 1 to 16,
 * one above their index, so ACTION_0 is 1 and ACTION_15 is 16, and turning an index into a code
 * needs +1. The 'below' and 'above' members at 0 and 17 mark the ends and are not actions.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.CdmcTrace
{
    public enum F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTIONID : Int32
    {
        below_F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID = 0,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_0 = 1,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_1 = 2,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_2 = 3,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_3 = 4,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_4 = 5,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_5 = 6,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_6 = 7,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_7 = 8,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_8 = 9,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_9 = 10,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_10 = 11,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_11 = 12,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_12 = 13,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_13 = 14,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_14 = 15,
        F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID_ACTION_15 = 16,
        /// <summary>
        /// A code is in range only when it lies strictly between 0 and 17.
        /// </summary>
        above_F_TORNADO_CDMC_TRACE_DBG_INVOKE_ACTION_ACTION_ID = 17,
    }
}
