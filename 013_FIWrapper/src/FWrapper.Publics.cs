/*
 * Public helpers manage the link between wrappers and the shared CSNPDll. An attached wrapper
 * borrows the master's dll, driver type and pending-request list and is added to the master's
 * _FIWrapperList, which the static callbacks walk when dispatching. Detach, Close and
 * DestroyAllWrapper undo parts of that link, and the static lookups search _SNPFIWrapperList to
 * map between a dll and its wrapper. The remaining members pass queries to the dll or read and
 * write radio settings under RadioRegKey in the current user's registry hive.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32;
using SNPMasterMCPP;

namespace FIWrapper
{
    public abstract partial class FIWrapper
    {
        //
        // Check if the SNP connection of this wrapper is open.
        [return: MarshalAs(UnmanagedType.U1)]
        public bool isOpen()
        {
            // The field is read once into a local, so a concurrent Close that sets it to null
            // cannot cause a null dereference between the check and the call. A wrapper with no
            // dll reports false.
            SNPMasterMCPP.CSNPDll snp = _SNPDll;

            bool flag = false;
            if (snp != null)
            {
                flag = snp.IsOpen();
            }
            // GC.KeepAlive keeps this wrapper reachable up to this point, so it cannot be
            // finalized while the dll call is still running.
            GC.KeepAlive(this);

            return flag;
        }

        //
        // Close the SNP connection from this wrapper - if the master FI wrapper is closed then
        // all FI wrapper are removed automatically.
        public SNPMasterMCPP.EErrCode Close()
        {
            SNPMasterMCPP.EErrCode flag = SNPMasterMCPP.EErrCode.Success;

            SNPMasterMCPP.CSNPDll snp = _SNPDll;
            if (snp != null)
            {
                // The dll is closed only if it reports open, and the reference is dropped either
                // way, so a second Close returns Success without touching the dll. An attached
                // wrapper holds the master's dll object, so Close on it closes the connection that
                // the master and other attached wrappers use.
                if (snp.IsOpen())
                {
                    flag = _SNPDll.Close();
                }
                _SNPDll = null;
            }
            else
            {
                flag = SNPMasterMCPP.EErrCode.Success;
            }

            return flag;
        }

        //
        // Attach to a master FI.
        public void AttachToSnpMasterFI(FIWrapper pMasterFI)
        {
            //
            // Check if the params are valid
            if (pMasterFI == null)
                throw new NullReferenceException();

            //
            // Hook us up
            pMasterFI.RegisterDerivedFI(this);

            //
            // copy some vars
            this._SNPDll = pMasterFI._SNPDll;
            // RegisterDerivedFI has already run on the master with the master's dll, so FIs
            // registered before the attach have been handed over. The shared dll is then copied.
            this._DrvType = pMasterFI._DrvType;
            // Sharing the master's pending-request list lets the dll callbacks, which search only
            // the list of the wrapper found for the dll, find entries created by this wrapper's
            // ReqRes and WaitForEvt calls.
            this._PendReqList = pMasterFI._PendReqList;

            //
            // Mark as attached
            this._IsAttachedToMasterFIWrapper = true;
            // These two fields let DetachFromMaster, and through it CleanUp, remove this wrapper
            // from the master's list later.
            this._masterFIWrapperObject = pMasterFI;
        }

        //
        // Register a FIWrapper which is attached to this master FI.
        protected void RegisterDerivedFI(FIWrapper FI)
        {
            int i;
            bool bContained;

            if (this._bLogOn)
            {
                WriteLog(string.Format("RegisterDerivedFI {0}, FI {1}, DevID {2}", FI.ToString(), FI._FIID.ToString(), FI._DevID.ToString()));
            }

            // A wrapper already in the list is neither added again nor handed registered FIs a
            // second time.
            bContained = this._FIWrapperList.Contains(FI);
            if (this._bLogOn && bContained)
            {
                WriteLog("... FIWrapper already in the list");
            }

            if (!bContained)
            {
                Monitor.Enter(this._FIWrapperList);
                try
                {
                    this._FIWrapperList.Add(FI);
                }
                finally
                {
                    Monitor.Exit(this._FIWrapperList);
                }

                //
                // Hand over an FI which is already registered
                SNPMasterMCPP.CSNPDll snp = _SNPDll;
                if (snp != null)
                {
                    // FIs that registered before this wrapper was attached raised their OnSNPNewFI
                    // earlier. The current registration list is therefore scanned to give them to
                    // the new wrapper, using the same FIID/DevID rule.
                    List<SNPMasterMCPP.FIEntry> RegList = snp.GetRegisteredFIList();
                    for (i = 0; i < RegList.Count; i++)
                    {
                        if (((FI._DevID == UInt32.MaxValue) && (FI._FIID == RegList[i].btFIID))
                            || ((FI._DevID != UInt32.MaxValue) && (FI._FIID == RegList[i].btFIID) && (FI._DevID == RegList[i].dwLocFIAdr)))
                        {
                            FI.AddRegFIEntry(RegList[i]);
                            if (this._bLogOn)
                            {
                                WriteLog("... Already registered FI found - Add to wrapper and inform app");
                            }
                            // Only the first matching registered FI is handed over, even when
                            // several instances with this FIID are registered.
                            break;
                        }
                    }
                }
            }
            GC.KeepAlive(this);
        }

        // 
        // Detach from SNPMasterFI.
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool DetachWrapperFromThisMaster(FIWrapper attachedSlaveWrapper)
        {
            bool result;
            Monitor.Enter(this._FIWrapperList);
            try
            {
                // Returns true only if the wrapper was in this master's list and has now been
                // removed.
                if (this._FIWrapperList.Contains(attachedSlaveWrapper))
                {
                    if (this._bLogOn)
                    {
                        WriteLog(string.Format("Detaching attached slave wrapper  {0}", attachedSlaveWrapper._FIID));
                    }
                    this._FIWrapperList.Remove(attachedSlaveWrapper);
                    if (this._bLogOn)
                    {
                        WriteLog(string.Format("Detached attached slave wrapper  {0}", attachedSlaveWrapper._FIID));
                    }
                    GC.KeepAlive(this);
                    result = true;
                }
                else
                {
                    if (this._bLogOn)
                    {
                        WriteLog(string.Format("Detached attached slave wrapper {0} FAILED - not found", attachedSlaveWrapper._FIID));
                    }
                    GC.KeepAlive(this);
                    result = false;
                }
            }
            finally
            {
                Monitor.Exit(this._FIWrapperList);
            }
            return result;
        }


        // 
        // Detach from SNPMasterFI.
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DetachFromMaster()
        {
            bool result;
            // A wrapper that was never attached, or is already detached, returns false and nothing
            // changes.
            if (!this._IsAttachedToMasterFIWrapper)
            {
                result = false;
            }
            else
            {
                FIWrapper masterFIWrapperObject = this._masterFIWrapperObject;
                if (masterFIWrapperObject != null)
                {
                    //
                    // Detach wrapper
                    result = masterFIWrapperObject.DetachWrapperFromThisMaster(this);
                    // The link is cleared even when the master no longer had this wrapper in its
                    // list, so a later call returns false.
                    this._masterFIWrapperObject = null;
                    this._IsAttachedToMasterFIWrapper = false;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }


        //
        // Search for FIWrapper via SNPDll address
        public static FIWrapper GetFIWrapper(SNPMasterMCPP.CSNPDll SNPDll)
        {
            int i;


            FIWrapper pResult = null;

            if (_SNPFIWrapperList != null)
            {
                i = 0;
                // A linear search returns the wrapper of the first entry whose dll is the given
                // object, compared by reference, or null if none matches.
                while ((pResult == null) && (i < _SNPFIWrapperList.Count))
                {
                    if (((SNPFIWrapperEntry)_SNPFIWrapperList[i])._SNPDll == SNPDll)
                        pResult = ((SNPFIWrapperEntry)_SNPFIWrapperList[i])._FIWrapper;

                    i++;
                }
            }

            return pResult;
        }

        //
        // Search for SNP FI Wrapper entry via FIWrapper pointer
        public static SNPFIWrapperEntry GetSNPFIWrapperEntry(FIWrapper FIWrapper)
        {
            int i;
            SNPFIWrapperEntry pResult = null;

            if (_SNPFIWrapperList != null)
            {
                i = 0;
                // The same linear search keyed on the wrapper object, returning the first entry or
                // null.
                while ((pResult == null) && (i < _SNPFIWrapperList.Count))
                {
                    if (((SNPFIWrapperEntry)_SNPFIWrapperList[i])._FIWrapper == FIWrapper)
                        pResult = (SNPFIWrapperEntry)_SNPFIWrapperList[i];

                    i++;
                }
            }

            return pResult;

        }

        //
        // Get FI Entries of the currently registered FIs - e.g. in case of a FI service
        public List<SNPMasterMCPP.FIEntry> EnumerateFIInstances(byte FIID)
        {
            int i;
            List<SNPMasterMCPP.FIEntry> returnList = new List<SNPMasterMCPP.FIEntry>();


            // Every currently registered FI with this FIID is returned, such as one instance per
            // device. An empty list means none is registered, and _SNPDll must not be null when
            // this is called.
            List<SNPMasterMCPP.FIEntry> EnumList = _SNPDll.GetRegisteredFIList();
            i = 0;
            if (0 < EnumList.Count)
            {
                do
                {
                    if (EnumList[i].btFIID == FIID)
                        returnList.Add(EnumList[i]);

                    i++;

                }
                while (i < EnumList.Count);
            }
            GC.KeepAlive(this);
            return returnList;
        }

        //
        // Destroy all created FIWrappers and clears the lists.
        public void DestroyAllWrapper()
        {
            //
            // Clear list
            Monitor.Enter(_FIWrapperList);
            try
            {
                // Once the wrapper list is empty, the dll callbacks no longer dispatch to any
                // previously attached wrapper.
                _FIWrapperList.Clear();
            }
            finally
            {
                Monitor.Exit(_FIWrapperList);
            }

            // Clear the pending requests list
            if (this._IsAttachedToMasterFIWrapper == false)
            {
                // An attached wrapper's list is the master's, so it is cleared only for an
                // unattached wrapper. In both cases this wrapper then gets a fresh private list
                // and counts as unattached.
                Monitor.Enter(_PendReqList);
                _PendReqList.Clear();
                Monitor.Exit(_PendReqList);
            }

            _PendReqList = new List<PendReqEntry>();
            _IsAttachedToMasterFIWrapper = false;
        }

        //
        // Get the SNP network id
        public SNPMasterMCPP.ESNPNetworkID GetSNPNetworkId()
        {
            int networkId = _SNPDll.GetSnpNetworkId();
            GC.KeepAlive(this);
            return (SNPMasterMCPP.ESNPNetworkID)networkId;
        }

        //
        // Static function to get the radio channel from the registry.
        public static UInt32 GetRadioChannel()
        {
            // Returns UInt32.MaxValue when the key does not exist. The stored DWORD comes back
            // boxed as int, so values with the top bit set wrap; for example, -1 becomes
            // 4294967295.
            Microsoft.Win32.RegistryKey reader = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RadioRegKey);
            if (reader != null)
                return (UInt32)(int)reader.GetValue("HopPattern");
            else
                return UInt32.MaxValue;
        }
        
        //
        // Static function to get the radio network id from the registry.
        public static UInt32 GetRadioNetworkID()
        {
            Microsoft.Win32.RegistryKey reader = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RadioRegKey);
            // Same rules as GetRadioChannel, reading the Key value instead of HopPattern.
            if (reader != null)
                return (UInt32)(int)reader.GetValue("Key");
            else
                return UInt32.MaxValue;
        }

        //
        // Static function to set the radio registry settings for channel and network id.
        public static void SetRadioSettings(uint Channel, uint NetworkID)
        {
            // The key is opened writable or created if absent, and both values are then written as
            // DWORDs from their decimal string form.
            Microsoft.Win32.RegistryKey writer = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RadioRegKey, true);
            if (writer == null)
                writer = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RadioRegKey);

            writer.SetValue("HopPattern", Channel.ToString(), RegistryValueKind.DWord);
            writer.SetValue("Key", NetworkID.ToString(), RegistryValueKind.DWord);
            writer.Close();
        }
    }
}
