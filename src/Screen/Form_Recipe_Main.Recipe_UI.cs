/*
 * Fills, clears and refreshes the controls of a recipe editing form for three kinds of recipe:
 * process info, panel type info and main recipes. Each section reads a current working object
 * (cur_process_info, cur_panel_type_info or cur_main_recipe) into text boxes, check boxes and
 * combo boxes, and rebuilds its list view from the matching manager singleton. The panel type and
 * main sections also react to a static recipe event by switching on its status, and each has a
 * "Defferent" method that colours a control red when the working object differs from the copy the
 * manager returns under the same name. The list refresh methods ask their manager to refresh
 * before reading recipes, so the names shown follow the manager's state at that moment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Recipe_Main : Form
    {
        #region *******PROCESS INFO RECIPE*********

        /// <summary>
        /// Copies every field of cur_process_info into its control by calling ToString on each
        /// value, and ticks the check boxes from the boolean flags. Nothing is parsed or checked
        /// here, so the controls show exactly what the object holds.
        /// </summary>
        public void Set_Process_Info_Recipe_UI()
        {
            // With no current process recipe the method returns at once, and the controls keep
            // whatever they last showed.
            if (cur_process_info == null) return;

            lb_Process_Recipe_Name.Text                    = cur_process_info.Name;
            lb_Process_Recipe_Time.Text                    = cur_process_info.Create_Time.ToString();

            tb_Hatch_Distance.Text                      = cur_process_info.Hatch_Distance.ToString();
            // Setting Text on a combo box lets it select an item whose text matches the waveform's
            // string form.
            cbb_WaveForm.Text                           = cur_process_info.Waveform.ToString();
            tb_Work_Area_X.Text                         = cur_process_info.Work_Area_X.ToString();
            tb_Work_Area_Y.Text                         = cur_process_info.Work_Area_Y.ToString();
            // The four draw blocks follow one pattern: Draw_Info_1 through Draw_Info_4 each supply
            // a Reverse flag, a Draw flag, start and end X and Y, a distance and a repeat count,
            // so any field added to one block needs the same line in the other three.
            cb_Reverse_1.Checked                        = cur_process_info.Draw_Info_1.Reverse;
            cb_Draw_1_Draw.Checked                      = cur_process_info.Draw_Info_1.Draw;
            tb_Draw_1_Start_X.Text                      = cur_process_info.Draw_Info_1.Start_X.ToString();
            tb_Draw_1_End_X.Text                        = cur_process_info.Draw_Info_1.End_X.ToString();
            tb_Draw_1_Start_Y.Text                      = cur_process_info.Draw_Info_1.Start_Y.ToString();
            tb_Draw_1_End_Y.Text                        = cur_process_info.Draw_Info_1.End_Y.ToString();
            tb_Draw_1_Distance.Text                     = cur_process_info.Draw_Info_1.Distance.ToString();
            tb_Draw_1_Repeat.Text                       = cur_process_info.Draw_Info_1.Repeat.ToString();

            cb_Reverse_2.Checked                        = cur_process_info.Draw_Info_2.Reverse;
            cb_Draw_2_Draw.Checked                      = cur_process_info.Draw_Info_2.Draw;
            tb_Draw_2_Start_X.Text                      = cur_process_info.Draw_Info_2.Start_X.ToString();
            tb_Draw_2_End_X.Text                        = cur_process_info.Draw_Info_2.End_X.ToString();
            tb_Draw_2_Start_Y.Text                      = cur_process_info.Draw_Info_2.Start_Y.ToString();
            tb_Draw_2_End_Y.Text                        = cur_process_info.Draw_Info_2.End_Y.ToString();
            tb_Draw_2_Distance.Text                     = cur_process_info.Draw_Info_2.Distance.ToString();
            tb_Draw_2_Repeat.Text                       = cur_process_info.Draw_Info_2.Repeat.ToString();

            cb_Reverse_3.Checked                        = cur_process_info.Draw_Info_3.Reverse;
            cb_Draw_3_Draw.Checked                      = cur_process_info.Draw_Info_3.Draw;
            tb_Draw_3_Start_X.Text                      = cur_process_info.Draw_Info_3.Start_X.ToString();
            tb_Draw_3_End_X.Text                        = cur_process_info.Draw_Info_3.End_X.ToString();
            tb_Draw_3_Start_Y.Text                      = cur_process_info.Draw_Info_3.Start_Y.ToString();
            tb_Draw_3_End_Y.Text                        = cur_process_info.Draw_Info_3.End_Y.ToString();
            tb_Draw_3_Distance.Text                     = cur_process_info.Draw_Info_3.Distance.ToString();
            tb_Draw_3_Repeat.Text                       = cur_process_info.Draw_Info_3.Repeat.ToString();

            cb_Reverse_4.Checked                        = cur_process_info.Draw_Info_4.Reverse;
            cb_Draw_4_Draw.Checked                      = cur_process_info.Draw_Info_4.Draw;
            tb_Draw_4_Start_X.Text                      = cur_process_info.Draw_Info_4.Start_X.ToString();
            tb_Draw_4_End_X.Text                        = cur_process_info.Draw_Info_4.End_X.ToString();
            tb_Draw_4_Start_Y.Text                      = cur_process_info.Draw_Info_4.Start_Y.ToString();
            tb_Draw_4_End_Y.Text                        = cur_process_info.Draw_Info_4.End_Y.ToString();
            tb_Draw_4_Distance.Text                     = cur_process_info.Draw_Info_4.Distance.ToString();
            tb_Draw_4_Repeat.Text                       = cur_process_info.Draw_Info_4.Repeat.ToString();

            // Speeds, delays, frequency and power values are shown as plain ToString text, with no
            // unit or fixed number of decimals.
            tb_Mark_Speed.Text                          = cur_process_info.Mark_Speed.ToString();
            tb_Jump_Speed.Text                          = cur_process_info.Jump_Speed.ToString();
            tb_Laser_On_Delay.Text                      = cur_process_info.Laser_On_Delay.ToString();
            tb_Laser_Off_Delay.Text                     = cur_process_info.Laser_Off_Delay.ToString();
            tb_Jump_Delay.Text                          = cur_process_info.Jump_Delay.ToString();
            tb_Mark_Delay.Text                          = cur_process_info.Mark_Delay.ToString();
            tb_Frequency.Text                           = cur_process_info.Frequency.ToString();
            tb_Power.Text                               = cur_process_info.Power.ToString();
            tb_Target_Power.Text                        = cur_process_info.Target_Power_W.ToString();
            tb_CTB_File_Path.Text                       = cur_process_info.CTB_File_Path.ToString();

            // Scanner values come in X, Y and Z groups, and plasma values in X and Y groups, each
            // with the same A1, A2, B1 and B2 suffixes. The control names mirror the property
            // names one to one.
            tb_Scanner_X_A1.Text                        = cur_process_info.Scanner_X_A1.ToString();
            tb_Scanner_X_A2.Text                        = cur_process_info.Scanner_X_A2.ToString();
            tb_Scanner_X_B1.Text                        = cur_process_info.Scanner_X_B1.ToString();
            tb_Scanner_X_B2.Text                        = cur_process_info.Scanner_X_B2.ToString();

            tb_Scanner_Y_A1.Text                        = cur_process_info.Scanner_Y_A1.ToString();
            tb_Scanner_Y_A2.Text                        = cur_process_info.Scanner_Y_A2.ToString();
            tb_Scanner_Y_B1.Text                        = cur_process_info.Scanner_Y_B1.ToString();
            tb_Scanner_Y_B2.Text                        = cur_process_info.Scanner_Y_B2.ToString();

            tb_Scanner_Z_A1.Text                        = cur_process_info.Scanner_Z_A1.ToString();
            tb_Scanner_Z_A2.Text                        = cur_process_info.Scanner_Z_A2.ToString();
            tb_Scanner_Z_B1.Text                        = cur_process_info.Scanner_Z_B1.ToString();
            tb_Scanner_Z_B2.Text                        = cur_process_info.Scanner_Z_B2.ToString();

            tb_Plasma_X_A1.Text                         = cur_process_info.Plasma_X_A1.ToString();
            tb_Plasma_X_A2.Text                         = cur_process_info.Plasma_X_A2.ToString();
            tb_Plasma_X_B1.Text                         = cur_process_info.Plasma_X_B1.ToString();
            tb_Plasma_X_B2.Text                         = cur_process_info.Plasma_X_B2.ToString();

            tb_Plasma_Y_A1.Text                         = cur_process_info.Plasma_Y_A1.ToString();
            tb_Plasma_Y_A2.Text                         = cur_process_info.Plasma_Y_A2.ToString();
            tb_Plasma_Y_B1.Text                         = cur_process_info.Plasma_Y_B1.ToString();
            tb_Plasma_Y_B2.Text                         = cur_process_info.Plasma_Y_B2.ToString();
            tb_Plasma_Distance.Text                     = cur_process_info.Plasma_Distance.ToString();
            tb_Plasma_Speed.Text                        = cur_process_info.Plasma_Speed.ToString();
        }

        /// <summary>
        /// Writes an empty string into the name and time labels and into the text boxes and combo
        /// box of the process section. The check boxes are not touched.
        /// </summary>
        public void Reset_Process_Info_UI()
        {
            lb_Process_Recipe_Name.Text                    = "";
            lb_Process_Recipe_Time.Text                    = "";

            tb_Hatch_Distance.Text                          = "";
            cbb_WaveForm.Text                               = "";
            tb_Work_Area_X.Text                             = "";
            tb_Work_Area_Y.Text                             = "";

            tb_Draw_1_Start_X.Text                          = "";
            tb_Draw_1_End_X.Text                            = "";
            tb_Draw_1_Start_Y.Text                          = "";
            tb_Draw_1_End_Y.Text                            = "";
            tb_Draw_1_Distance.Text                         = "";
            tb_Draw_1_Repeat.Text                           = "";

            tb_Draw_2_Start_X.Text                          = "";
            tb_Draw_2_End_X.Text                            = "";
            tb_Draw_2_Start_Y.Text                          = "";
            tb_Draw_2_End_Y.Text                            = "";
            tb_Draw_2_Distance.Text                         = "";
            tb_Draw_2_Repeat.Text                           = "";

            tb_Draw_3_Start_X.Text                          = "";
            tb_Draw_3_End_X.Text                            = "";
            tb_Draw_3_Start_Y.Text                          = "";
            tb_Draw_3_End_Y.Text                            = "";
            tb_Draw_3_Distance.Text                         = "";
            tb_Draw_3_Repeat.Text                           = "";

            tb_Draw_4_Start_X.Text                          = "";
            tb_Draw_4_End_X.Text                            = "";
            tb_Draw_4_Start_Y.Text                          = "";
            tb_Draw_4_End_Y.Text                            = "";
            tb_Draw_4_Distance.Text                         = "";
            tb_Draw_4_Repeat.Text                           = "";

            tb_Mark_Speed.Text                              = "";
            tb_Jump_Speed.Text                              = "";
            tb_Laser_On_Delay.Text                          = "";
            tb_Laser_Off_Delay.Text                         = "";
            tb_Jump_Delay.Text                              = "";
            tb_Mark_Delay.Text                              = "";
            tb_Frequency.Text                               = "";
            tb_Power.Text                                   = "";
            tb_CTB_File_Path.Text                           = "";

            tb_Scanner_X_A1.Text                            = "";
            tb_Scanner_X_A2.Text                            = "";
            tb_Scanner_X_B1.Text                            = "";
            tb_Scanner_X_B2.Text                            = "";

            tb_Scanner_Y_A1.Text                            = "";
            tb_Scanner_Y_A2.Text                            = "";
            tb_Scanner_Y_B1.Text                            = "";
            tb_Scanner_Y_B2.Text                            = "";

            tb_Scanner_Z_A1.Text                            = "";
            tb_Scanner_Z_A2.Text                            = "";
            tb_Scanner_Z_B1.Text                            = "";
            tb_Scanner_Z_B2.Text                            = "";

            tb_Plasma_X_A1.Text                             = "";
            tb_Plasma_X_A2.Text                             = "";
            tb_Plasma_X_B1.Text                             = "";
            tb_Plasma_X_B2.Text                             = "";

            tb_Plasma_Y_A1.Text                             = "";
            tb_Plasma_Y_A2.Text                             = "";
            tb_Plasma_Y_B1.Text                             = "";
            tb_Plasma_Y_B2.Text                             = "";
            tb_Plasma_Distance.Text                         = "";
            tb_Plasma_Speed.Text                            = "";
        }

        /// <summary>
        /// Asks the process manager to refresh, then replaces the list view contents with one item
        /// per recipe name, in the order Get_Recipes returns them. The edit panel is enabled only
        /// when a current process recipe exists and the user's level is above zero.
        /// </summary>
        private void Refresh_lv_Process_Info_Recipes()
        {
            // The manager refresh runs before Get_Recipes so that the names listed come from the
            // refreshed state rather than from an older array.
            Process_Info_Manager.Instance.Refresh_Process_Info();
            // Clearing first keeps repeated refreshes from adding the same names again.
            lv_Process_Info_Recipes.Items.Clear();

            Process_Info_Recipe[] recipes = Process_Info_Manager.Instance.Get_Recipes();
            foreach(Process_Info_Recipe recipe in recipes)
            {
                lv_Process_Info_Recipes.Items.Add(recipe.Name);
            }

            // Worked case: with a recipe selected and User.Level at 0, the second branch disables
            // the panel, and so does any negative level. At level 1 or higher the panel is
            // enabled. With no recipe selected, the panel is disabled whatever the level.
            if (cur_process_info == null)
            {
                pnl_Process_Info_Recipe.Enabled = false;
            }
            else
            {
                if (_Parent._equip.User.Level <= 0)
                {
                    pnl_Process_Info_Recipe.Enabled = false;
                }
                else
                {
                    pnl_Process_Info_Recipe.Enabled = true;
                }
            }
        }
        #endregion

        #region *******PANEL TYPE INFO RECIPE*********

        /// <summary>
        /// Routes each panel type recipe event. New and Delete rebuild the list and recolour the
        /// fields, and Delete also clears the texts. Save only recolours, while Cancel and Update
        /// first reload the controls from cur_panel_type_info and then recolour. Any other status
        /// falls through the switch and does nothing.
        /// </summary>
        private void Form_Panel_Type_Info_Recipe_Event(Object obj, RecipeEventArgs e)
        {
            switch(e.Status)
            {
                case Recipe_Event_Status.New:
                    Refresh_lv_Panel_Type_Info_Recipes();
                    Set_Panel_Type_Info_Defferent();
                    break;
                case Recipe_Event_Status.Delete:
                    Refresh_lv_Panel_Type_Info_Recipes();
                    Set_Panel_Type_Info_Defferent();
                    // The texts are cleared after the recolouring step. Reset_Panel_Type_Info_UI
                    // changes only Text, so the back colours set just before stay as they are.
                    Reset_Panel_Type_Info_UI();

                    break;
                case Recipe_Event_Status.Save:
                    Set_Panel_Type_Info_Defferent();
                    break;
                case Recipe_Event_Status.Cancel:
                    // The controls are reloaded before the comparison, so the red and white
                    // colours match the values now on screen.
                    Set_Panel_Type_Info_Recipe_UI();
                    Set_Panel_Type_Info_Defferent();
                    break;
                case Recipe_Event_Status.Update:
                    Set_Panel_Type_Info_Recipe_UI();
                    Set_Panel_Type_Info_Defferent();
                    break;

            }
        }

        /// <summary>
        /// Raises the static Panel_Type_Info_Recipe_Event with the given status. The
        /// null-conditional call does nothing when no handler is attached. The sender is a new,
        /// empty Object, so handlers cannot use it to tell which form or caller raised the event.
        /// </summary>
        public static void On_Panel_Type_Info_Receipe_Event(Recipe_Event_Status status)
        {
            Panel_Type_Info_Recipe_Event?.Invoke(new Object(), new RecipeEventArgs(status));
        }

        /// <summary>
        /// Compares each field of cur_panel_type_info with the recipe the manager returns for the
        /// same name. A box turns White when the two are equal under == and Red otherwise, so only
        /// the back colour changes, never the text.
        /// </summary>
        public void Set_Panel_Type_Info_Defferent()
        {
            if (cur_panel_type_info == null) return;
            // The lookup is by name only. If cur_panel_type_info is the very object the manager
            // returns, every comparison is equal and every box stays white.
            Panel_Type_Info_Recipe diff_recipe = Panel_Type_Info_Manager.Instance.Get_Recipe(cur_panel_type_info.Name);
            // When the manager has no recipe with that name, the method returns and leaves every
            // back colour as it was.
            if (diff_recipe == null) return;
            // == tests for exact equality, so any difference turns the box red. For example, a
            // working Align_Mark_1_X of 10.5 against a stored 10.0 makes the box red, and setting
            // it back to 10.0 makes it white again.
            tb_Panel_Type_Info_Align_Mark_1_X.BackColor     = cur_panel_type_info.Align_Mark_1_X             == diff_recipe.Align_Mark_1_X             ? Color.White : Color.Red;
            tb_Panel_Type_Info_Align_Mark_1_Y.BackColor     = cur_panel_type_info.Align_Mark_1_Y             == diff_recipe.Align_Mark_1_Y             ? Color.White : Color.Red;
            tb_Panel_Type_Info_Align_Mark_2_X.BackColor     = cur_panel_type_info.Align_Mark_2_X             == diff_recipe.Align_Mark_2_X             ? Color.White : Color.Red;
            tb_Panel_Type_Info_Align_Mark_2_Y.BackColor     = cur_panel_type_info.Align_Mark_2_Y             == diff_recipe.Align_Mark_2_Y             ? Color.White : Color.Red;
            tb_Panel_Type_Info_MCR_X.BackColor              = cur_panel_type_info.MCR_Mark_X                 == diff_recipe.MCR_Mark_X                 ? Color.White : Color.Red;
            tb_Panel_Type_Info_MCR_Y.BackColor              = cur_panel_type_info.MCR_Mark_Y                 == diff_recipe.MCR_Mark_Y                 ? Color.White : Color.Red;


            // Scanner offsets come in X, Y and T triples for each of A1, A2, B1 and B2, twelve
            // boxes in all. Each is compared the same way as the mark positions.
            tb_Panel_Type_Info_Offset_X_A1.BackColor        = cur_panel_type_info.Scanner_Offset_X_A1        == diff_recipe.Scanner_Offset_X_A1        ? Color.White : Color.Red;
            tb_Panel_Type_Info_Offset_Y_A1.BackColor        = cur_panel_type_info.Scanner_Offset_Y_A1        == diff_recipe.Scanner_Offset_Y_A1        ? Color.White : Color.Red;
            tb_Panel_Type_Info_Offset_T_A1.BackColor        = cur_panel_type_info.Scanner_Offset_T_A1        == diff_recipe.Scanner_Offset_T_A1        ? Color.White : Color.Red;

            tb_Panel_Type_Info_Offset_X_A2.BackColor        = cur_panel_type_info.Scanner_Offset_X_A2        == diff_recipe.Scanner_Offset_X_A2        ? Color.White : Color.Red;
            tb_Panel_Type_Info_Offset_Y_A2.BackColor        = cur_panel_type_info.Scanner_Offset_Y_A2        == diff_recipe.Scanner_Offset_Y_A2        ? Color.White : Color.Red;
            tb_Panel_Type_Info_Offset_T_A2.BackColor        = cur_panel_type_info.Scanner_Offset_T_A2        == diff_recipe.Scanner_Offset_T_A2        ? Color.White : Color.Red;

            tb_Panel_Type_Info_Offset_X_B1.BackColor        = cur_panel_type_info.Scanner_Offset_X_B1        == diff_recipe.Scanner_Offset_X_B1        ? Color.White : Color.Red;
            tb_Panel_Type_Info_Offset_Y_B1.BackColor        = cur_panel_type_info.Scanner_Offset_Y_B1        == diff_recipe.Scanner_Offset_Y_B1        ? Color.White : Color.Red;
            tb_Panel_Type_Info_Offset_T_B1.BackColor        = cur_panel_type_info.Scanner_Offset_T_B1        == diff_recipe.Scanner_Offset_T_B1        ? Color.White : Color.Red;

            tb_Panel_Type_Info_Offset_X_B2.BackColor        = cur_panel_type_info.Scanner_Offset_X_B2        == diff_recipe.Scanner_Offset_X_B2        ? Color.White : Color.Red;
            tb_Panel_Type_Info_Offset_Y_B2.BackColor        = cur_panel_type_info.Scanner_Offset_Y_B2        == diff_recipe.Scanner_Offset_Y_B2        ? Color.White : Color.Red;
            tb_Panel_Type_Info_Offset_T_B2.BackColor        = cur_panel_type_info.Scanner_Offset_T_B2        == diff_recipe.Scanner_Offset_T_B2        ? Color.White : Color.Red;
        }

        /// <summary>
        /// Fills the name and time labels and the mark and offset boxes of the panel type section
        /// from cur_panel_type_info, using ToString on each value. It returns without changes when
        /// there is no current recipe.
        /// </summary>
        public void Set_Panel_Type_Info_Recipe_UI()
        {
            if (cur_panel_type_info == null) return;
            lb_Panel_Type_Info_Name.Text                    = cur_panel_type_info.Name;
            lb_Panel_Type_Info_Time.Text                    = cur_panel_type_info.Create_Time.ToString();
            tb_Panel_Type_Info_Align_Mark_1_X.Text          = cur_panel_type_info.Align_Mark_1_X.ToString();
            tb_Panel_Type_Info_Align_Mark_1_Y.Text          = cur_panel_type_info.Align_Mark_1_Y.ToString();
            tb_Panel_Type_Info_Align_Mark_2_X.Text          = cur_panel_type_info.Align_Mark_2_X.ToString();
            tb_Panel_Type_Info_Align_Mark_2_Y.Text          = cur_panel_type_info.Align_Mark_2_Y.ToString();
            tb_Panel_Type_Info_MCR_X.Text                   = cur_panel_type_info.MCR_Mark_X.ToString();
            tb_Panel_Type_Info_MCR_Y.Text                   = cur_panel_type_info.MCR_Mark_Y.ToString();


            tb_Panel_Type_Info_Offset_X_A1.Text             = cur_panel_type_info.Scanner_Offset_X_A1.ToString();
            tb_Panel_Type_Info_Offset_Y_A1.Text             = cur_panel_type_info.Scanner_Offset_Y_A1.ToString();
            tb_Panel_Type_Info_Offset_T_A1.Text             = cur_panel_type_info.Scanner_Offset_T_A1.ToString();

            tb_Panel_Type_Info_Offset_X_A2.Text             = cur_panel_type_info.Scanner_Offset_X_A2.ToString();
            tb_Panel_Type_Info_Offset_Y_A2.Text             = cur_panel_type_info.Scanner_Offset_Y_A2.ToString();
            tb_Panel_Type_Info_Offset_T_A2.Text             = cur_panel_type_info.Scanner_Offset_T_A2.ToString();

            tb_Panel_Type_Info_Offset_X_B1.Text             = cur_panel_type_info.Scanner_Offset_X_B1.ToString();
            tb_Panel_Type_Info_Offset_Y_B1.Text             = cur_panel_type_info.Scanner_Offset_Y_B1.ToString();
            tb_Panel_Type_Info_Offset_T_B1.Text             = cur_panel_type_info.Scanner_Offset_T_B1.ToString();

            tb_Panel_Type_Info_Offset_X_B2.Text             = cur_panel_type_info.Scanner_Offset_X_B2.ToString();
            tb_Panel_Type_Info_Offset_Y_B2.Text             = cur_panel_type_info.Scanner_Offset_Y_B2.ToString();
            tb_Panel_Type_Info_Offset_T_B2.Text             = cur_panel_type_info.Scanner_Offset_T_B2.ToString();
        }

        /// <summary>
        /// Clears the texts of the panel type labels and boxes. It leaves back colours and the
        /// current recipe object untouched.
        /// </summary>
        public void Reset_Panel_Type_Info_UI()
        {
            lb_Panel_Type_Info_Name.Text = "";
            lb_Panel_Type_Info_Time.Text = "";
            tb_Panel_Type_Info_Align_Mark_1_X.Text = "";
            tb_Panel_Type_Info_Align_Mark_1_Y.Text = "";
            tb_Panel_Type_Info_Align_Mark_2_X.Text = "";
            tb_Panel_Type_Info_Align_Mark_2_Y.Text = "";
            tb_Panel_Type_Info_MCR_X.Text = "";
            tb_Panel_Type_Info_MCR_Y.Text = "";


            tb_Panel_Type_Info_Offset_X_A1.Text = "";
            tb_Panel_Type_Info_Offset_Y_A1.Text = "";
            tb_Panel_Type_Info_Offset_T_A1.Text = "";

            tb_Panel_Type_Info_Offset_X_A2.Text = "";
            tb_Panel_Type_Info_Offset_Y_A2.Text = "";
            tb_Panel_Type_Info_Offset_T_A2.Text = "";

            tb_Panel_Type_Info_Offset_X_B1.Text = "";
            tb_Panel_Type_Info_Offset_Y_B1.Text = "";
            tb_Panel_Type_Info_Offset_T_B1.Text = "";

            tb_Panel_Type_Info_Offset_X_B2.Text = "";
            tb_Panel_Type_Info_Offset_Y_B2.Text = "";
            tb_Panel_Type_Info_Offset_T_B2.Text = "";
        }

        /// <summary>
        /// Same flow as the process list refresh: the manager refreshes, the list view is rebuilt
        /// from the names it returns, and the panel is enabled only for a current recipe and a user
        /// level above zero.
        /// </summary>
        public void Refresh_lv_Panel_Type_Info_Recipes()
        {
            Panel_Type_Info_Manager.Instance.Refresh_Panel_Type_Info();
            lv_Panel_Type_Info_Recipes.Items.Clear();

            Panel_Type_Info_Recipe[] recipes = Panel_Type_Info_Manager.Instance.Get_Recipes();
            foreach (Panel_Type_Info_Recipe recipe in recipes)
            {
                lv_Panel_Type_Info_Recipes.Items.Add(recipe.Name);
            }

            if (cur_panel_type_info == null)
            {
                pnl_Panel_Type_Info_Recipe.Enabled = false;
            }
            else
            {
                if (_Parent._equip.User.Level <= 0)
                {
                    pnl_Panel_Type_Info_Recipe.Enabled = false;
                }
                else
                {
                    pnl_Panel_Type_Info_Recipe.Enabled = true;
                }
            }
        }
        #endregion

        #region *******MAIN RECIPE PART*********

        /// <summary>
        /// Handles main recipe events with the same status routing as the panel type handler. New
        /// and Delete rebuild the lists, Delete also blanks the four combo boxes, Save only
        /// recolours, and Cancel and Update reload the controls before recolouring.
        /// </summary>
        private void Form_Recipe_Main_Main_Recipe_Event(Object obj, RecipeEventArgs e)
        {
            switch (e.Status)
            {
                case Recipe_Event_Status.New:
                    Refresh_lv_Main_Recipes();
                    Set_Main_Recipe_Defferent();
                    break;
                case Recipe_Event_Status.Delete:
                    Refresh_lv_Main_Recipes();
                    Set_Main_Recipe_Defferent();
                    // The four combo box texts are blanked after the recolouring step, and
                    // Reset_Main_Recipe_UI does not touch back colours.
                    Reset_Main_Recipe_UI();
                    break;
                case Recipe_Event_Status.Save:
                    Set_Main_Recipe_Defferent();
                    break;
                case Recipe_Event_Status.Cancel:
                    Set_Main_Recipe_UI();
                    Set_Main_Recipe_Defferent();
                    break;
                case Recipe_Event_Status.Update:
                    Set_Main_Recipe_UI();
                    Set_Main_Recipe_Defferent();
                    break;
            }
        }

        /// <summary>
        /// Raises the static Main_Recipe_Event with a new Object as sender. Nothing happens when no
        /// handler is attached.
        /// </summary>
        public static void On_Main_Receipe_Event(Recipe_Event_Status status)
        {
            Main_Recipe_Event?.Invoke(new Object(), new RecipeEventArgs(status));
        }


        /// <summary>
        /// Rebuilds the main recipe list view after a manager refresh, then refills the four
        /// sub-recipe combo boxes from the panel type, process, tray and vision managers. Unlike
        /// the other two sections, the main panel is enabled whenever a current main recipe exists,
        /// with no user level check.
        /// </summary>
        public void Refresh_lv_Main_Recipes()
        {
            Main_Recipe_Manager.Instance.Refresh_Main_Recipe();
            lv_Main_Recipes.Items.Clear();

            Main_Recipe[] recipes = Main_Recipe_Manager.Instance.Get_Recipes();
            foreach (Main_Recipe recipe in recipes)
            {
                lv_Main_Recipes.Items.Add(recipe.Name);
            }

            // The combo boxes are cleared before refilling so that each refresh leaves exactly one
            // entry per recipe, plus the blank entry.
            cbb_Panel_Type_Info_Recipe.Items.Clear();
            Cbb_Process_Info_Recipe.Items.Clear();
            cbb_Tray_Info_Recipe.Items.Clear();
            cbb_Vision_Info_Recipe.Items.Clear();

            // A blank entry is added first to each combo box, so index 0 stands for no sub-recipe.
            // This matches Set_Main_Recipe_UI, which writes an empty string when a sub-recipe is
            // null.
            cbb_Panel_Type_Info_Recipe.Items.Add("");
            Cbb_Process_Info_Recipe.Items.Add("");
            cbb_Tray_Info_Recipe.Items.Add("");
            cbb_Vision_Info_Recipe.Items.Add("");

            // These four managers are read with Get_Recipes without calling their own refresh
            // methods here. The combo boxes therefore list whatever those managers held when this
            // method ran.
            Panel_Type_Info_Recipe[] panel_type_info_recipes    = Panel_Type_Info_Manager.Instance.Get_Recipes();
            foreach (Panel_Type_Info_Recipe recipe in panel_type_info_recipes)
            {
                cbb_Panel_Type_Info_Recipe.Items.Add(recipe.Name);
            }

            Process_Info_Recipe[] process_info_recipes          = Process_Info_Manager.Instance.Get_Recipes();
            foreach (Process_Info_Recipe recipe in process_info_recipes)
            {
                Cbb_Process_Info_Recipe.Items.Add(recipe.Name);
            }

            Tray_Info_Recipe[] tray_info_recipes                = Tray_Info_Manager.Instance.Get_Recipes();
            foreach (Tray_Info_Recipe recipe in tray_info_recipes)
            {
                cbb_Tray_Info_Recipe.Items.Add(recipe.Name);
            }

            Vision_Info_Recipe[] vision_info_recipes            = Vision_Info_Manager.Instance.Get_Recipes();
            foreach (Vision_Info_Recipe recipe in vision_info_recipes)
            {
                cbb_Vision_Info_Recipe.Items.Add(recipe.Name);
            }

            if(cur_main_recipe == null)
            {
                pnl_Main_Recipe.Enabled = false;
            }
            else
            {
                pnl_Main_Recipe.Enabled = true;
            }
        }

        /// <summary>
        /// Marks each sub-recipe combo box red when the working main recipe and the manager's copy
        /// of the same name point to sub-recipes with different names. It returns without changing
        /// colours when there is no current recipe or no stored copy.
        /// </summary>
        public void Set_Main_Recipe_Defferent()
        {
            if (cur_main_recipe == null) return;
            Main_Recipe diff_recipe = Main_Recipe_Manager.Instance.Get_Recipe(cur_main_recipe.Name);
            if (diff_recipe == null) return;

            // If either side's sub-recipe is null, the box is forced white, so a change between
            // none and a named sub-recipe is not highlighted. Examples: "A" against "B" gives red,
            // "A" against "A" gives white, and null against "B" gives white.
            if (cur_main_recipe.panel_type_info == null || diff_recipe.panel_type_info == null) cbb_Panel_Type_Info_Recipe.BackColor = Color.White;
            else cbb_Panel_Type_Info_Recipe.BackColor = cur_main_recipe.panel_type_info.Name == diff_recipe.panel_type_info.Name ? Color.White : Color.Red;

            if (cur_main_recipe.process_info == null || diff_recipe.process_info == null) Cbb_Process_Info_Recipe.BackColor = Color.White;
            else Cbb_Process_Info_Recipe.BackColor = cur_main_recipe.process_info.Name == diff_recipe.process_info.Name ? Color.White : Color.Red;

            if (cur_main_recipe.tray_info == null || diff_recipe.tray_info == null) cbb_Tray_Info_Recipe.BackColor = Color.White;
            else cbb_Tray_Info_Recipe.BackColor = cur_main_recipe.tray_info.Name == diff_recipe.tray_info.Name ? Color.White : Color.Red;

            if (cur_main_recipe.vision_info == null || diff_recipe.vision_info == null) cbb_Vision_Info_Recipe.BackColor = Color.White;
            else cbb_Vision_Info_Recipe.BackColor = cur_main_recipe.vision_info.Name == diff_recipe.vision_info.Name ? Color.White : Color.Red;
        }

        /// <summary>
        /// Blanks only the four sub-recipe combo box texts. The name and time labels and the back
        /// colours keep their values.
        /// </summary>
        public void Reset_Main_Recipe_UI()
        {
            cbb_Panel_Type_Info_Recipe.Text = "";
            Cbb_Process_Info_Recipe.Text = "";
            cbb_Tray_Info_Recipe.Text = "";
            cbb_Vision_Info_Recipe.Text = "";
        }

        /// <summary>
        /// Shows the current main recipe's name, its creation time and the names of its four
        /// sub-recipes. A null sub-recipe is shown as an empty string, which selects the blank
        /// entry the refresh added.
        /// </summary>
        public void Set_Main_Recipe_UI()
        {
            if (cur_main_recipe == null) return;
            lb_Main_Recipe_Name.Text                        = cur_main_recipe.Name;
            lb_Main_Recipe_Time.Text                        = cur_main_recipe.Create_Time.ToString();

            if (cur_main_recipe.panel_type_info == null)    cbb_Panel_Type_Info_Recipe.Text = "";
            else                                            cbb_Panel_Type_Info_Recipe.Text = cur_main_recipe.panel_type_info.Name;

            if (cur_main_recipe.process_info == null)       Cbb_Process_Info_Recipe.Text = "";
            else                                            Cbb_Process_Info_Recipe.Text = cur_main_recipe.process_info.Name;

            if (cur_main_recipe.tray_info == null)          cbb_Tray_Info_Recipe.Text = "";
            else                                            cbb_Tray_Info_Recipe.Text = cur_main_recipe.tray_info.Name;

            if (cur_main_recipe.vision_info == null)        cbb_Vision_Info_Recipe.Text = "";
            else                                            cbb_Vision_Info_Recipe.Text = cur_main_recipe.vision_info.Name;
        }
        #endregion

        /// <summary>
        /// Follows the usual Windows Forms disposal pattern. The components container is disposed
        /// only on an explicit dispose (disposing is true), and base.Dispose runs in both cases so
        /// the form's own handle and controls are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
