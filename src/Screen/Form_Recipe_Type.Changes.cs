/*
 * Highlights where the tray recipe being edited differs from the version that
 * Tray_Info_Manager.Instance.Get_Recipe returns under the same name, and fills or clears the
 * vision recipe fields on this form. Set_Tray_Info_Defferent reads the form's
 * cur_tray_info_recipe, compares it field by field with the manager's copy, and colors each
 * control: white when the values match and red when they differ. Row data is checked by the row
 * user controls themselves. Set_Vision_Info_Recipe_UI copies cur_vision_info_recipe into labels,
 * text boxes and one check box, and Reset_Vision_Info_UI blanks that same set of controls.
 */
using System.Drawing;
using System.Windows.Forms;

using System.Xml.Serialization;
using System.Collections.Concurrent;

namespace TALVIZO.Screen
{
    public partial class Form_Recipe_Type : Form
    {
        /// <summary>
        /// Recolors the tray info controls to show unsaved edits. Scalar fields go white or red.
        /// Each rotation group of three radio buttons marks the edited choice in lime and, when it
        /// differs, the manager's choice in red. Each tray row control then compares itself with
        /// the manager's row data. Only BackColor is changed; no values are written to the controls
        /// or to either recipe.
        /// </summary>
        public void Set_Tray_Info_Defferent()
        {
            // With no recipe loaded the method returns at once, so colors from an earlier call
            // stay on screen.
            if (cur_tray_info_recipe == null) return;
            // The manager's copy is looked up by the current recipe's Name, so both sides of every
            // comparison below describe the same recipe.
            Tray_Info_Recipe mgr_tray_info_recipe = Tray_Info_Manager.Instance.Get_Recipe(cur_tray_info_recipe.Name);
            cb_Tray_Info_Ld_Reverse.BackColor = (mgr_tray_info_recipe.Ld_Reverse == cur_tray_info_recipe.Ld_Reverse) ? Color.White : Color.Red;
            cb_Tray_Info_Uld_Reverse.BackColor = (mgr_tray_info_recipe.Uld_Reverse == cur_tray_info_recipe.Uld_Reverse) ? Color.White : Color.Red;
            // When the AOI_After_CW values match, only the current choice is lit in lime. When
            // they differ, the manager's choice goes red and the edited choice goes lime. For
            // example, with manager CW_90 and current CW_180, CW0 is white, CW90 is red and CW180
            // is lime.
            if (mgr_tray_info_recipe.AOI_After_CW == cur_tray_info_recipe.AOI_After_CW)
            {
                // All three buttons are reset to white before one is lit, so a highlight left by
                // an earlier call cannot remain. A value other than the three handled cases leaves
                // all three white.
                rb_AOI_CW0.BackColor = Color.White;
                rb_AOI_CW90.BackColor = Color.White;
                rb_AOI_CW180.BackColor = Color.White;
                if (cur_tray_info_recipe.AOI_After_CW == En_AOI_CW.CW_0)
                {
                    rb_AOI_CW0.BackColor = Color.Lime;
                }
                else if (cur_tray_info_recipe.AOI_After_CW == En_AOI_CW.CW_90)
                {
                    rb_AOI_CW90.BackColor = Color.Lime;
                }
                else if (cur_tray_info_recipe.AOI_After_CW == En_AOI_CW.CW_180)
                {
                    rb_AOI_CW180.BackColor = Color.Lime;
                }
            }
            else
            {
                // The same white reset runs first in the mismatch branch, so no more than one red
                // and one lime button appear afterwards.
                rb_AOI_CW0.BackColor = Color.White;
                rb_AOI_CW90.BackColor = Color.White;
                rb_AOI_CW180.BackColor = Color.White;
                // Red marks the value the manager holds.
                if (mgr_tray_info_recipe.AOI_After_CW == En_AOI_CW.CW_0)
                {
                    rb_AOI_CW0.BackColor = Color.Red;
                }
                else if (mgr_tray_info_recipe.AOI_After_CW == En_AOI_CW.CW_90)
                {
                    rb_AOI_CW90.BackColor = Color.Red;
                }
                else if (mgr_tray_info_recipe.AOI_After_CW == En_AOI_CW.CW_180)
                {
                    rb_AOI_CW180.BackColor = Color.Red;
                }

                // Lime is applied after red. In this branch the two values differ, so the lime
                // button is never the one just painted red.
                if (cur_tray_info_recipe.AOI_After_CW == En_AOI_CW.CW_0)
                {
                    rb_AOI_CW0.BackColor = Color.Lime;
                }
                else if (cur_tray_info_recipe.AOI_After_CW == En_AOI_CW.CW_90)
                {
                    rb_AOI_CW90.BackColor = Color.Lime;
                }
                else if (cur_tray_info_recipe.AOI_After_CW == En_AOI_CW.CW_180)
                {
                    rb_AOI_CW180.BackColor = Color.Lime;
                }
            }
            // AOI_Before_CW is shown on the rb_AOI_After_CW* buttons, just as AOI_After_CW is
            // shown on rb_AOI_CW*. It follows the same match/mismatch coloring as the group above.
            if (mgr_tray_info_recipe.AOI_Before_CW == cur_tray_info_recipe.AOI_Before_CW)
            {
                rb_AOI_After_CW0.BackColor = Color.White;
                rb_AOI_After_CW90.BackColor = Color.White;
                rb_AOI_After_CW180.BackColor = Color.White;
                if (cur_tray_info_recipe.AOI_Before_CW == En_AOI_CW.CW_0)
                {
                    rb_AOI_After_CW0.BackColor = Color.Lime;
                }
                else if (cur_tray_info_recipe.AOI_Before_CW == En_AOI_CW.CW_90)
                {
                    rb_AOI_After_CW90.BackColor = Color.Lime;
                }
                else if (cur_tray_info_recipe.AOI_Before_CW == En_AOI_CW.CW_180)
                {
                    rb_AOI_After_CW180.BackColor = Color.Lime;
                }
            }
            else
            {
                // The group is cleared before marking, as in the other branches.
                rb_AOI_After_CW0.BackColor = Color.White;
                rb_AOI_After_CW90.BackColor = Color.White;
                rb_AOI_After_CW180.BackColor = Color.White;
                // The manager's AOI_Before_CW goes red, and the edited value is then lit lime
                // below.
                if (mgr_tray_info_recipe.AOI_Before_CW == En_AOI_CW.CW_0)
                {
                    rb_AOI_After_CW0.BackColor = Color.Red;
                }
                else if (mgr_tray_info_recipe.AOI_Before_CW == En_AOI_CW.CW_90)
                {
                    rb_AOI_After_CW90.BackColor = Color.Red;
                }
                else if (mgr_tray_info_recipe.AOI_Before_CW == En_AOI_CW.CW_180)
                {
                    rb_AOI_After_CW180.BackColor = Color.Red;
                }
                // The edited choice is lit last. When the value is none of the three handled
                // cases, only the red mark, if any, remains.
                if (cur_tray_info_recipe.AOI_Before_CW == En_AOI_CW.CW_0)
                {
                    rb_AOI_After_CW0.BackColor = Color.Lime;
                }
                else if (cur_tray_info_recipe.AOI_Before_CW == En_AOI_CW.CW_90)
                {
                    rb_AOI_After_CW90.BackColor = Color.Lime;
                }
                else if (cur_tray_info_recipe.AOI_Before_CW == En_AOI_CW.CW_180)
                {
                    rb_AOI_After_CW180.BackColor = Color.Lime;
                }
            }
            // Pre_Align_CW uses the identical three-button pattern on the rb_Pre_Align_CW* group.
            if (mgr_tray_info_recipe.Pre_Align_CW == cur_tray_info_recipe.Pre_Align_CW)
            {
                rb_Pre_Align_CW0.BackColor = Color.White;
                rb_Pre_Align_CW90.BackColor = Color.White;
                rb_Pre_Align_CW180.BackColor = Color.White;
                if (cur_tray_info_recipe.Pre_Align_CW == En_AOI_CW.CW_0)
                {
                    rb_Pre_Align_CW0.BackColor = Color.Lime;
                }
                else if (cur_tray_info_recipe.Pre_Align_CW == En_AOI_CW.CW_90)
                {
                    rb_Pre_Align_CW90.BackColor = Color.Lime;
                }
                else if (cur_tray_info_recipe.Pre_Align_CW == En_AOI_CW.CW_180)
                {
                    rb_Pre_Align_CW180.BackColor = Color.Lime;
                }
            }
            else
            {
                // The group is reset to white, then red for the manager's value, then lime for the
                // current value, in that order.
                rb_Pre_Align_CW0.BackColor = Color.White;
                rb_Pre_Align_CW90.BackColor = Color.White;
                rb_Pre_Align_CW180.BackColor = Color.White;
                if (mgr_tray_info_recipe.Pre_Align_CW == En_AOI_CW.CW_0)
                {
                    rb_Pre_Align_CW0.BackColor = Color.Red;
                }
                else if (mgr_tray_info_recipe.Pre_Align_CW == En_AOI_CW.CW_90)
                {
                    rb_Pre_Align_CW90.BackColor = Color.Red;
                }
                else if (mgr_tray_info_recipe.Pre_Align_CW == En_AOI_CW.CW_180)
                {
                    rb_Pre_Align_CW180.BackColor = Color.Red;
                }
                // Lime marks what is being edited; it never lands on the red button because this
                // branch runs only when the values differ.
                if (cur_tray_info_recipe.Pre_Align_CW == En_AOI_CW.CW_0)
                {
                    rb_Pre_Align_CW0.BackColor = Color.Lime;
                }
                else if (cur_tray_info_recipe.Pre_Align_CW == En_AOI_CW.CW_90)
                {
                    rb_Pre_Align_CW90.BackColor = Color.Lime;
                }
                else if (cur_tray_info_recipe.Pre_Align_CW == En_AOI_CW.CW_180)
                {
                    rb_Pre_Align_CW180.BackColor = Color.Lime;
                }
            }
            // From here on, each loader field is compared with ==. Any inequality paints the
            // matching control red, and equality restores white.
            mtb_Tray_Compare_ID.BackColor = (cur_tray_info_recipe.Tray_Compare_ID == mgr_tray_info_recipe.Tray_Compare_ID) ? Color.White : Color.Red;
            tb_LD_Tray_Empty_Tray_Count.BackColor = (cur_tray_info_recipe.LD_Tray_Empty_Tray_Count == mgr_tray_info_recipe.LD_Tray_Empty_Tray_Count) ? Color.White : Color.Red;
            tb_LD_Tray_Empty_Tray_Pitch.BackColor = (cur_tray_info_recipe.LD_Tray_Empty_Tray_Pitch == mgr_tray_info_recipe.LD_Tray_Empty_Tray_Pitch) ? Color.White : Color.Red;
            tb_LD_Tray_In_Tray_Count.BackColor = (cur_tray_info_recipe.LD_Tray_In_Tray_Count == mgr_tray_info_recipe.LD_Tray_In_Tray_Count) ? Color.White : Color.Red;
            tb_LD_Tray_In_Tray_Pitch.BackColor = (cur_tray_info_recipe.LD_Tray_In_Tray_Pitch == mgr_tray_info_recipe.LD_Tray_In_Tray_Pitch) ? Color.White : Color.Red;
            tb_LD_Tray_In_Row.BackColor = (cur_tray_info_recipe.LD_Tray_In_Row == mgr_tray_info_recipe.LD_Tray_In_Row) ? Color.White : Color.Red;
            tb_LD_Tray_In_Cell_Pitch_X.BackColor = (cur_tray_info_recipe.LD_Tray_In_Cell_Pitch_X == mgr_tray_info_recipe.LD_Tray_In_Cell_Pitch_X) ? Color.White : Color.Red;
            tb_LD_Tray_In_Cell_Pitch_Y.BackColor = (cur_tray_info_recipe.LD_Tray_In_Cell_Pitch_Y == mgr_tray_info_recipe.LD_Tray_In_Cell_Pitch_Y) ? Color.White : Color.Red;
            tb_LD_Tray_In_BCR_X.BackColor = (cur_tray_info_recipe.LD_Tray_In_BCR_X == mgr_tray_info_recipe.LD_Tray_In_BCR_X) ? Color.White : Color.Red;
            tb_LD_Tray_In_BCR_Y.BackColor = (cur_tray_info_recipe.LD_Tray_In_BCR_Y == mgr_tray_info_recipe.LD_Tray_In_BCR_Y) ? Color.White : Color.Red;
            // The loop runs over the current recipe's row count, not the manager's. Row controls
            // are found in the panel by the 1-based names "Row_1" to "Row_n". For example, i = 0
            // looks up "Row_1" and compares it with LD_Tray_In_Row_Data[0]. A name with no
            // matching control is skipped.
            for (int i = 0; i < cur_tray_info_recipe.LD_Tray_In_Row; i++)
            {
                if (pnl_LD_Tray_In.Controls.ContainsKey(string.Format("Row_{0}", i + 1)))
                {
                    // The loader panel holds uc_Tray_In_Info_Row controls, while the unloader
                    // panels below hold uc_Tray_Info_Row controls.
                    uc_Tray_In_Info_Row uc_in_row = (uc_Tray_In_Info_Row)pnl_LD_Tray_In.Controls[string.Format("Row_{0}", i + 1)];
                    // A row the manager has no data for is flagged through Set_Defferent rather
                    // than compared. For example, with 5 current rows and 3 stored entries, rows 4
                    // and 5 are flagged. A null array flags every row.
                    if (mgr_tray_info_recipe.LD_Tray_In_Row_Data != null && mgr_tray_info_recipe.LD_Tray_In_Row_Data.Length > i)
                    {
                        // The row control compares its own displayed values with the manager's
                        // entry and does its own coloring.
                        uc_in_row.Check_Deffernt(mgr_tray_info_recipe.LD_Tray_In_Row_Data[i]);
                    }
                    else
                    {
                        uc_in_row.Set_Defferent();
                    }
                }
            }
            // The OK tray fields of the unloader are checked with the same white/red rule, along
            // with the unloader's empty-tray count and pitch.
            tb_ULD_Tray_Empty_Tray_Count.BackColor = (cur_tray_info_recipe.ULD_Tray_Empty_Tray_Count == mgr_tray_info_recipe.ULD_Tray_Empty_Tray_Count) ? Color.White : Color.Red;
            tb_ULD_Tray_Empty_Tray_Pitch.BackColor = (cur_tray_info_recipe.ULD_Tray_Empty_Tray_Pitch == mgr_tray_info_recipe.ULD_Tray_Empty_Tray_Pitch) ? Color.White : Color.Red;
            tb_ULD_Tray_Ok_Tray_Count.BackColor = (cur_tray_info_recipe.ULD_Tray_Ok_Tray_Count == mgr_tray_info_recipe.ULD_Tray_Ok_Tray_Count) ? Color.White : Color.Red;
            tb_ULD_Tray_Ok_Tray_Pitch.BackColor = (cur_tray_info_recipe.ULD_Tray_Ok_Tray_Pitch == mgr_tray_info_recipe.ULD_Tray_Ok_Tray_Pitch) ? Color.White : Color.Red;
            tb_ULD_Tray_Ok_Row.BackColor = (cur_tray_info_recipe.ULD_Tray_Ok_Row == mgr_tray_info_recipe.ULD_Tray_Ok_Row) ? Color.White : Color.Red;
            tb_ULD_Tray_Ok_Cell_Pitch_X.BackColor = (cur_tray_info_recipe.ULD_Tray_Ok_Cell_Pitch_X == mgr_tray_info_recipe.ULD_Tray_Ok_Cell_Pitch_X) ? Color.White : Color.Red;
            tb_ULD_Tray_Ok_Cell_Pitch_Y.BackColor = (cur_tray_info_recipe.ULD_Tray_Ok_Cell_Pitch_Y == mgr_tray_info_recipe.ULD_Tray_Ok_Cell_Pitch_Y) ? Color.White : Color.Red;
            tb_ULD_Tray_Ok_BCR_X.BackColor = (cur_tray_info_recipe.ULD_Tray_Ok_BCR_X == mgr_tray_info_recipe.ULD_Tray_Ok_BCR_X) ? Color.White : Color.Red;
            tb_ULD_Tray_Ok_BCR_Y.BackColor = (cur_tray_info_recipe.ULD_Tray_Ok_BCR_Y == mgr_tray_info_recipe.ULD_Tray_Ok_BCR_Y) ? Color.White : Color.Red;
            // The OK rows are matched the same way: by the current ULD_Tray_Ok_Row count, with
            // names "Row_1" and up, and flagged when the manager's ULD_Tray_Ok_Row_Data is null or
            // too short.
            for (int i = 0; i < cur_tray_info_recipe.ULD_Tray_Ok_Row; i++)
            {
                if (pnl_ULD_Tray_Ok.Controls.ContainsKey(string.Format("Row_{0}", i + 1)))
                {
                    uc_Tray_Info_Row uc_ok_row = (uc_Tray_Info_Row)pnl_ULD_Tray_Ok.Controls[string.Format("Row_{0}", i + 1)];
                    // The bounds check keeps the index within the manager's array when the edited
                    // recipe has more rows than the stored one.
                    if (mgr_tray_info_recipe.ULD_Tray_Ok_Row_Data != null && mgr_tray_info_recipe.ULD_Tray_Ok_Row_Data.Length > i)
                        uc_ok_row.Check_Deffernt(mgr_tray_info_recipe.ULD_Tray_Ok_Row_Data[i]);
                    else
                        uc_ok_row.Set_Defferent();
                }
            }
            // The NG tray group has count, pitch, row, cell pitch and BCR fields, but no
            // empty-tray fields of its own here.
            tb_ULD_Tray_Ng_Tray_Count.BackColor = (cur_tray_info_recipe.ULD_Tray_Ng_Tray_Count == mgr_tray_info_recipe.ULD_Tray_Ng_Tray_Count) ? Color.White : Color.Red;
            tb_ULD_Tray_Ng_Tray_Pitch.BackColor = (cur_tray_info_recipe.ULD_Tray_Ng_Tray_Pitch == mgr_tray_info_recipe.ULD_Tray_Ng_Tray_Pitch) ? Color.White : Color.Red;
            tb_ULD_Tray_Ng_Row.BackColor = (cur_tray_info_recipe.ULD_Tray_Ng_Row == mgr_tray_info_recipe.ULD_Tray_Ng_Row) ? Color.White : Color.Red;
            tb_ULD_Tray_Ng_Cell_Pitch_X.BackColor = (cur_tray_info_recipe.ULD_Tray_Ng_Cell_Pitch_X == mgr_tray_info_recipe.ULD_Tray_Ng_Cell_Pitch_X) ? Color.White : Color.Red;
            tb_ULD_Tray_Ng_Cell_Pitch_Y.BackColor = (cur_tray_info_recipe.ULD_Tray_Ng_Cell_Pitch_Y == mgr_tray_info_recipe.ULD_Tray_Ng_Cell_Pitch_Y) ? Color.White : Color.Red;
            tb_ULD_Tray_Ng_BCR_X.BackColor = (cur_tray_info_recipe.ULD_Tray_Ng_BCR_X == mgr_tray_info_recipe.ULD_Tray_Ng_BCR_X) ? Color.White : Color.Red;
            tb_ULD_Tray_Ng_BCR_Y.BackColor = (cur_tray_info_recipe.ULD_Tray_Ng_BCR_Y == mgr_tray_info_recipe.ULD_Tray_Ng_BCR_Y) ? Color.White : Color.Red;
            // The NG rows repeat the OK-row logic against ULD_Tray_Ng_Row_Data, looking the rows
            // up in pnl_ULD_Tray_Ng.
            for (int i = 0; i < cur_tray_info_recipe.ULD_Tray_Ng_Row; i++)
            {
                if (pnl_ULD_Tray_Ng.Controls.ContainsKey(string.Format("Row_{0}", i + 1)))
                {
                    uc_Tray_Info_Row uc_ng_row = (uc_Tray_Info_Row)pnl_ULD_Tray_Ng.Controls[string.Format("Row_{0}", i + 1)];
                    // A null or shorter NG row array marks the extra rows as different instead of
                    // indexing past its end.
                    if (mgr_tray_info_recipe.ULD_Tray_Ng_Row_Data != null && mgr_tray_info_recipe.ULD_Tray_Ng_Row_Data.Length > i)
                        uc_ng_row.Check_Deffernt(mgr_tray_info_recipe.ULD_Tray_Ng_Row_Data[i]);
                    else
                        uc_ng_row.Set_Defferent();
                }
            }
        }

        /// <summary>
        /// Writes each value of cur_vision_info_recipe into its control using the default ToString,
        /// so number and time formats follow the current culture. With no vision recipe loaded it
        /// returns without touching the controls, so whatever was shown before stays.
        /// </summary>
        public void Set_Vision_Info_Recipe_UI()
        {
            if (cur_vision_info_recipe == null) return;
            // The name and creation time are shown in labels, not text boxes, so they are
            // display-only here.
            lb_Vision_Info_Recipe_Name.Text = cur_vision_info_recipe.Name;
            lb_Vision_Info_Create_Time.Text = cur_vision_info_recipe.Create_Time.ToString();
            // Each offset is split into separate X, Y and T boxes for the left and right sides, in
            // one-to-one pairs between property and text box.
            tb_Pre_Align_Offset_Left_X.Text = cur_vision_info_recipe.Pre_Align_Offset_Left_X.ToString();
            tb_Pre_Align_Offset_Left_Y.Text = cur_vision_info_recipe.Pre_Align_Offset_Left_Y.ToString();
            tb_Pre_Align_Offset_Left_T.Text = cur_vision_info_recipe.Pre_Align_Offset_Left_T.ToString();
            tb_Pre_Align_Offset_Right_X.Text = cur_vision_info_recipe.Pre_Align_Offset_Right_X.ToString();
            tb_Pre_Align_Offset_Right_Y.Text = cur_vision_info_recipe.Pre_Align_Offset_Right_Y.ToString();
            tb_Pre_Align_Offset_Right_T.Text = cur_vision_info_recipe.Pre_Align_Offset_Right_T.ToString();
            tb_Film_Judge_Left_X.Text = cur_vision_info_recipe.Film_Judge_Left_X.ToString();
            tb_Film_Judge_Left_Y.Text = cur_vision_info_recipe.Film_Judge_Left_Y.ToString();
            tb_Film_Judge_Right_X.Text = cur_vision_info_recipe.Film_Judge_Right_X.ToString();
            tb_Film_Judge_Right_Y.Text = cur_vision_info_recipe.Film_Judge_Right_Y.ToString();
            tb_Pre_Align_Left_X.Text = cur_vision_info_recipe.Pre_Align_Left_X.ToString();
            tb_Pre_Align_Left_Y.Text = cur_vision_info_recipe.Pre_Align_Left_Y.ToString();
            tb_Pre_Align_Right_X.Text = cur_vision_info_recipe.Pre_Align_Right_X.ToString();
            tb_Pre_Align_Right_Y.Text = cur_vision_info_recipe.Pre_Align_Right_Y.ToString();
            tb_Pre_Align_Pick_Offset_Left_X.Text = cur_vision_info_recipe.Pre_Align_Pick_Offset_Left_X.ToString();
            tb_Pre_Align_Pick_Offset_Left_Y.Text = cur_vision_info_recipe.Pre_Align_Pick_Offset_Left_Y.ToString();
            tb_Pre_Align_Pick_Offset_Left_T.Text = cur_vision_info_recipe.Pre_Align_Pick_Offset_Left_T.ToString();
            tb_Pre_Align_Pick_Offset_Right_X.Text = cur_vision_info_recipe.Pre_Align_Pick_Offset_Right_X.ToString();
            tb_Pre_Align_Pick_Offset_Right_Y.Text = cur_vision_info_recipe.Pre_Align_Pick_Offset_Right_Y.ToString();
            tb_Pre_Align_Pick_Offset_Right_T.Text = cur_vision_info_recipe.Pre_Align_Pick_Offset_Right_T.ToString();
            // The two fine-align steps each carry left and right X/Y values with no T component.
            tb_Fine_Align_1_Left_X.Text = cur_vision_info_recipe.Fine_Align_1_Left_X.ToString();
            tb_Fine_Align_1_Left_Y.Text = cur_vision_info_recipe.Fine_Align_1_Left_Y.ToString();
            tb_Fine_Align_1_Right_X.Text = cur_vision_info_recipe.Fine_Align_1_Right_X.ToString();
            tb_Fine_Align_1_Right_Y.Text = cur_vision_info_recipe.Fine_Align_1_Right_Y.ToString();
            tb_Fine_Align_2_Left_X.Text = cur_vision_info_recipe.Fine_Align_2_Left_X.ToString();
            tb_Fine_Align_2_Left_Y.Text = cur_vision_info_recipe.Fine_Align_2_Left_Y.ToString();
            tb_Fine_Align_2_Right_X.Text = cur_vision_info_recipe.Fine_Align_2_Right_X.ToString();
            tb_Fine_Align_2_Right_Y.Text = cur_vision_info_recipe.Fine_Align_2_Right_Y.ToString();
            // AOI marks 1 to 4 are always written, whatever AoiMark34Use says. The flag only sets
            // the check box and does not hide or clear marks 3 and 4.
            tb_AOI_Mark1_X.Text = cur_vision_info_recipe.AOI_Mark1_X.ToString();
            tb_AOI_Mark1_Y.Text = cur_vision_info_recipe.AOI_Mark1_Y.ToString();
            tb_AOI_Mark2_X.Text = cur_vision_info_recipe.AOI_Mark2_X.ToString();
            tb_AOI_Mark2_Y.Text = cur_vision_info_recipe.AOI_Mark2_Y.ToString();
            tb_AOI_Mark3_X.Text = cur_vision_info_recipe.AOI_Mark3_X.ToString();
            tb_AOI_Mark3_Y.Text = cur_vision_info_recipe.AOI_Mark3_Y.ToString();
            tb_AOI_Mark4_X.Text = cur_vision_info_recipe.AOI_Mark4_X.ToString();
            tb_AOI_Mark4_Y.Text = cur_vision_info_recipe.AOI_Mark4_Y.ToString();
            // This is the one boolean in the vision recipe; it drives a check box rather than a
            // text box.
            cb_AoiMark34Use.Checked = cur_vision_info_recipe.AoiMark34Use;
            tb_AOI_Before_Left_T.Text = cur_vision_info_recipe.AOI_Before_Left_T.ToString();
            tb_AOI_Before_Right_T.Text = cur_vision_info_recipe.AOI_Before_Right_T.ToString();
            tb_AOI_After_Left_T.Text = cur_vision_info_recipe.AOI_After_Left_T.ToString();
            tb_AOI_After_Right_T.Text = cur_vision_info_recipe.AOI_After_Right_T.ToString();
            tb_Fine_Align_Mark_Distance.Text = cur_vision_info_recipe.Fine_Align_Mark_Distance.ToString();
            // The property names put the index after MCR (Ablation_MCR_1_X), while the text boxes
            // put it before (tb_Ablation_1_MCR_X). The pairing here is the only mapping between
            // them.
            tb_Ablation_1_MCR_X.Text = cur_vision_info_recipe.Ablation_MCR_1_X.ToString();
            tb_Ablation_1_MCR_Y.Text = cur_vision_info_recipe.Ablation_MCR_1_Y.ToString();
            tb_Ablation_2_MCR_X.Text = cur_vision_info_recipe.Ablation_MCR_2_X.ToString();
            tb_Ablation_2_MCR_Y.Text = cur_vision_info_recipe.Ablation_MCR_2_Y.ToString();
        }
        /// <summary>
        /// Clears exactly the controls that Set_Vision_Info_Recipe_UI fills: empty text everywhere
        /// and the check box unchecked. A field added to one method needs the same line in the
        /// other, or stale values will survive a reset. The method does not read or change
        /// cur_vision_info_recipe.
        /// </summary>
        public void Reset_Vision_Info_UI()
        {
            // The check box is cleared first; its unchecked state matches a recipe whose
            // AoiMark34Use is false.
            cb_AoiMark34Use.Checked = false;
            // The name and time labels are blanked too, so nothing on screen suggests a recipe is
            // still loaded.
            lb_Vision_Info_Recipe_Name.Text = "";
            lb_Vision_Info_Create_Time.Text = "";
            tb_Pre_Align_Offset_Left_X.Text = "";
            tb_Pre_Align_Offset_Left_Y.Text = "";
            tb_Pre_Align_Offset_Left_T.Text = "";
            tb_Pre_Align_Offset_Right_X.Text = "";
            tb_Pre_Align_Offset_Right_Y.Text = "";
            tb_Pre_Align_Offset_Right_T.Text = "";
            tb_Film_Judge_Left_X.Text = "";
            tb_Film_Judge_Left_Y.Text = "";
            tb_Film_Judge_Right_X.Text = "";
            tb_Film_Judge_Right_Y.Text = "";
            tb_Pre_Align_Left_X.Text = "";
            tb_Pre_Align_Left_Y.Text = "";
            tb_Pre_Align_Right_X.Text = "";
            tb_Pre_Align_Right_Y.Text = "";
            tb_Pre_Align_Pick_Offset_Left_X.Text = "";
            tb_Pre_Align_Pick_Offset_Left_Y.Text = "";
            tb_Pre_Align_Pick_Offset_Left_T.Text = "";
            tb_Pre_Align_Pick_Offset_Right_X.Text = "";
            tb_Pre_Align_Pick_Offset_Right_Y.Text = "";
            tb_Pre_Align_Pick_Offset_Right_T.Text = "";
            tb_Fine_Align_1_Left_X.Text = "";
            tb_Fine_Align_1_Left_Y.Text = "";
            tb_Fine_Align_1_Right_X.Text = "";
            tb_Fine_Align_1_Right_Y.Text = "";
            tb_Fine_Align_2_Left_X.Text = "";
            tb_Fine_Align_2_Left_Y.Text = "";
            tb_Fine_Align_2_Right_X.Text = "";
            tb_Fine_Align_2_Right_Y.Text = "";
            tb_AOI_Mark1_X.Text = "";
            tb_AOI_Mark1_Y.Text = "";
            tb_AOI_Mark2_X.Text = "";
            tb_AOI_Mark2_Y.Text = "";
            tb_AOI_Mark3_X.Text = "";
            tb_AOI_Mark3_Y.Text = "";
            tb_AOI_Mark4_X.Text = "";
            tb_AOI_Mark4_Y.Text = "";
            tb_AOI_Before_Left_T.Text = "";
            tb_AOI_Before_Right_T.Text = "";
            tb_AOI_After_Left_T.Text = "";
            tb_AOI_After_Right_T.Text = "";
            tb_Fine_Align_Mark_Distance.Text = "";
            tb_Ablation_1_MCR_X.Text = "";
            tb_Ablation_1_MCR_Y.Text = "";
            tb_Ablation_2_MCR_X.Text = "";
            tb_Ablation_2_MCR_Y.Text = "";
        }
    }
}
