/*
 * Copies the currently selected tray recipe (cur_tray_info_recipe) into the form's Tray Info
 * controls and clears them again, for the loader In tray and the unloader Ok and Ng trays. Each of
 * these three sections has row controls named Row_1, Row_2, … in its main panel and a separate
 * panel of per-row cell previews. The row controls are built from the recipe's row count and row
 * data, and each one gets a callback to its section's Set_*_Cell method so it can rebuild that
 * section's preview. Two refresh methods reload the tray and vision recipe name lists from their
 * manager singletons. Editing is gated by _Parent._equip.User.Level, where zero or below means
 * read-only, and a null cur_tray_info_recipe means no recipe is selected.
 */
using System;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Recipe_Type : Form
    {
        #region Tray_Info_Recipe
        /// <summary>
        /// Tray 설정 UI 데이터 초기화
        /// </summary>
        public void Reset_Tray_Info_Recipe_UI()
        {
            #region Check box 
            // Resets both reverse flags. The AOI and pre-align radio buttons and
            // mtb_Tray_Compare_ID are not touched by this reset, so they keep whatever the last
            // recipe set.
            cb_Tray_Info_Ld_Reverse.Checked = false;
            cb_Tray_Info_Uld_Reverse.Checked = false;
            #endregion

            #region TB Clear
            // Blank text rather than "0", so an empty form can be told apart from a recipe whose
            // values really are zero.
            tb_Tray_Info_Name.Text = "";
            tb_Tray_Info_Time.Text = "";

            #region Ld_Empty Tray
            tb_LD_Tray_Empty_Tray_Count.Text = "";
            tb_LD_Tray_Empty_Tray_Pitch.Text = "";
            #endregion Ld_Empty Tray

            #region Ld_Tray_In
            tb_LD_Tray_In_Tray_Count.Text = "";
            tb_LD_Tray_In_Tray_Pitch.Text = "";

            tb_LD_Tray_In_Row.Text = "";
            tb_LD_Tray_In_Cell_Pitch_X.Text = "";
            tb_LD_Tray_In_Cell_Pitch_Y.Text = "";
            tb_LD_Tray_In_BCR_X.Text = "";
            tb_LD_Tray_In_BCR_Y.Text = "";
            // Removes Row_1, Row_2, … in turn and stops at the first missing name. With
            // Row_1..Row_3 present, three are removed and the check for Row_4 ends the loop. A gap
            // in the numbering would leave the rows after it in place, so rows must be named from
            // 1 without gaps, as the Set_*_Row_Data methods do.
            for (int i = 1; ; i++)
            {
                if (pnl_LD_Tray_In.Controls.ContainsKey(string.Format("Row_{0}", i)))
                    pnl_LD_Tray_In.Controls.RemoveByKey(string.Format("Row_{0}", i));
                else break;
            }
            #endregion Ld_Tray_In

            #region Uld_Empty Tray
            tb_ULD_Tray_Empty_Tray_Count.Text = "";
            tb_ULD_Tray_Empty_Tray_Pitch.Text = "";
            #endregion Uld_Empty Tray

            #region Uld_Tray_Ok
            tb_ULD_Tray_Ok_Tray_Count.Text = "";
            tb_ULD_Tray_Ok_Tray_Pitch.Text = "";

            tb_ULD_Tray_Ok_Row.Text = "";
            tb_ULD_Tray_Ok_Cell_Pitch_X.Text = "";
            tb_ULD_Tray_Ok_Cell_Pitch_Y.Text = "";
            tb_ULD_Tray_Ok_BCR_X.Text = "";
            tb_ULD_Tray_Ok_BCR_Y.Text = "";
            // Same removal by consecutive Row_n names as above, for the unloader Ok panel.
            for (int i = 1; ; i++)
            {
                if (pnl_ULD_Tray_Ok.Controls.ContainsKey(string.Format("Row_{0}", i)))
                    pnl_ULD_Tray_Ok.Controls.RemoveByKey(string.Format("Row_{0}", i));
                else break;
            }
            #endregion Uld_Tray_Ok

            #region Uld_Tray_Ng
            tb_ULD_Tray_Ng_Tray_Count.Text = "";
            tb_ULD_Tray_Ng_Tray_Pitch.Text = "";

            tb_ULD_Tray_Ng_Row.Text = "";
            tb_ULD_Tray_Ng_Cell_Pitch_X.Text = "";
            tb_ULD_Tray_Ng_Cell_Pitch_Y.Text = "";
            tb_ULD_Tray_Ng_BCR_X.Text = "";
            tb_ULD_Tray_Ng_BCR_Y.Text = "";

            // Same removal by consecutive Row_n names, for the unloader Ng panel.
            for (int i = 1; ; i++)
            {
                if (pnl_ULD_Tray_Ng.Controls.ContainsKey(string.Format("Row_{0}", i)))
                    pnl_ULD_Tray_Ng.Controls.RemoveByKey(string.Format("Row_{0}", i));
                else break;
            }
            #endregion Uld_Tray_Ng

            #endregion TB Clear

            #region Back Color Reset
            // Back colors go back to White here. Nothing else in this file changes them, so any
            // other color must come from code outside it, such as validation or change
            // highlighting.
            cb_Tray_Info_Ld_Reverse.BackColor = System.Drawing.Color.White;
            cb_Tray_Info_Uld_Reverse.BackColor = System.Drawing.Color.White;

            tb_LD_Tray_Empty_Tray_Count.BackColor = System.Drawing.Color.White;
            tb_LD_Tray_Empty_Tray_Pitch.BackColor = System.Drawing.Color.White;

            tb_LD_Tray_In_Tray_Count.BackColor = System.Drawing.Color.White;
            tb_LD_Tray_In_Tray_Pitch.BackColor = System.Drawing.Color.White;

            tb_LD_Tray_In_Row.BackColor = System.Drawing.Color.White;
            tb_LD_Tray_In_Cell_Pitch_X.BackColor = System.Drawing.Color.White;
            tb_LD_Tray_In_Cell_Pitch_Y.BackColor = System.Drawing.Color.White;
            tb_LD_Tray_In_BCR_X.BackColor = System.Drawing.Color.White;
            tb_LD_Tray_In_BCR_Y.BackColor = System.Drawing.Color.White;

            tb_ULD_Tray_Empty_Tray_Count.BackColor = System.Drawing.Color.White;
            tb_ULD_Tray_Empty_Tray_Pitch.BackColor = System.Drawing.Color.White;

            tb_ULD_Tray_Ok_Tray_Count.BackColor = System.Drawing.Color.White;
            tb_ULD_Tray_Ok_Tray_Pitch.BackColor = System.Drawing.Color.White;

            tb_ULD_Tray_Ok_Row.BackColor = System.Drawing.Color.White;
            tb_ULD_Tray_Ok_Cell_Pitch_X.BackColor = System.Drawing.Color.White;
            tb_ULD_Tray_Ok_Cell_Pitch_Y.BackColor = System.Drawing.Color.White;
            tb_ULD_Tray_Ok_BCR_X.BackColor = System.Drawing.Color.White;
            tb_ULD_Tray_Ok_BCR_Y.BackColor = System.Drawing.Color.White;

            tb_ULD_Tray_Ng_Tray_Count.BackColor = System.Drawing.Color.White;
            tb_ULD_Tray_Ng_Tray_Pitch.BackColor = System.Drawing.Color.White;

            tb_ULD_Tray_Ng_Row.BackColor = System.Drawing.Color.White;
            tb_ULD_Tray_Ng_Cell_Pitch_X.BackColor = System.Drawing.Color.White;
            tb_ULD_Tray_Ng_Cell_Pitch_Y.BackColor = System.Drawing.Color.White;
            tb_ULD_Tray_Ng_BCR_X.BackColor = System.Drawing.Color.White;
            tb_ULD_Tray_Ng_BCR_Y.BackColor = System.Drawing.Color.White;
            #endregion

            // These run after the text boxes are cleared. With no recipe selected they only empty
            // the cell panels. With a recipe, the LD In, ULD Ok and ULD Ng panels are rebuilt from
            // the recipe's row count.
            Set_LD_Tray_In_Cell();
            Set_ULD_Tray_Ok_Cell();
            Set_ULD_Tray_Ng_Cell();

        }
        /// <summary>
        /// 설비내의 Tray Info Recipe 갱신
        /// </summary>
        void Refresh_lv_TrayInfo_Recipes()
        {
            // Asks the manager to reload its recipes before the list is rebuilt, so the names
            // shown match what the manager holds now.
            Tray_Info_Manager.Instance.Refesh_Tray_Info();

            // Clearing first keeps names from being listed twice when this refresh runs more than
            // once.
            lv_TrayInfo_Recipes.Items.Clear();

            // Names are added in the order Get_Recipes returns them. Only the name is stored in
            // each list item, so a selection is tied back to its recipe by name alone.
            Tray_Info_Recipe[] recipes = Tray_Info_Manager.Instance.Get_Recipes();
            foreach (Tray_Info_Recipe tp in recipes)
            {
                lv_TrayInfo_Recipes.Items.Add(tp.Name);
            }
            // With no recipe selected, the whole detail panel is disabled whatever the user level.
            if (cur_tray_info_recipe == null) pnl_Tray_Info_Recipe.Enabled = false;
            else
            {
                pnl_Tray_Info_Recipe.Enabled = true;
                // A level of zero or below passes false, so the recipe fields are shown but cannot
                // be edited. Any positive level passes true.
                if (_Parent._equip.User.Level <= 0) Set_Tray_Info_Recipe_Enable(false);
                else Set_Tray_Info_Recipe_Enable(true);
            }
        }
        /// <summary>
        /// LD_Tray_In Row Info 표시
        /// </summary>
        public void Set_LD_Tray_In_Row_Data()
        {
            // Clears the previous row controls by their consecutive Row_n names before new ones
            // are built, so rows never stack up when this runs again.
            for (int i = 1; ; i++)
            {
                if (pnl_LD_Tray_In.Controls.ContainsKey(string.Format("Row_{0}", i))) pnl_LD_Tray_In.Controls.RemoveByKey(string.Format("Row_{0}", i));
                else break;//for문 빠져나가기
            }
            // There is no null check here, so cur_tray_info_recipe must be set first.
            // LD_Tray_In_Row_Data must also have at least LD_Tray_In_Row entries, or the indexer
            // throws partway through and leaves only some of the rows in the panel.
            for (int i = 0; i < cur_tray_info_recipe.LD_Tray_In_Row; i++)
            {
                // The second delegate is Set_LD_Tray_In_Cell itself, which lets the row control
                // rebuild this section's cell preview panel.
                uc_Tray_In_Info_Row uc = new uc_Tray_In_Info_Row(cur_tray_info_recipe.LD_Tray_In_Row_Data[i],
                    new uc_Tray_In_Info_Row.UpdateEvent(On_Tray_Info_Receipe_Event),
                    new uc_Tray_In_Info_Row.UpdateColunm(Set_LD_Tray_In_Cell));
                // One-based names match the removal loops, which start their search at Row_1.
                uc.Name = string.Format("Row_{0}", i + 1);
                // Rows line up under the cell pitch X text box: the first row starts 10 px below
                // its bottom edge, and each later row sits uc.Height + 20 lower. For example, with
                // the box at Y = 100 and 20 px tall, and rows 30 px tall, row 0 is at Y 130 and
                // row 1 at Y 180.
                uc.Location = new System.Drawing.Point(tb_LD_Tray_In_Cell_Pitch_X.Location.X,
                    tb_LD_Tray_In_Cell_Pitch_X.Location.Y + tb_LD_Tray_In_Cell_Pitch_X.Size.Height + 10 + (i * (uc.Height + 20)));
                // Read-only users still see the rows, but the rows are disabled.
                if (_Parent._equip.User.Level <= 0)
                {
                    uc.Enabled = false;
                }
                pnl_LD_Tray_In.Controls.Add(uc);
            }
        }

        /// <summary>
        /// LD_Tray_In Cell Info 표시
        /// </summary>
        public void Set_LD_Tray_In_Cell()
        {
            try
            {
                // Layout is suspended while the panel is emptied and refilled, and the finally
                // block resumes it even on the early return or an exception.
                pnl_LD_Tray_In_Cell.SuspendLayout();
                pnl_LD_Tray_In_Cell.Controls.Clear();

                // This null check is what lets Reset_Tray_Info_Recipe_UI call this method with no
                // recipe selected: the panel is left empty.
                if (cur_tray_info_recipe == null) return;
                for (int i = 0; i < cur_tray_info_recipe.LD_Tray_In_Row; i++)
                {
                    // Each preview gets its owning panel, its zero-based row index, and that row's
                    // column count from the recipe data.
                    Custom_UI.uc_Cell_Recipe uc = new Custom_UI.uc_Cell_Recipe(pnl_LD_Tray_In_Cell, i, cur_tray_info_recipe.LD_Tray_In_Row_Data[i].Column);
                    // Previews are stacked with a 30 px gap. The panel height below is a flat 90
                    // px per row, so 3 rows give a 270 px panel whatever the preview height is.
                    uc.Location = new System.Drawing.Point(0, i * (uc.Size.Height + 30));
                    pnl_LD_Tray_In_Cell.Controls.Add(uc);
                }
                pnl_LD_Tray_In_Cell.Height = cur_tray_info_recipe.LD_Tray_In_Row * 90;
            }
            finally
            {
                // Always pairs with the SuspendLayout above, on every exit path.
                pnl_LD_Tray_In_Cell.ResumeLayout();
            }
        }
        /// <summary>
        /// ULD_Tray_Ok Row Info 표시
        /// </summary>
        public void Set_ULD_Tray_Ok_Row_Data()
        {
            for (int i = 1; ; i++)
            {
                if (pnl_ULD_Tray_Ok.Controls.ContainsKey(string.Format("Row_{0}", i))) pnl_ULD_Tray_Ok.Controls.RemoveByKey(string.Format("Row_{0}", i));
                else break;//for문 빠져나가기
            }
            // As with the loader section, this needs a non-null recipe and ULD_Tray_Ok_Row_Data
            // with at least ULD_Tray_Ok_Row entries.
            for (int i = 0; i < cur_tray_info_recipe.ULD_Tray_Ok_Row; i++)
            {
                // The Ok and Ng sections use uc_Tray_Info_Row, while the loader section uses
                // uc_Tray_In_Info_Row. Each Ok row is handed Set_ULD_Tray_Ok_Cell as its column
                // callback.
                uc_Tray_Info_Row uc = new uc_Tray_Info_Row(cur_tray_info_recipe.ULD_Tray_Ok_Row_Data[i],
                    new uc_Tray_Info_Row.UpdateEvent(On_Tray_Info_Receipe_Event),
                    new uc_Tray_Info_Row.UpdateColunm(Set_ULD_Tray_Ok_Cell));
                uc.Name = string.Format("Row_{0}", i + 1);
                // Same placement as the loader rows, but measured from the Ok section's cell pitch
                // X text box.
                uc.Location = new System.Drawing.Point(tb_ULD_Tray_Ok_Cell_Pitch_X.Location.X,
                    tb_ULD_Tray_Ok_Cell_Pitch_X.Location.Y + tb_ULD_Tray_Ok_Cell_Pitch_X.Size.Height + 10 + (i * (uc.Height + 20)));
                if (_Parent._equip.User.Level <= 0)
                {
                    uc.Enabled = false;
                }
                pnl_ULD_Tray_Ok.Controls.Add(uc);
            }
        }
        /// <summary>
        /// ULD_Tray_Ok Cell Info 표시
        /// </summary>
        public void Set_ULD_Tray_Ok_Cell()
        {
            try
            {
                pnl_ULD_Tray_Ok_Cell.SuspendLayout();
                pnl_ULD_Tray_Ok_Cell.Controls.Clear();

                if (cur_tray_info_recipe == null) return;
                for (int i = 0; i < cur_tray_info_recipe.ULD_Tray_Ok_Row; i++)
                {
                    Custom_UI.uc_Cell_Recipe uc = new Custom_UI.uc_Cell_Recipe(pnl_ULD_Tray_Ok_Cell, i, cur_tray_info_recipe.ULD_Tray_Ok_Row_Data[i].Column);
                    // Unloader previews are packed with only a 4 px gap, against 30 px in the
                    // loader section.
                    uc.Location = new System.Drawing.Point(0, i * (uc.Size.Height + 4));
                    pnl_ULD_Tray_Ok_Cell.Controls.Add(uc);
                }
                // A flat 64 px per row, so 2 rows give a 128 px panel.
                pnl_ULD_Tray_Ok_Cell.Height = cur_tray_info_recipe.ULD_Tray_Ok_Row * 64;
            }
            finally
            {
                pnl_ULD_Tray_Ok_Cell.ResumeLayout();
            }

        }
        /// <summary>
        /// ULD_Tray_Ng Row Info 표시
        /// </summary>
        public void Set_ULD_Tray_Ng_Row_Data()
        {
            for (int i = 1; ; i++)
            {
                if (pnl_ULD_Tray_Ng.Controls.ContainsKey(string.Format("Row_{0}", i))) pnl_ULD_Tray_Ng.Controls.RemoveByKey(string.Format("Row_{0}", i));
                else break;//for문 빠져나가기
            }
            // Needs a non-null recipe and ULD_Tray_Ng_Row_Data with at least ULD_Tray_Ng_Row
            // entries.
            for (int i = 0; i < cur_tray_info_recipe.ULD_Tray_Ng_Row; i++)
            {
                // Each Ng row is handed Set_ULD_Tray_Ng_Cell, so a change in its columns rebuilds
                // only the Ng preview panel.
                uc_Tray_Info_Row uc = new uc_Tray_Info_Row(cur_tray_info_recipe.ULD_Tray_Ng_Row_Data[i],
                    new uc_Tray_Info_Row.UpdateEvent(On_Tray_Info_Receipe_Event),
                    new uc_Tray_Info_Row.UpdateColunm(Set_ULD_Tray_Ng_Cell));
                uc.Name = string.Format("Row_{0}", i + 1);
                uc.Location = new System.Drawing.Point(tb_ULD_Tray_Ng_Cell_Pitch_X.Location.X,
                    tb_ULD_Tray_Ng_Cell_Pitch_X.Location.Y + tb_ULD_Tray_Ng_Cell_Pitch_X.Size.Height + 10 + (i * (uc.Height + 20)));
                if (_Parent._equip.User.Level <= 0)
                {
                    uc.Enabled = false;
                }
                pnl_ULD_Tray_Ng.Controls.Add(uc);
            }
        }
        /// <summary>
        /// ULD_Tray_Ng Cell Info 표시
        /// </summary>
        public void Set_ULD_Tray_Ng_Cell()
        {
            try
            {
                // The same suspend, clear and rebuild steps as the Ok cell panel, with layout
                // resumed in the finally block.
                pnl_ULD_Tray_Ng_Cell.SuspendLayout();

                pnl_ULD_Tray_Ng_Cell.Controls.Clear();

                if (cur_tray_info_recipe == null) return;
                for (int i = 0; i < cur_tray_info_recipe.ULD_Tray_Ng_Row; i++)
                {
                    Custom_UI.uc_Cell_Recipe uc = new Custom_UI.uc_Cell_Recipe(pnl_ULD_Tray_Ng_Cell, i, cur_tray_info_recipe.ULD_Tray_Ng_Row_Data[i].Column);
                    // Same 4 px spacing as the Ok previews.
                    uc.Location = new System.Drawing.Point(0, i * (uc.Size.Height + 4));
                    pnl_ULD_Tray_Ng_Cell.Controls.Add(uc);
                }
                // The height follows the recipe's row count at 64 px per row.
                pnl_ULD_Tray_Ng_Cell.Height = cur_tray_info_recipe.ULD_Tray_Ng_Row * 64;
            }
            finally
            {
                pnl_ULD_Tray_Ng_Cell.ResumeLayout();
            }

        }
        void Refresh_lv_Vision_Info_Recipes()
        {
            // Reloads vision recipes in the manager before the vision list view is rebuilt.
            Vision_Info_Manager.Instance.Refresh_Vision_Info();

            lv_Vision_Info_Recipes.Items.Clear();

            Vision_Info_Recipe[] recipes = Vision_Info_Manager.Instance.Get_Recipes();
            foreach (Vision_Info_Recipe tp in recipes)
            {
                lv_Vision_Info_Recipes.Items.Add(tp.Name);
            }
            // Unlike the tray list refresh, this one enables or disables the whole vision panel
            // straight from the user level, with no separate enable method. Read-only users get a
            // panel they cannot use at all.
            if (cur_vision_info_recipe == null) pnl_Vision_Info_Recipe.Enabled = false;
            else
            {
                if (_Parent._equip.User.Level <= 0) pnl_Vision_Info_Recipe.Enabled = false;
                else pnl_Vision_Info_Recipe.Enabled = true;
            }
        }
        /// <summary>
        /// Tray Info Recipe 세팅 정보 표시
        /// </summary>
        public void Set_Tray_Info_Recipe_UI()
        {
            // Returns without clearing anything when nothing is selected, so the controls keep
            // their earlier contents. Reset_Tray_Info_Recipe_UI is what empties them.
            if (cur_tray_info_recipe == null) return;
            cb_Tray_Info_Ld_Reverse.Checked = cur_tray_info_recipe.Ld_Reverse;
            cb_Tray_Info_Uld_Reverse.Checked = cur_tray_info_recipe.Uld_Reverse;

            #region Check box
            // AOI_After_CW sets the rb_AOI_CW* buttons. Each branch sets all three buttons in the
            // group, so exactly one is checked. A value other than CW_0, CW_90 or CW_180 matches
            // no branch and leaves the buttons as they were.
            if (cur_tray_info_recipe.AOI_After_CW == En_AOI_CW.CW_0)
            {
                rb_AOI_CW0.Checked = true;
                rb_AOI_CW90.Checked = false;
                rb_AOI_CW180.Checked = false;
            }
            else if (cur_tray_info_recipe.AOI_After_CW == En_AOI_CW.CW_90)
            {
                rb_AOI_CW0.Checked = false;
                rb_AOI_CW90.Checked = true;
                rb_AOI_CW180.Checked = false;
            }
            else if (cur_tray_info_recipe.AOI_After_CW == En_AOI_CW.CW_180)
            {
                rb_AOI_CW0.Checked = false;
                rb_AOI_CW90.Checked = false;
                rb_AOI_CW180.Checked = true;
            }
            // AOI_Before_CW sets the rb_AOI_After_CW* buttons, with the same three-way choice and
            // the same fallthrough for any other value.
            if (cur_tray_info_recipe.AOI_Before_CW == En_AOI_CW.CW_0)
            {
                rb_AOI_After_CW0.Checked = true;
                rb_AOI_After_CW90.Checked = false;
                rb_AOI_After_CW180.Checked = false;
            }
            else if (cur_tray_info_recipe.AOI_Before_CW == En_AOI_CW.CW_90)
            {
                rb_AOI_After_CW0.Checked = false;
                rb_AOI_After_CW90.Checked = true;
                rb_AOI_After_CW180.Checked = false;
            }
            else if (cur_tray_info_recipe.AOI_Before_CW == En_AOI_CW.CW_180)
            {
                rb_AOI_After_CW0.Checked = false;
                rb_AOI_After_CW90.Checked = false;
                rb_AOI_After_CW180.Checked = true;
            }
            // Pre_Align_CW sets the rb_Pre_Align_CW* buttons in the same way.
            if (cur_tray_info_recipe.Pre_Align_CW == En_AOI_CW.CW_0)
            {
                rb_Pre_Align_CW0.Checked = true;
                rb_Pre_Align_CW90.Checked = false;
                rb_Pre_Align_CW180.Checked = false;
            }
            else if (cur_tray_info_recipe.Pre_Align_CW == En_AOI_CW.CW_90)
            {
                rb_Pre_Align_CW0.Checked = false;
                rb_Pre_Align_CW90.Checked = true;
                rb_Pre_Align_CW180.Checked = false;
            }
            else if (cur_tray_info_recipe.Pre_Align_CW == En_AOI_CW.CW_180)
            {
                rb_Pre_Align_CW0.Checked = false;
                rb_Pre_Align_CW90.Checked = false;
                rb_Pre_Align_CW180.Checked = true;
            }
            #endregion

            tb_Tray_Info_Name.Text = cur_tray_info_recipe.Name;
            // ToString with no format uses the current culture, so the date's layout depends on
            // the machine's settings.
            tb_Tray_Info_Time.Text = cur_tray_info_recipe.Create_Time.ToString();
            // Numbers are formatted with "{0}" in the current culture, so any code that parses
            // these boxes back must use the same culture.
            tb_LD_Tray_Empty_Tray_Count.Text = string.Format("{0}", cur_tray_info_recipe.LD_Tray_Empty_Tray_Count);
            tb_LD_Tray_Empty_Tray_Pitch.Text = string.Format("{0}", cur_tray_info_recipe.LD_Tray_Empty_Tray_Pitch);

            tb_LD_Tray_In_Tray_Count.Text = string.Format("{0}", cur_tray_info_recipe.LD_Tray_In_Tray_Count);
            tb_LD_Tray_In_Tray_Pitch.Text = string.Format("{0}", cur_tray_info_recipe.LD_Tray_In_Tray_Pitch);

            // The row text shows the recipe's row count.
            tb_LD_Tray_In_Row.Text = string.Format("{0}", cur_tray_info_recipe.LD_Tray_In_Row);

            tb_LD_Tray_In_Cell_Pitch_X.Text = string.Format("{0}", cur_tray_info_recipe.LD_Tray_In_Cell_Pitch_X);
            tb_LD_Tray_In_Cell_Pitch_Y.Text = string.Format("{0}", cur_tray_info_recipe.LD_Tray_In_Cell_Pitch_Y);

            tb_LD_Tray_In_BCR_X.Text = string.Format("{0}", cur_tray_info_recipe.LD_Tray_In_BCR_X);
            tb_LD_Tray_In_BCR_Y.Text = string.Format("{0}", cur_tray_info_recipe.LD_Tray_In_BCR_Y);
            #region Uld_Good Tray

            tb_ULD_Tray_Empty_Tray_Count.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Empty_Tray_Count);
            tb_ULD_Tray_Empty_Tray_Pitch.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Empty_Tray_Pitch);


            tb_ULD_Tray_Ok_Tray_Count.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ok_Tray_Count);
            tb_ULD_Tray_Ok_Tray_Pitch.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ok_Tray_Pitch);

            tb_ULD_Tray_Ok_Row.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ok_Row);

            tb_ULD_Tray_Ok_Cell_Pitch_X.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ok_Cell_Pitch_X);
            tb_ULD_Tray_Ok_Cell_Pitch_Y.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ok_Cell_Pitch_Y);

            tb_ULD_Tray_Ok_BCR_X.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ok_BCR_X);
            tb_ULD_Tray_Ok_BCR_Y.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ok_BCR_Y);
            #endregion Uld_Good Tray

            #region Uld_Bad Tray
            tb_ULD_Tray_Ng_Tray_Count.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ng_Tray_Count);
            tb_ULD_Tray_Ng_Tray_Pitch.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ng_Tray_Pitch);


            // The row text shows the recipe's NG row count.
            tb_ULD_Tray_Ng_Row.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ng_Row);

            tb_ULD_Tray_Ng_Cell_Pitch_X.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ng_Cell_Pitch_X);
            tb_ULD_Tray_Ng_Cell_Pitch_Y.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ng_Cell_Pitch_Y);

            tb_ULD_Tray_Ng_BCR_X.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ng_BCR_X);
            tb_ULD_Tray_Ng_BCR_Y.Text = string.Format("{0}", cur_tray_info_recipe.ULD_Tray_Ng_BCR_Y);
            #endregion Uld_Bad Tray
            // Neither this method nor the reset changes back colors, row controls or cell panels.
            // The row controls come from the Set_*_Row_Data methods and the previews from the
            // Set_*_Cell methods.
            mtb_Tray_Compare_ID.Text = string.Format("{0}", cur_tray_info_recipe.Tray_Compare_ID);
        }
        #endregion
    }
}
