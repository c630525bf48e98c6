/*
 * Adds extension methods that let any FIWrapper send one primitive value, read one back, or do
 * both in a single request and response exchange. Every public method funnels into
 * SendReceiveValue. That method uses TEmptyType as a generic argument to mean no value in that
 * direction, and reports success only when the response status is STATE_OK.
 */
using System;
using SNPMasterMCPP;
using FIWrapper;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Profiler
{
    public static class GenericExtensionsToFIWrapper
    {
        private const uint DEFAULT_SNP_TIMEOUT = 5000; //5 Sec

        public static double ReceiveDoubleValue(this FIWrapper.FIWrapper FI, ushort FuncID)
        {
            // The boolean result is dropped, so a failed exchange returns the 0.0 that
            // SendReceiveValue assigns before trying.
            double DoubleValue;
            ReceiveValue(FI, FuncID, out DoubleValue, DEFAULT_SNP_TIMEOUT);
            return DoubleValue;
        }

        public static bool ReceiveValue<T>(this FIWrapper.FIWrapper FI, ushort FuncID, out T Value, uint Timeout = DEFAULT_SNP_TIMEOUT)
        {
            return SendReceiveValue<TEmptyType, T>(FI, FuncID, null, out Value, Timeout);
        }

        public static bool SendEmptyCommand(this FIWrapper.FIWrapper FI, ushort FuncID, uint Timeout = DEFAULT_SNP_TIMEOUT)
        {
            TEmptyType NullValue = null;
            TEmptyType ResponseValue = null;
            return SendReceiveValue<TEmptyType, TEmptyType>(FI, FuncID, NullValue, out ResponseValue, Timeout);
        }

        public static bool SendValue<T>(this FIWrapper.FIWrapper FI, ushort FuncID, T Value, uint Timeout = DEFAULT_SNP_TIMEOUT)
        {
            TEmptyType ResponseValue;
            return SendReceiveValue<T, TEmptyType>(FI, FuncID, Value, out ResponseValue, Timeout);
        }

        public static bool SendReceiveValue<TSet, TGet>(this FIWrapper.FIWrapper FI, ushort FuncID, TSet SendValue, out TGet ReceiveValue, uint Timeout = DEFAULT_SNP_TIMEOUT)
        {
            // Assigned before the try, so the out parameter holds default(TGet) on every failure
            // path, including the catch.
            ReceiveValue = default(TGet);

            try
            {
                SNPFIMsg ResponsePacket = null;

                // Compares exact types, so only TEmptyType selects the parameterless request. Any
                // other TSet goes to PrimitiveTypeRequest, which throws for unsupported types and
                // so makes this method return false.
                if (typeof(TSet) == typeof(TEmptyType))
                {
                    EmptyRequest Request = new EmptyRequest(FuncID);
                    ResponsePacket = FI.ReqRes(Request, Timeout);
                }
                else
                {
                    PrimitiveTypeRequest<TSet> Request = new PrimitiveTypeRequest<TSet>(SendValue, FuncID);
                    ResponsePacket = FI.ReqRes(Request, Timeout);
                }

                if (typeof(TGet) == typeof(TEmptyType))
                {
                    EmptyResponse EmptyResponse = new EmptyResponse(ResponsePacket);
                    return (EmptyResponse.Status == FI_STATE.STATE_OK);
                }
                else
                {
                    PrimitiveTypeResponse<TGet> PrimitiveResponse = new PrimitiveTypeResponse<TGet>(ResponsePacket);
                    if (PrimitiveResponse.Status == FI_STATE.STATE_OK)
                    {
                        ReceiveValue = PrimitiveResponse.Value;
                        return true;
                    }

                    return false;
                }
            }
            catch (Exception)
            {
            }
            // Reached after any exception from building, sending or decoding, such as a ReqRes
            // failure or a type mismatch in Value, so callers see the same false as for a non-OK
            // status.
            return false;
        }
    }
}
