/*
 * Lists the step values of a stage sequence, split into a load group and an unload group.
 */
namespace TALVIZO
{
    public enum LoaderReverseStageSteps
    {
        S0000_WAIT = 0,
        /// <summary>
        /// Only the wait step is given an explicit value, so this member is 1, not 1000, and the
        /// unload start step is 12.
        /// </summary>
        S1000_PANEL_LOAD_START,
        S1100_HANDLER1_POSITION_CHECK,
        S1110_HANDLER2_POSITION_CHECK,
        S1200_MOVE_Z_UP_POSITION,
        S1205_Z_POSITION_CHECK,
        S1210_MOVE_R_DEG_180,
        S1215_R_POSITION_CHECK,
        S1220_MOVE_Z_DOWN,
        S1225_Z_POSITION_CHECK,
        S1230_PANEL_EXIST_CHECK,
        S1999_PANEL_LOAD_END,

        S2000_PANEL_UNLOAD_START,
        S2100_HANDLER1_POSITION_CHECK,
        S2110_HANDLER2_POSITION_CHECK,
        S2200_MOVE_Z_UP,
        S2205_Z_POSITION_CHECK,
        S2210_MOVE_R_DEG_0,
        S2215_R_POSITION_CHECK,
        S2220_MOVE_Z_DOWN,
        S2225_Z_POSITION_CHECK,
        S2300_PLACE_START,
        S2310_PLACE_WAIT,
        S2999_PANEL_UNLOAD_END,
    }
}
