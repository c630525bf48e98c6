using System;
using System.Collections.Generic;
using System.Text;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper.CdmcTrace;

namespace Brimeto.TJ.THFiWrapper.TAMTrace
{
    //! \addtogroup MessagesRequestGrp
    //! \{

    /// <summary>
    /// Command get Number of Trace Sources
    /// </summary>
    public class FGetNumberOfTraceSources_Req : SNPFIMsg
    {
        public FGetNumberOfTraceSources_Req()
            : base(EMsgType.SNP_FI_REQ, 100/* F_CDMC_Trace_GetNumberOfTraceSources*/)
        {
        }
    }
    //! \}

    /// <summary>
    /// response to command get Number of Trace Sources
    /// </summary>
    public class FGetNumberOfTraceSources_Res : SNPFIMsg, ISnpResponse
    {
        public FGetNumberOfTraceSources_Res(SNPFIMsg Msg) : base(Msg)
        {
        }
        /// <summary>
        /// Status, 1 byte
        /// </summary>
        public FI_STATE Status 
        { 
            get { return (FI_STATE)Payload[0]; } 
        }
        /// <summary>
        /// The number of Trace Sources within the FI, 4 bytes
        /// </summary>
        public int NumberOfSources
        {
            // Read as a signed Int32; the payload is not checked for negative values.
            get { return BinConvert.BytesToInt32( Payload, 1 ); }
        }

    }

    //! \addtogroup MessagesRequestGrp
    //! \{

    /// <summary>
    /// Trace metadata request
    /// </summary>
    public class FGetTraceSourceMetadata_Req : SNPFIMsg 
    {
        /// <summary>
        /// The request takes an index, while the response carries the source's id. Later requests
        /// such as FGetTraceValueMetadata_Req take ids.
        /// </summary>
        public FGetTraceSourceMetadata_Req( int indexOfTraceSource ) : base( EMsgType.SNP_FI_REQ, 101/* F_CDMC_Trace_GetTraceSourceMetadata*/ ) {
            this.AddSNPData( BinConvert.Int32ToBytes( indexOfTraceSource ) );
        }
    }

    //! \}


    //! Trace metadata response
    public class FGetTraceSourceMetadata_Res : SNPFIMsg, ISnpResponse
    {


        public FGetTraceSourceMetadata_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }

        /// <summary>
        /// Id of the trace source, 4 bytes
        /// </summary>
        public int IdOfTraceSource 
        {
            get { return BinConvert.BytesToInt32( Payload, 1 ); }
        }

        /// <summary>
        /// Amount of values within the Trace source, 4 bytes
        /// </summary>
        public int NumberOfValues
        {
            get { return BinConvert.BytesToInt32( Payload, 5 ); }
        }

        /// <summary>
        /// Name of the Trace Source, 64 bytes ASCII coded string
        /// </summary>
        public String NameOfTraceSource 
        {
            // A fixed 64-byte field at offsets 9..72. Trim removes zero padding from both ends;
            // the payload must hold at least 73 bytes or GetString throws.
            get { return Encoding.ASCII.GetString( Payload, 9, 64 ).Trim( '\0' ); }
        }
    }

    //! \addtogroup MessagesRequestGrp
    //! \{

    /// <summary>
    /// Single trace value metadata request
    /// </summary>
    public class FGetTraceValueMetadata_Req : SNPFIMsg 
    {

        /// <summary>
        /// The source id comes before the value id; the device reads them in that order.
        /// </summary>
        public FGetTraceValueMetadata_Req( int idOfTraceSource, int idOfTraceValue ) : base( EMsgType.SNP_FI_REQ, 102/* F_CDMC_Trace_GetTraceValueMetadata*/ ) {
            this.AddSNPData( BinConvert.Int32ToBytes( idOfTraceSource ) );
            this.AddSNPData( BinConvert.Int32ToBytes( idOfTraceValue ) );
        }

    }
    //! \}

    /// <summary>
    /// Single trace value metadata response
    /// </summary>
    public class FGetTraceValueMetadata_Res : SNPFIMsg, ISnpResponse
    {
        /// <summary>
        /// Possible contents in a trace value
        /// </summary>
        public enum TraceValueDataType
        {
            /// <summary>
            /// Signed 32 bits
            /// </summary>
            S32 = 1,
            /// <summary>
            /// Unsigned 32 bits
            /// </summary>
            U32,
            /// <summary>
            /// Single precision floating point
            /// </summary>
            Float
        }

        public FGetTraceValueMetadata_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }

        /// <summary>
        /// Id of the trace value, 4 bytes
        /// </summary>
        public int IdOfTraceValue 
        {
            get { return BinConvert.BytesToInt32( Payload, 1 ); }
        }

        /// <summary>
        /// Data type of the trace value, 4 bytes
        /// </summary>
        public CdmcTrace.FGetTraceValueMetadata_Res.TraceValueDataType TypeOfTraceValue 
        {
            // Returns the enum nested in the CdmcTrace response class, not the TraceValueDataType
            // declared in this class.
            get { return (CdmcTrace.FGetTraceValueMetadata_Res.TraceValueDataType)(BinConvert.BytesToInt32( Payload, 5 )); }
        }

        /// <summary>
        /// Name of the trace value, 256 bytes ASCII coded string
        /// </summary>
        public String NameOfTraceValue 
        {
            // The name occupies offsets 9..264 and the unit 265..520, so the payload must be at
            // least 521 bytes.
            get { return Encoding.ASCII.GetString( Payload, 9, 256 ).Trim( new char[] { '\0' } ); }
        }

        /// <summary>
        /// Unit of the trace value, 256 bytes ASCII coded string
        /// </summary>
        public String UnitOfTraceValue 
        {
            get { return Encoding.ASCII.GetString( Payload, 265, 256 ).Trim( '\0' ); }
            
        }
    }

    /// <summary>
    /// Tuple of Source id and value id
    /// </summary>
    public class FiTraceValueKey {

        /// <summary>
        /// Initializes a new instance of the <see cref="FiTraceValueKey"/> class.
        /// </summary>
        /// <param name="idOfTraceSource">The id of trace source.</param>
        /// <param name="idOfTraceValue">The id of trace value.</param>
        public FiTraceValueKey( int idOfTraceSource, int idOfTraceValue ) {
            this.IdOfTraceSource = idOfTraceSource;
            this.IdOfTraceValue = idOfTraceValue;
        }


        /// <summary>
        /// Gets the id of trace source.
        /// </summary>
        /// <value>The id of trace source.</value>
        public int IdOfTraceSource { get; private set; }


        /// <summary>
        /// Gets the id of trace value.
        /// </summary>
        /// <value>The id of trace value.</value>
        public int IdOfTraceValue { get; private set; }
    }

    //! \addtogroup MessagesRequestGrp
    //! \{

    /// <summary>
    /// Select trace values request command.
    /// The given trace values will be sent out on the host FI when the trace has been triggered.
    /// At most 22 keys can be given.
    /// </summary>
    public class FSelectTraceValues_Req : SNPFIMsg 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FSelectTraceValues_Req"/> class.
        /// </summary>
        /// <param name="keys">The list of keys(tuple of source id and value id).</param>
        public FSelectTraceValues_Req( IList<FiTraceValueKey> keys ) 
            : base( EMsgType.SNP_FI_REQ, 103/* F_CDMC_Trace_SelectTraceValues*/ ) {

            // Extra keys beyond 22 are dropped silently rather than rejected. A null list throws
            // on Count.
            int maxKeys = Math.Min( 22, keys.Count );

            // The count sent is the number of keys actually written, so the length prefix always
            // matches the pairs that follow. For 30 keys: 22, then 22 pairs, 4 + 176 bytes.
            this.AddSNPData( BinConvert.Int32ToBytes( maxKeys ) );

            for( int i = 0; i < maxKeys; ++i ) {
                // Each pair is source id then value id, 8 bytes per key.
                this.AddSNPData( BinConvert.Int32ToBytes( keys[i].IdOfTraceSource ) );
                this.AddSNPData( BinConvert.Int32ToBytes( keys[i].IdOfTraceValue ) );
            }
        }
    }

    //! \}

    /// <summary>
    /// Select trace values response
    /// </summary>
    public class FSelectTraceValues_Res : SNPFIMsg, ISnpResponse
    {
        public FSelectTraceValues_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
    }

    //! \addtogroup MessagesRequestGrp
    //! \{

    /// <summary>
    /// get Number Of Trace Triggers request command
    /// </summary>
    public class FGetNumberOfTraceTriggers_Req : SNPFIMsg 
    {
        public FGetNumberOfTraceTriggers_Req() : base( EMsgType.SNP_FI_REQ, 104/* F_CDMC_Trace_GetNumberOfTraceTriggers*/ ) { }
    }
    //! \}

    /// <summary>
    /// get Number Of Trace Triggers response
    /// </summary>
    public class FGetNumberOfTraceTriggers_Res : SNPFIMsg, ISnpResponse
    {
        public FGetNumberOfTraceTriggers_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }

        /// <summary>
        /// The number of Trace Triggers within the FI, 4 bytes
        /// </summary>
        public int NumberOfTriggers 
        { 
            get { return BinConvert.BytesToInt32( Payload, 1 ); } 
        }
    }

    //! \addtogroup MessagesRequestGrp
    //! \{

    /// <summary>
    /// get Trace Trigger Metadata request command.
    /// </summary>
    public class FGetTraceTriggerMetadata_Req : SNPFIMsg 
    {
        public FGetTraceTriggerMetadata_Req( int indexOfTrigger ) : base( EMsgType.SNP_FI_REQ, 105/* F_CDMC_Trace_GetTraceTriggerMetadata*/ ) {
            this.AddSNPData( BinConvert.Int32ToBytes( indexOfTrigger ) );
        }
    }

    //! \}

    /// <summary>
    /// get Trace Trigger Metadata response
    /// </summary>
    public class FGetTraceTriggerMetadata_Res : SNPFIMsg, ISnpResponse
    {
        public FGetTraceTriggerMetadata_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }

        /// <summary>
        /// the id of Trace Trigger, 4 bytes
        /// </summary>
        public int IdOfTraceTrigger
        {
            get { return BinConvert.BytesToInt32( Payload, 1 ); }
        }


        /// <summary>
        /// the name of Trace Trigger, 64 bytes
        /// </summary>
        public String NameOfTraceTrigger 
        {
            // The trigger name is 64 bytes at offsets 5..68, directly after the id with no other
            // fields.
            get { return Encoding.ASCII.GetString( Payload, 5, 64 ).Trim( '\0' ); }
        }
    }

    //! \addtogroup MessagesRequestGrp
    //! \{

    /// <summary>
    /// Select Trace Trigger request.
    /// </summary>
    public class FSelectTraceTrigger_Req : SNPFIMsg 
    {
        public FSelectTraceTrigger_Req( int idOfTraceTrigger ) : base( EMsgType.SNP_FI_REQ, 106/* F_CDMC_Trace_SelectTraceTrigger*/ ) {
            this.AddSNPData( BinConvert.Int32ToBytes( idOfTraceTrigger ) );
        }
    }

    //! \}

    /// <summary>
    /// Select Trace Trigger response
    /// </summary>
    public class FSelectTraceTrigger_Res : SNPFIMsg, ISnpResponse
    {
        public FSelectTraceTrigger_Res( SNPFIMsg Msg ) : base( Msg ) { }
        //! Status for response.
        public FI_STATE Status
        {
            get { return (FI_STATE)this.Payload[0]; }
        }
    }

    //! \addtogroup MessagesRequestGrp
    //! \{

    /// <summary>
    /// enable Trace request.
    /// </summary>
    public class FEnableTrace_Req : SNPFIMsg {

        public FEnableTrace_Req( bool enable )
            : base( EMsgType.SNP_FI_REQ, 107 ) {
            // The flag is sent as a single byte, 1 or 0.
            this.AddSNPData( new byte[1] { (byte)(enable ? 1 : 0) } );
        }
    }
    //! \}
}
