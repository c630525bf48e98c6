/*
 * Builds the raw I2C write and read requests (message IDs 200 and 201) and decodes the write
 * reply. That reply holds a status byte followed by a 32-bit I2C operation result at offset 1.
 */
using SNPMasterMCPP;
using System;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.Imu
{
	#region FI_IMU
	public class FI2CWriteRaw_Req : SNPFIMsg
	{
		public FI2CWriteRaw_Req(byte i2cAddress7Bit, byte[] data)
			: base(SNPFIMsg.EMsgType.SNP_TYPE_REQUEST, 200)
		{
			//! -----------------------------------
			//! Check the data length
			//! -----------------------------------
			if (data.Length > 255)
				throw new ArgumentException("Max supported data length is 255", "data");

			//! -----------------------------------
			//! Add the data
			//! -----------------------------------
			AddSNPData(new byte[] { i2cAddress7Bit });
			// The length goes out as one byte, which is why data is capped at 255 bytes above. An
			// empty array sends a length of 0, and a null array throws at the length check.
			AddSNPData(new byte[] { (byte)(data.Length) });
			AddSNPData(data);
		}
	}
	public class FI2CWriteRaw_Res : SNPFIMsg, ISnpResponse
	{
		public FI2CWriteRaw_Res(SNPFIMsg Msg) : base(Msg) { }
		public FI_STATE Status { get { return (FI_STATE)this.Payload[0]; } }
		public F_IMU_I2C_WRITE_RAW_I2C_OPERATION_RESULT I2COperationResult { get { return (F_IMU_I2C_WRITE_RAW_I2C_OPERATION_RESULT)BinConvert.BytesToUInt32(this.Payload, 1); } }
	}

	public class FI2CReadRaw_Req : SNPFIMsg
	{
		public FI2CReadRaw_Req(byte i2cAddress7Bit, byte lengthToRead, byte[] command)
			: base(SNPFIMsg.EMsgType.SNP_TYPE_REQUEST, 201)
		{
			// The address and the number of bytes to read go out together as the first two payload
			// bytes.
			this.AddSNPData(new byte[] { i2cAddress7Bit, lengthToRead });
			// The command bytes pass through BytesToBytesOfOrionArray instead of taking an
			// explicit length byte from this constructor.
			this.AddSNPData(BinConvert.BytesToBytesOfOrionArray(command));
		}
	}
	#endregion
}
