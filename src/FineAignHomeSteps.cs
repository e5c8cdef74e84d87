/*
 * Steps of the fine align homing sequence: wait, status check, X home start, X home check, then
 * end.
 */
namespace TALVIZO
{
    public enum FineAignHomeSteps
    {

        /*-----------------------------------------------*/
        S0000_WAIT = 0,
        /*-----------------------------------------------*/
        S1000_STATUS_CHECK,
        /*-----------------------------------------------*/
        S2000_X_HOME_START,

        /// <summary>
        /// Implicit numbering makes this value 3; the 2100 in the name is only a label.
        /// </summary>
        S2100_X_HOME_CHECK,
        /*-----------------------------------------------*/
        S9999_END,
    }
}
