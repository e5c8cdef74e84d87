/*
 * Lets an operator view and edit the machine's system parameters. These are a set of per-unit skip
 * flags and modes in a Parameter_Mode object, and numeric settings in a Parameter_Setting object.
 * Both objects are fetched from Parameter_System_Manager.Instance when the form is built and are
 * changed in place by the click handlers. Each Save handler compares every public property against
 * the object the manager returns at that moment, logs each difference through the parent frame,
 * and then hands the edited object back to the manager. A background thread polls every 100 ms and
 * marshals a refresh onto the UI thread, which also locks the form while the equipment is in Auto
 * mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Navigation;
using static Navigation.Navigator;
namespace TALVIZO
{
    public partial class Form_Parameter_System : Form
    {
        /// <summary>
        /// Owning frame. It is used to write the mode and setting change logs, and to reach the
        /// equipment object for its run mode and the current user's level.
        /// </summary>
        private Form_Frame _Parent;

        /// <summary>
        /// Polling thread created and started by ThreadInit from the constructor; its loop ends
        /// once the form reports IsDisposed.
        /// </summary>
        private System.Threading.Thread UI_Update_Th;
        /// <summary>
        /// Set by the polling thread when it starts a refresh and cleared by UI_Update when that
        /// refresh ends or finds no handle. While it is true, the 100 ms loop starts nothing new,
        /// so at most one refresh is pending at a time.
        /// </summary>
        private bool update_check;
        /// <summary>
        /// Working mode object that btn_Skip_Mode_Click edits. Mode Reset replaces it with the
        /// manager's object, and Mode Save passes it to the manager.
        /// </summary>
        private Parameter_Mode mode;
        /// <summary>
        /// Working setting object. Setting Reset replaces it with the manager's object, and Setting
        /// Save passes it to the manager.
        /// </summary>
        private Parameter_Setting setting;
        private Label label1;
        private Panel pnl_Mode;
        private Panel pnl_Setting;
        private Label lb_Mode;
        private Label label2;
        private Panel panel9;
        private TextBox tb_Dust_Collector;
        private Label lb_Dust_Collector;
        private Panel panel8;
        private TextBox tb_Fine_Align_Speed;
        private Label lb_Fine_Align_Speed;
        private Panel panel7;
        private TextBox tb_Pre_Align_Speed;
        private Label lb_Pre_Align_Speed;
        private Panel panel;
        private TextBox tb_Film_Judge_Speed;
        private Label lb_Film_Judge_Speed;
        private Panel panel4;
        private TextBox tb_Vision_Connect_Time;
        private Label lb_Vision_Connect_Time;
        private Panel panel3;
        private TextBox tb_Vision_Time_Out;
        private Label lb_Vision_Time_Out;
        private Panel panel2;
        private TextBox tb_Vacuum_Time_Out;
        private Label lb_Vacuum_Time_Out;
        private Panel panel1;
        private TextBox tb_Cylinder_Time_Out;
        private Label lb_Cylinder_Time_Out;
        private Panel panel12;
        private Label lb_Dust_Collector_parameter;
        private Panel panel11;
        private Label lb_Speed_parameter;
        private Panel panel10;
        private Label lb_Time_out_parameter;
        private Panel panel14;
        private Panel panel16;
        private Panel panel25;
        private Button btn_Film_Judge_Pre_Align;
        private Button btn_Film_Judge_Tray;
        private Label lb_Film_Judge_Mode;
        private Panel panel24;
        private Button btn_Plasma_Notuse;
        private Button btn_Plasma_Use;
        private Label lb_Plasma;
        private Panel panel23;
        private Button btn_Ablation_Notuse;
        private Button btn_Ablation_Use;
        private Label lb_Ablation;
        private Panel panel22;
        private Button btn_Measurement_Notuse;
        private Button btn_Measurement_Use;
        private Label lb_Measurement;
        private Panel panel21;
        private Button btn_Fine_Align_Notuse;
        private Button btn_Fine_Align_Use;
        private Label lb_Fine_Align;
        private Panel panel20;
        private Button btn_Pre_Align_Notuse;
        private Button btn_Pre_Align_Use;
        private Label lb_Pre_Align;
        private Panel panel19;
        private Button btn_Film_Judge_Notuse;
        private Button btn_Film_Judge_Use;
        private Label lb_Film_Judge;
        private Panel panel18;
        private Button btn_Uld_Bcr_Notuse;
        private Button btn_Uld_Bcr_Use;
        private Label lb_ULD_BCR;
        private Panel panel17;
        private Button btn_Cell_Id_Bcr_Notuse;
        private Button btn_Cell_Id_Bcr_Use;
        private Label lb_Cell_ID_BCR;
        private Panel panel15;
        private Button btn_Ld_Bcr_Notuse;
        private Button btn_Ld_Bcr_Use;
        private Label lb_LD_BCR;
        private Label lb_Select_Mode;
        private Button btn_Agv_Notuse;
        private Button btn_Agv_Use;
        private Label lb_AGV;
        private Panel panel13;
        private Label lb_Retry_parameter;
        private Panel panel27;
        private TextBox tb_Vision_Retry_Count;
        private Label lb_Vision_Retry_Count;
        private Panel panel28;
        private TextBox tb_Bcr_Retry_Count;
        private Label lb_Bcr_Retry_Count;
        private Panel panel31;
        private TextBox tb_Plasma_Speed;
        private Label lb_Plasma_Speed;
        private Panel panel30;
        private TextBox tb_Ablation_Speed;
        private Label lb_Ablation_Speed;
        private Panel panel29;
        private TextBox tb_Measurement_Speed;
        private Label lb_Measurement_Speed;
        private Button btn_Setting_Save;
        private Button btn_Setting_Reset;
        private Panel panel5;
        private Label lb_Delay_parameter;
        private Panel panel26;
        private TextBox tb_Vision_Move_Delay;
        private Label lb_Vision_Move_Delay;
        private Panel panel32;
        private Label lb_Inposition_parameter;
        private Panel panel33;
        private TextBox tb_Inposition_Range;
        private Label lb_Inposition_Range;
        private Panel panel35;
        private Button btn_Ablation_Stage_2_1_Notuse;
        private Button btn_Ablation_Stage_2_1_Use;
        private Label lb_Ablation_Stage_2;
        private Panel panel34;
        private Button btn_Ablation_Stage_1_1_Notuse;
        private Button btn_Ablation_Stage_1_1_Use;
        private Label lb_Ablation_Stage_1;
        private Panel panel36;
        private TextBox tb_Clamp_Retry_Count;
        private Label lb_Clamp_Retry_Count;
        private Button btn_Mode_Reset;
        private Button btn_Mode_Save;
        private Panel panel38;
        private Button btn_ULD_Stacker_Notuse;
        private Button btn_ULD_Stacker_Use;
        private Label lb_ULD_Stacker;
        private Panel panel37;
        private Button btn_LD_Stacker_Notuse;
        private Button btn_LD_Stacker_Use;
        private Label lb_LD_Stacker;
        private Panel panel39;
        private TextBox tb_Conveyor_Speed;
        private Label lb_Conveyor_Speed;
        private Panel panel6;
        private Button btn_Auto_Power_Notuse;
        private Button btn_Auto_Power_Use;
        private Label label3;
        private Panel panel40;
        private Label label4;
        private Panel panel41;
        private TextBox tb_Fine_Align_Mark_Offset_Range;
        private Label label5;
        private Panel panel42;
        private Panel panel44;
        private TextBox tb_Tray_Move_Pitch;
        private Label label8;
        private Label label6;
        private Panel panel43;
        private TextBox tb_Tray_Alarm_Range;
        private Label label7;
        private Panel panel45;
        private TextBox tb_LD_In_Tray_Move_Last_Pitch;
        private Label label9;
        private Panel panel49;
        private TextBox tb_ULD_Empty_Tray_Move_Last_Pitch;
        private Label label13;
        private Panel panel48;
        private TextBox tb_ULD_Ng_Tray_Move_Last_Pitch;
        private Label label12;
        private Panel panel47;
        private TextBox tb_ULD_Ok_Tray_Move_Last_Pitch;
        private Label label11;
        private Panel panel46;
        private TextBox tb_LD_Empty_Tray_Move_Last_Pitch;
        private Label label10;
        private Panel panel50;
        private TextBox tb_Conveyor_Time_Out;
        private Label label14;
        private Panel panel51;
        private Panel panel52;
        private TextBox tb_Stage_2_2_Power_Offset;
        private Label label15;
        private Label label16;
        private Panel panel53;
        private TextBox tb_Stage_1_1_Power_Offset;
        private Label label17;
        private Panel panel54;
        private TextBox tb_Stage_1_2_Power_Offset;
        private Label label18;
        private Panel panel55;
        private TextBox tb_Stage_2_1_Power_Offset;
        private Label label19;
        private Panel panel56;
        private Button btn_Ablation_Stage_2_2_Notuse;
        private Button btn_Ablation_Stage_2_2_Use;
        private Label label20;
        private Panel panel57;
        private Button btn_Ablation_Stage_1_2_Notuse;
        private Button btn_Ablation_Stage_1_2_Use;
        private Label label21;
        private Panel panel58;
        private Label label22;
        private Panel panel59;
        private TextBox tb_Handler_Pitch;
        private Label label23;
        private Panel panel60;
        private Label label24;
        private Panel panel61;
        private TextBox tb_Cleaning_Count;
        private Label label25;
        private IContainer components = null;
        /// <summary>
        /// The designer controls are created first and the working mode and setting are fetched
        /// next. The polling thread starts last, so both fields are already assigned before any
        /// refresh can run.
        /// </summary>
        public Form_Parameter_System(Form_Frame _Parent)
        {
            InitializeComponent();
            this._Parent = _Parent;
            // Mode and setting come from the same manager singleton that the Save handlers later
            // write back to.
            mode = Parameter_System_Manager.Instance.Get_Mode();
            setting = Parameter_System_Manager.Instance.Get_Setting();
            // From here on a worker thread is running for the life of the form.
            ThreadInit();
        }

        /// <summary>
        /// Shared click handler for every Use/Not Use button and for the two film judge mode
        /// buttons. It matches the sender against each button and changes only the working mode
        /// object, so nothing reaches the manager until Mode Save. Use clears a Skip flag and Not
        /// Use sets it. Each test casts sender to Button, so a sender of any other type would throw
        /// InvalidCastException at the first cast.
        /// </summary>
        private void btn_Skip_Mode_Click(object sender, EventArgs e)
        {
            // With no working mode loaded, clicks are ignored.
            if(mode == null)
                return;

            // The if/else chains are independent of each other, but sender is a single button, so
            // at most one branch in the whole method assigns anything.
            if(btn_Agv_Use == (Button)sender)
            {
                mode.Agv_Skip = false;
            }
            else if(btn_Agv_Notuse == (Button)sender)
            {
                mode.Agv_Skip = true;
            }
            // The four ablation stage flags form two pairs: 1_1 with 2_1, and 1_2 with 2_2. A Not
            // Use click takes effect only while the partner stage is still in use, so both stages
            // of a pair can't be skipped at once from this form. Example: with
            // Ablation_Stage_2_1_Skip already true, clicking Not Use on stage 1_1 leaves
            // Ablation_Stage_1_1_Skip false.
            if (btn_Ablation_Stage_1_1_Use == (Button)sender)
            {
                mode.Ablation_Stage_1_1_Skip = false;
            }
            else if (btn_Ablation_Stage_1_1_Notuse == (Button)sender)
            {
                if (mode.Ablation_Stage_2_1_Skip == false)
                {
                    mode.Ablation_Stage_1_1_Skip = true;
                }

            }
            // Second pair: stage 1_2 can be skipped only while stage 2_2 is still in use.
            if (btn_Ablation_Stage_1_2_Use == (Button)sender)
            {
                mode.Ablation_Stage_1_2_Skip = false;
            }
            else if (btn_Ablation_Stage_1_2_Notuse == (Button)sender)
            {
                if (mode.Ablation_Stage_2_2_Skip == false)
                {
                    mode.Ablation_Stage_1_2_Skip = true;
                }

            }
            // Use always succeeds regardless of the partner, because turning a stage back on can't
            // leave both stages of a pair skipped.
            if (btn_Ablation_Stage_2_1_Use == (Button)sender)
            {
                mode.Ablation_Stage_2_1_Skip = false;
            }
            else if (btn_Ablation_Stage_2_1_Notuse == (Button)sender)
            {
                if (mode.Ablation_Stage_1_1_Skip == false)
                {
                    mode.Ablation_Stage_2_1_Skip = true;
                }
            }
            if (btn_Ablation_Stage_2_2_Use == (Button)sender)
            {
                mode.Ablation_Stage_2_2_Skip = false;
            }
            else if (btn_Ablation_Stage_2_2_Notuse == (Button)sender)
            {
                if (mode.Ablation_Stage_1_2_Skip == false)
                {
                    mode.Ablation_Stage_2_2_Skip = true;
                }
            }
            // The three barcode reader flags, LD, Cell ID and ULD, are independent of each other
            // and have no partner check.
            if (btn_Ld_Bcr_Use == (Button)sender)
            {
                mode.LD_Bcr_Skip = false;
            }
            else if (btn_Ld_Bcr_Notuse == (Button)sender)
            {
                mode.LD_Bcr_Skip = true;
            }
            if (btn_Cell_Id_Bcr_Use == (Button)sender)
            {
                mode.Cell_Id_Bcr_Skip = false;
            }
            else if(btn_Cell_Id_Bcr_Notuse == (Button)sender)
            {
                mode.Cell_Id_Bcr_Skip = true;
            }
            if (btn_Uld_Bcr_Use == (Button)sender)
            {
                mode.Uld_Bcr_Skip = false;
            }
            else if (btn_Uld_Bcr_Notuse == (Button)sender)
            {
                mode.Uld_Bcr_Skip = true;
            }
            // The film judge, alignment, measurement, ablation, plasma and stacker flags below
            // follow the same plain pattern: Use clears the flag and Not Use sets it.
            if (btn_Film_Judge_Use == (Button)sender)
            {
                mode.Film_Judge_Skip = false;
            }
            else if (btn_Film_Judge_Notuse == (Button)sender)
            {
                mode.Film_Judge_Skip = true;
            }
            if (btn_Pre_Align_Use == (Button)sender)
            {
                mode.Pre_Align_Skip = false;
            }
            else if(btn_Pre_Align_Notuse == (Button)sender)
            {
                mode.Pre_Align_Skip = true;
            }
            if(btn_Fine_Align_Use == (Button)sender)
            {
                mode.Fine_Align_Skip = false;
            }
            else if(btn_Fine_Align_Notuse == (Button)sender)
            {
                mode.Fine_Align_Skip = true;
            }
            if (btn_Measurement_Use == (Button)sender)
            {
                mode.Measurement_Skip = false;
            }
            else if (btn_Measurement_Notuse == (Button)sender)
            {
                mode.Measurement_Skip = true;
            }
            if (btn_Ablation_Use == (Button)sender)
            {
                mode.Ablation_Skip = false;
            }
            else if (btn_Ablation_Notuse == (Button)sender)
            {
                mode.Ablation_Skip = true;
            }
            if (btn_Plasma_Use == (Button)sender)
            {
                mode.Plasma_Skip = false;
            }
            else if (btn_Plasma_Notuse == (Button)sender)
            {
                mode.Plasma_Skip = true;
            }
            if (btn_LD_Stacker_Use == (Button)sender)
            {
                mode.LD_Stacker_Skip = false;
            }
            else if (btn_LD_Stacker_Notuse == (Button)sender)
            {
                mode.LD_Stacker_Skip = true;
            }
            if (btn_ULD_Stacker_Use == (Button)sender)
            {
                mode.ULD_Stacker_Skip = false;
            }
            else if (btn_ULD_Stacker_Notuse == (Button)sender)
            {
                mode.ULD_Stacker_Skip = true;
            }
            // Film_Judge_Mode is a choice rather than a skip flag. False selects the Tray button's
            // mode and true selects the Pre Align button's mode.
            if (btn_Film_Judge_Tray == (Button)sender)
            {
                mode.Film_Judge_Mode = false;
            }
            else if (btn_Film_Judge_Pre_Align == (Button)sender)
            {
                mode.Film_Judge_Mode = true;
            }
            if(btn_Auto_Power_Use == (Button)sender)
            {
                mode.Auto_Power_Skip = false;
            }
            else if(btn_Auto_Power_Notuse == (Button)sender)
            {
                mode.Auto_Power_Skip = true;
            }
            
        }

        private void tb_Setting_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Discards unsaved setting edits by taking the manager's setting object again in place of
        /// the working one.
        /// </summary>
        private void btn_Setting_Reset_Click(object sender, EventArgs e)
        {
            setting = Parameter_System_Manager.Instance.Get_Setting();
        }

        /// <summary>
        /// Logs every changed setting property and then stores the working setting through the
        /// manager.
        /// </summary>
        private void btn_Setting_Save_Click(object sender, EventArgs e)
        {
            // The manager's current setting is read before saving, so it can serve as the "before"
            // side of the comparison.
            Parameter_Setting old = Parameter_System_Manager.Instance.Get_Setting();

            // Every public property of Parameter_Setting is compared. A property added to that
            // class is therefore logged without any change to this handler.
            System.Reflection.PropertyInfo[] propertyInfos = typeof(Parameter_Setting).GetProperties();

            foreach (var item in propertyInfos)
            {
                object before = item.GetValue(old);
                object after = item.GetValue(setting);
                // The values are boxed, so Equals compares them by value for numbers, bools and
                // strings. A property whose value is unchanged writes no log line.
                if (!before.Equals(after))
                {
                    // Log line format is "Name, before -> after". For example, a property X
                    // changed from 3 to 5 logs "X, 3 -> 5".
                    _Parent.Write_Setting_Parameter_Log($"{item.Name}, {before} -> {after}");
                }
            }
            // Saving comes after the comparison, so the logged "before" values are the ones the
            // manager returned before this save.
            Parameter_System_Manager.Instance.Save_System_Setting(setting);
        }

        /// <summary>
        /// Same compare, log and save sequence as Setting Save, applied to the skip flags and modes
        /// of Parameter_Mode and logged through Write_Mode_Parameter_Log.
        /// </summary>
        private void btn_Mode_Save_Click(object sender, EventArgs e)
        {
            Parameter_Mode old = Parameter_System_Manager.Instance.Get_Mode();

            System.Reflection.PropertyInfo[] propertyInfos = typeof(Parameter_Mode).GetProperties();

            foreach (var item in propertyInfos)
            {
                object before = item.GetValue(old);
                object after = item.GetValue(mode);
                // A changed skip flag logs, for example, "Plasma_Skip, False -> True", because the
                // boxed bools print through their ToString.
                if (!before.Equals(after))
                {
                    _Parent.Write_Mode_Parameter_Log($"{item.Name}, {before} -> {after}");
                }
            }

            // The working mode object itself is handed to the manager after all differences have
            // been logged.
            Parameter_System_Manager.Instance.Save_System_Mode(mode);
        }

        /// <summary>
        /// Drops unsaved skip and mode clicks by taking the manager's mode object again in place of
        /// the working one.
        /// </summary>
        private void btn_Mode_Reset_Click(object sender, EventArgs e)
        {
            mode = Parameter_System_Manager.Instance.Get_Mode();
        }

        /// <summary>
        /// Copies localized texts from resLanguage onto the mode panel labels and buttons, and onto
        /// the setting group and field labels. Every Use/Not Use pair gets the same two shared
        /// strings.
        /// </summary>
        public void Set_Language()
        {
            // Any exception is swallowed. A failing lookup partway through leaves the remaining
            // captions as they were.
            try
            {
                //left panel
                lb_AGV.Text = resLanguage.AGV;
                lb_Ablation_Stage_1.Text = resLanguage.Ablation_Stage_1;
                lb_Ablation_Stage_2.Text = resLanguage.Ablation_Stage_2;
                lb_LD_BCR.Text = resLanguage.LD_BCR;
                lb_Cell_ID_BCR.Text = resLanguage.CELL_ID_BCR;
                lb_ULD_BCR.Text = resLanguage.ULD_BCR;
                lb_Film_Judge.Text = resLanguage.Film_Judge;
                lb_Pre_Align.Text = resLanguage.PRE_ALIGN;
                lb_Fine_Align.Text = resLanguage.FINE_ALIGN;
                lb_Measurement.Text = resLanguage.MEASUREMENT;
                lb_Ablation.Text = resLanguage.Ablation;
                lb_Plasma.Text = resLanguage.Plasma;
                lb_Film_Judge_Mode.Text = resLanguage.Film;
                lb_LD_Stacker.Text = resLanguage.LD_STACKER;
                lb_ULD_Stacker.Text = resLanguage.ULD_STACKER;
                btn_Mode_Reset.Text = resLanguage.RESET;
                btn_Mode_Save.Text = resLanguage.Save;

                //right panel
                btn_Agv_Use.Text = resLanguage.USE;
                btn_Agv_Notuse.Text = resLanguage.NOT_USE;
                btn_Ablation_Stage_1_1_Use.Text = resLanguage.USE;
                btn_Ablation_Stage_1_1_Notuse.Text = resLanguage.NOT_USE;
                btn_Ablation_Stage_1_2_Use.Text = resLanguage.USE;
                btn_Ablation_Stage_1_2_Notuse.Text = resLanguage.NOT_USE;
                btn_Ablation_Stage_2_1_Use.Text = resLanguage.USE;
                btn_Ablation_Stage_2_1_Notuse.Text = resLanguage.NOT_USE;
                btn_Ablation_Stage_2_2_Use.Text = resLanguage.USE;
                btn_Ablation_Stage_2_2_Notuse.Text = resLanguage.NOT_USE;
                btn_Ld_Bcr_Use.Text = resLanguage.USE;
                btn_Ld_Bcr_Notuse.Text = resLanguage.NOT_USE;
                btn_Cell_Id_Bcr_Use.Text = resLanguage.USE;
                btn_Cell_Id_Bcr_Notuse.Text = resLanguage.NOT_USE;
                btn_Uld_Bcr_Use.Text = resLanguage.USE;
                btn_Uld_Bcr_Notuse.Text = resLanguage.NOT_USE;
                btn_Film_Judge_Use.Text = resLanguage.USE;
                btn_Film_Judge_Notuse.Text = resLanguage.NOT_USE;
                btn_Pre_Align_Use.Text = resLanguage.USE;
                btn_Pre_Align_Notuse.Text = resLanguage.NOT_USE;
                btn_Fine_Align_Use.Text = resLanguage.USE;
                btn_Fine_Align_Notuse.Text = resLanguage.NOT_USE;
                btn_Measurement_Use.Text = resLanguage.USE;
                btn_Measurement_Notuse.Text = resLanguage.NOT_USE;
                btn_Ablation_Use.Text = resLanguage.USE;
                btn_Ablation_Notuse.Text = resLanguage.NOT_USE;
                btn_Plasma_Use.Text = resLanguage.USE;
                btn_Plasma_Notuse.Text = resLanguage.NOT_USE;
                btn_LD_Stacker_Use.Text = resLanguage.USE;
                btn_LD_Stacker_Notuse.Text = resLanguage.NOT_USE;
                btn_ULD_Stacker_Use.Text = resLanguage.USE;
                btn_ULD_Stacker_Notuse.Text = resLanguage.NOT_USE;
                btn_Film_Judge_Tray.Text = resLanguage.TRAY;
                btn_Film_Judge_Pre_Align.Text = resLanguage.PRE_ALIGN;

                lb_Speed_parameter.Text = resLanguage.Speed_Parameter;
                lb_Film_Judge_Speed.Text = resLanguage.Film_Judge_Speed;
                lb_Pre_Align_Speed.Text = resLanguage.Pre_Align_Speed;
                lb_Fine_Align_Speed.Text = resLanguage.Fine_Align_Speed;
                lb_Measurement_Speed.Text = resLanguage.Measurement_Speed;
                lb_Ablation_Speed.Text = resLanguage.Ablation_Speed;
                lb_Plasma_Speed.Text = resLanguage.Plasma_Speed;

                lb_Retry_parameter.Text = resLanguage.Retry_Parameter;
                lb_Vision_Retry_Count.Text = resLanguage.Vision_Retry_Count;
                lb_Bcr_Retry_Count.Text = resLanguage.BCR_Retry_Count;
                lb_Clamp_Retry_Count.Text = resLanguage.Clamp_Retry_Count;

                lb_Time_out_parameter.Text = resLanguage.Time_Out_Parameter;
                lb_Vacuum_Time_Out.Text = resLanguage.Vaccum_Timeout_sec;
                lb_Cylinder_Time_Out.Text = resLanguage.Cylinder_Timeout_sec;
                lb_Vision_Time_Out.Text = resLanguage.Vision_Timeout_sec;
                lb_Vision_Connect_Time.Text = resLanguage.Vision_Hear_Beat_Timeout_sec;

                lb_Delay_parameter.Text = resLanguage.Delay_Parameter;
                lb_Vision_Move_Delay.Text = resLanguage.Vision_Move_Delay_sec;

                lb_Inposition_parameter.Text = resLanguage.Inposition_Parameter;
                lb_Inposition_Range.Text = resLanguage.Inposition_Range_mm;

                lb_Dust_Collector_parameter.Text = resLanguage.Dust_Collector_Parameter;
                lb_Dust_Collector.Text = resLanguage.Dust_Collector;

                // The setting panel's Reset and Save buttons share their captions with the mode
                // panel's buttons.
                btn_Setting_Reset.Text = resLanguage.RESET;
                btn_Setting_Save.Text = resLanguage.Save;



            }
            catch (Exception)
            {
            }
        }
        #region permission
        /// <summary>
        /// Enables the setting panel only when the user level read from _Parent._equip.User, cast
        /// to int, is above 0. For example, 0 or a negative level disables it and 1 enables it. The
        /// mode panel is left as it is.
        /// </summary>
        public void Set_User_Level(User_Level level)
        {
            if ((int)_Parent._equip.User.Level <= 0)
            {
                pnl_Setting.Enabled = false;
            }
            else
            {
                pnl_Setting.Enabled = true;
            }
        }
        #endregion permission
        #region UI Update
        
        /// <summary>
        /// Called once from the constructor; it creates the polling thread and starts it
        /// immediately.
        /// </summary>
        private void ThreadInit()
        {
            UI_Update_Th = new Thread(new ThreadStart(UI_Update_Th_Set));
            UI_Update_Th.Start();
        }
        /// <summary>
        /// Worker-thread loop. It sleeps 100 ms, then starts a refresh if none is pending, and
        /// repeats until IsDisposed becomes true.
        /// </summary>
        private void UI_Update_Th_Set()
        {
            while (this.IsDisposed == false)
            {
                Thread.Sleep(100);

                // update_check is set here and cleared only in UI_Update. If the UI thread is
                // slow, ticks are skipped instead of piling up BeginInvoke calls.
                if (update_check == false)
                {
                    update_check = true;
                    UI_Update();
                }
            }
        }
        private void UI_Update()
        {
            // Before the window handle exists, BeginInvoke can't be used. The flag is cleared so
            // the next tick tries again.
            if (!this.IsHandleCreated)
            {
                update_check = false;
                return;
            }
            if (this.InvokeRequired)
            {
                // Re-enters on the UI thread through BeginInvoke without waiting. The flag stays
                // set until that queued call finishes. Nothing is queued once the handle is gone.
                if (this.IsHandleCreated) this.BeginInvoke(new UI_Update_Delegate(UI_Update));
            }
            else
            {
                // Exceptions from the refresh are swallowed so that one failed pass doesn't stop
                // the polling cycle, and finally still clears the flag.
                try
                {
                    // The whole form is disabled while the machine is in auto mode and re-enabled
                    // in any other mode. The Enabled checks avoid setting the property again on
                    // every 100 ms tick.
                    if (_Parent._equip.equip_mode == En_Equipment_Mode.Auto && this.Enabled == true)
                    {
                        this.Enabled = false;
                    }
                    else if (_Parent._equip.equip_mode != En_Equipment_Mode.Auto && this.Enabled == false)
                    {
                        this.Enabled = true;
                    }

                    // Each successful pass calls Update_Skip_Mode and then Update_Setting, after
                    // the Auto-mode lock has been applied.
                    Update_Skip_Mode();

                    Update_Setting();
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Clearing the flag here, on the UI thread, is what lets the worker start the
                    // next refresh.
                    update_check = false;
                }
            }
        }

        #endregion UI Update
    }
}
