/*
 * Relays five power event callbacks, received through the _IFIPowerDrvEvents interface, to managed
 * delegates. Each method checks its own delegate field and, if it is set, calls it with the same
 * arguments unchanged; otherwise the call is dropped. The cookie field and the constructor that
 * sets every field to null or zero follow the pattern of the sink helpers that the event providers
 * above create, give a delegate and register through Advise.
 */
using System.Runtime.InteropServices;
namespace CalveVio
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
    /// generated class interface, and FHidden marks the type as hidden in type libraries.
    /// </summary>
    [
        ClassInterface ( ClassInterfaceType.None ),
        TypeLibTypeAttribute ( TypeLibTypeFlags.FHidden )
    ]
    public sealed class _IFIPowerDrvEvents_SinkHelper : _IFIPowerDrvEvents
    {
        public _IFIPowerDrvEvents_EvIMPowerStatusEventEventHandler m_EvIMPowerStatusEventDelegate = null;
        public _IFIPowerDrvEvents_EvIMPowerOffEventEventHandler m_EvIMPowerOffEventDelegate = null;
        public _IFIPowerDrvEvents_EvIMPowerSuspendEventEventHandler m_EvIMPowerSuspendEventDelegate = null;
        public _IFIPowerDrvEvents_EvSetStandbyTimeoutEventEventHandler m_EvSetStandbyTimeoutEventDelegate = null;
        public _IFIPowerDrvEvents_EvIMPowerSourceEventEventHandler m_EvIMPowerSourceEventDelegate = null;
        /// <summary>
        /// In the providers above, the add accessor stores the cookie from Advise here and remove
        /// passes it back to Unadvise.
        /// </summary>
        public int m_dwCookie = 0;
        public void EvIMPowerStatusEvent ( PSMPowerSource enmPowerSource, PSMBatteryStatus enmBatteryStatus, object vPercentage, object vLifeTime, PSMBatteryStatus enmBackupBatteryStatus, object vBackupBatteryPercentage, object vBackupBatteryLifeTime )
        {
            // A null delegate means no handler is attached, so the notification is ignored rather
            // than throwing.
            if ( null != m_EvIMPowerStatusEventDelegate )
            {
                m_EvIMPowerStatusEventDelegate ( enmPowerSource, enmBatteryStatus, vPercentage, vLifeTime, enmBackupBatteryStatus, vBackupBatteryPercentage, vBackupBatteryLifeTime );
                return;
            } // if (null != m_EvIMPowerStatusEventDelegate)
        }

        public void EvIMPowerOffEvent (  )
        {
            if ( null != m_EvIMPowerOffEventDelegate )
            {
                m_EvIMPowerOffEventDelegate (  );
                return;
            } // if (null != m_EvIMPowerOffEventDelegate)
        }

        public void EvIMPowerSuspendEvent (  )
        {
            if ( null != m_EvIMPowerSuspendEventDelegate )
            {
                m_EvIMPowerSuspendEventDelegate (  );
                return;
            } // if (null != m_EvIMPowerSuspendEventDelegate)
        }

        public void EvSetStandbyTimeoutEvent ( FIStatus enmStatus, object vTimeout )
        {
            if ( null != m_EvSetStandbyTimeoutEventDelegate )
            {
                m_EvSetStandbyTimeoutEventDelegate ( enmStatus, vTimeout );
                return;
            } // if (null != m_EvSetStandbyTimeoutEventDelegate)
        }

        public void EvIMPowerSourceEvent ( PSMPowerSource enmPowerSource )
        {
            if ( null != m_EvIMPowerSourceEventDelegate )
            {
                m_EvIMPowerSourceEventDelegate ( enmPowerSource );
                return;
            } // if (null != m_EvIMPowerSourceEventDelegate)
        }

        /// <summary>
        /// Internal, so only this assembly can create helpers; it repeats the defaults the field
        /// initializers already set.
        /// </summary>
        internal _IFIPowerDrvEvents_SinkHelper (  )
        {
            m_dwCookie = 0;
            m_EvIMPowerStatusEventDelegate = null;
            m_EvIMPowerOffEventDelegate = null;
            m_EvIMPowerSuspendEventDelegate = null;
            m_EvSetStandbyTimeoutEventDelegate = null;
            m_EvIMPowerSourceEventDelegate = null;
        }
    }
}
