/*
 * Receives power and battery driver callbacks through _IFIPSMBaseDrvEvents and relays each of the
 * six, with its arguments untouched, to the matching public delegate field. A field left null
 * turns its callback into a no-op. Subscribers therefore assign only the handlers they need, in
 * any order.
 */
using System.Runtime.InteropServices;

namespace CalveVio
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFIPSMBaseDrvEvents_SinkHelper : _IFIPSMBaseDrvEvents
    {
        public _IFIPSMBaseDrvEvents_EvGetIntbattRawdataEventHandler m_EvGetIntbattRawdataDelegate = null;

        public _IFIPSMBaseDrvEvents_EvGetExtbattRawdataEventHandler m_EvGetExtbattRawdataDelegate = null;

        public _IFIPSMBaseDrvEvents_EvGetIntvbusRawdataEventHandler m_EvGetIntvbusRawdataDelegate = null;

        public _IFIPSMBaseDrvEvents_EvGetStBatteryStateEventHandler m_EvGetStBatteryStateDelegate = null;

        public _IFIPSMBaseDrvEvents_EvGetExBatteryStateEventHandler m_EvGetExBatteryStateDelegate = null;

        public _IFIPSMBaseDrvEvents_EvSetPowerSourceEventHandler m_EvSetPowerSourceDelegate = null;

        /// <summary>
        /// This starts at zero, and the class itself never reads or writes it.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create this sink.
        /// </summary>
        internal _IFIPSMBaseDrvEvents_SinkHelper()
        {
        }

        public void EvGetIntbattRawdata(FIPSMIntbattRawdata a)
        {
            if (m_EvGetIntbattRawdataDelegate != null)
                m_EvGetIntbattRawdataDelegate(a);
        }

        public void EvGetExtbattRawdata(FIPSMExtbattRawdata a)
        {
            if (m_EvGetExtbattRawdataDelegate != null)
                m_EvGetExtbattRawdataDelegate(a);
        }

        public void EvGetIntvbusRawdata(object a, object b, object c)
        {
            if (m_EvGetIntvbusRawdataDelegate != null)
                m_EvGetIntvbusRawdataDelegate(a, b, c);
        }

        /// <summary>
        /// All seven arguments pass through by position, so the two PSMBatteryStatus values reach
        /// the handler as b and then e, and the handler's parameter order must match.
        /// </summary>
        public void EvGetStBatteryState(PSMPowerSource a, PSMBatteryStatus b, object c, object d, PSMBatteryStatus e, object f, object g)
        {
            if (m_EvGetStBatteryStateDelegate != null)
                m_EvGetStBatteryStateDelegate(a, b, c, d, e, f, g);
        }

        public void EvGetExBatteryState(FIPSMExBatteryState a)
        {
            if (m_EvGetExBatteryStateDelegate != null)
                m_EvGetExBatteryStateDelegate(a);
        }

        public void EvSetPowerSource(PSMPowerSource a)
        {
            if (m_EvSetPowerSourceDelegate != null)
                m_EvSetPowerSourceDelegate(a);
        }
    }
}
