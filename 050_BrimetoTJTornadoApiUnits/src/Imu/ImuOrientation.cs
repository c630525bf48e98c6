/*
 * Defines the public orientation event data and the converter that builds it from the wrapper
 * orientation event, copying four Q values plus roll, pitch and yaw field by field. Imu raises the
 * result through its ImuOrientation event.
 */
using System;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.THFiWrapper.Imu;

namespace Brimeto.TJ.TornadoApi.Units.Imu
{
    public class ImuOrientation : EventArgs
    {
        public float Q0 { get; private set; }
        public float Q1 { get; private set; }
        public float Q2 { get; private set; }
        public float Q3 { get; private set; }

        public float Roll { get; private set; }
        public float Pitch { get; private set; }
        public float Yaw { get; private set; }

        /// <summary>
        /// Treats Roll as radians and scales it by 200/π, so a Roll of π gives 200 gon and π/4
        /// gives 50 gon; PitchAsGon and YawAsGon use the same factor.
        /// </summary>
        public float RollAsGon
        {
            get
            {
                return (float)((Roll * 200.0f) / System.Math.PI);
            }
        }

        public float PitchAsGon
        {
            get
            {
                return (float)((Pitch * 200.0f) / System.Math.PI);
            }
        }

        public float YawAsGon
        {
            get
            {
                return (float)((Yaw * 200.0f) / System.Math.PI);
            }
        }

        public ImuOrientation( float q0, float q1, float q2, float q3, float roll, float pitch, float yaw )
        {
            Q0 = q0;
            Q1 = q1;
            Q2 = q2;
            Q3 = q3;

            Roll = roll;
            Pitch = pitch;
            Yaw = yaw;
        }
    }

    public class ImuOrientationTypeConverter : IPltApiTypeConverter<ImuOrientation_Evt, ImuOrientation>
    {
        public ImuOrientation ConvertTo( ImuOrientation_Evt e )
        {
            // The argument order must match the constructor; all seven are floats, so a swap would
            // still compile.
            return new ImuOrientation(e.Q0, e.Q1, e.Q2, e.Q3, e.Roll, e.Pitch, e.Yaw);
        }
    }
}
