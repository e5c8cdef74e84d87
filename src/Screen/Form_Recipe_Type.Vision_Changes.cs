/*
 * Flags unsaved vision recipe edits by comparing the form's working recipe,
 * cur_vision_info_recipe, field by field with the recipe of the same name held by
 * Vision_Info_Manager, painting each matching control white and each differing one red. It also
 * switches the tray recipe inputs between editable and read-only, copies edits from two controls
 * into the current tray and vision recipe objects, and raises an Update event after each copy. The
 * vision comparison needs cur_vision_info_recipe to be set and the manager to hold a recipe under
 * its name. The last method releases the designer-created components when the form is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIZO.Screen {
    public partial class Form_Recipe_Type : Form
    {
        /// <summary>
        /// Each line pairs one control with one recipe property, so a field added to the recipe
        /// only shows as changed once a matching line is added here. Colors are recomputed from
        /// scratch each call, so a field edited back to its stored value turns white again.
        /// </summary>
        public void Set_Vision_Info_Defferent()
        {
            // With no working recipe the method returns before any lookup, and every control keeps
            // whatever color it had before.
            if (cur_vision_info_recipe == null) return;
            // The lookup is by Name, and its result is used below without a null check, so a
            // recipe that is renamed or not yet stored with the manager cannot be compared here.
            Vision_Info_Recipe compare_vision_info = Vision_Info_Manager.Instance.Get_Recipe(cur_vision_info_recipe.Name);

            // The checkbox is compared like the text boxes. For example, if the working copy has
            // AoiMark34Use true and the stored copy has false, the checkbox background turns red.
            cb_AoiMark34Use        .BackColor = (cur_vision_info_recipe.AoiMark34Use == compare_vision_info.AoiMark34Use        ) ? Color.White : Color.Red;
            tb_Pre_Align_Offset_Left_X  .BackColor = (cur_vision_info_recipe.Pre_Align_Offset_Left_X == compare_vision_info.Pre_Align_Offset_Left_X       ) ? Color.White : Color.Red;
            tb_Pre_Align_Offset_Left_Y  .BackColor = (cur_vision_info_recipe.Pre_Align_Offset_Left_Y == compare_vision_info.Pre_Align_Offset_Left_Y       ) ? Color.White : Color.Red;
            tb_Pre_Align_Offset_Left_T  .BackColor = (cur_vision_info_recipe.Pre_Align_Offset_Left_T == compare_vision_info.Pre_Align_Offset_Left_T       ) ? Color.White : Color.Red;
            tb_Pre_Align_Offset_Right_X .BackColor = (cur_vision_info_recipe.Pre_Align_Offset_Right_X == compare_vision_info.Pre_Align_Offset_Right_X   ) ? Color.White : Color.Red;
            tb_Pre_Align_Offset_Right_Y .BackColor = (cur_vision_info_recipe.Pre_Align_Offset_Right_Y == compare_vision_info.Pre_Align_Offset_Right_Y   ) ? Color.White : Color.Red;
            tb_Pre_Align_Offset_Right_T .BackColor = (cur_vision_info_recipe.Pre_Align_Offset_Right_T == compare_vision_info.Pre_Align_Offset_Right_T   ) ? Color.White : Color.Red;
            tb_Film_Judge_Left_X        .BackColor = (cur_vision_info_recipe.Film_Judge_Left_X == compare_vision_info.Film_Judge_Left_X             ) ? Color.White : Color.Red;
            tb_Film_Judge_Left_Y        .BackColor = (cur_vision_info_recipe.Film_Judge_Left_Y == compare_vision_info.Film_Judge_Left_Y             ) ? Color.White : Color.Red;
            tb_Film_Judge_Right_X       .BackColor = (cur_vision_info_recipe.Film_Judge_Right_X == compare_vision_info.Film_Judge_Right_X           ) ? Color.White : Color.Red;
            tb_Film_Judge_Right_Y       .BackColor = (cur_vision_info_recipe.Film_Judge_Right_Y == compare_vision_info.Film_Judge_Right_Y           ) ? Color.White : Color.Red;
            tb_Pre_Align_Left_X         .BackColor = (cur_vision_info_recipe.Pre_Align_Left_X == compare_vision_info.Pre_Align_Left_X               ) ? Color.White : Color.Red;
            tb_Pre_Align_Left_Y         .BackColor = (cur_vision_info_recipe.Pre_Align_Left_Y == compare_vision_info.Pre_Align_Left_Y               ) ? Color.White : Color.Red;
            tb_Pre_Align_Right_X        .BackColor = (cur_vision_info_recipe.Pre_Align_Right_X == compare_vision_info.Pre_Align_Right_X             ) ? Color.White : Color.Red;
            tb_Pre_Align_Right_Y        .BackColor = (cur_vision_info_recipe.Pre_Align_Right_Y == compare_vision_info.Pre_Align_Right_Y             ) ? Color.White : Color.Red;
            tb_Pre_Align_Pick_Offset_Left_X .BackColor = (cur_vision_info_recipe.Pre_Align_Pick_Offset_Left_X == compare_vision_info.Pre_Align_Pick_Offset_Left_X) ? Color.White : Color.Red;
            tb_Pre_Align_Pick_Offset_Left_Y .BackColor = (cur_vision_info_recipe.Pre_Align_Pick_Offset_Left_Y == compare_vision_info.Pre_Align_Pick_Offset_Left_Y) ? Color.White : Color.Red;
            tb_Pre_Align_Pick_Offset_Left_T .BackColor = (cur_vision_info_recipe.Pre_Align_Pick_Offset_Left_T == compare_vision_info.Pre_Align_Pick_Offset_Left_T) ? Color.White : Color.Red;
            tb_Pre_Align_Pick_Offset_Right_X.BackColor = (cur_vision_info_recipe.Pre_Align_Pick_Offset_Right_X == compare_vision_info.Pre_Align_Pick_Offset_Right_X) ? Color.White : Color.Red;
            tb_Pre_Align_Pick_Offset_Right_Y.BackColor = (cur_vision_info_recipe.Pre_Align_Pick_Offset_Right_Y == compare_vision_info.Pre_Align_Pick_Offset_Right_Y) ? Color.White : Color.Red;
            tb_Pre_Align_Pick_Offset_Right_T.BackColor = (cur_vision_info_recipe.Pre_Align_Pick_Offset_Right_T == compare_vision_info.Pre_Align_Pick_Offset_Right_T) ? Color.White : Color.Red;
            tb_Fine_Align_1_Left_X           .BackColor= (cur_vision_info_recipe.Fine_Align_1_Left_X == compare_vision_info.Fine_Align_1_Left_X         ) ? Color.White : Color.Red;
            tb_Fine_Align_1_Left_Y           .BackColor= (cur_vision_info_recipe.Fine_Align_1_Left_Y == compare_vision_info.Fine_Align_1_Left_Y         ) ? Color.White : Color.Red;
            tb_Fine_Align_1_Right_X          .BackColor= (cur_vision_info_recipe.Fine_Align_1_Right_X == compare_vision_info.Fine_Align_1_Right_X       ) ? Color.White : Color.Red;
            tb_Fine_Align_1_Right_Y          .BackColor= (cur_vision_info_recipe.Fine_Align_1_Right_Y == compare_vision_info.Fine_Align_1_Right_Y       ) ? Color.White : Color.Red;
            tb_Fine_Align_2_Left_X           .BackColor= (cur_vision_info_recipe.Fine_Align_2_Left_X == compare_vision_info.Fine_Align_2_Left_X         ) ? Color.White : Color.Red;
            tb_Fine_Align_2_Left_Y           .BackColor= (cur_vision_info_recipe.Fine_Align_2_Left_Y == compare_vision_info.Fine_Align_2_Left_Y         ) ? Color.White : Color.Red;
            tb_Fine_Align_2_Right_X          .BackColor= (cur_vision_info_recipe.Fine_Align_2_Right_X == compare_vision_info.Fine_Align_2_Right_X       ) ? Color.White : Color.Red;
            tb_Fine_Align_2_Right_Y          .BackColor= (cur_vision_info_recipe.Fine_Align_2_Right_Y == compare_vision_info.Fine_Align_2_Right_Y       ) ? Color.White : Color.Red;
            tb_AOI_Mark1_X                   .BackColor= (cur_vision_info_recipe.AOI_Mark1_X == compare_vision_info.AOI_Mark1_X                         ) ? Color.White : Color.Red;
            tb_AOI_Mark1_Y                   .BackColor= (cur_vision_info_recipe.AOI_Mark1_Y == compare_vision_info.AOI_Mark1_Y                         ) ? Color.White : Color.Red;
            tb_AOI_Mark2_X                   .BackColor= (cur_vision_info_recipe.AOI_Mark2_X == compare_vision_info.AOI_Mark2_X                         ) ? Color.White : Color.Red;
            tb_AOI_Mark2_Y                   .BackColor= (cur_vision_info_recipe.AOI_Mark2_Y == compare_vision_info.AOI_Mark2_Y                         ) ? Color.White : Color.Red;
            tb_AOI_Mark3_X                   .BackColor= (cur_vision_info_recipe.AOI_Mark3_X == compare_vision_info.AOI_Mark3_X                         ) ? Color.White : Color.Red;
            tb_AOI_Mark3_Y                   .BackColor= (cur_vision_info_recipe.AOI_Mark3_Y == compare_vision_info.AOI_Mark3_Y                         ) ? Color.White : Color.Red;
            tb_AOI_Mark4_X                   .BackColor= (cur_vision_info_recipe.AOI_Mark4_X == compare_vision_info.AOI_Mark4_X                         ) ? Color.White : Color.Red;
            tb_AOI_Mark4_Y                   .BackColor= (cur_vision_info_recipe.AOI_Mark4_Y == compare_vision_info.AOI_Mark4_Y                         ) ? Color.White : Color.Red;
            tb_AOI_Before_Left_T             .BackColor= (cur_vision_info_recipe.AOI_Before_Left_T == compare_vision_info.AOI_Before_Left_T             ) ? Color.White : Color.Red;
            tb_AOI_Before_Right_T            .BackColor= (cur_vision_info_recipe.AOI_Before_Right_T == compare_vision_info.AOI_Before_Right_T           ) ? Color.White : Color.Red;
            tb_AOI_After_Left_T              .BackColor= (cur_vision_info_recipe.AOI_After_Left_T == compare_vision_info.AOI_After_Left_T               ) ? Color.White : Color.Red;
            tb_AOI_After_Right_T             .BackColor= (cur_vision_info_recipe.AOI_After_Right_T == compare_vision_info.AOI_After_Right_T             ) ? Color.White : Color.Red;
            tb_Fine_Align_Mark_Distance      .BackColor= (cur_vision_info_recipe.Fine_Align_Mark_Distance == compare_vision_info.Fine_Align_Mark_Distance) ? Color.White : Color.Red;
            // The control names put the number before MCR, as in Ablation_1_MCR, while the
            // properties put it after, as in Ablation_MCR_1. A search for either spelling alone
            // finds only one side of each pair.
            tb_Ablation_1_MCR_X              .BackColor= (cur_vision_info_recipe.Ablation_MCR_1_X == compare_vision_info.Ablation_MCR_1_X               ) ? Color.White : Color.Red;
            tb_Ablation_1_MCR_Y              .BackColor= (cur_vision_info_recipe.Ablation_MCR_1_Y == compare_vision_info.Ablation_MCR_1_Y               ) ? Color.White : Color.Red;
            tb_Ablation_2_MCR_X              .BackColor= (cur_vision_info_recipe.Ablation_MCR_2_X == compare_vision_info.Ablation_MCR_2_X               ) ? Color.White : Color.Red;
            tb_Ablation_2_MCR_Y              .BackColor= (cur_vision_info_recipe.Ablation_MCR_2_Y == compare_vision_info.Ablation_MCR_2_Y               ) ? Color.White : Color.Red;
        }

        /// <summary>
        /// The same flag drives direct Enabled settings, three panel loops and two container
        /// panels. The three tray count boxes at the end are forced on whatever value is passed.
        /// </summary>
        public void Set_Tray_Info_Recipe_Enable(bool enable)
        {

            this.tb_LD_Tray_Empty_Tray_Pitch.Enabled = enable;
            this.tb_ULD_Tray_Empty_Tray_Pitch.Enabled = enable;

            // Disabling a container also makes every control inside it unusable, whatever each
            // child's own Enabled value is.
            this.panel1.Enabled = enable;
            // Only direct children of the panel are visited, not controls nested in
            // sub-containers.
            foreach (Control control in this.pnl_LD_Tray_In.Controls)
            {
                #region // Tray Info Recipe Setting
                // The exact type check matches plain TextBox instances only, so classes derived
                // from TextBox, a MaskedTextBox, labels and buttons in the panel keep their
                // current state.
                if (control.GetType() == typeof(TextBox))
                {
                    control.Enabled = enable;
                }
                #endregion
            }
            foreach (Control control in this.pnl_ULD_Tray_Ok.Controls)
            {
                #region // Tray Info Recipe Setting
                if (control.GetType() == typeof(TextBox))
                {
                    control.Enabled = enable;
                }
                #endregion
            }
            foreach (Control control in this.pnl_ULD_Tray_Ng.Controls)
            {
                #region // Tray Info Recipe Setting
                if (control.GetType() == typeof(TextBox))
                {
                    control.Enabled = enable;
                }
                #endregion
            }
            this.panel2.Enabled = enable;
            this.panel3.Enabled = enable;

            // These lines run after the loops. If a loop above turned one of these boxes off, this
            // turns it back on, so the counts stay editable in both modes, unless a disabled
            // parent panel blocks them.
            this.tb_LD_Tray_In_Tray_Count.Enabled = true;
            this.tb_ULD_Tray_Ok_Tray_Count.Enabled = true;
            this.tb_ULD_Tray_Ng_Tray_Count.Enabled = true;

        }

        /// <summary>
        /// Every change to the text, including each keystroke, overwrites Tray_Compare_ID and
        /// raises one Update event. cur_tray_info_recipe must already be assigned before this box's
        /// text can change.
        /// </summary>
        private void mtb_Tray_Compare_ID_TextChanged(object sender, EventArgs e)
        {
            // A MaskedTextBox's Text includes the mask's literal characters by default, so the
            // stored ID may contain those separators as well as the typed characters.
            cur_tray_info_recipe.Tray_Compare_ID = mtb_Tray_Compare_ID.Text;
            On_Tray_Info_Receipe_Event(Recipe_Event_Status.Update);
        }

        /// <summary>
        /// Unlike the tray handler above, this one checks for a missing recipe first.
        /// </summary>
        private void cb_AoiMark34Use_CheckedChanged(object sender, EventArgs e)
        {
            // A checkbox change made while no vision recipe is loaded is ignored and raises no
            // event.
            if (cur_vision_info_recipe == null) return;
            cur_vision_info_recipe.AoiMark34Use = cb_AoiMark34Use.Checked;
            // The event is raised only after the new value is stored, so anything that handles it
            // sees the updated AoiMark34Use.
            On_Vision_Info_Receipe_Event(Recipe_Event_Status.Update);
        }

        /// <summary>
        /// This follows the Windows Forms designer pattern. Components is released only on an
        /// explicit dispose, not during finalization, and base.Dispose then disposes the form's
        /// child controls.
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
