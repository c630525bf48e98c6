/*
 * Reads, writes and persists device variables through an FI wrapper, using a table of
 * CVarDefinition entries that maps names to IDs, types and flags. Each constructor fills that
 * table once, either from FIBase.VarDefinitions alone or with the base entries first and the
 * subsystem's own entries after them; every later lookup scans it linearly. Get, Set and Store
 * resolve a definition, convert between objects and bytes with BinConvert, and send a request with
 * the Snp timeouts. They throw on a status that is not acknowledged and only then raise
 * VariableChanged. Separate XML routines export rows to an xpda file or import one into
 * _currXmlDocument, which ChangeXpdaFile later edits and saves, so an import must come first.
 */
namespace Brimeto.TJ.THFiWrapper.VarStore
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using SNPMasterMCPP;
    using Brimeto.TJ.Common.FiWrapper.Common;
    using Brimeto.TJ.THFiWrapper.CMB;
    using Brimeto.TJ.THFiWrapper.IM;
    using FIWrapper = FIWrapper.FIWrapper;

    public class VarStore
    {
        /// <summary>
        /// Every request goes through this transport. The constructors accept FIBase, FICMB or
        /// FISharedIM and store each of them as this wrapper type.
        /// </summary>
        private FIWrapper _FI;
        /// <summary>
        /// This table answers every name, ID, type and flag query. Lookups return the first match,
        /// so in a merged table a base entry shadows a subsystem entry with the same ID or name.
        /// </summary>
        private CVarDefinition[] _VarDefinitions;
        /// <summary>
        /// Holds the document from the last import. It is set to null whenever an import or
        /// ChangeXpdaFile hits a structural error, and ChangeXpdaFile then refuses to run until a
        /// new import succeeds.
        /// </summary>
        private XmlDocument _currXmlDocument;
        /// <summary>
        /// This ID is written into exports and matched against Subsystem elements on import and
        /// change. The FIBase constructor leaves it at its initial value.
        /// </summary>
        private string _SubsystemID = "";
        /// <summary>
        /// ChangeXpdaFile saves to this path. Only the two ImportXpdaFile overloads that take a
        /// file name set it.
        /// </summary>
        private string _currXmlName = "";

        /// <summary>
        /// Uses only the base definitions. Arrays are assigned by reference, so this table shares
        /// the FIBase.VarDefinitions array instead of copying it.
        /// </summary>
        public VarStore(FIBase FI, bool overwriteConstVariables = false)
        {
            this._FI = FI;
            this._VarDefinitions = FIBase.VarDefinitions;
            this.OverwriteConstVariables = overwriteConstVariables;
        }

        /// <summary>
        /// Gives the column positions of each row in the List&lt;List&lt;string&gt;&gt; tables used
        /// by GetAllVariables, GetVariables and the import and export methods; each row built in
        /// this class has five entries.
        /// </summary>
        public enum VariableListIdx { VarName = 0, Value = 1, VarTypeID = 2, Flags = 3, ErrorMessage = 4 }

        /// <summary>
        /// Raised after a successful read, set or store, never when the request throws. Handlers
        /// run synchronously on the caller's thread.
        /// </summary>
        public event VariableChangedHandler VariableChanged;

        /// <summary>
        /// When this is false, CheckVariableFlags rejects writes to variables flagged
        /// IS_CONST_FLAG. Read-only variables are rejected either way.
        /// </summary>
        public bool OverwriteConstVariables { get; set; }

        /// <summary>
        /// The request and response timeouts are passed to every ReqRes and ReqResEvt call, in
        /// whatever unit the wrapper uses.
        /// </summary>
        public uint SnpRequestTimeout { get; set; } = 1000;

        public uint SnpResponseTimeout { get; set; } = 3000;

        /// <summary>
        /// Sets how long StoreVariableReq waits for the completion event that follows the store
        /// response.
        /// </summary>
        public uint SnpEventTimeout { get; set; } = 5000;

        /// <summary>
        /// Builds a new table with FIBase.VarDefinitions first and the subsystem's definitions
        /// after them. For example, 10 base entries and 4 own entries give 14 slots, with the own
        /// entries at indexes 10 to 13.
        /// </summary>
        public VarStore(FICMB FI, bool overwriteConstVariables = false)
        {
            this._FI = FI;
            this._SubsystemID = FI.SubsystemID;
            this.OverwriteConstVariables = overwriteConstVariables;

            int lenBase = FIBase.VarDefinitions.Length;
            int lenThis = FI.VarDefinitions.Length;
            this._VarDefinitions = new CVarDefinition[lenBase + lenThis];

            Array.Copy(FIBase.VarDefinitions, 0, _VarDefinitions, 0, lenBase);
            Array.Copy(FI.VarDefinitions, 0, _VarDefinitions, lenBase, lenThis);
        }
        /// <summary>
        /// Does the same merge as the FICMB constructor and takes the subsystem ID from the
        /// wrapper.
        /// </summary>
        public VarStore(FISharedIM FI, bool overwriteConstVariables = false)
        {
            this._FI = FI;
            this._SubsystemID = FI.SubsystemID;
            this.OverwriteConstVariables = overwriteConstVariables;

            int lenBase = FIBase.VarDefinitions.Length;
            int lenThis = FI.VarDefinitions.Length;
            this._VarDefinitions = new CVarDefinition[lenBase + lenThis];

            Array.Copy(FIBase.VarDefinitions, 0, _VarDefinitions, 0, lenBase);
            Array.Copy(FI.VarDefinitions, 0, _VarDefinitions, lenBase, lenThis);
        }


        /// <summary>
        /// Does the same merge but uses a subsystem ID from the caller, which decides the Subsystem
        /// element that import, change and export work on.
        /// </summary>
        public VarStore(FISharedIM FI, string SubsystemID, bool overwriteConstVariables = false)
        {
            this._FI = FI;
            this._SubsystemID = SubsystemID;
            this.OverwriteConstVariables = overwriteConstVariables;

            int lenBase = FIBase.VarDefinitions.Length;
            int lenThis = FI.VarDefinitions.Length;
            this._VarDefinitions = new CVarDefinition[lenBase + lenThis];

            Array.Copy(FIBase.VarDefinitions, 0, _VarDefinitions, 0, lenBase);
            Array.Copy(FI.VarDefinitions, 0, _VarDefinitions, lenBase, lenThis);
        }
        /// <summary>
        /// Uses the given definitions, optionally placed after the base ones. Both branches copy
        /// into a new array, so later element changes in the caller's array do not affect this
        /// table.
        /// </summary>
        public VarStore(FIWrapper FI, string SubsystemID, CVarDefinition[] definitions, bool mergeWithFIBase = false, bool overwriteConstVariables = false)
        {
            this._FI = FI;
            this._SubsystemID = SubsystemID;
            this.OverwriteConstVariables = overwriteConstVariables;

            int len = definitions.Length;

            if (mergeWithFIBase)
            {
                this._VarDefinitions = new CVarDefinition[len + FIBase.VarDefinitions.Length];

                Array.Copy(FIBase.VarDefinitions, 0, this._VarDefinitions, 0, FIBase.VarDefinitions.Length);
                Array.Copy(definitions, 0, this._VarDefinitions, FIBase.VarDefinitions.Length, definitions.Length);
            }
            else
            {
                this._VarDefinitions = new CVarDefinition[len];
                Array.Copy(definitions, 0, this._VarDefinitions, 0, definitions.Length);
            }
        }

        /// <summary>
        /// Looks up the type first, so an unknown ID fails with ArgumentException before any
        /// request is sent.
        /// </summary>
        public object GetVariable(ushort VarID)
        {
            CVarDefinition varDefinition = this.GetVarDefinitionOfVarID(VarID);

            return this.GetVariable(VarID, varDefinition.Type);
        }
        public object GetVariable(string VarName)
        {
            CVarDefinition varDefinition = this.GetVarDefinitionOfVarName(VarName);
            return this.GetVariable(varDefinition.ID, varDefinition.Type);
        }
        /// <summary>
        /// Returns 0 when the read fails for any reason, including a value that does not unbox to
        /// uint, so a 0 result can be a real value or a failure. The exception message goes to the
        /// console.
        /// </summary>
        public uint RemoteGetVariable(ushort VarName)
        {
            uint ret;

            try
            {
                ret = (uint)this.GetVariable(VarName);
            }
            catch (Exception e)
            {
                ret = 0;
                Console.WriteLine(e.Message);
            }

            return ret;
        }
        /// <summary>
        /// This is the core read. It sends one FGetVariable_Req, requires FI_STATE_DONE_ACK,
        /// decodes the returned bytes with the type the caller passes, and raises VariableChanged
        /// with ReasonT.GetVar.
        /// </summary>
        public object GetVariable(ushort varID, VarTypeID varTypeID)
        {
            FGetVariable_Res resMsg = new FGetVariable_Res(this._FI.ReqRes(new FGetVariable_Req(varID), this.SnpRequestTimeout, this.SnpResponseTimeout));

            if (resMsg.Status != FI_STATE.FI_STATE_DONE_ACK)
            {
                throw new Exception(string.Format("GetVariable (VarID: {0}) Status: {1}", varID, resMsg.Status));
            }

            object var = BinConvert.BytesToObjectOfType(resMsg.Var, varTypeID);

            this.NotifyVariableChanged(this.GetVarDefinitionOfVarID(varID), var, VariableChangedEventArgs.ReasonT.GetVar);

            return var;
        }
        /// <summary>
        /// Sends one request for each defined variable, so the cost grows with the table size. A
        /// failed read does not stop the loop; it leaves Value empty and puts the exception message
        /// in ErrorMessage. Each successful read also raises VariableChanged.
        /// </summary>
        public List<List<string>> GetAllVariables()
        {
            List<List<string>> retList = new List<List<string>>();

            foreach (var varDefinition in this._VarDefinitions)
            {
                // The row layout follows VariableListIdx: name, value, type, flags and error.
                List<string> variable = new List<string> { varDefinition.Name, string.Empty, varDefinition.Type.ToString(), varDefinition.Flags.ToString(), string.Empty };
                try
                {
                    object val = this.GetVariable(varDefinition.ID, varDefinition.Type);
                    variable[(int)VariableListIdx.Value] = BinConvert.ObjectOfTypeToString(val, varDefinition.Type);
                }
                catch (Exception e)
                {
                    variable[(int)VariableListIdx.ErrorMessage] = e.Message;
                }
                retList.Add(variable);
            }
            return retList;
        }
        /// <summary>
        /// Each input row needs the name at index 0. An optional value at index 1 is copied into
        /// Value and replaced by the device value only if the read succeeds, so a failed row keeps
        /// the caller's value next to the error.
        /// </summary>
        public List<List<string>> GetVariables(List<List<string>> variablesList)
        {
            List<List<string>> retList = new List<List<string>>();
            foreach (var variable in variablesList)
            {
                List<string> actVariable = new List<string> { variable[0], variable.Count > 1 ? variable[1] : string.Empty, string.Empty, string.Empty, string.Empty };
                try
                {
                    // An unknown name throws here and leaves the type and flags empty in the
                    // result row.
                    var varDefinition = this.GetVarDefinitionOfVarName(variable[0]);
                    actVariable[(int)VariableListIdx.VarTypeID] = varDefinition.Type.ToString();
                    actVariable[(int)VariableListIdx.Flags] = varDefinition.Flags.ToString();
                    object val = this.GetVariable(varDefinition.ID, varDefinition.Type);
                    actVariable[(int)VariableListIdx.Value] = BinConvert.ObjectOfTypeToString(val, varDefinition.Type);
                }
                catch (Exception e)
                {
                    actVariable[(int)VariableListIdx.ErrorMessage] = e.Message;
                }
                retList.Add(actVariable);
            }
            return retList;
        }
        /// <summary>
        /// Resolves the definition, refuses read-only or protected const variables, converts the
        /// value to bytes and sends it. It then raises the event with the caller's value, not a
        /// value read back from the device.
        /// </summary>
        public void SetVariable(ushort VarID, object Data)
        {
            CVarDefinition varDefinition = this.GetVarDefinitionOfVarID(VarID);
            this.CheckVariableFlags(varDefinition.Flags);

            byte[] VarData = BinConvert.ObjectOfTypeToBytes(Data, varDefinition.Type);

            this.SetVariableReq(VarID, VarData);

            this.NotifyVariableChanged(varDefinition, Data, VariableChangedEventArgs.ReasonT.SetVar);
        }
        /// <summary>
        /// Works like the ID overload but resolves the definition by name.
        /// </summary>
        public void SetVariable(string VarName, object Data)
        {
            CVarDefinition varDefinition = this.GetVarDefinitionOfVarName(VarName);
            this.CheckVariableFlags(varDefinition.Flags);

            byte[] VarData = BinConvert.ObjectOfTypeToBytes(Data, varDefinition.Type);

            this.SetVariableReq(varDefinition.ID, VarData);

            this.NotifyVariableChanged(varDefinition, Data, VariableChangedEventArgs.ReasonT.SetVar);
        }
        /// <summary>
        /// Sends the bytes unchanged and decodes them into an object only for the event, so a
        /// decoding error there throws after the device has already accepted the write.
        /// </summary>
        public void SetVariable(ushort varID, byte[] bytes)
        {
            CVarDefinition varDefinition = this.GetVarDefinitionOfVarID(varID);
            this.CheckVariableFlags(varDefinition.Flags);

            this.SetVariableReq(varID, bytes);

            this.NotifyVariableChanged(varDefinition, BinConvert.BytesToObjectOfType(bytes, varDefinition.Type), VariableChangedEventArgs.ReasonT.SetVar);
        }

        /// <summary>
        /// Returns false instead of throwing and writes the error message to the console.
        /// </summary>
        public bool RemoteSetVariable(ushort VarVal, object Data)
        {
            bool ret = false;

            try
            {
                this.SetVariable(VarVal, Data);
                ret = true;
            }
            catch (Exception e)
            {
                ret = false;
                Console.WriteLine(e.Message);
            }

            return ret;
        }

        /// <summary>
        /// Any status other than FI_STATE_DONE_ACK throws, and then the calling SetVariable raises
        /// no event.
        /// </summary>
        private void SetVariableReq(ushort varID, byte[] bytes) //if fails -> Exception
        {
            FSetVariable_Res resMsg = new FSetVariable_Res(this._FI.ReqRes(new FSetVariable_Req(varID, bytes), this.SnpRequestTimeout, this.SnpResponseTimeout));

            if (resMsg.Status != FI_STATE.FI_STATE_DONE_ACK)
            {
                throw new Exception(string.Format("SetVariable (VarID: {0}) Status: {1}", varID, resMsg.Status));
            }
        }

        /// <summary>
        /// Works like SetVariable but goes through StoreVariableReq and reports ReasonT.StoreVar.
        /// </summary>
        public void StoreVariable(ushort VarID, object Data)
        {
            CVarDefinition varDefinition = this.GetVarDefinitionOfVarID(VarID);
            this.CheckVariableFlags(varDefinition.Flags);

            byte[] VarData = BinConvert.ObjectOfTypeToBytes(Data, varDefinition.Type);

            this.StoreVariableReq(VarID, VarData);

            this.NotifyVariableChanged(varDefinition, Data, VariableChangedEventArgs.ReasonT.StoreVar);
        }

        public void StoreVariable(string VarName, object Data)
        {
            CVarDefinition varDefinition = this.GetVarDefinitionOfVarName(VarName);
            this.CheckVariableFlags(varDefinition.Flags);

            byte[] VarData = BinConvert.ObjectOfTypeToBytes(Data, varDefinition.Type);

            this.StoreVariableReq(varDefinition.ID, VarData);

            this.NotifyVariableChanged(varDefinition, Data, VariableChangedEventArgs.ReasonT.StoreVar);
        }
        public void StoreVariable(ushort varID, byte[] bytes)
        {
            CVarDefinition varDefinition = this.GetVarDefinitionOfVarID(varID);
            this.CheckVariableFlags(varDefinition.Flags);

            this.StoreVariableReq(varID, bytes);

            this.NotifyVariableChanged(varDefinition, BinConvert.BytesToObjectOfType(bytes, varDefinition.Type), VariableChangedEventArgs.ReasonT.StoreVar);
        }
        /// <summary>
        /// Store counterpart of RemoteSetVariable: returns false and writes the error message to
        /// the console instead of throwing.
        /// </summary>
        public bool RemoteStoreVariable(ushort VarVal, object Data)
        {
            bool ret = false;

            try
            {
                this.StoreVariable(VarVal, Data);
                ret = true;
            }
            catch (Exception e)
            {
                ret = false;
                Console.WriteLine(e.Message);
            }

            return ret;
        }
        /// <summary>
        /// Sends the store request and waits for both the direct response and a follow-up event
        /// selected by 93, using the event timeout. The response may be FI_STATE_DONE_ACK or
        /// FI_STATE_BUSY because the event decides completion, and the event status must be
        /// FI_STATE_DONE_ACK.
        /// </summary>
        private void StoreVariableReq(ushort varID, byte[] bytes)
        {
            SNPFIMsg msgRes = null;
            SNPFIMsg evtRes = null;

            // msgRes and evtRes start as null and ReqResEvt fills them through ref.
            this._FI.ReqResEvt(new FStoreVariable_Req(varID, bytes), this.SnpRequestTimeout, this.SnpResponseTimeout, ref msgRes, 93, this.SnpEventTimeout, ref evtRes);

            FStoreVariable_Res resMsg = new FStoreVariable_Res(msgRes);

            if (resMsg.Status != FI_STATE.FI_STATE_DONE_ACK && resMsg.Status != FI_STATE.FI_STATE_BUSY)
            {
                throw new Exception(string.Format("StoreVariable (VarID: {0}) Status: {1}", varID, resMsg.Status));
            }

            StoreVariable_Evt evt = new StoreVariable_Evt(evtRes);

            if (evt.Status != FI_STATE.FI_STATE_DONE_ACK)
            {
                throw new Exception(string.Format("StoreVariableEvt (VarID: {0}) Status: {1}", varID, evt.Status));
            }
        }

        /// <summary>
        /// This check runs before any bytes are converted or sent, so a rejected write never
        /// reaches the device. For example, IS_CONST_FLAG with OverwriteConstVariables false
        /// throws, and the same flags with it true pass unless IS_READ_ONLY_FLAG is also set.
        /// </summary>
        private void CheckVariableFlags(EFLAGS varFlags)
        {
            if ((varFlags & EFLAGS.IS_READ_ONLY_FLAG) == EFLAGS.IS_READ_ONLY_FLAG)
            {
                throw new Exception("Variable is readonly");
            }

            if ((varFlags & EFLAGS.IS_CONST_FLAG) == EFLAGS.IS_CONST_FLAG && !OverwriteConstVariables)
            {
                throw new Exception("Variable can't be overwritten");
            }
        }

        /// <summary>
        /// A linear scan returns the first matching definition's type. When the ID is absent it
        /// throws ArgumentException instead of returning Unknown.
        /// </summary>
        public VarTypeID GetTypeOfVarID(ushort varID)
        {
            VarTypeID typeID = VarTypeID.Unknown;

            bool found = false;
            foreach (var varDefinition in _VarDefinitions)
            {
                if (varDefinition.ID == varID)
                {
                    found = true;
                    typeID = varDefinition.Type;
                    break;
                }
            }
            if (!found)
            {
                throw new ArgumentException("Unknown VarID: " + varID);
            }

            return typeID;
        }

        /// <summary>
        /// Names must match exactly, compared case-sensitively. The outputs stay 0 and Unknown
        /// until a match is found, but an absent name throws anyway.
        /// </summary>
        public void GetVarIDAndTypeOfVarName(string varName, out ushort varID, out VarTypeID varType)
        {
            varID = 0;
            varType = VarTypeID.Unknown;

            bool found = false;
            foreach (var varDefinition in _VarDefinitions)
            {
                if (varDefinition.Name == varName)
                {
                    found = true;
                    varID = varDefinition.ID;
                    varType = varDefinition.Type;
                    break;
                }
            }
            if (!found)
            {
                throw new ArgumentException("Unknown VarName: " + varName);
            }
        }
        /// <summary>
        /// The read, write and store paths use this ID lookup. The first match wins and a miss
        /// throws ArgumentException.
        /// </summary>
        public CVarDefinition GetVarDefinitionOfVarID(ushort varID)
        {
            CVarDefinition retVarDef = null;

            foreach (var varDefinition in _VarDefinitions)
            {
                if (varDefinition.ID == varID)
                {
                    retVarDef = varDefinition;
                    break;
                }
            }

            if (retVarDef == null)
            {
                throw new ArgumentException("Unknown VarID: " + varID);
            }

            return retVarDef;
        }
        /// <summary>
        /// Name counterpart of GetVarDefinitionOfVarID, with the same first-match and throw-on-miss
        /// rules.
        /// </summary>
        public CVarDefinition GetVarDefinitionOfVarName(string varName)
        {
            CVarDefinition retVarDef = null;

            foreach (var varDefinition in _VarDefinitions)
            {
                if (varDefinition.Name == varName)
                {
                    retVarDef = varDefinition;
                    break;
                }
            }

            if (retVarDef == null)
            {
                throw new ArgumentException("Unknown VarName: " + varName);
            }

            return retVarDef;
        }

        /// <summary>
        /// Reads everything from the device first and then writes the file. Variables that failed
        /// to read get empty text.
        /// </summary>
        public void GetAllVariablesAndExportXpdaFile(string FileName, string AppProductName, string AppProductVersion)
        {
            List<List<string>> variablesList = GetAllVariables();

            this.GetAllVariablesAndExportXpdaFile(FileName, AppProductName, AppProductVersion, variablesList);
        }

        /// <summary>
        /// Builds a new document with root TH, one Subsystem for this store's ID, and one Variable
        /// per row. Only the name and Value columns are saved; type, flags and error are not. The
        /// timestamps use the current culture's short date and long time formats, and Save
        /// overwrites FileName.
        /// </summary>
        public void GetAllVariablesAndExportXpdaFile(string FileName, string AppProductName, string AppProductVersion, List<List<string>> variablesList)
        {
            XmlDocument _thXpdaWrapper = new XmlDocument();

            XmlDeclaration xmLDeclaration = _thXpdaWrapper.CreateXmlDeclaration("1.0", "UTF-8", null);
            _thXpdaWrapper.AppendChild(xmLDeclaration);

            XmlElement xmlRoot = _thXpdaWrapper.CreateElement("TH");
            xmlRoot.SetAttribute("CreatedBy", AppProductName + " " + AppProductVersion);
            xmlRoot.SetAttribute("CreatedAt", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());
            _thXpdaWrapper.AppendChild(xmlRoot);

            XmlElement xmlSubsystem = _thXpdaWrapper.CreateElement("Subsystem");
            xmlSubsystem.SetAttribute("ID", this._SubsystemID);
            xmlRoot.AppendChild(xmlSubsystem);

            XmlElement xmlVars = _thXpdaWrapper.CreateElement("Variables");
            xmlSubsystem.AppendChild(xmlVars);

            foreach (var variable in variablesList)
            {
                XmlElement xmlVar = _thXpdaWrapper.CreateElement("Variable");
                xmlVar.SetAttribute("ID", variable[0]);
                xmlVar.InnerText = variable[(int)VariableListIdx.Value];
                xmlVars.AppendChild(xmlVar);
            }

            _thXpdaWrapper.Save(FileName);
        }

        /// <summary>
        /// Keeps a reference to the caller's document, so ChangeXpdaFile later edits that same
        /// object. No file name is recorded here.
        /// </summary>
        public List<List<string>> ImportDataFromXml(XmlDocument Doc)
        {
            _currXmlDocument = new XmlDocument();
            _currXmlDocument = Doc;

            return ImportXpdaFile();
        }

        /// <summary>
        /// Loads the file from disk and remembers the path so ChangeXpdaFile can save back to it.
        /// </summary>
        public List<List<string>> ImportXpdaFile(string fileName)
        {
            this._currXmlName = fileName;
            this._currXmlDocument = new XmlDocument();
            // Without a resolver, loading does not fetch external DTDs or entities that the file
            // refers to.
            this._currXmlDocument.XmlResolver = null;
            this._currXmlDocument.Load(fileName);

            return ImportXpdaFile();
        }

        /// <summary>
        /// Parses xmlString instead of reading a file. fileName is only kept as the save target for
        /// ChangeXpdaFile.
        /// </summary>
        public List<List<string>> ImportXpdaFile(string fileName, string xmlString)
        {
            this._currXmlName = fileName;
            this._currXmlDocument = new XmlDocument();
            this._currXmlDocument.XmlResolver = null;
            this._currXmlDocument.LoadXml(xmlString);

            return ImportXpdaFile();
        }

        /// <summary>
        /// Checks the structure and returns one row per Variable of the matching Subsystem without
        /// contacting the device. Structural errors clear _currXmlDocument and throw, while a
        /// problem with a single variable is recorded in that row's ErrorMessage.
        /// </summary>
        private List<List<string>> ImportXpdaFile()
        {
            List<List<string>> retList = new List<List<string>>();

            XmlElement xmlRoot = this._currXmlDocument.DocumentElement;
            // Both TH and TORNADO are accepted as root names, although the exports always write
            // TH.
            if (xmlRoot == null || (xmlRoot.Name != "TH" && xmlRoot.Name != "TORNADO"))
            {
                this._currXmlDocument = null;
                throw new Exception("Imported xpda file doesn't contain the correct root node: " + (xmlRoot == null ? string.Empty : xmlRoot.Name));
            }
            XmlNodeList lstSubsystems = xmlRoot.SelectNodes("Subsystem");
            if (lstSubsystems == null)
            {
                this._currXmlDocument = null;
                throw new Exception("Imported xpda file doesn't contain a Subsystem node");
            }

            bool found = false;
            // Only the first Subsystem whose ID attribute equals _SubsystemID is read; the break
            // below skips any later ones.
            foreach (XmlElement xmlSubsystem in lstSubsystems)
            {

                if (xmlSubsystem.GetAttribute("ID") == this._SubsystemID)
                {
                    found = true;
                    XmlNode xmlVars = xmlSubsystem.SelectSingleNode("Variables");
                    if (xmlVars == null)
                    {
                        this._currXmlDocument = null;
                        throw new Exception("Imported xpda file doesn't contain a Variables node");
                    }
                    XmlNodeList lstVars = xmlVars.SelectNodes("Variable");
                    if (lstVars == null)
                    {
                        this._currXmlDocument = null;
                        throw new Exception("Imported xpda file doesn't contain a Variable node");
                    }

                    foreach (XmlElement xmlVar in lstVars)
                    {
                        string varName = xmlVar.GetAttribute("ID");
                        List<string> variable = new List<string> { varName, xmlVar.InnerText, string.Empty, string.Empty, string.Empty };

                        try
                        {
                            CVarDefinition varDefinition = this.GetVarDefinitionOfVarName(varName);
                            variable[(int)VariableListIdx.VarTypeID] = varDefinition.Type.ToString();
                            variable[(int)VariableListIdx.Flags] = varDefinition.Flags.ToString();
                            // The parsed result is thrown away. This call only checks that the
                            // text converts to the defined type, and its exception becomes the
                            // row's error.
                            BinConvert.StringToObjectOfType(xmlVar.InnerText, varDefinition.Type);

                            // For floating-point types that parsed, commas in Value become dots,
                            // so text 1,25 is returned as 1.25. Other types keep the raw text.
                            if (varDefinition.Type == VarTypeID.Double || varDefinition.Type == VarTypeID.Single)
                            {
                                variable[(int)VariableListIdx.Value] = xmlVar.InnerText.Replace(",", ".");
                            }
                        }
                        catch (Exception e)
                        {
                            variable[(int)VariableListIdx.ErrorMessage] = e.Message;
                        }

                        retList.Add(variable);
                    }
                    break;
                }
            }
            if (!found)
            {
                this._currXmlDocument = null;
                throw new Exception("Imported xpda file doesn't contain a Subsystem node with ID: " + this._SubsystemID);
            }

            return retList;
        }
        /// <summary>
        /// Overwrites the values in the imported document and saves it to _currXmlName. The rows
        /// must match the file's Variable elements one to one, in the same order and with the same
        /// names at index 0.
        /// </summary>
        public void ChangeXpdaFile(List<List<string>> VariablesList)
        {
            if (this._currXmlDocument == null)
            {
                throw new Exception("No xpda file imported");
            }
            XmlElement xmlRoot = this._currXmlDocument.DocumentElement;
            if (xmlRoot == null || (xmlRoot.Name != "TH" && xmlRoot.Name != "TORNADO"))
            {
                this._currXmlDocument = null;
                throw new Exception("Imported xpda file doesn't contain the correct root node");
            }
            XmlNodeList lstSubsystems = xmlRoot.SelectNodes("Subsystem");
            if (lstSubsystems == null)
            {
                this._currXmlDocument = null;
                throw new Exception("Imported xpda file doesn't contain a Subsystem node");
            }

            bool found = false;
            foreach (XmlElement xmlSubsystem in lstSubsystems)
            {
                if (xmlSubsystem.GetAttribute("ID") == this._SubsystemID)
                {
                    found = true;
                    XmlNode xmlVars = xmlSubsystem.SelectSingleNode("Variables");
                    if (xmlVars == null)
                    {
                        this._currXmlDocument = null;
                        throw new Exception("Imported xpda file doesn't contain a Variables node");
                    }
                    XmlNodeList lstVars = xmlVars.SelectNodes("Variable");
                    if (lstVars == null)
                    {
                        this._currXmlDocument = null;
                        throw new Exception("Imported xpda file doesn't contain a Variable node");
                    }

                    // A count or name mismatch throws without clearing _currXmlDocument, so the
                    // caller can retry with a corrected list.
                    if (VariablesList.Count != lstVars.Count)
                    {
                        throw new Exception("Number of variables in imported xpda file doesn't match given number of variables");
                    }

                    // All names are checked before any text is written, so a mismatch leaves the
                    // document unchanged. For example, file order A, B against rows B, A fails at
                    // i = 0.
                    for (int i = 0; i < VariablesList.Count; i++)
                    {
                        if (((XmlElement)lstVars[i]).GetAttribute("ID") != VariablesList[i][0])
                        {
                            throw new Exception("Name of variable in imported xpda file doesn't match given name of variable");
                        }
                    }

                    for (int i = 0; i < VariablesList.Count; i++)
                    {
                        // A row without a value at index 1 clears that element's text, so a row
                        // holding only B writes an empty B.
                        lstVars[i].InnerText = VariablesList[i].Count > 1 ? VariablesList[i][1] : string.Empty;
                    }

                    // ChangedAt is added to or replaced on the root, and CreatedAt is left as it
                    // was.
                    xmlRoot.SetAttribute("ChangedAt", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());
                    this._currXmlDocument.Save(this._currXmlName);

                    break;
                }
            }
            if (!found)
            {
                this._currXmlDocument = null;
                throw new Exception("Imported xpda file doesn't contain a Subsystem node with ID: " + this._SubsystemID);
            }
        }

        /// <summary>
        /// Writes the given rows without contacting the device. Unlike the other export, it accepts
        /// a row that holds only a name and gives it empty text.
        /// </summary>
        public void ExportXpdaFile(List<List<string>> VariablesList, string FileName, string AppProductName, string AppProductVersion)
        {
            XmlDocument _thXpdaWrapper = new XmlDocument();

            XmlDeclaration xmLDeclaration = _thXpdaWrapper.CreateXmlDeclaration("1.0", "UTF-8", null);
            _thXpdaWrapper.AppendChild(xmLDeclaration);

            XmlElement xmlRoot = _thXpdaWrapper.CreateElement("TH");
            xmlRoot.SetAttribute("CreatedBy", AppProductName + " " + AppProductVersion);
            xmlRoot.SetAttribute("CreatedAt", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());
            _thXpdaWrapper.AppendChild(xmlRoot);

            XmlElement xmlSubsystem = _thXpdaWrapper.CreateElement("Subsystem");
            xmlSubsystem.SetAttribute("ID", this._SubsystemID);
            xmlRoot.AppendChild(xmlSubsystem);

            XmlElement xmlVars = _thXpdaWrapper.CreateElement("Variables");
            xmlSubsystem.AppendChild(xmlVars);

            foreach (var variable in VariablesList)
            {
                XmlElement xmlVar = _thXpdaWrapper.CreateElement("Variable");
                xmlVar.SetAttribute("ID", variable[0]);
                xmlVar.InnerText = variable.Count > 1 ? variable[1] : string.Empty;
                xmlVars.AppendChild(xmlVar);
            }

            _thXpdaWrapper.Save(FileName);
        }

        /// <summary>
        /// Raises VariableChanged only when at least one handler is attached. A handler exception
        /// reaches the Get, Set or Store caller after the device operation has already finished.
        /// </summary>
        private void NotifyVariableChanged(CVarDefinition pVar, object pValue, VariableChangedEventArgs.ReasonT pReason)
        {
            if (this.VariableChanged != null)
            {
                this.VariableChanged(this, new VariableChangedEventArgs(pVar, pValue, pReason));
            }
        }

        /// <summary>
        /// Decodes the raw bytes with the ID's defined type before raising the event. The lookup
        /// and decoding run even when no handler is attached.
        /// </summary>
        private void NotifyVariableChanged(ushort pVarId, byte[] pRawData, VariableChangedEventArgs.ReasonT pReason)
        {
            CVarDefinition varDef = this.GetVarDefinitionOfVarID(pVarId);
            VariableChangedEventArgs e = new VariableChangedEventArgs(varDef, BinConvert.BytesToObjectOfType(pRawData, varDef.Type), pReason);

            if (this.VariableChanged != null)
            {
                this.VariableChanged(this, e);
            }
        }
    }
}
