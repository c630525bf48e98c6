/*
 * Byte connection state: 0 means not connected and 1 means connected.
 */
using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum CMB_STATUS : Byte
    {
        CMB_NOTCONNECTED = 0,
        CMB_CONNECTED = 1
    }
}
