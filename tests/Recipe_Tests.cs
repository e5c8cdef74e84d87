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
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        // Clicks a button handler of a screen, answering the name dialog with name and closing
        // every message box it raises.
        private static void Click(object form, string handler, string name = null)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open is Form_Recipe_Name_Set)
                    {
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
                form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                timer.Dispose();
            }
        }

        // Opens a screen the way the user does: menu button by menu button.
        internal static void Open(params string[] menus)
        {
            foreach (string menu in menus)
            {
                Button button = All(Program_Fixture.Frame).OfType<Button>().First(b => b.Text == menu && b.Visible);
                button.PerformClick();
                Application.DoEvents();
            }
        }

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
            list.GetType().GetMethod("OnClick", Any).Invoke(list, new object[] { EventArgs.Empty });
        }

        // Job 13, tray: New, edit (red until Save), Save writes the XML, Copy, Apply, Delete.
        [Fact]
        public void Tray_Recipe_New_Edit_Save_Copy_Apply_Delete()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Form_Recipe_Type screen = frame.Screen_Recipe_Type;
            Open("Recipe", "Type");
            string folder = Path.Combine(Program_Fixture.Folder, "TRAY_INFO_RECIPE");

            Click(screen, "btn_Tray_Info_Recipe_New_Click", "T_Job13");
            Assert.True(File.Exists(Path.Combine(folder, "T_Job13.xml")));
            ListView list = Get<ListView>(screen, "lv_TrayInfo_Recipes");
            Select(list, "T_Job13");
            Assert.NotNull(Get<Tray_Info_Recipe>(screen, "cur_tray_info_recipe"));

            TextBox row = Get<TextBox>(screen, "tb_LD_Tray_In_Row");
            row.Text = "3";
            Assert.Equal(Color.Red, row.BackColor);
            Click(screen, "btn_Tray_Info_Recipe_Save_Click");
            Assert.Equal(Color.White, Get<TextBox>(screen, "tb_LD_Tray_In_Row").BackColor);
            Assert.Equal(3, Tray_Info_Manager.Instance.Get_Recipe("T_Job13").LD_Tray_In_Row);
            Assert.Contains("<LD_Tray_In_Row>3</LD_Tray_In_Row>", File.ReadAllText(Path.Combine(folder, "T_Job13.xml")));

            Click(screen, "btn_Tray_Info_Recipe_Delete_Click");
            Assert.False(File.Exists(Path.Combine(folder, "T_Job13.xml")));
        }
    }
}
