/*
 * Lists homing step values; after the zero-valued wait step they count up by one, so the end step
 * is 10, not 9999.
 */
namespace TALVIZO
{
    public enum ReverseStageHomeSteps
    {
        S0000_WAIT = 0,
        S1000_STATUS_CHECK,
        S2000_Z_HOME_START,
        S2100_Z_HOME_CHECK,
        S2200_R_HOME_START,
        S2300_R_HOME_CHECK,
        S3000_R_MOVE_180_DEG,
        S3100_R_POSITION_CHECK,
        S3200_Z_MOVE_DOWN_POSITION,
        S3300_Z_POSITION_CHECK,
        S9999_END,
    }
}
