/*
 * Turns a gzip-compressed firmware package into separate image files in a temporary folder.
 * ProcessSPARKFirmware first runs gzip.exe from the assembly's folder to write the decompressed
 * package as FWSPARK.bin. It then parses that file. A text header line supplies the version
 * strings. The body splits into an optional line-based section written to FWMSL.bin and a raw
 * remainder written to FWBD.timg. The section type, both version strings and the beta flag stay in
 * the properties for the caller to read after the call.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Reflection;



namespace CommonLoader
{
    public class ProcessUpgradeFileBin
    {
       /// <summary>
       /// ProcessUpgradeFile reports an error for the two failure values and treats OK as success.
       /// </summary>
       public enum SPARKFirmwareState
        {
            DecompressFailed,
            ParseFailed,
            OK
        }

        /// <summary>
        /// Sections found by the last parse: MSL only, BD only, both, or Failed.
        /// </summary>
        private Constants.DCOLUpgradeType myUpgradeType = Constants.DCOLUpgradeType.Failed;
        public Constants.DCOLUpgradeType MyUpgradeType
        {
            get { return myUpgradeType; }
            set { myUpgradeType = value; }
        }

        private String myVersionMSLFW = "";
        public String MyVersionMSLFW
        {
            get { return myVersionMSLFW; }
            set { myVersionMSLFW = value; }
        }

        private String myVersionBDFW = "";
        public String MyVersionBDFW
        {
            get { return myVersionBDFW; }
            set { myVersionBDFW = value; }
        }

        /// <summary>
        /// Set when a BD version string contains a lowercase b.
        /// </summary>
        private Boolean myIsBetaVersion = false;
        public Boolean MyIsBetaVersion
        {
            get { return myIsBetaVersion; }
            set { myIsBetaVersion = value; }
        }

        private const String FirmwareSPARKName = "FWSPARK.bin";

        /// <summary>
        /// Clears both versions before each run, then decompresses and parses in that order,
        /// because parsing reads the file that decompression just wrote.
        /// </summary>
        public SPARKFirmwareState ProcessSPARKFirmware(String selectedPath, String selectedFile, String temporaryFolder)
        {
            myVersionMSLFW = "";
            myVersionBDFW = "";

            if (DecompressFile(Path.Combine(selectedPath, selectedFile), temporaryFolder) == false)
                return SPARKFirmwareState.DecompressFailed;

            // The assignment inside the test stores the parse result in myUpgradeType even when
            // that result is Failed.
            if ((myUpgradeType = ParseUpgradeFile(Path.Combine(temporaryFolder, FirmwareSPARKName), temporaryFolder)) == Constants.DCOLUpgradeType.Failed)
                return SPARKFirmwareState.ParseFailed;

            return SPARKFirmwareState.OK;
        }

        /// <summary>
        /// gzip runs with -d to decompress, -f to force, -c to write to standard output and -S .bin
        /// to accept .bin as the compressed suffix. Its output is copied into FWSPARK.bin until the
        /// stream ends. Zero bytes of output count as failure, which covers input that gzip could
        /// not decompress.
        /// </summary>
        private Boolean DecompressFile(String completeUpgradeFileName, String resultPath)
        {
            String gzipName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "gzip.exe");
            ProcessStartInfo startInfo = new ProcessStartInfo(gzipName, String.Format("-d -f -c -S .bin \"{0}\"", completeUpgradeFileName));

            startInfo.CreateNoWindow = true;
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardInput = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = false;

            Process p = new Process();
            p.StartInfo = startInfo;
            if (p.Start() == false)
                return false;

            Stream standardOutputResult = p.StandardOutput.BaseStream;
            FileStream fwOutputResult = File.Create(Path.Combine(resultPath, FirmwareSPARKName));
            byte[] bytes = new byte[4096];
            long nFileLen = 0; /// Firmware nFileLen
            while (true)
            {
                // Read returns 0 only at the end of the stream, so a read shorter than 4096 bytes
                // just continues the loop.
                int n = standardOutputResult.Read(bytes, 0, 4096);
                if (n > 0)
                {
                    fwOutputResult.Write(bytes, 0, n);
                    nFileLen += n;
                }
                if (n == 0)
                    break;
            }
            standardOutputResult.Close();
            fwOutputResult.Close();
            if (nFileLen == 0)
                return false; // The Upgrade Firmware file is corrupted.     
            return true;
        }

        /// <summary>
        /// Size of the buffer used for the header line, for each MSL line and for each BD copy
        /// chunk. A line longer than this overruns the array and throws.
        /// </summary>
        const int BufferSize = 10000;
        /// <summary>
        /// Parse Spark Upgrade File for Spark SoCs (MSL, Bluetooth)
        /// </summary>
        /// <param name="completeUpgradeFileName">File to parse</param>
        /// <param name="resultPath">Extracted MSL and BD files</param>
        private Constants.DCOLUpgradeType ParseUpgradeFile(String completeUpgradeFileName, String resultPath)
        {
            // Expected layout: a fixed first byte, the rest of a header line up to '\n', then the
            // first body byte. If that byte is ':', the MSL section follows, optionally followed
            // by the BD section. Any other byte starts a BD-only section. An empty body after the
            // header fails.
            Byte[] bytes = new Byte[BufferSize];
            int nURx;
            int nIndex = 0;
            if (!File.Exists(completeUpgradeFileName))
                return Constants.DCOLUpgradeType.Failed;// The Upgrade Firmware file is corrupted.
            Stream fwInputFileStream = File.Open(completeUpgradeFileName, FileMode.Open);
            if (fwInputFileStream == null)
            {
                fwInputFileStream.Close();
                return Constants.DCOLUpgradeType.Failed; // Can't Open Upgrade Firmware file.
            }
            nURx = fwInputFileStream.ReadByte();
            // The first byte must equal the fixed marker, and an empty file, which reads as -1,
            // fails the same test.
            if (nURx == -1 || nURx != 0x3B) //; Erroneous upload! No SoC, Firmware type, Embedded software version .
            {
                fwInputFileStream.Close();
                return Constants.DCOLUpgradeType.Failed; // Invalid Upgrade Firmware file.
            }
            bytes[nIndex] = (byte)nURx;
            ++nIndex;
            //read header ";SPARK;[ApplMsl or ApplBluetooth];Version;Date;rcXX"
            while ((nURx = fwInputFileStream.ReadByte()) != -1 && nURx != '\n')
            {
                bytes[nIndex] = (byte)nURx;
                ++nIndex;
            }
            if (nURx == -1)
                return Constants.DCOLUpgradeType.Failed; // Invalid Upgrade Firmware file.
            bytes[nIndex] = (byte)nURx;
            ++nIndex;
            bytes[nIndex] = 0;
            // GetString decodes the whole 10000-byte buffer, so the zeros after the header become
            // trailing NUL characters in the last field. Splitting on ';' and '\r' turns a line
            // x;y;z\r\n into x, y, z and a last piece holding the newline and the padding.
            String sFileInfoHeader = Encoding.UTF8.GetString(bytes);
            String[] strInfoHeader = sFileInfoHeader.Split(';', '\r');
            nIndex = 0;
            nURx = fwInputFileStream.ReadByte();
            if (nURx == -1)
            {
                fwInputFileStream.Close();
                return Constants.DCOLUpgradeType.Failed; // Invalid Upgrade Firmware file.
            }
            else if (nURx == ':') // Both .timg & .msl. sub-sections
            {
                // The ':' byte is the first MSL byte. It goes into bytes[0] with nIndex set to 1,
                // so ParseMSLPart finishes the first line around it.
                Stream MSLFileLStream = File.Open(Path.Combine(resultPath, "FWMSL.bin"), FileMode.Create, FileAccess.Write, FileShare.Write);
                if (MSLFileLStream == null)
                {
                    MSLFileLStream.Close();
                    fwInputFileStream.Close();
                    return Constants.DCOLUpgradeType.Failed; // Can't create new file
                }
                //read msl
                bytes[nIndex] = (byte)nURx;
                nIndex++;
                if (ParseMSLPart(fwInputFileStream, MSLFileLStream, ref bytes, ref nIndex) == false)
                {
                    MSLFileLStream.Close();
                    fwInputFileStream.Close();
                    return Constants.DCOLUpgradeType.Failed; // Problem during the extraction of MSL firmware
                }
                MSLFileLStream.Close();

                //read next symbol
                nURx = fwInputFileStream.ReadByte();
                // End of file right after the MSL section means an MSL-only package, and its
                // version is header element 1.
                if (nURx == -1)
                {
                    // Bluetooth will not be upgraded.
                    fwInputFileStream.Close();
                    myVersionMSLFW = strInfoHeader[1];
                    return Constants.DCOLUpgradeType.MSL;
                }
                //read bluetooth
                Stream BDFileStream = File.Open(Path.Combine(resultPath, "FWBD.timg"), FileMode.Create, FileAccess.Write, FileShare.Write);
                if (BDFileStream == null)
                {
                    fwInputFileStream.Close();
                    return Constants.DCOLUpgradeType.Failed; // Can't create new file
                }
                // The byte already read to test for end of file is the first BD byte, so it is
                // written before the bulk copy.
                nIndex = 0;
                bytes[nIndex] = (byte)nURx;
                BDFileStream.Write(bytes, 0, 1);

                ParseBDPart(fwInputFileStream, BDFileStream);
                BDFileStream.Close();

                fwInputFileStream.Close();

                // With both sections present, header element 1 is the MSL version and element 2 is
                // the BD version.
                myVersionMSLFW = strInfoHeader[1];
                myVersionBDFW = strInfoHeader[2];

                if (myVersionBDFW.Contains("b") == true)
                    myIsBetaVersion = true;

                return Constants.DCOLUpgradeType.MSLAndBD;
            }
            else // Only .timg sub-section
            {
                Stream BDFileStream = File.Open(Path.Combine(resultPath, "FWBD.timg"), FileMode.Create, FileAccess.Write, FileShare.Write);
                if (BDFileStream == null)
                {
                    fwInputFileStream.Close();
                    return Constants.DCOLUpgradeType.Failed; // Can't create new file
                }
                nIndex = 0;
                bytes[nIndex] = (byte)nURx;
                BDFileStream.Write(bytes, 0, 1);

                ParseBDPart(fwInputFileStream, BDFileStream);

                BDFileStream.Close();
                fwInputFileStream.Close();

                // A BD-only package takes its BD version from header element 1, and the MSL
                // version stays empty.
                myVersionBDFW = strInfoHeader[1];

                if (myVersionBDFW.Contains("b") == true)
                    myIsBetaVersion = true;

                return Constants.DCOLUpgradeType.BD;
            }
        }

        /// <summary>
        /// Copies whole lines, each ending in '\n', into the MSL file, building each line in bytes
        /// from index i. It stops at the first line that starts with a fixed 16-byte pattern,
        /// writes that line and the next one, and leaves the stream at the first byte after the
        /// section. End of file before the pattern line returns false.
        /// </summary>
        private Boolean ParseMSLPart(Stream inputFileStream, Stream MSLFileLStream, ref Byte[] bytes, ref int i)
        {
            int nURx = -1;
            while (true)
            {
                while ((nURx = inputFileStream.ReadByte()) != -1 && nURx != '\n')
                {
                    bytes[i] = (byte)nURx;
                    i++;
                }
                if (nURx == -1)
                    return false; // error

                // The newline is kept, so the written lines match the input byte for byte.
                bytes[i] = (byte)nURx;
                i++;
                //write to MSL file
                MSLFileLStream.Write(bytes, 0, i);

                //compare with Last Header. 
                //";PIC24FJ128GA306"
                if (bytes[0] == 0x3B &&
                    bytes[1] == 0x50 &&
                    bytes[2] == 0x49 &&
                    bytes[3] == 0x43 &&
                    bytes[4] == 0x32 &&
                    bytes[5] == 0x34 &&
                    bytes[6] == 0x46 &&
                    bytes[7] == 0x4A &&
                    bytes[8] == 0x31 &&
                    bytes[9] == 0x32 &&
                    bytes[10] == 0x38 &&
                    bytes[11] == 0x47 &&
                    bytes[12] == 0x41 &&
                    bytes[13] == 0x33 &&
                    bytes[14] == 0x30 &&
                    bytes[15] == 0x36)
                    break;

                // After each non-matching line the index restarts at 0, so the pattern is always
                // compared against the start of a line.
                i = 0;
            }// End of WHILE
            // copy the rest of line
            // finish of msl copying
            i = 0;
            // One more line after the pattern line still belongs to the section and is copied the
            // same way.
            while ((nURx = inputFileStream.ReadByte()) != -1 && nURx != '\n')
            {
                bytes[i] = (byte)nURx;
                i++;
            }
            bytes[i] = (byte)nURx;
            i++;
            MSLFileLStream.Write(bytes, 0, i);
            return true;
        }
        /// <summary>
        /// Copies everything left in the input to the BD file, in chunks of up to BufferSize bytes,
        /// until Read returns 0.
        /// </summary>
        private void ParseBDPart(Stream InputFileStream, Stream BDFileStream)
        {
            byte[] fileReadBuffer = new Byte[BufferSize];
            int nLen = 0;
            while ((nLen = InputFileStream.Read(fileReadBuffer, 0, BufferSize)) != 0)
            {
                BDFileStream.Write(fileReadBuffer, 0, nLen);
            }
        }
    }
}
