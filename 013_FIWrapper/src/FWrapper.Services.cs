/*
 * Application-facing services stamp each outgoing message with this wrapper's FI id as addressee
 * and its driver id as sender, then send it through the shared CSNPDll to _DevID. The blocking
 * calls first add a PendReqEntry to _PendReqList, send, and then wait on the entry until
 * OnSNPMsgRecv wakes it with a matching response or event or the timeout expires. The entry is
 * removed after failure, timeout and success alike, so a stale entry does not catch later
 * messages. The event-waiting variants register their event entry before the request, so an event
 * arriving ahead of the response is still captured, while the plain send calls only return or
 * throw on the send result.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using SNPMasterMCPP;

namespace FIWrapper
{
    public abstract partial class FIWrapper
    {
        //
        // Services called from the application

        //
        // RegisterAsFIDrv
        public SNPMasterMCPP.EErrCode RegisterAsFIDrv() =>
            this.RegisterAsFIDrv(1, 2000);

        //
        // RegisterAsFIDrv
        public SNPMasterMCPP.EErrCode RegisterAsFIDrv(uint DrvSerNr) =>
            this.RegisterAsFIDrv(DrvSerNr, 2000);

        //
        // UnregisterAsFIDrv
        public SNPMasterMCPP.EErrCode UnregisterAsFIDrv() =>
            this.UnregisterAsFIDrv(1, 2000);

        //
        // UnregisterAsFIDrv
        public SNPMasterMCPP.EErrCode UnregisterAsFIDrv(uint DrvSerNr) =>
            this.UnregisterAsFIDrv(DrvSerNr, 2000);

        //
        // GetFI
        public SNPMasterMCPP.EErrCode GetFI([MarshalAs(UnmanagedType.U1)] bool SkipUnregFI) =>
            this.GetFI(1, SkipUnregFI, 0x7d0);

        //
        // GetFI
        public SNPMasterMCPP.EErrCode GetFI(uint DrvSerNr, [MarshalAs(UnmanagedType.U1)] bool SkipUnregFI) =>
            this.GetFI(DrvSerNr, SkipUnregFI, 0x7d0);

        //
        // GiveFI
        public SNPMasterMCPP.EErrCode GiveFI() =>
            this.GiveFI(1, 2000);

        //
        // GiveFI
        public SNPMasterMCPP.EErrCode GiveFI(uint DrvSerNr) =>
            this.GiveFI(DrvSerNr, 2000);

        //
        // SetFIUpdList
        public SNPMasterMCPP.EErrCode SetFIUpdList(byte[] FIUpdList)
        {
            // The list is passed straight to the dll; no addressing is applied and nothing is
            // awaited.
            SNPMasterMCPP.EErrCode flag = _SNPDll.SetFIUpdList(FIUpdList);
            GC.KeepAlive(this);
            return flag;
        }

        //
        // ReqRes with the standard send and response timeouts
        public SNPMasterMCPP.SNPFIMsg ReqRes(SNPMasterMCPP.SNPFIMsg ReqMsg)
        {
            // 0x3e8 is 1000 ms for sending and 0x7d0 is 2000 ms for the response, the same values
            // as DEF_SEND_TOUT and DEF_RESP_TOUT.
            return this.ReqRes(ReqMsg, 0x3e8, 0x7d0);
        }

        //
        // ReqRes with the standard send timeout and a given response timeout
        public SNPMasterMCPP.SNPFIMsg ReqRes(SNPMasterMCPP.SNPFIMsg ReqMsg, uint RespTOut)
        {
            // Keeps the 1000 ms send timeout and uses the caller's response timeout.
            return this.ReqRes(ReqMsg, 0x3e8, RespTOut);
        }

        //
        // This is the big daddy, awesome base class implementation to send a request and wait for a response
        public virtual SNPMasterMCPP.SNPFIMsg ReqRes(SNPMasterMCPP.SNPFIMsg ReqMsg, uint SendTOut, uint RespTOut)
        {
            byte val;
            byte num2;
            // The caller's message object is changed in place: its addressee becomes this
            // wrapper's FI id and its sender this wrapper's driver id. OnSNPMsgRecv later matches
            // the response against exactly these two fields.
            val = _FIID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee = val;
            num2 = _FIDrvID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender = num2;
            if (_bLogOn)
            {
                byte num3;
                byte num4;
                num4 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee;
                num3 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender;
                WriteLog(string.Format("ReqRes     FIA: {0}, FIS: {1}, Msg: {2}", (object)num4.ToString("x02"), (object)num3.ToString("x02"), (object)MsgToString(ReqMsg)));
            }
            // The entry is added before sending, so a response that arrives before Send returns is
            // still found by OnSNPMsgRecv. The entry stores _DevID, and with UInt32.MaxValue it
            // accepts the response from any device.
            PendReqEntry entry = new PendReqEntry(this, ReqMsg, _DevID);
            Monitor.Enter(_PendReqList);
            _PendReqList.Add(entry);
            Monitor.Exit(_PendReqList);
            // The DevID is cast to int for the dll, so UInt32.MaxValue is passed as -1.
            SNPMasterMCPP.EErrCode code = _SNPDll.Send(ReqMsg, SendTOut, (int)_DevID);
            // A failed send removes the entry before throwing, so no later response can be
            // delivered to it.
            if (code != SNPMasterMCPP.EErrCode.Success)
            {
                Monitor.Enter(_PendReqList);
                _PendReqList.Remove(entry);
                Monitor.Exit(_PendReqList);
                throw new SNPMasterMCPP.SNPException("Failed to send request - Request: " + MsgToString(ReqMsg), code);
            }
            // On timeout the entry is removed and an SNPException with Timeout is thrown. A
            // response arriving after the removal goes to OnUnexpectedResponse instead.
            if (!entry.Wait(RespTOut))
            {
                Monitor.Enter(_PendReqList);
                _PendReqList.Remove(entry);
                Monitor.Exit(_PendReqList);
                throw new SNPMasterMCPP.SNPException("TOut while waiting for the response on request: " + MsgToString(ReqMsg), SNPMasterMCPP.EErrCode.Timeout);
            }
            // The response is read from the entry only after Wait has succeeded.
            SNPMasterMCPP.SNPFIMsg respMsg = entry._RespMsg;
            Monitor.Enter(_PendReqList);
            _PendReqList.Remove(entry);
            Monitor.Exit(_PendReqList);
            GC.KeepAlive(this);
            return respMsg;
        }

        // 
        // A big plus of this FW implementation is this Request and return-Response-with-Event method.
        // Here it is merged to a convenient call. In fact there is no function to implement that.
        // One benefit of this method instead of the SNPDll is that there should be no unwanted responses
        // are received before the requested response of the actual request.
        // This is due to the fact that the SNP protocol handles messages not in order but in any order.
        // This generates the potential of receiving any wrong messages on a especially sent request!
        // Using the FIWrapper library this issue is resolved by matching the expected response message
        // making sure only the requested response/event is returned not any wrong but similiar response/event.
        public virtual SNPMasterMCPP.SNPFIMsg ReqRes_Special(SNPMasterMCPP.SNPFIMsg ReqMsg, SNPMasterMCPP.SNPFIMsg SpecialRespMsg, uint SendTOut, uint RespTOut)
        {
            // Both messages get the same addressing, so the entry built from SpecialRespMsg
            // matches responses exactly as in ReqRes. The only difference is that the FunctID
            // compared is SpecialRespMsg's rather than the request's.
            byte val = _FIID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee = val;
            byte num2 = _FIDrvID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender = num2;
            byte num3 = _FIID;
            ((SNPMasterMCPP.SNPMsg)SpecialRespMsg).FIAddressee = num3;
            byte num4 = _FIDrvID;
            ((SNPMasterMCPP.SNPMsg)SpecialRespMsg).FISender = num4;
            if (_bLogOn)
            {
                byte num5;
                byte num6 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee;
                num5 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender;
                WriteLog(string.Format("ReqRes_Special     FIA: {0}, FIS: {1}, Msg: {2}", (object)num6.ToString("x02"), (object)num5.ToString("x02"), (object)MsgToString(ReqMsg)));
            }
            // Only SpecialRespMsg is stored in the entry, so the logged request is not what a
            // matching response is compared with.
            PendReqEntry entry = new PendReqEntry(this, SpecialRespMsg, _DevID);
            Monitor.Enter(_PendReqList);
            _PendReqList.Add(entry);
            Monitor.Exit(_PendReqList);
            SNPMasterMCPP.EErrCode code = _SNPDll.Send(ReqMsg, SendTOut, (int)_DevID);
            if (code != SNPMasterMCPP.EErrCode.Success)
            {
                Monitor.Enter(_PendReqList);
                _PendReqList.Remove(entry);
                Monitor.Exit(_PendReqList);
                throw new SNPMasterMCPP.SNPException("Failed to send request - Request: " + MsgToString(ReqMsg), code);
            }
            if (!entry.Wait(RespTOut))
            {
                Monitor.Enter(_PendReqList);
                _PendReqList.Remove(entry);
                Monitor.Exit(_PendReqList);
                throw new SNPMasterMCPP.SNPException("TOut while waiting for the response on request: " + MsgToString(ReqMsg), SNPMasterMCPP.EErrCode.Timeout);
            }
            SNPMasterMCPP.SNPFIMsg respMsg = entry._RespMsg;
            Monitor.Enter(_PendReqList);
            _PendReqList.Remove(entry);
            Monitor.Exit(_PendReqList);
            GC.KeepAlive(this);
            return respMsg;
        }

        // 
        // This Req-and-Event-returning service call takes a 
        // request message and applies it. Then the function 
        // returns and expects an event response.
        //
        [Obsolete("Use ReqResEvtEx instead.")]
        public virtual void ReqResEvt(SNPMasterMCPP.SNPFIMsg ReqMsg, uint SendTOut, uint RespTOut, ref SNPMasterMCPP.SNPFIMsg RespMsg, ushort EventFunctID, uint EventTOut, ref SNPMasterMCPP.SNPFIMsg EventMsg)
        {
            // This variant waits for the event after every successful response, with no check of
            // the response payload.
            byte val;
            byte num2;
            val = _FIID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee = val;
            num2 = _FIDrvID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender = num2;
            if (_bLogOn)
            {
                object[] objArray = new object[4];
                byte num3;
                byte num4;
                ushort num5;
                num4 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee;
                objArray[0] = num4.ToString("x02");
                num3 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender;
                objArray[1] = num3.ToString("x02");
                objArray[2] = MsgToString(ReqMsg);
                num5 = EventFunctID;
                objArray[3] = num5.ToString();
                WriteLog(string.Format("ReqResEvt  FIA: {0}, FIS: {1}, Msg: {2}, EVFunctID: {3}", objArray));
            }
            // The event entry is registered before ReqRes runs, so an event the FI emits before or
            // together with its response is captured rather than raised as unexpected.
            PendReqEntry entry = new PendReqEntry(this, EventFunctID, _DevID);
            Monitor.Enter(_PendReqList);
            _PendReqList.Add(entry);
            Monitor.Exit(_PendReqList);
            SNPMasterMCPP.SNPFIMsg respMsg;
            try
            {
                respMsg = this.ReqRes(ReqMsg, SendTOut, RespTOut);
            }
            catch
            {
                // A send failure or response timeout inside ReqRes also removes the event entry
                // before the exception is rethrown.
                Monitor.Enter(_PendReqList);
                _PendReqList.Remove(entry);
                Monitor.Exit(_PendReqList);
                throw;
            }
            RespMsg = respMsg;
            // The event wait starts only after the response has arrived, so the total wait can
            // reach RespTOut plus EventTOut. RespMsg is already written, so a caller catching the
            // event timeout still holds the response in its ref variable.
            if (!entry.Wait(EventTOut))
            {
                Monitor.Enter(_PendReqList);
                _PendReqList.Remove(entry);
                Monitor.Exit(_PendReqList);
                ushort num6 = EventFunctID;
                string ErrMsg = string.Format("TOut while waiting for the event with ID {0} on request: {1}", (object)num6.ToString(), (object)MsgToString(ReqMsg));
                throw new SNPMasterMCPP.SNPException(ErrMsg, SNPMasterMCPP.EErrCode.Timeout);
            }
            EventMsg = entry._RespMsg;
            Monitor.Enter(_PendReqList);
            _PendReqList.Remove(entry);
            Monitor.Exit(_PendReqList);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sends the request and waits for the response through ReqRes, then waits for the event
        /// with EventFunctID only if the first payload byte of the response is 0x5b. For any other
        /// value, EventMsg is set to null and the call returns without waiting.
        /// </summary>
        public virtual void ReqResEvtEx(SNPMasterMCPP.SNPFIMsg ReqMsg, uint SendTOut, uint RespTOut, ref SNPMasterMCPP.SNPFIMsg RespMsg, ushort EventFunctID, uint EventTOut, ref SNPMasterMCPP.SNPFIMsg EventMsg)
        {
            //
            // Set the correct FIID and FISender of my drv
            byte val = _FIID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee = val;
            byte num2 = _FIDrvID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender = num2;

            //
            // Generate Log
            if (_bLogOn)
            {
                object[] objArray = new object[4];
                byte num3;
                byte num4;
                ushort num5;
                num4 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee;
                objArray[0] = num4.ToString("x02");
                num3 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender;
                objArray[1] = num3.ToString("x02");
                objArray[2] = MsgToString(ReqMsg);
                num5 = EventFunctID;
                objArray[3] = num5.ToString();
                WriteLog(string.Format("ReqResEvtEx FIA: {0}, FIS: {1}, Msg: {2}, EVFunctID: {3}", objArray));
            }

            //
            // We need to register a pending request entry first, before we send the request!
            // We're interested to capture also the response event!

            //
            // Store the pending request entry.
            PendReqEntry pendingRequest = new PendReqEntry(this, EventFunctID, this._DevID);
            // The try/finally removes the event entry on every outcome, including exceptions from
            // ReqRes and the event timeout.
            try
            {
                lock (this._PendReqList)
                {
                    this._PendReqList.Add(pendingRequest);
                }

                //
                // Call REQRES service to wait for the requested response methods
                RespMsg = ReqRes(ReqMsg, SendTOut, RespTOut);

                //
                // Since not in any case an event is returned we do evaluate the response msg.
                if (RespMsg.Payload[0] == 0x5b)
                {
                    //
                    // OK, in this case we will wait for the event.
                    if (!pendingRequest.Wait(EventTOut))
                    {
                        // RespMsg has already been assigned through the ref parameter when this
                        // timeout is thrown.
                        ushort num6 = EventFunctID;
                        string ErrMsg = string.Format("TOut while waiting for the event with ID {0} on request: {1}", (object)num6.ToString(), (object)MsgToString(ReqMsg));
                        throw new SNPMasterMCPP.SNPException(ErrMsg, SNPMasterMCPP.EErrCode.Timeout);
                    }

                    EventMsg = pendingRequest._RespMsg;
                }
                else
                {
                    //
                    // OOps - no event is expected - nevermind, we return anyway what we get from GREIS device
                    // other wise we will hang up forever...
                    EventMsg = null;
                }
            }
            finally
            {
                //
                // Remove the pending event in any case!
                lock (this._PendReqList)
                {
                    this._PendReqList.Remove(pendingRequest);
                }
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Identical to ReqResEvtEx except that a first payload byte of 0 also leads to the event
        /// wait. Any value other than 0x5b or 0 leaves EventMsg null.
        /// </summary>
        public virtual void ReqResEvtLegacy(SNPMasterMCPP.SNPFIMsg ReqMsg, uint SendTOut, uint RespTOut, ref SNPMasterMCPP.SNPFIMsg RespMsg, ushort EventFunctID, uint EventTOut, ref SNPMasterMCPP.SNPFIMsg EventMsg)
        {
            //
            // Set the correct FIID and FISender of my drv
            byte val = _FIID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee = val;
            byte num2 = _FIDrvID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender = num2;

            //
            // Generate Log
            if (_bLogOn)
            {
                object[] objArray = new object[4];
                byte num3;
                byte num4;
                ushort num5;
                num4 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee;
                objArray[0] = num4.ToString("x02");
                num3 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender;
                objArray[1] = num3.ToString("x02");
                objArray[2] = MsgToString(ReqMsg);
                num5 = EventFunctID;
                objArray[3] = num5.ToString();
                WriteLog(string.Format("ReqResEvtLegacy: FIA: {0}, FIS: {1}, Msg: {2}, EVFunctID: {3}", objArray));
            }

            //
            // We need to register a pending request entry first, before we send the request!
            // We're interested to capture also the response event!

            //
            // Store the pending request entry.
            PendReqEntry pendingRequest = new PendReqEntry(this, EventFunctID, this._DevID);
            try
            {
                lock (this._PendReqList)
                {
                    this._PendReqList.Add(pendingRequest);
                }

                //
                // Call REQRES service to wait for the requested response methods
                RespMsg = ReqRes(ReqMsg, SendTOut, RespTOut);

                //
                // Since not in any case an event is returned we do evaluate the response msg.
                if ((RespMsg.Payload[0] == 0x5b) || (RespMsg.Payload[0] == 0))
                {
                    //
                    // OK, in this case we will wait for the event.
                    if (!pendingRequest.Wait(EventTOut))
                    {
                        // As in ReqResEvtEx, RespMsg is already set and the finally block removes
                        // the entry after this throw.
                        ushort num6 = EventFunctID;
                        string ErrMsg = string.Format("TOut while waiting for the event with ID {0} on request: {1}", (object)num6.ToString(), (object)MsgToString(ReqMsg));
                        throw new SNPMasterMCPP.SNPException(ErrMsg, SNPMasterMCPP.EErrCode.Timeout);
                    }

                    EventMsg = pendingRequest._RespMsg;
                }
                else
                {
                    //
                    // OOps - no event is expected - nevermind, we return anyway what we get from GREIS device
                    // other wise we will hang up forever...
                    EventMsg = null;
                }
            }
            finally
            {
                //
                // Remove the pending event in any case!
                lock (this._PendReqList)
                {
                    this._PendReqList.Remove(pendingRequest);
                }
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Combines ReqRes_Special with the event wait of ReqResEvt. The response is matched by
        /// SpecialRespMsg's FunctID and the event by EventFunctID, and the event is waited for
        /// whatever the response contains.
        /// </summary>
        public virtual void ReqResEvt_Special(SNPMasterMCPP.SNPFIMsg ReqMsg, uint SendTOut, uint RespTOut, SNPMasterMCPP.SNPFIMsg SpecialRespMsg, ref SNPMasterMCPP.SNPFIMsg RespMsg, ushort EventFunctID, uint EventTOut, ref SNPMasterMCPP.SNPFIMsg EventMsg)
        {
            byte val = _FIID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee = val;
            byte num2 = _FIDrvID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender = num2;
            if (_bLogOn)
            {
                object[] objArray = new object[4];
                byte num3;
                byte num4;
                ushort num5;
                num4 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee;
                objArray[0] = num4.ToString("x02");
                num3 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender;
                objArray[1] = num3.ToString("x02");
                objArray[2] = MsgToString(ReqMsg);
                num5 = EventFunctID;
                objArray[3] = num5.ToString();
                WriteLog(string.Format("ReqResEvt_Special  FIA: {0}, FIS: {1}, Msg: {2}, EVFunctID: {3}", objArray));
            }
            PendReqEntry entry = new PendReqEntry(this, EventFunctID, _DevID);
            Monitor.Enter(_PendReqList);
            _PendReqList.Add(entry);
            Monitor.Exit(_PendReqList);
            SNPMasterMCPP.SNPFIMsg respMsg;
            try
            {
                // Failures inside ReqRes_Special also remove the event entry before the exception
                // is rethrown.
                respMsg = this.ReqRes_Special(ReqMsg, SpecialRespMsg, SendTOut, RespTOut);
            }
            catch
            {
                Monitor.Enter(_PendReqList);
                _PendReqList.Remove(entry);
                Monitor.Exit(_PendReqList);
                throw;
            }
            RespMsg = respMsg;
            // RespMsg is already set when this wait times out, and the entry is removed before the
            // Timeout exception.
            if (!entry.Wait(EventTOut))
            {
                Monitor.Enter(_PendReqList);
                _PendReqList.Remove(entry);
                Monitor.Exit(_PendReqList);
                ushort num6 = EventFunctID;
                string ErrMsg = string.Format("TOut while waiting for the event with ID {0} on request: {1}", (object)num6.ToString(), (object)MsgToString(ReqMsg));
                throw new SNPMasterMCPP.SNPException(ErrMsg, SNPMasterMCPP.EErrCode.Timeout);
            }
            EventMsg = entry._RespMsg;
            Monitor.Enter(_PendReqList);
            _PendReqList.Remove(entry);
            Monitor.Exit(_PendReqList);
            GC.KeepAlive(this);
        }

        // 
        // Wait for event
        public SNPMasterMCPP.SNPFIMsg WaitForEvt(ushort FunctID, uint TOut)
        {
            if (_bLogOn)
            {
                ushort num = FunctID;
                WriteLog(string.Format("WaitForEvt EVFunctID: {0}", (object)num.ToString()));
            }
            // No request is sent. The entry catches only an event arriving from now on whose
            // FunctID matches, whose sender is this wrapper's FIID, and whose device matches
            // _DevID, or any device if _DevID is UInt32.MaxValue. Events that arrived earlier went
            // to OnUnexpectedEvent or were dropped.
            PendReqEntry entry = new PendReqEntry(this, FunctID, _DevID);
            Monitor.Enter(_PendReqList);
            _PendReqList.Add(entry);
            Monitor.Exit(_PendReqList);
            // On timeout the entry is removed before the SNPException with Timeout is thrown.
            if (!entry.Wait(TOut))
            {
                Monitor.Enter(_PendReqList);
                _PendReqList.Remove(entry);
                Monitor.Exit(_PendReqList);
                ushort num2 = FunctID;
                string ErrMsg = "TOut while waiting for the event with ID " + num2.ToString();
                throw new SNPMasterMCPP.SNPException(ErrMsg, SNPMasterMCPP.EErrCode.Timeout);
            }
            SNPMasterMCPP.SNPFIMsg respMsg = entry._RespMsg;
            Monitor.Enter(_PendReqList);
            _PendReqList.Remove(entry);
            Monitor.Exit(_PendReqList);
            GC.KeepAlive(this);
            return respMsg;
        }

        //
        // SendEvt
        public SNPMasterMCPP.EErrCode SendEvt(SNPMasterMCPP.SNPFIMsg EvtMsg)
        {
            // Uses the 1000 ms default send timeout.
            return this.SendEvt(EvtMsg, 0x3e8);
        }

        //
        // SendEvt
        public SNPMasterMCPP.EErrCode SendEvt(SNPMasterMCPP.SNPFIMsg EvtMsg, uint SendTOut)
        {
            ((SNPMasterMCPP.SNPMsg)EvtMsg).FIAddressee = _FIID;
            ((SNPMasterMCPP.SNPMsg)EvtMsg).FISender = _FIDrvID;
            if (_bLogOn)
            {
                byte num;
                byte num2;
                num2 = ((SNPMasterMCPP.SNPMsg)EvtMsg).FIAddressee;
                num = ((SNPMasterMCPP.SNPMsg)EvtMsg).FISender;
                WriteLog(string.Format("SendEvt    FIA: {0}, FIS: {1}, Msg: {2}, EVFunctID: {3}", (object)num2.ToString("x02"), (object)num.ToString("x02"), (object)MsgToString(EvtMsg), (object)EvtMsg.FunctID.ToString()));
            }
            // The event is sent with this wrapper's addressing, and the dll's result code is
            // returned as is; nothing is thrown on failure and nothing is awaited.
            SNPMasterMCPP.EErrCode code = _SNPDll.Send((SNPMasterMCPP.SNPMsg)EvtMsg, SendTOut, (int)_DevID);
            GC.KeepAlive(this);
            return code;
        }

        // 
        // SendReq
        public void SendReq(SNPMasterMCPP.SNPFIMsg ReqMsg)
        {
            // Uses the 1000 ms default send timeout.
            this.SendReq(ReqMsg, 0x3e8);
        }

        //
        // SendReq
        public void SendReq(SNPMasterMCPP.SNPFIMsg ReqMsg, uint SendTOut)
        {
            byte val = _FIID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee = val;
            byte num2 = _FIDrvID;
            ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender = num2;
            if (_bLogOn)
            {
                byte num3;
                byte num4;
                num4 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FIAddressee;
                num3 = ((SNPMasterMCPP.SNPMsg)ReqMsg).FISender;
                WriteLog(string.Format("SendReq    FIA: {0}, FIS: {1}, Msg: {2}", (object)num4.ToString("x02"), (object)num3.ToString("x02"), (object)MsgToString(ReqMsg)));
            }
            // Unlike SendEvt, a failed send throws. No pending entry is registered, so a response
            // to this request reaches the application through OnUnexpectedResponse, if any
            // attached wrapper matches it.
            SNPMasterMCPP.EErrCode code = _SNPDll.Send(ReqMsg, SendTOut, (int)_DevID);
            if (code != SNPMasterMCPP.EErrCode.Success)
            {
                throw new SNPMasterMCPP.SNPException("Failed to send request: " + MsgToString(ReqMsg), code);
            }
            GC.KeepAlive(this);
        }

        // 
        // SendInternalSNPMsg
        public SNPMasterMCPP.EErrCode SendInternalSNPMsg(SNPMasterMCPP.SNPMsg IntMsg)
        {
            // Internal messages keep the addressing they were built with and use a fixed 1000 ms
            // send timeout.
            SNPMasterMCPP.EErrCode code = _SNPDll.Send(IntMsg, 0x3e8, (int)this._DevID);
            GC.KeepAlive(this);
            return code;
        }

        // Send a extensible CMSMng message to the server
        public SNPMasterMCPP.EErrCode SendCMSMngSNPMsg(SNPMasterMCPP.CMSMngMsg CMSMngMsg)
        {
            // Sent through the dll's CMSMng path, without this wrapper's device id or a timeout.
            SNPMasterMCPP.EErrCode code = this._SNPDll.SendCMSMngMsg(CMSMngMsg);
            GC.KeepAlive(this);
            return code;
        }

        //
        // SendEnumerateFIMsg
        public SNPMasterMCPP.EErrCode SendEnumerateFIMsg()
        {
            // Only the send result is returned. Internal messages received from the dll are
            // dispatched separately by OnSNPInternalMsgRecv.
            SNPMasterMCPP.SNPIntMsgEnumerate IntEnumMsg = new SNPMasterMCPP.SNPIntMsgEnumerate(2);
            return SendInternalSNPMsg(IntEnumMsg);
        }
    }
}
