using System;

namespace Brimeto.TJ.Common.FiWrapper.Common
{
    /// <summary>
    /// A firmware version: type character, major, sub and steps.
    /// </summary>
    public struct VersionInfo
    {
        public byte Type;
        public byte Major;
        public byte Sub;
        public UInt16 Steps;

        public static readonly VersionInfo Empty = new VersionInfo();

        public override string ToString() => string.Format("{0}.{1}.{2}.{3}", Type, Major, Sub, Steps);

        public string ToShortVersionString() => string.Format("{0}.{1}.{2}", Major, Sub, Steps);
    }

    /// <summary>
    /// A firmware version of a module, as the configuration reports it.
    /// </summary>
    public struct VersionInfo2
    {
        public byte Type;
        public byte Major;
        public byte Sub;
        public UInt16 Steps;

        public static readonly VersionInfo2 Empty = new VersionInfo2();

        public override string ToString() => string.Format("{0}.{1}.{2}.{3}", Type, Major, Sub, Steps);
    }
}
