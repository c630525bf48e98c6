/*
 * Wraps a COM coclass for adding, listing and removing link-layer ports and for reading and
 * writing their radio settings. The runtime forwards each call to the COM object, so the C# bodies
 * are empty. Most methods identify a port by an SNPMode, a LinkLayerNames value and a port name,
 * while ListPorts takes only the first two.
 */
namespace CalveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface 0 (None) exposes only the implemented interfaces to COM, so members are
    /// reached through ICalrivoLinkLayerConfig.
    /// </summary>
    [Guid("5A46ED87-6A4C-463F-9467-A94C9B4649FF"), ComImport, TypeLibType((short) 2), ClassInterface((short) 0)]
    public class CalrivoLinkLayerConfigClass : ICalrivoLinkLayerConfig, CalrivoLinkLayerConfig
    {
        /// <summary>
        /// extern with InternalCall means the runtime supplies the body and dispatches to the COM
        /// object; the port name goes across as a null-terminated UTF-16 pointer.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPort([In] SNPMode SNPMode, [In] LinkLayerNames eLinkName, [MarshalAs(UnmanagedType.LPWStr), In] string lpComPortName);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CalrivoConfigLinkLayer_Radio GetRadioConfig([In] SNPMode SNPMode, [In] LinkLayerNames eLinkName, [MarshalAs(UnmanagedType.LPWStr), In] string lpComPortName);
        /// <summary>
        /// The result arrives as a VARIANT and surfaces as object, so callers must check its
        /// runtime type before using it.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ListPorts([In] SNPMode SNPMode, [In] LinkLayerNames eLinkName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovePort([In] SNPMode SNPMode, [In] LinkLayerNames eLinkName, [MarshalAs(UnmanagedType.LPWStr), In] string lpComPortName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRadioConfig([In] SNPMode SNPMode, [In] LinkLayerNames eLinkName, [MarshalAs(UnmanagedType.LPWStr), In] string lpComPortName, [In] CalrivoConfigLinkLayer_Radio cfg);
    }
}
