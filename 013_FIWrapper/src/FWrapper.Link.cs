using System;
using SNPMasterMCPP;

namespace FIWrapper
{
    public abstract partial class FIWrapper
    {
        //
        // Name of the wrapper for logs.
        public string FriendlyName
        {
            get { return GetType().Name; }
        }

        //
        // Open the SNP connection of this wrapper: create the SNP dll, hook its callbacks and
        // register this wrapper as the one that receives them. DrvParam selects the instrument
        // (see CSNPDll.Open); LogFilter, Handle and BufSize name this link in the log.
        public SNPMasterMCPP.EErrCode Open(SNPMasterMCPP.EDrvType DrvType, bool bLog, SNPMasterMCPP.ELogFilter LogFilter, SNPMasterMCPP.EDrvParam DrvParam, uint Handle, uint BufSize)
        {
            _bLogOn = bLog;
            _DrvType = DrvType;
            if (_bLogOn)
                WriteLog(String.Format("Open {0}, DrvType {1}, DrvParam {2:x08}, Handle {3}, LogFilter {4}, BufSize {5}", this, DrvType, (uint)DrvParam, Handle, LogFilter, BufSize));

            SNPMasterMCPP.CSNPDll snp = new SNPMasterMCPP.CSNPDll();
            snp.OnSNPNewFI += OnSNPNewFI;
            snp.OnSNPGoneFI += OnSNPGoneFI;
            snp.OnSNPDrvRegSuccess += OnSNPDrvRegSuccess;
            snp.OnSNPDrvRegFailed += OnSNPDrvRegFailed;
            snp.OnSNPDrvUnRegSuccess += OnSNPDrvUnRegSuccess;
            snp.OnSNPGetFISuccess += OnSNPGetFISuccess;
            snp.OnSNPGiveFISuccess += OnSNPGiveFISuccess;
            snp.OnSNPInternalMsgRecv += OnSNPInternalMsgRecv;
            snp.OnNonSNPMsgRecv += OnNonSNPMsgRecv;
            snp.OnSNPMsgRecv += OnSNPMsgRecv;

            // Registered before the link opens, so the FIs announced while it opens find this wrapper.
            SNPFIWrapperEntry Entry = new SNPFIWrapperEntry(snp, this);
            _SNPFIWrapperList.Add(Entry);
            _SNPDll = snp;

            SNPMasterMCPP.EErrCode code = snp.Open(DrvType, DrvParam);
            if (code != SNPMasterMCPP.EErrCode.Success)
            {
                _SNPFIWrapperList.Remove(Entry);
                _SNPDll = null;
            }
            return code;
        }

        //
        // RegisterAsFIDrv
        public SNPMasterMCPP.EErrCode RegisterAsFIDrv(uint DrvSerNr, uint TOut)
        {
            return DrvRequest(PendReqEntry.EReqType.DrvReg, DrvSerNr, TOut);
        }

        //
        // UnregisterAsFIDrv
        public SNPMasterMCPP.EErrCode UnregisterAsFIDrv(uint DrvSerNr, uint TOut)
        {
            return DrvRequest(PendReqEntry.EReqType.DrvUnreg, DrvSerNr, TOut);
        }

        //
        // GetFI - with SkipUnregFI an FI that is not registered is not asked for.
        public SNPMasterMCPP.EErrCode GetFI(uint DrvSerNr, bool SkipUnregFI, uint TOut)
        {
            if (SkipUnregFI && (_FIStatus & EFIStatus.FIPresent) == 0)
                return SNPMasterMCPP.EErrCode.FINotFound;
            return DrvRequest(PendReqEntry.EReqType.GetFI, DrvSerNr, TOut);
        }

        //
        // GiveFI
        public SNPMasterMCPP.EErrCode GiveFI(uint DrvSerNr, uint TOut)
        {
            return DrvRequest(PendReqEntry.EReqType.GiveFI, DrvSerNr, TOut);
        }

        //
        // Send a driver request and wait until the SNP dll reports its outcome.
        private SNPMasterMCPP.EErrCode DrvRequest(PendReqEntry.EReqType ReqType, uint DrvSerNr, uint TOut)
        {
            if (_bLogOn)
                WriteLog(String.Format("{0} FI: {1:x02}, Drv: {2:x02}, DrvSerNr: {3}", ReqType, _FIID, _FIDrvID, DrvSerNr));

            PendReqEntry entry = new PendReqEntry(this, ReqType, _DevID);
            lock (_PendReqList)
            {
                _PendReqList.Add(entry);
            }
            try
            {
                SNPMasterMCPP.EErrCode code;
                switch (ReqType)
                {
                    case PendReqEntry.EReqType.DrvReg:
                        code = _SNPDll.RegisterFIDrv(_FIID, _FIDrvID, DrvSerNr, (int)_DevID);
                        break;
                    case PendReqEntry.EReqType.DrvUnreg:
                        code = _SNPDll.UnregisterFIDrv(_FIID, _FIDrvID, DrvSerNr, (int)_DevID);
                        break;
                    case PendReqEntry.EReqType.GetFI:
                        code = _SNPDll.GetFI(_FIID, _FIDrvID, DrvSerNr, (int)_DevID);
                        break;
                    default:
                        code = _SNPDll.GiveFI(_FIID, _FIDrvID, DrvSerNr, (int)_DevID);
                        break;
                }
                if (code != SNPMasterMCPP.EErrCode.Success)
                    return code;
                if (!entry.Wait(TOut))
                    return SNPMasterMCPP.EErrCode.Timeout;
                return (entry._Result == 1) ? SNPMasterMCPP.EErrCode.Success : SNPMasterMCPP.EErrCode.DrvRegFailed;
            }
            finally
            {
                lock (_PendReqList)
                {
                    _PendReqList.Remove(entry);
                }
            }
        }
    }
}
