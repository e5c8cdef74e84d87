/*
 * Drives the running program shared through Program_Fixture through its alarm and interlock
 * handling. Inputs are fed with Inputs, and the forms' private fields and click handlers are
 * reached by reflection. The tests then poll the program's state until a condition holds or a
 * timeout passes. Small helpers read the alarm manager's occurred list, the alarm's bit in shared
 * memory, the interlock queue, the board's outputs and today's log file. Tests that change inputs,
 * outputs, mode, settings or alarms put them back in finally blocks, so a failed assertion does
 * not leave the next test with a raised alarm or a sounding buzzer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DIT.SharedMemory;
using TALVIZO.Screen;
using Xunit;
using static TALVIZO.Tests.Program_Fixture;

namespace TALVIZO.Tests
{
    public class Alarm_Tests
    {
        /// <summary>
        /// Instance members of any visibility, so designer fields such as dgv_Alarm_list and the
        /// protected OnClick can be found; static members are not searched.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static T Get<T>(object form, string name)
        {
            // GetField returns null for an unknown name, so a wrong name fails here with a
            // NullReferenceException, and a wrong T fails with an InvalidCastException.
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        private static void Click(object form, string button)
        {
            Button control = Get<Button>(form, button);
            // Calling the protected OnClick raises the button's Click handlers synchronously on
            // this thread, so their effects can be asserted on the next line without pumping
            // messages.
            control.GetType().GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        // Lets the program's threads, and the frame unless pump is false, run until done holds (at most 5 s).
        private static bool Wait(Func<bool> done, bool pump = true)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // With a 5000 ms limit and 20 ms sleeps this checks done about 250 times before giving
            // up.
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                if (pump)
                {
                    Application.DoEvents();
                }
                Thread.Sleep(20);
            }
            // done is evaluated once more after the loop, so a condition that turns true just at
            // the timeout still counts as met.
            return done();
        }

        // The log4net files D:\Logger\<name>\yyyy\MM\<name>_dd.csv land beside the program as file names.
        private static string Log(string name)
        {
            DateTime now = DateTime.Now;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $@"D:\Logger\{name}\{now:yyyy}\{now:MM}\{name}_{now:dd}.csv");
            // A missing log reads as an empty string, so the Contains assertions fail cleanly
            // instead of throwing.
            if (!File.Exists(file))
            {
                return "";
            }
            // FileShare.ReadWrite lets the file open while the program's logger still holds it
            // open for writing.
            using (StreamReader reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }

        private static bool Listed(En_Alarm_List code)
        {
            // The list is copied with ToArray before it is searched.
            return Alarm_Manager.Instance.Occured_List.ToArray().Any(x => x.Code == code);
        }

        private static bool Bit(En_Alarm_List code)
        {
            // The alarm's address is the one at the index equal to the enum's numeric value;
            // Alarm_Value_Address_And_Csv_Name_Agree checks that ordering.
            return Alarm_Manager.Instance.sm.Get_Bit(Alarm_Memory_Address.Get_Address_Infos()[(int)code]);
        }

        // The sequence thread keeps queuing interlocks while this reads the queue, so a copy can fail and is retried.
        private static bool Queued(string message)
        {
            try
            {
                return Interlock_Manager.Interlock_Msgs.ToArray().Any(m => m.Interlock_Message == message);
            }
            catch (ArgumentException)
            {
                // A failed copy counts as not queued, and Wait's next poll tries again.
                return false;
            }
        }

        private static bool Output(OutputData output)
        {
            return Program_Fixture.Equipment.Board_Control.IO_manager.Get_Output(output);
        }

        // Alarms: an open safety door raises its alarm (listed, bit set, Alarm log line); the frame lists it in
        // the alarm window and sounds the buzzer; Buzzer Stop silences it; Alarm Clear (door shut) ends it.
        [Fact]
        public void Safety_Door_Raises_Its_Alarm_Buzzer_Stop_And_Alarm_Clear_End_It()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Form_Alarm_List window = frame.Screen_Alarm_List;
            DataGridView grid = Get<DataGridView>(window, "dgv_Alarm_list");
            const En_Alarm_List door = En_Alarm_List.AL_0009_SAFETY_DOOR_1_OPEN;
            try
            {
                // The door input is picked up by the program's own threads, so the alarm is
                // awaited rather than asserted at once.
                Inputs("Safety_Door_Open_1=1");
                Assert.True(Wait(() => Listed(door) && Bit(door)));
                // The commas around the code make the name match as a whole CSV field, not as part
                // of a longer name.
                Assert.Contains(",AL_0009_SAFETY_DOOR_1_OPEN,", Log("Alarm"));

                // Cells[1] must hold the En_Alarm_List value itself; door.Equals compares it with
                // the boxed enum, so a string cell would not match.
                Assert.True(Wait(() => grid.Rows.Cast<DataGridViewRow>().Any(r => door.Equals(r.Cells[1].Value)) && Output(OutputData.Buzzer_1_Relay)));
                Assert.True(window.Visible);

                Click(window, "btn_Buzzer_Stop");
                // The handler turns the buzzer off during the click, so the output is read without
                // waiting, while the alarm itself stays listed.
                Assert.False(Output(OutputData.Buzzer_1_Relay));
                Assert.True(Listed(door));

                Inputs("Safety_Door_Open_1=0");
                // Clear is pressed only after the IO manager sees the door shut, and after a
                // further 100 ms.
                Assert.True(Wait(() => !Program_Fixture.Equipment.Board_Control.IO_manager.Get_Input(InputData.Safety_Door_Open_1)));
                Thread.Sleep(100);
                Click(window, "btn_Alarm_Clear");
                Assert.Equal(0, grid.Rows.Count);
                Assert.False(Listed(door));
                Assert.False(Bit(door));
                // After 200 ms the alarm is checked again, to show it was not raised anew once
                // cleared.
                Thread.Sleep(200);
                Assert.False(Listed(door));
            }
            finally
            {
                // The door is closed and the buzzer turned off even when an assertion failed, so
                // later tests start without this alarm's cause.
                Inputs("Safety_Door_Open_1=0");
                Wait(() => !Program_Fixture.Equipment.Board_Control.IO_manager.Get_Input(InputData.Safety_Door_Open_1));
                Program_Fixture.Equipment.Board_Control.IO_manager.Set_Output(OutputData.Buzzer_1_Relay, false);
                window.Hide();
            }
        }

        // Alarms: the LD muting-reset button clears the alarms and stops the buzzers on the press; the ULD one
        // with a tray at the NG port (shuttle back) only asks for the tray to be removed.
        [Fact]
        public void Muting_Reset_Clears_The_Alarms_Unless_A_Tray_Waits_At_The_NG_Port()
        {
            Equipment equipment = Program_Fixture.Equipment;
            IO_Manager io = equipment.Board_Control.IO_manager;
            const En_Alarm_List alarm = En_Alarm_List.AL_0963_ABLATION_STAGE_1_1_PANEL_ID_MISS_MATCH_ERROR;
            // The shuttle sensor's current state is kept as a "name=0" or "name=1" string, so the
            // finally block can feed it back unchanged.
            string bwd_sensor = "ULD_Ng_Out_Shuttle_Bwd_Sensor=" + (io.Get_Input(InputData.ULD_Ng_Out_Shuttle_Bwd_Sensor) ? 1 : 0);
            try
            {
                Alarm_Manager.Instance.Occurred(alarm);
                equipment.Set_Load_Tray_Buzzer(true);
                io.Set_Output(OutputData.Buzzer_1_Relay, true);
                Inputs("LD_Muting_Reset_PUSH_BUTTON=1");
                // The LD press must clear the alarm and leave both Buzzer_3 and Buzzer_1 off.
                Assert.True(Wait(() => !Listed(alarm) && !Output(OutputData.Buzzer_3_Relay) && !Output(OutputData.Buzzer_1_Relay)));

                Alarm_Manager.Instance.Occurred(alarm);
                equipment.Set_Unload_Tray_Buzzer(true);
                // Shuttle back and a tray detected at the NG port make the ULD button take the
                // tray path instead of the reset.
                Inputs("ULD_Ng_Out_Shuttle_Bwd_Sensor=1", "ULD_Ng_Port_Tray_Detect_Sensor=1", "ULD_Muting_Reset_PUSH_BUTTON=1");
                // The interlock is looked for in the queue only, without pumping the frame's
                // messages.
                Assert.True(Wait(() => Queued("NG Port Tray Is Exist!"), false));
                Assert.True(Listed(alarm));
                // The alarm still listed and Buzzer_4 still on show that the ULD press did not
                // reset anything.
                Assert.True(Output(OutputData.Buzzer_4_Relay));
            }
            finally
            {
                Inputs(bwd_sensor, "ULD_Ng_Port_Tray_Detect_Sensor=0", "LD_Muting_Reset_PUSH_BUTTON=0", "ULD_Muting_Reset_PUSH_BUTTON=0");
                Wait(() => !io.Get_Input(InputData.ULD_Muting_Reset_PUSH_BUTTON) && !io.Get_Input(InputData.LD_Muting_Reset_PUSH_BUTTON));
                Thread.Sleep(100);
                // Alarms and tray buzzers are cleared only after both buttons read released and
                // 100 ms have passed.
                Alarm_Manager.Instance.Alarm_Clear();
                equipment.Set_Load_Tray_Buzzer(false);
                equipment.Set_Unload_Tray_Buzzer(false);
            }
        }

        // Alarm settings: a Heavy click marks the row red, Save writes Alarm_List.csv and the manager's list, and
        // Reset puts an unsaved change back from the manager's list.
        [Fact]
        public void Alarm_Settings_Save_To_And_Reset_From_Alarm_List_Csv()
        {
            Form_Parameter_Alarm_Setting screen = Program_Fixture.Frame.Screen_Parameter_Alarm_Setting;
            DataGridView grid = Get<DataGridView>(screen, "dgv_Alarm_list");
            const En_Alarm_List code = En_Alarm_List.AL_0970_CLEANING_TIME;
            string csv = Path.Combine(Program_Fixture.Folder, "ALARM_INFO", "Alarm_List.csv");
            // The handler is called directly with a column index and a row index; the row index is
            // the alarm's numeric value, so the grid rows must follow the enum's order.
            MethodInfo cell_click = screen.GetType().GetMethod("dgv_Alarm_list_CellContentClick", Any);
            bool shown = screen.Visible;
            // The screen is shown and messages are pumped once before its grid is used; shown
            // records whether to hide it again at the end.
            screen.Show();
            Application.DoEvents();
            try
            {
                // The alarm starts as Heavy, restored so in finally; a click on column 2 turns
                // Heavy off and marks the unsaved row red.
                cell_click.Invoke(screen, new object[] { grid, new DataGridViewCellEventArgs(2, (int)code) });
                Assert.Equal(System.Drawing.Color.Red, grid.Rows[(int)code].DefaultCellStyle.BackColor);
                Click(screen, "btn_Save");
                Assert.False(Alarm_Manager.Instance.Alarm_List[code].Heavy);
                // The CSV line holds the code, Heavy, an empty field and Use.
                Assert.Contains("AL_0970_CLEANING_TIME,False,,True", File.ReadAllLines(csv));
                Assert.NotEqual(System.Drawing.Color.Red, grid.Rows[(int)code].DefaultCellStyle.BackColor);

                // A click on column 4 changes Use without saving; Reset must bring back the saved
                // true from the manager's list.
                cell_click.Invoke(screen, new object[] { grid, new DataGridViewCellEventArgs(4, (int)code) });
                Click(screen, "btn_Reset");
                Assert.True(((Alarm)grid.Rows[(int)code].DataBoundItem).Use);
                Assert.NotEqual(System.Drawing.Color.Red, grid.Rows[(int)code].DefaultCellStyle.BackColor);
                // Reset leaves the file as the earlier Save wrote it.
                Assert.Contains("AL_0970_CLEANING_TIME,False,,True", File.ReadAllLines(csv));
            }
            finally
            {
                // If Heavy is still off, one more click on column 2 and a Save put the file and
                // the manager's list back to Heavy.
                if (!((Alarm)grid.Rows[(int)code].DataBoundItem).Heavy)
                {
                    cell_click.Invoke(screen, new object[] { grid, new DataGridViewCellEventArgs(2, (int)code) });
                    Click(screen, "btn_Save");
                }
                if (!shown)
                {
                    screen.Hide();
                }
            }
        }

        // Interlocks: a queued interlock is shown, logged and sounds the buzzer, and pauses the equipment from
        // Stop; OK silences it and hides the window.
        [Fact]
        public void Interlock_Is_Shown_Logged_With_Buzzer_And_Pauses_The_Equipment()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Equipment equipment = Program_Fixture.Equipment;
            En_Equipment_Mode mode = equipment.equip_mode;
            try
            {
                frame.interlock_view.Hide();
                // Pause is set first and Stop must then be accepted, so the interlock arrives
                // while the equipment is in Stop.
                equipment.Set_Equipment_Mode(En_Equipment_Mode.Pause);
                Assert.True(equipment.Set_Equipment_Mode(En_Equipment_Mode.Stop));
                Interlock_Manager.Add_Interlock_Msg("Alarm_Tests interlock", "Interlock test");
                Assert.True(Wait(() => frame.interlock_view.Visible));
                // The interlock moves the mode from Stop to Pause.
                Assert.Equal(En_Equipment_Mode.Pause, equipment.equip_mode);
                Assert.True(Output(OutputData.Buzzer_1_Relay));
                // Message and description are logged as consecutive CSV fields, as the view shows
                // them.
                Assert.Contains("," + frame.interlock_view.Interlock_Message + "," + frame.interlock_view.Interlock_Discription, Log("Interlock"));

                Click(frame.interlock_view, "btn_OK");
                Assert.False(frame.interlock_view.Visible);
                Assert.False(Output(OutputData.Buzzer_1_Relay));
            }
            finally
            {
                frame.interlock_view.Hide();
                equipment.Set_Equipment_Mode(En_Equipment_Mode.Pause);
                // The mode goes back through Pause, and on to the saved mode only if that was not
                // Pause.
                if (mode != En_Equipment_Mode.Pause)
                {
                    equipment.Set_Equipment_Mode(mode);
                }
            }
        }

        // The rule the alarm jobs rest on: value i is the i-th address field (2500 + i, same name), line i of
        // Alarm_List.csv names it, and Get_Alarm_Info(i) finds it; values outside 0..N-1 are refused.
        [Fact]
        public void Alarm_Value_Address_And_Csv_Name_Agree()
        {
            Alarm_Manager manager = Alarm_Manager.Instance;
            En_Alarm_List[] codes = (En_Alarm_List[])Enum.GetValues(typeof(En_Alarm_List));
            SharedmemoryAddressInfo[] addresses = Alarm_Memory_Address.Get_Address_Infos();
            FieldInfo[] fields = typeof(Alarm_Memory_Address).GetFields();
            string[] csv = File.ReadAllLines(Path.Combine(Program_Fixture.Folder, "ALARM_INFO", "Alarm_List.csv"));
            Assert.Equal(codes.Length, addresses.Length);
            Assert.Equal(codes.Length, csv.Length);
            for (int i = 0; i < codes.Length; i++)
            {
                Assert.Equal(i, (int)codes[i]);
                // For example, AL_0009_SAFETY_DOOR_1_OPEN, value 9, must sit at
                // Get_Start_Address() + 9.
                Assert.Equal(Alarm_Memory_Address.Get_Start_Address() + i, addresses[i].Address);
                Assert.Equal(codes[i].ToString(), fields[i].Name);
                // The trailing comma keeps one name from passing as the prefix of a longer one.
                Assert.StartsWith(codes[i] + ",", csv[i]);
                Alarm info;
                Assert.True(manager.Get_Alarm_Info(i, out info));
                Assert.Equal(codes[i], info.Code);
            }
            Alarm none;
            // Both the first value past the end and -1 must be refused.
            Assert.False(manager.Get_Alarm_Info(codes.Length, out none));
            Assert.False(manager.Get_Alarm_Info(-1, out none));
        }

        // Occurred: an unused alarm is ignored; a used one is logged, its bit set and queued once however
        // often it occurs; clearing one alarm leaves its bit, the full clear drops the bits and the status.
        [Fact]
        public void Occurred_Skips_Unused_Alarms_Queues_Once_And_Clear_Drops_The_Bits()
        {
            Alarm_Manager manager = Alarm_Manager.Instance;
            const En_Alarm_List code = En_Alarm_List.AL_0964_ABLATION_STAGE_1_2_PANEL_ID_MISS_MATCH_ERROR;
            try
            {
                // With Use off, Occurred must neither list the alarm nor set its bit.
                manager.Alarm_List[code].Set_Use(false);
                manager.Occurred(code);
                Assert.False(Listed(code));
                Assert.False(Bit(code));

                manager.Alarm_List[code].Set_Use(true);
                // Entries already in Occured_Alarm are counted first, so the assertion below only
                // checks the one added by these two calls.
                int queued = manager.Occured_Alarm.ToArray().Count(x => x.Code == code);
                manager.Occurred(code);
                manager.Occurred(code);
                Assert.Equal(1, manager.Occured_List.ToArray().Count(x => x.Code == code));
                Assert.Equal(queued + 1, manager.Occured_Alarm.ToArray().Count(x => x.Code == code));
                Assert.True(Bit(code));
                // This alarm is heavy in the settings, so occurring raises the manager's status to
                // HEAVY.
                Assert.Equal(En_Alarm_Status.HEAVY, manager.Alarm_Status);

                // Clearing a single code only takes it off the list; the parameterless Alarm_Clear
                // is what drops the bits.
                manager.Alarm_Clear(code);
                Assert.False(Listed(code));
                Assert.True(Bit(code));
                manager.Alarm_Clear();
                Assert.False(Bit(code));
            }
            finally
            {
                // Use is switched back on and all alarms are cleared whatever failed, leaving the
                // manager as the other tests expect it.
                manager.Alarm_List[code].Set_Use(true);
                manager.Alarm_Clear();
            }
        }
    }
}
