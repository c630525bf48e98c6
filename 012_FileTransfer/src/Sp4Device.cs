/*
 * Adapts the generic Device operations to a receiver that takes "$PASHQ" queries and answers with
 * "$PASHR" replies. Each *Async method splits the remote path into a drive code and a folder or
 * file part and builds a request object for the connection. The matching non-async method reads
 * the finished request and turns it into identification, a drive list, a file list or a file
 * block. The Name set by GetIdentification picks the display name and which removable drive is
 * queried and listed. CheckResponse and GetCheckSum validate reply lines for the request classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarviRo.Diagnostics;

namespace FileTransfer
{
	public class Sp4Device : Device
	{
		public const string SP80_DeviceName = "SP80";
		public const string MB1_DeviceName = "MB1";
		public const string SP60_DeviceName = "SP60";
		public const string MB2_DeviceName = "MB2";
		public const string SMAX_DeviceName = "SMAX";
		public const string SP90M_DeviceName = "SP90M";
		public const string R4S_DeviceName = "R4S";
		public const string MPS865_DeviceName = "MPS865";
		public const string FAZA2_DeviceName = "FAZA2";
		public const string SPS785_DeviceName = "SPS785";
		public const string R4SLE_DeviceName = "R4SLE";

		/// <summary>
		/// Drive codes used as the first path component; GetLocalizableFilePathName and
		/// GetDriveList map them to labels and drives.
		/// </summary>
		public static class MemoryType
		{
			public const string Internal_User_Data = "0";
			public const string SD_Card = "1";
			public const string USB_Memory = "2";
			public const string Internal_Log_File = "3";
		}

		/// <summary>
		/// Created on the first GetFileBlockAsync and reinitialized on later calls, so every block
		/// download returns this same object and an earlier block's request changes under its
		/// holder.
		/// </summary>
		private Sp4FileGetRequest _fileGetRequest = null;

		public Sp4Device(AsyncConnection connection)
			: base("SP4", connection)
		{
		}

		public override string ActualName
		{
			get
			{
				// Known device codes map to display names; any other Name, including one never
				// identified, is returned unchanged.
				switch (Name)
				{
					case SP80_DeviceName:
						return SP80_DeviceName;
					case SP60_DeviceName:
						return SP60_DeviceName;
					case MB1_DeviceName:
						return "MB-One";
					case MB2_DeviceName:
						return "MB-Two";
					case SMAX_DeviceName:
						return "S-Max GEO";
					case SP90M_DeviceName:
						return "SP90m";
					case R4S_DeviceName:
						return "R4s";
					case MPS865_DeviceName:
						return MPS865_DeviceName;
					case FAZA2_DeviceName:
						return FAZA2_DeviceName;
					case SPS785_DeviceName:
						return SPS785_DeviceName;
					case R4SLE_DeviceName:
						return "R4s LE";
				}

				return Name;
			}
		}

		public override string GetLocalizableFilePathName(string pathName)
		{
			string fd, fn;
			Device.SplitFilePath(pathName, out fd, out fn, Device.FilePathStyle.Unspecified);

			// Drive codes "0" to "3" are replaced by an "@label@" marker in front of the file
			// part; any other path is returned as given.
			switch (fd)
			{
				case "0": return "@Internal Memory@" + fn;
				case "1": return "@SD Card@" + fn;
				case "2": return "@USB Memory@" + fn;
				case "3": return "@Log Files@" + fn;
			}

			return pathName;
		}

		public override AsyncRequest GetIdentificationAsync()
		{
			AsyncRequest request = new Sp4IdentificationRequest(this.Connection);
			return request;
		}

		public override bool GetIdentification(AsyncRequest request)
		{
			Sp4IdentificationRequest sr = request as Sp4IdentificationRequest;
			// Identification counts only for a Sp4IdentificationRequest with a non-empty product
			// name; Name and SerialNumber change only then.
			if (sr != null && !String.IsNullOrEmpty(sr.ProductName))
			{
				LogFile.Default.WriteLine("Device: Identified: Product: {0}: S/N: {1}", sr.ProductName, sr.SerialNumber);
				this.Name = sr.ProductName;
				this.SerialNumber = sr.SerialNumber;
				return true;
			}

			LogFile.Default.WriteLine("Device: Not Identified");
			return false;
		}

		public override AsyncRequest GetDriveListAsync()
		{
			// The status query targets the model's removable drive: code "2" (USB memory) by
			// default and "1" (SD card) for SP80, matching the drive GetDriveList adds.
			string freeMemDataString = "2";
			switch (this.Name)
			{
				case SP80_DeviceName:
					freeMemDataString = "1";
					break;
			}
			AsyncRequest request = new Sp4FileStatusRequest(this.Connection, freeMemDataString);
			return request;
		}

		public override List<RemoteDriveInfo> GetDriveList(AsyncRequest request)
		{
			List<RemoteDriveInfo> drives = new List<RemoteDriveInfo>();

			RemoteDriveInfo freeMem = new RemoteDriveInfo(this, RemoteDriveTypeEnum.Fixed, MemoryType.Internal_User_Data);
			RemoteDriveInfo logFiles = new RemoteDriveInfo(this, RemoteDriveTypeEnum.Fixed, MemoryType.Internal_Log_File);
			RemoteDriveInfo sdCard = new RemoteDriveInfo(this, RemoteDriveTypeEnum.Removable, MemoryType.SD_Card);
			RemoteDriveInfo usbDrive = new RemoteDriveInfo(this, RemoteDriveTypeEnum.Removable, MemoryType.USB_Memory);

			// Internal user data and log files are listed even when the status request failed.
			drives.Add(freeMem);
			drives.Add(logFiles);

			Sp4FileStatusRequest freeMemoryResponse = request as Sp4FileStatusRequest;
			// A removable drive is added only when its status reply reported a total size above
			// zero; a failed or zero reply, or a model name missing from this switch, leaves just
			// the two fixed drives.
			if (freeMemoryResponse != null && freeMemoryResponse.TotalMemory > 0)
			{
				switch (this.Name)
				{
					case SP80_DeviceName:
						drives.Add(sdCard);
						break;

					case MB1_DeviceName:
					case SP60_DeviceName:
					case MB2_DeviceName:
					case SMAX_DeviceName:
					case SP90M_DeviceName:
					case R4S_DeviceName:
					case MPS865_DeviceName:
					case FAZA2_DeviceName:
					case SPS785_DeviceName:
					case R4SLE_DeviceName:
						drives.Add(usbDrive);
						break;
				}
			}

			return drives;
		}

		public override AsyncRequest GetFileListAsync(string pathName)
		{
			string driveName, folderName;
			Device.SplitFilePath(pathName, out driveName, out folderName, Device.FilePathStyle.Unix);

			AsyncRequest request;
			if (string.IsNullOrEmpty(folderName))
			{
				request = new Sp4FileListRequest(this.Connection, driveName);
			}
			else
			{
				request = new Sp4FileListRequest(this.Connection, driveName, folderName);
			}

			return request;
		}

		public override List<RemoteFileInfo> GetFileList(AsyncRequest request)
		{
			Sp4FileListRequest fr = request as Sp4FileListRequest;
			if (fr != null)
			{
				// Any other request type yields an empty list instead of an exception.
				return fr.GetFileList(this);
			}
			else
				return new List<RemoteFileInfo>();
		}

		public override AsyncRequest GetFileBlockAsync(string pathName, long startPosition)
		{
			string driveName, folderName;
			Device.SplitFilePath(pathName, out driveName, out folderName, Device.FilePathStyle.Unix);

			if (_fileGetRequest == null)
			{
				_fileGetRequest = new Sp4FileGetRequest(this.Connection, driveName, folderName, startPosition);
			}
			else
			{
				_fileGetRequest.Initialize(driveName, folderName, startPosition);
			}

			return _fileGetRequest;
		}

		public override bool GetFileBlock(AsyncRequest request, out System.IO.Stream remoteStream, out long offset, out long length, out bool endOfFile)
		{
			// offset is where the payload starts inside remoteStream, the raw response buffer, and
			// length is the payload size taken from the request.
			offset = 0;
			length = (request as Sp4FileGetRequest).DataLength;
			endOfFile = false;
			remoteStream = request.ResponseStream;

			try
			{
				Sp4FileGetRequest fr = request as Sp4FileGetRequest;
				offset = Sp4FileGetRequest.DATA_POSITION;

				System.IO.BinaryReader br = new System.IO.BinaryReader(fr.ResponseStream);
				// The checksum is the byte sum, wrapping at 256, of the DataLength + 7 bytes from
				// FLAGS_POSITION, and must equal the byte that follows them; e.g. 0xF0 plus 0x20
				// gives 0x10.
				fr.ResponseStream.Seek(Sp4FileGetRequest.FLAGS_POSITION, System.IO.SeekOrigin.Begin);
				byte[] bytes = br.ReadBytes(fr.DataLength + 7);
				byte expectedChecksum = bytes.Aggregate((checksum, next) => checksum += next);
				byte processedChecksum = br.ReadByte();
				if (processedChecksum != expectedChecksum)
				{
					LogFile.Default.WriteLine("Device: Get file block: Bad checksum: {0:X2}: Expected checksum: {1:X2}", expectedChecksum, processedChecksum);
					return false;
				}

				if (!endOfFile)
				{
					// A block whose length is below the request's DownloadSize marks the end of
					// the file.
					endOfFile = length < fr.DownloadSize;
				}

				return true;
			}
			catch (Exception ex)
			{
				LogFile.Default.WriteLine("Device: Get file block: Failed: {0}", ex.Message);
				return false;
			}
		}

		public override AsyncRequest DeleteFileAsync(string pathName)
		{
			string driveName, folderName, fileName;
			Device.SplitFilePath(pathName, out driveName, out folderName, out fileName, Device.FilePathStyle.Unix);

			AsyncRequest request;
			if (string.IsNullOrEmpty(folderName))
			{
				request = new Sp4FileDeleteRequest(this.Connection, driveName, fileName);
			}
			else
			{
				request = new Sp4FileDeleteRequest(this.Connection, driveName, folderName, fileName);
			}

			return request;
		}

		public override AsyncRequest OpenFileAsync(string pathName, bool createNew, out long preferredBlockLength)
		{
			string driveName, folderName;
			Device.SplitFilePath(pathName, out driveName, out folderName, Device.FilePathStyle.Unix);
			// The caller is told to send 32768-byte blocks through WriteFileBlockAsync.
			preferredBlockLength = 32768;
			AsyncRequest request = new Sp4FileWriteRequest(this.Connection, driveName, folderName, createNew);
			return request;
		}
		public override AsyncRequest CloseFileOnCancelAsync(string pathName, long offset)
		{
			string driveName, folderName;
			Device.SplitFilePath(pathName, out driveName, out folderName, Device.FilePathStyle.Unix);
			// Cancelling sends a final write request at the current offset with length 0 and the
			// end-of-file flag set.
			byte[] data = new byte[1024];
			AsyncRequest request = new Sp4FileWriteRequest(this.Connection, driveName, folderName, data, offset, 0, true);
			return request;
		}

		public override AsyncRequest WriteFileBlockAsync(string pathName, byte[] data, long offset, long length, bool endOfFile)
		{
			string driveName, folderName;
			Device.SplitFilePath(pathName, out driveName, out folderName, Device.FilePathStyle.Unix);
			AsyncRequest request = new Sp4FileWriteRequest(this.Connection, driveName, folderName, data, offset, length, endOfFile);
			return request;
		}

		public static string CheckResponse(string source)
		{
			return CheckResponse(source, "$PASHR", @"*");
		}

		/// <summary>
		/// Returns the text from begin up to, not including, end once the two characters after end
		/// equal, ignoring case, the hex XOR checksum of that text minus its first character; null
		/// on empty input, a missing begin or end, or fewer than two characters after end.
		/// </summary>
		public static string CheckResponse(string source, string begin, string end)
		{
			if (source.Length == 0) return null;

			int i_beg = source.IndexOf(begin);
			if (i_beg == -1) return null;
			int i_beg_skip = i_beg + begin.Length;

			// On a mismatch the search resumes after that end marker with the same start, so an
			// end character inside the body does not cut the match short.
			while (true)
			{
				int i_end = source.IndexOf(end, i_beg_skip);
				if (i_end == -1) return null;

				string content = source.Substring(i_beg, i_end - i_beg);

				if (i_end + end.Length + 2 > source.Length) return null;

				string cs_read = source.Substring(i_end + end.Length, 2);
				// E.g. content "$AB" gives 'A' (0x41) XOR 'B' (0x42) = 0x03, formatted as "03".
				string cs_calc = GetCheckSum(content.Substring(1)).ToString("X2");

				if (0==string.Compare(cs_calc, cs_read, true)) return content;

				i_beg_skip = i_end + end.Length;
			}
		}

		/// <summary>
		/// XOR of the low byte of each character; an empty string gives 0.
		/// </summary>
		protected static byte GetCheckSum(string source)
		{
			byte cs = 0;
			foreach (char c in source)
			{
				cs ^= (byte)c;
			}
			return cs;
		}

	}
}
