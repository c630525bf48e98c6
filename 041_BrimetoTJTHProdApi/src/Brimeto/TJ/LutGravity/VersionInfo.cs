namespace Brimeto.TJ.LutGravity
{
    using System;
    using System.Reflection;

    /// <summary>
    /// Basic class providing versioning information for the VersionInfo module.
    /// </summary>
    /// <returns>Version information</returns>
    public static class VersionInfo
    {
        /// <summary>
        /// Gets the AssemblyFileVersion.
        /// </summary>
        public static readonly string AssemblyFileVersion;

        /// <summary>
        /// Gets the AssemblyInformationalVersion.
        /// </summary>
        public static readonly string AssemblyInformationalVersion;

        /// <summary>
        /// Gets the AssemblyVersion.
        /// </summary>
        public static readonly string AssemblyVersion;

        /// <summary>
        /// Gets the HG-branch.
        /// </summary>
        public static readonly string HgBranch;

        /// <summary>
        /// Gets the HG-BuildDate.
        /// </summary>
        public static readonly DateTimeOffset HgBuildDate;

        /// <summary>
        /// Gets the HG-BuildIsDirty.
        /// </summary>
        public static readonly bool HgIsBuildDirty;

        /// <summary>
        /// Gets the HG-Id.
        /// </summary>
        public static readonly string HgRevisionId;

        /// <summary>
        /// Gets the HG-RevisionNumber.
        /// </summary>
        public static readonly int HgRevisionNumber;

        /// <summary>
        /// Gets the HG-Tags.
        /// </summary>
        public static readonly string HgTags;

        /// <summary>
        /// Initializes static members of the <see cref="VersionInfo"/> class.
        /// </summary>
        static VersionInfo()
        {
            // All values are fixed at build time. The static constructor runs once before the
            // first access, so they stay constant for the life of the process.
            AssemblyFileVersion = "1.0.1035.1";
            AssemblyInformationalVersion = "1.0.1035+";
            AssemblyVersion = "1.0.1035";
            HgBranch = "default";
            HgIsBuildDirty = true;
            HgRevisionId = "9671a3ac3328";
            HgRevisionNumber = 1035;
            // This is an empty string when the revision has no tags.
            HgTags = "";

            // UTC-Zeit in Kontext wie Revision Date
            var hgIdStr = DateTime.Parse("2024-02-20T12:30:41");
            // DateTime.Parse returns Unspecified kind for a string without an offset. SpecifyKind
            // marks it as UTC without shifting the clock value, so the DateTimeOffset gets a zero
            // offset instead of the local machine's offset.
            hgIdStr = DateTime.SpecifyKind(hgIdStr, DateTimeKind.Utc);
            HgBuildDate = new DateTimeOffset(hgIdStr);
        }
    }
}
