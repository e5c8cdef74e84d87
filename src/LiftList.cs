/*
 * Declares two step enums, one for lift-in and one for lift-out, each starting at a zero-valued
 * wait state. The thousands prefix in each name groups steps into phases: LiftInSteps has 1xxx,
 * 2xxx and 3xxx blocks, and LiftOutSteps has 1xxx and 2xxx. The integer values come from
 * declaration order, not from the prefix.
 */
using log4net;
using System.Windows.Forms;

namespace TALVIZO
{
    /// <summary>
    /// liftIn Step
    /// </summary>
    public enum LiftInSteps
    {
        /// <summary>
        /// Zero is the enum's default, so an unassigned LiftInSteps field reads as this wait state.
        /// </summary>
        S0000_WAIT = 0,

        /// <summary>
        /// The implicit value is 1, not 1000. Inserting a member anywhere renumbers every later
        /// member, which changes any integer that is stored or compared.
        /// </summary>
        S1000_LIFT_LOAD_START,
        S1100_TRAY_TRANSTER_POSITION_STAY_CHECK,
        S1200_ALIGN_TOP_BACKWARD,
        S1210_STACKER_BACKWARD,
        S1220_UNCLAMP,
        S1300_LIFT_UP,
        S1305_LIFT_UP_CHECK,
        S1310_LIFT_PITCH_DOWN,
        S1315_LIFT_PITCH_DOWN_CHECK,
        S1320_LIFT_PITCH_UP,
        S1325_LIFT_PITCH_UP_CHECK,
        S1330_LIFT_PITCH_LAST_UP,
        S1335_LIFT_PITCH_LAST_UP_CHECK,
        S1340_LIFT_DOWN,
        S1345_LIFT_DOWN_CHECK,
        S1350_TRAY_COUNT_SET,
        S1400_CLAMP,
        S1410_ALIGN_TOP_FORWARD,
        S1420_STACKER_FORWARD,
        S1500_TRAY_ID_READ_WAIT,
        S1510_TRAY_PANEL_DATA_SET,
        S1515_TRAY_PANEL_DATA_SET_CHECK,
        S1520_PORT_STATUS_CIM_SEND,
        S1525_PORT_STATUS_CIM_SEND_CHECK,
        S1530_PANEL_IN_DATA_CIM_SEND,
        S1535_PANEL_IN_DATA_CIM_SEND_CHECK,
        S1540_CIM_SERVER_RESULT_CHECK,
        /// <summary>
        /// This value is 28, the last of the 28 members from S1000 through S1999.
        /// </summary>
        S1999_LIFT_LOAD_END,

        /// <summary>
        /// Apart from the start and end names, this block mirrors the 1xxx block member for member,
        /// but it has its own values. S2000_LIFT_UP_START is 29, one past S1999_LIFT_LOAD_END.
        /// </summary>
        S2000_LIFT_UP_START,
        S2100_TRAY_TRANSTER_POSITION_STAY_CHECK,
        S2200_ALIGN_TOP_BACKWARD,
        S2210_STACKER_BACKWARD,
        S2220_UNCLAMP,
        S2300_LIFT_UP,
        S2305_LIFT_UP_CHECK,
        S2310_LIFT_PITCH_DOWN,
        S2315_LIFT_PITCH_DOWN_CHECK,
        S2320_LIFT_PITCH_UP,
        S2325_LIFT_PITCH_UP_CHECK,
        S2330_LIFT_PITCH_LAST_UP,
        S2335_LIFT_PITCH_LAST_UP_CHECK,
        S2340_LIFT_DOWN,
        S2345_LIFT_DOWN_CHECK,
        S2350_TRAY_COUNT_SET,
        S2400_CLAMP,
        S2410_ALIGN_TOP_FORWARD,
        S2420_STACKER_FORWARD,
        S2500_TRAY_ID_READ_WAIT,
        S2510_TRAY_PANEL_DATA_SET,
        S2515_TRAY_PANEL_DATA_SET_CHECK,
        S2520_PORT_STATUS_CIM_SEND,
        S2525_PORT_STATUS_CIM_SEND_CHECK,
        S2530_PANEL_IN_DATA_CIM_SEND,
        S2535_PANEL_IN_DATA_CIM_SEND_CHECK,
        S2540_CIM_SERVER_RESULT_CHECK,
        S2999_LIFT_UP_END,

        /// <summary>
        /// S3000_TRAY_UNLOADING_START is 57, and the block ends at S3999_TRAY_UNLOADING_END with
        /// 70, the highest LiftInSteps value.
        /// </summary>
        S3000_TRAY_UNLOADING_START,
        S3100_CONVEYOR_LIFT_SENSOR_CHECK,
        S3200_UNCLAMP,
        S3210_STACKER_BACKWARD,
        S3220_ALIGN_TOP_BACKWARD,
        S3230_ALIGN_Y_FORWARD,
        S3240_ALIGN_X_BACKWARD,
        S3300_LIFT_DOWN,
        S3305_LIFT_DOWN_CHECK,
        S3400_CONVEYOR_UNLOAD,
        S3405_CONVEYOR_UNLOAD_CHECK,
        S3500_PORT_STATUS_CIM_SEND,
        S3505_PORT_STATUS_CIM_SEND_CHECK,
        S3999_TRAY_UNLOADING_END,
    }

    /// <summary>
    /// liftOut Step
    /// </summary>
    public enum LiftOutSteps
    {
        /// <summary>
        /// These values are independent of LiftInSteps. Apart from the shared zero wait state,
        /// casting an integer from one enum to the other lands on an unrelated step.
        /// </summary>
        S0000_WAIT = 0,
        S1000_LIFT_MOVE_START,
        S1100_CONVEYOR_LIFT_SENSOR_CHECK,
        S1110_TRAY_TRANSTER_POSITION_STAY_CHECK,
        S1200_ALIGN_TOP_BACKWARD,
        S1210_STACKER_BACKWARD,
        S1220_UNCLAMP,
        S1300_LIFT_MOVE,
        S1305_LIFT_MOVE_CHECK,
        S1310_ALIGN_TOP_FORWARD,
        S1320_CLAMP,
        S1400_TRAY_TRANSFER_PLACE_WAIT,
        S1410_LIFT_PITCH_DOWN,
        S1415_LIFT_PITCH_DOWN_CHECK,
        S1420_LIFT_PITCH_UP,
        S1425_LIFT_PITCH_UP_CHECK,
        S1430_LIFT_PITCH_LAST_UP,
        S1435_LIFT_PITCH_LAST_UP_CHECK,
        S1440_TRAY_SCRAP_CHECK,
        S1500_CLAMP,
        S1510_ALIGN_TOP_FORWARD,
        S1520_TRAY_ID_READ_WAIT,
        S1600_TRAY_PANEL_DATA_SET,
        S1605_TRAY_PANEL_DATA_SET_CHECK,
        S1610_PORT_STATUS_CIM_SEND,
        S1615_PORT_STATUS_CIM_SEND_CHECK,
        S1620_PANEL_IN_DATA_CIM_SEND,
        S1625_PANEL_IN_DATA_CIM_SEND_CHECK,
        S1999_LIFT_MOVE_END,

        /// <summary>
        /// S2000_TRAY_UNLOADING_START is 29, following S1999_LIFT_MOVE_END at 28.
        /// </summary>
        S2000_TRAY_UNLOADING_START,
        S2100_PANEL_REPORT_CIM_SEND,
        S2105_PANEL_REPORT_CIM_SEND_WAIT,
        S2110_PORT_STATUS_CIM_SEND,
        S2115_PORT_STATUS_CIM_SEND_WAIT,
        S2200_UNCLAMP,
        S2210_STACKER_BACKWARD,
        S2220_ALIGN_TOP_BACKWARD,
        S2300_CONVEYOR_LIFT_SENSOR_CHECK,
        S2310_ALIGN_Y_FORWARD,
        S2320_ALIGN_X_BACKWARD,
        S2400_LIFT_DOWN,
        S2405_LIFT_DOWN_CHECK,
        /// <summary>
        /// Gaps in the prefix do not affect values: S2420_CONVEYOR_UNLOAD is 42, just one past
        /// S2405_LIFT_DOWN_CHECK at 41.
        /// </summary>
        S2420_CONVEYOR_UNLOAD,
        S2425_CONVEYOR_UNLOAD_CHECK,
        S2500_PORT_STATUS_CIM_SEND,
        S2505_PORT_STATUS_CIM_SEND_CHECK,
        /// <summary>
        /// This is the highest LiftOutSteps value, 46.
        /// </summary>
        S2999_TRAY_UNLOADING_END,
    }
}
