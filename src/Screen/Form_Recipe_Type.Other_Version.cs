/*
 * Edits tray and vision recipe parameters by moving values between each tab's TextBoxes and a
 * UI_Recipe_DataInfo's Params, which are keyed by TextBox Name. Each tab's Init_..._List rebuilds
 * its list view from Program.Recipe.RecipeDataList. It then shows the remembered recipe
 * (_TrayInfo_Recipe or _VisionInfo_Recipe), or adopts the first entry, and list clicks replace
 * that recipe and redisplay it. TextChanged handlers mark a box yellow when its text is not a
 * digit string or differs from the remembered recipe. Save and Copy stage the boxes in
 * TrayInfo_Recipe or VisionInfo_Recipe, prompt for a name, then overwrite a same-named entry or
 * append one; Apply backs the staged values up into Recipe_Manager's recipe instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Stage;
using System.Text.RegularExpressions;
using TALVIZO.MainUI;
using Functional;
using TALVIZO.Recipe;

namespace TALVIZO.Screen
{
    public partial class Form_Recipe_Type : Form
    {
        // Tray Info Recipe data
        private void Init_Tray_Info_Recipe_List()
        {
            // Rebuilds the tray list from RecipeDataList, then reselects the remembered recipe and
            // loads its values into the boxes; with none remembered, the first entry becomes the
            // remembered recipe. Delete, Apply, Refresh and Cancel end here, as do Save and Copy
            // when they complete, so any unsaved text in the boxes is replaced by stored values.
            lv_TrayInfo_Recipes.Items.Clear();

            for (int i = 0; i < Program.Recipe.RecipeDataList.Count; i++)
            {
                // The loop stops at the first entry that is not a UI_Recipe_DataInfo, so entries
                // after it are not listed. Each item shows Name and carries the recipe object
                // itself in Tag; Delete and the list click handler rely on that Tag reference.
                UI_Recipe_DataInfo eqpSet = Program.Recipe.RecipeDataList[i] as UI_Recipe_DataInfo;
                if (eqpSet == null) break;
                ListViewItem item = new ListViewItem();

                item.Text = eqpSet.Name;
                item.Tag = eqpSet;

                lv_TrayInfo_Recipes.Items.Add(item);
            }

            // Reselection compares item text, which comes from Name, with RecipeName. The
            // remembered recipe is therefore highlighted and loaded only when those two strings
            // are equal; otherwise no item is selected and the boxes keep whatever text they had.
            if (_TrayInfo_Recipe != null)
            {

                foreach (ListViewItem item in lv_TrayInfo_Recipes.Items)
                {
                    if (item.Text == _TrayInfo_Recipe.RecipeName)
                    {
                        // Setting Selected from code does not raise the list view's Click event,
                        // so lv_TrayInfo_Recipes_Click does not run and the boxes are filled here
                        // instead.
                        item.Selected = true;

                        // The TextBoxes sit inside the nested panels (pnl_LD_Tray_In and the
                        // others), so they are gathered from those panels.
                        Fill_Missing_Tray_Keys(_TrayInfo_Recipe);
                        foreach (Control control in Tray_Info_Controls())
                        {
                            if (control is TextBox)
                            {
                                // Params is keyed by each TextBox's Name, so renaming a TextBox in
                                // the designer changes which stored value it shows and saves. The
                                // indexer is read after any missing keys are added, as the
                                // list-click handler does.
                                control.Text = _TrayInfo_Recipe.Params[control.Name].ToString();
                                // Setting Text can raise a TextChanged handler that recolours the
                                // box, so White is set afterwards to show the box as matching its
                                // stored value.
                                control.BackColor = Color.White;
                            }
                        }

                        // tb_Tray_Info_Name is later read by Apply as the recipe name.
                        // Tray_Compare_ID is a string property kept outside Params, so it is
                        // copied apart from the TextBox loop.
                        tb_Tray_Info_Name.Text = _TrayInfo_Recipe.RecipeName;
                        tb_Tray_Info_Time.Text = _TrayInfo_Recipe.SaveTime;
                        mtb_Tray_Compare_ID.Text = _TrayInfo_Recipe.Tray_Compare_ID;

                        // The stored Params go to Apply_RadioButtonInfo so the angle radio buttons
                        // can follow the recipe. Any Checked change it makes reaches handlers that
                        // write into _TrayInfo_Recipe, which is already the recipe being shown.
                        Apply_RadioButtonInfo(_TrayInfo_Recipe.Params);

                        // Only the first item whose text matches is selected and loaded; later
                        // items with the same text stay unselected.
                        break;
                    }
                }
            }
            else
            {
                // With nothing remembered and a non-empty list, item 0 is selected and its Tag
                // becomes _TrayInfo_Recipe. Later TextChanged comparisons and radio and check box
                // writes then have a recipe to use.
                if (Program.Recipe.RecipeDataList.Count > 0)
                {
                    lv_TrayInfo_Recipes.Items[0].Selected = true;
                    _TrayInfo_Recipe = lv_TrayInfo_Recipes.Items[0].Tag as UI_Recipe_DataInfo;
                    // Absent keys are added first, so every box name read through the indexer
                    // below is present in Params.
                    Fill_Missing_Tray_Keys(_TrayInfo_Recipe);

                    foreach (Control control in Tray_Info_Controls())
                    {
                        if (control is TextBox)
                        {
                            control.Text = _TrayInfo_Recipe.Params[control.Name].ToString();
                            control.BackColor = Color.White;
                        }
                    }

                    tb_Tray_Info_Name.Text = _TrayInfo_Recipe.RecipeName;
                    tb_Tray_Info_Time.Text = _TrayInfo_Recipe.SaveTime;
                    mtb_Tray_Compare_ID.Text = _TrayInfo_Recipe.Tray_Compare_ID;

                    Apply_RadioButtonInfo(_TrayInfo_Recipe.Params);
                }
            }
        }

        /// <summary>
        /// Accepts only a non-empty run of digits: "120" passes, while "", "-5", "1.5" and " 7"
        /// fail. In .NET, \d matches any Unicode decimal digit, not only 0 to 9.
        /// </summary>
        public bool IsNumber(string str)
        {
            return Regex.IsMatch(str, @"^\d+$");
        }

        private void tb_Tray_Info_Recipe_TextChanged(object sender, EventArgs e)
        {
            // Shared by the tray TextBoxes. The box comes from sender, which must be a TextBox,
            // and its Name picks the stored value. Non-digit text is flagged yellow. Digit text is
            // yellow when its integer differs from the stored value and white when equal. Empty
            // text is replaced by "0". Example: with a stored 15, typing "150" gives yellow, and
            // deleting back to "15" gives white.
            TextBox tb = sender as TextBox;

            if (tb.Text != "" && IsNumber(tb.Text) == false)
            {
                tb.BackColor = Color.Yellow;
            }
            else if (tb.Text != "" && IsNumber(tb.Text) == true)
            {
                // With no remembered recipe there is nothing to compare with, so the colour is
                // left as it was.
                if (_TrayInfo_Recipe != null)
                {
                    if (Convert.ToInt32(tb.Text) != Convert.ToInt32(_TrayInfo_Recipe.Params[tb.Name].ToString()))
                        tb.BackColor = Color.Yellow;
                    else
                        tb.BackColor = Color.White;
                }
            }
            else
            {
                // Assigning "0" raises TextChanged again, and that pass takes the digit branch, so
                // an emptied box ends white if the stored value is 0 and yellow otherwise. It also
                // means Save, Copy and Apply never meet an empty string in a tray box.
                tb.Text = "0";
            }
        }

        /// <summary>
        /// While true, the three angle CheckedChanged handlers skip writing flags into
        /// _TrayInfo_Recipe. Init_Tray_Info_Recipe_Display sets it and clears it again; the
        /// handlers only read it.
        /// </summary>
        private bool _Tray_Radio_Reset = false;

        /// <summary>
        /// Gathers controls exactly one level below pnl_Tray_Info_Recipe's child panels, in panel
        /// order. A TextBox placed directly on pnl_Tray_Info_Recipe, or nested deeper inside a
        /// panel, is not returned, so no tray load, save or key fill sees it.
        /// </summary>
        private List<Control> Tray_Info_Controls()
        {
            // Tray TextBoxes sit one level down, inside the panels of pnl_Tray_Info_Recipe.
            // pnl_Info holds the name and time boxes, which are not Params keys.
            List<Control> list = new List<Control>();
            foreach (Control panel in pnl_Tray_Info_Recipe.Controls)
                if (panel != pnl_Info)
                    foreach (Control control in panel.Controls)
                        list.Add(control);
            return list;
        }

        private void Fill_Missing_Tray_Keys(UI_Recipe_DataInfo data)
        {
            // Adds a 0 entry for each tray TextBox name missing from Params and leaves existing
            // values alone, so a second run changes nothing. It changes the recipe passed in, so
            // that recipe gains the keys even if it is never saved.
            foreach (Control control in Tray_Info_Controls())
                if (control is TextBox && data.Params.ContainsKey(control.Name) == false)
                    data.Params[control.Name] = 0;
        }

        private void Init_Tray_Info_Recipe_Display(UI_Recipe_DataInfo data)
        {
            // Used by New and by list clicks. It fills missing keys, shows the recipe's values,
            // makes every tray box editable and resets each angle group to CW0. Unlike
            // Init_Tray_Info_Recipe_List, it leaves the list selection and _TrayInfo_Recipe as
            // they are.
            Fill_Missing_Tray_Keys(data);
            foreach (Control control in Tray_Info_Controls())
            {
                if (control is TextBox)
                {
                    control.Text = data.Params[control.Name].ToString();
                    control.BackColor = Color.White;

                    ((TextBox)control).ReadOnly = false;
                }
            }

            mtb_Tray_Compare_ID.Text = data.Tray_Compare_ID;

            tb_Tray_Info_Name.Text = data.RecipeName;
            tb_Tray_Info_Time.Text = data.SaveTime;

            // Setting Checked raises CheckedChanged. The handlers skip their write while
            // _Tray_Radio_Reset is set, so the selected recipe keeps its stored flags.
            _Tray_Radio_Reset = true;
            // Each group is forced to CW0 whatever flags the recipe holds. A list click then calls
            // Apply_RadioButtonInfo to restore the stored flags, while New keeps CW0 on screen.
            rb_Pre_Align_CW0.Checked = true;
            rb_Pre_Align_CW90.Checked = false;
            rb_Pre_Align_CW180.Checked = false;

            rb_AOI_After_CW0.Checked = true;
            rb_AOI_After_CW90.Checked = false;
            rb_AOI_After_CW180.Checked = false;

            rb_AOI_CW0.Checked = true;
            rb_AOI_CW90.Checked = false;
            rb_AOI_CW180.Checked = false;
            _Tray_Radio_Reset = false;

            // The panel is enabled so the shown values can be edited.
            pnl_Tray_Info_Recipe.Enabled = true;
        }

        private void btn_Tray_Info_Recipe_New_Click(object sender, EventArgs e)
        {
            // Shows Program.Recipe.TrayInfo_Recipe in the boxes but adds no list entry and leaves
            // _TrayInfo_Recipe unchanged. The yellow marking still compares against the recipe
            // last chosen in the list. A later Save or Copy, which both need a list item selected,
            // prompts for a name and stores it then.
            Init_Tray_Info_Recipe_Display(Program.Recipe.TrayInfo_Recipe);
        }

        private void btn_Tray_Info_Recipe_Delete_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected item. Only the first selected item is removed.
            if (lv_TrayInfo_Recipes.SelectedItems.Count > 0)
            {
                DialogResult dr = MessageBoxEx.Show("삭제 하시겠습니까?\n" +
                    "Do you want to Delete?",
                    "DELETE",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

                if (dr == DialogResult.No) return;

                // FindIndex compares references with ==, so it finds the very object held in the
                // item's Tag, and two entries with the same name are told apart.
                int selectedIndex = Program.Recipe.RecipeDataList.FindIndex(x => x == lv_TrayInfo_Recipes.SelectedItems[0].Tag);

                // The list view is rebuilt at once, so the removed item is no longer shown.
                Program.Recipe.RecipeDataList.RemoveAt(selectedIndex);
                // _TrayInfo_Recipe is not cleared, so the rebuild reselects an item only when one
                // still has the same text as the removed recipe's RecipeName.
                Init_Tray_Info_Recipe_List();
            }
        }

        private void btn_Tray_Info_Recipe_Copy_Click(object sender, EventArgs e)
        {
            // Copy and Save run the same steps and differ only in prompt and message text. The
            // selected item is required but not read: the values come from the boxes, not from the
            // item's recipe.
            if (lv_TrayInfo_Recipes.SelectedItems.Count == 0)
                return;

            DialogResult dr = MessageBoxEx.Show("복사 하시겠습니까?\n" +
                "Do you want to Copy?",
                "COPY",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (dr == DialogResult.No) return;


            // _recipeName is a form field passed by ref and read back afterwards as the new name,
            // so it keeps the last name entered between prompts.
            DialogResult dialogResult = InputBox.ShowInputDialog(ref _recipeName, "Set : Copy Recipe");
            if (dialogResult == DialogResult.Cancel)
                return;

            // string.Compare is case-sensitive here, so only the exact text DEFAULT is refused;
            // "default" or "Default" is accepted.
            if (string.Compare(_recipeName, "DEFAULT") == 0)
            {
                MessageBoxEx.Show("cannot save with this name!", "GIA Recipe");
                return;
            }

            // TrayInfo_Recipe is filled in place as a staging recipe with the name, lot number,
            // tray boxes, compare ID and time, and reaches the list only through BackUp below.
            // Radio flags are not read here, so the staged recipe keeps whatever angle flags it
            // already held.
            TrayInfo_Recipe.RecipeName = _recipeName;
            TrayInfo_Recipe.LotNumber = "DEFAULT";

            foreach (Control control in Tray_Info_Controls())
            {
                if (control is TextBox)
                {
                    TrayInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            TrayInfo_Recipe.Tray_Compare_ID = mtb_Tray_Compare_ID.Text;

            // Local time on a 24-hour clock with fixed-width fields, so saved times sort in time
            // order when compared as plain text.
            TrayInfo_Recipe.SaveTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Each entry's RecipeName is compared case-sensitively with the entered name. On a
            // match the user either overwrites that entry or abandons the save, and the loop ends
            // either way, so only the first match counts. Reaching an entry that is not a
            // UI_Recipe_DataInfo ends the handler without saving.
            for (int i = 0; i < Program.Recipe.RecipeDataList.Count; i++)
            {
                UI_Recipe_DataInfo lotRecipe = Program.Recipe.RecipeDataList[i] as UI_Recipe_DataInfo;

                if (lotRecipe == null) return;

                if (string.Compare(lotRecipe.RecipeName, _recipeName) == 0)
                {
                    DialogResult dialogResult1 = MessageBoxEx.Show("Exist Name. Do you want to Overlap Save ? ", "GIA Recipe", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dialogResult1 == DialogResult.Yes)
                    {
                        // BackUp is applied to the existing object, so the entry keeps its place
                        // in RecipeDataList, and the rebuilt item's Tag still points to it.
                        lotRecipe.BackUp(TrayInfo_Recipe);

                        Init_Tray_Info_Recipe_List();
                        return;
                    }
                    else
                        return;
                }
            }

            // With no name match, a fresh UI_Recipe_DataInfo receives the staged values and is
            // appended, so it appears last in the rebuilt list.
            UI_Recipe_DataInfo kNew = new UI_Recipe_DataInfo();
            kNew.BackUp(TrayInfo_Recipe);

            Program.Recipe.RecipeDataList.Add(kNew);

            Init_Tray_Info_Recipe_List();
        }

        /// <summary>
        /// Same steps as the Copy handler above: boxes are staged in TrayInfo_Recipe, a name is
        /// prompted for, and a same-named entry is overwritten or a new one appended. The selected
        /// entry changes only when its RecipeName is the name entered.
        /// </summary>
        private void btn_Tray_Info_Recipe_Save_Click(object sender, EventArgs e)
        {
            if (lv_TrayInfo_Recipes.SelectedItems.Count == 0)
                return;

            DialogResult dr = MessageBoxEx.Show("저장 하시겠습니까?\n" +
                "Do you want to Save?",
                "SAVE",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (dr == DialogResult.No) return;



            DialogResult dialogResult = InputBox.ShowInputDialog(ref _recipeName, "Set : New LOT Recipe");
            if (dialogResult == DialogResult.Cancel)
                return;

            if (string.Compare(_recipeName, "DEFAULT") == 0)
            {
                MessageBoxEx.Show("cannot save with this name!", "GIA Recipe");
                return;
            }


            TrayInfo_Recipe.RecipeName = _recipeName;
            TrayInfo_Recipe.LotNumber = "DEFAULT";

            foreach (Control control in Tray_Info_Controls())
            {
                if (control is TextBox)
                {
                    TrayInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            TrayInfo_Recipe.Tray_Compare_ID = mtb_Tray_Compare_ID.Text;

            TrayInfo_Recipe.SaveTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


            for (int i = 0; i < Program.Recipe.RecipeDataList.Count; i++)
            {
                UI_Recipe_DataInfo lotRecipe = Program.Recipe.RecipeDataList[i] as UI_Recipe_DataInfo;

                if (lotRecipe == null) return;

                if (string.Compare(lotRecipe.RecipeName, _recipeName) == 0)
                {
                    DialogResult dialogResult1 = MessageBoxEx.Show("Exist Name. Do you want to Overlap Save ? ", "GIA Recipe", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dialogResult1 == DialogResult.Yes)
                    {
                        // An overwrite keeps the matching entry's position in RecipeDataList and
                        // leaves any other entries with the same name untouched.
                        lotRecipe.BackUp(TrayInfo_Recipe);

                        Init_Tray_Info_Recipe_List();
                        return;
                    }
                    else
                        return;
                }
            }

            UI_Recipe_DataInfo kNew = new UI_Recipe_DataInfo();
            kNew.BackUp(TrayInfo_Recipe);

            Program.Recipe.RecipeDataList.Add(kNew);

            Init_Tray_Info_Recipe_List();
        }

        /// <summary>
        /// Refresh and Cancel both reload from RecipeDataList and the remembered recipe, discarding
        /// unsaved edits in the boxes.
        /// </summary>
        private void btn_Tray_Info_Refresh_Click(object sender, EventArgs e)
        {
            Init_Tray_Info_Recipe_List();
        }

        private void btn_Tray_Info_Recipe_Cancel_Click(object sender, EventArgs e)
        {
            Init_Tray_Info_Recipe_List();
        }

        /// <summary>
        /// Apply writes into the recipe held by Recipe_Manager, not into RecipeDataList, and
        /// prompts for no name. It still requires a selected list item.
        /// </summary>
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            if (lv_TrayInfo_Recipes.SelectedItems.Count == 0)
                return;

            DialogResult dr = MessageBoxEx.Show("적용 하시겠습니까?\n" +
                "Do you want to Apply?",
                "APPLY",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (dr == DialogResult.No) return;

            // The name comes from tb_Tray_Info_Name as typed, and SaveTime is left as it was.
            TrayInfo_Recipe.RecipeName = tb_Tray_Info_Name.Text;
            TrayInfo_Recipe.LotNumber = "DEFAULT";

            foreach (Control control in Tray_Info_Controls())
            {
                if (control is TextBox)
                {
                    TrayInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            TrayInfo_Recipe.Tray_Compare_ID = mtb_Tray_Compare_ID.Text;

            //RadioButton info
            TrayInfo_Recipe.Params["rb_Pre_Align_CW0"] = rb_Pre_Align_CW0.Checked ? 1 : 0;
            // Each button has its own 1 or 0 flag, so choosing CW90 stores CW0 = 0, CW90 = 1,
            // CW180 = 0. These writes follow the TextBox loop, so they would replace any TextBox
            // value stored under the same key.
            TrayInfo_Recipe.Params["rb_Pre_Align_CW90"] = rb_Pre_Align_CW90.Checked ? 1 : 0;
            TrayInfo_Recipe.Params["rb_Pre_Align_CW180"] = rb_Pre_Align_CW180.Checked ? 1 : 0;

            TrayInfo_Recipe.Params["rb_AOI_After_CW0"] = rb_AOI_After_CW0.Checked ? 1 : 0;
            TrayInfo_Recipe.Params["rb_AOI_After_CW90"] = rb_AOI_After_CW90.Checked ? 1 : 0;
            TrayInfo_Recipe.Params["rb_AOI_After_CW180"] = rb_AOI_After_CW180.Checked ? 1 : 0;

            TrayInfo_Recipe.Params["rb_AOI_CW0"] = rb_AOI_CW0.Checked ? 1 : 0;
            TrayInfo_Recipe.Params["rb_AOI_CW90"] = rb_AOI_CW90.Checked ? 1 : 0;
            TrayInfo_Recipe.Params["rb_AOI_CW180"] = rb_AOI_CW180.Checked ? 1 : 0;



            // Only Recipe_Manager's tray recipe receives the staged values; RecipeDataList is
            // untouched, so the list rebuilt next shows nothing from Apply.
            Recipe_Manager.Instance().DataManager().TrayInfo_Recipe.BackUp(TrayInfo_Recipe);

            Init_Tray_Info_Recipe_List();
        }

        /// <summary>
        /// The list view raises Click for mouse clicks, so moving the selection with the keyboard
        /// alone does not load a recipe here.
        /// </summary>
        private void lv_TrayInfo_Recipes_Click(object sender, EventArgs e)
        {
            if (lv_TrayInfo_Recipes.SelectedItems.Count > 0)
            {
                // The clicked recipe becomes the remembered one before display, so TextChanged
                // comparisons and flag writes from then on target it.
                _TrayInfo_Recipe = lv_TrayInfo_Recipes.SelectedItems[0].Tag as UI_Recipe_DataInfo;
                // Init_Tray_Info_Recipe_Display adds any missing keys before it reads Params.
                Init_Tray_Info_Recipe_Display(_TrayInfo_Recipe);

                foreach (Control control in Tray_Info_Controls())
                {
                    if (control is TextBox)
                    {
                        if (_TrayInfo_Recipe.Params.Keys.Contains(control.Name) == false)
                            _TrayInfo_Recipe.Params[control.Name] = 0;

                        control.Text = _TrayInfo_Recipe.Params[control.Name].ToString();
                        control.BackColor = Color.White;
                    }
                }

                tb_Tray_Info_Name.Text = _TrayInfo_Recipe.RecipeName;
                tb_Tray_Info_Time.Text = _TrayInfo_Recipe.SaveTime;
                mtb_Tray_Compare_ID.Text = _TrayInfo_Recipe.Tray_Compare_ID;

                // Restores the stored angle flags after Init_Tray_Info_Recipe_Display forced every
                // group to CW0.
                Apply_RadioButtonInfo(_TrayInfo_Recipe.Params);
            }
        }

        private void cb_Tray_Info_Ld_Reverse_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the loader reverse flag straight into _TrayInfo_Recipe as 1 or 0, so the list
            // recipe changes at once without Save. It runs on any change of Checked, including one
            // made from code.
            _TrayInfo_Recipe.Params["cb_Tray_Info_Ld_Reverse"] = (cb_Tray_Info_Ld_Reverse.Checked == true ? 1 : 0);
        }

        private void cb_Tray_Info_Uld_Reverse_CheckedChanged(object sender, EventArgs e)
        {
            // Same direct 1 or 0 write for the unloader reverse flag into the remembered recipe.
            _TrayInfo_Recipe.Params["cb_Tray_Info_Uld_Reverse"] = (cb_Tray_Info_Uld_Reverse.Checked == true ? 1 : 0);
        }

        private void rb_Pre_Align_CW_CheckedCahgned(object sender, EventArgs e)
        {
            AppliedParams.ReverseAngleMode preAngleMode;
            // CheckedChanged fires both for the button being unchecked and for the one being
            // checked. Acting only when sender is checked, and not during a reset, gives one write
            // per selection. All three flags are rewritten together, so picking CW180 stores 0, 0,
            // 1. A sender outside the group returns without writing.
            if (((RadioButton)sender).Checked && _Tray_Radio_Reset == false)
            {
                if (rb_Pre_Align_CW0 == sender)
                    preAngleMode = AppliedParams.ReverseAngleMode.Angle_CW0;
                else if (rb_Pre_Align_CW90 == sender)
                    preAngleMode = AppliedParams.ReverseAngleMode.Angle_CW90;
                else if (rb_Pre_Align_CW180 == sender)
                    preAngleMode = AppliedParams.ReverseAngleMode.Angle_CW180;
                else
                    return;

                _TrayInfo_Recipe.Params["rb_Pre_Align_CW0"] = rb_Pre_Align_CW0.Checked ? 1 : 0;
                _TrayInfo_Recipe.Params["rb_Pre_Align_CW90"] = rb_Pre_Align_CW90.Checked ? 1 : 0;
                _TrayInfo_Recipe.Params["rb_Pre_Align_CW180"] = rb_Pre_Align_CW180.Checked ? 1 : 0;
            }
        }

        private void rb_AOI_After_CW_CheckedCahgned(object sender, EventArgs e)
        {
            AppliedParams.ReverseAngleMode aoiAfterMode;
            // Same pattern for the after-AOI group: one write per selection, all three of its
            // flags stored into _TrayInfo_Recipe.
            if (((RadioButton)sender).Checked && _Tray_Radio_Reset == false)
            {
                if (rb_AOI_After_CW0 == sender)
                    aoiAfterMode = AppliedParams.ReverseAngleMode.Angle_CW0;
                else if (rb_AOI_After_CW90 == sender)
                    aoiAfterMode = AppliedParams.ReverseAngleMode.Angle_CW90;
                else if (rb_AOI_After_CW180 == sender)
                    aoiAfterMode = AppliedParams.ReverseAngleMode.Angle_CW180;
                else
                    return;
                _TrayInfo_Recipe.Params["rb_AOI_After_CW0"] = rb_AOI_After_CW0.Checked ? 1 : 0;
                _TrayInfo_Recipe.Params["rb_AOI_After_CW90"] = rb_AOI_After_CW90.Checked ? 1 : 0;
                _TrayInfo_Recipe.Params["rb_AOI_After_CW180"] = rb_AOI_After_CW180.Checked ? 1 : 0;
            }
        }

        private void rb_AOI_CW_CheckedCahgned(object sender, EventArgs e)
        {
            AppliedParams.ReverseAngleMode aoiMode;
            // Same pattern for the AOI group, storing its three flags into _TrayInfo_Recipe.
            if (((RadioButton)sender).Checked && _Tray_Radio_Reset == false)
            {
                if (rb_AOI_CW0 == sender)
                    aoiMode = AppliedParams.ReverseAngleMode.Angle_CW0;
                else if (rb_AOI_CW90 == sender)
                    aoiMode = AppliedParams.ReverseAngleMode.Angle_CW90;
                else if (rb_AOI_CW180 == sender)
                    aoiMode = AppliedParams.ReverseAngleMode.Angle_CW180;
                else
                    return;

                _TrayInfo_Recipe.Params["rb_AOI_CW0"] = rb_AOI_CW0.Checked ? 1 : 0;
                _TrayInfo_Recipe.Params["rb_AOI_CW90"] = rb_AOI_CW90.Checked ? 1 : 0;
                _TrayInfo_Recipe.Params["rb_AOI_CW180"] = rb_AOI_CW180.Checked ? 1 : 0;
            }
        }

        private void mtb_Tray_Compare_ID_TextChanged(object sender, EventArgs e)
        {
            // Follows the TextBox handlers' three cases; sender must be a MaskedTextBox. Text
            // failing CheckInputText turns yellow. Passing text is yellow when it differs from the
            // remembered recipe's Tray_Compare_ID, compared case-sensitively, and white when
            // equal. Empty text is set to "".
            MaskedTextBox tb = sender as MaskedTextBox;

            if (tb.Text != "" && CheckInputText(tb.Text) == false)
            {
                tb.BackColor = Color.Yellow;
            }
            else if (tb.Text != "" && CheckInputText(tb.Text) == true)
            {
                if (_TrayInfo_Recipe != null)
                {
                    if (string.Compare(tb.Text, _TrayInfo_Recipe.Tray_Compare_ID) != 0)
                        tb.BackColor = Color.Yellow;
                    else
                        tb.BackColor = Color.White;
                }
            }
            else
            {
                tb.Text = "";
            }
        }

        // Vision Info Recipe data
        private void Init_Vision_Info_Recipe_List()
        {
            // Same rebuild as the tray list, for the vision tab. It lists RecipeDataList, then
            // reselects _VisionInfo_Recipe by RecipeName or adopts the first entry. Values fill
            // the TextBoxes of tab_LoaderHandler1Position, the Vision_Align_Page_Controls pages,
            // tab_PreAlignOffset, tabPage3 and tabPage4.
            lv_Vision_Info_Recipes.Items.Clear();

            for (int i = 0; i < Program.Recipe.RecipeDataList.Count; i++)
            {
                UI_Recipe_DataInfo eqpSet = Program.Recipe.RecipeDataList[i] as UI_Recipe_DataInfo;
                if (eqpSet == null) break;
                ListViewItem item = new ListViewItem();

                item.Text = eqpSet.Name;
                item.Tag = eqpSet;

                lv_Vision_Info_Recipes.Items.Add(item);
            }

            if (_VisionInfo_Recipe != null)
            {

                foreach (ListViewItem item in lv_Vision_Info_Recipes.Items)
                {
                    if (item.Text == _VisionInfo_Recipe.RecipeName)
                    {
                        item.Selected = true;

                        // lb_Vision_Info_Recipe_Name is later read by Apply as the recipe name.
                        lb_Vision_Info_Recipe_Name.Text = _VisionInfo_Recipe.RecipeName;
                        lb_Vision_Info_Create_Time.Text = _VisionInfo_Recipe.SaveTime;


                        // Every vision tab page is read, with missing keys added first. Their
                        // TextBox names are the vision Params keys.
                        Fill_Missing_Vision_Keys(_VisionInfo_Recipe);
                        // Only direct children of each page are visited, so a TextBox placed
                        // inside a group box on a page is not shown or saved by any vision method
                        // here.
                        foreach (Control control in tab_LoaderHandler1Position.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                                control.BackColor = Color.White;
                            }
                        }

                        foreach (Control control in Vision_Align_Page_Controls())
                        {
                            if (control is TextBox)
                            {
                                control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                                control.BackColor = Color.White;
                            }
                        }

                        foreach (Control control in tab_PreAlignOffset.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                                control.BackColor = Color.White;
                            }
                        }

                        foreach (Control control in tabPage3.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                                control.BackColor = Color.White;
                            }
                        }

                        foreach (Control control in tabPage4.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                                control.BackColor = Color.White;
                            }
                        }

                        // Only the first item with matching text is loaded.
                        break;
                    }
                }
            }
            else
            {
                if (Program.Recipe.RecipeDataList.Count > 0)
                {
                    // With nothing remembered, item 0 is selected and its Tag becomes
                    // _VisionInfo_Recipe, so TextChanged comparisons and the check box write have
                    // a recipe to use.
                    lv_Vision_Info_Recipes.Items[0].Selected = true;
                    _VisionInfo_Recipe = lv_Vision_Info_Recipes.Items[0].Tag as UI_Recipe_DataInfo;
                    Fill_Missing_Vision_Keys(_VisionInfo_Recipe);

                    lb_Vision_Info_Recipe_Name.Text = _VisionInfo_Recipe.RecipeName;
                    lb_Vision_Info_Create_Time.Text = _VisionInfo_Recipe.SaveTime;

                    foreach (Control control in tab_LoaderHandler1Position.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                            control.BackColor = Color.White;
                        }
                    }

                    foreach (Control control in Vision_Align_Page_Controls())
                    {
                        if (control is TextBox)
                        {
                            control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                            control.BackColor = Color.White;
                        }
                    }

                    foreach (Control control in tab_PreAlignOffset.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                            control.BackColor = Color.White;
                        }
                    }

                    foreach (Control control in tabPage3.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                            control.BackColor = Color.White;
                        }
                    }

                    foreach (Control control in tabPage4.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                            control.BackColor = Color.White;
                        }
                    }
                }
            }

            // Runs after either branch. A stored 1 checks the box and any other value unchecks it;
            // Convert.ToInt32 accepts the 1 or 0 whether it is held as an int or a double. With
            // the key absent, the box keeps its current state.
            if (_VisionInfo_Recipe != null && _VisionInfo_Recipe.Params.ContainsKey("cb_AoiMark34Use"))
            {
                if (Convert.ToInt32(_VisionInfo_Recipe.Params["cb_AoiMark34Use"]) == 1)
                {
                    cb_AoiMark34Use.Checked = true;
                }
                else
                {
                    cb_AoiMark34Use.Checked = false;
                }
            }
        }

        /// <summary>
        /// Returns a lazy sequence over tabPage1, tabPage5 and tabPage2 in that order. The pages
        /// are read when the sequence is enumerated, so it reflects the controls present at that
        /// moment.
        /// </summary>
        private IEnumerable<Control> Vision_Align_Page_Controls()
        {
            // tabPage1, the MCR page and the mark distance page share one tab control.
            return tabPage1.Controls.Cast<Control>().Concat(tabPage5.Controls.Cast<Control>()).Concat(tabPage2.Controls.Cast<Control>());
        }

        private void Fill_Missing_Vision_Keys(UI_Recipe_DataInfo data)
        {
            // Covers the same pages as the vision load and save loops, adding 0 for each TextBox
            // name missing from Params. TextBoxes with the same Name on different pages would
            // share one Params entry.
            foreach (Control control in tab_LoaderHandler1Position.Controls.Cast<Control>().Concat(Vision_Align_Page_Controls()).Concat(tab_PreAlignOffset.Controls.Cast<Control>()).Concat(tabPage3.Controls.Cast<Control>()).Concat(tabPage4.Controls.Cast<Control>()))
                if (control is TextBox && data.Params.ContainsKey(control.Name) == false)
                    data.Params[control.Name] = 0;
        }

        private void Init_Vision_Info_Recipe_Display(UI_Recipe_DataInfo data)
        {
            // Shows data on the vision tab after filling missing keys, making every vision TextBox
            // editable and setting name and time. Unlike the tray version it leaves the check box,
            // the list selection and _VisionInfo_Recipe as they are.
            Fill_Missing_Vision_Keys(data);
            foreach (Control control in tab_LoaderHandler1Position.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = data.Params[control.Name].ToString();
                    control.BackColor = Color.White;

                    ((TextBox)control).ReadOnly = false;
                }
            }

            foreach (Control control in Vision_Align_Page_Controls())
            {
                if (control is TextBox)
                {
                    control.Text = data.Params[control.Name].ToString();
                    control.BackColor = Color.White;

                    ((TextBox)control).ReadOnly = false;
                }
            }

            foreach (Control control in tab_PreAlignOffset.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = data.Params[control.Name].ToString();
                    control.BackColor = Color.White;

                    ((TextBox)control).ReadOnly = false;
                }
            }

            foreach (Control control in tabPage3.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = data.Params[control.Name].ToString();
                    control.BackColor = Color.White;

                    ((TextBox)control).ReadOnly = false;
                }
            }

            foreach (Control control in tabPage4.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = data.Params[control.Name].ToString();
                    control.BackColor = Color.White;

                    ((TextBox)control).ReadOnly = false;
                }
            }

            lb_Vision_Info_Recipe_Name.Text = data.RecipeName;
            lb_Vision_Info_Create_Time.Text = data.SaveTime;
        }

        private void btn_Vision_Info_Recipe_Delete_Click(object sender, EventArgs e)
        {
            // Removes the entry whose reference equals the selected item's Tag, then rebuilds the
            // vision list. RecipeDataList also feeds the tray list, which shows the removal only
            // after its own rebuild.
            if (lv_Vision_Info_Recipes.SelectedItems.Count > 0)
            {
                DialogResult dr = MessageBoxEx.Show("삭제 하시겠습니까?\n" +
                    "Do you want to Delete?",
                    "DELETE",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

                if (dr == DialogResult.No) return;

                int selectedIndex = Program.Recipe.RecipeDataList.FindIndex(x => x == lv_Vision_Info_Recipes.SelectedItems[0].Tag);

                Program.Recipe.RecipeDataList.RemoveAt(selectedIndex);
                Init_Vision_Info_Recipe_List();
            }
        }

        private void btn_Vision_Info_Recipe_Copy_Click(object sender, EventArgs e)
        {
            // Like the tray Copy, but over the vision pages. Values from all page TextBoxes are
            // staged in VisionInfo_Recipe, time-stamped, and written by BackUp into a same-named
            // entry or a new appended one. cb_AoiMark34Use is not read here, so the staged recipe
            // keeps the flag it already had.
            if (lv_Vision_Info_Recipes.SelectedItems.Count == 0)
                return;

            DialogResult dr = MessageBoxEx.Show("복사 하시겠습니까?\n" +
                "Do you want to Copy?",
                "COPY",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (dr == DialogResult.No) return;


            DialogResult dialogResult = InputBox.ShowInputDialog(ref _recipeName, "Set : Copy Recipe");
            if (dialogResult == DialogResult.Cancel)
                return;

            if (string.Compare(_recipeName, "DEFAULT") == 0)
            {
                MessageBoxEx.Show("cannot save with this name!", "GIA Recipe");
                return;
            }

            // VisionInfo_Recipe is staged in place; its values reach RecipeDataList only through
            // BackUp below.
            VisionInfo_Recipe.RecipeName = _recipeName;
            VisionInfo_Recipe.LotNumber = "DEFAULT";

            foreach (Control control in tab_LoaderHandler1Position.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in Vision_Align_Page_Controls())
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tab_PreAlignOffset.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage3.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage4.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            VisionInfo_Recipe.SaveTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Same first-match rule as the tray handlers: overwrite on Yes, abandon on No, and
            // stop without saving at an entry that is not a UI_Recipe_DataInfo.
            for (int i = 0; i < Program.Recipe.RecipeDataList.Count; i++)
            {
                UI_Recipe_DataInfo lotRecipe = Program.Recipe.RecipeDataList[i] as UI_Recipe_DataInfo;

                if (lotRecipe == null) return;

                if (string.Compare(lotRecipe.RecipeName, _recipeName) == 0)
                {
                    DialogResult dialogResult1 = MessageBoxEx.Show("Exist Name. Do you want to Overlap Save ? ", "GIA Recipe", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dialogResult1 == DialogResult.Yes)
                    {
                        lotRecipe.BackUp(VisionInfo_Recipe);

                        Init_Vision_Info_Recipe_List();
                        return;
                    }
                    else
                        return;
                }
            }

            UI_Recipe_DataInfo kNew = new UI_Recipe_DataInfo();
            kNew.BackUp(VisionInfo_Recipe);

            Program.Recipe.RecipeDataList.Add(kNew);

            Init_Vision_Info_Recipe_List();
        }

        private void btn_Vision_Info_Recipe_Save_Click(object sender, EventArgs e)
        {
            // Same steps as the vision Copy handler; only the prompt and confirmation text differ.
            if (lv_Vision_Info_Recipes.SelectedItems.Count == 0)
                return;

            DialogResult dr = MessageBoxEx.Show("저장 하시겠습니까?\n" +
                "Do you want to Save?",
                "SAVE",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (dr == DialogResult.No) return;


            DialogResult dialogResult = InputBox.ShowInputDialog(ref _recipeName, "Set : New LOT Recipe");
            if (dialogResult == DialogResult.Cancel)
                return;

            if (string.Compare(_recipeName, "DEFAULT") == 0)
            {
                MessageBoxEx.Show("cannot save with this name!", "GIA Recipe");
                return;
            }

            VisionInfo_Recipe.RecipeName = _recipeName;
            VisionInfo_Recipe.LotNumber = "DEFAULT";

            foreach (Control control in tab_LoaderHandler1Position.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in Vision_Align_Page_Controls())
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tab_PreAlignOffset.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage3.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage4.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            VisionInfo_Recipe.SaveTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


            for (int i = 0; i < Program.Recipe.RecipeDataList.Count; i++)
            {
                UI_Recipe_DataInfo lotRecipe = Program.Recipe.RecipeDataList[i] as UI_Recipe_DataInfo;

                if (lotRecipe == null) return;

                if (string.Compare(lotRecipe.RecipeName, _recipeName) == 0)
                {
                    DialogResult dialogResult1 = MessageBoxEx.Show("Exist Name. Do you want to Overlap Save ? ", "GIA Recipe", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dialogResult1 == DialogResult.Yes)
                    {
                        lotRecipe.BackUp(VisionInfo_Recipe);

                        Init_Vision_Info_Recipe_List();
                        return;
                    }
                    else
                        return;
                }
            }

            UI_Recipe_DataInfo kNew = new UI_Recipe_DataInfo();
            kNew.BackUp(VisionInfo_Recipe);

            Program.Recipe.RecipeDataList.Add(kNew);

            Init_Vision_Info_Recipe_List();
        }

        private void btn_Vision_Info_Refresh_Click(object sender, EventArgs e)
        {
            Init_Vision_Info_Recipe_List();
        }

        private void btn_Vision_Info_Recipe_Cancel_Click(object sender, EventArgs e)
        {
            Init_Vision_Info_Recipe_List();
        }

        private void btn_Vision_Info_Recipe_Apply_Click(object sender, EventArgs e)
        {
            // Requires a selected item but takes the name from lb_Vision_Info_Recipe_Name rather
            // than a prompt. The result goes into Recipe_Manager's vision recipe; SaveTime is left
            // unchanged and RecipeDataList is not touched.
            if (lv_Vision_Info_Recipes.SelectedItems.Count == 0)
                return;

            DialogResult dr = MessageBoxEx.Show("적용 하시겠습니까?\n" +
                "Do you want to Apply?",
                "Apply",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (dr == DialogResult.No) return;

            VisionInfo_Recipe.RecipeName = lb_Vision_Info_Recipe_Name.Text;
            VisionInfo_Recipe.LotNumber = "DEFAULT";

            // Stored as 1 or 0, the encoding the list loaders check when they set the check box.
            VisionInfo_Recipe.Params["cb_AoiMark34Use"] = cb_AoiMark34Use.Checked == true ? 1 : 0;


            foreach (Control control in tab_LoaderHandler1Position.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in Vision_Align_Page_Controls())
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tab_PreAlignOffset.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage3.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage4.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            // Only Recipe_Manager's vision recipe receives the staged values, so the rebuilt list
            // shows nothing from Apply.
            Recipe_Manager.Instance().DataManager().VisionInfo_Recipe.BackUp(VisionInfo_Recipe);
            Init_Vision_Info_Recipe_List();
        }


        private void lv_Vision_Info_Recipes_Click(object sender, EventArgs e)
        {
            // Makes the clicked recipe the remembered one and shows it. As with the tray list,
            // only Click triggers this, so keyboard selection alone loads nothing.
            if (lv_Vision_Info_Recipes.SelectedItems.Count > 0)
            {
                _VisionInfo_Recipe = lv_Vision_Info_Recipes.SelectedItems[0].Tag as UI_Recipe_DataInfo;
                // Init_Vision_Info_Recipe_Display adds any missing keys before it reads them.
                Init_Vision_Info_Recipe_Display(_VisionInfo_Recipe);

                foreach (Control control in tab_LoaderHandler1Position.Controls)
                {
                    if (control is TextBox)
                    {
                        if (_VisionInfo_Recipe.Params.Keys.Contains(control.Name) == false)
                            _VisionInfo_Recipe.Params[control.Name] = 0;

                        control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                        control.BackColor = Color.White;
                    }
                }

                foreach (Control control in Vision_Align_Page_Controls())
                {
                    if (control is TextBox)
                    {
                        if (_VisionInfo_Recipe.Params.Keys.Contains(control.Name) == false)
                            _VisionInfo_Recipe.Params[control.Name] = 0;

                        control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                        control.BackColor = Color.White;
                    }
                }

                foreach (Control control in tab_PreAlignOffset.Controls)
                {
                    if (control is TextBox)
                    {
                        if (_VisionInfo_Recipe.Params.Keys.Contains(control.Name) == false)
                            _VisionInfo_Recipe.Params[control.Name] = 0;

                        control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                        control.BackColor = Color.White;
                    }
                }

                foreach (Control control in tabPage3.Controls)
                {
                    if (control is TextBox)
                    {
                        if (_VisionInfo_Recipe.Params.Keys.Contains(control.Name) == false)
                            _VisionInfo_Recipe.Params[control.Name] = 0;

                        control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                        control.BackColor = Color.White;
                    }
                }

                foreach (Control control in tabPage4.Controls)
                {
                    if (control is TextBox)
                    {
                        if (_VisionInfo_Recipe.Params.Keys.Contains(control.Name) == false)
                            _VisionInfo_Recipe.Params[control.Name] = 0;

                        control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                        control.BackColor = Color.White;
                    }
                }

                // With no stored cb_AoiMark34Use, the check box keeps the state left by the
                // previously shown recipe.
                if (_VisionInfo_Recipe.Params.ContainsKey("cb_AoiMark34Use"))
                {
                    if (Convert.ToInt32(_VisionInfo_Recipe.Params["cb_AoiMark34Use"]) == 1)
                    {
                        cb_AoiMark34Use.Checked = true;
                    }
                    else
                    {
                        cb_AoiMark34Use.Checked = false;
                    }
                }
            }
        }

        private void tb_Vision_Info_Recipe_TextChanged(object sender, EventArgs e)
        {
            // Same three cases as the tray handler, but values are compared as doubles, so "15"
            // matches a stored 15.0 and shows white. Emptying a box sets "0", which raises
            // TextChanged again and is compared in the digit branch.
            TextBox tb = sender as TextBox;

            if (tb.Text != "" && IsNumber(tb.Text) == false)
            {
                tb.BackColor = Color.Yellow;
            }
            else if (tb.Text != "" && IsNumber(tb.Text) == true)
            {
                if (_VisionInfo_Recipe != null)
                {
                    if (Convert.ToDouble(tb.Text) != Convert.ToDouble(_VisionInfo_Recipe.Params[tb.Name].ToString()))
                        tb.BackColor = Color.Yellow;
                    else
                        tb.BackColor = Color.White;
                }
            }
            else
            {
                tb.Text = "0";
            }
        }

        private void cb_Y_CheckedChanged(object sender, EventArgs e)
        {
            // Forces an immediate repaint of pnl_Vision_Info_Recipe; no recipe value is written.
            pnl_Vision_Info_Recipe.Refresh();
        }

        private void cb_AoiMark34Use_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the flag straight into _VisionInfo_Recipe as 1 or 0, so the remembered list
            // recipe changes at once, without Save. The loaders' setting of Checked can raise
            // this, writing the stored value back unchanged.
            _VisionInfo_Recipe.Params["cb_AoiMark34Use"] = (cb_AoiMark34Use.Checked == true ? 1 : 0);
        }

    }
}
