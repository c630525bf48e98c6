// Pings an instrument's address once and as a multicast list, printing what the Ping library
// reports through its events. The address is the one argument (an instrument, or 127.0.0.1).
using System;
using System.Collections.Generic;
using System.Net;
using System.Timers;
using Brimeto.TJ.Ping;

internal static class Program
{
    private static void Main(string[] args)
    {
        IPAddress address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");

        var ping = new Ping((s, e) => { }, ok => Console.WriteLine("PingOnce " + address + ": " + (ok ? "answered" : "no answer")), 3000);
        ping.PingOnce(address, true, 3000);

        var timeout = new Timer();
        var passed = new Timer();
        var multicast = new Multicast(
            list => Console.WriteLine("MulticastPing: " + list.Count + " address(es) answered"),
            ref timeout, ref passed, Console.WriteLine, (s, e) => { }, (s, e) => { }, ok => { }, 3000);
        multicast.MulticastPing(new List<IPAddress> { address }, false, true, 2);
    }
}
