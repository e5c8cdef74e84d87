/*
 * Names stage homing steps: status check, Y home, then a move to the load position.
 */
using TALVIZO.Screen;

namespace TALVIZO
{
    public enum AblationStageHomeSteps
    {        
        S0000_WAIT,
        S1000_STATUS_CHECK,
        S2000_Y_HOME_START,
        S2100_Y_HOME_CHECK,
        S3000_MOVE_LOAD_POSITION,
        S3100_POSITION_CHECK,
        S9999_END
    }
}
