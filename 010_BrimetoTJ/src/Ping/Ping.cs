/*
 * Pings IP addresses over ICMP and reports progress and results through caller-supplied delegates
 * and timers. Multicast walks a list of addresses, pings each through the base class's blocking
 * PingAsync, and hands the addresses that answered to a callback. Each attempt sends
 * asynchronously, then waits on a ManualResetEvent that PingCompletedCallback sets after it has
 * updated the shared PingSucceeded flag. The caller reads that flag only after the wait returns.
 * Timers are owned by the caller, and the base class only wires handlers to them; StartTimeout
 * starts them.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Timers;

namespace Brimeto.TJ.Ping
{
    /// <summary>
    /// Receives status text: progress, error messages and the IPStatus name of a failed reply.
    /// </summary>
    public delegate void PingStatusMsgChangedEventHandler(string Msg);
    /// <summary>
    /// Receives the outcome of each completed attempt, not one value per address.
    /// </summary>
    public delegate void PingResultEventHandler(bool Success);

    /// <summary>
    /// Pings a list of addresses one after another and hands only those that answered to the finish
    /// handler.
    /// </summary>
    public class Multicast : Ping
    {
        private int _Timeout;

        /// <summary>
        /// The constructor's handler is its only subscriber, and MulticastPing invokes it once
        /// after the last address.
        /// </summary>
        private event MulticastEventhandler _Multicast;

        public delegate void MulticastEventhandler(List<MulticastData> MulticastData);

        protected override void RaisePingStatusMsgChangedEvt(string Msg)
        {
            base.RaisePingStatusMsgChangedEvt(Msg);
        }

        protected override void RaisePingResultEvt(bool Success)
        {
            base.RaisePingResultEvt(Success);
        }

        /// <summary>
        /// The timers are kept by the base class and are the caller's own instances, so starting or
        /// stopping them on either side affects both.
        /// </summary>
        public Multicast(MulticastEventhandler OnMulticastHasFinished, ref System.Timers.Timer tTimeoutReached, ref System.Timers.Timer tShowPassedTime, PingStatusMsgChangedEventHandler OnStatus, System.Timers.ElapsedEventHandler OnCurrentTime, System.Timers.ElapsedEventHandler OnTimeElapsed, PingResultEventHandler OnPingResult, int TimeOut)
            : base(ref tTimeoutReached, ref tShowPassedTime, OnStatus, OnCurrentTime, OnTimeElapsed, OnPingResult, TimeOut)
        {
            _Timeout = TimeOut;
            _Multicast += OnMulticastHasFinished;
        }

        /// <summary>
        /// Runs on the caller's thread and blocks for every attempt. For example, three silent
        /// clients with Repeat 5 cost fifteen full waits and yield an empty list.
        /// </summary>
        public void MulticastPing(List<IPAddress> ClientList, bool Parallelize = false, bool RepeatPing = true, int Repeat = 5)
        {
            // Holds successes only, so IsCallableNetworkMember is true for every entry.
            List<MulticastData> mMulticastData = new List<MulticastData>();


            // prepare for ping testing
            ManualResetEvent waiter = new ManualResetEvent(false);

            // A single Ping instance is reused, and SendAsync throws InvalidOperationException
            // while a request is still outstanding, so each attempt must finish before the next is
            // sent.
            System.Net.NetworkInformation.Ping ClientPing = new System.Net.NetworkInformation.Ping();
            ClientPing.PingCompleted += new PingCompletedEventHandler(PingCompletedCallback);
            var data = "Arbeitslosenversicherungsbeitrag";
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            // TTL 64 with the Don't Fragment bit set.
            PingOptions Options = new PingOptions(64, true);
            foreach (IPAddress SingleClient in ClientList)
            {
                if (Parallelize == false)
                {
                    // RepeatPing true gives Repeat attempts and false gives one; Repeat 0 or below
                    // gives none. The counter starts at 0, so the message reads attempt 0 through
                    // 4 for Repeat 5.
                    for (int i = 0; i < (RepeatPing == true ? Repeat : 1); i++)
                    {
                        RaisePingStatusMsgChangedEvt("Trying to ping client with address: " + SingleClient + (RepeatPing == true ? ", attempt: " + i.ToString() + " of " + Repeat.ToString() : ""));

                        // This blocks until PingCompletedCallback sets the waiter, which the ping
                        // does by itself after _Timeout ms, so PingSucceeded is read only after this
                        // attempt has finished.
                        PingAsync(ClientPing, SingleClient, _Timeout, buffer, Options, waiter);

                        if (PingSucceeded == true)
                        {
                            mMulticastData.Add(new MulticastData()
                            {
                                IPAddress = SingleClient,
                                IsCallableNetworkMember = PingSucceeded
                            });

                            // The callback leaves the flag unchanged when there is no reply
                            // (cancel or error), so it is cleared here so that the next address
                            // does not inherit this success.
                            PingSucceeded = false;
                            // Stops retrying this address after its first success.
                            break;
                        }
                    }
                }
            }

            _Multicast(mMulticastData);
        }

        private void PingSingleClient(System.Net.NetworkInformation.Ping ClientPing, IPAddress SingleClient, byte[] PingDataBuffer, PingOptions PingOptions, ManualResetEvent EvWait)
        {
        }
    }

    public class MulticastData
    {
        public System.Net.IPAddress IPAddress { get; set; }

        public bool IsCallableNetworkMember { get; set; }

        public MulticastData()
        {
        }
    }
}

namespace Brimeto.TJ.Ping
{
    /// <summary>
    /// Holds the timers, the status and result events, and the flag that PingCompletedCallback
    /// writes and the ping loops read after each wait.
    /// </summary>
    public class Ping
    {
        /// <summary>
        /// AutoReset is true, so once started it fires every TimeOut ms until stopped.
        /// </summary>
        private readonly System.Timers.Timer _tTimeoutReached;
        private readonly System.Timers.Timer _tShowPassedTime;
        private readonly int _TimeOut;

        private bool _PingSucceeded;
        public bool PingSucceeded { get => _PingSucceeded; set => _PingSucceeded = value; }

        protected event PingStatusMsgChangedEventHandler _PingStatus;

        protected virtual void RaisePingStatusMsgChangedEvt(string Msg)
        {
            _PingStatus?.Invoke(Msg);
        }

        protected event PingResultEventHandler _PingResult;

        protected virtual void RaisePingResultEvt(bool Success)
        {
            _PingResult?.Invoke(Success);
        }

        /// <summary>
        /// Builds an instance with no status handler and no show-time timer, so _tShowPassedTime
        /// stays null.
        /// </summary>
        public Ping(
            ElapsedEventHandler OnTimeElapsed,
            PingResultEventHandler OnPingResult,
            int TimeOut = 12000)
        {
            _PingResult += OnPingResult;

            _tTimeoutReached = new System.Timers.Timer();
            // Sets both the timer interval and the field; System.Timers.Timer throws
            // ArgumentException for an interval of zero or less.
            _tTimeoutReached.Interval = _TimeOut = TimeOut;
            _tTimeoutReached.Elapsed += OnTimeElapsed;
            _tTimeoutReached.AutoReset = true;

            _PingSucceeded = false;
        }

        public Ping(
            ref System.Timers.Timer tTimeoutReached,
            ref System.Timers.Timer tShowPassedTime,

            PingStatusMsgChangedEventHandler OnStatus,

            ElapsedEventHandler OnCurrentTime,
            ElapsedEventHandler OnTimeElapsed,

            PingResultEventHandler OnPingResult,

            int TimeOut = 12000)
        {
            _tTimeoutReached = tTimeoutReached;
            _tShowPassedTime = tShowPassedTime;

            _PingStatus += OnStatus;

            _PingResult += OnPingResult;

            _tShowPassedTime.Elapsed += OnCurrentTime;
            // Runs after OnCurrentTime on each tick and rearms the timer with a value from
            // GetRandomNumber(0.6), between 0.6 and 1.0; Interval is in milliseconds.
            _tShowPassedTime.Elapsed += delegate (object sender, ElapsedEventArgs Args)
            {
                _tShowPassedTime.Interval = GetRandomNumber(0.6);
                _tShowPassedTime.AutoReset = true;
                _tShowPassedTime.Start();
            };

            _tTimeoutReached.Interval = _TimeOut = TimeOut;
            _tTimeoutReached.Elapsed += OnTimeElapsed;
            _tTimeoutReached.AutoReset = true;

            _PingSucceeded = false;
        }

        /// <summary>
        /// Scales NextDouble, in [0, 1), into [Min, Max); for example 0.5 gives 0.5 * 0.4 + 0.6 =
        /// 0.8.
        /// </summary>
        private double GetRandomNumber(double Min = 0.6, double Max = 1.0)
        {
            Random random = new System.Random();
            return (random.NextDouble()) * (Max - Min) + Min;
        }

        /// <summary>
        /// Gives the show-time timer its first interval, using the same rearm steps as the tick
        /// handler.
        /// </summary>
        private void OnNewIntervall(object sender, ElapsedEventArgs Args = null)
        {
            _tShowPassedTime.Interval = GetRandomNumber(0.6);
            _tShowPassedTime.AutoReset = true;
            _tShowPassedTime.Start();
        }

        /// <summary>
        /// The ping methods start no timers; callers start them here.
        /// </summary>
        public void StartTimeout()
        {
            _tTimeoutReached.Start();
            // An instance built without a show-time timer starts only the timeout.
            if (_tShowPassedTime != null)
                OnNewIntervall(this);
        }

        /// <summary>
        /// EvWait travels as the user state, and the callback casts it back to signal. The reset
        /// clears a set left by the previous attempt, which would otherwise let WaitOne return at
        /// once.
        /// </summary>
        protected void PingAsync(System.Net.NetworkInformation.Ping ClientPing, IPAddress Client, int TimeOut, byte[] PingDataBuffer, PingOptions PingOptions, ManualResetEvent EvWait)
        {
            EvWait.Reset();
            ClientPing.SendAsync(Client, TimeOut, PingDataBuffer, PingOptions, EvWait);
            // The ping ends by itself after TimeOut, and its completion sets the event, so the wait
            // lasts until then: the next attempt can send, and a late reply cannot change its result.
            EvWait.WaitOne();
        }

        /// <summary>
        /// Returns nothing; the outcome is seen through PingSucceeded and the result event. A null
        /// Client throws in the first line and is reported as status text by the catch.
        /// </summary>
        public void PingOnce(IPAddress Client, bool RepeatPing = true, int TimeOut = 12000)
        {
            try
            {
                _PingStatus?.Invoke("Trying to ping client: " + Client.ToString());
                // A fresh event and Ping per call keep these attempts apart from any MulticastPing
                // run.
                ManualResetEvent waiter = new ManualResetEvent(false);
                System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping();

                pingSender.PingCompleted += new PingCompletedEventHandler(PingCompletedCallback);
                var data = "Arbeitslosenversicherungsbeitrag";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                PingOptions Options = new PingOptions(64, true);

                // RepeatPing true gives up to five attempts and false exactly one; the loop stops
                // at the first success.
                for (int i = 0; i < (RepeatPing == true ? 5 : 1); i++)
                {
                    PingAsync(pingSender, Client, TimeOut, buffer, Options, waiter);

                    if (_PingSucceeded == true)
                        break;
                }
            }
            catch (Exception e)
            {
                _PingStatus?.Invoke(e.Message);
            }
        }

        /// <summary>
        /// Runs when a send completes. Cancel and error each report false, and a reply sets
        /// PingSucceeded from its status. The event is signalled on every path, since PingAsync
        /// waits on it.
        /// </summary>
        protected virtual void PingCompletedCallback(object sender, PingCompletedEventArgs e)
        {
            bool PingResult = false;

            // If the operation was canceled, display a message to the user.
            if (e.Cancelled)
            {
                _PingStatus?.Invoke("Ping canceled.");
                _PingResult.Invoke(PingResult);
            }

            // If an error occurred, display the exception to the user.
            if (e.Error != null)
            {
                _PingStatus?.Invoke("Ping failed, try again! If it still fails maybe a device restart will help:\n" + e.Error.ToString());
                _PingResult.Invoke(PingResult);
            }

            if (e.Reply != null)
            {
                IPStatus IPStatus = e.Reply.Status;
                switch (IPStatus)
                {
                    // Both the flag and the reported result become true; PingOnce and
                    // MulticastPing break on this.
                    case IPStatus.Success:
                        _PingResult.Invoke(PingResult = _PingSucceeded = true);
                        break;
                    case IPStatus.Unknown:
                    case IPStatus.DestinationNetworkUnreachable:
                    case IPStatus.DestinationHostUnreachable:
                    case IPStatus.DestinationProtocolUnreachable:
                    case IPStatus.DestinationPortUnreachable:
                    case IPStatus.NoResources:
                    case IPStatus.BadOption:
                    case IPStatus.HardwareError:
                    case IPStatus.PacketTooBig:
                    case IPStatus.TimedOut:
                    case IPStatus.BadRoute:
                    case IPStatus.TtlExpired:
                    case IPStatus.TtlReassemblyTimeExceeded:
                    case IPStatus.ParameterProblem:
                    case IPStatus.SourceQuench:
                    case IPStatus.BadDestination:
                    case IPStatus.DestinationUnreachable:
                    case IPStatus.TimeExceeded:
                    case IPStatus.BadHeader:
                    case IPStatus.UnrecognizedNextHeader:
                    case IPStatus.IcmpError:
                    case IPStatus.DestinationScopeMismatch:
                        // Reports the status name, then clears the flag and reports false.
                        _PingStatus?.Invoke(e.Reply.Status.ToString());
                        _PingResult.Invoke(PingResult = _PingSucceeded = false);
                        break;
                }
            }

            ((ManualResetEvent)e.UserState).Set();
        }
    }
}
