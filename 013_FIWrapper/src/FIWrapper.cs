using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Threading;
using SNPMasterMCPP;
using Microsoft.Win32;

namespace FIWrapper
{
    public abstract partial class FIWrapper : IDisposable
    {
        //
        // Standard timeouts.
        private static uint DEF_SEND_TOUT = 1000;
        /// <summary>
        /// Response wait in milliseconds. The Services overloads pass literal timeouts (0x3e8 =
        /// 1000, 0x7d0 = 2000) instead of these fields, so changing the fields alone does not
        /// change those defaults.
        /// </summary>
        private static uint DEF_RESP_TOUT = 2000;

        //
        // Standard values
        private static uint DEF_FIDRV_SERNR = 1;

        //
        // Radio link layer registry key
        public static string RadioRegKey = @"SOFTWARE\Brimeto\RadioLinkLayerSettings";

        //
        // List of the SNP FI Wrapper - necessary for the global SNPDll callbacks.
        // Each wrapper instance registers a SNPDll entry with its own FIWrapper pointer.
        // Using this entry one may be able to get the FIWrapper object of the correct FI Link.
        private static ArrayList _SNPFIWrapperList = new ArrayList();

        //
        // The wrapper dll instance
        private CSNPDll _SNPDll;

        //
        // The list of attached FIWrapper pointers.
        // Only filled for the master FIWrapper instance.
        private List<FIWrapper> _FIWrapperList = new List<FIWrapper>();

        //
        // The list of pending requests.
        private List<PendReqEntry> _PendReqList = new List<PendReqEntry>();

        //
        // The drv type.
        private EDrvType _DrvType;


        //
        // Switch log on or off with this var.
        private bool _bLogOn;

        //
        // Is set to true in case of an FIWrapper object where AttachToSnpMasterFI has been called.
        // It stops Dispose to unregister at the SNPDll object.
        private bool _IsAttachedToMasterFIWrapper = false;

        //
        // Synchronisation object
        private Object _SynchObject = new Object();


        //
        // These values are accessible otherwise
        protected byte _FIID;           // My FI id
        /// <summary>
        /// Written into the FISender field of every outgoing request and event. Responses are
        /// matched by comparing their FIAddressee with this value.
        /// </summary>
        protected byte _FIDrvID;        // My drv ID at the server
        private EFIStatus _FIStatus = EFIStatus.NONE; // The FI/Drv status
        /// <summary>
        /// UInt32.MaxValue marks a master-only wrapper. For such a wrapper, every dispatch loop
        /// matches on FIID alone instead of on FIID plus device ID.
        /// </summary>
        protected uint _DevID;          // The ID of the device which provides me acces to a service FI
                                        // or the ID of the SNP master FI.

        //
        // List of the registered FI entries of this FI Wrapper
        private List<FIEntry> _RegFIEntryList = new List<FIEntry>();

        //
        // The FIWrapper of the master FI this FIWrapper object has been attached to.
        // It is Nothing in case of a master FIWrapper.
        private FIWrapper _masterFIWrapperObject;

        //
        // Events delivered to the application
        public event OnUnassignedFI OnUnassignedFI;
        public event OnStatusChange OnStatusChange;
        public event OnUnexpectedEvent OnUnexpectedEvent;
        public event OnUnexpectedResponse OnUnexpectedResponse;
        public event OnInternalSNPMsg OnInternalSNPMsg;
        public event OnNonSNPMsg OnNonSNPMsg;

        //
        // Helper class to propagate the unassigned FI to the right destination.
        protected class ThreadOnUnassignedFI
        {
            /// <summary>
            /// Carries the wrapper and the entry to a thread-pool callback, so subscriber code
            /// never runs inside the SNP dll callback or while a wrapper list lock is held.
            /// </summary>
            public FIWrapper _pThis;
            public FIEntry _FIEntry;

            public ThreadOnUnassignedFI(FIWrapper pThis, FIEntry FIEntry)
            {
                _pThis = pThis;
                _FIEntry = FIEntry;
            }

            /// <summary>
            /// Runs on a pool thread. The event is read once through ?. so a handler removed at the
            /// same moment does not cause a null dereference.
            /// </summary>
            public static void CallOnUnassignedFI(object stateInfo)
            {
                ThreadOnUnassignedFI Info = (ThreadOnUnassignedFI)stateInfo;
                if (Info._pThis._bLogOn)
                    WriteLog(String.Format("CallOnUnassignedFI {0}, FI {1}, DevID {2}", Info._pThis, Info._pThis.FIID.ToString(), Info._pThis.DevID.ToString()));

                FIWrapper pThis = Info._pThis;
                pThis.OnUnassignedFI?.Invoke(pThis, Info._FIEntry);
            }
        };

        //
        // Helper class to propagate the status change to the right destination.
        protected class ThreadOnStatusChanged
        {
            public FIWrapper _pThis;
            public EFIStatus _FIStatus;

            public ThreadOnStatusChanged(FIWrapper pThis, EFIStatus FIStatus)
            {
                _pThis = pThis;
                _FIStatus = FIStatus;
            }

            /// <summary>
            /// Reports the status captured when the work item was queued, not the current
            /// _FIStatus, so a later change does not alter what this call delivers.
            /// </summary>
            public static void CallOnStatusChange(object stateInfo)
            {
                ThreadOnStatusChanged Info = (ThreadOnStatusChanged)stateInfo;
                if (Info._pThis._bLogOn)
                    WriteLog(String.Format("CallOnStatusChange {0}, FI {1}, DevID {2}", Info._pThis, Info._pThis.FIID.ToString(), Info._pThis.DevID.ToString()));

                FIWrapper pThis = Info._pThis;
                pThis.OnStatusChange?.Invoke(pThis, Info._FIStatus);
            }
        };

        //
        // Helper class for the callback to the FI wrapper implementation.
        // This thread sits then also in the FIWrapper implementation.
        protected class ThreadOnUnexpectedEvent
        {
            public FIWrapper _pThis;
            public SNPFIMsg _EventMsg;

            public ThreadOnUnexpectedEvent(FIWrapper pThis, SNPFIMsg EventMsg)
            {
                _pThis = pThis;
                _EventMsg = EventMsg;
            }

            /// <summary>
            /// Runs on a pool thread. An exception thrown by a handler is not caught here.
            /// </summary>
            public static void CallOnUnexpectedEvent(object eventInfo)
            {
                ThreadOnUnexpectedEvent Info = (ThreadOnUnexpectedEvent)eventInfo;
                FIWrapper pThis = Info._pThis;
                pThis.OnUnexpectedEvent?.Invoke(pThis, Info._EventMsg);
            }
        };

        //
        // Helper class for the callback to the FI wrapper implementation.
        // This thread sits then also in the FIWrapper implementation.
        protected class ThreadOnUnexpectedResponse
        {
            public FIWrapper _pThis;
            public SNPFIMsg _EventMsg;

            public ThreadOnUnexpectedResponse(FIWrapper pThis, SNPFIMsg EventMsg)
            {
                _pThis = pThis;
                _EventMsg = EventMsg;
            }

            public static void CallOnUnexpectedResponse(object eventInfo)
            {
                ThreadOnUnexpectedResponse Info = (ThreadOnUnexpectedResponse)eventInfo;
                FIWrapper pThis = Info._pThis;
                pThis.OnUnexpectedResponse?.Invoke(pThis, Info._EventMsg);
            }
        };

        //
        // Helper class for the callback to the FI wrapper implementation.
        // This thread sits then also in the FIWrapper implementation.
        protected class ThreadOnInternalSNPMsg
        {
            public FIWrapper _pThis;
            public SNPIntMsg _IntMsg;

            public ThreadOnInternalSNPMsg(FIWrapper pThis, SNPIntMsg IntMsg)
            {
                _pThis = pThis;
                _IntMsg = IntMsg;
            }

            public static void CallOnInternalSNPMsg(object eventInfo)
            {
                ThreadOnInternalSNPMsg Info = (ThreadOnInternalSNPMsg)eventInfo;
                FIWrapper pThis = Info._pThis;
                pThis.OnInternalSNPMsg?.Invoke(pThis, Info._IntMsg);
            }
        };

        //
        // Helper class for the callback to the FI wrapper implementation.
        // This thread sits then also in the FIWrapper implementation.
        protected class ThreadOnNonSNPMsg
        {
            public FIWrapper _pThis;
            public SNPMsg _IntMsg;

            public ThreadOnNonSNPMsg(FIWrapper pThis, SNPMsg IntMsg)
            {
                _pThis = pThis;
                _IntMsg = IntMsg;
            }

            public static void CallOnNonSNPMsg(object eventInfo)
            {
                ThreadOnNonSNPMsg Info = (ThreadOnNonSNPMsg)eventInfo;
                FIWrapper pThis = Info._pThis;
                pThis.OnNonSNPMsg?.Invoke(pThis, Info._IntMsg);
            }
        };

        //
        // Create the CFIWrapper object with the SNP FI id, the drv id and the
        // ID of the device which provides the access to the FI.
        protected FIWrapper(byte FIID, byte FIDrvID, uint DevID, OnStatusChange OnSChange)
        {
            //
            // Create lists.
            _FIWrapperList = new List<FIWrapper>();
            // Starts out as a master. AttachToSnpMasterFI later replaces the pending list and sets
            // this flag.
            _IsAttachedToMasterFIWrapper = false;
            _PendReqList = new List<PendReqEntry>();

            //
            // Initialize vars
            _FIID = FIID;
            _FIDrvID = FIDrvID;

            _FIStatus = EFIStatus.NONE;
            _DevID = DevID;
            // The handler is subscribed before any registration can happen, so the first FIPresent
            // status change reaches it.
            this.OnStatusChange += OnSChange;

            _SynchObject = new Object();

            _RegFIEntryList = new List<FIEntry>();
        }

        //
        //Create the CFIWrapper object calling only the SNP FI id.
        //In this case the DevID is set to FFFFFFFF which means this
        //FI is a SNP master FI only. The associated events will be
        //delivered only if this master FI is registered.
        protected FIWrapper(byte FIID, byte FIDrvID)
        {
            //
            // Create lists
            _FIWrapperList = new List<FIWrapper>();
            _IsAttachedToMasterFIWrapper = false;
            _PendReqList = new List<PendReqEntry>();

            //
            // Initialize other vars
            _FIID = FIID;
            _FIDrvID = FIDrvID;

            _FIStatus = EFIStatus.NONE;
            // MaxValue selects FIID-only matching in all dispatch loops, so this wrapper takes
            // entries and messages for its FIID from any device.
            _DevID = UInt32.MaxValue;

            _SynchObject = new Object();

            _RegFIEntryList = new List<FIEntry>();
        }

        //
        // Clean our allocated memory
        private void CleanUp()
        {
            // Removes this wrapper from its own list only. An attached wrapper leaves the master's
            // list through DetachFromMaster at the end of this method.
            Monitor.Enter(_FIWrapperList);
            try
            {
                _FIWrapperList.Remove(this);
            }
            finally
            {
                Monitor.Exit(_FIWrapperList);
            }

            Monitor.Enter(_RegFIEntryList);
            try
            {
                _RegFIEntryList.Clear();
                (_RegFIEntryList as IDisposable)?.Dispose();
            }
            finally
            {
                Monitor.Exit(_RegFIEntryList);
            }

            SNPFIWrapperEntry Entry;

            // A wrapper with no entry in the static list gets null here, and nothing is removed.
            Entry = GetSNPFIWrapperEntry(this);
            if (Entry != null)
                _SNPFIWrapperList.Remove(Entry);

            // For a wrapper that was never attached, this returns false and changes nothing.
            DetachFromMaster();
        }

        //
        //Destroy or destruct this object
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only managed lists are touched, so the finalizer path (disposing false) has
                // nothing to do.
                CleanUp();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //
        // FI ID of this wrapper
        public byte FIID
        {
            get { return _FIID; }
        }

        //
        // The FI Drv ID at the server
        public byte FIDrvID
        {
            get { return _FIDrvID; }
        }


        //
        // The FI status of the SNP master device.
        public EFIStatus FIStatus
        {
            get { return _FIStatus; }
        }

        //
        // The device ID which provides the access to the service FI
        public uint DevID
        {
            get { return _DevID; }
        }
    }
}
