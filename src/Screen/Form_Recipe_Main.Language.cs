/*
 * Localizes the recipe form's controls, gates recipe editing by user level, and keeps the
 * process-information editor in step with recipe status changes. Set_Language copies resource
 * strings onto the labels, buttons, checkboxes and list-view headers of the main,
 * process-information and panel-type sections. Set_User_Level switches the New, Copy and Delete
 * buttons of all three sections on or off, then reloads the three recipe lists. Status changes are
 * broadcast through a static event; the handler here reloads lists or fields as the status needs,
 * then calls Set_Process_Info_Defferent. That method paints each process field red where the
 * edited recipe differs from the stored recipe of the same name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Navigation;

namespace TALVIZO.Screen
{
    public partial class Form_Recipe_Main : Form
    {
        /// <summary>
        /// Fills every visible caption from resLanguage, so calling it again after the resource
        /// culture changes relabels the form in place without rebuilding controls.
        /// </summary>
        public void Set_Language()
        {
            // Any exception, such as a list view with no column at index 0, ends the method at
            // that assignment and is swallowed, so every control after it keeps its previous text;
            // the order of the assignments decides which captions still change.
            try
            {
                // Main Recipe
                lv_Main_Recipes.Columns[0].Text = resLanguage.Main_Recipe;
                lb_Main_Recipe.Text = resLanguage.Main_Recipe;
                btn_Main_Recipe_Refresh.Text = resLanguage.Refresh;
                btn_Main_Recipe_New.Text = resLanguage.New;
                btn_Main_Recipe_Delete.Text = resLanguage.Delete;
                btn_Main_Recipe_Save.Text = resLanguage.Save;
                btn_Main_Recipe_Copy.Text = resLanguage.Copy;
                btn_Main_Recipe_Apply.Text = resLanguage.Apply;
                btn_Main_Recipe_Cancel.Text = resLanguage.Cancel;
                // Names ending in one or more underscores are separate controls in other sections
                // that reuse the same resource string, such as lb_Ablation_Y_A1, lb_Ablation_Y_A1_
                // and lb_Ablation_Y_A1__.
                lb_Main_Recipe_Name_.Text = resLanguage.Recipe_Name;
                lb_Main_Recipe_Time_.Text = resLanguage.Create_Time;
                // The tray, process, vision and panel name labels all take the same generic Recipe
                // caption; only the neighbouring info labels carry section-specific text.
                lb_Main_tray_recipe_name.Text = resLanguage.Recipe;
                lb_Main_process_recipe_name.Text = resLanguage.Recipe;
                lb_Main_vision_recipe_name.Text = resLanguage.Recipe;
                lb_Main_panel_recipe_name.Text = resLanguage.Recipe;
                lb_Tray_info_recipe.Text = resLanguage.Tray_Info_Recipe;
                lb_Process_info_recipe_.Text = resLanguage.Process_Info_Recipe;
                lb_Vision_info_recipe.Text = resLanguage.Vision_Info_Recipe;
                lb_Panel_info_recipe_.Text = resLanguage.Panel_Info_Recipe;

                // Process Information Recipe
                lv_Process_Info_Recipes.Columns[0].Text = resLanguage.Process_Info_Recipe;
                // The process section's column header and title label share one caption, so they
                // change together.
                lb_Process_info_recipe.Text = resLanguage.Process_Info_Recipe;
                btn_Process_Info_Refresh.Text = resLanguage.Refresh;
                btn_Process_Info_Recipe_New.Text = resLanguage.New;
                btn_Process_Info_Recipe_Delete.Text = resLanguage.Delete;
                btn_Process_Info_Recipe_Save.Text = resLanguage.Save;
                btn_Process_Info_Recipe_Copy.Text = resLanguage.Copy;
                btn_Process_Info_Recipe_Apply.Text = resLanguage.Apply;
                btn_Process_Info_Recipe_Cancel.Text = resLanguage.Cancel;
                lb_Process_Recipe_Name_.Text = resLanguage.Recipe_Name;
                lb_Process_Recipe_Time_.Text = resLanguage.Create_Time;
                lb_Hatch.Text = resLanguage.Hatch_Data;
                lb_Distance.Text = resLanguage.Distance;
                lb_Waveform.Text = resLanguage.Waveform;
                lb_Space_data.Text = resLanguage.Space_Data;
                lb_Work_area_x.Text = resLanguage.Work_Area_X;
                lb_Work_area_y.Text = resLanguage.Work_Area_Y;
                lb_Draw_Position_Data.Text = resLanguage.Draw_Position_Data;
                // The four draw groups repeat the same Reverse, Start/End X/Y, Distance and Repeat
                // captions; only the Draw_1 to Draw_4 checkbox text tells the groups apart.
                cb_Draw_1_Draw.Text = resLanguage.Draw_1;
                cb_Reverse_1.Text = resLanguage.Reverse;
                lb_Start_X_1.Text = resLanguage.Start_X;
                lb_End_X_1.Text = resLanguage.End_X;
                lb_Start_Y_1.Text = resLanguage.Start_Y;
                lb_End_Y_1.Text = resLanguage.End_Y;
                lb_Distance_1.Text = resLanguage.Distance;
                lb_Repeat_1.Text = resLanguage.Repeat;
                cb_Draw_2_Draw.Text = resLanguage.Draw_2;
                cb_Reverse_2.Text = resLanguage.Reverse;
                lb_Start_X_2.Text = resLanguage.Start_X;
                lb_End_X_2.Text = resLanguage.End_X;
                lb_Start_Y_2.Text = resLanguage.Start_Y;
                lb_End_Y_2.Text = resLanguage.End_Y;
                lb_Distance_2.Text = resLanguage.Distance;
                lb_Repeat_2.Text = resLanguage.Repeat;
                cb_Draw_3_Draw.Text = resLanguage.Draw_3;
                cb_Reverse_3.Text = resLanguage.Reverse;
                lb_Start_X_3.Text = resLanguage.Start_X;
                lb_End_X_3.Text = resLanguage.End_X;
                lb_Start_Y_3.Text = resLanguage.Start_Y;
                lb_End_Y_3.Text = resLanguage.End_Y;
                lb_Distance_3.Text = resLanguage.Distance;
                lb_Repeat_3.Text = resLanguage.Repeat;
                cb_Draw_4_Draw.Text = resLanguage.Draw_4;
                cb_Reverse_4.Text = resLanguage.Reverse;
                lb_Start_X_4.Text = resLanguage.Start_X;
                lb_End_X_4.Text = resLanguage.End_X;
                lb_Start_Y_4.Text = resLanguage.Start_Y;
                lb_End_Y_4.Text = resLanguage.End_Y;
                lb_Distance_4.Text = resLanguage.Distance;
                lb_Repeat_4.Text = resLanguage.Repeat;
                lb_Scanner_Info.Text = resLanguage.Scanner_Info;
                lb_Mark_Speed.Text = resLanguage.Mark_Speed;
                lb_Jump_delay.Text = resLanguage.Jump_Delay;
                lb_Mark_delay.Text = resLanguage.Mark_Delay;
                lb_Jump_Speed.Text = resLanguage.Jump_Speed;
                lb_Laser_on_delay.Text = resLanguage.Laser_On_Delay;
                lb_Frequency.Text = resLanguage.Frequency;
                lb_Laser_off_delay.Text = resLanguage.Laser_Off_Delay;
                lb_Power.Text = resLanguage.Power;
                lb_CTB_File_Path.Text = resLanguage.CTB_File_Path;
                lb_Scanner_position_data.Text = resLanguage.Scanner_Position_Data;
                // Scanner position captions come in X, Y and Z sets for positions A1, A2, B1 and
                // B2, and the Y set uses the Ablation_Y resource strings.
                lb_Scanner_X_A1.Text = resLanguage.Scanner_X_A1;
                lb_Scanner_X_A2.Text = resLanguage.Scanner_X_A2;
                lb_Scanner_X_B1.Text = resLanguage.Scanner_X_B1;
                lb_Scanner_X_B2.Text = resLanguage.Scanner_X_B2;
                lb_Ablation_Y_A1.Text = resLanguage.Ablation_Y_A1;
                lb_Ablation_Y_A2.Text = resLanguage.Ablation_Y_A2;
                lb_Ablation_Y_B1.Text = resLanguage.Ablation_Y_B1;
                lb_Ablation_Y_B2.Text = resLanguage.Ablation_Y_B2;
                lb_Scanner_Z_A1.Text = resLanguage.Scanner_Z_A1;
                lb_Scanner_Z_A2.Text = resLanguage.Scanner_Z_A2;
                lb_Scanner_Z_B1.Text = resLanguage.Scanner_Z_B1;
                lb_Scanner_Z_B2.Text = resLanguage.Scanner_Z_B2;
                lb_Plasma_position_data.Text = resLanguage.Plasma_Position_Data;
                lb_Plasma_X_A1.Text = resLanguage.Plasma_X_A1;
                lb_Plasma_X_A2.Text = resLanguage.Plasma_X_A2;
                lb_Plasma_X_B1.Text = resLanguage.Plasma_X_B1;
                lb_Plasma_X_B2.Text = resLanguage.Plasma_X_B2;
                // This second Ablation_Y set sits in the plasma position area and reuses the
                // scanner section's strings.
                lb_Ablation_Y_A1_.Text = resLanguage.Ablation_Y_A1;
                lb_Ablation_Y_A2_.Text = resLanguage.Ablation_Y_A2;
                lb_Ablation_Y_B1_.Text = resLanguage.Ablation_Y_B1;
                lb_Ablation_Y_B2_.Text = resLanguage.Ablation_Y_B2;
                lb_Distance_.Text = resLanguage.Distance;
                lb_Plasma_Speed.Text = resLanguage.Plasma_Speed;


                // Panel Type Information Recipe
                lv_Panel_Type_Info_Recipes.Columns[0].Text = resLanguage.Panel_Info_Recipe;
                // Panel-type section: same button set as the other two sections, plus align mark,
                // MCR and scanner offset captions, where T_A1 to T_B2 form a fourth offset set
                // next to X and Y.
                lb_Panel_type_info.Text = resLanguage.Panel_Info_Recipe;
                btn_Panel_Type_Info_Refresh.Text = resLanguage.Refresh;
                btn_Panel_Type_Info_New.Text = resLanguage.New;
                btn_Panel_Type_Info_Delete.Text = resLanguage.Delete;
                btn_Panel_Type_Info_Save.Text = resLanguage.Save;
                btn_Panel_Type_Info_Copy.Text = resLanguage.Copy;
                btn_Panel_Type_Info_Apply.Text = resLanguage.Apply;
                btn_Panel_Type_Info_Cancel.Text = resLanguage.Cancel;
                lb_panel_recipe_name.Text = resLanguage.Recipe_Name;
                lb_Panel_Type_Info_Time_.Text = resLanguage.Create_Time;
                lb_Panel_Data.Text = resLanguage.Panel_Data;
                lb_Align_mark_1_x.Text = resLanguage.Align_Mark_1_X;
                lb_Align_mark_1_y.Text = resLanguage.Align_Mark_1_Y;
                lb_Align_mark_2_x.Text = resLanguage.Align_Mark_2_X;
                lb_Align_mark_2_y.Text = resLanguage.Align_Mark_2_Y;
                lb_Mcr_X.Text = resLanguage.MCR_X;
                lb_Mcr_Y.Text = resLanguage.MCR_Y;
                lb_Scanner_offset_data.Text = resLanguage.Scanner_Offset_Data;
                // Trailing-underscore copies of the scanner captions for the panel offset area,
                // distinct from the process section's position labels.
                lb_Scanner_X_A1_.Text = resLanguage.Scanner_X_A1;
                lb_Scanner_X_A2_.Text = resLanguage.Scanner_X_A2;
                lb_Scanner_X_B1_.Text = resLanguage.Scanner_X_B1;
                lb_Scanner_X_B2_.Text = resLanguage.Scanner_X_B2;
                lb_Ablation_Y_A1__.Text = resLanguage.Ablation_Y_A1;
                lb_Ablation_Y_A2__.Text = resLanguage.Ablation_Y_A2;
                lb_Ablation_Y_B1__.Text = resLanguage.Ablation_Y_B1;
                lb_Ablation_Y_B2__.Text = resLanguage.Ablation_Y_B2;
                lb_Scanner_T_A1.Text = resLanguage.Scanner_T_A1;
                lb_Scanner_T_A2.Text = resLanguage.Scanner_T_A2;
                lb_Scanner_T_B1.Text = resLanguage.Scanner_T_B1;
                lb_Scanner_T_B2.Text = resLanguage.Scanner_T_B2;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Only Copy, Delete and New are toggled; Refresh, Save, Apply and Cancel keep whatever
        /// Enabled state they already had. The comparison reads the current user's level from the
        /// parent form's equipment object.
        /// </summary>
        public void Set_User_Level(Navigator.User_Level level)
        {
            // This relies on the enum order of En_User_Level: Operator and every value
            // below it count as restricted, and anything above gets full access.
            if (_Parent._equip.User.Level <= En_User_Level.Operator)
            {

                // A user at or below Operator cannot create, copy or delete recipes in any of the
                // three sections.
                btn_Main_Recipe_Copy.Enabled = false;
                btn_Main_Recipe_Delete.Enabled = false;
                btn_Main_Recipe_New.Enabled = false;

                btn_Process_Info_Recipe_Copy.Enabled = false;
                btn_Process_Info_Recipe_Delete.Enabled = false;
                btn_Process_Info_Recipe_New.Enabled = false;               

                btn_Panel_Type_Info_Copy.Enabled = false;
                btn_Panel_Type_Info_Delete.Enabled = false;
                btn_Panel_Type_Info_New.Enabled = false;
            }
            else
            {
                // Higher levels get all three recipe-management buttons back, undoing an earlier
                // restriction when the user changes.
                btn_Main_Recipe_Copy.Enabled = true;
                btn_Main_Recipe_Delete.Enabled = true;
                btn_Main_Recipe_New.Enabled = true;

                btn_Process_Info_Recipe_Copy.Enabled = true;
                btn_Process_Info_Recipe_Delete.Enabled = true;
                btn_Process_Info_Recipe_New.Enabled = true;
                
                btn_Panel_Type_Info_Copy.Enabled = true;
                btn_Panel_Type_Info_Delete.Enabled = true;
                btn_Panel_Type_Info_New.Enabled = true;
            }
            // The three lists are reloaded after the button states are set, in the order process,
            // panel, then main.
            Refresh_lv_Process_Info_Recipes();
            Refresh_lv_Panel_Type_Info_Recipes();            
            Refresh_lv_Main_Recipes();            
        }

        /// <summary>
        /// The sender is not read; only e.Status picks the branch, and any status not listed here
        /// leaves the form unchanged. Each listed branch calls Set_Process_Info_Defferent, so the
        /// red highlights always match the state left by that branch.
        /// </summary>
        private void Form_Recipe_Type_Process_Info_Recipe_Event(object obj, RecipeEventArgs e)
        {
            switch (e.Status)
            {
                // A new recipe adds a list entry, so the list is reloaded before highlighting.
                case Recipe_Event_Status.New:
                    Refresh_lv_Process_Info_Recipes();
                    Set_Process_Info_Defferent();
                    break;

                // After a delete the list is reloaded, highlights are recomputed, and then
                // Reset_Process_Info_UI runs as the final step of this branch.
                case Recipe_Event_Status.Delete:
                    Refresh_lv_Process_Info_Recipes();
                    Set_Process_Info_Defferent();
                    Reset_Process_Info_UI();
                    break;

                // Save leaves the list alone and only recomputes highlights, so fields that now
                // match the stored recipe turn white again.
                case Recipe_Event_Status.Save:
                    Set_Process_Info_Defferent();
                    break;

                // Cancel reloads the fields through Set_Process_Info_Recipe_UI before comparing,
                // so highlighting reflects the reloaded values.
                case Recipe_Event_Status.Cancel:
                    Set_Process_Info_Recipe_UI();
                    Set_Process_Info_Defferent();
                    break;

                // Update follows the same reload-then-compare path as Cancel.
                case Recipe_Event_Status.Update:
                    Set_Process_Info_Recipe_UI();
                    Set_Process_Info_Defferent();
                    break;
            }
        }

        /// <summary>
        /// Static, so any code can broadcast a process-information status without a form reference;
        /// with no subscribers the null-conditional call does nothing.
        /// </summary>
        public static void On_Process_Info_Receipe_Event(Recipe_Event_Status status)
        {
            // A fresh object is passed as the sender, so a handler cannot tell which instance
            // raised the event; only the status carries information.
            Process_Info_Recipe_Event?.Invoke(new object(), new RecipeEventArgs(status));
        }
          

        /// <summary>
        /// Compares the in-memory recipe being edited with the stored recipe fetched by the same
        /// name, painting each field's control White when equal and Red when different. Example: if
        /// only Mark_Speed was changed in cur_process_info, tb_Mark_Speed turns red and every other
        /// control shown here turns or stays white.
        /// </summary>
        public void Set_Process_Info_Defferent()
        {
            // With no recipe selected nothing is compared, and the controls keep their previous
            // colors.
            if (cur_process_info == null) return;
            // The lookup is by Name only, so the stored recipe is found only while
            // cur_process_info.Name still matches a stored name.
            Process_Info_Recipe o = Process_Info_Manager.Instance.Get_Recipe(cur_process_info.Name);

            // If no stored recipe has that name, for example one not yet saved, the method stops
            // and leaves the current colors as they are.
            if (o == null) return;

            // Each check uses ==, so how two values compare follows the operator of that member's
            // type, such as ordinal value comparison for strings.
            tb_Hatch_Distance.BackColor = cur_process_info.Hatch_Distance == o.Hatch_Distance ? Color.White : Color.Red;
            cbb_WaveForm.BackColor = cur_process_info.Waveform == o.Waveform ? Color.White : Color.Red;
            tb_Work_Area_X.BackColor = cur_process_info.Work_Area_X == o.Work_Area_X ? Color.White : Color.Red;
            tb_Work_Area_Y.BackColor = cur_process_info.Work_Area_Y == o.Work_Area_Y ? Color.White : Color.Red;
            // Draw_Info_1 through Draw_Info_4 are dereferenced on both objects, so each must be
            // non-null on both for the method to reach the later fields.
            cb_Reverse_1.BackColor = cur_process_info.Draw_Info_1.Reverse == o.Draw_Info_1.Reverse ? Color.White : Color.Red;
            cb_Draw_1_Draw.BackColor = cur_process_info.Draw_Info_1.Draw == o.Draw_Info_1.Draw ? Color.White : Color.Red;
            tb_Draw_1_Start_X.BackColor = cur_process_info.Draw_Info_1.Start_X == o.Draw_Info_1.Start_X ? Color.White : Color.Red;
            tb_Draw_1_End_X.BackColor = cur_process_info.Draw_Info_1.End_X == o.Draw_Info_1.End_X ? Color.White : Color.Red;
            tb_Draw_1_Start_Y.BackColor = cur_process_info.Draw_Info_1.Start_Y == o.Draw_Info_1.Start_Y ? Color.White : Color.Red;
            tb_Draw_1_End_Y.BackColor = cur_process_info.Draw_Info_1.End_Y == o.Draw_Info_1.End_Y ? Color.White : Color.Red;
            tb_Draw_1_Distance.BackColor = cur_process_info.Draw_Info_1.Distance == o.Draw_Info_1.Distance ? Color.White : Color.Red;
            tb_Draw_1_Repeat.BackColor = cur_process_info.Draw_Info_1.Repeat == o.Draw_Info_1.Repeat ? Color.White : Color.Red;
            cb_Reverse_2.BackColor = cur_process_info.Draw_Info_2.Reverse == o.Draw_Info_2.Reverse ? Color.White : Color.Red;
            cb_Draw_2_Draw.BackColor = cur_process_info.Draw_Info_2.Draw == o.Draw_Info_2.Draw ? Color.White : Color.Red;
            tb_Draw_2_Start_X.BackColor = cur_process_info.Draw_Info_2.Start_X == o.Draw_Info_2.Start_X ? Color.White : Color.Red;
            tb_Draw_2_End_X.BackColor = cur_process_info.Draw_Info_2.End_X == o.Draw_Info_2.End_X ? Color.White : Color.Red;
            tb_Draw_2_Start_Y.BackColor = cur_process_info.Draw_Info_2.Start_Y == o.Draw_Info_2.Start_Y ? Color.White : Color.Red;
            tb_Draw_2_End_Y.BackColor = cur_process_info.Draw_Info_2.End_Y == o.Draw_Info_2.End_Y ? Color.White : Color.Red;
            tb_Draw_2_Distance.BackColor = cur_process_info.Draw_Info_2.Distance == o.Draw_Info_2.Distance ? Color.White : Color.Red;
            tb_Draw_2_Repeat.BackColor = cur_process_info.Draw_Info_2.Repeat == o.Draw_Info_2.Repeat ? Color.White : Color.Red;
            cb_Reverse_3.BackColor = cur_process_info.Draw_Info_3.Reverse == o.Draw_Info_3.Reverse ? Color.White : Color.Red;
            cb_Draw_3_Draw.BackColor = cur_process_info.Draw_Info_3.Draw == o.Draw_Info_3.Draw ? Color.White : Color.Red;
            tb_Draw_3_Start_X.BackColor = cur_process_info.Draw_Info_3.Start_X == o.Draw_Info_3.Start_X ? Color.White : Color.Red;
            tb_Draw_3_End_X.BackColor = cur_process_info.Draw_Info_3.End_X == o.Draw_Info_3.End_X ? Color.White : Color.Red;
            tb_Draw_3_Start_Y.BackColor = cur_process_info.Draw_Info_3.Start_Y == o.Draw_Info_3.Start_Y ? Color.White : Color.Red;
            tb_Draw_3_End_Y.BackColor = cur_process_info.Draw_Info_3.End_Y == o.Draw_Info_3.End_Y ? Color.White : Color.Red;
            tb_Draw_3_Distance.BackColor = cur_process_info.Draw_Info_3.Distance == o.Draw_Info_3.Distance ? Color.White : Color.Red;
            tb_Draw_3_Repeat.BackColor = cur_process_info.Draw_Info_3.Repeat == o.Draw_Info_3.Repeat ? Color.White : Color.Red;
            cb_Reverse_4.BackColor = cur_process_info.Draw_Info_4.Reverse == o.Draw_Info_4.Reverse ? Color.White : Color.Red;
            cb_Draw_4_Draw.BackColor = cur_process_info.Draw_Info_4.Draw == o.Draw_Info_4.Draw ? Color.White : Color.Red;
            tb_Draw_4_Start_X.BackColor = cur_process_info.Draw_Info_4.Start_X == o.Draw_Info_4.Start_X ? Color.White : Color.Red;
            tb_Draw_4_End_X.BackColor = cur_process_info.Draw_Info_4.End_X == o.Draw_Info_4.End_X ? Color.White : Color.Red;
            tb_Draw_4_Start_Y.BackColor = cur_process_info.Draw_Info_4.Start_Y == o.Draw_Info_4.Start_Y ? Color.White : Color.Red;
            tb_Draw_4_End_Y.BackColor = cur_process_info.Draw_Info_4.End_Y == o.Draw_Info_4.End_Y ? Color.White : Color.Red;
            tb_Draw_4_Distance.BackColor = cur_process_info.Draw_Info_4.Distance == o.Draw_Info_4.Distance ? Color.White : Color.Red;
            tb_Draw_4_Repeat.BackColor = cur_process_info.Draw_Info_4.Repeat == o.Draw_Info_4.Repeat ? Color.White : Color.Red;
            tb_Mark_Speed.BackColor = cur_process_info.Mark_Speed == o.Mark_Speed ? Color.White : Color.Red;
            tb_Jump_Speed.BackColor = cur_process_info.Jump_Speed == o.Jump_Speed ? Color.White : Color.Red;
            tb_Laser_On_Delay.BackColor = cur_process_info.Laser_On_Delay == o.Laser_On_Delay ? Color.White : Color.Red;
            tb_Laser_Off_Delay.BackColor = cur_process_info.Laser_Off_Delay == o.Laser_Off_Delay ? Color.White : Color.Red;
            tb_Jump_Delay.BackColor = cur_process_info.Jump_Delay == o.Jump_Delay ? Color.White : Color.Red;
            tb_Mark_Delay.BackColor = cur_process_info.Mark_Delay == o.Mark_Delay ? Color.White : Color.Red;
            tb_Frequency.BackColor = cur_process_info.Frequency == o.Frequency ? Color.White : Color.Red;
            tb_Power.BackColor = cur_process_info.Power == o.Power ? Color.White : Color.Red;
            // tb_Target_Power is compared through Target_Power_W, separate from the Power field
            // checked just above.
            tb_Target_Power.BackColor = cur_process_info.Target_Power_W == o.Target_Power_W ? Color.White : Color.Red;
            // CTB_File_Path is a plain equality check, so a path that differs only in letter case
            // or slash style still shows red.
            tb_CTB_File_Path.BackColor = cur_process_info.CTB_File_Path == o.CTB_File_Path ? Color.White : Color.Red;
            tb_Scanner_X_A1.BackColor = cur_process_info.Scanner_X_A1 == o.Scanner_X_A1 ? Color.White : Color.Red;
            tb_Scanner_X_A2.BackColor = cur_process_info.Scanner_X_A2 == o.Scanner_X_A2 ? Color.White : Color.Red;
            tb_Scanner_X_B1.BackColor = cur_process_info.Scanner_X_B1 == o.Scanner_X_B1 ? Color.White : Color.Red;
            tb_Scanner_X_B2.BackColor = cur_process_info.Scanner_X_B2 == o.Scanner_X_B2 ? Color.White : Color.Red;
            tb_Scanner_Y_A1.BackColor = cur_process_info.Scanner_Y_A1 == o.Scanner_Y_A1 ? Color.White : Color.Red;
            tb_Scanner_Y_A2.BackColor = cur_process_info.Scanner_Y_A2 == o.Scanner_Y_A2 ? Color.White : Color.Red;
            tb_Scanner_Y_B1.BackColor = cur_process_info.Scanner_Y_B1 == o.Scanner_Y_B1 ? Color.White : Color.Red;
            tb_Scanner_Y_B2.BackColor = cur_process_info.Scanner_Y_B2 == o.Scanner_Y_B2 ? Color.White : Color.Red;
            tb_Scanner_Z_A1.BackColor = cur_process_info.Scanner_Z_A1 == o.Scanner_Z_A1 ? Color.White : Color.Red;
            tb_Scanner_Z_A2.BackColor = cur_process_info.Scanner_Z_A2 == o.Scanner_Z_A2 ? Color.White : Color.Red;
            tb_Scanner_Z_B1.BackColor = cur_process_info.Scanner_Z_B1 == o.Scanner_Z_B1 ? Color.White : Color.Red;
            tb_Scanner_Z_B2.BackColor = cur_process_info.Scanner_Z_B2 == o.Scanner_Z_B2 ? Color.White : Color.Red;
            // The plasma block covers the X and Y positions A1 to B2 plus distance and speed;
            // plasma positions have no Z set, unlike the scanner block above.
            tb_Plasma_X_A1.BackColor = cur_process_info.Plasma_X_A1 == o.Plasma_X_A1 ? Color.White : Color.Red;
            tb_Plasma_X_A2.BackColor = cur_process_info.Plasma_X_A2 == o.Plasma_X_A2 ? Color.White : Color.Red;
            tb_Plasma_X_B1.BackColor = cur_process_info.Plasma_X_B1 == o.Plasma_X_B1 ? Color.White : Color.Red;
            tb_Plasma_X_B2.BackColor = cur_process_info.Plasma_X_B2 == o.Plasma_X_B2 ? Color.White : Color.Red;
            tb_Plasma_Y_A1.BackColor = cur_process_info.Plasma_Y_A1 == o.Plasma_Y_A1 ? Color.White : Color.Red;
            tb_Plasma_Y_A2.BackColor = cur_process_info.Plasma_Y_A2 == o.Plasma_Y_A2 ? Color.White : Color.Red;
            tb_Plasma_Y_B1.BackColor = cur_process_info.Plasma_Y_B1 == o.Plasma_Y_B1 ? Color.White : Color.Red;
            tb_Plasma_Y_B2.BackColor = cur_process_info.Plasma_Y_B2 == o.Plasma_Y_B2 ? Color.White : Color.Red;
            tb_Plasma_Distance.BackColor = cur_process_info.Plasma_Distance == o.Plasma_Distance ? Color.White : Color.Red;
            tb_Plasma_Speed.BackColor = cur_process_info.Plasma_Speed == o.Plasma_Speed ? Color.White : Color.Red;
            
            
        }
    }
}
