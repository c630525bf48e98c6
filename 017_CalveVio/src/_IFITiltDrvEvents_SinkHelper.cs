/*
 * Relays tilt driver measurement and frame-read callbacks to two public delegate fields, and skips
 * any callback whose field is null.
 */
using System.Runtime.InteropServices;

namespace CalveVio
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFITiltDrvEvents_SinkHelper : _IFITiltDrvEvents
    {
        public _IFITiltDrvEvents_EvMeasureEventHandler m_EvMeasureDelegate = null;

        public _IFITiltDrvEvents_EvReadframeEventHandler m_EvReadframeDelegate = null;

        public int m_dwCookie = 0;

        internal _IFITiltDrvEvents_SinkHelper()
        {
        }

        /// <summary>
        /// The status, both integers and both object arguments reach the handler unchanged and in
        /// the same order.
        /// </summary>
        public void EvMeasure(TiltMeasureStatus a, int b, int c, object d, object e)
        {
            if (m_EvMeasureDelegate != null)
                m_EvMeasureDelegate(a, b, c, d, e);
        }

        public void EvReadframe(object a)
        {
            if (m_EvReadframeDelegate != null)
                m_EvReadframeDelegate(a);
        }
    }
}
