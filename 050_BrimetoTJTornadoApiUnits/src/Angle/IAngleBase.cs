using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonApi.NetworkHandling;

namespace Brimeto.TJ.TornadoApi.Units.Angle
{
    /// <summary>
    /// An angle unit (encoder of one axis).
    /// </summary>
    public interface IAngleBase : IBaseUnitInterface
    {
        InstrumentAxis Axis { get; }
        int MostRecentAngle { get; }
        bool SupportsSetMode { get; }

        void AddDataTarget(IAngleDataTarget target);
        void RemoveDataTarget(IAngleDataTarget target);
        void SetMode(byte param0, byte param1, byte param2);
        void ReduceDataRate(ushort divider);
        ushort GetDataRateReductionFactor();
        void Measure();
        void FindAll();
        void ResetStsc();
    }

    /// <summary>
    /// Receives the measurements of an angle unit.
    /// </summary>
    public interface IAngleDataTarget
    {
        void OnAngleData(AngleMeasurement data);
    }
}
