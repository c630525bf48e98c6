/*
 * Forwards each incoming call on the _IFITrackerDrvEvents interface to a matching public delegate
 * field, so handlers are attached by assigning those fields. Each method checks its delegate for
 * null and then calls it with the same arguments in the same order, so an event with no handler is
 * dropped without error. The internal constructor starts every delegate at null and the cookie at
 * zero, so instances can only be created from inside the assembly. The type is hidden in the type
 * library and has no class interface of its own, so COM reaches it only through the event
 * interface.
 */
namespace CalveVio
{


#region _IFITrackerDrvEvents_SinkHelper

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)][System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public  sealed class _IFITrackerDrvEvents_SinkHelper : CalveVio._IFITrackerDrvEvents 
    {
        public  _IFITrackerDrvEvents_EvScanChannelEventHandler m_EvScanChannelDelegate;
        
        public  _IFITrackerDrvEvents_EvSelfTestLaserEventHandler m_EvSelfTestLaserDelegate;
        
        public  _IFITrackerDrvEvents_EvAdSignalsEventHandler m_EvAdSignalsDelegate;
        
        public  _IFITrackerDrvEvents_EvFollowDataEventHandler m_EvFollowDataDelegate;
        
        public  _IFITrackerDrvEvents_EvBinaryEventHandler m_EvBinaryDelegate;
        
        /// <summary>
        /// Cookie field, zero after construction; no code here reads or changes it later.
        /// </summary>
        public  int m_dwCookie;
        
        public   void EvScanChannel (CalveVio.FIStatus a, object b)
        {
            if (m_EvScanChannelDelegate != null) 
            {
                m_EvScanChannelDelegate(a, b);
                return ;
            }
            else 
                return ;
        }
        
        public   void EvSelfTestLaser (CalveVio.FIStatus a, object b, object c, object d, object e, object f, object g, object h, object i, object j)
        {
            if (m_EvSelfTestLaserDelegate != null) 
            {
                m_EvSelfTestLaserDelegate(a, b, c, d, e, f, g, h, i, j);
                return ;
            }
            else 
                return ;
        }
        
        /// <summary>
        /// All thirteen values arrive as 16-bit shorts and are passed to the handler unchanged,
        /// with no conversion or range check.
        /// </summary>
        public   void EvAdSignals (short a, short b, short c, short d, short e, short f, short g, short h, short i, short j, short k, short l, short m)
        {
            if (m_EvAdSignalsDelegate != null) 
            {
                m_EvAdSignalsDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m);
                return ;
            }
            else 
                return ;
        }
        
        public   void EvFollowData (object a, object b, object c, object d, object e, object f)
        {
            if (m_EvFollowDataDelegate != null) 
            {
                m_EvFollowDataDelegate(a, b, c, d, e, f);
                return ;
            }
            else 
                return ;
        }
        
        public   void EvBinary (object a)
        {
            if (m_EvBinaryDelegate != null) 
            {
                m_EvBinaryDelegate(a);
                return ;
            }
            else 
                return ;
        }
        
        internal _IFITrackerDrvEvents_SinkHelper ()
        {
            m_dwCookie = 0;
            m_EvScanChannelDelegate = null;
            m_EvSelfTestLaserDelegate = null;
            m_EvAdSignalsDelegate = null;
            m_EvFollowDataDelegate = null;
            m_EvBinaryDelegate = null;
        }
        
    }


#endregion
}
