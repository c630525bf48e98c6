namespace Brimeto.TJ.THFiWrapper.Profiler
{
    /// <summary>
    /// Profiler variable IDs, held as ushort. They are grouped in hundreds (100s, 200s, 300s, 400),
    /// and the gaps inside a group are unassigned.
    /// </summary>
    public enum VARID_FI_PROFILER : ushort
    {

        VAR_DISTANCE_OFFSET_INTERCEPT = 100, // 0x0064
        VAR_DISTANCE_OFFSET_SLOPE = 101, // 0x0065
        VAR_APD_VOLTAGE_INTERCEPT = 102, // 0x0066
        VAR_APD_VOLTAGE_SLOPE = 103, // 0x0067
        VAR_CROSSTALK_MASK_POS_COARSE = 104, // 0x0068
        VAR_CROSSTALK_MASK_POS_FINE = 105, // 0x0069
        VAR_NB_DMA_BUFFER = 200, // 0x00C8
        VAR_SYNC_OUT_BAUDRATE = 201, // 0x00C9
        VAR_SAFETY_SPEED = 202, // 0x00CA
        VAR_VERTICAL_OFFSET = 300, // 0x012C
        VAR_PCSP_SINGLESHOOT_FNAME = 312, // 0x0138
        VAR_STANDALONE_PROFILER = 400, // 0x0190

        // The names the production library (041) uses.
        FI_SECHW_ROTATION_AVG_FREQ = VAR_SAFETY_SPEED,
    }
}
