/*
 * Drives the Parameter › System screen by calling its private event handlers through reflection,
 * the way its text boxes and buttons would, then checks what Parameter_System_Manager returns and
 * what lands in the files under the test folder. Each test first takes the manager's current
 * setting or mode, writes it back in finally, and then calls the screen's Reset handler.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TALVIZO.Tests
{
    public class Parameter_System_Tests
    {
        /// <summary>
        /// Without NonPublic, GetMethod and GetField would not find the screen's private handlers
        /// and controls.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Looks a handler up by name alone, so an overloaded name would throw
        /// AmbiguousMatchException; anything the handler throws arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, Any).Invoke(form, args);
        }

        // Parameter › System, settings: a pitch committed with Enter is limited to 100..400, Save writes
        // setting.xml and the manager reads it back; the old setting is saved back afterwards.
        [Fact]
        public void Setting_Committed_With_Enter_Is_Limited_And_Saved()
        {
            Form_Parameter_System screen = Program_Fixture.Frame.Screen_Parameter_System;
            Parameter_Setting saved = Parameter_System_Manager.Instance.Get_Setting();
            TextBox pitch = (TextBox)screen.GetType().GetField("tb_Handler_Pitch", Any).GetValue(screen);
            try
            {
                // 450 is above the 400 limit, yet the test expects the saved pitch to be 100: an
                // out-of-range entry is replaced by the lower bound, not clamped to 400.
                pitch.Text = "450";
                Call(screen, "SettingData_KeyDown", pitch, new KeyEventArgs(Keys.Return));
                Call(screen, "btn_Setting_Save_Click", null, EventArgs.Empty);
                Assert.Equal(100, Parameter_System_Manager.Instance.Get_Setting().Handler_Pitch);

                // Leave is the second commit path; a fractional 250.5 must survive both the screen
                // and the XML round trip.
                pitch.Text = "250.5";
                Call(screen, "SettingData_Leave", pitch, EventArgs.Empty);
                Call(screen, "btn_Setting_Save_Click", null, EventArgs.Empty);
                Assert.Equal(250.5, Parameter_System_Manager.Instance.Get_Setting().Handler_Pitch);
                // Reads the text on disk as well, so a value kept only in memory would not pass.
                string file = Path.Combine(Program_Fixture.Folder, "SYSTEM_PARAMETER", "setting.xml");
                Assert.Contains("<Handler_Pitch>250.5</Handler_Pitch>", File.ReadAllText(file));
            }
            finally
            {
                Parameter_System_Manager.Instance.Save_System_Setting(saved);
                Call(screen, "btn_Setting_Reset_Click", null, EventArgs.Empty);
            }
        }

        // Parameter › System, modes: Not use clicked, Save writes mode.xml and one Mode_Parameter log line per
        // change, the manager reads it back; stages 1-1 and 2-1 are never both skipped; Reset drops
        // an unsaved click. The old mode is saved back afterwards.
        [Fact]
        public void Mode_Clicked_Saved_Logged_Reloaded_And_Reset()
        {
            Form_Parameter_System screen = Program_Fixture.Frame.Screen_Parameter_System;
            Parameter_Mode saved = Parameter_System_Manager.Instance.Get_Mode();
            Func<string, object> button = name => screen.GetType().GetField(name, Any).GetValue(screen);
            DateTime now = DateTime.Now;
            // Path.Combine returns its second argument when that is rooted, as a drive path is on
            // Windows; where it is not, the backslashed name is joined under the base directory.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $@"D:\Logger\Mode_Parameter\{now:yyyy}\{now:MM}\Mode_Parameter_{now:dd}.csv");
            try
            {
                Call(screen, "btn_Skip_Mode_Click", button("btn_Agv_Notuse"), EventArgs.Empty);
                Call(screen, "btn_Skip_Mode_Click", button("btn_Ablation_Stage_1_1_Notuse"), EventArgs.Empty);
                // Stage 2-1 is clicked while 1-1 is already set to skip, so the test expects this
                // click not to take effect.
                Call(screen, "btn_Skip_Mode_Click", button("btn_Ablation_Stage_2_1_Notuse"), EventArgs.Empty);
                Call(screen, "btn_Mode_Save_Click", null, EventArgs.Empty);

                Parameter_Mode mode = Parameter_System_Manager.Instance.Get_Mode();
                Assert.True(mode.Agv_Skip);
                Assert.True(mode.Ablation_Stage_1_1_Skip);
                Assert.False(mode.Ablation_Stage_2_1_Skip);
                string file = Path.Combine(Program_Fixture.Folder, "SYSTEM_PARAMETER", "mode.xml");
                Assert.Contains("<Agv_Skip>true</Agv_Skip>", File.ReadAllText(file));
                // FileShare.ReadWrite lets the read open the log while another handle may still
                // hold it open for writing.
                using (StreamReader reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    Assert.Contains("Agv_Skip, False -> True", reader.ReadToEnd());
                }

                // This click is never saved, so the check reads the screen's own mode field rather
                // than the manager.
                Call(screen, "btn_Skip_Mode_Click", button("btn_Plasma_Notuse"), EventArgs.Empty);
                Call(screen, "btn_Mode_Reset_Click", null, EventArgs.Empty);
                Assert.False(((Parameter_Mode)screen.GetType().GetField("mode", Any).GetValue(screen)).Plasma_Skip);
            }
            finally
            {
                Parameter_System_Manager.Instance.Save_System_Mode(saved);
                Call(screen, "btn_Mode_Reset_Click", null, EventArgs.Empty);
            }
        }
    }
}
