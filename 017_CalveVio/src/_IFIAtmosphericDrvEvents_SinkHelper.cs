/*
 * Receives atmospheric driver callbacks through the _IFIAtmosphericDrvEvents interface and
 * forwards each one, with its arguments unchanged, to a delegate held in a public field. A
 * callback whose field is null is dropped.
 */
using System.Runtime.InteropServices;

namespace CalveVio
{
    /// <summary>
    /// These attributes hide the class from type-library browsing and generate no class interface,
    /// so COM callers reach it only through the event interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFIAtmosphericDrvEvents_SinkHelper : _IFIAtmosphericDrvEvents
    {
        public _IFIAtmosphericDrvEvents_EvGetStAtmosphericEventHandler m_EvGetStAtmosphericDelegate = null;

        public _IFIAtmosphericDrvEvents_EvGetExAtmosphericEventHandler m_EvGetExAtmosphericDelegate = null;

        public int m_dwCookie = 0;

        internal _IFIAtmosphericDrvEvents_SinkHelper()
        {
        }

        public void EvGetStAtmospheric(short a, short b)
        {
            if (m_EvGetStAtmosphericDelegate != null)
                m_EvGetStAtmosphericDelegate(a, b);
        }

        public void EvGetExAtmospheric(short a, short b, FIAtmosphericFactoryCalibData c, object d, object e)
        {
            if (m_EvGetExAtmosphericDelegate != null)
                m_EvGetExAtmosphericDelegate(a, b, c, d, e);
        }
    }
}
