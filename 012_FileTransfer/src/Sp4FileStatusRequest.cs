using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using GarviRo.Diagnostics;

namespace FileTransfer
{
	// Output of this command
	// $PASHR,FIL,STS,A1,B2,C3,D4 * CS
	// A1 = value corresponding to the atributes 'data memory status' (2) 
	// B2 = total size of the user data memory (in bytes) of the controller, or zero (0) if value cannot be determined
	// C3 = size of free space (in bytes) left on the user data memory of the controller, or zero (0) if value cannot be determined.
	// D4 is not documented

	internal class Sp4FileStatusRequest : AsyncRequest
	{
		private string _driveName;
		private long _totalMemory;
		private long _freeMemory;

		public Sp4FileStatusRequest(AsyncConnection connection, string driveName)
			: base(connection)
		{
			this.DriveName = driveName;
			this.TotalMemory = 0;
			this.FreeMemory = 0;
			this.Command = String.Format("$PASHQ,FIL,STS,{0}", this.DriveName);
			this.ResponseStream = new MemoryStream();
			// This request allows 6000 against the connection timeout.
			this.RequestTimeOut = 6000;
		}

		public string DriveName
		{
			get { return _driveName; }
			private set { _driveName = value;  }
		}

		public long TotalMemory
		{
			get { return _totalMemory; }
			private set { _totalMemory = value;  }
		}

		public long FreeMemory
		{
			get { return _freeMemory; }
			private set { _freeMemory = value;  }
		}

		protected override void OnAsyncResponseReceived()
		{
			String s = String.Empty;
			try
			{
				if (!this.Connection.IsOpen || this.Failed) return;

				// The pause gives the whole reply time to arrive, because only one read of up to
				// 4096 bytes is made. A longer or late reply is cut short.
				System.Threading.Thread.Sleep(200);
				byte[] buffer = new byte[4096];
				int bytes = this.Connection.InputStream.Read(buffer, 0, 4096);
				if (bytes == 0)
				{
					this.Failed = true;
					return;
				}

				for (int i = 0; i < bytes; i++)
				{
					Trace.Write((char)buffer[i]);
					this.ResponseStream.WriteByte(buffer[i]);
				}
				this.ResponseStream.Seek(0, SeekOrigin.Begin);
				StreamReader sr = new StreamReader(this.ResponseStream);
				s = sr.ReadToEnd().TrimEnd(new char[] { '\r', '\n' });
				if (s.Contains("NAK"))
				{
					this.Failed = true;
					return;
				}
				else
				{
					if (!DecodeFileStatus(s))
					{
						this.Failed = true;
						return;
					}
				}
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
				LogFile.Default.WriteLine("File status request: {0}: Sent: {1} Received: {2}", this.Failed ? "Failed" : "Succeeded", this.Command, s);
				base.OnAsyncResponseReceived();
			}
		}

		/// <summary>
		/// 解码文件状态相应</ br>
		/// SMAX响应： '$PASHR,FIL,STS,1,0,0,0*40\r'
		/// SPS:响应  '$PASHR,FIL,STS,1,2097152,1013760*2A \r'
		/// </summary>
		/// <param name="response">响应串</param>
		private bool DecodeFileStatus(string response)
		{
			try
			{
				//$PASHR,FIL,STS,1,0,0,0*40
				string body = Sp4Device.CheckResponse(response);
				if (null == body)
				{
					return false;
				}
				string[] responseElements = body.Split(new char[] { ',' });

				// Fields 3 to 5 are status, total size and free size. Fewer fields throw an index
				// exception, which is caught and returns false.
				if (responseElements.Length > 2 &&
					responseElements[0].Contains("$PASHR") &&
					responseElements[1].Contains("FIL") &&
					responseElements[2].Contains("STS"))
				{
					long totalMemory = 0;
					long freeMemory = 0;
					int memoryStatus;
					if (int.TryParse(responseElements[3], out memoryStatus) &&
						long.TryParse(responseElements[4], out totalMemory) &&
						long.TryParse(responseElements[5], out freeMemory)
						)
					{
						// Totals change only when all three fields parse. Otherwise they stay 0,
						// which hides the removable drive.
						this.TotalMemory = totalMemory;
						this.FreeMemory = freeMemory;
						return true;
					}
				}

				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
