/*
 * Reads and writes collimator variables over the FI request/response link inherited from
 * FIAccessBase. Each getter sends one get-variable request for a VARID, throws if the reply status
 * is not GOOD, and then converts the reply bytes. The serial and hardware version become integers,
 * the software version becomes a VersionInfo, and the production data is marshalled into an
 * FIColli_ProdData struct. StoreProductionData runs the reverse path: Serialize turns the struct
 * into bytes, which are then either set or stored permanently.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using FIWrapper;
using log4net;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.Collimator;

namespace Brimeto.TJ.THProdApi.FIAccess
{
    public class ColliFI : FIAccessBase
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set in each constructor by casting the base's FI with "as", so it is null if that object
        /// is not an FIColli.
        /// </summary>
        protected FIColli Colli { get; set; }

        public ColliFI(Instrument pInstrument)
            : base(pInstrument, new FIColli())
        {
            Colli = FI as FIColli;
        }

        /// <summary>
        /// Builds the FIColli with the master's DevID instead of the parameterless constructor used
        /// for an Instrument.
        /// </summary>
        public ColliFI(FIWrapper.FIWrapper pFIMaster)
            : base(pFIMaster, new FIColli(pFIMaster.DevID))
        {
            Colli = FI as FIColli;
        }

        /// <summary>
        /// Passes 10000 as the ReqRes timeout argument. Any status but GOOD becomes a
        /// CommunicationException carrying that status together with UNKNOWN_RESULT.
        /// </summary>
        public ulong GetSerial()
        {
            FGetVariable_Res res = new FGetVariable_Res(FI.ReqRes(new FGetVariable_Req((ushort)FIColli.VARID.SERIAL_NUMBER), 10000));
            if (res.Status != FI_STATE.GOOD)
                throw new CommunicationException("Get serial number failed.", res.Status, FI_STATE.UNKNOWN_RESULT);

            return BinConvert.BytesToUInt32(res.Var);
        }

        public ulong GetHWVersion()
        {
            FGetVariable_Res res = new FGetVariable_Res(FI.ReqRes(new FGetVariable_Req((ushort)FIColli.VARID.HW_VERSION), 10000));
            if (res.Status != FI_STATE.GOOD)
                throw new CommunicationException("Get HW Version failed.", res.Status, FI_STATE.UNKNOWN_RESULT);

            return BinConvert.BytesToUInt32(res.Var);
        }

        public VersionInfo GetVersion()
        {
            FGetVariable_Res res = new FGetVariable_Res(FI.ReqRes(new FGetVariable_Req((ushort)FIColli.VARID.SW_VERSION), 10000));
            if (res.Status != FI_STATE.GOOD)
                throw new CommunicationException("Get version failed.", res.Status, FI_STATE.UNKNOWN_RESULT);

            return BinConvert.Bytes2VersInfo(res.Var);
        }

        public Brimeto.TJ.THFiWrapper.Collimator.FIColli_ProdData GetProductionData()
        {
            FIColli_ProdData data;
            // Unlike the other getters, this uses the ReqRes overload without a timeout argument.
            FGetVariable_Res res = new FGetVariable_Res(FI.ReqRes(new FGetVariable_Req((ushort)FIColli.VARID.PROD_DATA)));
            // A non-GOOD status raises a plain Exception rather than a CommunicationException, so
            // handlers that catch only CommunicationException will not see it.
            if (res.Status == FI_STATE.GOOD)
            {
                // The reply bytes are copied into unmanaged memory so that Marshal.PtrToStructure
                // can read them using FIColli_ProdData's marshalling layout.
                IntPtr unmanagedAddr = IntPtr.Zero;
                try
                {
                    // Allocate some unmanaged memory....

                    unmanagedAddr = Marshal.AllocHGlobal((int)res.Length);

                    // Copy the received bytes to the newly allocated memory....
                    Marshal.Copy(res.Var, 0, unmanagedAddr, res.Var.Length);

                    // Read the unmanaged memory into the structure....

                    data = (FIColli_ProdData)Marshal.PtrToStructure(unmanagedAddr, typeof(FIColli_ProdData));
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // Release the unmanaged memory....

                    if (unmanagedAddr != IntPtr.Zero)
                    {
                        // The finally block runs whether the copy and conversion succeed or throw,
                        // so the buffer is freed either way. The IntPtr.Zero check skips the free
                        // when AllocHGlobal itself threw.
                        Marshal.FreeHGlobal(unmanagedAddr);
                    }
                }
            }
            else
                throw new Exception("GetProdData variable failed");

            return data;
        }

        /// <summary>
        /// Produces exactly Marshal.SizeOf(T) bytes from a struct, which is the inverse of the
        /// PtrToStructure step in GetProductionData. StoreProductionData uses it to build the
        /// variable payload.
        /// </summary>
        public static byte[] Serialize<T>(T s) where T : struct
        {
            // Create byte array of sufficient length.
            int len = Marshal.SizeOf(typeof(T));
            byte[] arr = new byte[len];
            // Allocate some unmanaged memory.
            IntPtr txBuffer = Marshal.AllocHGlobal(len);
            // Copy struct to the unmanaged memory. Deletion=true, make sure to clear old contents.
            Marshal.StructureToPtr(s, txBuffer, true);
            // Convert from unmanaged memory to an array of bytes.
            Marshal.Copy(txBuffer, arr, 0, len);
            // Release the unmanaged memory.
            Marshal.FreeHGlobal(txBuffer);
            return arr;
        }

        /// <summary>
        /// Stores the production data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="pStore">if set to <c>true</c> the data is stored permanently, otherwise it is only set.</param>
        public void StoreProductionData(Brimeto.TJ.THFiWrapper.Collimator.FIColli_ProdData data, bool pStore = false)
        {
            // store production variables
            ushort sVarID = (ushort)FIColli.VARID.PROD_DATA;

            // The payload length comes from the struct's marshalled size, not from the values in
            // its fields.
            byte[] baData = Serialize<FIColli_ProdData>(data);
            if (pStore)
            {
                SNPFIMsg pReqMsg = null;
                SNPFIMsg pCpltMsg = null;

                // Given the STOREVARIABLE_CPLT message ID, the call returns the immediate reply
                // through pReqMsg and the completion event through pCpltMsg.
                FI.ReqResEvtEx(new FStoreVariable_Req(sVarID, baData), 1000, 5000, ref pReqMsg, (ushort)FIColli.MSGID.STOREVARIABLE_CPLT, 10000, ref pCpltMsg);

                FStoreVariable_Res storeRes = new FStoreVariable_Res(pReqMsg);
                // A BUSY reply defers the outcome to the completion event. GOOD counts as success
                // at once, and any other status throws.
                if (storeRes.Status == FI_STATE.BUSY)
                {
                    // If the completion fails, the exception carries the immediate BUSY status
                    // together with the event's status.
                    StoreVariable_Evt storeCplt = new StoreVariable_Evt(pCpltMsg);
                    if (storeCplt.Status != FI_STATE.GOOD)
                        throw new CommunicationException("Could not store Production data.", storeRes.Status, storeCplt.Status);
                }
                else if (storeRes.Status != FI_STATE.GOOD)
                    throw new CommunicationException("Could not store variable Production data.", storeRes.Status);
            }
            else
            {
                // Without pStore, only a set-variable request is sent, using ReqRes's default
                // timeout.
                FSetVariable_Res res = new FSetVariable_Res( FI.ReqRes(new FSetVariable_Req(sVarID, baData) ));
                if (res.Status != FI_STATE.GOOD)
                    throw new CommunicationException("Could not set Production data.", res.Status);
            }
        }
    }
}
