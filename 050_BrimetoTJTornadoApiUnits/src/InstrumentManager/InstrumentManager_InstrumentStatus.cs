/*
 * Defines the event arguments for idle angle data and the converter that fills them from an
 * IdleData_Evt by passing both raw angles through UnitConverter.CcIntoGon.
 */
namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager
{
    using Brimeto.TJ.CommonApi.Common;
    using Brimeto.TJ.THFiWrapper.IM;

    public class IdleDataEventArgs : System.EventArgs
    {
        public IdleDataEventArgs(float idleAngleHz, float idleAngleVe)
        {
            IdleAngleHz = idleAngleHz;
            IdleAngleVe = idleAngleVe;
        }

        public float IdleAngleHz { get; private set; }

        public float IdleAngleVe { get; private set; }
    }

    public class IdleEventDataTypeConverter : IPltApiTypeConverter<IdleData_Evt, IdleDataEventArgs>
    {
        #region Public Methods and Operators

        public IdleDataEventArgs ConvertTo(IdleData_Evt source)
        {
            // The result of CcIntoGon is narrowed to float here, so some precision can be lost.
            return new IdleDataEventArgs((float)UnitConverter.CcIntoGon(source.IdleHAngle), (float)UnitConverter.CcIntoGon(source.IdleVAngle));
        }

        #endregion
    }
}
