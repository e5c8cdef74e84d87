/*
 * Drives the recipe screens of the single shared frame from Program_Fixture the way a user would.
 * It opens screens by clicking menu buttons, then calls the screens' private click handlers
 * through reflection while a timer answers the name dialog and closes modal forms. It reads
 * private fields to check controls, and it checks the XML files in the fixture folder and the
 * recipe managers. Every test shares that frame and folder, so each test makes recipes under its
 * own names and deletes them. The main-recipe tests also put back the Main_Recipe_Name value in
 * finally blocks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TALVIZO.Screen;
using Xunit;

namespace TALVIZO.Tests
{
    public class Recipe_Tests
    {
        /// <summary>
        /// NonPublic is needed because the fields and click handlers the tests reach are not
        /// public.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// GetField returns null for an unknown name, so a wrong field name fails here with a
        /// NullReferenceException, and a wrong T fails with an InvalidCastException.
        /// </summary>
        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        // Clicks a button handler of a screen, answering the name dialog with name and closing
        // every message box it raises.
        private static void Click(object form, string handler, string name = null)
        {
            // This is the Windows Forms timer, so it ticks on the UI thread through the message
            // loop. A dialog shown by the handler runs its own loop, so the ticks keep firing
            // while Invoke is blocked inside it.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first, because closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The name dialog is filled in and confirmed rather than closed. Any other
                    // modal form is closed, and the non-modal frame and screens are left open.
                    if (open is Form_Recipe_Name_Set)
                    {
                        // Controls by key only searches the dialog's direct children. When no name
                        // is passed, the text box gets null.
                        open.Controls["tb_Recipe_Name"].Text = name;
                        ((Button)open.Controls["btn_OK"]).PerformClick();
                    }
                    else if (open.Modal)
                    {
                        open.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                // The handler gets a null sender, so handlers must not rely on it. An exception
                // thrown inside arrives wrapped in a TargetInvocationException.
                form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                // Disposing the timer stops it, so it cannot close forms during later steps of the
                // test.
                timer.Dispose();
            }
        }

        // Opens a screen the way the user does: menu button by menu button.
        internal static void Open(params string[] menus)
        {
            foreach (string menu in menus)
            {
                // Buttons are searched again after each click, because a menu click changes which
                // buttons are visible. The Visible filter picks the shown one among buttons with
                // the same text, and First throws if none matches.
                Button button = All(Program_Fixture.Frame).OfType<Button>().First(b => b.Text == menu && b.Visible);
                button.PerformClick();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each parent before its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                {
                    yield return inner;
                }
            }
        }

        private static void Select(ListView list, string name)
        {
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().First(x => x.Text == name).Selected = true;
            // Setting Selected does not raise Click, so the protected OnClick is invoked. The tray
            // test expects cur_tray_info_recipe to be set after this call.
            list.GetType().GetMethod("OnClick", Any).Invoke(list, new object[] { EventArgs.Empty });
        }

        // Recipe › Type, tray: New, rows (row controls and cell previews), red until Save, the XML, Cancel, Delete.
        [Fact]
        public void Tray_Recipe_New_Rows_Red_Until_Save_Delete()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Form_Recipe_Type screen = frame.Screen_Recipe_Type;
            Open("Recipe", "Type");
            // Prepare creates this folder from TRAY_INFO_RECIPE_PATH with "_PATH" removed.
            string folder = Path.Combine(Program_Fixture.Folder, "TRAY_INFO_RECIPE");

            Click(screen, "btn_Tray_Info_Recipe_New_Click", "T_Tray_Test");
            Assert.True(File.Exists(Path.Combine(folder, "T_Tray_Test.xml")));
            ListView list = Get<ListView>(screen, "lv_TrayInfo_Recipes");
            Select(list, "T_Tray_Test");
            Assert.NotNull(Get<Tray_Info_Recipe>(screen, "cur_tray_info_recipe"));

            TextBox row = Get<TextBox>(screen, "tb_LD_Tray_In_Row");
            // Typing 3 rows marks the field red as unsaved and builds three cell previews.
            row.Text = "3";
            Assert.Equal(Color.Red, row.BackColor);
            Assert.Equal(3, Get<Panel>(screen, "pnl_LD_Tray_In_Cell").Controls.Count);
            // A decimal being typed is not rewritten under the caret; the Operator may not edit it.
            TextBox pitch = Get<TextBox>(screen, "tb_LD_Tray_In_Tray_Pitch");
            // The pitch box is disabled, but setting Text from code still changes it.
            Assert.False(pitch.Enabled);
            pitch.Text = "12.";
            Assert.Equal("12.", pitch.Text);
            pitch.Text = "12.5";
            Click(screen, "btn_Tray_Info_Recipe_Save_Click");
            // Save turns the edited field back to white.
            Assert.Equal(Color.White, Get<TextBox>(screen, "tb_LD_Tray_In_Row").BackColor);
            Assert.Contains("<LD_Tray_In_Tray_Pitch>12.5</LD_Tray_In_Tray_Pitch>", File.ReadAllText(Path.Combine(folder, "T_Tray_Test.xml")));
            Assert.Equal(3, Tray_Info_Manager.Instance.Get_Recipe("T_Tray_Test").LD_Tray_In_Row);
            Assert.Contains("<LD_Tray_In_Row>3</LD_Tray_In_Row>", File.ReadAllText(Path.Combine(folder, "T_Tray_Test.xml")));

            // Cancel after more NG rows were typed builds the stored recipe's one row and its cells.
            TextBox ng_Row = Get<TextBox>(screen, "tb_ULD_Tray_Ng_Row");
            ng_Row.Text = "1";
            // Row_1 is the NG row control built for one row. Its column box is found recursively,
            // and the value 2 is saved with it.
            Get<Panel>(screen, "pnl_ULD_Tray_Ng").Controls["Row_1"].Controls.Find("tb_Column", true)[0].Text = "2";
            Click(screen, "btn_Tray_Info_Recipe_Save_Click");
            ng_Row.Text = "3";
            // Rows 3 were typed but not saved, so Cancel shows the one stored row.
            Click(screen, "btn_Tray_Info_Recipe_Cancel_Click");
            Assert.Equal(1, Get<Panel>(screen, "pnl_ULD_Tray_Ng_Cell").Controls.Count);

            Click(screen, "btn_Tray_Info_Recipe_Delete_Click");
            Assert.False(File.Exists(Path.Combine(folder, "T_Tray_Test.xml")));
        }

        // Recipe › Main: a main recipe with the four sub-recipes chosen in the combos, saved and applied, is
        // the one the equipment reads back.
        [Fact]
        public void Main_Recipe_Choose_Save_Apply_Is_Read_Back_By_Equipment()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Form_Recipe_Main screen = frame.Screen_Recipe_Main;
            Open("Recipe", "Main");
            // The sub-recipes are created through the managers rather than the screen, and Refresh
            // runs before selecting.
            Tray_Info_Manager.Instance.Create_Recipe("T_Main_Test");
            Vision_Info_Manager.Instance.Create_Recipe("V_Main_Test");
            Process_Info_Manager.Instance.Create_Recipe("P_Main_Test");
            Panel_Type_Info_Manager.Instance.Create_Recipe("N_Main_Test");
            object before;
            // The current value is kept so finally can restore it for the other tests.
            frame.sm.Get_Value(Process_Memory_Address.Main_Recipe_Name, out before);
            try
            {
                Click(screen, "btn_Main_Recipe_New_Click", "M_Main_Test");
                Click(screen, "btn_Main_Recipe_Refresh_Click");
                Select(Get<ListView>(screen, "lv_Main_Recipes"), "M_Main_Test");
                Get<ComboBox>(screen, "cbb_Tray_Info_Recipe").SelectedItem = "T_Main_Test";
                Get<ComboBox>(screen, "cbb_Vision_Info_Recipe").SelectedItem = "V_Main_Test";
                // The capitalised field name is used exactly as it stands.
                Get<ComboBox>(screen, "Cbb_Process_Info_Recipe").SelectedItem = "P_Main_Test";
                Get<ComboBox>(screen, "cbb_Panel_Type_Info_Recipe").SelectedItem = "N_Main_Test";
                Click(screen, "btn_Main_Recipe_Save_Click");
                Click(screen, "btn_Main_Recipe_Apply_Click");

                // After Apply, the equipment's current main recipe holds the chosen tray and
                // process sub-recipes.
                Main_Recipe applied = frame._equip.Cur_Main_Recipe;
                Assert.Equal("M_Main_Test", applied.Name);
                Assert.Equal("T_Main_Test", applied.tray_info.Name);
                Assert.Equal("P_Main_Test", applied.process_info.Name);
                // Refresh_Main_Recipe reloads the recipes, so the panel type is checked from what
                // Save stored.
                Main_Recipe_Manager.Instance.Refresh_Main_Recipe();
                Assert.Equal("N_Main_Test", Main_Recipe_Manager.Instance.Get_Recipe("M_Main_Test").panel_type_info.Name);
            }
            finally
            {
                // The finally block runs even after a failed assert, so no recipe or changed name
                // is left behind for later tests in the shared folder.
                frame.sm.Set_Value(Process_Memory_Address.Main_Recipe_Name, before);
                Main_Recipe_Manager.Instance.Delete_Recipe("M_Main_Test");
                Tray_Info_Manager.Instance.Delete_Recipe("T_Main_Test");
                Vision_Info_Manager.Instance.Delete_Recipe("V_Main_Test");
                Process_Info_Manager.Instance.Delete_Recipe("P_Main_Test");
                Panel_Type_Info_Manager.Instance.Delete_Recipe("N_Main_Test");
            }
        }

        // Recipe › Main, panel type: New, a negative offset typed key by key ("-0" is not rewritten to "0"),
        // Save writes the XML and the applied main recipe that embeds this panel type, Delete.
        [Fact]
        public void Panel_Type_Recipe_Typed_Negative_Saved_Into_Applied_Main_Recipe_Deleted()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Form_Recipe_Main screen = frame.Screen_Recipe_Main;
            Open("Recipe", "Main");
            string file = Path.Combine(Program_Fixture.Folder, "PANEL_TYPE_INFO_RECIPE", "N_Panel_Type_Test.xml");
            object before;
            frame.sm.Get_Value(Process_Memory_Address.Main_Recipe_Name, out before);
            try
            {
                Click(screen, "btn_Panel_Type_Info_New_Click", "N_Panel_Type_Test");
                Assert.True(File.Exists(file));
                // The main recipe is built in code around the new panel type and made current, so
                // a panel-type save can be checked through Cur_Main_Recipe.
                Main_Recipe_Manager.Instance.Create_Recipe("M_Panel_Type_Test");
                Main_Recipe main = Main_Recipe_Manager.Instance.Get_Recipe("M_Panel_Type_Test");
                main.panel_type_info = Panel_Type_Info_Manager.Instance.Get_Recipe("N_Panel_Type_Test");
                Main_Recipe_Manager.Instance.Save_Recipe("M_Panel_Type_Test", main);
                frame.sm.Set_Value(Process_Memory_Address.Main_Recipe_Name, "M_Panel_Type_Test");

                Select(Get<ListView>(screen, "lv_Panel_Type_Info_Recipes"), "N_Panel_Type_Test");
                TextBox offset = Get<TextBox>(screen, "tb_Panel_Type_Info_Offset_X_A1");
                // Each partial entry, such as "-0" or "-0.", must stay as typed rather than be
                // rewritten.
                foreach (string typed in new[] { "-", "-0", "-0.", "-0.5" })
                {
                    offset.Text = typed;
                    Assert.Equal(typed, offset.Text);
                }
                Assert.Equal(Color.Red, offset.BackColor);
                Click(screen, "btn_Panel_Type_Info_Save_Click");
                Assert.Equal(Color.White, offset.BackColor);
                Assert.Contains("<Scanner_Offset_X_A1>-0.5</Scanner_Offset_X_A1>", File.ReadAllText(file));
                // Saving the panel type also updates the applied main recipe that embeds it, and
                // the offset reads back as -0.5.
                Assert.Equal(-0.5, frame._equip.Cur_Main_Recipe.panel_type_info.Scanner_Offset_X_A1);

                Click(screen, "btn_Panel_Type_Info_Delete_Click");
                Assert.False(File.Exists(file));
            }
            finally
            {
                frame.sm.Set_Value(Process_Memory_Address.Main_Recipe_Name, before);
                Main_Recipe_Manager.Instance.Delete_Recipe("M_Panel_Type_Test");
                Panel_Type_Info_Manager.Instance.Delete_Recipe("N_Panel_Type_Test");
            }
        }
    }
}
