namespace TALVIZO
{
    /// <summary>
    /// Home steps of the AOI stage: status check, T home, then move to 0 degrees.
    /// </summary>
    public enum AoiStageHomeSteps
    {
        S0000_WAIT = 0,
        S1000_STATUS_CHECK,

        S2000_T_HOME_START,
        S2100_T_HOME_CHECK,

        S3000_MOVE_0_DEG,
        S3100_POSITION_CHECK,

        S9999_END,
    }
}
