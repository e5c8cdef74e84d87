namespace TALVIZO
{
    /// <summary>
    /// Y homes before X, then the handler moves to its stay position.
    /// </summary>
    public enum HandlerHomeSteps
    {

        /*-----------------------------------------------*/
        S0000_WAIT = 0,
        /*-----------------------------------------------*/
        S1000_STATUS_CHECK,
        /*-----------------------------------------------*/
        S1100_TRAY_TRANSFER_HOME_CHECK,
        S1200_TRAY_TRANSFER_POSITION_CHECK,


        /// <summary>
        /// The comment lists the Y axes homed together in this step.
        /// </summary>
        S1300_MOTOR_Y_HOME, // Tray Tranfer Y, Film Jusge Y, Film Jusge Z
        S1305_MOTOR_Y_HOME_CHECK,

        /// <summary>
        /// The X axes named here home only after the Y home check.
        /// </summary>
        S1310_MOTOR_X_HOME, // Pick Up X, Tray Tranfer X                
        S1315_MOTOR_X_HOME_CHECK,
        /*-----------------------------------------------*/
        S1400_MOVE_STAY_POSITION,
        S1405_POSITION_CHECK,
        /*-----------------------------------------------*/
        S1999_END
    }
}
