/*
 * Enumerates nine homing step states; S0000_WAIT is 0 and the rest count up implicitly, so
 * S9999_END equals 8.
 */
using log4net;

namespace TALVIZO
{
    public enum LiftHomeSteps
    {
        S0000_WAIT = 0,

        S1000_STATUS_CHECK,
        S1100_CONVEYOR_HOME_CHECK,
        S1110_CONVEYOR_LIFT_SENSOR_CHECK,
        S1200_MOTOR_Z_HOME,
        S1205_MOTOR_Z_HOME_CHECK,
        S1300_MOVE_STAY_POSITION,
        S1305_POSITION_CHECK,
        S9999_END,
    }
}
