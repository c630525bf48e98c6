/*
 * Decodes the reply to request 1606 into four LUT file records. Each record is a 30-byte string
 * followed by a four-byte packed date, so the records start 34 bytes apart, at offsets 1, 35, 69
 * and 103. Every date getter unpacks year, month and day with the same masks as the calibration
 * messages. Any failure from the DateTime constructor is caught, and the getter returns
 * DateTime.MinValue instead.
 */
using Brimeto.TJ.Common.FiWrapper.Common;
using SNPMasterMCPP;
using System;

namespace Brimeto.TJ.THFiWrapper.IM {
	public class FCamCalibLensPosGetStatus_Res : SNPFIStatusMsg {
	    /// <summary>
	    /// The string takes bytes 1–30, which is why the matching stamp is read at 31.
	    /// </summary>
	    public string LUTFILE_ID_PROD => BinConvert.BytesToString30(this.Payload, 1);
		public DateTime LUTFILE_UPLOADTIME_PROD {
			get {
				UInt32 _timeStampNow = BinConvert.BytesToUInt32(this.Payload, 31);
				DateTime _datelastModify = DateTime.MinValue ;

				// A zero stamp decodes to year 0, which the constructor rejects, so an empty field
				// also comes back as DateTime.MinValue.
				try {
					 _datelastModify = new DateTime(
					   (Int32)(_timeStampNow & 0xFFFF),
					   (Int32)((_timeStampNow >> 16) & 0xFF),
					   (Int32)((_timeStampNow >> 24) & 0xFF)
					   );
					  } catch {
					_datelastModify = DateTime.MinValue;
				}
			   
				return _datelastModify;
			}
		}

		public string LUTFILE_ID_USER => BinConvert.BytesToString30(this.Payload, 35);		
		public DateTime LUTFILE_UPLOADTIME_USER {
			get {
				UInt32 _timeStampNow = BinConvert.BytesToUInt32(this.Payload, 65);
				// This starting value is never returned: the try either overwrites it or throws,
				// and the catch then sets DateTime.MinValue; the same holds for the two getters
				// below.
				DateTime _datelastModify = new DateTime(2021, 2, 16);

				try {
				_datelastModify = new DateTime(
				   (Int32)(_timeStampNow & 0xFFFF),
				 (Int32)((_timeStampNow >> 16) & 0xFF),
				(Int32)((_timeStampNow >> 24) & 0xFF)
				);
				} catch {
				 _datelastModify = DateTime.MinValue;
				  }
				
				return _datelastModify;
			}
		}


		public string LUTFILE_ID_SERV => BinConvert.BytesToString30(this.Payload, 69);
		public DateTime LUTFILE_UPLOADTIME_SERV {
			get {
				UInt32 _timeStampNow = BinConvert.BytesToUInt32(this.Payload, 99);
				DateTime _datelastModify = new DateTime(2021, 2, 16);

				try {
				_datelastModify = new DateTime(
				(Int32)(_timeStampNow & 0xFFFF),
				(Int32)((_timeStampNow >> 16) & 0xFF),
			    (Int32)((_timeStampNow >> 24) & 0xFF)
				);
				} catch {
				 _datelastModify = DateTime.MinValue;
				  }
				
				return _datelastModify;
			}
		}

		public string LUTFILE_ID_LAST_MODIFY => BinConvert.BytesToString30(this.Payload, 103);
		public DateTime LUTFILE_UPLOADTIME_LAST_MODIFY { 
			 get {
				UInt32 _timeStampNow = BinConvert.BytesToUInt32(this.Payload, 133);
				DateTime _datelastModify = new DateTime(2021, 2, 16);

				try {
				_datelastModify = new DateTime(
				(Int32)(_timeStampNow & 0xFFFF),
				(Int32)((_timeStampNow >> 16) & 0xFF),
				(Int32)((_timeStampNow >> 24) & 0xFF)
				);
				} catch {
				_datelastModify = DateTime.MinValue;
				  }
				
				return _datelastModify;
			}
		}



		/// <summary>
		/// The base is SNPFIStatusMsg; this class only adds the payload readers above.
		/// </summary>
		public FCamCalibLensPosGetStatus_Res(SNPFIMsg Msg)
			: base(Msg) {
		}
	}
}
