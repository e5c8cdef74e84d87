/*
 * Names the steps of a homing sequence: status check, X home, then Z home.
 */
using TALVIZO.Screen;

namespace TALVIZO
{
    public enum AblationHomeSteps
    {
        S0000_WAIT,
        S1000_STATUS_CHECK,
        S2000_X_HOME_START,
        S2100_X_HOME_CHECK,
        S2200_Z_HOME_START,
        S2300_Z_HOME_CHECK,
        S9999_END
    }
}
