using System;
using System.Runtime.InteropServices;
using FIWrapper;

namespace Brimeto.TJ.THFiWrapper.Angle
{
    /// <summary>
    /// Wrapper of an angle unit (encoder of one axis), addressed by its FI id and the driver id
    /// that follows it.
    /// </summary>
    public class FIAngle : FIWrapper.FIWrapper
    {
        /// <summary>
        /// The FI ids of the two angle units; each driver id is the FI id plus one.
        /// </summary>
        public enum EFIAngle : byte
        {
            FI_TORNADO_ANGLE_HZ = 20,
            FI_TORNADO_ANGLE_V = 25,
        }

        public FIAngle(byte FIID, byte FIDrvID)
            : base(FIID, FIDrvID)
        {
            RegisterDerivedFI(this);
        }

        public FIAngle(byte FIID, byte FIDrvID, uint devID, OnStatusChange onStatusChange)
            : base(FIID, FIDrvID, devID, onStatusChange)
        {
            RegisterDerivedFI(this);
        }
    }

    /// <summary>
    /// The angle unit of the horizontal axis.
    /// </summary>
    public class FIAngleHz : FIAngle
    {
        public FIAngleHz()
            : base((byte)EFIAngle.FI_TORNADO_ANGLE_HZ, (byte)EFIAngle.FI_TORNADO_ANGLE_HZ + 1)
        {
        }

        public FIAngleHz(uint devID, OnStatusChange onStatusChange)
            : base((byte)EFIAngle.FI_TORNADO_ANGLE_HZ, (byte)EFIAngle.FI_TORNADO_ANGLE_HZ + 1, devID, onStatusChange)
        {
        }
    }

    /// <summary>
    /// The angle unit of the vertical axis.
    /// </summary>
    public class FIAngleV : FIAngle
    {
        public FIAngleV()
            : base((byte)EFIAngle.FI_TORNADO_ANGLE_V, (byte)EFIAngle.FI_TORNADO_ANGLE_V + 1)
        {
        }

        public FIAngleV(uint devID, OnStatusChange onStatusChange)
            : base((byte)EFIAngle.FI_TORNADO_ANGLE_V, (byte)EFIAngle.FI_TORNADO_ANGLE_V + 1, devID, onStatusChange)
        {
        }
    }

    /// <summary>
    /// Function and event ids of the angle units.
    /// </summary>
    public enum FunctIDs : ushort
    {
        FI_ID_ANGLE_F_MEASURE = 100,
        FI_ID_ANGLE_F_FIND_ALL = 101,
        FI_ID_ANGLE_F_SET_MODE = 102,
        FI_ID_ANGLE_F_REDUCE_DATARATE = 103,
        FI_ID_ANGLE_F_GET_DATARATE_REDUCTION_FACTOR = 104,
        FI_ID_ANGLE_F_RESET_STSC = 105,
        FI_ID_ANGLE_F_CIS0_INIT = 106,
        FI_ID_ANGLE_F_CIS1_INIT = 107,
        FI_ID_ANGLE_F_COLDSTART = 108,

        FI_ID_ANGLE_FEVT_MEASURE = 300,
        FI_ID_ANGLE_FEVT_MEASURE_EX = 301,
        FI_ID_ANGLE_FEVT_MEASURE_TS_EX = 302,
        FI_ID_ANGLE_FEVT_MEASURE_TS = 303,
        FI_ID_ANGLE_FEVT_TEST_MEASURE = 304,
        FI_ID_ANGLE_FEVT_TEST_MEASURE_TS = 305,
        FI_ID_ANGLE_FEVT_CIS1_MEASURE_SINGLE = 306,
    }

    /// <summary>
    /// The measure event of an angle unit: the timestamped one (MeasureTsEx_Evt).
    /// </summary>
    public enum F_ANGLE_EVT : ushort
    {
        F_EVT_ANGLE_MEASURE = FunctIDs.FI_ID_ANGLE_FEVT_MEASURE_TS_EX,
    }

    /// <summary>
    /// The single measure of the second CIS, sent in the layout of MeasureTsEx_Evt.
    /// </summary>
    public enum F_CIS1_EVT : ushort
    {
        F_EVT_CIS1_MEASURE_SINGLE = FunctIDs.FI_ID_ANGLE_FEVT_CIS1_MEASURE_SINGLE,
    }

    /// <summary>
    /// Variables of the angle units.
    /// </summary>
    public enum VarIDs : ushort
    {
        VI_SYS_PROD_DATA = 100,
    }

    /// <summary>
    /// Modes of F_STOP (the base FStop_Req) on an angle unit.
    /// </summary>
    public enum F_STOP_MODE : byte
    {
        F_STOP_ALL = 0,
        F_STOP_AXLES = 1,
    }

    /// <summary>
    /// Status of an angle measurement: a set of failure bits, 0 when the measurement is good.
    /// </summary>
    [Flags]
    public enum EV_MEASURE_STATUS : byte
    {
        NO_ERROR = 0x00,
        PEW_FAIL_1_HIIVRCHECK = 0x01,
        PEW_FAIL_2_HIIVRCHECK = 0x02,
        FATAL_ERROR = 0x80,
    }

    /// <summary>
    /// Error bits that the unit sets on a timestamped measurement; 0 when there are none.
    /// </summary>
    [Flags]
    public enum ErrorFlagT : byte
    {
        None = 0,
    }

    /// <summary>
    /// Production data of an angle unit (variable VI_SYS_PROD_DATA), byte for byte as the unit
    /// holds it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FIAngle_ProdData
    {
        public byte ucLengthOfProdData;
        public byte ucVersProdData;
        public UInt16 uiRowstrt0;
        public UInt16 uiRowstrt1;
        public byte ucSinCosTabNumber0;
        public byte ucSinCosTabNumber1;
        public Int16 siPhaseDiff0;
        public Int16 siPhaseDiff1;
        public Int16 siDiffCis;
        public Int16 siAmp2ndOrder;
        public Int16 siPha2ndOrder;
        public Int16 siAmp4thOrder;
        public Int16 siPha4thOrder;
    }
}
