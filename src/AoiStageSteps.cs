namespace TALVIZO
{
    /// <summary>
    /// Steps of the AOI stage: panel load, measurement, panel unload.
    /// </summary>
    public enum AoiStageSteps
    {
        S0000_WAIT = 0,
        S1000_PANEL_LOAD_START,
        S1100_MOVE_STAY_POSITION,
        S1110_POSITION_CHECK,
        S1200_PANEL_EXIST_CHECK,
        S1999_PANEL_LOAD_END,

        S2000_MEASUREMENT_START,
        S2100_MEASUREMENT_CHECK,
        S2999_MEASUREMENT_END,

        S3000_PANEL_UNLOAD_START,
        S3100_MOVE_UNLOAD_POSITION,
        S3110_POSITION_CHECK,
        S3200_PANEL_EMPTY_CHECK,
        S3999_PANEL_UNLOAD_END,
    }
}
