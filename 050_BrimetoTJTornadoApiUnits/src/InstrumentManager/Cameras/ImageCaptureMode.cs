namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras
{
    //to be used in functions SetVisualCameraCaptureSettings and
    //to be used in functions SetTrackerCameraCaptureSettings
    public enum ImageCaptureMode : uint
    {
        //to be used in functions SetVisualCameraCaptureSettings
        Visual_640x480 = VisualImageCaptureMode.Visual_640x480,
        /// <summary>
        /// Visual members reuse the VisualImageCaptureMode values 0x00–0x05 unchanged.
        /// </summary>
        Visual_1280x720_Binning = VisualImageCaptureMode.Visual_1280x720_Binning,
        Visual_960x540_Binning = VisualImageCaptureMode.Visual_960x540_Binning,
        Visual_1920x1080_AOI = VisualImageCaptureMode.Visual_1920x1080_AOI,
        Visual_2560x1440_AOI = VisualImageCaptureMode.Visual_2560x1440_AOI,
        Visual_2592x1944 = VisualImageCaptureMode.Visual_2592x1944,

        //to be used in functions SetTrackerCameraCaptureSettings
        Tracker_752x480 = 0x06,
        /// <summary>
        /// Tracker members are TrackerImageCaptureMode values plus 6, which keeps them clear of the
        /// visual range. For example, Tracker_376x240_AOI is 0x03 + 6 = 0x09.
        /// </summary>
        Tracker_376x240_Binning = 0x07,
        Tracker_376x240_AOI = 0x09,
        Tracker_184x120_Binning = 0x08,
        Tracker_282x172_AOI = 0x0A,
    }
}
