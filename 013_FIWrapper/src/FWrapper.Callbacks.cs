/*
 * Static handlers receive events from a CSNPDll and look up the wrapper registered for that dll
 * with GetFIWrapper. Each event then goes either to a waiting PendReqEntry in that wrapper's
 * _PendReqList or to the wrappers held in its _FIWrapperList. Blocking service calls park an entry
 * in the shared pending list, and a handler here wakes it when a matching response, event or
 * driver result arrives. Anything no entry claims reaches the application on a thread-pool thread
 * through the On... events. FI arrival and departure update each wrapper's registered-entry list
 * and FI status, which in turn queues a status-change callback, and logging runs through WriteLog
 * and MsgToString when _bLogOn is set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using SNPMasterMCPP;

namespace FIWrapper
{
    public abstract partial class FIWrapper
    {
        //
        // Global callbacks from the SNP dll

        // FI
        private static void OnSNPNewFI(object sender, SNPMasterMCPP.FIEntry Entry)
        {
            //
            // Find the right wrapper
            FIWrapper pWrapper;

            // The sender is the CSNPDll that raised the event. GetFIWrapper maps it to the wrapper
            // registered for that dll, whose _FIWrapperList holds the wrappers attached to it and
            // is scanned below.
            pWrapper = GetFIWrapper((SNPMasterMCPP.CSNPDll)sender);
            // Events from a dll with no registered wrapper are dropped without any notification.
            if (pWrapper == null)
                return;

            //
            // Dispatch event
            bool bIDFound = false;

            Monitor.Enter(pWrapper._FIWrapperList);
            try
            {
                for (int i = 0; i < pWrapper._FIWrapperList.Count; i++)
                {
                    FIWrapper pHelper = pWrapper._FIWrapperList[i];

                    // A wrapper built without a device id (DevID UInt32.MaxValue) matches any
                    // instance of its FIID; otherwise the entry's dwLocFIAdr must equal DevID as
                    // well. Example: a wrapper with FIID 5 and DevID 7 takes an entry with btFIID
                    // 5 and dwLocFIAdr 7 but not one with dwLocFIAdr 8, while FIID 5 with DevID
                    // MaxValue takes both.
                    if (((pHelper._DevID == UInt32.MaxValue) && (pHelper._FIID == Entry.btFIID))
                        || ((pHelper._DevID != UInt32.MaxValue) && (pHelper._FIID == Entry.btFIID) && (pHelper._DevID == Entry.dwLocFIAdr)))
                    {
                        pHelper.AddRegFIEntry(Entry);
                        bIDFound = true;
                        // Only the first matching wrapper in list order receives the entry, so two
                        // attached wrappers with the same FIID and DevID never both get it.
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(pWrapper._FIWrapperList);
            }

            // When no attached wrapper claims the FI, OnUnassignedFI of the dll's wrapper is
            // raised on a thread-pool thread, so handler code does not run on the dll's callback
            // thread or under the list lock.
            if (!bIDFound)
            {
                //
                // Create a thread for the callback
                ThreadPool.QueueUserWorkItem(new WaitCallback(FIWrapper.ThreadOnUnassignedFI.CallOnUnassignedFI), new FIWrapper.ThreadOnUnassignedFI(pWrapper, Entry));
            }

        }

        //
        // The FI has gone
        private static void OnSNPGoneFI(object sender, SNPMasterMCPP.FIEntry Entry)
        {
            //
            // Find the right wrapper
            FIWrapper pWrapper = GetFIWrapper((SNPMasterMCPP.CSNPDll)sender);
            if (pWrapper == null)
                return;

            Monitor.Enter(pWrapper._FIWrapperList);
            try
            {
                for (int i = 0; i < pWrapper._FIWrapperList.Count; i++)
                {
                    FIWrapper pHelper = pWrapper._FIWrapperList[i];

                    // Same matching rule as for new FIs, so as long as the list has not changed in
                    // between, the wrapper that received the entry on arrival is the one asked to
                    // drop it.
                    if (((pHelper._DevID == UInt32.MaxValue) && (pHelper._FIID == Entry.btFIID))
                        || ((pHelper._DevID != UInt32.MaxValue) && (pHelper._FIID == Entry.btFIID) && (pHelper._DevID == Entry.dwLocFIAdr)))
                    {
                        // RemoveRegFIEntry finds the stored entry by serial number, so the Entry
                        // passed here need not be the same object that was added.
                        pHelper.RemoveRegFIEntry(Entry);
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(pWrapper._FIWrapperList);
            }
        }

        //
        // The driver registration has succeeded
        private static void OnSNPDrvRegSuccess(object sender)
        {
            //
            // Find the right wrapper
            FIWrapper pWrapper = GetFIWrapper((SNPMasterMCPP.CSNPDll)sender);
            if (null == pWrapper)
                return;

            // Driver results carry no identification, so they are matched by request type alone:
            // the first DrvReg entry in the pending list is woken, and any further registration
            // waiters stay pending until their own result or timeout.
            Monitor.Enter(pWrapper._PendReqList);
            try
            {
                //
                // Inform other thread
                for (int i = 0; i < pWrapper._PendReqList.Count; i++)
                {
                    PendReqEntry Entry = pWrapper._PendReqList[i];
                    if (Entry._ReqType == PendReqEntry.EReqType.DrvReg)
                    {
                        // The value handed to Wake tells the waiting registration call the
                        // outcome: 1 here, 0 in OnSNPDrvRegFailed.
                        Entry.Wake(1);
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(pWrapper._PendReqList);
            }
        }

        //
        // The driver registration has not succeeded
        private static void OnSNPDrvRegFailed(object sender)
        {
            //
            // Find the right wrapper
            FIWrapper pWrapper = GetFIWrapper((SNPMasterMCPP.CSNPDll)sender);
            if (null == pWrapper)
                return;

            Monitor.Enter(pWrapper._PendReqList);
            try
            {
                //
                // Inform other thread
                for (int i = 0; i < pWrapper._PendReqList.Count; i++)
                {
                    PendReqEntry Entry = pWrapper._PendReqList[i];
                    if (Entry._ReqType == PendReqEntry.EReqType.DrvReg)
                    {
                        Entry.Wake(0);
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(pWrapper._PendReqList);
            }
        }

        //
        // The driver unregistration has succeeded
        private static void OnSNPDrvUnRegSuccess(object sender)
        {
            //
            // Find the right wrapper
            FIWrapper pWrapper = GetFIWrapper((SNPMasterMCPP.CSNPDll)sender);
            if (null == pWrapper)
                return;

            // Wakes the first DrvUnreg entry with 1, following the same first-match-by-type rule
            // as registration success.
            Monitor.Enter(pWrapper._PendReqList);
            {
                //
                // Inform other thread
                for (int i = 0; i < pWrapper._PendReqList.Count; i++)
                {
                    PendReqEntry Entry = pWrapper._PendReqList[i];
                    if (Entry._ReqType == PendReqEntry.EReqType.DrvUnreg)
                    {
                        Entry.Wake(1);
                        break;
                    }
                }
            }
            Monitor.Exit(pWrapper._PendReqList);
        }

        //
        // The GetFI request succeeded
        private static void OnSNPGetFISuccess(object sender)
        {
            //
            // Find the right wrapper
            FIWrapper pWrapper = GetFIWrapper((SNPMasterMCPP.CSNPDll)sender);
            if (null == pWrapper)
                return;

            // GetFI success wakes the first pending GetFI entry with 1, using the same
            // first-match-by-type rule as the driver results.
            Monitor.Enter(pWrapper._PendReqList);
            {
                //
                // Inform other thread
                for (int i = 0; i < pWrapper._PendReqList.Count; i++)
                {
                    PendReqEntry Entry = pWrapper._PendReqList[i];
                    if (Entry._ReqType == PendReqEntry.EReqType.GetFI)
                    {
                        Entry.Wake(1);
                        break;
                    }
                }
            }
            Monitor.Exit(pWrapper._PendReqList);
        }

        //
        // The GiveFi request succeeded
        private static void OnSNPGiveFISuccess(object sender)
        {
            //
            // Find the right wrapper
            FIWrapper pWrapper = GetFIWrapper((SNPMasterMCPP.CSNPDll)sender);
            if (null == pWrapper)
                return;

            // GiveFI success wakes the first pending GiveFI entry with 1.
            Monitor.Enter(pWrapper._PendReqList);
            try
            {
                //
                // Inform other thread
                for (int i = 0; i < pWrapper._PendReqList.Count; i++)
                {
                    PendReqEntry Entry = pWrapper._PendReqList[i];
                    if (Entry._ReqType == PendReqEntry.EReqType.GiveFI)
                    {
                        Entry.Wake(1);
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(pWrapper._PendReqList);
            }
        }

        //
        // A SNP internal message has been received
        private static void OnSNPInternalMsgRecv(object sender, SNPMasterMCPP.SNPMsg Msg)
        {
            FIWrapper pWrapper = GetFIWrapper((SNPMasterMCPP.CSNPDll)sender);
            if (null == pWrapper)
                return;

            //
            // Set the requester NOT READY status in case of a FI init message
            if (Msg.GetType() == typeof(SNPMasterMCPP.SNPIntMsgFIInit))
            {
                // For an FI init message, the first attached wrapper matching its FIID and DevID,
                // with the same DevID MaxValue wildcard as for new FIs, gets the FIInit bit OR'ed
                // into its status. No status-change event is queued for this bit.
                SNPMasterMCPP.SNPIntMsgFIInit FIInitMsg = (SNPMasterMCPP.SNPIntMsgFIInit)Msg;

                Monitor.Enter(pWrapper._FIWrapperList);
                try
                {
                    for (int i = 0; i < pWrapper._FIWrapperList.Count; i++)
                    {
                        FIWrapper pHelper = (FIWrapper)pWrapper._FIWrapperList[i];
                        // Debug.Print is compiled only into builds with DEBUG defined, so release
                        // builds skip this trace.
                        Debug.Print("FI({0} = {1:X}", i, (object)pHelper);
                        if (((pHelper._DevID == UInt32.MaxValue) && (pHelper._FIID == FIInitMsg.FIID))
                            || ((pHelper._DevID != UInt32.MaxValue) && (pHelper._FIID == FIInitMsg.FIID) && (pHelper._DevID == FIInitMsg.DevID)))
                        {
                            // The OR keeps bits already set, such as FIPresent. RemoveRegFIEntry
                            // resets the whole status to NONE when the last entry goes, which
                            // clears FIInit as well.
                            pHelper._FIStatus |= EFIStatus.FIInit;
                            break;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(pWrapper._FIWrapperList);
                }

            }

            //
            // Inform all Wrapper objects about the internal SNP messages.
            Monitor.Enter(pWrapper._FIWrapperList);
            try
            {
                // Every attached wrapper, not only the FI init target, receives the internal
                // message, and each queued work item gets its own SNPIntMsg built from Msg. The
                // list lock is held only while queuing, not while the handlers run.
                for (int i = 0; i < pWrapper._FIWrapperList.Count; i++)
                {
                    FIWrapper pHelper = (FIWrapper)pWrapper._FIWrapperList[i];
                    ThreadPool.QueueUserWorkItem(new WaitCallback(FIWrapper.ThreadOnInternalSNPMsg.CallOnInternalSNPMsg), new ThreadOnInternalSNPMsg(pHelper, new SNPMasterMCPP.SNPIntMsg(Msg)));
                }
            }
            finally
            {
                Monitor.Exit(pWrapper._FIWrapperList);
            }
        }

        //
        // A message of a not supported protocol has been received.
        private static void OnNonSNPMsgRecv(object sender, SNPMasterMCPP.SNPMsg Msg)
        {
            FIWrapper pWrapper = GetFIWrapper((SNPMasterMCPP.CSNPDll)sender);
            // Non-SNP messages go only to the wrapper found for the dll, never to the attached
            // wrappers in its list.
            if (null == pWrapper)
                return;

            //
            // Inform the identified object about the received message.
            ThreadPool.QueueUserWorkItem(new WaitCallback(FIWrapper.ThreadOnNonSNPMsg.CallOnNonSNPMsg), new ThreadOnNonSNPMsg(pWrapper, Msg));
        }

        //
        // A SNP FI protocol message has been received
        private static void OnSNPMsgRecv(object sender, SNPMasterMCPP.SNPMsg Msg)
        {
            int i, count;
            PendReqEntry Entry;
            FIWrapper pWrapper = GetFIWrapper((SNPMasterMCPP.CSNPDll)sender);
            if (null == pWrapper)
                return;

            //
            // Log
            SNPMasterMCPP.SNPFIMsg FIMsg = (SNPMasterMCPP.SNPFIMsg)Msg;
            // The message was cast to SNPFIMsg before this point, so every message arriving at
            // this handler must be an FI protocol message; any other type makes the cast throw
            // InvalidCastException.
            if (pWrapper._bLogOn)
                WriteLog(String.Format("Recv       FIA: {0}, FIS: {1}, Msg: {2}", FIMsg.FIAddressee.ToString("x02"), FIMsg.FISender.ToString("x02"), MsgToString(FIMsg)));

            bool bFound;
            switch (FIMsg.MsgType)
            {
                //
                // Requests are not handled here
                case SNPMasterMCPP.ESNPMsgType.Request:
                    // Incoming requests are ignored by this dispatcher, and no pending entry or
                    // application event is touched.
                    break;

                //
                // Handle as response if a thread is waiting
                case SNPMasterMCPP.ESNPMsgType.Response:
                    //
                    // Identify requesting FIWrapper
                    byte btFIED = Msg.FIAddressee;
                    // A response travels in the opposite direction to its request, so the
                    // request's addressee is compared with the response's sender and vice versa.
                    // Example: ReqRes on a wrapper with FIID 0x10 and FIDrvID 0x03 sends FIA 0x10
                    // / FIS 0x03, and the matching response arrives as FIA 0x03 / FIS 0x10 with
                    // the same FunctID.
                    byte btFIS = Msg.FISender;
                    ushort wFunctID = FIMsg.FunctID;
                    uint DevID = Msg.DevID;
                    bFound = false;

                    Monitor.Enter(pWrapper._PendReqList);
                    {
                        count = 0;
                        // The do-while would read index 0 of an empty list, so the count is
                        // checked before entering it.
                        if (0 < pWrapper._PendReqList.Count)
                            do
                            {
                                // After AttachToSnpMasterFI the pending list is shared with
                                // attached wrappers, so entries from several wrappers are scanned
                                // here. An entry with DevID MaxValue accepts a response from any
                                // device.
                                Entry = pWrapper._PendReqList[count];
                                //
                                // Check the type of the pending request
                                if (Entry._ReqType == PendReqEntry.EReqType.ReqRes)
                                {
                                    //
                                    // Yes this is in fact a pending response entry.
                                    // Check the rest of the identification fields.
                                    if ((Entry._ReqMsg.FIAddressee == btFIS) && (Entry._ReqMsg.FISender == btFIED) && (Entry._ReqMsg.FunctID == wFunctID))
                                    {
                                        //
                                        // Check device ID
                                        if ((Entry._DevID == UInt32.MaxValue) || (Entry._DevID == DevID))
                                        {
                                            if (pWrapper._bLogOn)
                                                WriteLog(String.Format("           ...Found thread waiting on this response after request: {0}", MsgToString(Entry._ReqMsg)));

                                            //
                                            // Wake up the pending thread
                                            bFound = true;
                                            // The waiting thread picks the message up from the
                                            // entry's _RespMsg once its Wait returns.
                                            Entry.Wake(FIMsg);
                                            // Only the first matching entry is woken for a
                                            // response. A second thread waiting with the same
                                            // addressing and FunctID stays pending until its own
                                            // response arrives or it times out.
                                            break;
                                        }
                                    }
                                }
                                count++;
                            }
                            while (count < pWrapper._PendReqList.Count);
                    }
                    Monitor.Exit(pWrapper._PendReqList);

                    //
                    // Pass to all FIWrapper if not handled above
                    if (!bFound)
                    {
                        // An unclaimed response goes to every attached wrapper that is either a
                        // master-only wrapper with the sender's FIID or whose DevID equals the
                        // message's DevID, whatever its FIID. Each gets its own
                        // OnUnexpectedResponse work item.
                        Monitor.Enter(pWrapper._FIWrapperList);
                        try
                        {
                            for (i = 0; i < pWrapper._FIWrapperList.Count; i++)
                            {
                                FIWrapper pHelper = (FIWrapper)pWrapper._FIWrapperList[i];
                                if (((pHelper._FIID == Msg.FISender) && (pHelper._DevID == UInt32.MaxValue))
                                    || (pHelper._DevID == FIMsg.DevID))
                                {
                                    ThreadPool.QueueUserWorkItem(new WaitCallback(FIWrapper.ThreadOnUnexpectedResponse.CallOnUnexpectedResponse), new ThreadOnUnexpectedResponse(pHelper, FIMsg));
                                }
                            }
                        }
                        finally
                        {
                            Monitor.Exit(pWrapper._FIWrapperList);
                        }
                    }

                    break;

                //
                // Handle as event if a thread has sent a reqresevt command
                case SNPMasterMCPP.ESNPMsgType.Event:
                    // Unlike responses, events are matched to FIEvent entries by FunctID, by the
                    // sending FI against the waiting wrapper's FIID, and by device. The addressee
                    // is not checked.
                    bFound = false;

                    Monitor.Enter(pWrapper._PendReqList);
                    {
                        count = 0;
                        if (0 < pWrapper._PendReqList.Count)
                            do
                            {
                                Entry = (PendReqEntry)pWrapper._PendReqList[count];
                                //
                                // Check the type of the pending request
                                if (Entry._ReqType == PendReqEntry.EReqType.FIEvent)
                                {
                                    //
                                    // Yes this is in fact a pending event entry.
                                    // Check the rest of the identification fields.

                                    if (Entry._EventFunctID == FIMsg.FunctID)
                                    {
                                        if (Entry._FIWrapper._FIID == Msg.FISender)
                                        {
                                            //
                                            // Check device ID
                                            if ((Entry._DevID == UInt32.MaxValue) || (Entry._DevID == FIMsg.DevID))
                                            {
                                                if (pWrapper._bLogOn)
                                                {
                                                    if (Entry._ReqMsg != null)
                                                        WriteLog(String.Format("           ...Found thread waiting for EVFunctID: {0} after request: {1}", FIMsg.FunctID.ToString(), MsgToString(Entry._ReqMsg)));
                                                    else
                                                        WriteLog(String.Format("           ...Found thread waiting for EVFunctID: {0}", FIMsg.FunctID.ToString()));
                                                }

                                                //
                                                // Wake up every pending thread waiting for this event
                                                Entry.Wake(FIMsg);
                                                // There is no break, so every matching FIEvent entry
                                                // is woken with the same message object.
                                                // OnUnexpectedEvent is skipped if any entry matched.
                                                bFound = true;
                                            }
                                        }
                                    }
                                }
                                count++;
                            }
                            while (count < pWrapper._PendReqList.Count);
                    }
                    Monitor.Exit(pWrapper._PendReqList);

                    //
                    // Pass to all FIWrapper if not handled above
                    if (!bFound)
                    {
                        Monitor.Enter(pWrapper._FIWrapperList);
                        try
                        {
                            for (i = 0; i < pWrapper._FIWrapperList.Count; i++)
                            {
                                FIWrapper pHelper = (FIWrapper)pWrapper._FIWrapperList[i];
                                // Same fan-out rule as for unclaimed responses, raised through
                                // OnUnexpectedEvent.
                                if (((pHelper._FIID == Msg.FISender) && (pHelper._DevID == UInt32.MaxValue))
                                    || (pHelper._DevID == FIMsg.DevID))
                                {
                                    ThreadPool.QueueUserWorkItem(new WaitCallback(FIWrapper.ThreadOnUnexpectedEvent.CallOnUnexpectedEvent), new ThreadOnUnexpectedEvent(pHelper, FIMsg));
                                }
                            }
                        }
                        finally
                        {
                            Monitor.Exit(pWrapper._FIWrapperList);
                        }
                    }

                    break;

                //
                // Should not get here
                default:
                    // Any other message type raises SNPException with BadArguments on the dll's
                    // callback thread, after the receive log line has already been written.
                    throw new SNPException("Received unknown SNP/FI message type", EErrCode.BadArguments);
            }
        }


        //
        // Dispatch events to the registered applications
        //

        //
        // A new/unassigned FI
        private void InformAppNewUnassignedFI(FIEntry Entry)
        {
            // Queues OnUnassignedFI for this wrapper on the thread pool, the same path OnSNPNewFI
            // takes for unclaimed FIs.
            ThreadPool.QueueUserWorkItem(new WaitCallback(FIWrapper.ThreadOnUnassignedFI.CallOnUnassignedFI), new ThreadOnUnassignedFI(this, Entry));
        }

        //
        // Add the registered FI entry and inform the application about the status change.
        private void AddRegFIEntry(FIEntry Entry)
        {
            ushort uiTemp;

            //
            // Add the FIEntry to the list
            Monitor.Enter(_RegFIEntryList);
            try
            {
                // Entries are appended without a duplicate check, so the same FI reported twice is
                // stored twice.
                _RegFIEntryList.Add(Entry);
            }
            finally
            {
                Monitor.Exit(_RegFIEntryList);
            }

            // The status is widened to ushort to OR in FIPresent. Example: a status holding only
            // FIInit becomes FIInit|FIPresent.
            uiTemp = (ushort)((ushort)_FIStatus | (ushort)EFIStatus.FIPresent);
            // The queued status change carries this computed value, so the handler sees the status
            // as of this call even if the field changes before the work item runs.
            _FIStatus = (EFIStatus)uiTemp;

            //
            // Inform application
            ThreadPool.QueueUserWorkItem(new WaitCallback(FIWrapper.ThreadOnStatusChanged.CallOnStatusChange), new ThreadOnStatusChanged(this, (EFIStatus)uiTemp));
        }


        //
        // Remove the registered FI entry and inform the application about the status change.
        private void RemoveRegFIEntry(FIEntry Entry)
        {

            //
            // Remove the FIEntry to the list
            Monitor.Enter(_RegFIEntryList);
            try
            {
                // Entries are matched by dwSerNum only, and only the first match is removed.
                for (int i = 0; i < _RegFIEntryList.Count; i++)
                {
                    FIEntry pHelper  = _RegFIEntryList[i];
                    // If no stored entry has this serial number, nothing changes and no
                    // notification is sent.
                    if (pHelper.dwSerNum == Entry.dwSerNum)
                    {
                        _RegFIEntryList.Remove(pHelper);

                        // Status drops to NONE only when no entry remains; otherwise it is left as
                        // is but the application is still notified. Example: with two instances
                        // registered and one gone, the status stays FIPresent and OnStatusChange
                        // fires with FIPresent.
                        if (_RegFIEntryList.Count == 0)
                        {
                            _FIStatus = EFIStatus.NONE;
                        }

                        //
                        // Inform application
                        ThreadPool.QueueUserWorkItem(new WaitCallback(FIWrapper.ThreadOnStatusChanged.CallOnStatusChange), new ThreadOnStatusChanged(this, _FIStatus));
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(_RegFIEntryList);
            }
        }

        //
        // Helper function to transform FI protocol messages to a string.
        private static string MsgToString(SNPMasterMCPP.SNPFIMsg Msg)
        {
            int i;
            string strResult = "";

            try
            {
                // The result has the form of ToString() followed by "(", a "Name: value " pair for
                // each listed property, and ")". GetProperties returns properties in no guaranteed
                // order, so the order of the pairs can vary.
                strResult += Msg.ToString() + "(";

                //
                // Get all property infos
                System.Reflection.PropertyInfo[] PropInfo = Msg.GetType().GetProperties();
                for (i = 0; i < PropInfo.Length; i++)
                {
                    // Addressing, length, flag and raw data properties are left out. FIAddressee
                    // and FISender already appear in the callers' log lines.
                    if (PropInfo[i].Name != "Payload"
                        && PropInfo[i].Name != "DataLen"
                        && PropInfo[i].Name != "Data"
                        && PropInfo[i].Name != "FISender"
                        && PropInfo[i].Name != "FIAddressee"
                        && PropInfo[i].Name != "Length"
                        && PropInfo[i].Name != "ProtFlags")
                    {
                        strResult += PropInfo[i].Name + ": ";
                        // A property that returns null makes ToString throw here. The catch below
                        // turns that into text appended to what was built so far, so this helper
                        // never throws to the logging caller.
                        strResult += PropInfo[i].GetValue(Msg, null).ToString() + " ";
                    }
                }

                strResult += ")";
            }
            catch (Exception Ex)
            {
                strResult += "*** Exception: " + Ex.Message + "***";
            }

            return strResult;
        }

        //
        // Write debug log
        private static void WriteLog(string Text)
        {
            try
            {
                // The log is appended to FIWrapperLog.log in the process's current directory. The
                // file is opened and closed on each call so every line is flushed at once, and any
                // I/O error is swallowed, which loses only that line.
                System.IO.StreamWriter sw = new System.IO.StreamWriter("FIWrapperLog.log", true);
                // Only the time of day is written, in the current culture's long time format, with
                // no date.
                DateTime DT = DateTime.Now;
                sw.WriteLine(DT.ToLongTimeString() + " - " + Text);
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
