/*
 * Event handlers for the position-parameter form. They drive the motor of the selected grid row
 * through absolute, relative and jog moves and a stop. They edit a stored position, log it, save
 * it to the database and reload it. They run a teaching move that is blocked by lift-up sensors.
 * They toggle pneumatic outputs by reading each output's state from _Parent.sm and writing the
 * opposite through IO_manager. The grid selection handler fills selected_parameter, and every
 * motion handler reads it and returns early while it is null. Numbers typed by the user are parsed
 * and rounded to three decimals before any motor call.
 */
using System;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Parameter_Position : Form
    {
        /// <summary>
        /// Moves the selected axis to the position in tb_Move_Position at the speed in
        /// tb_Move_Speed. Both fields must parse. If either fails, nothing is sent and no message
        /// is shown, so a bad entry looks like an ignored click.
        /// </summary>
        private void btn_Absolute_Click(object sender, EventArgs e)
        {
            // The motor is chosen through selected_parameter, which in this file is assigned only
            // by the grid selection handler. Until a row has been picked successfully, this button
            // does nothing.
            if (selected_parameter == null) return;

            double pos, spd;
            // TryParse, ToString and Parse all use the current culture. Text such as "1,5"
            // therefore means the same thing at every step on a machine whose culture uses a
            // decimal comma.
            if (double.TryParse(tb_Move_Position.Text, out pos) &&
                double.TryParse(tb_Move_Speed.Text, out spd))
            {
                // Formatting with "F3" and parsing back rounds to three decimal places before the
                // motor sees the value. For example, 12.34567 becomes "12.346" and then 12.346,
                // while 5 stays 5.
                pos = double.Parse(pos.ToString("F3"));
                spd = double.Parse(spd.ToString("F3"));

                // The motor object is picked from Board_Control.Motors by the selected row's axis
                // and receives the rounded position and speed.
                _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis].Move_Absolute_Pos(pos, spd);
            }
        }

        /// <summary>
        /// Same flow as the absolute move, except the parsed position goes to Move_Relative_Pos. A
        /// negative entry such as -2.5 is passed on as -2.5.
        /// </summary>
        private void btn_Relative_Click(object sender, EventArgs e)
        {
            if (selected_parameter == null) return;

            double pos, spd;
            if (double.TryParse(tb_Move_Position.Text, out pos) &&
                double.TryParse(tb_Move_Speed.Text, out spd))
            {
                // Same three-decimal rounding as the absolute move, so both buttons send identical
                // numbers for identical text.
                pos = double.Parse(pos.ToString("F3"));
                spd = double.Parse(spd.ToString("F3"));

                _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis].Move_Relative_Pos(pos, spd);
            }
        }

        /// <summary>
        /// Stops the selected axis. It reads no text field, so it still works while the speed or
        /// position fields hold text that will not parse.
        /// </summary>
        private void btn_Move_Stop_Click(object sender, EventArgs e)
        {
            if (selected_parameter == null) return;

            // The jog MouseUp handlers below make the same Move_Stop call with the same argument
            // of 300. Changing it here alone would make this button and a jog release stop
            // differently.
            _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis].Move_Stop(300);
        }

        /// <summary>
        /// Jogging lasts as long as the button is held. MouseDown starts continuous motion and the
        /// matching MouseUp stops it, so each pair of handlers must stay wired together.
        /// </summary>
        private void btn_Negative_Move_MouseDown(object sender, MouseEventArgs e)
        {
            if (selected_parameter == null) return;

            double spd;
            if (double.TryParse(tb_Move_Speed.Text, out spd))
            {
                // Only the speed is needed here because a jog has no target position, and the same
                // three-decimal rounding applies.
                spd = double.Parse(spd.ToString("F3"));

                // Negative_Zog gets the rounded speed, and nothing in this handler ends the
                // motion. Stopping relies on the MouseUp handler calling Move_Stop.
                _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis].Negative_Zog(spd);
                // Lime marks an active jog. It is set only after the jog command, so an unparsable
                // speed leaves the button white and the axis idle.
                btn_Negative_Move.BackColor = System.Drawing.Color.Lime;
            }
        }

        /// <summary>
        /// Runs on release even when MouseDown started no jog because the speed did not parse.
        /// Move_Stop then goes to an idle axis and the colour is set to white again.
        /// </summary>
        private void btn_Negative_Move_MouseUp(object sender, MouseEventArgs e)
        {
            if (selected_parameter == null) return;

            _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis].Move_Stop(300);
            // White is restored on every release, matching the unconditional stop above.
            btn_Negative_Move.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Mirror of the negative jog using Positive_Zog. The same tb_Move_Speed field feeds both
        /// directions, so one speed entry serves both jog buttons.
        /// </summary>
        private void btn_Positive_Move_MouseDown(object sender, MouseEventArgs e)
        {
            if (selected_parameter == null) return;

            double spd;
            if (double.TryParse(tb_Move_Speed.Text, out spd))
            {
                spd = double.Parse(spd.ToString("F3"));

                _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis].Positive_Zog(spd);
                // Lime here, as for the negative button, shows that a positive jog command was
                // sent.
                btn_Positive_Move.BackColor = System.Drawing.Color.Lime;
            }
        }

        /// <summary>
        /// Release handler for the positive jog, with the same stop argument and colour reset as
        /// the negative one.
        /// </summary>
        private void btn_Positive_Move_MouseUp(object sender, MouseEventArgs e)
        {
            if (selected_parameter == null) return;

            _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis].Move_Stop(300);
            btn_Positive_Move.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Copies the current-position label text into the setting field as it stands. It is
        /// neither parsed nor rounded here; that happens only when Set Position is pressed.
        /// </summary>
        private void btn_Get_Position_Click(object sender, EventArgs e)
        {
            tb_Setting_Postion.Text = lb_Current_Position.Text;
        }

        /// <summary>
        /// Saves a new position and speed for the selected parameter. It checks both setting
        /// fields, writes a log line, writes the database, then reloads and redraws. If either
        /// field fails to parse, nothing is logged or saved.
        /// </summary>
        private void btn_Set_Position_Click(object sender, EventArgs e)
        {
            if (selected_parameter == null) return;

            double pos, spd;
            if (double.TryParse(tb_Setting_Postion.Text, out pos) &&
                double.TryParse(tb_Setting_Speed.Text, out spd))
            {
                // Both values are rounded before logging and saving, so the logged number and the
                // stored number are the same. For example, 100.0004 becomes 100 in both.
                pos = double.Parse(pos.ToString("F3"));
                spd = double.Parse(spd.ToString("F3"));

                // The log line holds six comma-separated fields: axis, description, the
                // lb_Set_Position text at the time of the click, the new position, the
                // lb_Set_Speed text, and the new speed. It is written before the database call, so
                // the labels are read before anything below runs.
                _Parent.Write_Position_Parameter_Log(string.Format("{0},{1},{2},{3},{4},{5}",
                    selected_parameter.Motor_Axis,
                    selected_parameter.Description,
                    lb_Set_Position.Text,
                    pos,
                    lb_Set_Speed.Text,
                    spd));

                // The record is chosen by Position_Num and Motor_Axis of selected_parameter, so
                // the grid selection decides what is saved, not the text fields.
                Set_Position_Parameter_to_DB(
                    selected_parameter.Position_Num,
                    selected_parameter.Motor_Axis,
                    pos,
                    spd);

                // Reloading and rebuilding the grid after the write lets the table show the saved
                // values instead of the ones loaded before the click.
                Get_Position_Parameter_from_DB();
                Set_Grid_View();
            }
        }

        /// <summary>
        /// Any change in a checked state wired to this handler rebuilds the grid and does nothing
        /// else.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            Set_Grid_View();
        }

        /// <summary>
        /// Builds selected_parameter from the first selected grid row. The cells are read by fixed
        /// index: 0 is the description, 1 an integer, 2 an axis enum name, 3 an axis description, 4
        /// the position and 5 the speed. Reordering the grid columns breaks this mapping.
        /// </summary>
        private void dgv_Position_Info_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // With no row selected, SelectedRows[0] throws ArgumentOutOfRangeException. The
                // empty catch below absorbs it, and selected_parameter keeps its previous value.
                DataGridViewRow Row_Record = this.dgv_Position_Info.SelectedRows[0];

                string pos_description = string.Format("{0}", Row_Record.Cells[0].FormattedValue);
                int pos_motor_axis;
                MotorAxis pos_motor_axis_enum;
                // Cells 0 and 3 go through string.Format, so a null value becomes an empty string
                // instead of throwing.
                string pos_motor_axis_description = string.Format("{0}", Row_Record.Cells[3].FormattedValue);
                double pos_position, pos_speed;

                // All four parses must succeed. If any fails, selected_parameter is not replaced
                // and the motion buttons keep acting on the previously chosen axis. Enum.TryParse
                // also accepts a numeric string such as "3", which gives the member with that
                // value. A null FormattedValue in cells 1, 2, 4 or 5 throws on ToString, and the
                // catch absorbs it.
                if (int.TryParse(Row_Record.Cells[1].FormattedValue.ToString(), out pos_motor_axis) &&
                    Enum.TryParse(Row_Record.Cells[2].FormattedValue.ToString(), out pos_motor_axis_enum) &&
                    double.TryParse(Row_Record.Cells[4].FormattedValue.ToString(), out pos_position) &&
                    double.TryParse(Row_Record.Cells[5].FormattedValue.ToString(), out pos_speed))
                {
                    // A fresh object replaces the old one on each valid selection. Cell 1 supplies
                    // the integer argument and cell 2 the parsed enum.
                    selected_parameter = new Parameter_Position(
                        pos_description,
                        pos_motor_axis,
                        pos_motor_axis_enum,
                        pos_motor_axis_description,
                        pos_position,
                        pos_speed);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Moves the selected axis to the stored position and speed shown in the labels. For some
        /// axes it first checks lift-up sensors and refuses the move while any of them is set.
        /// </summary>
        private void btn_Teaching_Move_Click(object sender, EventArgs e)
        {
            if (selected_parameter == null) return;

            // For these four loader axes, the move is refused while either loader tray-in lift-up
            // sensor reads true.
            if (selected_parameter.Motor_Axis == MotorAxis.LD_Handler_1_X ||
                selected_parameter.Motor_Axis == MotorAxis.LD_Handler_1_Y ||
                selected_parameter.Motor_Axis == MotorAxis.LD_Tray_In_Lift ||
                selected_parameter.Motor_Axis == MotorAxis.LD_Tray_TR_X)
            {
                if (_Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Lift_Up_1_1_Sensor) ||
                    _Parent.sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Lift_Up_1_2_Sensor))
                {
                    // Returning right after the message means no motion command is sent. The user
                    // must clear the sensor condition and press again.
                    MessageBox.Show("Lift Limit sensor detected.");
                    return;
                }
            }
            else if (selected_parameter.Motor_Axis == MotorAxis.ULD_Handler_1_X ||
                selected_parameter.Motor_Axis == MotorAxis.ULD_Handler_1_Y ||
                selected_parameter.Motor_Axis == MotorAxis.ULD_Tray_OK_Lift_Z ||
                selected_parameter.Motor_Axis == MotorAxis.ULD_Tray_NG_Lift_Z ||
                selected_parameter.Motor_Axis == MotorAxis.ULD_Tray_TR_X)
            {
                // For these five unloader axes, any of the four OK or NG lift-up sensors blocks
                // the move. Axes outside both lists skip the sensor check and move directly.
                if (_Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Lift_Up_1_1_Sensor) ||
                    _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Lift_Up_1_2_Sensor) ||
                    _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Lift_Up_1_1_Sensor) ||
                    _Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Lift_Up_1_2_Sensor))
                {
                    MessageBox.Show("Lift Limit sensor detected.");
                    return;
                }
            }

            double pos, spd;
            // The target comes from lb_Set_Position and lb_Set_Speed, not from the manual move
            // fields, so numbers typed into tb_Move_Position have no effect here.
            if (double.TryParse(lb_Set_Position.Text, out pos) &&
                double.TryParse(lb_Set_Speed.Text, out spd))
            {
                // Same three-decimal rounding as the manual moves.
                pos = double.Parse(pos.ToString("F3"));
                spd = double.Parse(spd.ToString("F3"));

                // Uses the same absolute-move call as the Absolute button, so both end in
                // Move_Absolute_Pos on the selected motor.
                _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis].Move_Absolute_Pos(pos, spd);
            }
        }

        /// <summary>
        /// Every remaining handler follows this toggle pattern: read the output's current bit from
        /// _Parent.sm, then write the opposite through IO_manager. When the bit reads true, false
        /// is sent, and the next press sends true.
        /// </summary>
        private void btn_LD_Tray_TR_Vacuum_On_Click(object sender, EventArgs e)
        {
            // The false starting value is overwritten, because the called method must assign an
            // out parameter before it returns.
            bool state = false;
            // Get_Bit's return value gates the write. When it returns false, no output is set and
            // the click has no effect.
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Transfer_Vaccum_On_Sol_Valve, out state))
            {
                // The read uses an Output_Memory_Address member and the write an OutputData member
                // of the same name. Both must refer to the same output, or the toggle reads one
                // point and flips another.
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Transfer_Vaccum_On_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// Blow is toggled on its own output. This handler leaves the vacuum output as it is, so
        /// pressing both buttons can leave both on.
        /// </summary>
        private void btn_LD_Tray_TR_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Transfer_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Transfer_Blow_On_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// Toggles the tray transfer down output. Unlike the teaching move, no toggle handler
        /// checks selected_parameter or any sensor first.
        /// </summary>
        private void btn_LD_Tray_TR_Down_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_TR_Down, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_TR_Down, !state);
            }
        }

        /// <summary>
        /// Loader cell handler 1-1. This handler, and 1-2, 2-1 and 2-2 below, each have a vacuum, a
        /// blow and a down toggle.
        /// </summary>
        private void btn_LD_Handler_1_1_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_1_1_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Handler_1_1_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_LD_Handler_1_1_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_1_1_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Handler_1_1_Blow_On_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// The down output follows the same read-then-invert rule. Its state comes from the memory
        /// image, not from a position sensor.
        /// </summary>
        private void btn_LD_Handler_1_1_Down_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Handler_1_1_Down, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Handler_1_1_Down, !state);
            }
        }

        /// <summary>
        /// Handler 1-2 mirrors 1-1 with its own numbered outputs, so the two pickers are toggled
        /// independently.
        /// </summary>
        private void btn_LD_Handler_1_2_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_1_2_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Handler_1_2_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_LD_Handler_1_2_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_1_2_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Handler_1_2_Blow_On_Sol_Valve, !state);
            }
        }

        private void btn_LD_Handler_1_2_Down_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Handler_1_2_Down, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Handler_1_2_Down, !state);
            }
        }

        /// <summary>
        /// The Empty buttons drive LD_Tray_Out_* outputs. The enum members, not the button names,
        /// decide which valve moves.
        /// </summary>
        private void btn_LD_Tray_Empty_Stacker_Sol_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Out_Stacker_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Out_Stacker_Sol_Valve, !state);
            }
        }

        private void btn_LD_Tray_Empty_Clamp_Sol_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Out_Clamp_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Out_Clamp_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// The empty-tray side has three align valves (top, X and Y), each toggled on its own with
        /// no ordering between them.
        /// </summary>
        private void btn_LD_Tray_Empty_Align_Top_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Out_Align_Top_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Out_Align_Top_Sol_Valve, !state);
            }
        }

        private void btn_LD_Tray_Empty_Align_X_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Out_Align_X_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Out_Align_X_Sol_Valve, !state);
            }
        }

        private void btn_LD_Tray_Empty_Align_Y_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_Out_Align_Y_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Out_Align_Y_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// The tray-in buttons match the empty-tray buttons one for one: stacker, clamp, and top, X
        /// and Y align.
        /// </summary>
        private void btn_LD_Tray_In_Stacker_Sol_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_In_Stacker_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_In_Stacker_Sol_Valve, !state);
            }
        }

        private void btn_LD_Tray_In_Clamp_Sol_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_In_Clamp_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_In_Clamp_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// The handler names read Aling while the output members read Align, and the enum members
        /// alone pick the valve.
        /// </summary>
        private void btn_LD_Tray_In_Aling_Top_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_In_Align_Top_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_In_Align_Top_Sol_Valve, !state);
            }
        }

        private void btn_LD_Tray_In_Aling_X_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_In_Align_X_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_In_Align_X_Sol_Valve, !state);
            }
        }

        private void btn_LD_Tray_In_Aling_Y_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Tray_In_Align_Y_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_In_Align_Y_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// Handler 2-2 is listed before 2-1, but each handler still targets the output with its own
        /// number.
        /// </summary>
        private void btn_LD_Handler_2_2_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_2_2_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Handler_2_2_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_LD_Handler_2_2_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_2_2_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Handler_2_2_Blow_On_Sol_Valve, !state);
            }
        }

        private void btn_LD_Handler_2_2_Down_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Handler_2_2_Down, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Handler_2_2_Down, !state);
            }
        }

        private void btn_LD_Handler_2_1_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_2_1_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Handler_2_1_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_LD_Handler_2_1_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_2_1_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Handler_2_1_Blow_On_Sol_Valve, !state);
            }
        }

        private void btn_LD_Handler_2_1_Down_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Handler_2_1_Down, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Handler_2_1_Down, !state);
            }
        }

        /// <summary>
        /// Pre-align stages have only vacuum and blow toggles, with no down output.
        /// </summary>
        private void btn_Pre_Align_Stage_2_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Pre_Align_Stage_2_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Pre_Align_Stage_2_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_Pre_Align_Stage_2_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Pre_Align_Stage_2_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Pre_Align_Stage_2_Blow_On_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// Stage 1 uses the same pattern as stage 2 with its own outputs, so toggling one stage
        /// never changes the other.
        /// </summary>
        private void btn_Pre_Align_Stage_1_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Pre_Align_Stage_1_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Pre_Align_Stage_1_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_Pre_Align_Stage_1_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Pre_Align_Stage_1_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Pre_Align_Stage_1_Blow_On_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// The reverse units likewise have only vacuum and blow toggles.
        /// </summary>
        private void btn_LD_Reverse_2_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Reverse_2_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Reverse_2_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_LD_Reverse_2_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Reverse_2_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Reverse_2_Blow_On_Sol_Valve, !state);
            }
        }

        private void btn_LD_Reverse_1_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Reverse_1_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Reverse_1_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_LD_Reverse_1_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.LD_Cell_Reverse_1_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Reverse_1_Blow_On_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// Ablation stages 1 to 4 each have positions 1 and 2, and each position has one vacuum and
        /// one blow toggle, eight pairs in all.
        /// </summary>
        private void btn_Ablation_Stage_1_1_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_1_1_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_1_1_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_1_1_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_1_1_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_1_1_Blow_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_1_2_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_1_2_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_1_2_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_1_2_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_1_2_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_1_2_Blow_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_2_1_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_2_1_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_2_1_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_2_1_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_2_1_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_2_1_Blow_On_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// As with every toggle, the new state depends on the bit read at click time. Two quick
        /// clicks before the memory image updates can send the same value twice.
        /// </summary>
        private void btn_Ablation_Stage_2_2_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_2_2_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_2_2_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_2_2_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_2_2_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_2_2_Blow_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_3_1_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_3_1_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_3_1_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_3_1_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_3_1_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_3_1_Blow_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_3_2_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_3_2_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_3_2_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_3_2_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_3_2_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_3_2_Blow_On_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// Stage 4 follows stages 1 to 3 exactly, so a new stage position needs both a vacuum and a
        /// blow handler in this form.
        /// </summary>
        private void btn_Ablation_Stage_4_1_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_4_1_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_4_1_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_4_1_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_4_1_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_4_1_Blow_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_4_2_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_4_2_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_4_2_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_Ablation_Stage_4_2_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.Ablation_Stage_4_2_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_4_2_Blow_On_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// Unloader handlers 2-1 and 2-2 use the loader handler layout of vacuum, blow and down,
        /// with ULD_ outputs.
        /// </summary>
        private void btn_ULD_Handler_2_1_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_2_1_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Handler_2_1_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_ULD_Handler_2_1_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_2_1_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Handler_2_1_Blow_On_Sol_Valve, !state);
            }
        }

        private void btn_ULD_Handler_2_1_Down_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Handler_2_1_Down, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Handler_2_1_Down, !state);
            }
        }

        private void btn_ULD_Handler_2_2_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_2_2_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Handler_2_2_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_ULD_Handler_2_2_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_2_2_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Handler_2_2_Blow_On_Sol_Valve, !state);
            }
        }

        private void btn_ULD_Handler_2_2_Down_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Handler_2_2_Down, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Handler_2_2_Down, !state);
            }
        }

        /// <summary>
        /// The AOI stage toggles use the same read-then-invert pattern as the ablation stages.
        /// </summary>
        private void btn_AOI_Stage_1_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.AOI_Stage_1_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.AOI_Stage_1_Vaccum_On_Sol_Valve, !state);
            }
        }

        private void btn_AOI_Stage_1_Blow_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.AOI_Stage_1_Blow_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.AOI_Stage_1_Blow_On_Sol_Valve, !state);
            }
        }

        /// <summary>
        /// AOI stage 2 vacuum. If the current output cannot be read, the click is ignored and no
        /// output changes.
        /// </summary>
        private void btn_AOI_Stage_2_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool state = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.AOI_Stage_2_Vaccum_On_Sol_Valve, out state))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.AOI_Stage_2_Vaccum_On_Sol_Valve, !state);
            }
        }
    }
}
