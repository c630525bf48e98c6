/*
 * Contract a Bolt unit meets: send bytes or ASCII text, raise Message events, and report serial
 * driver statistics.
 */
using System;
using Brimeto.TJ.THFiWrapper.Bolt;
using Brimeto.TJ.CommonApi.NetworkHandling;

namespace Brimeto.TJ.TornadoApi.Units.Bolt
{
    public interface IBolt: IUnitInterface
    {
        event EventHandler<BoltMessageEventArgs> Message;
        uint SendMessage(byte[] data);
        uint SendMessage(string data);
        BoltSerialDriverStatistics GetSerialDriverStatistics();
    }
}
