/*
 * Declares a hidden COM sink class for the _IFIPSMDrvEvents interface that adds no handler fields
 * and holds only a cookie.
 */
namespace CalveVio
{


#region _IFIPSMDrvEvents_SinkHelper

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)][System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public  sealed class _IFIPSMDrvEvents_SinkHelper : CalveVio._IFIPSMDrvEvents 
    {
        /// <summary>
        /// Cookie field, set to zero by the internal constructor and not read by any code shown
        /// here.
        /// </summary>
        public  int m_dwCookie;
        
        internal _IFIPSMDrvEvents_SinkHelper ()
        {
            m_dwCookie = 0;
        }
        
    }


#endregion
}
