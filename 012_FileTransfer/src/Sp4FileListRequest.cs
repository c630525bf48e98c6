/*
 * Sends a file list query for a drive or folder, collects the reply lines and turns them into
 * RemoteFileInfo entries. OnAsyncResponseReceived runs first, reading until the last announced
 * entry has arrived and keeping only lines whose checksum matches. GetFileList then parses those
 * lines and returns either the complete listing or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GarviRo.Diagnostics;

namespace FileTransfer
{
	public class Sp4FileListRequest : AsyncRequest
	{
		private string _driveName;
		private string _folderName;
		private List<string> _responseList;

		public Sp4FileListRequest(AsyncConnection connection, string driveName)
			: base(connection)
		{
			this.DriveName = driveName;
			this.FolderName = String.Empty;
			// Lists the drive root; the other constructor appends the folder as an extra field.
			this.Command = String.Format("$PASHQ,FIL,LST,{0}", this.DriveName);
			this.ResponseStream = new MemoryStream();
		}

		public Sp4FileListRequest(AsyncConnection connection, string driveName, string folderName)
			: base(connection)
		{
			this.DriveName = driveName;
			this.FolderName = folderName;
			this.Command = String.Format("$PASHQ,FIL,LST,{0},{1}", this.DriveName, this.FolderName);
			this.ResponseStream = new MemoryStream();
		}

		public string DriveName
		{
			get { return _driveName; }
			private set { _driveName = value; }
		}

		public string FolderName
		{
			get { return _folderName; }
			private set { _folderName = value; }
		}

		private List<string> ResponseList
		{
			get { return _responseList; }
			set { _responseList = value; }
		}

		protected override void OnAsyncResponseReceived()
		{
			String s = String.Empty;
			try
			{
				if (!this.Connection.IsOpen) return;

				const int buffer_size = 16384;
				byte[] buffer = new byte[buffer_size];
				int count = 0;  // Number of bytes read from this buffer
				int totalCount = 0; // Total of all bytes read
				int fileCount = -1;
				StreamReader sr = null;
				String FilesInFolder = String.Empty;
				this.Failed = false;
				bool isLastLine = false;

				// (n)       = item number
				// (t)       = file type (D=Folder)

				do
				{
					// Each read is appended to ResponseStream and the whole stream is decoded
					// again, so s holds everything received so far; a zero-byte read ends the loop
					// as a failure.
					count = this.Connection.InputStream.Read(buffer, 0, buffer_size);
					if (count == 0)
					{
						this.Failed = true;
						break;
					}
					totalCount += count;
					this.ResponseStream.Seek(0, SeekOrigin.End);
					for (int i = 0; i < count; i++)
					{
						this.ResponseStream.WriteByte(buffer[i]);
					}
					this.ResponseStream.Seek(0, SeekOrigin.Begin);
					sr = new StreamReader(this.ResponseStream);
					s = sr.ReadToEnd();
					// "NAK" fails the request only when no list reply is present.
					if (s.Contains("NAK") && !s.Contains("PASHR,FIL,LST"))
					{
						this.Failed = true;
					}
					else
					{
						// The first header gives the entry count n; with n = 0 the reply is
						// complete, otherwise the loop waits for the last entry's prefix
						// "$PASHR,FIL,LST,n,n-1," followed by a newline, e.g.
						// "$PASHR,FIL,LST,3,2," for three entries.
						if (fileCount == -1 && totalCount >= 17)
						{
							Regex regex = new Regex(@"PASHR,FIL,LST,([0-9]+),.+");
							Match match = regex.Match(s);
							if (match.Success)
							{
								fileCount = int.Parse(match.Groups[1].Value);
								if (fileCount == 0)
								{
									isLastLine = true;
								}
								else
								{
									FilesInFolder = string.Format("$PASHR,FIL,LST,{0},{1},", fileCount, (fileCount - 1));
								}
							}
						}
						if (!String.IsNullOrEmpty(FilesInFolder))
						{
							int p = s.IndexOf(FilesInFolder);
							if (p != -1 && s.IndexOf('\n', p) != -1)
							{
								isLastLine = true;
							}
						}
					}
				}
				while (!isLastLine && !this.Failed);

				// Lines that fail CheckResponse mark the request failed and are dropped; the rest
				// keep only the text before "*".
				this.ResponseList = s.Split(new char[] { '\r', '\n' }).ToList();
				this.ResponseList.RemoveAll((str) => string.IsNullOrEmpty(str));
				for (int i = 0; i < ResponseList.Count; i++)
				{
					string rsp = ResponseList[i];
					string crrspount = Sp4Device.CheckResponse(rsp);
					if (null == crrspount)
					{
						LogFile.Default.WriteLine("File list request: Bad checksum: Sent: {0} Received: {1}", Command, rsp);
						this.Failed = true;
					}
					ResponseList[i] = crrspount;
				}
				this.ResponseList.RemoveAll((str) => string.IsNullOrEmpty(str));
			}
			catch (Exception ex)
			{
				this.Failed = true;
				if (ex is TimeoutException)
				{
					this.TimedOut = true;
				}
			}
			finally
			{
				// Runs in finally, so the base handler is called even after an exception or an
				// early return.
				LogFile.Default.WriteLine("File list request: {0}: Sent: {1} Received:\r\n{2}", this.Failed ? "Failed" : "Succeeded", this.Command, s.Trim());
				base.OnAsyncResponseReceived();
			}
		}

		public List<RemoteFileInfo> GetFileList(Device device)
		{
			List<RemoteFileInfo> fileList = new List<RemoteFileInfo>();
			try
			{
				if (string.IsNullOrEmpty(this.DriveName))
					return fileList;

				int totalDirs = 0;
				int dirIndex = 0;

				// Comma fields after "$PASHR,FIL,LST": 3 total entries, 4 zero-based entry number,
				// 5 name, 6 size, 7 date, 8 time, and an optional 9 type.
				int i = 3;
				int index = i++;
				int count = i++;
				int subDir = i++;
				int fileSize = i++;
				int fileDateTime1 = i++;
				int fileDateTime2 = i++;
				int fileType = i++;
				foreach (string s in this.ResponseList)
				{
					string[] responseFields = s.Split(new char[] { ',' });
					if ((responseFields.Length > fileDateTime2) && responseFields[0].Contains("$PASHR") && responseFields[1].Contains("FIL") && responseFields[2].Contains("LST"))
					{
						if (int.TryParse(responseFields[index], out totalDirs) && int.TryParse(responseFields[count], out dirIndex))
						{
							if (totalDirs == 0)
							{
								fileList.Clear();
								return fileList;
							}

							RemoteFileTypeEnum entryType;
							// A type field must be "D" and marks a folder; without one the entry
							// is a file, and any other type value stops parsing.
							if (responseFields.Length > fileType)
							{
								if (responseFields[fileType] != "D")
									break;
								entryType = RemoteFileTypeEnum.Folder;
							}
							else
							{
								entryType = RemoteFileTypeEnum.File;
							}

							long fileLength;
							// Files need a numeric size; folders must have an empty size field and
							// get length 0.
							if (entryType == RemoteFileTypeEnum.File)
							{
								if (!long.TryParse(responseFields[fileSize], out fileLength))
									break;
							}
							else
							{
								if (!string.IsNullOrEmpty(responseFields[fileSize]))  //A D with size?
									break;
								fileLength = 0;
							}

							DateTime fileDateTime;
							// Date and time fields are joined and parsed as ddMMyyyyHHmmss in
							// local time.
							if (!DateTime.TryParseExact(responseFields[fileDateTime1] + responseFields[fileDateTime2], "ddMMyyyyHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out fileDateTime))
								break;

							fileList.Add(new RemoteFileInfo(device, entryType, Device.CombineFilePath(this.DriveName, this.FolderName, responseFields[subDir], Device.FilePathStyle.Windows), fileLength, fileDateTime));

							// The entry numbered total minus 1 is the last one.
							if (dirIndex + 1 == totalDirs)
							{
								break;
							}
						}
					}
				}

				// The list is returned only when it holds exactly the announced total, so a
				// malformed or missing line or an exception gives an empty list.
				if (fileList.Count == totalDirs)
				{
					return fileList;
				}
				else
				{
					fileList.Clear();
					return fileList;
				}
			}
			catch (Exception)
			{
				fileList.Clear();
				return fileList;
			}
		}
	}
}
