/*
 * Bit flags for output logic, one bit per member from 0x80 down to 0x01, so options combine with
 * bitwise OR; for example, inverting channels A and B together gives 0xC0.
 */
using System;

namespace Brimeto.TJ.TornadoApi.Units.CdmcTrace.ICMQ.Enums
{
    [Flags]
    public enum IcmqOutputLogic
    {
        OutputInversionChannelA         = 128,  // 0x80
        OutputInversionChannelB         = 64,   // 0x40
        OutputInversionIndexChannel     = 32,   // 0x20
        ExchangeOfABSignalAssignation   = 16,   // 0x10
        ZeroSignalEnable_A1_B1          = 8,    // 0x08
        ZeroSignalEnable_A1_B0          = 4,    // 0x04
        ZeroSignalEnable_A0_B0          = 2,    // 0x02
        ZeroSignalEnable_A0_B1          = 1     // 0x01
    }
}
