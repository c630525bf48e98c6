/*
 * Builds generic request and response messages that carry at most one primitive value, so the
 * extension methods can reach any function id without a dedicated message class. A request appends
 * the value's bytes after what the SNPFIMsg base sets up. A response reads a status byte at
 * Payload[0] and, in the typed variant, a value starting at Payload[1]. The value's layout is
 * chosen at run time from Type.GetTypeCode of the generic argument.
 */
using System;

using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;

namespace Brimeto.TJ.THFiWrapper.Profiler
{
    #region Feed through messages

    internal class PrimitiveTypeRequest<T> : SNPFIMsg
    {
        public PrimitiveTypeRequest(T param, ushort ID)
            : base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ,
              ID)
        {
            // Each branch boxes the value and unboxes it to the type named by the type code, which
            // succeeds because that code came from T itself. A ushort of 300, for example, goes
            // through UInt16ToBytes and is added as its converted bytes. bool, string and every
            // other type code reach the default branch and throw ArgumentOutOfRangeException
            // naming the command id.
            switch (Type.GetTypeCode(typeof(T)))
            {
                case TypeCode.Byte:
                    this.AddSNPData(new byte[] { (byte)(object)param });
                    break;
                case TypeCode.UInt16:
                    this.AddSNPData(BinConvert.UInt16ToBytes((ushort)(object)param));
                    break;
                case TypeCode.UInt32:
                    this.AddSNPData(BinConvert.UInt32ToBytes((uint)(object)param));
                    break;
                case TypeCode.Int16:
                    this.AddSNPData(BinConvert.Int16ToBytes((short)(object)param));
                    break;
                case TypeCode.Int32:
                    this.AddSNPData(BinConvert.Int32ToBytes((Int32)(object)param));
                    break;
                case TypeCode.Single:
                    this.AddSNPData(BinConvert.FloatToBytes((float)(object)param));
                    break;
                case TypeCode.Double:
                    this.AddSNPData(BinConvert.DoubleToBytes((double)(object)param));
                    break;
                default:
                    throw new ArgumentOutOfRangeException("Unknown type conversion for type " + Type.GetTypeCode(typeof(T)).ToString() + " while sending command #" + ID);
            }
        }
    }

    /// <summary>
    /// Carries no data beyond what the base constructor sets, for function ids that take no
    /// parameters.
    /// </summary>
    internal class EmptyRequest : SNPFIMsg
    {
        public EmptyRequest(ushort num)
            : base(SNPFIMsg.EMsgType.SNPFIMSG_TYPE_REQ,
              num) { }
    }

    internal class EmptyResponse : SNPFIMsg, ISnpResponse
    {
        public EmptyResponse(SNPFIMsg Msg) : base(Msg) {}
        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
    }

    internal class PrimitiveTypeResponse<T> : SNPFIMsg, ISnpResponse
    {
        public PrimitiveTypeResponse(SNPFIMsg Msg) : base(Msg) {}
        public FI_STATE Status
        {
            get
            {
                return (FI_STATE)Payload[0];
            }
        }
        /// <summary>
        /// Decodes on each read rather than caching, starting one byte past the status and using
        /// the BinConvert routine that matches T's type code.
        /// </summary>
        public T Value
        {
            get
            {
                object Value = null;
                switch (Type.GetTypeCode(typeof(T)))
                {
                    case TypeCode.Byte:
                        Value = Payload[1];
                        break;
                    case TypeCode.UInt16:
                        Value = BinConvert.BytesToUInt16(Payload,1);
                        break;
                    case TypeCode.UInt32:
                        Value = BinConvert.BytesToUInt32(Payload, 1);
                        break;
                    case TypeCode.Int16:
                        Value = BinConvert.BytesToInt16(Payload, 1);
                        break;
                    case TypeCode.Int32:
                        Value = BinConvert.BytesToInt32(Payload, 1);
                        break;
                    case TypeCode.Single:
                        Value = BinConvert.BytesToFloat(Payload, 1);
                        break;
                    case TypeCode.Double:
                        Value = BinConvert.BytesToDouble(Payload, 1);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("Unknown type conversion: " + Type.GetTypeCode(typeof(T)).ToString());
                }

                if (Value == null)
                {
                    throw new Exception("Something went wrong during conversion: " + Type.GetTypeCode(typeof(T)).ToString());
                }

                // The boxed result must be exactly of type T. A converter that returns another
                // type, or a T that only shares its type code such as an enum, ends in
                // ArgumentOutOfRangeException instead of a cast error.
                if (typeof(T) != Value.GetType())
                {
                    throw new ArgumentOutOfRangeException(string.Format("Mismatch of types during type conversion. Type of {0} does not match type of {1}", typeof(T), Value.GetType()));
                }
                return (T)Value;
            }
        }
        public double DoubleValue
        {
            get
            {
                try {
                    // Unboxing requires the exact type, so this succeeds only when T is double.
                    // For a float T holding 1.5 the cast throws, and that error is rethrown as
                    // ArgumentOutOfRangeException, as is any exception raised by Value itself.
                    return (double)(object)Value;
                } 
                catch(Exception e){
                    throw new ArgumentOutOfRangeException(string.Format("Mismatch of types during type conversion to double. Type of {0} does not seem to be conversible, because of: {1}", typeof(T), e.Message));
                }
            }       
        }
    }

    //Lets me use "TEmptyType" where I normally can't with "out" parameters.
    internal class TEmptyType { }

    #endregion
}
