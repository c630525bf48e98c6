/// <summary>
/// The other half of SystemDllScanner (A.cs), which declares the version.dll imports.
/// </summary>
public partial class SystemDllScanner
    {
        /// <summary>
        /// Reads the file version from the fixed part of the file's version resource. The version
        /// passed in is left as it is when the file has no version resource.
        /// </summary>
        public static unsafe void GetFileVersion(string fileName, ref System.Version version)
            {
            int handle;
            int size = GetFileVersionInfoSize(fileName, out handle);
            if (size <= 0)
                return;

            byte[] data = new byte[size];
            if (GetFileVersionInfo(fileName, handle, size, data) == 0)
                return;

            byte* fixedFileInfo;
            uint length;
            // VS_FIXEDFILEINFO holds dwFileVersionMS at byte 8 and dwFileVersionLS at byte 12.
            if (VerQueryValueFixedFileInfo(data, "\\", out fixedFileInfo, out length) == 0 || length < 16)
                return;

            uint versionMS = *(uint*)(fixedFileInfo + 8);
            uint versionLS = *(uint*)(fixedFileInfo + 12);
            version = new System.Version((int)(versionMS >> 16), (int)(versionMS & 0xFFFF), (int)(versionLS >> 16), (int)(versionLS & 0xFFFF));
            }
    }
