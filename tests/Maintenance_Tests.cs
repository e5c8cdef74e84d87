using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TALVIZO.Tests.Program_Fixture;

namespace TALVIZO.Tests
{
    // Maintenance › IO/Analog, User Info, Laser, and the Log screen, through the screens the frame built.
    public class Maintenance_Tests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        private static void Click(Control control)
        {
            control.GetType().GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        // Clicks and returns the text of the message box the click shows (closed once it shows), or null.
        private static string Click_Message(Control control)
        {
            string message = null;
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", Any);
                    message = text == null ? box.Text : (string)text.GetValue(box);
                    box.Close();
                }
            };
            closer.Start();
            Click(control);
            closer.Stop();
            return message;
        }

        // Maintenance › IO/Analog: an input set on the board shows ON, an output clicked on the screen toggles and
        // reads back, and an analog value set on the board shows on the Analog screen.
        [Fact]
        public void Io_Screen_Shows_Input_Toggles_Output_And_Analog_Shows_Value()
        {
            Form_Frame frame = Program_Fixture.Frame;
            List<uc_Input_Vlaue> inputs = Get<List<uc_Input_Vlaue>>(frame.Screen_Maintenance_IO, "Inputs");
            uc_Output_Vlaue output = Get<List<uc_Output_Vlaue>>(frame.Screen_Maintenance_IO, "Outputs")[(int)OutputData.Reserved_01F];
            uc_Analog_Vlaue analog = Get<List<uc_Analog_Vlaue>>(frame.Screen_Maintenance_Analog, "Analogs")[0];
            Assert.Equal("Reserved_004", inputs[(int)InputData.Reserved_004].description);
            Assert.Equal("Reserved_01F", output.description);
            try
            {
                Inputs("Reserved_004=1", "Analog300_1=1234");
                Assert.True(Wait(() => inputs[(int)InputData.Reserved_004].status));
                Assert.True(Wait(() => analog.value == 1234));

                Click(Get<Label>(output, "lb_State"));
                Assert.True(Wait(() => output.status && frame._equip.Board_Control.IO_manager.Get_Output(OutputData.Reserved_01F)));
                Click(Get<Label>(output, "lb_State"));
                Assert.True(Wait(() => !output.status && !frame._equip.Board_Control.IO_manager.Get_Output(OutputData.Reserved_01F)));

                // A module's image writes keep the bits written before (the second write put the first bit back).
                DO module = new DO(0, (ushort)OutputAxis.Slave5, 32);
                Assert.True(module.Get_Ouput() && module.Set_Output(19, true) && module.Set_Output(20, true));
                Assert.True(frame._equip.Board_Control.IO_manager.Get_Output(OutputData.Reserved_093) && frame._equip.Board_Control.IO_manager.Get_Output(OutputData.Reserved_094));
            }
            finally
            {
                Inputs("Reserved_004=0", "Analog300_1=0");
                frame._equip.Board_Control.IO_manager.Set_Output(OutputData.Reserved_01F, false);
                frame._equip.Board_Control.IO_manager.Set_Output(OutputData.Reserved_093, false);
                frame._equip.Board_Control.IO_manager.Set_Output(OutputData.Reserved_094, false);
            }
            Assert.True(Wait(() => !inputs[(int)InputData.Reserved_004].status && analog.value == 0));
        }

        private static User_Info Select_User(Form_Frame frame, string id)
        {
            ListView list = Get<ListView>(frame.Screen_Maintenance_User_Info, "lv_UserInfo");
            ListViewItem item = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == id);
            // Mono keeps no selection for a list without a window handle, as on a screen never shown.
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            list.SelectedItems.Clear();
            item.Selected = true;
            typeof(ListView).GetMethod("OnSelectedIndexChanged", Any, null, new[] { typeof(EventArgs) }, null).Invoke(list, new object[] { EventArgs.Empty });
            return Get<User_Info>(frame.Screen_Maintenance_User_Info, "user_info");
        }

        // Maintenance › User Info: a user made on the screen is listed and saved; DIT, OP and the logged-in user
        // are refused deletion; any other user is deleted with its file.
        [Fact]
        public void User_Info_Creates_And_Deletes_User_And_Refuses_Dit_Op_And_Logged_In_User()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Form screen = frame.Screen_Maintenance_User_Info;
            string id = "MT_MASTER";
            string file = Path.Combine(Program_Fixture.Folder, "USER_INFO", id + ".xml");
            Button delete = Get<Button>(screen, "btn_Delete");
            User_Info old_user = frame._equip.User;
            Get<TextBox>(screen, "tb_Create_User_ID").Text = id;
            Get<TextBox>(screen, "tb_Create_User_Password").Text = "mt";
            Get<TextBox>(screen, "tb_Create_User_Name").Text = "Maintenance Test";
            Get<ComboBox>(screen, "cb_Create_User_Level").SelectedIndex = (int)En_User_Level.Master;
            Click(Get<Button>(screen, "btn_Create"));
            try
            {
                Assert.True(File.Exists(file));
                Assert.Equal(En_User_Level.Master, Select_User(frame, id).Level);

                Assert.Equal("DIT", Select_User(frame, "DIT").ID);
                Assert.Equal("Can't delete user.", Click_Message(delete));
                Assert.Equal("OP", Select_User(frame, "OP").ID);
                Assert.Equal("Can't delete user.", Click_Message(delete));
                Assert.True(User_Info_Manager.Instance.Exist_User_Info("DIT") && User_Info_Manager.Instance.Exist_User_Info("OP"));

                frame._equip.User = User_Info_Manager.Instance.Get_User_Info(id);
                Select_User(frame, id);
                Assert.Equal("Can't delete login user.", Click_Message(delete));
                Assert.True(File.Exists(file));
            }
            finally
            {
                frame._equip.User = old_user;
            }
            Select_User(frame, id);
            Assert.Equal("User delete.", Click_Message(delete));
            Assert.False(User_Info_Manager.Instance.Exist_User_Info(id));
            Assert.False(File.Exists(file));
        }

        // The folder scan loads what Create_User_Info saved (on Mono FileInfo.ToString() is the full path, so the
        // file name must be joined to the folder): a fresh manager, as at the next start, knows the user.
        [Fact]
        public void Saved_User_Loads_Again_In_A_Fresh_Manager()
        {
            // The registry must point at the test folder before the manager is first made.
            Program_Fixture.Prepare();
            User_Info user = new User_Info { ID = "MT_RELOAD", Name = "Reload", Password = "pw", Level = En_User_Level.Engeener };
            Assert.True(User_Info_Manager.Instance.Create_User_Info(user));
            try
            {
                User_Info loaded = new User_Info_Manager().Get_User_Info("MT_RELOAD");
                Assert.NotNull(loaded);
                Assert.Equal(new[] { "Reload", "Engeener" }, new[] { loaded.Name, loaded.Level.ToString() });
                Assert.True(User_Info_Manager.Instance.Check_Password(loaded, "pw") && !User_Info_Manager.Instance.Check_Password(loaded, "pW"));
                // The password is saved hashed; a file saved with the plain text before still logs in.
                string file = Path.Combine(Program_Fixture.Folder, "USER_INFO", "MT_RELOAD.xml");
                Assert.DoesNotContain("<Password>pw</Password>", File.ReadAllText(file));
                Assert.True(Xml_Manager<User_Info>.Try_Save_Data(file, user));
                Assert.True(User_Info_Manager.Instance.Check_Password(new User_Info_Manager().Get_User_Info("MT_RELOAD"), "pw"));
                Assert.False(User_Info_Manager.Instance.Create_User_Info(user));
            }
            finally
            {
                User_Info_Manager.Instance.Delete_User_Info("MT_RELOAD");
            }
            Assert.False(new User_Info_Manager().Exist_User_Info("MT_RELOAD"));
        }

        // Maintenance › User Info: equipment info saved on the screen and the cleaning count reset are
        // what the next start reads.
        [Fact]
        public void Equipment_Info_Save_And_Cleaning_Count_Reset_Are_Kept()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Form screen = frame.Screen_Maintenance_User_Info;
            TextBox device = Get<TextBox>(screen, "tb_Device_Id");
            string old_device = frame._equip.equipment_info.Device_ID;
            int old_count = frame._equip.panel_count_info.CleaningCount;
            try
            {
                device.Text = "MT-DEVICE";
                Click(Get<Button>(screen, "btn_Equipment_Info_Save"));
                Assert.Equal("MT-DEVICE", frame._equip.equipment_info.Device_ID);
                Assert.Equal("MT-DEVICE", new Equipment_Info_Manager().Get_Info().Device_ID);

                frame._equip.panel_count_info.CleaningCount = 5;
                Assert.True(Wait(() => Get<Label>(screen, "lb_CleaningCount").Text == "5"));
                Click(Get<Button>(screen, "btn_TrayCleaningCountReset"));
                Assert.Equal(0, frame._equip.panel_count_info.CleaningCount);
                Assert.Equal(0, new Panel_Count_Info_Manager().Get_Panel_Count().CleaningCount);
                Assert.True(Wait(() => Get<Label>(screen, "lb_CleaningCount").Text == "0"));
            }
            finally
            {
                device.Text = old_device ?? "";
                Click(Get<Button>(screen, "btn_Equipment_Info_Save"));
                frame._equip.panel_count_info.CleaningCount = old_count;
                Panel_Count_Info_Manager.Instance.Save_Panel_Count_Info(frame._equip.panel_count_info);
            }
        }

        // Log screen: the Log screen lists today's Button log with a line the program just wrote; a day without
        // a log lists nothing.
        [Fact]
        public void Log_Screen_Lists_Lines_Of_The_Chosen_Log_And_Day()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Form screen = frame.Screen_Log;
            ComboBox log = Get<ComboBox>(screen, "cb_Log_Name");
            DateTimePicker day = Get<DateTimePicker>(screen, "dtp_Date");
            DataGridView rows = Get<DataGridView>(screen, "dgv_Log");
            string mark = "Maintenance_Tests," + Guid.NewGuid().ToString("N");
            frame.WriteButtonLog(mark);
            log.SelectedIndex = log.Items.IndexOf("Button");
            day.Value = DateTime.Today;
            Click(Get<Button>(screen, "btn_Refresh"));
            Assert.Contains(rows.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == mark && ((string)r.Cells[0].Value).StartsWith(DateTime.Today.ToString("yyyy/MM/dd")));
            try
            {
                day.Value = DateTime.Today.AddYears(-3);
                Assert.Equal(0, rows.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.EndsWith("(no log)", Get<Label>(screen, "lb_File").Text);
            }
            finally
            {
                day.Value = DateTime.Today;
            }
        }

        // Maintenance › Laser: with the scanner card set up as the program does for an applied recipe, the Laser
        // screen sets the jump speed on the card; the card's limits refuse a laser off delay above 8000.
        // A first Initialize waits until the card is idle; a recipe built from a process area size spans that area.
        [Fact]
        public void Laser_Screen_Sets_Scanner_Values_Through_The_Card()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Form screen = frame.Screen_Maintenance_Laser;
            Label result = Get<Label>(screen, "lb_Result");
            Assert.NotEqual(En_Equipment_Mode.Auto, frame._equip.equip_mode);
            typeof(Scanner).GetField("IsInitialize", Any).SetValue(frame._equip.scanner, false);
            RTC4Wrap.set_start_list(1);
            RTC4Wrap.set_jump_speed(10);
            RTC4Wrap.jump_abs(20000, 0);
            RTC4Wrap.jump_abs(0, 0);
            RTC4Wrap.set_end_of_list();
            RTC4Wrap.execute_list(1);
            Assert.True(frame._equip.scanner.Initialize(Path.Combine(Program_Fixture.Folder, "none.ctb")));
            RTC4Wrap.get_status(out ushort busy, out ushort position);
            Assert.Equal(0, busy);
            Scanner_Recipe recipe = new Scanner_Recipe(100, 100, 0.5f, 0.5f, 0.1f);
            Assert.Equal(12, recipe.Recipe_Pos_Info.Count);
            Assert.Equal(new short[] { -25, -25, -25, 25 }, new[] { recipe.Recipe_Pos_Info[0].x, recipe.Recipe_Pos_Info[0].y, recipe.Recipe_Pos_Info[1].x, recipe.Recipe_Pos_Info[1].y });
            // The pattern recipes Ablation builds: two dense lines, then the hatch pitch, over the region both ways
            // (the hatch was scaled by the work area, a line came twice, the reverse bound lay outside the region),
            // and an X-stepping line centred by the work area's Y size.
            recipe = new Scanner_Recipe(100, 100, 0, 0, 0.5f, 0.5f, 0.125f, 0, 0, 0.0625f, 0, 2, 0, Scanner_Recipe.Ablation_Style.TOP_TO_BOTTOM_ZIGZAG, 0, false);
            Assert.Equal(new short[] { 0, 6, 12, 25, 37, 50 }, recipe.Recipe_Pos_Info.Where((p, i) => i % 2 == 0).Select(p => p.y));
            recipe = new Scanner_Recipe(100, 100, 0, 0.5f, 0.5f, 0, 0.125f, 0, 0, 0, 0.0625f, 0, 2, Scanner_Recipe.Ablation_Style.TOP_TO_BOTTOM_ZIGZAG, 0, true);
            Assert.Equal(new short[] { 50, 43, 37, 25, 12, 0 }, recipe.Recipe_Pos_Info.Where((p, i) => i % 2 == 0).Select(p => p.y));
            recipe = new Scanner_Recipe(100, 200, 0, 0, 0.5f, 0.5f, 0.25f, 0, 0, 0, 0, 0, 0, Scanner_Recipe.Ablation_Style.LEFT_TO_RIGHT, 0, false);
            Assert.Equal(new short[] { 0, 50, 0, -50 }, new[] { recipe.Recipe_Pos_Info[0].x, recipe.Recipe_Pos_Info[0].y, recipe.Recipe_Pos_Info[1].x, recipe.Recipe_Pos_Info[1].y });

            Get<TextBox>(screen, "tb_Jump_Speed").Text = "1000";
            Click(Get<Button>(screen, "btn_Set_Jump_Speed"));
            Assert.Equal("Jump Speed : OK", result.Text);

            Get<TextBox>(screen, "tb_Laser_On_Delay").Text = "100";
            Get<TextBox>(screen, "tb_Laser_Off_Delay").Text = "9000";
            Click(Get<Button>(screen, "btn_Set_Laser_Delay"));
            Assert.Equal("Laser Delay : FAIL", result.Text);
            Get<TextBox>(screen, "tb_Laser_Off_Delay").Text = "100";
            Click(Get<Button>(screen, "btn_Set_Laser_Delay"));
            Assert.Equal("Laser Delay : OK", result.Text);
        }

        // Maintenance › Initialize: the axis labels are recoloured on the thread that owns the screen, not on its worker.
        [Fact]
        public void Initialize_Screen_Recolours_Labels_On_Its_Own_Thread()
        {
            Form screen = Program_Fixture.Frame.Screen_Maintenance_Initialize;
            Label label = Get<Label>(screen, "lb_Load_Tray_Lift_In");
            Assert.NotEqual(IntPtr.Zero, screen.Handle);
            int thread = 0;
            label.BackColor = System.Drawing.Color.Red;
            label.BackColorChanged += (s, e) => thread = Thread.CurrentThread.ManagedThreadId;
            Assert.True(Wait(() => label.BackColor != System.Drawing.Color.Red));
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread);
        }
    }
}
