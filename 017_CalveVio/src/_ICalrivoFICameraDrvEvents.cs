/*
 * Declares an imported dispatch-only COM interface whose three methods receive status, block
 * counts, lengths and data wrapped in VARIANTs. Calls reach it by DispId, so those numbers must
 * keep matching the COM side.
 */
namespace CalveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x1000), InterfaceType((short) 2), Guid("9009E7A7-CADA-4E03-97A3-92273CCC8719"), ComImport]
    public interface _ICalrivoFICameraDrvEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void EvImageBlock([In] FIStatus status, [In] byte cBlockCt, [In] int nBlockLen, [In, MarshalAs(UnmanagedType.Struct)] object FirstBlockData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void EvImage([In] FIStatus status, [In] int nHeaderSize, [In, MarshalAs(UnmanagedType.Struct)] object HeaderData, [In] int nImageSize, [In, MarshalAs(UnmanagedType.Struct)] object ImageData);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void EvSingleBlock([In] byte cBlockCt, [In] int nBlockLen, [In, MarshalAs(UnmanagedType.Struct)] object FirstBlockData);
    }
}
