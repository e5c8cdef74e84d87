using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TALVIZO.Tests
{
    public class Parameter_System_Tests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, Any).Invoke(form, args);
        }

        // Job 16, settings: a pitch committed with Enter is limited to 100..400, Save writes
        // setting.xml and the manager reads it back; the old setting is saved back afterwards.
        [Fact]
        public void Setting_Committed_With_Enter_Is_Limited_And_Saved()
        {
            Form_Parameter_System screen = Program_Fixture.Frame.Screen_Parameter_System;
            Parameter_Setting saved = Parameter_System_Manager.Instance.Get_Setting();
            TextBox pitch = (TextBox)screen.GetType().GetField("tb_Handler_Pitch", Any).GetValue(screen);
            try
            {
                pitch.Text = "450";
                Call(screen, "SettingData_KeyDown", pitch, new KeyEventArgs(Keys.Return));
                Call(screen, "btn_Setting_Save_Click", null, EventArgs.Empty);
                Assert.Equal(100, Parameter_System_Manager.Instance.Get_Setting().Handler_Pitch);

                pitch.Text = "250.5";
                Call(screen, "SettingData_Leave", pitch, EventArgs.Empty);
                Call(screen, "btn_Setting_Save_Click", null, EventArgs.Empty);
                Assert.Equal(250.5, Parameter_System_Manager.Instance.Get_Setting().Handler_Pitch);
                string file = Path.Combine(Program_Fixture.Folder, "SYSTEM_PARAMETER", "setting.xml");
                Assert.Contains("<Handler_Pitch>250.5</Handler_Pitch>", File.ReadAllText(file));
            }
            finally
            {
                Parameter_System_Manager.Instance.Save_System_Setting(saved);
                Call(screen, "btn_Setting_Reset_Click", null, EventArgs.Empty);
            }
        }
    }
}
