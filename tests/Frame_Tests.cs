using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TALVIZO.Tests.Program_Fixture;

namespace TALVIZO.Tests
{
    // Login, language and light/tower lamp through the frame as the program joins it; the start is Start_Tests.
    public class Frame_Tests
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

        // Types into the login window and presses LOGIN; a refusal's message box is closed once it shows.
        private static bool Login(string id, string password)
        {
            Form_Login login = Program_Fixture.Frame.Screen_Login;
            Get<TextBox>(login, "tb_ID").Text = id;
            Get<TextBox>(login, "tb_Password").Text = password;
            bool refused = false;
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    refused = true;
                    box.Close();
                }
            };
            closer.Start();
            Click(Get<Button>(login, "btn_Login"));
            closer.Stop();
            return !refused;
        }

        private static void Log_Out()
        {
            Click(Get<Button>(Program_Fixture.Frame, "btn_Log_Out"));
        }

        // Login: the built-in users log in with their password, a wrong one is refused, Log Out resets.
        [Fact]
        public void Login_Refuses_Wrong_Password_And_Log_Out_Shows_Login_Again()
        {
            Form_Frame frame = Program_Fixture.Frame;
            try
            {
                Assert.False(Login("OP", "wrong"));
                Assert.Equal("", frame._equip.User.ID);
                Assert.True(frame.Screen_Login.Visible);

                Assert.True(Login("OP", "<DEFAULT_OPERATOR_PASSWORD>"));
                Assert.Equal("OP", frame._equip.User.ID);
                Assert.Equal(En_User_Level.Operator, frame._equip.User.Level);
                Assert.False(frame.Screen_Login.Visible);
            }
            finally
            {
                Log_Out();
            }
            Assert.Equal("", frame._equip.User.ID);
            Assert.True(frame.Screen_Login.Visible);
        }

        // Levels: Master opens the user editing and the recipe New buttons, Operator (also after Log Out) closes them;
        // the frame's menus stay open to an Operator.
        [Fact]
        public void User_Levels_Gate_Menus_And_Edits()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Panel user_info = Get<Panel>(frame.Screen_Maintenance_User_Info, "pnl_User_Info");
            Button recipe_new = Get<Button>(frame.Screen_Recipe_Main, "btn_Main_Recipe_New");
            try
            {
                Assert.True(Login("DIT", "<DEFAULT_MASTER_PASSWORD>"));
                Assert.Equal(En_User_Level.Master, frame._equip.User.Level);
                Assert.True(user_info.Enabled);
                Assert.True(recipe_new.Enabled);
            }
            finally
            {
                Log_Out();
            }
            Assert.False(user_info.Enabled);
            Assert.False(recipe_new.Enabled);
            Panel menus = Get<Panel>(frame, "pnl_Bottom");
            Assert.All(menus.Controls.OfType<Button>(), b => Assert.True(b.Enabled));
        }

        // Language: the flag switches the frame, the screens and the login window to Japanese and back.
        [Fact]
        public void Language_Switches_To_Japanese_And_Back()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Label flag = Get<Label>(frame, "lb_Language");
            Label login_info = Get<Label>(frame, "lb_Login_Info");
            string english = login_info.Text;
            Click(flag);
            try
            {
                Assert.Contains(login_info.Text, c => c > 0x3000);
                Assert.Equal(login_info.Text, frame.Screen_Login.Text);
            }
            finally
            {
                Click(flag);
            }
            Assert.Equal(english, login_info.Text);
            Assert.Equal(english, frame.Screen_Login.Text);
        }

        // Light and tower lamp: the light button toggles the internal light; the tower lamp follows mode and host link.
        [Fact]
        public void Light_Toggles_And_Tower_Lamp_Follows_Status()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Equipment equip = frame._equip;
            Button lamp = Get<Button>(frame, "btn_LampView");
            bool light = equip.sm.Get_Bit(Output_Memory_Address.Equipment_Internal_Light);
            Click(lamp);
            try
            {
                Assert.True(Wait(() => equip.sm.Get_Bit(Output_Memory_Address.Equipment_Internal_Light) == !light));
            }
            finally
            {
                Click(lamp);
            }
            Assert.True(Wait(() => equip.sm.Get_Bit(Output_Memory_Address.Equipment_Internal_Light) == light));

            Assert.NotEqual(En_Equipment_Mode.Auto, equip.equip_mode);
            Assert.True(Wait(() => equip.sm.Get_Bit(Output_Memory_Address.Tower_Lamp_Y)));
            En_Cim_Mode cim = equip.cim_mode;
            equip.cim_mode = En_Cim_Mode.Online;
            try
            {
                Assert.True(Wait(() => equip.sm.Get_Bit(Output_Memory_Address.Tower_Lamp_B)));
            }
            finally
            {
                equip.cim_mode = cim;
            }
            Assert.True(Wait(() => !equip.sm.Get_Bit(Output_Memory_Address.Tower_Lamp_B)));
        }
    }
}
