/*
 * Lists the steps of a two-part sequence in order, each axis move followed by a check of its
 * position.
 */
namespace TALVIZO
{
    /// <summary>
    /// Steps of the unloader reverse stage: pick from the AOI stage, then turn and unload.
    /// </summary>
    public enum UnloaderReverseStageSteps
    {
        S0000_WAIT = 0,
        /// <summary>
        /// Only S0000_WAIT is set, so values count up by one, not by their name's number:
        /// S1000_PICK_AOI_STAGE_START is 1, S2999_PANEL_UNLOAD_END 24.
        /// </summary>
        S1000_PICK_AOI_STAGE_START,
        S1100_HANDLER_1_POSITION_CHECK,
        S1110_HANDLER_2_POSITION_CHECK,
        S1200_MOVE_Z_UP_POSITION,
        S1205_Z_POSITION_CHECK,
        S1210_MOVE_R_DEG_0,
        S1215_R_POSITION_CHECK,
        S1220_MOVE_Z_DOWN,
        S1225_Z_POSITION_CHECK,
        S1300_PICK_START,
        S1310_PICK_WAIT,
        S1999_PICK_AOI_STAGE_END,

        S2000_PANEL_UNLOAD_START,
        S2100_STAY_POSITION_CHECK,
        S2110_HANDLER_1_POSITION_CHECK,
        S2120_HANDLER_2_POSITION_CHECK,
        S2200_MOVE_Z_UP_POSITION,
        S2205_Z_POSITION_CHECK,
        S2210_MOVE_R_DEG_180,
        S2215_R_POSITION_CHECK,
        S2220_MOVE_Z_DOWN,
        S2225_Z_POSITION_CHECK,
        S2230_PANEL_EXIST_CHECK,
        S2999_PANEL_UNLOAD_END,
    }
}
