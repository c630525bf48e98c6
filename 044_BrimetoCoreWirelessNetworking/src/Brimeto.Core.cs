namespace Brimeto.Core.WirelessNetworking{
    using System;
    using System.IO;
    using System.ComponentModel;
    
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    ///Generated class for GetHalowApChannelsForRegion_Response
    ///This object is a serializable array element, typical used for constructing packages, please see the Device generator help for a more comprehensive explanation.
    ///Note! this file is auto generated - all local changes will be lost!
    ///</summary> 
    [Response]
    public partial class GetHalowApChannelsForRegion_Response : DeviceResponse<GetHalowApChannelsForRegion_Response> {
        /// <summary>
        /// This is the response to the region channel query. Id 22 and Func_Id must stay equal,
        /// since both name this message and nothing in the class ties them together. Its payload is
        /// a single array of TU32 channel values. The class is partial, so extra members can be
        /// declared in another file of the same namespace.
        /// </summary>
        public const byte Id = 22;
        #region Members
        #region channels 
        private TArray<TU32> channels;

        #endregion

        #endregion
        
        #region Properties
        #region channels
        [Description("Channels available in the selected regulatory region")]
        public TU32[] Channels{
            get{ return this.channels ; }
            set{ this.channels = value; }
        }

        #endregion

        #endregion

        #region Interface_Generated
        /// <summary>
        /// Function IsInternal flags if function should be available to external users
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal{
            // This is false for every message in this set, matching the DefaultValue attribute, so
            // all of them are available to external users.
            get{ return false; }
        }
        
        /// <summary>
        /// Function Id gives the function id number
        /// </summary>
        [Browsable(false)]
        public override byte Func_Id{
            // This returns the literal rather than Id. Keep the two in step when renumbering, or
            // code reading Id and code reading Func_Id will disagree about which message this is.
            get{ return 22; }
        }
        
        /// <summary>
        /// Function Name gives the function name 
        /// </summary>
        [Browsable(false)]
        public override string Func_Name{
            get{ return "GetHalowApChannelsForRegion"; }
        }
        
        
        /// <summary>
        /// Function Id gives the interface id of object
        /// </summary>
        [Browsable(false)]
        public override byte Func_InterfaceId{
            // Every message in this namespace reports the same interface id. The request and
            // response of one function must agree on it as well as on Func_Id.
            get{ return 253; }
        }
        /// <summary>
        /// Function DefaultTimeOut gives the default time out
        /// </summary>
        [Browsable(false)]
        public override TU16 DefaultTimeOut{
            // The value is zero here, as for every message in this set except UpdateHalowImModule.
            get{ return 0; }
        }
        #endregion
        
        #region Methods
        #region constructors
        /// <summary>
        /// The constructor starts with an empty channel array, so a response built without
        /// arguments still serializes. The second constructor stores whatever array it is given.
        /// </summary>
        public GetHalowApChannelsForRegion_Response(){
            this.channels = new TArray<TU32>();
        }

        public GetHalowApChannelsForRegion_Response(TArray<TU32> channels){
            this.channels = channels;
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Serializes a copy of the object, to a .Net BinaryWriter stream, FOR INTERNAL USE ONLY
        /// Stream need to be open. 
        /// The serialization method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// If a single object need to be serialized, please use ToBase64String()
        /// </summary> 
        /// <param name="writer">.Net BinaryWriter Stream </param>
        public override void ToBinaryStream(BinaryWriter writer){
            try{
                // The whole payload is this one array. ParseBinaryStream reads it back with
                // Globals.UnPack, so the two methods must change together.
                channels.ToBinaryStream(writer);
            }catch(Exception){
                // Rethrowing with a bare throw keeps the original stack trace. The catch adds no
                // handling of its own.
                throw;
            }
        }
        
        /// <summary>
        /// Parses a stream to the object by serialization, INTERNAL USE ONLY
        /// The method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// Stream need to be open. 
        /// </summary> 
        /// <param name="reader">.Net BinaryReader Stream</param>
        public override void ParseBinaryStream(BinaryReader reader, int count){
            try{
                // Parsed is set only after the unpack returns, so a failed read never reports
                // FullyParsed.
                Globals.UnPack(reader, out channels);
                this.Parsed = ParsedStatus.FullyParsed;
            }catch(Exception){
                // Any exception lands here, not only a checksum failure, so CRCError also covers a
                // stream that ends early or holds bad data. The status is set before rethrowing,
                // so a caller that catches the exception can still read it.
                this.Parsed = ParsedStatus.CRCError; //Assume CRC 
                throw;
            }
        }
        #endregion        
        
        #endregion
    }
}

namespace Brimeto.Core.WirelessNetworking{
    using System;
    using System.IO;
    using System.ComponentModel;
    
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    ///Generated class for HalowThroughputAcs_Request
    ///This object is a serializable array element, typical used for constructing packages, please see the Device generator help for a more comprehensive explanation.
    ///Note! this file is auto generated - all local changes will be lost!
    ///</summary> 
    [Request]
    public partial class HalowThroughputAcs_Request : DeviceRequest<HalowThroughputAcs_Request> {
        /// <summary>
        /// This scan request shares Id 23 with HalowThroughputAcs_Response. Both sides of the
        /// exchange use the same Func_Id, Func_Name and interface id, and a renumbering has to
        /// touch both classes.
        /// </summary>
        public const byte Id = 23;
        #region Members
        #region channelList 
        private TArray<TU32> channelList;

        #endregion
        #region targetIp 
        private TStringW targetIp;

        #endregion

        #endregion
        
        #region Properties
        #region channelList
        /// <summary>
        /// The default constructor supplies the empty list that the description asks for, so a
        /// request built without arguments lets the instrument choose the channels.
        /// </summary>
        [Description("Channels to scan, leave empty if instrument should decide")]
        public TU32[] ChannelList{
            get{ return this.channelList ; }
            set{ this.channelList = value; }
        }

        #endregion
        #region targetIp
        /// <summary>
        /// This is declared as TStringW, unlike the TStringA path of UpdateHalowImModule_Request.
        /// The field type decides which ToBinaryStream and UnPack overloads run, so changing it
        /// changes the bytes sent.
        /// </summary>
        [Description("IP Adress of Iperf server")]
        public TStringW TargetIp{
            get{ return targetIp; }
            set{ targetIp = value; }
        }

        #endregion

        #endregion

        #region Interface_Generated
        /// <summary>
        /// Function IsInternal flags if function should be available to external users
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal{
            get{ return false; }
        }
        
        /// <summary>
        /// Function Id gives the function id number
        /// </summary>
        [Browsable(false)]
        public override byte Func_Id{
            get{ return 23; }
        }
        
        /// <summary>
        /// Function Name gives the function name 
        /// </summary>
        [Browsable(false)]
        public override string Func_Name{
            get{ return "HalowThroughputAcs"; }
        }
        
        
        /// <summary>
        /// Function Id gives the interface id of object
        /// </summary>
        [Browsable(false)]
        public override byte Func_InterfaceId{
            get{ return 253; }
        }
        /// <summary>
        /// Function DefaultTimeOut gives the default time out
        /// </summary>
        [Browsable(false)]
        public override TU16 DefaultTimeOut{
            get{ return 0; }
        }
        #endregion
        
        #region Methods
        #region constructors
        /// <summary>
        /// Both fields start empty, so an empty channel list is what gets sent unless ChannelList
        /// is set.
        /// </summary>
        public HalowThroughputAcs_Request(){
            this.channelList = new TArray<TU32>();
            this.targetIp = new TStringW();
        }

        public HalowThroughputAcs_Request(TArray<TU32> channelList, TStringW targetIp){
            this.channelList = channelList;
            this.targetIp = targetIp;
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Serializes a copy of the object, to a .Net BinaryWriter stream, FOR INTERNAL USE ONLY
        /// Stream need to be open. 
        /// The serialization method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// If a single object need to be serialized, please use ToBase64String()
        /// </summary> 
        /// <param name="writer">.Net BinaryWriter Stream </param>
        public override void ToBinaryStream(BinaryWriter writer){
            try{
                // The wire order is the channel list first, then the target address.
                // ParseBinaryStream reads them in the same order, and swapping either side
                // misreads both fields.
                channelList.ToBinaryStream(writer);
                targetIp.ToBinaryStream(writer);
            }catch(Exception){
                throw;
            }
        }
        
        /// <summary>
        /// Parses a stream to the object by serialization, INTERNAL USE ONLY
        /// The method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// Stream need to be open. 
        /// </summary> 
        /// <param name="reader">.Net BinaryReader Stream</param>
        public override void ParseBinaryStream(BinaryReader reader, int count){
            try{
                // This must mirror the write order in ToBinaryStream: the array first, then the
                // string.
                Globals.UnPack(reader, out channelList);
                // If the array unpacked but this string fails, the new channel list is kept and
                // the target address is not updated.
                Globals.UnPack(reader, out targetIp);
                this.Parsed = ParsedStatus.FullyParsed;
            }catch(Exception){
                this.Parsed = ParsedStatus.CRCError; //Assume CRC 
                throw;
            }
        }
        #endregion        
        
        #endregion
    }
}

namespace Brimeto.Core.WirelessNetworking{
    using System;
    using System.IO;
    using System.ComponentModel;
    
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    ///Generated class for HalowThroughputAcs_Response
    ///This object is a serializable array element, typical used for constructing packages, please see the Device generator help for a more comprehensive explanation.
    ///Note! this file is auto generated - all local changes will be lost!
    ///</summary> 
    [Response]
    public partial class HalowThroughputAcs_Response : DeviceResponse<HalowThroughputAcs_Response> {
        /// <summary>
        /// This is the reply to the scan request. It has no fields, so ToBinaryStream and
        /// ParseBinaryStream move no bytes for it.
        /// </summary>
        public const byte Id = 23;
        #region Members
        #endregion
        
        #region Properties
        #endregion

        #region Interface_Generated
        /// <summary>
        /// Function IsInternal flags if function should be available to external users
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal{
            get{ return false; }
        }
        
        /// <summary>
        /// Function Id gives the function id number
        /// </summary>
        [Browsable(false)]
        public override byte Func_Id{
            get{ return 23; }
        }
        
        /// <summary>
        /// Function Name gives the function name 
        /// </summary>
        [Browsable(false)]
        public override string Func_Name{
            get{ return "HalowThroughputAcs"; }
        }
        
        
        /// <summary>
        /// Function Id gives the interface id of object
        /// </summary>
        [Browsable(false)]
        public override byte Func_InterfaceId{
            get{ return 253; }
        }
        /// <summary>
        /// Function DefaultTimeOut gives the default time out
        /// </summary>
        [Browsable(false)]
        public override TU16 DefaultTimeOut{
            get{ return 0; }
        }
        #endregion
        
        #region Methods
        #region constructors
        public HalowThroughputAcs_Response(){
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Serializes a copy of the object, to a .Net BinaryWriter stream, FOR INTERNAL USE ONLY
        /// Stream need to be open. 
        /// The serialization method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// If a single object need to be serialized, please use ToBase64String()
        /// </summary> 
        /// <param name="writer">.Net BinaryWriter Stream </param>
        public override void ToBinaryStream(BinaryWriter writer){
            // With no fields, this writes no bytes.
            try{
            }catch(Exception){
                throw;
            }
        }
        
        /// <summary>
        /// Parses a stream to the object by serialization, INTERNAL USE ONLY
        /// The method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// Stream need to be open. 
        /// </summary> 
        /// <param name="reader">.Net BinaryReader Stream</param>
        public override void ParseBinaryStream(BinaryReader reader, int count){
            try{
                // With nothing to read, parsing cannot fail here, and it always marks the object
                // fully parsed without moving the stream.
                this.Parsed = ParsedStatus.FullyParsed;
            }catch(Exception){
                this.Parsed = ParsedStatus.CRCError; //Assume CRC 
                throw;
            }
        }
        #endregion        
        
        #endregion
    }
}

namespace Brimeto.Core.WirelessNetworking{
    using System;
    using System.IO;
    using System.ComponentModel;
    
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    ///Generated class for UpdateHalowImModule_Request
    ///This object is a serializable array element, typical used for constructing packages, please see the Device generator help for a more comprehensive explanation.
    ///Note! this file is auto generated - all local changes will be lost!
    ///</summary> 
    [Request]
    [Description("Upgrade the halow im module")]
    public partial class UpdateHalowImModule_Request : DeviceRequest<UpdateHalowImModule_Request> {
        /// <summary>
        /// This is the firmware update request. It carries a single TStringA path and has the
        /// longest default timeout in this set, shared with its response.
        /// </summary>
        public const byte Id = 24;
        #region Members
        #region path 
        private TStringA path;

        #endregion

        #endregion
        
        #region Properties
        #region path
        [Description(null)]
        public TStringA Path{
            get{ return path; }
            set{ path = value; }
        }

        #endregion

        #endregion

        #region Interface_Generated
        /// <summary>
        /// Function IsInternal flags if function should be available to external users
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal{
            get{ return false; }
        }
        
        /// <summary>
        /// Function Id gives the function id number
        /// </summary>
        [Browsable(false)]
        public override byte Func_Id{
            get{ return 24; }
        }
        
        /// <summary>
        /// Function Name gives the function name 
        /// </summary>
        [Browsable(false)]
        public override string Func_Name{
            get{ return "UpdateHalowImModule"; }
        }
        
        
        /// <summary>
        /// Function Id gives the interface id of object
        /// </summary>
        [Browsable(false)]
        public override byte Func_InterfaceId{
            get{ return 253; }
        }
        /// <summary>
        /// Function DefaultTimeOut gives the default time out
        /// </summary>
        [Browsable(false)]
        public override TU16 DefaultTimeOut{
            // The value is 180 rather than 0, unlike every other message in this set. The response
            // repeats the same value, so change both together.
            get{ return 180; }
        }
        #endregion
        
        #region Methods
        #region constructors
        public UpdateHalowImModule_Request(){
            this.path = new TStringA();
        }

        public UpdateHalowImModule_Request(TStringA path){
            this.path = path;
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Serializes a copy of the object, to a .Net BinaryWriter stream, FOR INTERNAL USE ONLY
        /// Stream need to be open. 
        /// The serialization method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// If a single object need to be serialized, please use ToBase64String()
        /// </summary> 
        /// <param name="writer">.Net BinaryWriter Stream </param>
        public override void ToBinaryStream(BinaryWriter writer){
            try{
                // The path is the whole payload. The empty TStringA from the default constructor
                // is still written if Path is never set.
                path.ToBinaryStream(writer);
            }catch(Exception){
                throw;
            }
        }
        
        /// <summary>
        /// Parses a stream to the object by serialization, INTERNAL USE ONLY
        /// The method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// Stream need to be open. 
        /// </summary> 
        /// <param name="reader">.Net BinaryReader Stream</param>
        public override void ParseBinaryStream(BinaryReader reader, int count){
            try{
                // This is the only field. A failure here leaves the previous path in place and
                // marks the object CRCError.
                Globals.UnPack(reader, out path);
                this.Parsed = ParsedStatus.FullyParsed;
            }catch(Exception){
                this.Parsed = ParsedStatus.CRCError; //Assume CRC 
                throw;
            }
        }
        #endregion        
        
        #endregion
    }
}

namespace Brimeto.Core.WirelessNetworking{
    using System;
    using System.IO;
    using System.ComponentModel;
    
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    ///Generated class for UpdateHalowImModule_Response
    ///This object is a serializable array element, typical used for constructing packages, please see the Device generator help for a more comprehensive explanation.
    ///Note! this file is auto generated - all local changes will be lost!
    ///</summary> 
    [Response]
    [Description("Upgrade the halow im module")]
    public partial class UpdateHalowImModule_Response : DeviceResponse<UpdateHalowImModule_Response> {
        /// <summary>
        /// This is the reply to the update request. It has no fields, keeps the same Id 24, and has
        /// the same 180 timeout as the request.
        /// </summary>
        public const byte Id = 24;
        #region Members
        #endregion
        
        #region Properties
        #endregion

        #region Interface_Generated
        /// <summary>
        /// Function IsInternal flags if function should be available to external users
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal{
            get{ return false; }
        }
        
        /// <summary>
        /// Function Id gives the function id number
        /// </summary>
        [Browsable(false)]
        public override byte Func_Id{
            get{ return 24; }
        }
        
        /// <summary>
        /// Function Name gives the function name 
        /// </summary>
        [Browsable(false)]
        public override string Func_Name{
            get{ return "UpdateHalowImModule"; }
        }
        
        
        /// <summary>
        /// Function Id gives the interface id of object
        /// </summary>
        [Browsable(false)]
        public override byte Func_InterfaceId{
            get{ return 253; }
        }
        /// <summary>
        /// Function DefaultTimeOut gives the default time out
        /// </summary>
        [Browsable(false)]
        public override TU16 DefaultTimeOut{
            get{ return 180; }
        }
        #endregion
        
        #region Methods
        #region constructors
        public UpdateHalowImModule_Response(){
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Serializes a copy of the object, to a .Net BinaryWriter stream, FOR INTERNAL USE ONLY
        /// Stream need to be open. 
        /// The serialization method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// If a single object need to be serialized, please use ToBase64String()
        /// </summary> 
        /// <param name="writer">.Net BinaryWriter Stream </param>
        public override void ToBinaryStream(BinaryWriter writer){
            // With no fields, this writes no bytes.
            try{
            }catch(Exception){
                throw;
            }
        }
        
        /// <summary>
        /// Parses a stream to the object by serialization, INTERNAL USE ONLY
        /// The method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// Stream need to be open. 
        /// </summary> 
        /// <param name="reader">.Net BinaryReader Stream</param>
        public override void ParseBinaryStream(BinaryReader reader, int count){
            try{
                // With nothing to read, this always marks the object fully parsed.
                this.Parsed = ParsedStatus.FullyParsed;
            }catch(Exception){
                this.Parsed = ParsedStatus.CRCError; //Assume CRC 
                throw;
            }
        }
        #endregion        
        
        #endregion
    }
}

namespace Brimeto.Core.WirelessNetworking{
    using System;
    using System.IO;
    using System.ComponentModel;
    
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    ///Generated class for GetHalowModuleInfo_Request
    ///This object is a serializable array element, typical used for constructing packages, please see the Device generator help for a more comprehensive explanation.
    ///Note! this file is auto generated - all local changes will be lost!
    ///</summary> 
    [Request]
    [Description("Get build and serial number information regarding the IM-module")]
    public partial class GetHalowModuleInfo_Request : DeviceRequest<GetHalowModuleInfo_Request> {
        /// <summary>
        /// This request has no payload. All the module data comes back in
        /// GetHalowModuleInfo_Response under the same Id 25.
        /// </summary>
        public const byte Id = 25;
        #region Members
        #endregion
        
        #region Properties
        #endregion

        #region Interface_Generated
        /// <summary>
        /// Function IsInternal flags if function should be available to external users
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal{
            get{ return false; }
        }
        
        /// <summary>
        /// Function Id gives the function id number
        /// </summary>
        [Browsable(false)]
        public override byte Func_Id{
            get{ return 25; }
        }
        
        /// <summary>
        /// Function Name gives the function name 
        /// </summary>
        [Browsable(false)]
        public override string Func_Name{
            get{ return "GetHalowModuleInfo"; }
        }
        
        
        /// <summary>
        /// Function Id gives the interface id of object
        /// </summary>
        [Browsable(false)]
        public override byte Func_InterfaceId{
            get{ return 253; }
        }
        /// <summary>
        /// Function DefaultTimeOut gives the default time out
        /// </summary>
        [Browsable(false)]
        public override TU16 DefaultTimeOut{
            get{ return 0; }
        }
        #endregion
        
        #region Methods
        #region constructors
        public GetHalowModuleInfo_Request(){
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Serializes a copy of the object, to a .Net BinaryWriter stream, FOR INTERNAL USE ONLY
        /// Stream need to be open. 
        /// The serialization method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// If a single object need to be serialized, please use ToBase64String()
        /// </summary> 
        /// <param name="writer">.Net BinaryWriter Stream </param>
        public override void ToBinaryStream(BinaryWriter writer){
            // With no fields, this writes no bytes.
            try{
            }catch(Exception){
                throw;
            }
        }
        
        /// <summary>
        /// Parses a stream to the object by serialization, INTERNAL USE ONLY
        /// The method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// Stream need to be open. 
        /// </summary> 
        /// <param name="reader">.Net BinaryReader Stream</param>
        public override void ParseBinaryStream(BinaryReader reader, int count){
            try{
                // With nothing to read, this always marks the object fully parsed.
                this.Parsed = ParsedStatus.FullyParsed;
            }catch(Exception){
                this.Parsed = ParsedStatus.CRCError; //Assume CRC 
                throw;
            }
        }
        #endregion        
        
        #endregion
    }
}

namespace Brimeto.Core.WirelessNetworking{
    using System;
    using System.IO;
    using System.ComponentModel;
    
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    ///Generated class for GetHalowModuleInfo_Response
    ///This object is a serializable array element, typical used for constructing packages, please see the Device generator help for a more comprehensive explanation.
    ///Note! this file is auto generated - all local changes will be lost!
    ///</summary> 
    [Response]
    [Description("Get build and serial number information regarding the IM-module")]
    public partial class GetHalowModuleInfo_Response : DeviceResponse<GetHalowModuleInfo_Response> {
        /// <summary>
        /// The payload is three strings, written and read in the fixed order: API version, firmware
        /// version, serial number.
        /// </summary>
        public const byte Id = 25;
        #region Members
        #region apiVersion 
        private TStringA apiVersion;

        #endregion
        #region moduleFirmwareVersion 
        private TStringA moduleFirmwareVersion;

        #endregion
        #region serialNumber 
        private TStringA serialNumber;

        #endregion

        #endregion
        
        #region Properties
        #region apiVersion
        /// <summary>
        /// Nothing in this class compares ApiVersion with ModuleFirmwareVersion. Any check that
        /// they match has to be made by whoever reads the response.
        /// </summary>
        [Description("The version of the IM API the supervisor is built with. Should match the ModuleFirmwareVersion.")]
        public TStringA ApiVersion{
            get{ return apiVersion; }
            set{ apiVersion = value; }
        }

        #endregion
        #region moduleFirmwareVersion
        [Description("The Firmware version on the IM-module")]
        public TStringA ModuleFirmwareVersion{
            get{ return moduleFirmwareVersion; }
            set{ moduleFirmwareVersion = value; }
        }

        #endregion
        #region serialNumber
        [Description("IM-module serial number")]
        public TStringA SerialNumber{
            get{ return serialNumber; }
            set{ serialNumber = value; }
        }

        #endregion

        #endregion

        #region Interface_Generated
        /// <summary>
        /// Function IsInternal flags if function should be available to external users
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal{
            get{ return false; }
        }
        
        /// <summary>
        /// Function Id gives the function id number
        /// </summary>
        [Browsable(false)]
        public override byte Func_Id{
            get{ return 25; }
        }
        
        /// <summary>
        /// Function Name gives the function name 
        /// </summary>
        [Browsable(false)]
        public override string Func_Name{
            get{ return "GetHalowModuleInfo"; }
        }
        
        
        /// <summary>
        /// Function Id gives the interface id of object
        /// </summary>
        [Browsable(false)]
        public override byte Func_InterfaceId{
            get{ return 253; }
        }
        /// <summary>
        /// Function DefaultTimeOut gives the default time out
        /// </summary>
        [Browsable(false)]
        public override TU16 DefaultTimeOut{
            get{ return 0; }
        }
        #endregion
        
        #region Methods
        #region constructors
        /// <summary>
        /// Each field gets an empty string, so ToBinaryStream can run on a freshly built response.
        /// </summary>
        public GetHalowModuleInfo_Response(){
            this.apiVersion = new TStringA();
            this.moduleFirmwareVersion = new TStringA();
            this.serialNumber = new TStringA();
        }

        /// <summary>
        /// The arguments are stored as given and written in constructor parameter order, which is
        /// also the wire order.
        /// </summary>
        public GetHalowModuleInfo_Response(TStringA apiVersion, TStringA moduleFirmwareVersion, TStringA serialNumber){
            this.apiVersion = apiVersion;
            this.moduleFirmwareVersion = moduleFirmwareVersion;
            this.serialNumber = serialNumber;
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Serializes a copy of the object, to a .Net BinaryWriter stream, FOR INTERNAL USE ONLY
        /// Stream need to be open. 
        /// The serialization method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// If a single object need to be serialized, please use ToBase64String()
        /// </summary> 
        /// <param name="writer">.Net BinaryWriter Stream </param>
        public override void ToBinaryStream(BinaryWriter writer){
            try{
                // This is the field order on the wire. ParseBinaryStream must unpack in exactly
                // this sequence, or the version strings and the serial number end up in each
                // other's fields.
                apiVersion.ToBinaryStream(writer);
                moduleFirmwareVersion.ToBinaryStream(writer);
                serialNumber.ToBinaryStream(writer);
            }catch(Exception){
                throw;
            }
        }
        
        /// <summary>
        /// Parses a stream to the object by serialization, INTERNAL USE ONLY
        /// The method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// Stream need to be open. 
        /// </summary> 
        /// <param name="reader">.Net BinaryReader Stream</param>
        public override void ParseBinaryStream(BinaryReader reader, int count){
            try{
                // The sequence matches ToBinaryStream. A failure partway through leaves the fields
                // already unpacked replaced and those after it untouched.
                Globals.UnPack(reader, out apiVersion);
                Globals.UnPack(reader, out moduleFirmwareVersion);
                Globals.UnPack(reader, out serialNumber);
                this.Parsed = ParsedStatus.FullyParsed;
            }catch(Exception){
                this.Parsed = ParsedStatus.CRCError; //Assume CRC 
                throw;
            }
        }
        #endregion        
        
        #endregion
    }
}

namespace Brimeto.Core.WirelessNetworking{
    using System;
    using System.IO;
    using System.ComponentModel;
    
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    ///Generated class for SetWlanPasskey_Request
    ///This object is a serializable array element, typical used for constructing packages, please see the Device generator help for a more comprehensive explanation.
    ///Note! this file is auto generated - all local changes will be lost!
    ///</summary> 
    [Request]
    [Description("Updates the Wlan key for wifi and halow")]
    public partial class SetWlanPasskey_Request : DeviceRequest<SetWlanPasskey_Request> {
        /// <summary>
        /// The payload is a single TStringW key. Its response has no fields and shares Id 26.
        /// </summary>
        public const byte Id = 26;
        #region Members
        #region key 
        private TStringW key;

        #endregion

        #endregion
        
        #region Properties
        #region key
        [Description("Key for wlan and halow")]
        public TStringW Key{
            get{ return key; }
            set{ key = value; }
        }

        #endregion

        #endregion

        #region Interface_Generated
        /// <summary>
        /// Function IsInternal flags if function should be available to external users
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal{
            get{ return false; }
        }
        
        /// <summary>
        /// Function Id gives the function id number
        /// </summary>
        [Browsable(false)]
        public override byte Func_Id{
            get{ return 26; }
        }
        
        /// <summary>
        /// Function Name gives the function name 
        /// </summary>
        [Browsable(false)]
        public override string Func_Name{
            get{ return "SetWlanPasskey"; }
        }
        
        
        /// <summary>
        /// Function Id gives the interface id of object
        /// </summary>
        [Browsable(false)]
        public override byte Func_InterfaceId{
            get{ return 253; }
        }
        /// <summary>
        /// Function DefaultTimeOut gives the default time out
        /// </summary>
        [Browsable(false)]
        public override TU16 DefaultTimeOut{
            get{ return 0; }
        }
        #endregion
        
        #region Methods
        #region constructors
        /// <summary>
        /// The default key is an empty TStringW, so a request built without setting Key writes that
        /// empty value rather than failing.
        /// </summary>
        public SetWlanPasskey_Request(){
            this.key = new TStringW();
        }

        public SetWlanPasskey_Request(TStringW key){
            this.key = key;
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Serializes a copy of the object, to a .Net BinaryWriter stream, FOR INTERNAL USE ONLY
        /// Stream need to be open. 
        /// The serialization method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// If a single object need to be serialized, please use ToBase64String()
        /// </summary> 
        /// <param name="writer">.Net BinaryWriter Stream </param>
        public override void ToBinaryStream(BinaryWriter writer){
            try{
                // The key is written as given. Nothing in this class checks its length or content.
                key.ToBinaryStream(writer);
            }catch(Exception){
                throw;
            }
        }
        
        /// <summary>
        /// Parses a stream to the object by serialization, INTERNAL USE ONLY
        /// The method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// Stream need to be open. 
        /// </summary> 
        /// <param name="reader">.Net BinaryReader Stream</param>
        public override void ParseBinaryStream(BinaryReader reader, int count){
            try{
                // This is the only field, so a successful unpack here is the whole parse.
                Globals.UnPack(reader, out key);
                this.Parsed = ParsedStatus.FullyParsed;
            }catch(Exception){
                this.Parsed = ParsedStatus.CRCError; //Assume CRC 
                throw;
            }
        }
        #endregion        
        
        #endregion
    }
}

namespace Brimeto.Core.WirelessNetworking{
    using System;
    using System.IO;
    using System.ComponentModel;
    
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    ///Generated class for SetWlanPasskey_Response
    ///This object is a serializable array element, typical used for constructing packages, please see the Device generator help for a more comprehensive explanation.
    ///Note! this file is auto generated - all local changes will be lost!
    ///</summary> 
    [Response]
    [Description("Updates the Wlan key for wifi and halow")]
    public partial class SetWlanPasskey_Response : DeviceResponse<SetWlanPasskey_Response> {
        /// <summary>
        /// This is a reply with no fields under Id 26, paired with SetWlanPasskey_Request.
        /// </summary>
        public const byte Id = 26;
        #region Members
        #endregion
        
        #region Properties
        #endregion

        #region Interface_Generated
        /// <summary>
        /// Function IsInternal flags if function should be available to external users
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal{
            get{ return false; }
        }
        
        /// <summary>
        /// Function Id gives the function id number
        /// </summary>
        [Browsable(false)]
        public override byte Func_Id{
            get{ return 26; }
        }
        
        /// <summary>
        /// Function Name gives the function name 
        /// </summary>
        [Browsable(false)]
        public override string Func_Name{
            get{ return "SetWlanPasskey"; }
        }
        
        
        /// <summary>
        /// Function Id gives the interface id of object
        /// </summary>
        [Browsable(false)]
        public override byte Func_InterfaceId{
            get{ return 253; }
        }
        /// <summary>
        /// Function DefaultTimeOut gives the default time out
        /// </summary>
        [Browsable(false)]
        public override TU16 DefaultTimeOut{
            get{ return 0; }
        }
        #endregion
        
        #region Methods
        #region constructors
        public SetWlanPasskey_Response(){
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Serializes a copy of the object, to a .Net BinaryWriter stream, FOR INTERNAL USE ONLY
        /// Stream need to be open. 
        /// The serialization method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// If a single object need to be serialized, please use ToBase64String()
        /// </summary> 
        /// <param name="writer">.Net BinaryWriter Stream </param>
        public override void ToBinaryStream(BinaryWriter writer){
            // With no fields, this writes no bytes.
            try{
            }catch(Exception){
                throw;
            }
        }
        
        /// <summary>
        /// Parses a stream to the object by serialization, INTERNAL USE ONLY
        /// The method dealing with the binary transfer between TGD and instrument, and not intentend for public use. 
        /// For internal use within Framework. 
        /// Stream need to be open. 
        /// </summary> 
        /// <param name="reader">.Net BinaryReader Stream</param>
        public override void ParseBinaryStream(BinaryReader reader, int count){
            try{
                // With nothing to read, this always marks the object fully parsed.
                this.Parsed = ParsedStatus.FullyParsed;
            }catch(Exception){
                this.Parsed = ParsedStatus.CRCError; //Assume CRC 
                throw;
            }
        }
        #endregion        
        
        #endregion
    }
}
