using System;
using System.Drawing;
using System.Windows.Forms;

using TALVIZO;
using System.Threading;


namespace TALVIZO.Screen
{

    public partial class Form_Parameter_Position : Form
    {
        #region AOI_Stage_2_Blow_On
        private void btn_AOI_Stage_2_Blow_On_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.AOI_Stage_2_Blow_On_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.AOI_Stage_2_Blow_On_Sol_Valve, !data_get); 
            }
        }
        #endregion


        #region ULD_Reverse_1_Vacuum_On
        private void btn_ULD_Reverse_1_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Reverse_1_Vaccum_On_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Reverse_1_Vaccum_On_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Reverse_1_Blow_On
        private void btn_ULD_Reverse_1_Blow_On_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Reverse_1_Blow_On_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Reverse_1_Blow_On_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Reverse_2_Vacuum_On
        private void btn_ULD_Reverse_2_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Reverse_2_Vaccum_On_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Reverse_2_Vaccum_On_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Reverse_2_Blow_On
        private void btn_ULD_Reverse_2_Blow_On_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Reverse_2_Blow_On_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Reverse_2_Blow_On_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_Empty_Stacker
        private void btn_ULD_Tray_Empty_Stacker_Sol_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Empty_In_Stacker_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Empty_In_Stacker_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_Empty_Clamp
        private void btn_ULD_Tray_Empty_Clamp_Sol_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Empty_In_Clamp_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Empty_In_Clamp_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_Empty_Aling_Top
        private void btn_ULD_Tray_Empty_Aling_Top_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Empty_In_Align_Top_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Empty_In_Align_Top_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_Empty_Aling_X
        private void btn_ULD_Tray_Empty_Aling_X_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Empty_In_Align_X_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Empty_In_Align_X_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_Empty_Aling_Y
        private void btn_ULD_Tray_Empty_Aling_Y_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Empty_In_Align_Y_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Empty_In_Align_Y_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_NG_Stacker
        private void btn_ULD_Tray_NG_Stacker_Sol_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ng_Out_Stacker_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ng_Out_Stacker_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_NG_Clamp
        private void btn_ULD_Tray_NG_Clamp_Sol_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ng_Out_Clamp_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ng_Out_Clamp_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_NG_Align_Top
        private void btn_ULD_Tray_NG_Align_Top_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ng_Out_Align_Top_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ng_Out_Align_Top_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_NG_Tray_Fwd
        private void btn_ULD_Tray_NG_Tray_Fwd_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ng_Tray_Shuttle_Fwd_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ng_Tray_Shuttle_Fwd_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_NG_Tray_Bwd
        private void btn_ULD_Tray_NG_Tray_Bwd_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ng_Tray_Shuttle_Bwd_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ng_Tray_Shuttle_Bwd_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_OK_Stacker
        private void btn_ULD_Tray_OK_Stacker_Sol_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ok_Out_Stacker_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ok_Out_Stacker_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_OK_Clamp
        private void btn_ULD_Tray_OK_Clamp_Sol_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ok_Out_Clamp_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ok_Out_Clamp_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_OK_Align_Top
        private void btn_ULD_Tray_OK_Align_Top_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ok_Out_Align_Top_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ok_Out_Align_Top_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_OK_Aling_X
        private void btn_ULD_Tray_OK_Align_X_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ok_Out_Align_X_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ok_Out_Align_X_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_OK_Aling_Y
        private void btn_ULD_Tray_OK_Align_Y_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Ok_Out_Align_Y_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ok_Out_Align_Y_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_TR_Vacuum_On
        private void btn_ULD_Tray_TR_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Tray_Transfer_Vaccum_On_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_Transfer_Vaccum_On_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_TR_Blow_On
        private void btn_ULD_Tray_TR_Blow_On_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Tray_Transfer_Blow_On_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_Transfer_Blow_On_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Tray_TR_Down
        private void btn_ULD_Tray_TR_Down_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Tray_TR_Down, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_TR_Down, !data_get);
            }
        }
        #endregion

        #region ULD_Handler_1_1_Vacuum_On
        private void btn_ULD_Handler_1_1_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_1_1_Vaccum_On_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Handler_1_1_Vaccum_On_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Handler_1_1_Blow_On
        private void btn_ULD_Handler_1_1_Blow_On_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_1_1_Blow_On_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Handler_1_1_Blow_On_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Handler_1_1_Down
        private void btn_ULD_Handler_1_1_Down_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Handler_1_1_Down, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Handler_1_1_Down, !data_get);
            }
        }
        #endregion

        #region ULD_Handler_1_2_Vacuum_On
        private void btn_ULD_Handler_1_2_Vacuum_On_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_1_2_Vaccum_On_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Handler_1_2_Vaccum_On_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Handler_1_2_Blow_On
        private void btn_ULD_Handler_1_2_Blow_On_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_1_2_Blow_On_Sol_Valve, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Handler_1_2_Blow_On_Sol_Valve, !data_get);
            }
        }
        #endregion

        #region ULD_Handler_1_2_Down
        private void btn_ULD_Handler_1_2_Down_Click(object sender, EventArgs e)
        {
            bool data_get = false;
            if (_Parent.sm.Get_Bit(Output_Memory_Address.ULD_Handler_1_2_Down, out data_get))
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Handler_1_2_Down, !data_get);
            }
        }
        #endregion


        private void btn_All_Error_Reset_Click(object sender, EventArgs e)
        {
            foreach (Axis item in _Parent._equip.Board_Control.Motors.Values)
            {
                item.MC_Error_Reset();
            }
        }

        private void btn_All_Amp_On_Click(object sender, EventArgs e)
        {
            foreach (Axis item in _Parent._equip.Board_Control.Motors.Values)
            {
                item.Amp_On();
            }
        }

        public void Set_Language()
        {
            try
            {
                rb_Loader.Text = resLanguage.Loader; rb_Before.Text = resLanguage.Before;
                rb_Process.Text = resLanguage.Process; rb_After.Text = resLanguage.After;
                rb_Unloader.Text = resLanguage.Unloader;


                if (dgv_Position_Info != null)
                {
                    dgv_Position_Info.Columns[0].HeaderText = resLanguage.POSITION_NAME;
                    dgv_Position_Info.Columns[1].HeaderText = resLanguage.NUM;
                    dgv_Position_Info.Columns[2].HeaderText = resLanguage.AXIS;
                    dgv_Position_Info.Columns[3].HeaderText = resLanguage.DESCRIPTION;
                    dgv_Position_Info.Columns[4].HeaderText = resLanguage.POSITION + "(mm)";
                    dgv_Position_Info.Columns[5].HeaderText = resLanguage.SPEED + "(mm/s)";
                }

                lb_Motor_Axis_.Text = resLanguage.Motor_Axis;

                gb_Position.Text = resLanguage.POSITION;
                lb_Current_Position_.Text = resLanguage.Current_Position + " : ";
                lb_Current_Speed_.Text = resLanguage.Current_Speed + " : ";
                lb_Move_Position_.Text = resLanguage.Move_Position;
                lb_Move_Speed_.Text = resLanguage.Move_Speed;
                btn_Absolute.Text = resLanguage.Absolute;
                btn_Relative.Text = resLanguage.Relative;

                gb_Control.Text = resLanguage.Control;
                btn_Servo_On.Text = resLanguage.Servo_On;
                btn_Servo_Off.Text = resLanguage.Servo_Off;
                btn_Error_Reset.Text = resLanguage.Error_Reset;
                btn_Home.Text = resLanguage.Home;
                btn_Move_Stop.Text = resLanguage.Move_Stop;

                gb_Status.Text = resLanguage.Status;
                lb_Servo_On.Text = resLanguage.Servo_On;
                lb_In_Position.Text = resLanguage.In_Position;
                lb_Home.Text = resLanguage.Home;
                lb_Error_Stop.Text = resLanguage.Error_Stop;
                lb_Positive_Limit.Text = resLanguage.Positive_Limit;
                lb_Negative_Limit.Text = resLanguage.Negative_Limit;

                lb_Position_setting.Text = resLanguage.POSITION_SETTING;

                lb_Position_Name_.Text = resLanguage.POSITION_NAME + " :";
                lb_Num_.Text = resLanguage.NUM;
                lb_Axis_.Text = resLanguage.AXIS;

                lb_Description_.Text = resLanguage.DESCRIPTION;

                lb_Set_position_.Text = resLanguage.Set_Position;
                lb_Set_Speed_.Text = resLanguage.Set_Speed;
                lb_Setting_Position_.Text = resLanguage.Setting_Position;
                lb_Setting_Speed_.Text = resLanguage.Setting_Speed;
                btn_Get_Position.Text = resLanguage.Get_Position;
                btn_Set_Position.Text = resLanguage.Set_Position;

                btn_Teaching_Move.Text = resLanguage.Teaching_Move;
                tabControl1.TabPages[0].Text = resLanguage.Loader;
                tabControl1.TabPages[1].Text = resLanguage.Before;
                tabControl1.TabPages[2].Text = resLanguage.Process;
                tabControl1.TabPages[3].Text = resLanguage.After;
                tabControl1.TabPages[4].Text = resLanguage.Unloader;
            }
            catch (Exception) { }
        }

        public void Set_User_Level(Navigation.Navigator.User_Level level)
        {
            if ((int)(_Parent._equip.User.Level) <= 0)
            {
                btn_Absolute.Enabled = false;
                btn_Relative.Enabled = false;
                btn_Get_Position.Enabled = false;
                btn_Set_Position.Enabled = false;
                btn_Negative_Move.Enabled = false;
                btn_Positive_Move.Enabled = false;
            }
            else
            {
                btn_Absolute.Enabled = true;
                btn_Relative.Enabled = true;
                btn_Get_Position.Enabled = true;
                btn_Set_Position.Enabled = true;
                btn_Negative_Move.Enabled = true;
                btn_Positive_Move.Enabled = true;
            }
        }



        #region UI_Update

        private void UI_Update_Th_Set()
        {
            while(!this.IsDisposed)
            {
                System.Threading.Thread.Sleep(100);
                if(!update_check)
                {
                    update_check = true;
                    UI_Update();
                }
            }
        }

        private delegate void UI_Update_Delegate();

        private void UI_Update()
        {
            if (!this.IsHandleCreated) { update_check = false; return; }
            if (this.InvokeRequired) { if (this.IsHandleCreated) BeginInvoke(new UI_Update_Delegate(UI_Update)); return; }
            try
            {
                try
                {

                    if ((_Parent._equip.equip_mode == En_Equipment_Mode.Auto) && this.Enabled)
                    {
                        this.Enabled = false;
                    }
                    else if ((_Parent._equip.equip_mode != En_Equipment_Mode.Auto) && !this.Enabled)
                    {
                        this.Enabled = true;
                    }


                    UI_Update_Position();
                }
                catch (Exception) { }
            }
            finally
            {
                update_check = false;
            }
        }

        private void Data_Update_Th_Set()
        {
            while (!this.IsDisposed)
            {
                System.Threading.Thread.Sleep(100);

                Data_Update();
            }
        }

        private void Data_Update()
        {
            try
            {
                if (!this.IsHandleCreated) return;
                if (this.InvokeRequired) { BeginInvoke(new UI_Update_Delegate(Data_Update)); return; }
                UI_Update_Out();
                UI_Update_In();
            }
            catch (Exception) { }
        }



        private void UI_Update_Position()
        {
            if (selected_parameter == null) return;

            lb_Motor_Axis.Text = string.Format("{0}", (ushort)selected_parameter.Motor_Axis);
            lb_Motor_Name.Text = string.Format("{0}", selected_parameter.Motor_Axis);

            Axis motor = _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis];

            lb_Current_Position.Text = string.Format("{0:000.000}", motor.Position);
            lb_Current_Speed.Text = string.Format("{0:000.000}:", motor.Velocity);

            lb_Servo_On.BackColor = ((motor.PowerOn) ? Color.Lime : Color.Green);
            lb_Error_Stop.BackColor = ((motor.ErrorStop) ? Color.Lime : Color.Green);
            lb_Home.BackColor = ((motor.IsHomed) ? Color.Lime : Color.Green);
            lb_Positive_Limit.BackColor = ((motor.LimitSwitchPos) ? Color.Lime : Color.Green);
            lb_Negative_Limit.BackColor = ((motor.LimitSwitchNeg) ? Color.Lime : Color.Green);
            lb_In_Position.BackColor = ((motor.MotionComplete) ? Color.Lime : Color.Green);
           
            lb_Position_Name.Text = selected_parameter.Position_Name;
            lb_Position_Num.Text = string.Format("{0}", selected_parameter.Position_Num);
            lb_Axis.Text = string.Format("{0}", (ushort)selected_parameter.Motor_Axis);
            lb_Description.Text = string.Format("{0}", selected_parameter.Description);
            lb_Set_Position.Text = string.Format("{0}", selected_parameter.Position);
            lb_Set_Speed.Text = string.Format("{0}", selected_parameter.Velocity);

            update_check = false;
        }
        #endregion        
    }
}
