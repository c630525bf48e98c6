/*
 * Delegate matching the EvServoMotorTestDone event: a status plus vertical and horizontal
 * amplitude and phase.
 */
namespace CalveVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IFIIMDrvEvents_EvServoMotorTestDoneEventHandler([In] FIStatus status, [In] int vAmplitude, [In] int vPhase, [In] int hAmplitude, [In] int hPhase);
}
