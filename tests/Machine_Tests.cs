using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using DIT.SharedMemory;
using Xunit;
using static TALVIZO.Tests.Program_Fixture;

namespace TALVIZO.Tests
{
    public class Machine_Tests
    {
        private static Equipment Equip
        {
            get { return Program_Fixture.Equipment; }
        }

        private static List<Unit> Units
        {
            get { return (List<Unit>)typeof(Equipment).GetField("units", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Equip); }
        }

        // Lets the program's threads run until done holds (at most the given time).
        private static bool Wait(Func<bool> done, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Thread.Sleep(20);
            }
            return done();
        }

        private static void Key_Auto(bool on)
        {
            Inputs("Safety_Mode_SW_Auto=" + (on ? "1" : "0"));
            Assert.True(Wait(() => Equip.Auto_Mode == on));
        }

        // The sequence thread keeps queuing interlocks while this reads the queue, so a copy can fail and is retried.
        private static bool Queued(string description)
        {
            try
            {
                return Interlock_Manager.Interlock_Msgs.ToArray().Any(m => m.Interlock_Discription == description);
            }
            catch (ArgumentException)
            {
                return Queued(description);
            }
        }

        private static bool Refused(En_Equipment_Mode mode, string description)
        {
            Interlock_Manager.Interlock_Msgs.Clear();
            return !Equip.Set_Equipment_Mode(mode) && Queued(description);
        }

        // The rows of the SQL Server's Parameter_Position table as shipped (the stand-in's seed), in the
        // order the Position screen reads them: by Position_Num.
        private static string[][] Position_Rows([CallerFilePath] string source = "")
        {
            string file = Path.Combine(Path.GetDirectoryName(source), "..", "stubs", "data", "Parameter_Position.csv");
            return File.ReadAllLines(file).Skip(1).Select(l => l.Split(',')).OrderBy(r => int.Parse(r[1])).ToArray();
        }

        // What the Position screen does with those rows when it opens: position and velocity of each row
        // into the next two slots (nothing listens at the SQL Server's address during a test run).
        private static void Load_Positions()
        {
            SharedmemoryAddressInfo[] slots = Position_Parameter_Address.Get_Address_Infos();
            string[][] rows = Position_Rows();
            for (int i = 0; i < rows.Length; i++)
            {
                Equip.sm.Set_Value(slots[2 * i], float.Parse(rows[i][4], CultureInfo.InvariantCulture));
                Equip.sm.Set_Value(slots[2 * i + 1], float.Parse(rows[i][5], CultureInfo.InvariantCulture));
            }
        }

        // A main recipe with all four sub-recipes, or without the panel type, applied as Recipe › Main's Apply does.
        private static void Apply_Recipe(string name, bool complete)
        {
            Main_Recipe_Manager.Instance.Create_Recipe(name);
            Main_Recipe recipe = Main_Recipe_Manager.Instance.Get_Recipe(name);
            recipe.tray_info = new Tray_Info_Recipe();
            recipe.vision_info = new Vision_Info_Recipe();
            recipe.process_info = new Process_Info_Recipe();
            recipe.panel_type_info = complete ? new Panel_Type_Info_Recipe() : null;
            Main_Recipe_Manager.Instance.Save_Recipe(name, recipe);
            Equip.sm.Set_Value(Process_Memory_Address.Main_Recipe_Name, name);
        }

        // Stop → Home from Main, with the NG shuttle forward as the home of the NG lift needs it (Main's NG tray
        // button), until every unit is homed; then Pause.
        private static void Home_All()
        {
            Load_Positions();
            Apply_Recipe("M_Machine", true);
            // The shuttle refuses a move while the one an earlier test gave it still runs.
            Assert.True(Wait(() => Equip.unloader.LiftNg.Shuttle.Forward() && Equip.unloader.LiftNg.Shuttle.IsForward));
            Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause));
            Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Stop));
            Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Home));
            Assert.True(Wait(() => Equip.Is_Home_Complete, 120000), "not homed: " + string.Join(", ", Units.Where(u => !u.IsHomeComplete).Select(u => u.GetType().Name)));
            Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause));
        }

        // Puts back what the machine tests change: Pause, the applied recipe, the NG shuttle, the key switch.
        private static void Put_Back(object recipe_Name, Parameter_Mode mode)
        {
            Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause);
            Equip.unloader.LiftNg.Shuttle.Backward();
            Wait(() => Equip.unloader.LiftNg.Shuttle.IsBackward);
            Equip.sm.Set_Value(Process_Memory_Address.Main_Recipe_Name, recipe_Name);
            Main_Recipe_Manager.Instance.Delete_Recipe("M_Machine");
            Main_Recipe_Manager.Instance.Delete_Recipe("M_Machine_No_Panel");
            Parameter_System_Manager.Instance.Save_System_Mode(mode);
            Inputs("Safety_Mode_SW_Auto=1");
        }

        // Home: Stop → Home homes every unit on the board stand-in (Maintenance › Initialize shows each unit's
        // IsHomeComplete), their axes homed and powered.
        [Fact]
        public void Home_Brings_Every_Unit_To_Homed()
        {
            Equip.sm.Get_Value(Process_Memory_Address.Main_Recipe_Name, out object recipe_Name);
            Parameter_Mode mode = Equip.Mode;
            try
            {
                Home_All();
                Assert.All(Units, u => Assert.True(u.IsHomeComplete, u.GetType().Name));
                Axis lift = Equip.Board_Control.Motors[MotorAxis.LD_Tray_In_Lift];
                Assert.True(lift.IsHomed && lift.PowerOn && !lift.ErrorStop);
            }
            finally
            {
                Put_Back(recipe_Name, mode);
            }
        }

        // Equipment modes: with the units homed and a complete recipe, Start from Pause runs Auto (every unit in Auto);
        // Pause (Machine_Status 1) and Stop (3) follow, and Home is taken only from Stop.
        [Fact]
        public void Start_Pause_Stop_From_Main()
        {
            Equip.sm.Get_Value(Process_Memory_Address.Main_Recipe_Name, out object recipe_Name);
            Parameter_Mode mode = Equip.Mode;
            try
            {
                Parameter_Mode skip = mode.Clone();
                skip.Auto_Power_Skip = true;
                Parameter_System_Manager.Instance.Save_System_Mode(skip);
                Home_All();

                // Nothing answers at the vision and power meter addresses here, so their heavy alarms drop Auto
                // back to Pause within 10 ms (Status_Update); the units stay in Auto until they pause themselves.
                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Auto));
                Assert.All(Units, u => Assert.Equal(En_Equipment_Mode.Auto, u.UnitMode));

                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause));
                Assert.True(Wait(() => Convert.ToInt32(Status()) == 1), "status " + Status());
                Assert.False(Equip.Set_Equipment_Mode(En_Equipment_Mode.Home));
                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Stop));
                Assert.True(Wait(() => Convert.ToInt32(Status()) == 3), "status " + Status());
                Assert.All(Units, u => Assert.Equal(En_Equipment_Mode.Stop, u.UnitMode));
            }
            finally
            {
                Put_Back(recipe_Name, mode);
            }
        }

        private static object Status()
        {
            Equip.sm.Get_Value(Data_Interpretation_Memory_Address.Machine_Status, out object status);
            return status;
        }

        // Equipment modes: Start is refused, with its message, from Stop, with the key switch off, before homing,
        // and with a recipe that lacks a sub-recipe; the mode stays Pause.
        [Fact]
        public void Start_Is_Refused_For_Each_Failed_Condition()
        {
            Equip.sm.Get_Value(Process_Memory_Address.Main_Recipe_Name, out object recipe_Name);
            Parameter_Mode mode = Equip.Mode;
            try
            {
                Apply_Recipe("M_Machine", true);
                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause));
                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Stop));
                Assert.True(Refused(En_Equipment_Mode.Auto, "You can change auto mode in pause mode or manual mode."));
                Assert.True(Wait(() => !Equip.Is_Home_Complete));
                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause));

                Key_Auto(false);
                Assert.True(Refused(En_Equipment_Mode.Auto, "Could change Key to Auto."));
                Key_Auto(true);
                Assert.True(Refused(En_Equipment_Mode.Auto, "Please Set Home."));

                Home_All();
                Apply_Recipe("M_Machine_No_Panel", false);
                Assert.True(Refused(En_Equipment_Mode.Auto, "Please check main recipe."));
                Assert.Equal(En_Equipment_Mode.Pause, Equip.equip_mode);
            }
            finally
            {
                Put_Back(recipe_Name, mode);
            }
        }

        // Parameter › Position: the sensor lamps are recoloured on the thread that owns the screen, not on its worker.
        [Fact]
        public void Position_Screen_Recolours_Lamps_On_Its_Own_Thread()
        {
            System.Windows.Forms.Form screen = Frame.Screen_Parameter_Position;
            System.Windows.Forms.Label lamp = (System.Windows.Forms.Label)screen.GetType().GetField("lb_LD_Tray_TR_Vacuum_On", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
            Assert.NotEqual(IntPtr.Zero, screen.Handle);
            int thread = 0;
            lamp.BackColor = System.Drawing.Color.Red;
            lamp.BackColorChanged += (s, e) => thread = Thread.CurrentThread.ManagedThreadId;
            Assert.True(Program_Fixture.Wait(() => lamp.BackColor != System.Drawing.Color.Red));
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread);
        }

        // An axis moves on the board through Axis: absolute and relative moves end on target, a jog runs until
        // Move_Stop, a speed of 0 is refused with its message, and with the key switch off the speed is capped at 30.
        [Fact]
        public void Axis_Moves_Jogs_And_Stops_On_The_Board()
        {
            Axis axis = Equip.Board_Control.Motors[MotorAxis.LD_Tray_In_Lift];
            Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause);
            Assert.True(Wait(() => axis.PowerOn));
            double start = axis.Position;
            try
            {
                Assert.True(axis.Move_Absolute_Pos(start + 20, 200));
                Assert.True(Wait(() => axis.MotionComplete && axis.Position == start + 20));
                Assert.True(axis.Move_Relative_Pos(-5, 200));
                Assert.True(Wait(() => axis.MotionComplete && axis.Position == start + 15));

                Assert.True(axis.Positive_Zog(50));
                Assert.True(Wait(() => axis.ContinuousMotion && axis.Position > start + 15));
                Assert.True(axis.Move_Stop(300));
                Assert.True(Wait(() => axis.MotionComplete && !axis.ContinuousMotion));

                Interlock_Manager.Interlock_Msgs.Clear();
                Assert.False(axis.Move_Absolute_Pos(start, 0));
                Assert.True(Queued("LD_Tray_In_Lift's velocity is under 0"));

                Key_Auto(false);
                Assert.True(axis.Move_Absolute_Pos(start + 100, 300));
                Assert.True(Wait(() => axis.Velocity != 0));
                Assert.Equal(30, Math.Abs(axis.Velocity));
                axis.Move_Stop(300);
            }
            finally
            {
                Key_Auto(true);
                axis.Move_Absolute_Pos(start, 300);
                Wait(() => axis.MotionComplete && axis.Position == start);
            }
        }

        // Parameter › Position: the Position screen fills the position slots two per row, in Position_Num order;
        // each row of the table lands in the two slots named after it, which the units read.
        [Fact]
        public void Position_Rows_Land_In_The_Slots_Named_After_Them()
        {
            string[] slots = Position_Parameter_Address.Get_Name_of_Memory_Address();
            string[][] rows = Position_Rows();
            Assert.Equal(slots.Length, 2 * rows.Length);
            for (int i = 0; i < rows.Length; i++)
            {
                Assert.Equal(rows[i][0] + "_Position", slots[2 * i]);
                Assert.Equal(rows[i][0] + "_Velocity", slots[2 * i + 1]);
            }
            // Nothing listens at the SQL Server's address: the failed load is shown as an interlock.
            Interlock_Manager.Interlock_Msgs.Clear();
            Program_Fixture.Frame.Screen_Parameter_Position.Get_Position_Parameter_from_DB();
            Assert.True(Queued("Please check database."));
        }
    }
}
