using System;

/// <summary>
/// One device that the notifier checks for updates, one per update-check slot: what the
/// update-check query sends for it, and the installed version of each component the server names.
/// </summary>
public abstract class Device
{
    public abstract string SerialNumber { get; }

    public abstract string DeviceType { get; }

    public abstract string DeviceTypeDisplayName { get; }

    public abstract string LicensingMethod { get; }

    /// <summary>
    /// The version installed at the location that an install node of the server reply names.
    /// </summary>
    public abstract Version GetInstalledVersion(string type, string target_version_location, string target_version_additional_registry_path);
}
