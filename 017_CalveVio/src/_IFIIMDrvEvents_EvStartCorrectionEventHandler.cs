/*
 * Delegate matching the EvStartCorrection event: a status plus the current horizontal, vertical
 * and trunnion errors.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvStartCorrectionEventHandler([In] FIStatus status, [In] int CurHCollErr, [In] int CurVCollErr, [In] int CurTrunnionErr);
}
