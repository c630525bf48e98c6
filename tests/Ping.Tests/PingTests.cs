using System.Collections.Generic;
using System.Net;
using System.Timers;
using Brimeto.TJ.PingWrapperLib;
using Xunit;

public class PingTests
{
    [Fact]
    public void PingOnceReportsSuccessThroughItsResultEvent()
    {
        var results = new List<bool>();
        var ping = new Brimeto.TJ.Ping.Ping((s, e) => { }, ok => results.Add(ok), 5000);
        ping.PingOnce(IPAddress.Loopback, true, 5000);
        Assert.Equal(new[] { true }, results);
        Assert.True(ping.PingSucceeded);
    }

    [Fact]
    public void PingOnceRepeatsOnlyWhenAskedTo()
    {
        var results = new List<bool>();
        var ping = new Brimeto.TJ.Ping.Ping((s, e) => { }, ok => results.Add(ok), 300);
        // 192.0.2.77 lies in a documentation subnet: nothing answers it.
        ping.PingOnce(IPAddress.Parse("192.0.2.77"), true, 300);
        Assert.Equal(5, results.Count);
        results.Clear();
        ping.PingOnce(IPAddress.Parse("192.0.2.77"), false, 300);
        Assert.Single(results);
    }

    [Fact]
    public void StartTimeoutOfAPingWithoutAShowTimeTimerRaisesTheTimeout()
    {
        var elapsed = new System.Threading.ManualResetEvent(false);
        var ping = new Brimeto.TJ.Ping.Ping((s, e) => { ((Timer)s).Stop(); elapsed.Set(); }, ok => { }, 100);
        ping.StartTimeout();
        Assert.True(elapsed.WaitOne(5000));
    }

    [Fact]
    public void MulticastPingListsTheAddressesThatAnswered()
    {
        var timeout = new Timer();
        var passed = new Timer();
        var status = new List<string>();
        List<Brimeto.TJ.Ping.MulticastData> answered = null;
        var multicast = new Brimeto.TJ.Ping.Multicast(list => answered = list, ref timeout, ref passed,
            msg => status.Add(msg), (s, e) => { }, (s, e) => { }, ok => { }, 5000);
        multicast.MulticastPing(new List<IPAddress> { IPAddress.Loopback });
        Assert.Single(answered);
        Assert.Equal(IPAddress.Loopback, answered[0].IPAddress);
        Assert.True(answered[0].IsCallableNetworkMember);
        Assert.Contains("Trying to ping client with address: 127.0.0.1, attempt: 0 of 5", status);
    }

    [Fact]
    public void MulticastPingGoesOnPastAnAddressThatDoesNotAnswer()
    {
        var timeout = new Timer();
        var passed = new Timer();
        List<Brimeto.TJ.Ping.MulticastData> answered = null;
        var multicast = new Brimeto.TJ.Ping.Multicast(list => answered = list, ref timeout, ref passed,
            msg => { }, (s, e) => { }, (s, e) => { }, ok => { }, 300);
        // 192.0.2.77 lies in a documentation subnet: nothing answers it.
        multicast.MulticastPing(new List<IPAddress> { IPAddress.Parse("192.0.2.77"), IPAddress.Loopback });
        Assert.Single(answered);
        Assert.Equal(IPAddress.Loopback, answered[0].IPAddress);
    }

    [Fact]
    public void ListenerMatchesDhcpServersOnlyInTheInstrumentSubnetAndComparesByAddress()
    {
        // No adapter of this machine gets its address from a DHCP server in a documentation subnet.
        var listener = new InstrumentNetworkListener(IPAddress.Parse("198.51.100.0"), IPAddress.Parse("255.255.255.0"));
        Assert.Empty(listener.Init());
        listener.StopNetworkListner();

        var a = new InstrumentNetworkListener.InstrumentLogOnEventArgs { IP = IPAddress.Parse("10.1.2.3") };
        var sameIp = new InstrumentNetworkListener.InstrumentLogOnEventArgs { IP = IPAddress.Parse("10.1.2.3") };
        var other = new InstrumentNetworkListener.InstrumentLogOnEventArgs { IP = IPAddress.Parse("10.1.2.4") };
        Assert.Contains(sameIp, new List<InstrumentNetworkListener.InstrumentLogOnEventArgs> { a });
        Assert.DoesNotContain(other, new List<InstrumentNetworkListener.InstrumentLogOnEventArgs> { a });
    }
}
