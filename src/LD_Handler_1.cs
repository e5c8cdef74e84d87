/*
 * Runs the loader handler's two-picker X/Y gantry as polled state machines: one main move sequence
 * and one sequence per picker, each kept in an enum field and moved on by Seq_Logic each time it
 * is called. A task begins when a START state is written into the public LD_Handler_1_Seq. It ends
 * when that field returns to S0000_WAIT through the stay-position move. The main sequence moves
 * the axes, hands each picker's down, vacuum and up work to that picker's sequence, and polls
 * until the picker field is back at WAIT. Panel records follow the parts through
 * Panel_Info_Manager, and handoffs to the reverse and pre-align stages start those stages'
 * sequences by writing their state fields. Every arrival check compares positions by exact
 * equality.
 */
using System;
using Dit.Framework.PLC;

namespace TALVIZO
{
    /// <summary>
    /// Holds the X and Y axes and the three sequence fields of the handler. No step blocks or
    /// loops, so motion happens only while Seq_Logic keeps being called, and each call moves each
    /// state machine on by at most a step or two.
    /// </summary>
    public class LD_Handler_1
    {
        /// <summary>
        /// Gives access to the motor board, the I/O manager, shared memory (sm), the tray and
        /// vision recipes, the barcode reader and the neighbouring units (before.*, loader.*).
        /// Their states gate this handler's steps, and some of their sequence fields are written
        /// from here.
        /// </summary>
        private Equipment _equip;

        /// <summary>
        /// Axis objects looked up once in the constructor. They are used for direct moves and for
        /// the Axis.Position reads in the pick, pre-align and barcode position checks.
        /// </summary>
        public Axis LD_Handler_1_X { get; }
        public Axis LD_Handler_1_Y { get; }
        /// <summary>
        /// True only when both axes report homed; either one not homed makes it false.
        /// </summary>
        public bool is_Homed
        {
            get
            {
                return LD_Handler_1_X.IsHomed && LD_Handler_1_Y.IsHomed;
            }
        }

        //동작 플래그 
        public enum En_LD_Handler_1_Move
        {
            //TRAY IN -> LD HANDLER
            S0000_WAIT,
            /// <summary>
            /// Step codes are grouped by task in thousands: 0xxx pick from tray in, 1xxx place on
            /// reverse stage, 2xxx place on pre-align stage, 3xxx stay move, 4xxx film judge, 5xxx
            /// pre-align, 6xxx tray ID read. A task is entered at its x000 START value and leaves
            /// through its x999 END value. The UP_CHECK/UP pairs form a retry loop that raises each
            /// picker before the axes move.
            /// </summary>
            S0100_PICK_TO_TRAY_IN_START,
            /// <summary>
            /// The pick waits here until neither picker's vacuum sensor is on.
            /// </summary>
            S0200_LD_HANDLER_1_VACUUM_CHECK,
            S0210_LD_HANDLER_1_1_UP_CHECK,
            S0220_LD_HANDLER_1_1_UP,
            S0230_LD_HANDLER_1_2_UP_CHECK,
            S0240_LD_HANDLER_1_2_UP,
            S0250_LD_TRAY_TR_POSITION_CHECK,
            S0300_LD_HANDLER_1_1_GET_PANEL_NUM,
            S0310_LD_HANDLER_1_1_GET_PICK_POITION,
            S0320_LD_HANDLER_1_1_MOVE_X_PICK_POSITION,
            S0330_LD_HANDLER_1_1_MOVE_Y_PICK_POSITION,
            S0340_LD_HANDLER_1_1_POSITION_CHECK,
            S0400_LD_HANDLER_1_1_PICK_START,
            S0410_LD_HANDLER_1_1_PICK_WAIT,
            S0420_LD_HANDLER_1_1_DATA_SET,
            S0500_LD_HANDLER_1_2_GET_PANEL_NUM,
            S0510_LD_HANDLER_1_2_GET_PICK_POITION,
            S0520_LD_HANDLER_1_2_MOVE_X_PICK_POSITION,
            S0530_LD_HANDLER_1_2_MOVE_Y_PICK_POSITION,
            S0540_LD_HANDLER_1_2_POSITION_CHECK,
            S0600_LD_HANDLER_1_2_PICK_START,
            S0610_LD_HANDLER_1_2_PICK_WAIT,
            S0620_LD_HANDLER_1_2_DATA_SET,
            S0999_PICK_TO_TRAY_IN_END,

            //LD HANDLER -> REVERSE STAGE
            S1000_PLACE_TO_REVERSE_START,
            /// <summary>
            /// The reverse-stage place first needs the second handler at stay and the reverse stage
            /// down and at 180 degrees on both sides with both vacuums off, before any picker is
            /// raised or any axis moves.
            /// </summary>
            S1100_LD_HANDLER_2_POSITION_CHECK,
            S1110_REVERSE_POSITION_CHECK,
            S1120_REVERSE_STAGE_VACUUM_CHECK,
            S1130_LD_HANDLER_1_1_UP_CHECK,
            S1140_LD_HANDLER_1_1_UP,
            S1150_LD_HANDLER_1_2_UP_CHECK,
            S1160_LD_HANDLER_1_2_UP,
            S1200_LD_HANDLER_1_MOVE_X_REVERSE_STAGE,
            S1210_LD_HANDLER_1_MOVE_Y_REVERSE_STAGE,
            S1220_LD_HANDLER_1_POSITION_CHECK,
            S1300_LD_HANDLER_1_PLACE_START,
            S1310_LD_HANDLER_1_PLACE_WAIT,
            S1320_REVERSE_STAGE_DATA_SET,
            S1999_PLACE_TO_REVERSE_END,

            //LD HANDLER -> PRE ALIGN STAGE
            S2000_PLACE_TO_PRE_ALIGN_START,
            /// <summary>
            /// The pre-align place adds a check of the pre-align stage's cell-loading positions on
            /// both sides to the reverse-stage conditions.
            /// </summary>
            S2100_LD_HANDLER_2_POSITION_CHECK,
            S2110_LD_REVERSE_POSITION_CHECK,
            S2120_PRE_ALIGN_POSITION_CHECK,
            S2130_PRE_ALIGN_STAGE_VACUUM_CHECK,
            S2140_LD_HANDLER_1_1_UP_CHECK,
            S2150_LD_HANDLER_1_1_UP,
            S2160_LD_HANDLER_1_2_UP_CHECK,
            S2170_LD_HANDLER_1_2_UP,
            S2200_LD_HANDLER_1_MOVE_X_PRE_ALIGN_STAGE,
            S2210_LD_HANDLER_1_MOVE_Y_PRE_ALIGN_STAGE,
            S2220_LD_HANDLER_1_POSITION_CHECK,
            S2300_LD_HANDLER_1_PLACE_START,
            S2310_LD_HANDLER_1_PLACE_WAIT,
            S2320_PRE_ALIGN_STAGE_DATA_SET,
            S2999_PLACE_TO_PRE_ALIGN_END,

            //MOVE TO STAY POSITION
            S3000_MOVE_STAY_POSITION_START,
            /// <summary>
            /// The stay move checks only the reverse stage before raising both pickers and moving X
            /// then Y.
            /// </summary>
            S3100_LD_REVERSE_POSITION_CHECK,
            S3110_LD_HANDLER_1_1_UP_CHECK,
            S3120_LD_HANDLER_1_1_UP,
            S3130_LD_HANDLER_1_2_UP_CHECK,
            S3140_LD_HANDLER_1_2_UP,
            S3200_LD_HANDLER_1_MOVE_X_STAY,
            S3210_LD_HANDLER_1_MOVE_Y_STAY,
            S3220_LD_HANDLER_1_POSITION_CHECK,
            S3999_MOVE_STAY_POSITION_END,



            //Mcr 검사 => 필름 검사 용도로 변경
            S4000_FILM_JUDGE_MOVE_START,
            /// <summary>
            /// These steps follow the same layout as the pre-align range below: clearance checks,
            /// raising both pickers, then a left and a right position with a wait at each.
            /// </summary>
            S4100_FILM_JUDGE_READY_CHECK,
            S4110_LD_HANDLER_2_POSITION_CHECK,
            S4120_REVERSE_POSITION_CHECK,
            S4130_LD_HANDLER_1_1_UP_CHECK,
            S4140_LD_HANDLER_1_1_UP,
            S4150_LD_HANDLER_1_2_UP_CHECK,
            S4160_LD_HANDLER_1_2_UP,
            S4200_LD_HANDLER_1_MOVE_X_FILM_JUDGE_LEFT_POS,
            S4210_LD_HANDLER_1_MOVE_Y_FILM_JUDGE_LEFT_POS,
            S4220_LD_HANDLER_1_POSITION_CHECK,
            S4230_PRE_ALIGN_WAIT,
            S4300_LD_HANDLER_1_MOVE_X_FILM_JUDGE_RIGHT_POS,
            S4310_LD_HANDLER_1_MOVE_Y_FILM_JUDGE_RIGHT_POS,
            S4320_LD_HANDLER_1_POSITION_CHECK,
            S4330_FILM_JUDGE_WAIT,
            S4999_FILM_JUDGE_MOVE_END,

            //Pre Align Move
            S5000_PRE_ALIGN_MOVE_START,
            /// <summary>
            /// In this range the waits S5230 and S5330 are released by the pre-align stage's own
            /// sequence value, not by a sensor.
            /// </summary>
            S5100_PRE_ALIGN_READY_CHECK,
            S5110_LD_HANDLER_2_POSITION_CHECK,
            S5120_REVERSE_POSITION_CHECK,
            S5130_LD_HANDLER_1_1_UP_CHECK,
            S5140_LD_HANDLER_1_1_UP,
            S5150_LD_HANDLER_1_2_UP_CHECK,
            S5160_LD_HANDLER_1_2_UP,
            S5200_LD_HANDLER_1_MOVE_X_PRE_ALIGN_LEFT_POS,
            S5210_LD_HANDLER_1_MOVE_Y_PRE_ALIGN_LEFT_POS,
            S5220_LD_HANDLER_1_POSITION_CHECK,
            S5230_PRE_ALIGN_WAIT,
            S5300_LD_HANDLER_1_MOVE_X_PRE_ALIGN_RIGHT_POS,
            S5310_LD_HANDLER_1_MOVE_Y_PRE_ALIGN_RIGHT_POS,
            S5320_LD_HANDLER_1_POSITION_CHECK,
            S5330_PRE_ALIGN_WAIT,
            S5999_PRE_ALIGN_MOVE_END,

            //Tray In ID Read
            S6000_TRAY_ID_READ_START,
            /// <summary>
            /// The tray ID read raises both pickers, waits for the tray transfer, moves over the
            /// recipe's barcode position and accepts only a 14-character read.
            /// </summary>
            S6100_LD_HANDLER_1_1_UP_CHECK,
            S6110_LD_HANDLER_1_1_UP,
            S6120_LD_HANDLER_1_2_UP_CHECK,
            S6130_LD_HANDLER_1_2_UP,
            S6200_LD_TRAY_TR_POSITION_CHECK,
            S6210_LD_HANDLER_1_MOVE_X_TRAY_IN_BCR_POS,
            S6220_LD_HANDLER_1_MOVE_Y_TRAY_IN_BCR_POS,
            S6230_LD_HANDLER_1_POSITION_CHECK,
            S6240_BCR_DATA_READ,
            S6999_TRAY_ID_READ_END
        }
        //동작 플래그 
        //Picker #01
        public enum En_LD_Handler_1_Picker_1
        {
            //Tray In 에서 Pick
            S0000_WAIT,
            /// <summary>
            /// Picker steps: 0xxx picks from tray in and returns to WAIT at S0999. 1xxx and 2xxx
            /// lower onto the reverse or pre-align stage and, once that stage senses vacuum, jump
            /// into the shared 3xxx release chain (vacuum off, blow on, delayed up, blow off),
            /// which also ends at WAIT.
            /// </summary>
            S0100_PICK_TRAY_IN_START,
            S0210_PICKER_1_VACUUM_CHECK,
            S0220_PICKER_1_BLOW_OFF_CHECK,
            S0230_PICKER_1_BLOW_OFF,
            S0300_PICKER_1_PICKER_DOWN,
            S0310_PICKER_1_PICKER_DOWN_CHECK,
            S0400_PICKER_1_VACUUM_ON,
            S0410_PICKER_1_VACUUM_ON_CHECK,
            S0420_PICKER_1_VACUUM_CHECK,
            S0500_PICKER_1_PICKER_UP,
            S0510_PICKER_1_PICKER_UP_CEHCK,
            S0999_PICK_TRAY_IN_END,

            //Reverse 에서 Place
            S1000_PLACE_REVERSE_START,
            /// <summary>
            /// The position and own-vacuum checks in the place paths wait with no timeout until
            /// they pass.
            /// </summary>
            S1100_LD_HANDLER_1_POSITION_CHECK,
            S1110_PICKER_1_VACUUM_CHECK,
            S1200_PICKER_1_PICKER_DOWN,
            S1210_PICKER_1_PICKER_DOWN_CHECK,
            S1300_REVERSE_STAGE_VACUUM_CHECK,

            //Pre Align 에서 Place
            S2000_PLACE_PRE_ALIGN_START,
            S2100_LD_HANDLER_1_POSITION_CHECK,
            S2110_PICKER_1_VACUUM_CHECK,
            S2200_PICKER_1_PICKER_DOWN,
            S2210_PICKER_1_PICKER_DOWN_CHECK,
            S2300_PRE_ALIGN_STAGE_VACUUM_CHECK,

            //Place End
            S3000_PICKER_1_VACUUM_OFF,
            S3010_PICKER_1_VACUUM_OFF_CHECK,
            S3020_PICKER_1_BLOW_ON,
            S3030_PICKER_1_BLOW_ON_CHECK,
            S3100_PICKER_1_PICKER_UP,
            S3110_PICKER_1_PICKER_UP_CEHCK,
            S3200_PICKER_1_BLOW_OFF,
            S3210_PICKER_1_BLOW_OFF_CHECK,
            S3999_PLACE_END,
        }

        //Picker #02
        public enum En_LD_Handler_1_Picker_2
        {
            //Tray In 에서 Pick
            S0000_WAIT,
            /// <summary>
            /// Same step layout as the picker 1 enum, driving the second picker's outputs and
            /// sensors and the stages' second-side vacuums.
            /// </summary>
            S0100_PICK_TRAY_IN_START,
            S0210_PICKER_2_VACUUM_CHECK,
            S0220_PICKER_2_BLOW_OFF_CHECK,
            S0230_PICKER_2_BLOW_OFF,
            S0300_PICKER_2_PICKER_DOWN,
            S0310_PICKER_2_PICKER_DOWN_CHECK,
            S0400_PICKER_2_VACUUM_ON,
            S0410_PICKER_2_VACUUM_ON_CHECK,
            S0420_PICKER_2_VACUUM_CHECK,
            S0500_PICKER_2_PICKER_UP,
            S0510_PICKER_2_PICKER_UP_CEHCK,
            S0999_PICK_TRAY_IN_END,

            //Reverse 에서 Place
            S1000_PLACE_REVERSE_START,
            S1100_LD_HANDLER_1_POSITION_CHECK,
            S1110_PICKER_2_VACUUM_CHECK,
            S1200_PICKER_2_PICKER_DOWN,
            S1210_PICKER_2_PICKER_DOWN_CHECK,
            S1300_REVERSE_STAGE_VACUUM_CHECK,

            //Pre Align 에서 Place
            S2000_PLACE_PRE_ALIGN_START,
            S2100_LD_HANDLER_1_POSITION_CHECK,
            S2110_PICKER_2_VACUUM_CHECK,
            S2200_PICKER_2_PICKER_DOWN,
            S2210_PICKER_2_PICKER_DOWN_CHECK,
            S2300_PRE_ALIGN_STAGE_VACUUM_CHECK,

            //Place End
            S3000_PICKER_2_VACUUM_OFF,
            S3010_PICKER_2_VACUUM_OFF_CHECK,
            S3020_PICKER_2_BLOW_ON,
            S3030_PICKER_2_BLOW_ON_CHECK,
            S3100_PICKER_2_PICKER_UP,
            S3110_PICKER_2_PICKER_UP_CEHCK,
            S3200_PICKER_2_BLOW_OFF,
            S3210_PICKER_2_BLOW_OFF_CHECK,
            S3999_PLACE_END,
        }
        /// <summary>
        /// Main task state. Writing a START value starts a task. The value returns to S0000_WAIT
        /// only through S3999 at the end of the stay move, and all enable properties test for that
        /// value.
        /// </summary>
        public En_LD_Handler_1_Move LD_Handler_1_Seq;
        En_LD_Handler_1_Move LD_Handler_1_Seq_old;
        /// <summary>
        /// Picker sequence states. The main sequence writes a START value into them and then polls
        /// until they are back at S0000_WAIT.
        /// </summary>
        public En_LD_Handler_1_Picker_1 LD_Handler_1_Picker_1_Seq;
        public En_LD_Handler_1_Picker_2 LD_Handler_1_Picker_2_Seq;

        /// <summary>
        /// A pick is allowed only from idle with both pickers empty by vacuum sensor. One picker
        /// still holding a part is enough to block a new pick.
        /// </summary>
        public bool is_Pick_Enable
        {
            get
            {
                if (LD_Handler_1_Seq != En_LD_Handler_1_Move.S0000_WAIT)
                    return false;
                // Vacuum is read from the sensor inputs, not from the valve outputs, so this tests
                // whether a part is actually held.
                if (Get_Vacuum_1_Check() ||
                    Get_Vacuum_2_Check())
                    return false;
                return true;
            }
        }
        /// <summary>
        /// A place is allowed from idle when at least one picker senses vacuum. With both empty
        /// there is nothing to place, so it returns false.
        /// </summary>
        public bool is_Place_Enable
        {
            get
            {
                if (LD_Handler_1_Seq != En_LD_Handler_1_Move.S0000_WAIT)
                    return false;
                if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check())
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Needs only the main sequence to be idle; picker states and vacuums are not tested.
        /// </summary>
        public bool is_Align_Enable
        {
            get
            {
                if (LD_Handler_1_Seq != En_LD_Handler_1_Move.S0000_WAIT)
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Like is_Align_Enable, this needs only the main sequence to be idle.
        /// </summary>
        public bool is_Tray_ID_Read_Enable
        {
            get
            {
                if (LD_Handler_1_Seq != En_LD_Handler_1_Move.S0000_WAIT)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Velocity for Move_X and Move_Y, used by the tray-in pick and barcode moves. The stay,
        /// reverse and pre-align moves read their velocity from parameters instead.
        /// </summary>
        double pick_velocity = 50;
        /// <summary>
        /// Caches the equipment and looks up both axes by motor key. The sequence fields start at
        /// the enum default; the enums set no explicit values, so that default is their first
        /// member, S0000_WAIT.
        /// </summary>
        public LD_Handler_1(Equipment _equip)
        {
            this._equip = _equip;

            LD_Handler_1_X = _equip.Board_Control.Motors[MotorAxis.X06_LD_Handler_1_X];
            LD_Handler_1_Y = _equip.Board_Control.Motors[MotorAxis.X08_LD_Handler_1_Y];
        }
        /// <summary>
        /// Forces all three sequences back to idle. It does not change any output or axis, and
        /// pick_panel_num, the pick targets and the timestamps keep their values.
        /// </summary>
        public void Init_Seq()
        {
            LD_Handler_1_Seq = En_LD_Handler_1_Move.S0000_WAIT;

            LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0000_WAIT;
            LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0000_WAIT;

        }

        /// <summary>
        /// One scan of all state machines. Each method switches on its own range of states, so only
        /// the one that owns the current value acts. Order matters: a transition made early in a
        /// call is handled later in the same call. For example, S0999 and S1999 set S3000, which
        /// Seq_Move_To_Stay takes in this same pass, while S5999 and S6999 set S3000 after it has
        /// run, so their stay move starts next scan.
        /// </summary>
        public void Seq_Logic()
        {
            Seq_Pick_To_Tray_In();
            Seq_Place_To_Reverse();
            Seq_Place_To_Pre_Align();
            Seq_Move_To_Stay();
            Seq_Pre_Align_Start();
            Seq_Tray_Id_Read_Start();

            // Picker sequences run after the main ones. A picker started by the main sequence
            // therefore takes its first step in the same scan, and the main wait step sees the
            // result on the next scan.
            Seq_Picker_1_Pick_Tray_In();
            Seq_Picker_1_Place_Reverse();
            Seq_Picker_1_Place_Pre_Align();
            Seq_Picker_1_Place_End();
            Seq_Picker_2_Pick_Tray_In();
            Seq_Picker_2_Place_Reverse();
            Seq_Picker_2_Place_Pre_Align();
            Seq_Picker_2_Place_End();
        }

        /// <summary>
        /// 1-based panel index across the whole tray, set at S0300 or S0500 and used for the
        /// position lookups and the panel record move of the same picker.
        /// </summary>
        int pick_panel_num;
        /// <summary>
        /// Finds the first non-blank panel in the first picker's half of the tray. Panels are
        /// numbered row by row from 1, counting every column of every earlier row, so the number
        /// matches the position lookups. If none is found, it returns false and panel_num ends
        /// equal to the total panel count.
        /// </summary>
        public bool Get_Handler_1_1_Tray_In_Panel_Num(out int panel_num)
        {
            Panel_Info panel_info;

            // Row count and columns per row come from the current tray recipe. Each row may have
            // its own Column value, so the split is worked out per row.
            int cnt = _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row;
            int cnt2;
            panel_num = 0;
            bool is_Odd;
            for (int i = 0; i < cnt; i++)
            {
                // is_Odd holds Column % 2 == 0, so it is set when the column count is even. An
                // even count splits evenly at Column/2, and an odd count gives this picker the
                // middle column too. Example: Column 4 gives cnt2 2, so columns 1-2; Column 5
                // gives 5/2+1 = 3, so columns 1-3.
                is_Odd = _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[i].Column % 2 == 0;
                if (is_Odd)
                    cnt2 = _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[i].Column / 2;
                else
                    cnt2 = _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[i].Column / 2 + 1;
                // panel_num goes up for every column, including columns outside this picker's
                // range, so the numbering stays global across the tray.
                for (int j = 1; j <= _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[i].Column; j++)
                {
                    //전체 패널 넘버
                    panel_num += 1;
                    //핸들러 1 픽 영역
                    if (j <= cnt2)
                    {
                        //자재 있는지 체크
                        if (Panel_Info_Manager.Instance.Try_Get_Panel_Info(Panel_Info_Names.LD_Tray_In, panel_num, out panel_info))
                        {
                            //Blank 아닌것
                            if (panel_info.Blank == false)
                            {
                                // Returns at the first match, so the lowest-numbered non-blank
                                // panel in this picker's range is chosen. Slots with no record or
                                // with a blank record are passed over.
                                return true;
                            }
                        }
                    }
                }
            }
            // No record in this picker's half was non-blank; S0300 then skips straight to the
            // second picker's search.
            return false;
        }
        /// <summary>
        /// Same scan and numbering as the first-picker search, but over the other half of each row.
        /// </summary>
        public bool Get_Handler_1_2_Tray_In_Panel_Num(out int panel_num)
        {
            Panel_Info panel_info;

            int cnt = _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row;
            int cnt2;
            panel_num = 0;
            bool is_Odd;
            for (int i = 0; i < cnt; i++)
            {
                // Same split as the first-picker search: cnt2 is the last column of the first
                // half.
                is_Odd = _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[i].Column % 2 == 0;
                if (is_Odd)
                    cnt2 = _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[i].Column / 2;
                else
                    cnt2 = _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[i].Column / 2 + 1;

                for (int j = 1; j <= _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[i].Column; j++)
                {
                    //전체 패널 넘버
                    panel_num += 1;
                    // Even columns use j > cnt2, so Column 4 gives columns 3-4 with no overlap.
                    // Odd columns use j >= cnt2, so Column 5 (cnt2 3) gives columns 3-5, and the
                    // middle column 3 falls in both pickers' ranges.
                    if (is_Odd)
                    {
                        //핸들러 1-2 픽 영역
                        if (j > cnt2)
                        {
                            //자재 있는지 체크
                            if (Panel_Info_Manager.Instance.Try_Get_Panel_Info(Panel_Info_Names.LD_Tray_In, panel_num, out panel_info))
                            {
                                //Blank 아닌것
                                if (panel_info.Blank == false)
                                {
                                    // First qualifying slot in the upper half of an even row.
                                    return true;
                                }
                            }
                        }
                    }
                    else
                    {
                        //핸들러 1-2 픽 영역
                        if (j >= cnt2)
                        {
                            //자재 있는지 체크
                            if (Panel_Info_Manager.Instance.Try_Get_Panel_Info(Panel_Info_Names.LD_Tray_In, panel_num, out panel_info))
                            {
                                //Blank 아닌것
                                if (panel_info.Blank == false)
                                {
                                    // First qualifying slot in the upper half of an odd row,
                                    // starting at the middle column.
                                    return true;
                                }
                            }
                        }
                    }
                }

            }
            // No qualifying panel in any row's second half; S0500 then ends the pick.
            return false;
        }

        /// <summary>
        /// Walks the same row-by-row numbering to find the row and column of panel_num, then
        /// returns that row's Pick_Position_X plus (column - 1) times the cell pitch. Example:
        /// Pick_Position_X 100, pitch 12.5, column 3 gives 125.0. Returns false with position 0
        /// when the recipe is null or panel_num is not between 1 and the panel count.
        /// </summary>
        public bool Get_Tray_In_LD_Handler_1_X_Position(int panel_num, out double position)
        {
            position = 0;
            int cnt = 0;

            if (_equip.Cur_Tray_Info_Recipe == null)
                return false;

            for (int i = 0; i < _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row; i++)
            {
                int temp;
                for (int j = 1; j <= _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[i].Column; j++)
                {
                    //전체 패널 넘버
                    cnt++;
                    if (cnt == panel_num)
                    {
                        temp = j;
                        //픽 좌표
                        position = _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[i].Pick_Position_X +
                            //패널 피치
                            (temp - 1) * _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Cell_Pitch_X;
                        // The round trip through an F3 string rounds to three decimals, and this
                        // rounded value is what S0340 later compares with == against
                        // Axis.Position. ToString and Parse both use the current culture, so the
                        // decimal separator matches.
                        position = double.Parse(position.ToString("F3"));
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Only the row matters for Y: every panel in a row shares that row's Pick_Position_Y. As
        /// with X, a panel number of 0 or above the count returns false with position 0.
        /// </summary>
        public bool Get_Tray_In_LD_Handler_1_Y_Position(int panel_num, out double position)
        {
            position = 0;
            int cnt = 0;

            if (_equip.Cur_Tray_Info_Recipe == null)
                return false;

            for (int i = 0; i < _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row; i++)
            {
                for (int j = 1; j <= _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[i].Column; j++)
                {
                    //전체 패널 넘버
                    cnt++;
                    if (cnt == panel_num)
                    {
                        //픽 좌표
                        position = _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[i].Pick_Position_Y;
                        // Rounded to three decimals the same way as X, so both targets compare on
                        // equal terms in the position check.
                        position = double.Parse(position.ToString("F3"));
                        return true;
                    }
                }
            }
            return false;
        }

        //LD Tray TR 에서 핸들러로 Pick 동작
        public void Seq_Pick_To_Tray_In()
        {
            // Pick task: picker 1 takes a panel from its half of the tray at the panel's own
            // position. Picker 2 then takes one from the other half with X shifted one pitch back.
            // Either half is skipped when it has no non-blank panel.
            switch (LD_Handler_1_Seq)
            {
                // START only moves on to the first check; it has no condition of its own.
                case En_LD_Handler_1_Move.S0100_PICK_TO_TRAY_IN_START:
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S0200_LD_HANDLER_1_VACUUM_CHECK;
                    break;
                // Picking starts only with both pickers empty. While either still senses vacuum,
                // the sequence stays here.
                case En_LD_Handler_1_Move.S0200_LD_HANDLER_1_VACUUM_CHECK:
                    if (Get_Vacuum_1_Check() == false &&
                        Get_Vacuum_2_Check() == false)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0210_LD_HANDLER_1_1_UP_CHECK;
                    }
                    break;
                // Raise check used by every task. Down output off and up sensor on means the
                // picker is up, so go on. If the down output is still on, go to S0220 to switch it
                // off. Output off with the up sensor not yet on matches neither branch, so the
                // step waits for the cylinder to reach the top.
                case En_LD_Handler_1_Move.S0210_LD_HANDLER_1_1_UP_CHECK:
                    if (Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0230_LD_HANDLER_1_2_UP_CHECK;
                    }
                    else if (!(Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0220_LD_HANDLER_1_1_UP;
                    }
                    break;
                // After the output is switched off, the flow returns to the check rather than
                // going on, so progress depends on the up sensor. If Set_Picker_1_Down returns
                // false, the step retries next scan.
                case En_LD_Handler_1_Move.S0220_LD_HANDLER_1_1_UP:
                    if (Set_Picker_1_Down(false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0210_LD_HANDLER_1_1_UP_CHECK;
                    }
                    break;
                //S0230
                case En_LD_Handler_1_Move.S0230_LD_HANDLER_1_2_UP_CHECK:
                    // Same raise check for picker 2. Both pickers are up before the tray transfer
                    // is checked or any axis moves.
                    if (Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0250_LD_TRAY_TR_POSITION_CHECK;
                    }
                    else if (!(Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0240_LD_HANDLER_1_2_UP;
                    }
                    break;
                // Switches picker 2's down output off and goes back to its check.
                case En_LD_Handler_1_Move.S0240_LD_HANDLER_1_2_UP:
                    if (Set_Picker_2_Down(false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0230_LD_HANDLER_1_2_UP_CHECK;
                    }
                    break;
                //S0250
                case En_LD_Handler_1_Move.S0250_LD_TRAY_TR_POSITION_CHECK:
                    // Waits until the tray transfer reports its X axis at the empty position
                    // before the handler moves over the tray.
                    if (_equip.loader.ld_tray_tr.Get_Is_Position_X_Empty())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0300_LD_HANDLER_1_1_GET_PANEL_NUM;
                    }
                    break;

                case En_LD_Handler_1_Move.S0300_LD_HANDLER_1_1_GET_PANEL_NUM:
                    {
                        int panel_num;
                        // If the first picker's half has no panel, picker 1 is skipped and the
                        // search moves straight to the second half.
                        if (Get_Handler_1_1_Tray_In_Panel_Num(out panel_num))
                        {
                            pick_panel_num = panel_num;
                            LD_Handler_1_Seq = En_LD_Handler_1_Move.S0310_LD_HANDLER_1_1_GET_PICK_POITION;
                        }
                        else
                        {
                            LD_Handler_1_Seq = En_LD_Handler_1_Move.S0500_LD_HANDLER_1_2_GET_PANEL_NUM;
                        }
                    }
                    break;
                case En_LD_Handler_1_Move.S0310_LD_HANDLER_1_1_GET_PICK_POITION:
                    {
                        double x;
                        double y;
                        // Both lookups must succeed to go on. If one fails, the step repeats every
                        // scan with pick_panel_num unchanged.
                        if (Get_Tray_In_LD_Handler_1_X_Position(
                            pick_panel_num,
                            out x) &&
                            Get_Tray_In_LD_Handler_1_Y_Position(
                            pick_panel_num,
                            out y))
                        {
                            pick_position_x = x;
                            pick_position_y = y;
                            LD_Handler_1_Seq = En_LD_Handler_1_Move.S0320_LD_HANDLER_1_1_MOVE_X_PICK_POSITION;
                        }
                    }
                    break;
                case En_LD_Handler_1_Move.S0320_LD_HANDLER_1_1_MOVE_X_PICK_POSITION:
                    // X moves first; Y is commanded only after Move_X returns true. Arrival is
                    // confirmed separately in S0340.
                    if (Move_X(
                        pick_position_x))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0330_LD_HANDLER_1_1_MOVE_Y_PICK_POSITION;
                    }
                    break;
                case En_LD_Handler_1_Move.S0330_LD_HANDLER_1_1_MOVE_Y_PICK_POSITION:
                    // Y moves to the row's pick Y at pick_velocity.
                    if (Move_Y(
                        pick_position_y))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0340_LD_HANDLER_1_1_POSITION_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S0340_LD_HANDLER_1_1_POSITION_CHECK:
                    // Compares Axis.Position with the rounded targets by exact equality and holds
                    // until both axes read exactly those values.
                    if (Get_Current_Position_X() == pick_position_x &&
                        Get_Current_Position_Y() == pick_position_y)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0400_LD_HANDLER_1_1_PICK_START;
                    }
                    break;
                // Starts picker 1 and moves to the wait in one step. The picker sequence runs
                // later in this scan and leaves WAIT, so S0410 on the next scan cannot see a stale
                // WAIT.
                case En_LD_Handler_1_Move.S0400_LD_HANDLER_1_1_PICK_START:
                    LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0100_PICK_TRAY_IN_START;
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S0410_LD_HANDLER_1_1_PICK_WAIT;
                    break;
                case En_LD_Handler_1_Move.S0410_LD_HANDLER_1_1_PICK_WAIT:
                    // Done when picker 1 is back at WAIT and its vacuum sensor is on; both
                    // conditions are required.
                    if (LD_Handler_1_Picker_1_Seq == En_LD_Handler_1_Picker_1.S0000_WAIT &&
                        Get_Vacuum_1_Check())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0420_LD_HANDLER_1_1_DATA_SET;
                    }
                    break;
                case En_LD_Handler_1_Move.S0420_LD_HANDLER_1_1_DATA_SET:
                    // Moves the panel record from tray slot pick_panel_num to the first picker's
                    // slot. The step repeats until the manager returns true.
                    if (Panel_Info_Manager.Instance.Move_Panel_Info_Tray_To_Axis(
                        Panel_Info_Names.LD_Tray_In,
                        pick_panel_num,
                        Panel_Info_Names.LD_Handler_1_1))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0500_LD_HANDLER_1_2_GET_PANEL_NUM;
                    }
                    break;

                case En_LD_Handler_1_Move.S0500_LD_HANDLER_1_2_GET_PANEL_NUM:
                    {
                        int panel_num;
                        // With no panel in the second half, the task ends here even if picker 1
                        // took nothing, so an empty tray ends the task with both pickers empty.
                        if (Get_Handler_1_2_Tray_In_Panel_Num(out panel_num))
                        {
                            pick_panel_num = panel_num;
                            LD_Handler_1_Seq = En_LD_Handler_1_Move.S0510_LD_HANDLER_1_2_GET_PICK_POITION;
                        }
                        else
                        {
                            LD_Handler_1_Seq = En_LD_Handler_1_Move.S0999_PICK_TO_TRAY_IN_END;
                        }
                    }
                    break;
                case En_LD_Handler_1_Move.S0510_LD_HANDLER_1_2_GET_PICK_POITION:
                    {
                        double x;
                        double y;
                        // Picker 2's target X is the panel's computed X minus one cell pitch,
                        // rounded to three decimals. Example: a panel in column 4 with
                        // Pick_Position_X 100 and pitch 12.5 gives 137.5, and the handler moves to
                        // 125.0. Y is the row's value, as for picker 1.
                        if (Get_Tray_In_LD_Handler_1_X_Position(
                            pick_panel_num,
                            out x) &&
                            Get_Tray_In_LD_Handler_1_Y_Position(
                            pick_panel_num,
                            out y))
                        {
                            pick_position_x = double.Parse((x -
                                _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Cell_Pitch_X).ToString("F3"));
                            pick_position_y = y;
                            LD_Handler_1_Seq = En_LD_Handler_1_Move.S0520_LD_HANDLER_1_2_MOVE_X_PICK_POSITION;
                        }
                    }
                    break;
                case En_LD_Handler_1_Move.S0520_LD_HANDLER_1_2_MOVE_X_PICK_POSITION:
                    // Same X-then-Y order as picker 1, at the same pick velocity.
                    if (Move_X(
                        pick_position_x))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0530_LD_HANDLER_1_2_MOVE_Y_PICK_POSITION;
                    }
                    break;
                case En_LD_Handler_1_Move.S0530_LD_HANDLER_1_2_MOVE_Y_PICK_POSITION:
                    // Y target is unchanged from the lookup.
                    if (Move_Y(
                        pick_position_y))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0540_LD_HANDLER_1_2_POSITION_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S0540_LD_HANDLER_1_2_POSITION_CHECK:
                    // Compares against the offset X, so the check passes at the position picker 2
                    // was sent to, not at the panel's own column position.
                    if (Get_Current_Position_X() == pick_position_x &&
                        Get_Current_Position_Y() == pick_position_y)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0600_LD_HANDLER_1_2_PICK_START;
                    }
                    break;
                // Same handoff as S0400, for picker 2.
                case En_LD_Handler_1_Move.S0600_LD_HANDLER_1_2_PICK_START:
                    LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0100_PICK_TRAY_IN_START;
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S0610_LD_HANDLER_1_2_PICK_WAIT;
                    break;
                case En_LD_Handler_1_Move.S0610_LD_HANDLER_1_2_PICK_WAIT:
                    // Needs picker 2 back at WAIT and its vacuum sensor on.
                    if (LD_Handler_1_Picker_2_Seq == En_LD_Handler_1_Picker_2.S0000_WAIT &&
                        Get_Vacuum_2_Check())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0620_LD_HANDLER_1_2_DATA_SET;
                    }
                    break;
                case En_LD_Handler_1_Move.S0620_LD_HANDLER_1_2_DATA_SET:
                    // The record moves to the second picker's slot. The task then ends with no
                    // further search, so each pick task takes at most one panel per picker.
                    if (Panel_Info_Manager.Instance.Move_Panel_Info_Tray_To_Axis(
                        Panel_Info_Names.LD_Tray_In,
                        pick_panel_num,
                        Panel_Info_Names.LD_Handler_1_2))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S0999_PICK_TO_TRAY_IN_END;
                    }
                    break;
                // The pick ends by going to the stay move, which finishes at S0000_WAIT.
                // Seq_Move_To_Stay is called after this method, so the stay move starts in this
                // same scan.
                case En_LD_Handler_1_Move.S0999_PICK_TO_TRAY_IN_END:
                    Panel_Info p_1 = Get_Panel_Info_1();
                    Panel_Info p_2 = Get_Panel_Info_2();
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
            }
        }
        //LD Handler 에서 Reverse Stage 로 Place 동작
        public void Seq_Place_To_Reverse()
        {
            // Place on the reverse stage: checks that the second handler and the reverse stage are
            // clear and empty, raises both pickers, moves to the parameter reverse position,
            // starts placing on each picker that holds a part, then moves the panel records.
            switch (LD_Handler_1_Seq)
            {
                // START goes straight to the first clearance check.
                case En_LD_Handler_1_Move.S1000_PLACE_TO_REVERSE_START:
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S1100_LD_HANDLER_2_POSITION_CHECK;
                    break;
                case En_LD_Handler_1_Move.S1100_LD_HANDLER_2_POSITION_CHECK:
                    // Waits until the second handler reports both axes at its stay position.
                    if (_equip.before.ld_handler_2.Get_Is_Position_X_Stay() &&
                        _equip.before.ld_handler_2.Get_Is_Position_Y_Stay())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1110_REVERSE_POSITION_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S1110_REVERSE_POSITION_CHECK:
                    // All four reverse-stage conditions must hold at once: both sides down and
                    // both at 180 degrees.
                    if (_equip.before.reverse_stage.Get_Is_Position_Z_1_Down() &&
                        _equip.before.reverse_stage.Get_Is_Position_R_1_Deg_180() &&
                        _equip.before.reverse_stage.Get_Is_Position_Z_2_Down() &&
                        _equip.before.reverse_stage.Get_Is_Position_R_2_Deg_180())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1120_REVERSE_STAGE_VACUUM_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S1120_REVERSE_STAGE_VACUUM_CHECK:
                    // Both reverse-stage vacuums must be off; a stage still holding a panel blocks
                    // the place.
                    if (_equip.before.reverse_stage.Get_Vacuum_1_Check() == false &&
                        _equip.before.reverse_stage.Get_Vacuum_2_Check() == false)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1130_LD_HANDLER_1_1_UP_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S1130_LD_HANDLER_1_1_UP_CHECK:
                    // Raise check for picker 1, as in the pick task.
                    if (Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1150_LD_HANDLER_1_2_UP_CHECK;
                    }
                    else if (!(Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1140_LD_HANDLER_1_1_UP;
                    }
                    break;
                case En_LD_Handler_1_Move.S1140_LD_HANDLER_1_1_UP:
                    // Switches picker 1's down output off, then rechecks.
                    if (Set_Picker_1_Down(false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1130_LD_HANDLER_1_1_UP_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S1150_LD_HANDLER_1_2_UP_CHECK:
                    // Raise check for picker 2; only when both are up does the handler move.
                    if (Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1200_LD_HANDLER_1_MOVE_X_REVERSE_STAGE;
                    }
                    else if (!(Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1160_LD_HANDLER_1_2_UP;
                    }
                    break;
                case En_LD_Handler_1_Move.S1160_LD_HANDLER_1_2_UP:
                    // Switches picker 2's down output off, then rechecks.
                    if (Set_Picker_2_Down(false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1150_LD_HANDLER_1_2_UP_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S1200_LD_HANDLER_1_MOVE_X_REVERSE_STAGE:
                    // Target and velocity come from shared-memory parameters, read again on every
                    // call.
                    if (Move_X_Reverse_Position())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1210_LD_HANDLER_1_MOVE_Y_REVERSE_STAGE;
                    }
                    break;
                case En_LD_Handler_1_Move.S1210_LD_HANDLER_1_MOVE_Y_REVERSE_STAGE:
                    // Y is commanded only after the X command returned true.
                    if (Move_Y_Reverse_Position())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1220_LD_HANDLER_1_POSITION_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S1220_LD_HANDLER_1_POSITION_CHECK:
                    // This check reads actual positions from shared memory, not Axis.Position, and
                    // needs exact equality with the parameters.
                    if (Get_Is_Position_X_Reverse() &&
                        Get_Is_Position_Y_Reverse())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1300_LD_HANDLER_1_PLACE_START;
                    }
                    break;
                case En_LD_Handler_1_Move.S1300_LD_HANDLER_1_PLACE_START:
                    // Starts only the pickers whose vacuum sensor is on; a picker without a part
                    // stays at WAIT, so S1310 does not wait for it. With neither vacuum on, no
                    // picker starts and S1310 passes on the next scan.
                    if (Get_Vacuum_1_Check())
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S1000_PLACE_REVERSE_START;
                    if (Get_Vacuum_2_Check())
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S1000_PLACE_REVERSE_START;
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S1310_LD_HANDLER_1_PLACE_WAIT;
                    break;
                case En_LD_Handler_1_Move.S1310_LD_HANDLER_1_PLACE_WAIT:
                    // Both picker sequences must be back at WAIT, which each reaches only after
                    // its release chain ends with blow off.
                    if (LD_Handler_1_Picker_1_Seq == En_LD_Handler_1_Picker_1.S0000_WAIT &&
                        LD_Handler_1_Picker_2_Seq == En_LD_Handler_1_Picker_2.S0000_WAIT)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S1320_REVERSE_STAGE_DATA_SET;
                    }
                    break;
                case En_LD_Handler_1_Move.S1320_REVERSE_STAGE_DATA_SET:
                    // Record moves follow the stage vacuums: each reverse-stage side with vacuum
                    // on gets the matching handler record, side 1 from picker 1 and side 2 from
                    // picker 2. The step then moves on in the same scan.
                    if (_equip.before.reverse_stage.Get_Vacuum_1_Check())
                        Panel_Info_Manager.Instance.Move_Panel_Info(
                            Panel_Info_Names.LD_Handler_1_1,
                            Panel_Info_Names.LD_Reverse_Stage_1);
                    if (_equip.before.reverse_stage.Get_Vacuum_2_Check())
                        Panel_Info_Manager.Instance.Move_Panel_Info(
                            Panel_Info_Names.LD_Handler_1_2,
                            Panel_Info_Names.LD_Reverse_Stage_2);
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S1999_PLACE_TO_REVERSE_END;
                    break;
                case En_LD_Handler_1_Move.S1999_PLACE_TO_REVERSE_END:
                    // Ends by starting the stay move, which Seq_Move_To_Stay takes on the next
                    // scan because it runs after Seq_Place_To_Pre_Align but before the end of this
                    // call.
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
            }
        }
        //LD Handler 에서 Pre Align 로 Place 동작
        public void Seq_Place_To_Pre_Align()
        {
            // Place on the pre-align stage: same shape as the reverse place, with the pre-align
            // stage also needed at its cell-loading positions and empty before the pickers are
            // raised.
            switch (LD_Handler_1_Seq)
            {
                // START goes straight to the second-handler check.
                case En_LD_Handler_1_Move.S2000_PLACE_TO_PRE_ALIGN_START:
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S2100_LD_HANDLER_2_POSITION_CHECK;
                    break;
                case En_LD_Handler_1_Move.S2100_LD_HANDLER_2_POSITION_CHECK:
                    // The second handler must report both axes at stay.
                    if (_equip.before.ld_handler_2.Get_Is_Position_X_Stay() &&
                        _equip.before.ld_handler_2.Get_Is_Position_Y_Stay())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2110_LD_REVERSE_POSITION_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S2110_LD_REVERSE_POSITION_CHECK:
                    // The reverse stage must be down and at 180 degrees on both sides even for a
                    // pre-align place.
                    if (_equip.before.reverse_stage.Get_Is_Position_Z_1_Down() &&
                        _equip.before.reverse_stage.Get_Is_Position_R_1_Deg_180() &&
                        _equip.before.reverse_stage.Get_Is_Position_Z_2_Down() &&
                        _equip.before.reverse_stage.Get_Is_Position_R_2_Deg_180())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2120_PRE_ALIGN_POSITION_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S2120_PRE_ALIGN_POSITION_CHECK:
                    // All six pre-align axes (X, Y and T on both sides) must report the
                    // cell-loading position at once.
                    if (_equip.before.pre_align_stage.Get_Is_Position_X_1_Cell_Loading() &&
                        _equip.before.pre_align_stage.Get_Is_Position_Y_1_Cell_Loading() &&
                        _equip.before.pre_align_stage.Get_Is_Position_T_1_Cell_Loading() &&
                        _equip.before.pre_align_stage.Get_Is_Position_X_2_Cell_Loading() &&
                        _equip.before.pre_align_stage.Get_Is_Position_Y_2_Cell_Loading() &&
                        _equip.before.pre_align_stage.Get_Is_Position_T_2_Cell_Loading())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2130_PRE_ALIGN_STAGE_VACUUM_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S2130_PRE_ALIGN_STAGE_VACUUM_CHECK:
                    // Both pre-align stage vacuums must be off before placing.
                    if (_equip.before.pre_align_stage.Get_Vacuum_1_Check() == false &&
                        _equip.before.pre_align_stage.Get_Vacuum_2_Check() == false)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2140_LD_HANDLER_1_1_UP_CHECK;
                    }
                    break;

                case En_LD_Handler_1_Move.S2140_LD_HANDLER_1_1_UP_CHECK:
                    // Raise check for picker 1, as in the other tasks.
                    if (Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2160_LD_HANDLER_1_2_UP_CHECK;
                    }
                    else if (!(Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2150_LD_HANDLER_1_1_UP;
                    }
                    break;
                case En_LD_Handler_1_Move.S2150_LD_HANDLER_1_1_UP:
                    // Switches picker 1's down output off, then rechecks.
                    if (Set_Picker_1_Down(false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2140_LD_HANDLER_1_1_UP_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S2160_LD_HANDLER_1_2_UP_CHECK:
                    // Raise check for picker 2 before the move.
                    if (Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2200_LD_HANDLER_1_MOVE_X_PRE_ALIGN_STAGE;
                    }
                    else if (!(Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2170_LD_HANDLER_1_2_UP;
                    }
                    break;
                case En_LD_Handler_1_Move.S2170_LD_HANDLER_1_2_UP:
                    // Switches picker 2's down output off, then rechecks.
                    if (Set_Picker_2_Down(false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2160_LD_HANDLER_1_2_UP_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S2200_LD_HANDLER_1_MOVE_X_PRE_ALIGN_STAGE:
                    // Pre-align target and velocity are read from parameters on each call.
                    if (Move_X_Pre_Align_Position())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2210_LD_HANDLER_1_MOVE_Y_PRE_ALIGN_STAGE;
                    }
                    break;
                case En_LD_Handler_1_Move.S2210_LD_HANDLER_1_MOVE_Y_PRE_ALIGN_STAGE:
                    // Y is commanded once the X command has returned true.
                    if (Move_Y_Pre_Align_Position())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2220_LD_HANDLER_1_POSITION_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S2220_LD_HANDLER_1_POSITION_CHECK:
                    // Exact match of the shared-memory actual positions with the pre-align
                    // parameters.
                    if (Get_Is_Position_X_Pre_Align() &&
                        Get_Is_Position_Y_Pre_Align())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2300_LD_HANDLER_1_PLACE_START;
                    }
                    break;
                case En_LD_Handler_1_Move.S2300_LD_HANDLER_1_PLACE_START:
                    // As at S1300, only pickers sensing vacuum are started; each goes into its
                    // 2xxx place path.
                    if (Get_Vacuum_1_Check())
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S2000_PLACE_PRE_ALIGN_START;
                    if (Get_Vacuum_2_Check())
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S2000_PLACE_PRE_ALIGN_START;
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S2310_LD_HANDLER_1_PLACE_WAIT;
                    break;
                case En_LD_Handler_1_Move.S2310_LD_HANDLER_1_PLACE_WAIT:
                    // Waits until both picker sequences are at WAIT.
                    if (LD_Handler_1_Picker_1_Seq == En_LD_Handler_1_Picker_1.S0000_WAIT &&
                        LD_Handler_1_Picker_2_Seq == En_LD_Handler_1_Picker_2.S0000_WAIT)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S2320_PRE_ALIGN_STAGE_DATA_SET;
                    }
                    break;
                case En_LD_Handler_1_Move.S2320_PRE_ALIGN_STAGE_DATA_SET:
                    // The 1-1 record goes to pre-align side 1 and the 1-2 record to side 2, each
                    // only when that side's stage vacuum is on.
                    if (_equip.before.pre_align_stage.Get_Vacuum_1_Check())
                        Panel_Info_Manager.Instance.Move_Panel_Info(
                            Panel_Info_Names.LD_Handler_1_1,
                            Panel_Info_Names.Pre_Align_Stage_1);
                    if (_equip.before.pre_align_stage.Get_Vacuum_2_Check())
                        Panel_Info_Manager.Instance.Move_Panel_Info(
                            Panel_Info_Names.LD_Handler_1_2,
                            Panel_Info_Names.Pre_Align_Stage_2);
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S2999_PLACE_TO_PRE_ALIGN_END;
                    break;
                case En_LD_Handler_1_Move.S2999_PLACE_TO_PRE_ALIGN_END:
                    // Ends by starting the stay move on the next scan.
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
            }
        }
        //LD Handler  가 스테이 포지션으로 이동 하는 동작
        public void Seq_Move_To_Stay()
        {
            // Stay move: checks the reverse stage, raises both pickers, moves X then Y to the
            // parameter stay positions, and returns the main sequence to S0000_WAIT, the idle
            // value the enable properties test.
            switch (LD_Handler_1_Seq)
            {
                // START goes straight to the reverse-stage check.
                case En_LD_Handler_1_Move.S3000_MOVE_STAY_POSITION_START:
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S3100_LD_REVERSE_POSITION_CHECK;
                    break;
                case En_LD_Handler_1_Move.S3100_LD_REVERSE_POSITION_CHECK:
                    // Here only the reverse stage must be down and at 180 degrees on both sides;
                    // the second handler is not checked.
                    if (_equip.before.reverse_stage.Get_Is_Position_Z_1_Down() &&
                        _equip.before.reverse_stage.Get_Is_Position_R_1_Deg_180() &&
                        _equip.before.reverse_stage.Get_Is_Position_Z_2_Down() &&
                        _equip.before.reverse_stage.Get_Is_Position_R_2_Deg_180())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S3110_LD_HANDLER_1_1_UP_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S3110_LD_HANDLER_1_1_UP_CHECK:
                    // Raise check for picker 1.
                    if (Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S3130_LD_HANDLER_1_2_UP_CHECK;
                    }
                    else if (!(Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S3120_LD_HANDLER_1_1_UP;
                    }
                    break;
                case En_LD_Handler_1_Move.S3120_LD_HANDLER_1_1_UP:
                    // Switches picker 1's down output off, then rechecks.
                    if (Set_Picker_1_Down(false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S3110_LD_HANDLER_1_1_UP_CHECK;
                    }
                    break;
                //S3130
                case En_LD_Handler_1_Move.S3130_LD_HANDLER_1_2_UP_CHECK:
                    // Raise check for picker 2; both must be up before any axis moves.
                    if (Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S3200_LD_HANDLER_1_MOVE_X_STAY;
                    }
                    else if (!(Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S3140_LD_HANDLER_1_2_UP;
                    }
                    break;
                case En_LD_Handler_1_Move.S3140_LD_HANDLER_1_2_UP:
                    // Switches picker 2's down output off, then rechecks.
                    if (Set_Picker_2_Down(false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S3130_LD_HANDLER_1_2_UP_CHECK;
                    }
                    break;
                //S3200
                case En_LD_Handler_1_Move.S3200_LD_HANDLER_1_MOVE_X_STAY:
                    // X moves first; Y only after Move_X_Stay_Position returns true.
                    if (Move_X_Stay_Position())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S3210_LD_HANDLER_1_MOVE_Y_STAY;
                    }
                    break;
                case En_LD_Handler_1_Move.S3210_LD_HANDLER_1_MOVE_Y_STAY:
                    // Y stay target and velocity come from parameters.
                    if (Move_Y_Stay_Position() )
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S3220_LD_HANDLER_1_POSITION_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S3220_LD_HANDLER_1_POSITION_CHECK:
                    // Checked against the shared-memory actual positions by exact equality.
                    if (Get_Is_Position_X_Stay() &&
                        Get_Is_Position_Y_Stay())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S3999_MOVE_STAY_POSITION_END;
                    }
                    break;
                case En_LD_Handler_1_Move.S3999_MOVE_STAY_POSITION_END:
                    // Reaching S0000_WAIT makes the enable properties true again, subject to their
                    // vacuum conditions.
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S0000_WAIT;
                    break;
            }
        }

        //Pre Align 시작(Stage 먼저)
        public void Seq_Pre_Align_Start()
        {
            // Pre-align: after clearance checks and raising the pickers, the handler visits the
            // vision recipe's left position, waits for the pre-align stage to reach its
            // right-position check step, visits the right position, then waits for the stage to
            // report the end of its alignment.
            switch (LD_Handler_1_Seq)
            {
                // START goes straight to the ready check.
                case En_LD_Handler_1_Move.S5000_PRE_ALIGN_MOVE_START:
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S5100_PRE_ALIGN_READY_CHECK;
                    break;
                case En_LD_Handler_1_Move.S5100_PRE_ALIGN_READY_CHECK:
                    // This step checks nothing and moves to the handler 2 check on the next scan.
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S5110_LD_HANDLER_2_POSITION_CHECK;
                    break;
                case En_LD_Handler_1_Move.S5110_LD_HANDLER_2_POSITION_CHECK:
                    // The second handler must be at stay on both axes.
                    if (_equip.before.ld_handler_2.Get_Is_Position_X_Stay() &&
                        _equip.before.ld_handler_2.Get_Is_Position_Y_Stay())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S5120_REVERSE_POSITION_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S5120_REVERSE_POSITION_CHECK:
                    // Reverse stage must be down and at 180 degrees on both sides.
                    if (_equip.before.reverse_stage.Get_Is_Position_Z_1_Down() &&
                        _equip.before.reverse_stage.Get_Is_Position_R_1_Deg_180() &&
                        _equip.before.reverse_stage.Get_Is_Position_Z_2_Down() &&
                        _equip.before.reverse_stage.Get_Is_Position_R_2_Deg_180())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S5130_LD_HANDLER_1_1_UP_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S5130_LD_HANDLER_1_1_UP_CHECK:
                    // Raise check for picker 1.
                    if (Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S5150_LD_HANDLER_1_2_UP_CHECK;
                    }
                    else if (!(Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S5140_LD_HANDLER_1_1_UP;
                    }
                    break;
                case En_LD_Handler_1_Move.S5140_LD_HANDLER_1_1_UP:
                    // Switches picker 1's down output off, then rechecks.
                    if (Set_Picker_1_Down(false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S5130_LD_HANDLER_1_1_UP_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S5150_LD_HANDLER_1_2_UP_CHECK:
                    // Raise check for picker 2; both must be up before moving to the left
                    // position.
                    if (Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S5200_LD_HANDLER_1_MOVE_X_PRE_ALIGN_LEFT_POS;
                    }
                    else if (!(Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S5160_LD_HANDLER_1_2_UP;
                    }
                    break;
                case En_LD_Handler_1_Move.S5160_LD_HANDLER_1_2_UP:
                    // Switches picker 2's down output off, then rechecks.
                    if (Set_Picker_2_Down(false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S5150_LD_HANDLER_1_2_UP_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S5200_LD_HANDLER_1_MOVE_X_PRE_ALIGN_LEFT_POS:
                    // Issues the move at a fixed velocity of 50 and moves on in the same step
                    // whatever the command returns. Y is commanded on the next scan without
                    // waiting for X to arrive, so both axes may move at once.
                    LD_Handler_1_X.Move_Absolute_Pos(
                        _equip.Cur_Vision_Info_Recipe.Pre_Align_Left_X,
                        50);
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S5210_LD_HANDLER_1_MOVE_Y_PRE_ALIGN_LEFT_POS;
                    break;
                case En_LD_Handler_1_Move.S5210_LD_HANDLER_1_MOVE_Y_PRE_ALIGN_LEFT_POS:
                    // Y is commanded right after X; arrival of both is checked at S5220.
                    LD_Handler_1_Y.Move_Absolute_Pos(
                        _equip.Cur_Vision_Info_Recipe.Pre_Align_Left_Y,
                        50);
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S5220_LD_HANDLER_1_POSITION_CHECK;
                    break;
                case En_LD_Handler_1_Move.S5220_LD_HANDLER_1_POSITION_CHECK:
                    // Compares Axis.Position with the raw recipe values, with no rounding, so the
                    // axes must land exactly on those values.
                    if (LD_Handler_1_X.Position ==
                        _equip.Cur_Vision_Info_Recipe.Pre_Align_Left_X &&
                        LD_Handler_1_Y.Position ==
                        _equip.Cur_Vision_Info_Recipe.Pre_Align_Left_Y)
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S5230_PRE_ALIGN_WAIT;
                    break;
                case En_LD_Handler_1_Move.S5230_PRE_ALIGN_WAIT:
                    // Released only while the pre-align stage's move sequence equals exactly
                    // S2410.
                    if (_equip.before.pre_align_stage.Pre_Align_Move_Seq ==
                        Pre_Align_Stage.En_Pre_Align_Move.S2410_LD_HANDLER_1_RIGHT_POSITION_CHECK)
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S5300_LD_HANDLER_1_MOVE_X_PRE_ALIGN_RIGHT_POS;
                    break;
                case En_LD_Handler_1_Move.S5300_LD_HANDLER_1_MOVE_X_PRE_ALIGN_RIGHT_POS:
                    // Same fixed-velocity command pattern as the left position.
                    LD_Handler_1_X.Move_Absolute_Pos(
                        _equip.Cur_Vision_Info_Recipe.Pre_Align_Right_X,
                        50);
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S5310_LD_HANDLER_1_MOVE_Y_PRE_ALIGN_RIGHT_POS;
                    break;
                case En_LD_Handler_1_Move.S5310_LD_HANDLER_1_MOVE_Y_PRE_ALIGN_RIGHT_POS:
                    // Y is commanded on the scan after X, as before.
                    LD_Handler_1_Y.Move_Absolute_Pos(
                        _equip.Cur_Vision_Info_Recipe.Pre_Align_Right_Y,
                        50);
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S5320_LD_HANDLER_1_POSITION_CHECK;
                    break;
                case En_LD_Handler_1_Move.S5320_LD_HANDLER_1_POSITION_CHECK:
                    // Exact match with the right-position recipe values.
                    if (LD_Handler_1_X.Position ==
                        _equip.Cur_Vision_Info_Recipe.Pre_Align_Right_X &&
                        LD_Handler_1_Y.Position ==
                        _equip.Cur_Vision_Info_Recipe.Pre_Align_Right_Y)
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S5330_PRE_ALIGN_WAIT;
                    break;
                case En_LD_Handler_1_Move.S5330_PRE_ALIGN_WAIT:

                    // >= compares the enums' underlying values, so any stage state declared at or
                    // after S2800 releases the wait.
                    if (_equip.before.pre_align_stage.Pre_Align_Move_Seq >=
                        Pre_Align_Stage.En_Pre_Align_Move.S2800_LD_HANDLER_1_PRE_ALIGN_END)
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S5999_PRE_ALIGN_MOVE_END;
                    break;
                case En_LD_Handler_1_Move.S5999_PRE_ALIGN_MOVE_END:
                    // Ends via the stay move. Seq_Move_To_Stay runs earlier in Seq_Logic, so S3000
                    // is first handled on the next scan.
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
            }
        }

        //Tray Id Read 시작
        public void Seq_Tray_Id_Read_Start()
        {
            switch (LD_Handler_1_Seq)
            {
                // START goes straight to the picker 1 raise check.
                case En_LD_Handler_1_Move.S6000_TRAY_ID_READ_START:
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S6100_LD_HANDLER_1_1_UP_CHECK;
                    break;
                case En_LD_Handler_1_Move.S6100_LD_HANDLER_1_1_UP_CHECK:
                    // Raise check for picker 1 before moving over the tray.
                    if (Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S6120_LD_HANDLER_1_2_UP_CHECK;
                    }
                    else if (!(Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S6110_LD_HANDLER_1_1_UP;
                    }
                    break;
                case En_LD_Handler_1_Move.S6110_LD_HANDLER_1_1_UP:
                    // Switches picker 1's down output off, then rechecks.
                    if (Set_Picker_1_Down(false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S6100_LD_HANDLER_1_1_UP_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S6120_LD_HANDLER_1_2_UP_CHECK:
                    // Raise check for picker 2.
                    if (Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S6200_LD_TRAY_TR_POSITION_CHECK;
                    }
                    else if (!(Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S6130_LD_HANDLER_1_2_UP;
                    }
                    break;
                case En_LD_Handler_1_Move.S6130_LD_HANDLER_1_2_UP:
                    // Switches picker 2's down output off, then rechecks.
                    if (Set_Picker_2_Down(false))
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S6120_LD_HANDLER_1_2_UP_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Move.S6200_LD_TRAY_TR_POSITION_CHECK:
                    // Waits for the tray transfer X to report the empty position, the same
                    // condition as the pick task.
                    if (_equip.loader.ld_tray_tr.Get_Is_Position_X_Empty())
                    {
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S6210_LD_HANDLER_1_MOVE_X_TRAY_IN_BCR_POS;
                    }
                    break;
                case En_LD_Handler_1_Move.S6210_LD_HANDLER_1_MOVE_X_TRAY_IN_BCR_POS:
                    // Moves to the recipe's barcode X at pick velocity, then Y. The targets are
                    // the raw recipe values, not rounded.
                    if (Move_X(
                        _equip.Cur_Tray_Info_Recipe.LD_Tray_In_BCR_X))
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S6220_LD_HANDLER_1_MOVE_Y_TRAY_IN_BCR_POS;
                    break;
                case En_LD_Handler_1_Move.S6220_LD_HANDLER_1_MOVE_Y_TRAY_IN_BCR_POS:
                    // Y is commanded once the X command has returned true.
                    if (Move_Y(
                        _equip.Cur_Tray_Info_Recipe.LD_Tray_In_BCR_Y))
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S6230_LD_HANDLER_1_POSITION_CHECK;
                    break;
                case En_LD_Handler_1_Move.S6230_LD_HANDLER_1_POSITION_CHECK:
                    // Holds until both axes read exactly the barcode position.
                    if (LD_Handler_1_X.Position ==
                        _equip.Cur_Tray_Info_Recipe.LD_Tray_In_BCR_X &&
                        LD_Handler_1_Y.Position ==
                        _equip.Cur_Tray_Info_Recipe.LD_Tray_In_BCR_Y)
                        LD_Handler_1_Seq = En_LD_Handler_1_Move.S6240_BCR_DATA_READ;
                    break;
                case En_LD_Handler_1_Move.S6240_BCR_DATA_READ:
                    {
                        // Reads once per scan. A result that is not exactly 14 characters is
                        // dropped and the read repeats on the next scan, so the step stays here
                        // until a 14-character ID arrives.
                        string data = _equip.LD_Tray_BCR.BCR_Read();
                        if (data.Length == 14)
                        {
                            // The accepted ID is written to shared memory at the tray-in ID
                            // address.
                            _equip.sm.Set_Value(
                                Process_Memory_Address.LD_Tray_In_ID,
                                data);
                            LD_Handler_1_Seq = En_LD_Handler_1_Move.S6999_TRAY_ID_READ_END;
                        }
                    }
                    break;
                case En_LD_Handler_1_Move.S6999_TRAY_ID_READ_END:
                    // Ends via the stay move.
                    LD_Handler_1_Seq = En_LD_Handler_1_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
            }
        }



        //L/D Handler Picker #1 Pick (Tray In)
        public void Seq_Picker_1_Pick_Tray_In()
        {
            // Picker 1 pick: checks it is empty, makes sure blow is off, lowers, turns vacuum on,
            // waits for the vacuum sensor, raises, and returns to WAIT, which the main S0410 waits
            // for.
            switch (LD_Handler_1_Picker_1_Seq)
            {
                // START goes straight to the empty check.
                case En_LD_Handler_1_Picker_1.S0100_PICK_TRAY_IN_START:
                    LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0210_PICKER_1_VACUUM_CHECK;
                    break;
                case En_LD_Handler_1_Picker_1.S0210_PICKER_1_VACUUM_CHECK:
                    // Waits while the vacuum sensor still reports a part.
                    if (Get_Vacuum_1_Check() == false)
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0220_PICKER_1_BLOW_OFF_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S0220_PICKER_1_BLOW_OFF_CHECK:
                    // Blow is read from the valve output. If it is on, it is switched off and
                    // rechecked before lowering, so blow is off before the vacuum is turned on.
                    if (Get_Blow_1_On_Check() == false)
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0300_PICKER_1_PICKER_DOWN;
                    }
                    else
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0230_PICKER_1_BLOW_OFF;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S0230_PICKER_1_BLOW_OFF:
                    // After the blow-off command, the flow returns to the blow check.
                    if (Set_Blow_1_On(false))
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0220_PICKER_1_BLOW_OFF_CHECK;
                    break;
                case En_LD_Handler_1_Picker_1.S0300_PICKER_1_PICKER_DOWN:
                    // Commands the picker down; a false return repeats the command next scan.
                    if (Set_Picker_1_Down(true))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0310_PICKER_1_PICKER_DOWN_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S0310_PICKER_1_PICKER_DOWN_CHECK:
                    // Down check used by every picker sequence. Output on with the down sensor on
                    // goes on. Output off goes back to the down step to command it again. Output
                    // on with the sensor not yet on matches neither branch and waits.
                    if (Get_Picker_1_Down_Check() == true &&
                        Get_Picker_1_Down_Sensor_Check() == true)
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0400_PICKER_1_VACUUM_ON;
                    }
                    else if (!(Get_Picker_1_Down_Check() == true &&
                        Get_Picker_1_Down_Sensor_Check() == false))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0300_PICKER_1_PICKER_DOWN;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S0400_PICKER_1_VACUUM_ON:
                    // Turns the vacuum valve on; retried while the command returns false.
                    if (Set_Vacuum_1_On(true))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0410_PICKER_1_VACUUM_ON_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S0410_PICKER_1_VACUUM_ON_CHECK:
                    // Vacuum_On_Check reads the valve output, not the sensor; if the command is
                    // not on, it is sent again.
                    if (Get_Vacuum_1_On_Check())
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0420_PICKER_1_VACUUM_CHECK;
                    }
                    else
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0400_PICKER_1_VACUUM_ON;

                    }
                    break;
                case En_LD_Handler_1_Picker_1.S0420_PICKER_1_VACUUM_CHECK:
                    // Waits with no limit for the vacuum sensor; if no part is held, the picker
                    // stays down at this step.
                    if (Get_Vacuum_1_Check())
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0500_PICKER_1_PICKER_UP;
                    }
                    else
                    {

                    }
                    break;
                case En_LD_Handler_1_Picker_1.S0500_PICKER_1_PICKER_UP:
                    // Raises the picker once the part is held.
                    if (Set_Picker_1_Down(false))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0510_PICKER_1_PICKER_UP_CEHCK;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S0510_PICKER_1_PICKER_UP_CEHCK:
                    // Raise check: output off and up sensor on goes on; output still on re-sends
                    // the up command; otherwise it waits.
                    if (Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0999_PICK_TRAY_IN_END;
                    }
                    else if (!(Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0500_PICKER_1_PICKER_UP;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S0999_PICK_TRAY_IN_END:
                    // Returning to WAIT is the signal the main S0410 polls for.
                    LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0000_WAIT;
                    break;
            }
        }

        //L/D Handler Picker #1 Place (Reverse Stage)
        public void Seq_Picker_1_Place_Reverse()
        {
            // Picker 1 place on the reverse stage: checks the handler is at the reverse position
            // and the part still held, lowers, starts the reverse stage's picker-1 sequence, and
            // waits until that stage senses vacuum before going into the release chain at S3000.
            switch (LD_Handler_1_Picker_1_Seq)
            {
                case En_LD_Handler_1_Picker_1.S1000_PLACE_REVERSE_START:
                    LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S1100_LD_HANDLER_1_POSITION_CHECK;
                    break;
                case En_LD_Handler_1_Picker_1.S1100_LD_HANDLER_1_POSITION_CHECK:
                    // Reads the shared-memory actual position against the reverse parameters;
                    // waits until both match.
                    if (Get_Is_Position_X_Reverse() &&
                        Get_Is_Position_Y_Reverse())
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S1110_PICKER_1_VACUUM_CHECK;
                    }
                    else
                    {

                    }
                    break;
                case En_LD_Handler_1_Picker_1.S1110_PICKER_1_VACUUM_CHECK:
                    // The part must still be held; without vacuum the sequence stays here.
                    if (Get_Vacuum_1_Check())
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S1200_PICKER_1_PICKER_DOWN;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S1200_PICKER_1_PICKER_DOWN:
                    // Lowers onto the stage; retried while the command returns false.
                    if (Set_Picker_1_Down(true))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S1210_PICKER_1_PICKER_DOWN_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S1210_PICKER_1_PICKER_DOWN_CHECK:
                    // The stage sequence starts only once the picker is confirmed down, so the
                    // stage grips while the part is still held by the picker's vacuum.
                    if (Get_Picker_1_Down_Check() == true &&
                        Get_Picker_1_Down_Sensor_Check() == true)
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S1300_REVERSE_STAGE_VACUUM_CHECK;
                        _equip.before.reverse_stage.LD_Reverse_Stage_Picker_1_Seq =
                           LD_Reverse_Stage.En_LD_Reverse_Stage_Picker_1.S0100_PICK_LD_HANDLER_1_1_START;
                    }
                    else if (!(Get_Picker_1_Down_Check() == true &&
                        Get_Picker_1_Down_Sensor_Check() == false))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S1200_PICKER_1_PICKER_DOWN;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S1300_REVERSE_STAGE_VACUUM_CHECK:
                    // S3000 is handled by Seq_Picker_1_Place_End, called after this method in
                    // Seq_Logic, so vacuum off is commanded in the same scan.
                    if (_equip.before.reverse_stage.Get_Vacuum_1_Check())
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S3000_PICKER_1_VACUUM_OFF;
                    }
                    break;
            }
        }
        //L/D Handler Picker #1 Place (PreAlign Stage)
        public void Seq_Picker_1_Place_Pre_Align()
        {
            // Picker 1 place on the pre-align stage: same steps as the reverse place, starting the
            // pre-align stage's picker-1 sequence and waiting for its first vacuum.
            switch (LD_Handler_1_Picker_1_Seq)
            {
                case En_LD_Handler_1_Picker_1.S2000_PLACE_PRE_ALIGN_START:
                    LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S2100_LD_HANDLER_1_POSITION_CHECK;
                    break;
                case En_LD_Handler_1_Picker_1.S2100_LD_HANDLER_1_POSITION_CHECK:
                    // Waits until both axes match the pre-align parameters exactly.
                    if (Get_Is_Position_X_Pre_Align() &&
                        Get_Is_Position_Y_Pre_Align())
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S2110_PICKER_1_VACUUM_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S2110_PICKER_1_VACUUM_CHECK:
                    // The part must still be held before lowering.
                    if (Get_Vacuum_1_Check())
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S2200_PICKER_1_PICKER_DOWN;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S2200_PICKER_1_PICKER_DOWN:
                    // Lowers onto the pre-align stage; retried while the command returns false.
                    if (Set_Picker_1_Down(true))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S2210_PICKER_1_PICKER_DOWN_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S2210_PICKER_1_PICKER_DOWN_CHECK:
                    // The stage's picker-1 sequence is started and this picker moves to the
                    // stage-vacuum wait in the same step; a down check that is not yet complete
                    // waits or re-sends the down command.
                    if (Get_Picker_1_Down_Check() == true &&
                        Get_Picker_1_Down_Sensor_Check() == true)
                    {
                        _equip.before.pre_align_stage.Pre_Align_Picker_1_Seq =
                            Pre_Align_Stage.En_Pre_Align_Picker_1.S0100_PICK_LD_HANDLER_1_START;
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S2300_PRE_ALIGN_STAGE_VACUUM_CHECK;
                    }
                    else if (!(Get_Picker_1_Down_Check() == true &&
                        Get_Picker_1_Down_Sensor_Check() == false))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S2200_PICKER_1_PICKER_DOWN;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S2300_PRE_ALIGN_STAGE_VACUUM_CHECK:
                    // Release starts only after the pre-align stage senses vacuum on side 1.
                    if (_equip.before.pre_align_stage.Get_Vacuum_1_Check())
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S3000_PICKER_1_VACUUM_OFF;
                    }
                    break;
            }
        }
        //L/D Handler Picker #1 Place End
        public void Seq_Picker_1_Place_End()
        {
            // Release chain: vacuum off, check off, blow on, check on, wait Picker_Up_Wait_Time,
            // raise, check up, blow off, check off, then WAIT. Blow stays on while the picker
            // rises and is cut only after the up sensor is on.
            switch (LD_Handler_1_Picker_1_Seq)
            {
                case En_LD_Handler_1_Picker_1.S3000_PICKER_1_VACUUM_OFF:
                    // Drops the vacuum command first so the part is no longer held by the picker.
                    if (Set_Vacuum_1_On(false))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S3010_PICKER_1_VACUUM_OFF_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S3010_PICKER_1_VACUUM_OFF_CHECK:
                    // Checks the valve output is off before blowing.
                    if (Get_Vacuum_1_On_Check() == false)
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S3020_PICKER_1_BLOW_ON;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S3020_PICKER_1_BLOW_ON:
                    // Turns blow on after the vacuum is off.
                    if (Set_Blow_1_On(true))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S3030_PICKER_1_BLOW_ON_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S3030_PICKER_1_BLOW_ON_CHECK:
                    // The moment blow is confirmed on starts the up delay.
                    if (Get_Blow_1_On_Check())
                    {
                        Picker_1_Check = DateTime.Now;
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S3100_PICKER_1_PICKER_UP;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S3100_PICKER_1_PICKER_UP:
                    // 카메라에 찍힌 자재가 흔들리는 이슈가 있어 UP 딜레이를 줌.
                    if ((DateTime.Now - Picker_1_Check).TotalSeconds < Picker_Up_Wait_Time)
                        return;

                    if (Set_Picker_1_Down(false))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S3110_PICKER_1_PICKER_UP_CEHCK;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S3110_PICKER_1_PICKER_UP_CEHCK:
                    // Raise check as in the pick path; once up, blow is switched off.
                    if (Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S3200_PICKER_1_BLOW_OFF;

                    }
                    else if (!(Get_Picker_1_Down_Check() == false &&
                        Get_Picker_1_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S3100_PICKER_1_PICKER_UP;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S3200_PICKER_1_BLOW_OFF:
                    // Switches blow off after the picker is up.
                    if (Set_Blow_1_On(false))
                    {
                        LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S3210_PICKER_1_BLOW_OFF_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S3210_PICKER_1_BLOW_OFF_CHECK:
                    {
                        // Done once the blow output reads off.
                        if (Get_Blow_1_On_Check() == false)
                        {
                            LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S3999_PLACE_END;
                        }
                    }
                    break;
                case En_LD_Handler_1_Picker_1.S3999_PLACE_END:
                    // Returning to WAIT releases the main PLACE_WAIT step once picker 2 is also at
                    // WAIT.
                    LD_Handler_1_Picker_1_Seq = En_LD_Handler_1_Picker_1.S0000_WAIT;
                    break;
            }
        }


        //L/D Handler Picker #2 Pick (Tray In)
        public void Seq_Picker_2_Pick_Tray_In()
        {
            // Mirror of the picker 1 pick on the second picker's outputs and sensors; the main
            // sequence waits for it at S0610.
            switch (LD_Handler_1_Picker_2_Seq)
            {
                // START goes straight to the empty check.
                case En_LD_Handler_1_Picker_2.S0100_PICK_TRAY_IN_START:
                    LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0210_PICKER_2_VACUUM_CHECK;
                    break;
                case En_LD_Handler_1_Picker_2.S0210_PICKER_2_VACUUM_CHECK:
                    // Waits while picker 2's vacuum sensor reports a part.
                    if (Get_Vacuum_2_Check() == false)
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0220_PICKER_2_BLOW_OFF_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S0220_PICKER_2_BLOW_OFF_CHECK:
                    // Blow output must be off before lowering; if it is on, it is switched off and
                    // rechecked.
                    if (Get_Blow_2_On_Check() == false)
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0300_PICKER_2_PICKER_DOWN;
                    }
                    else
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0230_PICKER_2_BLOW_OFF;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S0230_PICKER_2_BLOW_OFF:
                    // After the blow-off command, the flow returns to the blow check.
                    if (Set_Blow_2_On(false))
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0220_PICKER_2_BLOW_OFF_CHECK;
                    break;
                case En_LD_Handler_1_Picker_2.S0300_PICKER_2_PICKER_DOWN:
                    // Commands picker 2 down; a false return repeats the command.
                    if (Set_Picker_2_Down(true))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0310_PICKER_2_PICKER_DOWN_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S0310_PICKER_2_PICKER_DOWN_CHECK:
                    // Down check: output on and sensor on goes on, output off re-sends the
                    // command, output on and sensor off waits.
                    if (Get_Picker_2_Down_Check() == true &&
                        Get_Picker_2_Down_Sensor_Check() == true)
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0400_PICKER_2_VACUUM_ON;
                    }
                    else if (!(Get_Picker_2_Down_Check() == true &&
                        Get_Picker_2_Down_Sensor_Check() == false))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0300_PICKER_2_PICKER_DOWN;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S0400_PICKER_2_VACUUM_ON:
                    // Turns picker 2's vacuum valve on.
                    if (Set_Vacuum_2_On(true))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0410_PICKER_2_VACUUM_ON_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S0410_PICKER_2_VACUUM_ON_CHECK:
                    // Checks the valve output; if it is not on, the command is sent again.
                    if (Get_Vacuum_2_On_Check())
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0420_PICKER_2_VACUUM_CHECK;
                    }
                    else
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0400_PICKER_2_VACUUM_ON;

                    }
                    break;
                case En_LD_Handler_1_Picker_2.S0420_PICKER_2_VACUUM_CHECK:
                    // Waits with no limit for picker 2's vacuum sensor while the picker stays
                    // down.
                    if (Get_Vacuum_2_Check())
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0500_PICKER_2_PICKER_UP;
                    }
                    else
                    {

                    }
                    break;
                case En_LD_Handler_1_Picker_2.S0500_PICKER_2_PICKER_UP:
                    // Raises picker 2 once the part is held.
                    if (Set_Picker_2_Down(false))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0510_PICKER_2_PICKER_UP_CEHCK;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S0510_PICKER_2_PICKER_UP_CEHCK:
                    // Raise check: output off and up sensor on goes on, output on re-sends the up
                    // command, otherwise it waits.
                    if (Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0999_PICK_TRAY_IN_END;
                    }
                    else if (!(Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0500_PICKER_2_PICKER_UP;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S0999_PICK_TRAY_IN_END:
                    // Back at WAIT, which lets the main S0610 go on.
                    LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0000_WAIT;
                    break;
            }
        }
        //L/D Handler Picker #2 Place (Reverse Stage)
        public void Seq_Picker_2_Place_Reverse()
        {
            // Mirror of the picker 1 reverse place. It starts the reverse stage's picker-2
            // sequence and waits for the stage's second vacuum.
            switch (LD_Handler_1_Picker_2_Seq)
            {
                case En_LD_Handler_1_Picker_2.S1000_PLACE_REVERSE_START:
                    LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S1100_LD_HANDLER_1_POSITION_CHECK;
                    break;
                case En_LD_Handler_1_Picker_2.S1100_LD_HANDLER_1_POSITION_CHECK:
                    // Waits until both axes match the reverse parameters exactly.
                    if (Get_Is_Position_X_Reverse() &&
                        Get_Is_Position_Y_Reverse())
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S1110_PICKER_2_VACUUM_CHECK;
                    }
                    else
                    {

                    }
                    break;
                case En_LD_Handler_1_Picker_2.S1110_PICKER_2_VACUUM_CHECK:
                    // Picker 2 must still hold its part.
                    if (Get_Vacuum_2_Check())
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S1200_PICKER_2_PICKER_DOWN;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S1200_PICKER_2_PICKER_DOWN:
                    // Lowers picker 2 onto the reverse stage.
                    if (Set_Picker_2_Down(true))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S1210_PICKER_2_PICKER_DOWN_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S1210_PICKER_2_PICKER_DOWN_CHECK:
                    // Once down is confirmed, the reverse stage's picker-2 sequence is started so
                    // the stage grips while the picker still holds.
                    if (Get_Picker_2_Down_Check() == true &&
                        Get_Picker_2_Down_Sensor_Check() == true)
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S1300_REVERSE_STAGE_VACUUM_CHECK;
                        _equip.before.reverse_stage.LD_Reverse_Stage_Picker_2_Seq =
                            LD_Reverse_Stage.En_LD_Reverse_Stage_Picker_2.S0100_PICK_LD_HANDLER_1_2_START;
                    }
                    else if (!(Get_Picker_2_Down_Check() == true &&
                        Get_Picker_2_Down_Sensor_Check() == false))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S1200_PICKER_2_PICKER_DOWN;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S1300_REVERSE_STAGE_VACUUM_CHECK:
                    // Release starts after the reverse stage senses vacuum on side 2; S3000 runs
                    // in this scan through Seq_Picker_2_Place_End.
                    if (_equip.before.reverse_stage.Get_Vacuum_2_Check())
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S3000_PICKER_2_VACUUM_OFF;
                    }
                    break;
            }
        }
        //L/D Handler Picker #2 Place (PreAlign Stage)
        public void Seq_Picker_2_Place_Pre_Align()
        {
            // Mirror of the picker 1 pre-align place for picker 2 and the stage's second side.
            switch (LD_Handler_1_Picker_2_Seq)
            {
                case En_LD_Handler_1_Picker_2.S2000_PLACE_PRE_ALIGN_START:
                    LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S2100_LD_HANDLER_1_POSITION_CHECK;
                    break;
                case En_LD_Handler_1_Picker_2.S2100_LD_HANDLER_1_POSITION_CHECK:
                    // Waits for the exact pre-align position on both axes.
                    if (Get_Is_Position_X_Pre_Align() &&
                        Get_Is_Position_Y_Pre_Align())
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S2110_PICKER_2_VACUUM_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S2110_PICKER_2_VACUUM_CHECK:
                    // Picker 2 must still hold its part.
                    if (Get_Vacuum_2_Check())
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S2200_PICKER_2_PICKER_DOWN;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S2200_PICKER_2_PICKER_DOWN:
                    // Lowers picker 2 onto the pre-align stage.
                    if (Set_Picker_2_Down(true))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S2210_PICKER_2_PICKER_DOWN_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S2210_PICKER_2_PICKER_DOWN_CHECK:
                    // With picker 2 down, the pre-align stage's picker-2 sequence is started.
                    if (Get_Picker_2_Down_Check() == true &&
                        Get_Picker_2_Down_Sensor_Check() == true)
                    {
                        _equip.before.pre_align_stage.Pre_Align_Picker_2_Seq =
                            Pre_Align_Stage.En_Pre_Align_Picker_2.S0100_PICK_LD_HANDLER_1_START;
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S2300_PRE_ALIGN_STAGE_VACUUM_CHECK;
                    }
                    else if (!(Get_Picker_2_Down_Check() == true &&
                        Get_Picker_2_Down_Sensor_Check() == false))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S2200_PICKER_2_PICKER_DOWN;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S2300_PRE_ALIGN_STAGE_VACUUM_CHECK:
                    // Release waits for the pre-align stage's side-2 vacuum.
                    if (_equip.before.pre_align_stage.Get_Vacuum_2_Check())
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S3000_PICKER_2_VACUUM_OFF;
                    }
                    break;
            }
        }
        //L/D Handler Picker #2 Place End
        public void Seq_Picker_2_Place_End()
        {
            // Same release chain as picker 1, timed by Picker_2_Check, so the two pickers' delays
            // run independently.
            switch (LD_Handler_1_Picker_2_Seq)
            {
                case En_LD_Handler_1_Picker_2.S3000_PICKER_2_VACUUM_OFF:
                    // Drops picker 2's vacuum command.
                    if (Set_Vacuum_2_On(false))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S3010_PICKER_2_VACUUM_OFF_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S3010_PICKER_2_VACUUM_OFF_CHECK:
                    // Checks the vacuum output is off before blowing.
                    if (Get_Vacuum_2_On_Check() == false)
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S3020_PICKER_2_BLOW_ON;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S3020_PICKER_2_BLOW_ON:
                    // Turns picker 2's blow on.
                    if (Set_Blow_2_On(true))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S3030_PICKER_2_BLOW_ON_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S3030_PICKER_2_BLOW_ON_CHECK:
                    // Records when blow was confirmed on, for the up delay.
                    if (Get_Blow_2_On_Check())
                    {
                        Picker_2_Check = DateTime.Now;
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S3100_PICKER_2_PICKER_UP;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S3100_PICKER_2_PICKER_UP:
                    // Returns early until Picker_Up_Wait_Time seconds have passed since S3030.
                    if ((DateTime.Now - Picker_2_Check).TotalSeconds < Picker_Up_Wait_Time)
                        return;

                    if (Set_Picker_2_Down(false))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S3110_PICKER_2_PICKER_UP_CEHCK;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S3110_PICKER_2_PICKER_UP_CEHCK:
                    // Raise check; once up, blow is switched off.
                    if (Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == true)
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S3200_PICKER_2_BLOW_OFF;
                    }
                    else if (!(Get_Picker_2_Down_Check() == false &&
                        Get_Picker_2_Up_Sensor_Check() == false))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S3100_PICKER_2_PICKER_UP;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S3200_PICKER_2_BLOW_OFF:
                    // Switches picker 2's blow off.
                    if (Set_Blow_2_On(false))
                    {
                        LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S3210_PICKER_2_BLOW_OFF_CHECK;
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S3210_PICKER_2_BLOW_OFF_CHECK:
                    {
                        // Done once the blow output reads off.
                        if (Get_Blow_2_On_Check() == false)
                        {
                            LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S3999_PLACE_END;
                        }
                    }
                    break;
                case En_LD_Handler_1_Picker_2.S3999_PLACE_END:
                    // Back at WAIT; the main place wait needs both pickers here.
                    LD_Handler_1_Picker_2_Seq = En_LD_Handler_1_Picker_2.S0000_WAIT;
                    break;
            }
        }



        /// <summary>
        /// Reads the record in the first picker's slot at index 0.
        /// </summary>
        public  Panel_Info Get_Panel_Info_1()
        {
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Handler_1_1, 0);
        }
        /// <summary>
        /// Reads the record in the second picker's slot at index 0.
        /// </summary>
        public Panel_Info Get_Panel_Info_2()
        {
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Handler_1_2, 0);
        }

        /// <summary>
        /// Reads Axis.Position directly; the pick position checks compare this with the rounded
        /// targets.
        /// </summary>
        public double Get_Current_Position_X()
        {
            return LD_Handler_1_X.Position;
        }
        public double Get_Current_Position_Y()
        {
            return LD_Handler_1_Y.Position;
        }

        /// <summary>
        /// Compares the actual X from shared memory with the stay parameter by exact equality. The
        /// actual value is parsed from data.ToString() and the parameter through string.Format;
        /// double.Parse throws FormatException if either text is not a number.
        /// </summary>
        public bool Get_Is_Position_X_Stay()
        {
            object data;
            _equip.sm.Get_Value(
                RS_Automation_Motor_Address.LD_Handler_1_X_Actual_Position,
                out data);
            double actual = double.Parse(data.ToString());

            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_X_Stay_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            return actual == position;
        }
        /// <summary>
        /// Same comparison for Y against the Y stay parameter.
        /// </summary>
        public bool Get_Is_Position_Y_Stay()
        {
            object data;
            _equip.sm.Get_Value(
                RS_Automation_Motor_Address.LD_Handler_1_Y_Actual_Position,
                out data);
            double actual = double.Parse(data.ToString());

            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_Y_Stay_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            return actual == position;
        }

        /// <summary>
        /// Returns the Y stay parameter parsed from shared memory, without comparing it to any
        /// position.
        /// </summary>
        public double Get_Position_Y_Stay()
        {
            object data;
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_Y_Stay_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            return position;
        }

        /// <summary>
        /// Exact match of the shared-memory actual X with the pre-align parameter.
        /// </summary>
        public bool Get_Is_Position_X_Pre_Align()
        {
            object data;
            _equip.sm.Get_Value(
                RS_Automation_Motor_Address.LD_Handler_1_X_Actual_Position,
                out data);
            double actual = double.Parse(data.ToString());

            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_X_PreAlign_Stage_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            return actual == position;
        }
        /// <summary>
        /// Exact match of the shared-memory actual Y with the pre-align parameter.
        /// </summary>
        public bool Get_Is_Position_Y_Pre_Align()
        {
            object data;
            _equip.sm.Get_Value(
                RS_Automation_Motor_Address.LD_Handler_1_Y_Actual_Position,
                out data);
            double actual = double.Parse(data.ToString());

            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_Y_PreAlign_Stage_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            return actual == position;
        }

        /// <summary>
        /// Exact match of the shared-memory actual X with the reverse parameter.
        /// </summary>
        public bool Get_Is_Position_X_Reverse()
        {
            object data;
            _equip.sm.Get_Value(
                RS_Automation_Motor_Address.LD_Handler_1_X_Actual_Position,
                out data);
            double actual = double.Parse(data.ToString());

            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_X_Reverse_Stage_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            return actual == position;
        }
        /// <summary>
        /// Exact match of the shared-memory actual Y with the reverse parameter.
        /// </summary>
        public bool Get_Is_Position_Y_Reverse()
        {
            object data;
            _equip.sm.Get_Value(
                RS_Automation_Motor_Address.LD_Handler_1_Y_Actual_Position,
                out data);
            double actual = double.Parse(data.ToString());

            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_Y_Reverse_Stage_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            return actual == position;
        }

        /// <summary>
        /// Reads the down valve output, that is, the commanded state, not the cylinder position;
        /// the sequences pair it with the up or down sensor inputs for the real position.
        /// </summary>
        public bool Get_Picker_1_Down_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(
                OutputData.LD_Handler_1_1_Down);
        }
        /// <summary>
        /// Down sensor input for picker 1, used by the down checks.
        /// </summary>
        public bool Get_Picker_1_Down_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(
                InputData.LD_Handler_Picker_1_1_Down_Sensor);
        }
        /// <summary>
        /// Up sensor input for picker 1, used by the raise checks.
        /// </summary>
        public bool Get_Picker_1_Up_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(
                InputData.LD_Handler_Picker_1_1_Up_Sensor);
        }



        /// <summary>
        /// Output-based: tells whether the vacuum valve is commanded on. Get_Vacuum_1_Check reads
        /// the sensor input and is what tells whether a part is held.
        /// </summary>
        public bool Get_Vacuum_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(
                OutputData.LD_Cell_Handler_1_1_Vaccum_On_Sol_Valve);
        }
        /// <summary>
        /// Blow valve output state, used to confirm blow on and off in the pick and release chains.
        /// </summary>
        public bool Get_Blow_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(
                OutputData.LD_Cell_Handler_1_1_Blow_On_Sol_Valve);
        }
        /// <summary>
        /// Vacuum sensor input; the enable properties, the pick waits and the place starts use this
        /// to decide whether picker 1 holds a part.
        /// </summary>
        public bool Get_Vacuum_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(
                InputData.LD_Cell_Handler_1_1_Vaccum_On_Check);
        }

        /// <summary>
        /// Commanded down state of picker 2, not its position.
        /// </summary>
        public bool Get_Picker_2_Down_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(
                OutputData.LD_Handler_1_2_Down);
        }
        public bool Get_Picker_2_Down_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(
                InputData.LD_Handler_Picker_1_2_Down_Sensor);
        }
        public bool Get_Picker_2_Up_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(
                InputData.LD_Handler_Picker_1_2_Up_Sensor);
        }

        /// <summary>
        /// Picker 2 vacuum valve command state, not the sensor.
        /// </summary>
        public bool Get_Vacuum_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(
                OutputData.LD_Cell_Handler_1_2_Vaccum_On_Sol_Valve);
        }
        public bool Get_Blow_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(
                OutputData.LD_Cell_Handler_1_2_Blow_On_Sol_Valve);
        }
        /// <summary>
        /// Picker 2 vacuum sensor input, the part-held signal.
        /// </summary>
        public bool Get_Vacuum_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(
                InputData.LD_Cell_Handler_1_2_Vaccum_On_Check);
        }

        /// <summary>
        /// Absolute move at pick_velocity. The returned bool is the axis command result, and it is
        /// the only thing the calling steps wait on before their position check.
        /// </summary>
        public bool Move_X(double position)
        {
            return LD_Handler_1_X.Move_Absolute_Pos(
                position,
                pick_velocity);
        }
        /// <summary>
        /// Same as Move_X for the Y axis.
        /// </summary>
        public bool Move_Y(double position)
        {
            return LD_Handler_1_Y.Move_Absolute_Pos(
                position,
                pick_velocity);
        }
        /// <summary>
        /// Reads the stay position and its velocity from shared-memory parameters on each call, so
        /// a changed parameter applies to the next move.
        /// </summary>
        public bool Move_X_Stay_Position()
        {
            object data;
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_X_Stay_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_X_Stay_Velocity,
                  out data);
            double velocity = double.Parse(string.Format("{0}", data));

            return LD_Handler_1_X.Move_Absolute_Pos(
              position,
              velocity);
        }
        /// <summary>
        /// Y stay move, with position and velocity read fresh from parameters.
        /// </summary>
        public bool Move_Y_Stay_Position()
        {
            object data;
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_Y_Stay_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_Y_Stay_Velocity,
                  out data);
            double velocity = double.Parse(string.Format("{0}", data));

            return LD_Handler_1_Y.Move_Absolute_Pos(
              position,
              velocity);
        }


        /// <summary>
        /// Reverse-stage X move using the same parameter pair that Get_Is_Position_X_Reverse checks
        /// against.
        /// </summary>
        public bool Move_X_Reverse_Position()
        {
            object data;
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_X_Reverse_Stage_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_X_Reverse_Stage_Velocity,
                  out data);
            double velocity = double.Parse(string.Format("{0}", data));

            return LD_Handler_1_X.Move_Absolute_Pos(
              position,
              velocity);
        }
        /// <summary>
        /// Reverse-stage Y move; its target is the value Get_Is_Position_Y_Reverse compares with.
        /// </summary>
        public bool Move_Y_Reverse_Position()
        {
            object data;
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_Y_Reverse_Stage_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_Y_Reverse_Stage_Velocity,
                  out data);
            double velocity = double.Parse(string.Format("{0}", data));

            return LD_Handler_1_Y.Move_Absolute_Pos(
              position,
              velocity);
        }

        /// <summary>
        /// Pre-align X move; the target matches Get_Is_Position_X_Pre_Align's parameter.
        /// </summary>
        public bool Move_X_Pre_Align_Position()
        {
            object data;
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_X_PreAlign_Stage_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_X_PreAlign_Stage_Velocity,
                  out data);
            double velocity = double.Parse(string.Format("{0}", data));

            return LD_Handler_1_X.Move_Absolute_Pos(
              position,
              velocity);
        }
        /// <summary>
        /// Pre-align Y move with parameter position and velocity.
        /// </summary>
        public bool Move_Y_Pre_Align_Position()
        {
            object data;
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_Y_PreAlign_Stage_Position,
                  out data);
            double position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(
                  Position_Parameter_Address.LD_Handler_1_Y_PreAlign_Stage_Velocity,
                  out data);
            double velocity = double.Parse(string.Format("{0}", data));

            return LD_Handler_1_Y.Move_Absolute_Pos(
              position,
              velocity);
        }

        /// <summary>
        /// true lowers and false raises picker 1; the sequences retry a step while this returns
        /// false.
        /// </summary>
        public bool Set_Picker_1_Down(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(
                OutputData.LD_Handler_1_1_Down, onoff);
        }
        /// <summary>
        /// Drives picker 1's vacuum valve; the release chain turns it off before the blow is turned
        /// on.
        /// </summary>
        public bool Set_Vacuum_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(
                OutputData.LD_Cell_Handler_1_1_Vaccum_On_Sol_Valve, onoff);
        }
        /// <summary>
        /// Drives picker 1's blow valve.
        /// </summary>
        public bool Set_Blow_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(
                OutputData.LD_Cell_Handler_1_1_Blow_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// true lowers and false raises picker 2.
        /// </summary>
        public bool Set_Picker_2_Down(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(
                OutputData.LD_Handler_1_2_Down, onoff);
        }
        /// <summary>
        /// Drives picker 2's vacuum valve.
        /// </summary>
        public bool Set_Vacuum_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(
                OutputData.LD_Cell_Handler_1_2_Vaccum_On_Sol_Valve, onoff);
        }
        /// <summary>
        /// Drives picker 2's blow valve.
        /// </summary>
        public bool Set_Blow_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(
                OutputData.LD_Cell_Handler_1_2_Blow_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Targets set at S0310 or S0510 and used by the move and exact position-check steps; at
        /// S0510 the X target already has the one-pitch offset applied.
        /// </summary>
        double pick_position_x;
        double pick_position_y;

        DateTime Move_Check;
        /// <summary>
        /// Timestamps set when blow is confirmed on in each picker's release chain; each up step
        /// compares DateTime.Now against its own one.
        /// </summary>
        DateTime Picker_1_Check;
        DateTime Picker_2_Check;
        /// <summary>
        /// In seconds, since it is compared with TimeSpan.TotalSeconds; 0.3 means the up command
        /// waits at least 300 ms.
        /// </summary>
        double Picker_Up_Wait_Time = 0.3;        // Picker Up Seq 동작에 딜레이 주기
    }
}
