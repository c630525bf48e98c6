using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THProdApi;
using SnpInstrumentStandIn;

/// <summary>
/// The axes of the stand-in instrument, for the procedures that drive them: they turn at the
/// speeds (cc/s) of the last joystick command, and the vertical axis stops at its mechanical stops
/// (cc). The instrument manager's idle data reports the angles and the target status every 20 ms.
/// </summary>
public sealed class SimulatedAxes : IDisposable
{
    private readonly object mLock = new object();
    private readonly double mLowerStop, mUpperStop;
    private readonly IDisposable mIdleData;
    private double mH, mV, mHSpeed, mVSpeed;
    private DateTime mTime = DateTime.UtcNow;

    public SimulatedAxes(StandInInstrument stand, byte imFi, double h, double v, double lowerStop, double upperStop)
    {
        mH = h;
        mV = v;
        mLowerStop = lowerStop;
        mUpperStop = upperStop;
        stand.AfterRequest(imFi, (ushort)FUNCID_FI_SHARED_IM.F_JOYSTICK_TURN, p =>
        {
            lock (mLock)
            {
                Move();
                mHSpeed = BinConvert.BytesToInt32(p, 0);
                mVSpeed = BinConvert.BytesToInt32(p, 4);
            }
        });
        mIdleData = stand.SendEventEvery(imFi, (ushort)FUNCID_FI_SHARED_IM.EV_IDLEDATA, 20, IdleData);
    }

    public TARGET_STATUS TargetStatus { get; set; }

    /// <summary>The vertical angle (cc) as the instrument reports it.</summary>
    public int V
    {
        get { lock (mLock) { Move(); return Normal(mV); } }
    }

    public void Dispose()
    {
        mIdleData.Dispose();
    }

    private void Move()
    {
        DateTime now = DateTime.UtcNow;
        double seconds = (now - mTime).TotalSeconds;
        mTime = now;
        mH += mHSpeed * seconds;
        mV = Math.Max(mLowerStop, Math.Min(mUpperStop, mV + mVSpeed * seconds));
    }

    private static int Normal(double angle)
    {
        return (int)Conversion.NormalizeAngleCc((int)Math.Round(angle));
    }

    private byte[] IdleData()
    {
        var idle = new byte[70];
        lock (mLock)
        {
            Move();
            BinConvert.UInt32ToBytes((uint)Normal(mH)).CopyTo(idle, 11);
            BinConvert.UInt32ToBytes((uint)Normal(mV)).CopyTo(idle, 15);
        }
        idle[54] = (byte)TargetStatus;
        return idle;
    }
}
