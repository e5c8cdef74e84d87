/*
 * Lists homing step values numbered from zero in declaration order, so the end step is 7.
 */
namespace TALVIZO
{
    public enum TrayTransferHomeSteps
    {
        S0000_WAIT = 0,
        S1000_STATUS_CHECK,
        S1100_LIFT_LIMIT_SENSOR_CHECK,
        S2000_X_HOME_START,
        S2100_X_HOME_CHECK,
        S3000_MOVE_STAY_POSITION,
        S3100_POSITION_CHECK,
        S9999_END,
    }
}
