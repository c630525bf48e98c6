namespace Brimeto.TJ.CommonApi.FIVariables
{
	using System;
	using System.ComponentModel;
	using System.Text;

	/// <summary>Stores firmware version information</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class FirmwareVersion
	{
		/// <summary>FI-character of the firmware file <seealso cref="PltNames"/></summary>
		/// <example>"I" for FI_MEMS_I</example>
		public String Type { get; private set; }

		/// <summary>Major version of the firmware file</summary>
		public byte Major { get; private set; }

		/// <summary>Sub version of the firmware file</summary>
		public byte Sub { get; private set; }

		/// <summary>Steps to differentiate two firmwares if major and sub are equal</summary>
		public UInt16 Steps { get; private set; }

		/// <summary>Time of linking while compiling</summary>
		public DateTime LinkTime { get; private set; }

		/// <summary>Other information</summary>
		/// <example>"- INT Release -"</example>
		public String Info { get; private set; }

		/// <summary>Creates a new instance of <see cref="FirmwareVersion"/> from given raw data</summary>
		/// <param name="data">Data includes the whole firmware identification</param>
		/// <param name="offset">Offset at which to start</param>
		public FirmwareVersion(byte[] data, int offset)
		{
			// The record is a fixed 56 bytes: type at 0, major at 1, sub at 2, steps at 3..4, two
			// 15-byte link time texts at 5 and 20, info in 21 bytes at 35.
			var length = 56;
			if (data.Length - offset < length)
			{
				// The message reports the whole array length, not the bytes left after offset.
				throw new ArgumentException(string.Format("data: Expected {0} bytes, but got only {1}.", length, data.Length));
			}

			Type = Encoding.ASCII.GetString(data, offset + 0, 1);
			Major = data[offset + 1];
			Sub = data[offset + 2];
			// Little-endian: low byte first, so bytes 0x34, 0x12 give 0x1234.
			Steps = (UInt16)(data[offset + 3] + data[offset + 4] * 256);

			var strLinkT1 = cutoffTrailingZeros(Encoding.ASCII.GetString(data, offset + 5, 15));
			var strLinkT2 = cutoffTrailingZeros(Encoding.ASCII.GetString(data, offset + 20, 15));
			// The two halves are joined with a space so DateTime.Parse sees one date and time
			// text; a text it cannot read makes Parse throw out of this constructor.
			strLinkT1 = strLinkT1 + " " + strLinkT2;
			LinkTime = DateTime.Parse(strLinkT1);

			Info = cutoffTrailingZeros(Encoding.ASCII.GetString(data, offset + 35, 21));
		}

		public override string ToString()
		{
			return string.Format("{0} {1}.{2}.{3} - {4} ({5})", Type, Major, Sub, Steps, Info, LinkTime);
		}

		/// <summary>
		/// Returns the text before the first NUL, or the whole text if it has none; "AB\0\0" gives
		/// "AB".
		/// </summary>
		private string cutoffTrailingZeros(string s)
		{
			if (s == null)
			{
				return null;
			}

			var idx = s.IndexOf("\0");
			if (idx == 0)
			{
				return String.Empty;
			}

			if (idx == -1)
			{
				return s;
			}

			return s.Substring(0, idx);
		}
	}
}
