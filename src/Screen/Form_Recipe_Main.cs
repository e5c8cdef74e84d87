/*
 * Binds the recipe editor's controls to four in-memory recipe objects and persists them through
 * singleton managers. The objects are cur_process_info, cur_panel_type_info, cur_main_recipe and
 * the equipment's current main recipe. Text boxes, check boxes and combo boxes write each edit
 * straight into the current object and then raise an Update event. Save, New, Copy, Delete, Cancel
 * and Refresh buttons go through the matching manager's Exist/Create/Save/Delete/Get_Recipe calls.
 * Apply buttons, and some main-recipe changes, also publish recipe names, counters and status bits
 * to the parent's shared memory.
 */
using DIT.SharedMemory;
using System;
using System.IO;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Recipe_Main : Form
    {
        #region Recipe Process Info

        /// <summary>
        /// Handles typing in every process-info text box. The sender's Name selects which field of
        /// cur_process_info gets the parsed value, and the Update event fires after every accepted
        /// keystroke.
        /// </summary>
        private void tb_Process_Info_Recipe_TextChanged(object sender, EventArgs e)
        {
            // Edits are dropped while no process recipe is loaded, so the boxes can be filled in
            // without writing into anything.
            if (cur_process_info == null)
                return;

            TextBox textBox = (TextBox)sender;
            // Text ending in "." or ".0", or a lone "-" or "-0", is left alone, as in the vision handler:
            // the Update below rewrites the boxes, and "12." would turn back into "12" with the
            // caret at the start.
            if (textBox.Text.EndsWith(".") || textBox.Text.EndsWith(".0") || textBox.Text == "-" || textBox.Text == "-0")
                return;
            // Each field's type picks the parser. Geometry uses float, speeds, power and
            // scanner/plasma values use double, jump and draw counts use Int32, laser on/off
            // delays use short, and jump/mark delay and frequency use UInt16.
            Int32 _num = 0;
            Double _double = 0;
            float _float = 0;
            short _short = 0;
            UInt16 _ushort = 0;

            // A name that matches no case changes nothing, but the Update event below is still
            // raised.
            switch (textBox.Name)
            {
                case "tb_Hatch_Distance":
                    // TryParse sets its out value to 0 when parsing fails, so text such as "abc"
                    // or an empty box stores 0 in the field rather than keeping the old value.
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Hatch_Distance = _float;
                    break;
                case "tb_Jump_Repeat":
                    Int32.TryParse(textBox.Text, out _num);
                    cur_process_info.Jump_Repeat = _num;
                    break;
                case "tb_Jump_Range":
                    Int32.TryParse(textBox.Text, out _num);
                    cur_process_info.Jump_Range = _num;
                    break;
                // Waveform is written here when a text box carries this name, and also by
                // cbb_WaveForm_SelectedIndexChanged from the combo's selected index.
                case "cbb_WaveForm":
                    Int32.TryParse(textBox.Text, out _num);
                    cur_process_info.Waveform = _num;
                    break;
                case "tb_Work_Area_X":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Work_Area_X = _float;
                    break;
                case "tb_Work_Area_Y":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Work_Area_Y = _float;
                    break;

                // 1. Draw Info 
                case "tb_Draw_1_Start_X":
                    // The four Draw_Info groups share one layout: start/end X and Y, and Distance
                    // as floats, plus Repeat as an Int32. Their Draw and Reverse flags come from
                    // cb_Process_CheckedChanged.
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_1.Start_X = _float;
                    break;
                case "tb_Draw_1_End_X":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_1.End_X = _float;
                    break;
                case "tb_Draw_1_Start_Y":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_1.Start_Y = _float;
                    break;
                case "tb_Draw_1_End_Y":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_1.End_Y = _float;
                    break;
                case "tb_Draw_1_Distance":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_1.Distance = _float;
                    break;
                case "tb_Draw_1_Repeat":
                    Int32.TryParse(textBox.Text, out _num);
                    cur_process_info.Draw_Info_1.Repeat = _num;
                    break;

                // 2. Draw Info
                case "tb_Draw_2_Start_X":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_2.Start_X = _float;
                    break;
                case "tb_Draw_2_End_X":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_2.End_X = _float;
                    break;
                case "tb_Draw_2_Start_Y":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_2.Start_Y = _float;
                    break;
                case "tb_Draw_2_End_Y":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_2.End_Y = _float;
                    break;
                case "tb_Draw_2_Distance":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_2.Distance = _float;
                    break;
                case "tb_Draw_2_Repeat":
                    Int32.TryParse(textBox.Text, out _num);
                    cur_process_info.Draw_Info_2.Repeat = _num;
                    break;

                // 3. Draw Info
                case "tb_Draw_3_Start_X":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_3.Start_X = _float;
                    break;
                case "tb_Draw_3_End_X":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_3.End_X = _float;
                    break;
                case "tb_Draw_3_Start_Y":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_3.Start_Y = _float;
                    break;
                case "tb_Draw_3_End_Y":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_3.End_Y = _float;
                    break;
                case "tb_Draw_3_Distance":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_3.Distance = _float;
                    break;
                case "tb_Draw_3_Repeat":
                    Int32.TryParse(textBox.Text, out _num);
                    cur_process_info.Draw_Info_3.Repeat = _num;
                    break;

                // 4. Draw Info
                case "tb_Draw_4_Start_X":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_4.Start_X = _float;
                    break;
                case "tb_Draw_4_End_X":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_4.End_X = _float;
                    break;
                case "tb_Draw_4_Start_Y":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_4.Start_Y = _float;
                    break;
                case "tb_Draw_4_End_Y":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_4.End_Y = _float;
                    break;
                case "tb_Draw_4_Distance":
                    float.TryParse(textBox.Text, out _float);
                    cur_process_info.Draw_Info_4.Distance = _float;
                    break;
                case "tb_Draw_4_Repeat":
                    Int32.TryParse(textBox.Text, out _num);
                    cur_process_info.Draw_Info_4.Repeat = _num;
                    break;

                // Speeds parse as double, so "1500.25" is stored as entered. Only the trailing-"."
                // and trailing-".0" text is skipped by the guard above.
                case "tb_Mark_Speed":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Mark_Speed = _double;
                    break;
                case "tb_Jump_Speed":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Jump_Speed = _double;
                    break;
                case "tb_Laser_On_Delay":
                    // short only holds -32768 to 32767, so typing "40000" fails to parse and
                    // stores 0. A negative delay such as "-20" parses normally.
                    short.TryParse(textBox.Text, out _short);
                    cur_process_info.Laser_On_Delay = _short;
                    break;
                case "tb_Laser_Off_Delay":
                    short.TryParse(textBox.Text, out _short);
                    cur_process_info.Laser_Off_Delay = _short;
                    break;
                case "tb_Jump_Delay":
                    // UInt16 holds 0 to 65535 and takes no sign, so "-5" or "70000" fails and the
                    // field becomes 0.
                    UInt16.TryParse(textBox.Text, out _ushort);
                    cur_process_info.Jump_Delay = _ushort;
                    break;
                case "tb_Mark_Delay":
                    UInt16.TryParse(textBox.Text, out _ushort);
                    cur_process_info.Mark_Delay = _ushort;
                    break;
                case "tb_Frequency":
                    UInt16.TryParse(textBox.Text, out _ushort);
                    cur_process_info.Frequency = _ushort;
                    break;
                case "tb_Power":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Power = _double;
                    break;
                case "tb_Target_Power":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Target_Power_W = _double;
                    break;
                case "tb_CTB_File_Path":
                    // The path is only taken when the file exists on disk. Any other text,
                    // including a partly typed path, leaves the previously stored path unchanged.
                    if (File.Exists(textBox.Text))
                        cur_process_info.CTB_File_Path = textBox.Text;
                    break;

                // The twelve scanner values are keyed by axis (X, Y, Z) and the A1/A2/B1/B2
                // suffixes, each parsed as double into the same-named field.
                case "tb_Scanner_X_A1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Scanner_X_A1 = _double;
                    break;
                case "tb_Scanner_X_A2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Scanner_X_A2 = _double;
                    break;
                case "tb_Scanner_X_B1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Scanner_X_B1 = _double;
                    break;
                case "tb_Scanner_X_B2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Scanner_X_B2 = _double;
                    break;
                case "tb_Scanner_Y_A1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Scanner_Y_A1 = _double;
                    break;
                case "tb_Scanner_Y_A2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Scanner_Y_A2 = _double;
                    break;
                case "tb_Scanner_Y_B1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Scanner_Y_B1 = _double;
                    break;
                case "tb_Scanner_Y_B2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Scanner_Y_B2 = _double;
                    break;
                case "tb_Scanner_Z_A1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Scanner_Z_A1 = _double;
                    break;
                case "tb_Scanner_Z_A2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Scanner_Z_A2 = _double;
                    break;
                case "tb_Scanner_Z_B1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Scanner_Z_B1 = _double;
                    break;
                case "tb_Scanner_Z_B2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Scanner_Z_B2 = _double;
                    break;

                // The plasma values follow the scanner layout for X and Y only, plus a distance
                // and a speed.
                case "tb_Plasma_X_A1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Plasma_X_A1 = _double;
                    break;
                case "tb_Plasma_X_A2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Plasma_X_A2 = _double;
                    break;
                case "tb_Plasma_X_B1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Plasma_X_B1 = _double;
                    break;
                case "tb_Plasma_X_B2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Plasma_X_B2 = _double;
                    break;
                case "tb_Plasma_Y_A1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Plasma_Y_A1 = _double;
                    break;
                case "tb_Plasma_Y_A2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Plasma_Y_A2 = _double;
                    break;
                case "tb_Plasma_Y_B1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Plasma_Y_B1 = _double;
                    break;
                case "tb_Plasma_Y_B2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Plasma_Y_B2 = _double;
                    break;
                case "tb_Plasma_Distance":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Plasma_Distance = _double;
                    break;
                case "tb_Plasma_Speed":
                    Double.TryParse(textBox.Text, out _double);
                    cur_process_info.Plasma_Speed = _double;
                    break;
            }
            // The Update event is raised even when parsing failed and the field was set to 0, so
            // whatever reacts to it sees the stored value rather than the typed text.
            On_Process_Info_Receipe_Event(Recipe_Event_Status.Update);
        }

        /// <summary>
        /// Copies a check box's state into the Draw or Reverse flag of the matching Draw_Info group
        /// (1 to 4), chosen by the box's Name, then raises Update.
        /// </summary>
        private void cb_Process_CheckedChanged(object sender, EventArgs e)
        {
            if (cur_process_info == null)
                return;

            CheckBox checkBox = (CheckBox)sender;

            // An unmatched name leaves the recipe untouched, though Update is still raised.
            switch (checkBox.Name)
            {
                case "cb_Draw_1_Draw":
                    cur_process_info.Draw_Info_1.Draw = checkBox.Checked;
                    break;

                case "cb_Draw_2_Draw":
                    cur_process_info.Draw_Info_2.Draw = checkBox.Checked;
                    break;

                case "cb_Draw_3_Draw":
                    cur_process_info.Draw_Info_3.Draw = checkBox.Checked;
                    break;

                case "cb_Draw_4_Draw":
                    cur_process_info.Draw_Info_4.Draw = checkBox.Checked;
                    break;

                case "cb_Reverse_1":
                    cur_process_info.Draw_Info_1.Reverse = checkBox.Checked;
                    break;

                case "cb_Reverse_2":
                    cur_process_info.Draw_Info_2.Reverse = checkBox.Checked;
                    break;
                case "cb_Reverse_3":
                    cur_process_info.Draw_Info_3.Reverse = checkBox.Checked;
                    break;
                case "cb_Reverse_4":
                    cur_process_info.Draw_Info_4.Reverse = checkBox.Checked;
                    break;
            }
            On_Process_Info_Receipe_Event(Recipe_Event_Status.Update);
        }

        /// <summary>
        /// Stores the combo's zero-based SelectedIndex as the waveform. If nothing is selected,
        /// SelectedIndex is -1 and that value is stored.
        /// </summary>
        private void cbb_WaveForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cur_process_info == null)
                return;
            cur_process_info.Waveform = cbb_WaveForm.SelectedIndex;
            On_Process_Info_Receipe_Event(Recipe_Event_Status.Update);
        }

        /// <summary>
        /// Lets the user browse for a .ctb file. The path is not assigned to the recipe here.
        /// </summary>
        private void btn_CTB_File_Path_Get_Click(object sender, EventArgs e)
        {
            OpenFileDialog _OpenFileDialog = new OpenFileDialog();
            _OpenFileDialog.Title = "Open CTB File";
            _OpenFileDialog.Filter = "CTB File|*.ctb";
            if (_OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (_OpenFileDialog.CheckPathExists)
                {
                    // Writing the text box fires tb_Process_Info_Recipe_TextChanged, which stores
                    // the path in cur_process_info only if File.Exists passes and a process recipe
                    // is loaded.
                    tb_CTB_File_Path.Text = _OpenFileDialog.FileName;
                }
            }
        }
        #endregion

        #region Recipe Panel Type Info
        /// <summary>
        /// Creates an empty panel-type recipe under a name from the name dialog. Cancelling the
        /// dialog does nothing.
        /// </summary>
        private void btn_Panel_Type_Info_New_Click(object sender, EventArgs e)
        {
            Form_Recipe_Name_Set form = new Form_Recipe_Name_Set();

            if (form.ShowDialog() == DialogResult.OK)
            {
                // A name the manager already knows is refused with a message, so Create_Recipe is
                // only called for new names.
                if (Panel_Type_Info_Manager.Instance.Exist_Recipe(form.Recipe_Name))
                {
                    MessageBox.Show("Recipe가 존재합니다.");
                }
                else
                {
                    if (Panel_Type_Info_Manager.Instance.Create_Recipe(form.Recipe_Name))
                    {
                        // The New event is raised only after Create_Recipe reports success. A
                        // failure shows a message and leaves the list alone.
                        On_Panel_Type_Info_Receipe_Event(Recipe_Event_Status.New);
                        MessageBox.Show("Recipe 생성.");
                    }
                    else
                    {
                        MessageBox.Show("Recipe 생성 실패!!");
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected panel-type recipe from the manager and clears the selection.
        /// </summary>
        private void btn_Panel_Type_Info_Delete_Click(object sender, EventArgs e)
        {
            if (cur_panel_type_info == null)
                return;

            // The existence check runs against the manager, not the list view. If the recipe was
            // removed elsewhere, this reports that it is missing instead of deleting.
            if (!Panel_Type_Info_Manager.Instance.Exist_Recipe(cur_panel_type_info.Name))
            {
                MessageBox.Show("Recipe가 존재하지 않습니다.");
            }
            else
            {
                if (Panel_Type_Info_Manager.Instance.Delete_Recipe(cur_panel_type_info.Name))
                {
                    // The selection is cleared before the Delete event so that handlers see no
                    // current panel-type recipe. If Delete_Recipe fails, nothing changes and no
                    // message is shown.
                    cur_panel_type_info = null;
                    On_Panel_Type_Info_Receipe_Event(Recipe_Event_Status.Delete);
                    MessageBox.Show("Recipe 삭제.");
                }
            }
        }

        /// <summary>
        /// Persists the edited panel-type recipe. It also saves it into the equipment's current
        /// main recipe when that main recipe points at a panel type of the same name.
        /// </summary>
        private void btn_Panel_Type_Info_Save_Click(object sender, EventArgs e)
        {
            if (cur_panel_type_info == null)
                return;

            if (Panel_Type_Info_Manager.Instance.Save_Recipe(cur_panel_type_info.Name, cur_panel_type_info))
            {
                // Only the clone of Cur_Main_Recipe is changed and saved under its own name. This
                // code does not assign the result back to _Parent._equip.Cur_Main_Recipe.
                if (_Parent._equip.Cur_Main_Recipe != null)
                {
                    Main_Recipe _currentRecipe = _Parent._equip.Cur_Main_Recipe.Clone();

                    if (_currentRecipe.panel_type_info != null)
                    {
                        // The comparison is by name. A main recipe named "M1" with panel type "P1"
                        // is re-saved when "P1" is saved, but not when "P2" is.
                        if (_currentRecipe.panel_type_info.Name == cur_panel_type_info.Name)
                        {
                            _currentRecipe.panel_type_info = cur_panel_type_info.Clone();
                            Main_Recipe_Manager.Instance.Save_Recipe(_currentRecipe.Name, _currentRecipe);
                        }
                    }
                }

                // The Save event fires only when the panel-type Save_Recipe succeeded. The
                // main-recipe save result is not checked.
                On_Panel_Type_Info_Receipe_Event(Recipe_Event_Status.Save);
            }
        }

        /// <summary>
        /// Duplicates the selected panel-type recipe under a new name: Create_Recipe reserves the
        /// name, then Save_Recipe writes the current object's values under it.
        /// </summary>
        private void btn_Panel_Type_Info_Copy_Click(object sender, EventArgs e)
        {
            if (cur_panel_type_info == null)
                return;

            Form_Recipe_Name_Set form = new Form_Recipe_Name_Set();

            if (form.ShowDialog() == DialogResult.OK)
            {
                if (Panel_Type_Info_Manager.Instance.Exist_Recipe(form.Recipe_Name))
                {
                    MessageBox.Show("Recipe가 존재합니다.");
                }
                else
                {
                    if (Panel_Type_Info_Manager.Instance.Create_Recipe(form.Recipe_Name))
                    {
                        // Because Create_Recipe runs first, Save_Recipe targets a name the manager
                        // already holds. A failed Create skips both the save and the message.
                        Panel_Type_Info_Manager.Instance.Save_Recipe(form.Recipe_Name, cur_panel_type_info);
                        On_Panel_Type_Info_Receipe_Event(Recipe_Event_Status.New);
                        MessageBox.Show("Recipe 생성.");
                    }
                }
            }
        }

        /// <summary>
        /// Publishes only the selected recipe's name to shared memory. Unsaved edits in
        /// cur_panel_type_info are not written anywhere by this button.
        /// </summary>
        private void btn_Panel_Type_Info_Apply_Click(object sender, EventArgs e)
        {
            if (cur_panel_type_info == null)
                return;

            _Parent.sm.Set_Value(Process_Memory_Address.Panel_Type_Info_Recipe_Name, cur_panel_type_info.Name);
        }

        /// <summary>
        /// Reloads the selected panel-type recipe by name from the manager, replacing the object
        /// that holds the unsaved edits, then raises Cancel.
        /// </summary>
        private void btn_Panel_Type_Info_Cancel_Click(object sender, EventArgs e)
        {
            if (cur_panel_type_info == null)
                return;

            cur_panel_type_info = Panel_Type_Info_Manager.Instance.Get_Recipe(cur_panel_type_info.Name);
            On_Panel_Type_Info_Receipe_Event(Recipe_Event_Status.Cancel);
        }

        /// <summary>
        /// Rebuilds the panel-type list. The current selection object is left as it is.
        /// </summary>
        private void btn_Panel_Type_Info_Refresh_Click(object sender, EventArgs e)
        {
            Refresh_lv_Panel_Type_Info_Recipes();
        }

        /// <summary>
        /// Loads the clicked panel-type recipe. It reloads only when the clicked name differs from
        /// the one already loaded, so clicking the same row again keeps unsaved edits.
        /// </summary>
        private void lv_Panel_Type_Info_Recipes_Click(object sender, EventArgs e)
        {
            // single select
            ListView listView = (ListView)sender;
            if (listView.SelectedItems.Count == 0)
                return;

            string _recipeName = listView.SelectedItems[0].Text;

            // Both branches do the same load. The split only avoids a null dereference when
            // comparing names on the first selection.
            if (cur_panel_type_info == null)
            {
                cur_panel_type_info = Panel_Type_Info_Manager.Instance.Get_Recipe(_recipeName);
                On_Panel_Type_Info_Receipe_Event(Recipe_Event_Status.Update);
            }
            else if (cur_panel_type_info.Name != _recipeName)
            {
                cur_panel_type_info = Panel_Type_Info_Manager.Instance.Get_Recipe(_recipeName);
                On_Panel_Type_Info_Receipe_Event(Recipe_Event_Status.Update);
            }

            // Editing is unlocked only for user levels above 0, checked on every click. Level 0
            // sees the values with the panel disabled.
            if ((int)_Parent._equip.User.Level > 0)
            {
                pnl_Panel_Type_Info_Recipe.Enabled = true;
            }
            else
            {
                pnl_Panel_Type_Info_Recipe.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern as the process handler, but every panel-type field is a double: align mark
        /// and MCR coordinates and the X/Y/T scanner offsets. Failed parses store 0.
        /// </summary>
        private void tb_Panel_Type_Info_Recipe_TextChanged(object sender, EventArgs e)
        {
            if (cur_panel_type_info == null)
                return;

            TextBox textBox = (TextBox)sender;
            // Text ending in "." or ".0", or a lone "-" or "-0", is left alone, as in the vision handler:
            // the Update below rewrites the boxes, and "12." would turn back into "12" with the
            // caret at the start.
            if (textBox.Text.EndsWith(".") || textBox.Text.EndsWith(".0") || textBox.Text == "-" || textBox.Text == "-0")
                return;
            Double _double = 0;

            // Offsets are grouped by the A1/A2/B1/B2 suffixes, each with X, Y and T values, and
            // map to Scanner_Offset_* fields.
            switch (textBox.Name)
            {
                case "tb_Panel_Type_Info_Align_Mark_1_X":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Align_Mark_1_X = _double;
                    break;
                case "tb_Panel_Type_Info_Align_Mark_1_Y":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Align_Mark_1_Y = _double;
                    break;
                case "tb_Panel_Type_Info_Align_Mark_2_X":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Align_Mark_2_X = _double;
                    break;
                case "tb_Panel_Type_Info_Align_Mark_2_Y":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Align_Mark_2_Y = _double;
                    break;
                case "tb_Panel_Type_Info_MCR_X":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.MCR_Mark_X = _double;
                    break;
                case "tb_Panel_Type_Info_MCR_Y":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.MCR_Mark_Y = _double;
                    break;

                // A Offset
                case "tb_Panel_Type_Info_Offset_X_A1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Scanner_Offset_X_A1 = _double;
                    break;
                case "tb_Panel_Type_Info_Offset_Y_A1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Scanner_Offset_Y_A1 = _double;
                    break;
                case "tb_Panel_Type_Info_Offset_T_A1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Scanner_Offset_T_A1 = _double;
                    break;
                case "tb_Panel_Type_Info_Offset_X_A2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Scanner_Offset_X_A2 = _double;
                    break;
                case "tb_Panel_Type_Info_Offset_Y_A2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Scanner_Offset_Y_A2 = _double;
                    break;
                case "tb_Panel_Type_Info_Offset_T_A2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Scanner_Offset_T_A2 = _double;
                    break;

                // B Offset
                case "tb_Panel_Type_Info_Offset_X_B1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Scanner_Offset_X_B1 = _double;
                    break;
                case "tb_Panel_Type_Info_Offset_Y_B1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Scanner_Offset_Y_B1 = _double;
                    break;
                case "tb_Panel_Type_Info_Offset_T_B1":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Scanner_Offset_T_B1 = _double;
                    break;
                case "tb_Panel_Type_Info_Offset_X_B2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Scanner_Offset_X_B2 = _double;
                    break;
                case "tb_Panel_Type_Info_Offset_Y_B2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Scanner_Offset_Y_B2 = _double;
                    break;
                case "tb_Panel_Type_Info_Offset_T_B2":
                    Double.TryParse(textBox.Text, out _double);
                    cur_panel_type_info.Scanner_Offset_T_B2 = _double;
                    break;
            }
            // Raised after each accepted keystroke whether or not a case matched.
            On_Panel_Type_Info_Receipe_Event(Recipe_Event_Status.Update);
        }
        #endregion

        #region Recipe Main
        /// <summary>
        /// Loads the clicked main recipe when its name differs from the one in memory, keeping
        /// unsaved edits if the same row is clicked again.
        /// </summary>
        private void lv_Main_Recipe_Click(object sender, EventArgs e)
        {
            // single select
            ListView listView = (ListView)sender;
            if (listView.SelectedItems.Count == 0)
                return;

            string _recipeName = listView.SelectedItems[0].Text;

            if (cur_main_recipe == null)
            {
                cur_main_recipe = Main_Recipe_Manager.Instance.Get_Recipe(_recipeName);
                On_Main_Receipe_Event(Recipe_Event_Status.Update);
            }
            else if (cur_main_recipe.Name != _recipeName)
            {
                cur_main_recipe = Main_Recipe_Manager.Instance.Get_Recipe(_recipeName);
                On_Main_Receipe_Event(Recipe_Event_Status.Update);
            }

            // Unlike the panel-type list, the panel's enabled state follows only whether a recipe
            // object came back from the manager, not the user level.
            if (cur_main_recipe == null)
            {
                pnl_Main_Recipe.Enabled = false;
            }
            else
            {
                pnl_Main_Recipe.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the main recipe list without touching cur_main_recipe.
        /// </summary>
        private void btn_Main_Recipe_Refresh_Click(object sender, EventArgs e)
        {
            Refresh_lv_Main_Recipes();
        }

        /// <summary>
        /// Creates an empty main recipe and announces the creation through shared memory as well as
        /// the local New event.
        /// </summary>
        private void btn_Main_Recipe_New_Click(object sender, EventArgs e)
        {
            Form_Recipe_Name_Set form = new Form_Recipe_Name_Set();

            if (form.ShowDialog() == DialogResult.OK)
            {
                // Existing names are refused before Create_Recipe is called, so the shared-memory
                // status is written only for new recipes.
                if (Main_Recipe_Manager.Instance.Exist_Recipe(form.Recipe_Name))
                {
                    MessageBox.Show("Recipe가 존재합니다.");
                }
                else
                {
                    if (Main_Recipe_Manager.Instance.Create_Recipe(form.Recipe_Name))
                    {
                        // recipe created
                        _Parent.sm.Set_Value(Data_Interpretation_Memory_Address.RecipeChangeStatus_Name, form.Recipe_Name);
                        // The name is written before the Create bit is set, so it is already in
                        // place when the bit goes high.
                        _Parent.sm.Set_Bit(Data_Interpretation_Memory_Address.RecipeChangeStatus_Create, true);

                        On_Main_Receipe_Event(Recipe_Event_Status.New);
                        MessageBox.Show("Recipe 생성.");
                    }
                    else
                    {
                        MessageBox.Show("Recipe 생성 실패!!");
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected main recipe, reports the deletion through shared memory, and clears
        /// the selection.
        /// </summary>
        private void btn_Main_Recipe_Delete_Click(object sender, EventArgs e)
        {
            if (cur_main_recipe == null)
                return;

            if (!Main_Recipe_Manager.Instance.Exist_Recipe(cur_main_recipe.Name))
            {
                MessageBox.Show("Recipe가 존재하지 않습니다.");
            }
            else
            {
                if (Main_Recipe_Manager.Instance.Delete_Recipe(cur_main_recipe.Name))
                {
                    // recipe deleted
                    _Parent.sm.Set_Value(Data_Interpretation_Memory_Address.RecipeChangeStatus_Name, cur_main_recipe.Name);
                    // The name has to be read from cur_main_recipe here, before the next line sets
                    // it to null. The reverse order would throw a NullReferenceException.
                    _Parent.sm.Set_Bit(Data_Interpretation_Memory_Address.RecipeChangeStatus_Delete, true);

                    // A failed Delete_Recipe leaves cur_main_recipe set and writes nothing to
                    // shared memory.
                    cur_main_recipe = null;
                    On_Main_Receipe_Event(Recipe_Event_Status.Delete);
                    MessageBox.Show("Recipe 삭제.");
                }
            }
        }

        /// <summary>
        /// Persists the edited main recipe, then marks it as modified in shared memory.
        /// </summary>
        private void btn_Main_Recipe_Save_Click(object sender, EventArgs e)
        {
            if (cur_main_recipe == null)
                return;

            if (Main_Recipe_Manager.Instance.Save_Recipe(cur_main_recipe.Name, cur_main_recipe))
            {
                // recipe changed
                _Parent.sm.Set_Value(Data_Interpretation_Memory_Address.RecipeChangeStatus_Name, cur_main_recipe.Name);
                // The Modify bit and name are set only when Save_Recipe succeeded, and the Save
                // event follows them.
                _Parent.sm.Set_Bit(Data_Interpretation_Memory_Address.RecipeChangeStatus_Modify, true);

                On_Main_Receipe_Event(Recipe_Event_Status.Save);
            }
        }

        /// <summary>
        /// Duplicates the current main recipe under a new name the same way the panel-type Copy
        /// does. It writes no RecipeChangeStatus values to shared memory, unlike New.
        /// </summary>
        private void btn_Main_Recipe_Copy_Click(object sender, EventArgs e)
        {
            if (cur_main_recipe == null)
                return;

            Form_Recipe_Name_Set form = new Form_Recipe_Name_Set();

            if (form.ShowDialog() == DialogResult.OK)
            {
                if (Main_Recipe_Manager.Instance.Exist_Recipe(form.Recipe_Name))
                {
                    MessageBox.Show("Recipe가 존재합니다.");
                }
                else
                {
                    if (Main_Recipe_Manager.Instance.Create_Recipe(form.Recipe_Name))
                    {
                        // Save_Recipe is handed the current object with the new name as its key.
                        // Its return value is not checked before the success message.
                        Main_Recipe_Manager.Instance.Save_Recipe(form.Recipe_Name, cur_main_recipe);
                        On_Main_Receipe_Event(Recipe_Event_Status.New);
                        MessageBox.Show("Recipe 생성.");
                    }
                }
            }
        }

        /// <summary>
        /// Makes the selected main recipe the active one by writing its name to shared memory.
        /// Output counters are reset only when the tray recipe changes.
        /// </summary>
        private void btn_Main_Recipe_Apply_Click(object sender, EventArgs e)
        {
            if (cur_main_recipe == null)
                return;

            // Process Count 초기화
            _Parent.sm.Get_Value(Process_Memory_Address.Tray_Info_Recipe_Name, out object _trayRecipeName);
            // Counters reset when the recipe has no tray info or its tray name differs from the
            // one in shared memory. With "TrayA" in memory and "TrayB" in the recipe, both counts
            // go to 0 and RecipeChanged is set. With "TrayA" in both, the counts are kept.
            if (cur_main_recipe.tray_info == null || _trayRecipeName.ToString() != cur_main_recipe.tray_info.Name)
            {
                // OK and NG output counts are zeroed before RecipeChanged is raised, so the bit is
                // set after both counters are already 0.
                _Parent.sm.Set_Value(Data_Interpretation_Memory_Address.OK_Out_Cnt, 0);
                _Parent.sm.Set_Value(Data_Interpretation_Memory_Address.NG_Out_Cnt, 0);
                _Parent.sm.Set_Bit(Data_Interpretation_Memory_Address.RecipeChanged, true);
            }
            // The main recipe name is written whether or not the counters were reset. Unsaved
            // edits are not saved by this button.
            _Parent.sm.Set_Value(Process_Memory_Address.Main_Recipe_Name, cur_main_recipe.Name);
        }

        /// <summary>
        /// Replaces cur_main_recipe with the manager's stored version of the same name, dropping
        /// in-memory edits, then raises Cancel.
        /// </summary>
        private void btn_Main_Recipe_Cancel_Click(object sender, EventArgs e)
        {
            if (cur_main_recipe == null)
                return;

            cur_main_recipe = Main_Recipe_Manager.Instance.Get_Recipe(cur_main_recipe.Name);
            On_Main_Receipe_Event(Recipe_Event_Status.Cancel);
        }

        /// <summary>
        /// Points the main recipe's tray_info at the manager's recipe for the combo text. The
        /// change stays in memory until Save is pressed.
        /// </summary>
        private void cbb_Tray_Info_Recipe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cur_main_recipe == null)
                return;

            // Whatever Get_Recipe returns for the text is assigned as-is, including when the combo
            // text names no known recipe.
            cur_main_recipe.tray_info = Tray_Info_Manager.Instance.Get_Recipe(cbb_Tray_Info_Recipe.Text);
            On_Main_Receipe_Event(Recipe_Event_Status.Update);
        }

        /// <summary>
        /// Same as the tray combo, for process_info: the selection is only in memory until
        /// Save_Recipe runs.
        /// </summary>
        private void Cbb_Process_Info_Recipe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cur_main_recipe == null)
                return;

            cur_main_recipe.process_info = Process_Info_Manager.Instance.Get_Recipe(Cbb_Process_Info_Recipe.Text);
            On_Main_Receipe_Event(Recipe_Event_Status.Update);
        }

        /// <summary>
        /// Same pattern for vision_info, raising Update so the screen reflects the new sub-recipe.
        /// </summary>
        private void cbb_Vision_Info_Recipe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cur_main_recipe == null)
                return;

            cur_main_recipe.vision_info = Vision_Info_Manager.Instance.Get_Recipe(cbb_Vision_Info_Recipe.Text);
            On_Main_Receipe_Event(Recipe_Event_Status.Update);
        }

        /// <summary>
        /// Same pattern for panel_type_info. This is the reference the panel-type Save compares by
        /// name when re-saving the equipment's main recipe.
        /// </summary>
        private void cbb_Panel_Type_Info_Recipe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cur_main_recipe == null)
                return;

            cur_main_recipe.panel_type_info = Panel_Type_Info_Manager.Instance.Get_Recipe(cbb_Panel_Type_Info_Recipe.Text);
            On_Main_Receipe_Event(Recipe_Event_Status.Update);
        }
        #endregion
    }
}
