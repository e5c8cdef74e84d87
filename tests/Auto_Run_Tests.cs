using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TALVIZO.Tests.Program_Fixture;

namespace TALVIZO.Tests
{
    public class Auto_Run_Tests
    {
        private static Equipment Equip
        {
            get { return Program_Fixture.Equipment; }
        }

        private static bool Wait(Func<bool> done, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        // A vision frame as the vision PCs send it: body length, code, message index, then the fields.
        private static void Send_Frame(Socket peer, short code, params object[] fields)
        {
            peer.Send(Frame(code, fields));
            Thread.Sleep(200);
        }

        private static byte[] Frame(short code, params object[] fields)
        {
            List<byte> body = new List<byte>(BitConverter.GetBytes(0));
            foreach (object field in fields)
            {
                body.AddRange(field is double ? BitConverter.GetBytes((double)field) : BitConverter.GetBytes((int)field));
            }
            List<byte> frame = new List<byte>(BitConverter.GetBytes(body.Count));
            frame.AddRange(BitConverter.GetBytes(code));
            frame.AddRange(body);
            return frame.ToArray();
        }

        // The sequences run only while a complete recipe is applied (Equipment.Is_Interlock): one is applied as
        // Recipe › Main's Apply does, and the one before is put back with Put_Back.
        private static object Apply_Recipe()
        {
            object name = Value(Process_Memory_Address.Main_Recipe_Name);
            Main_Recipe_Manager.Instance.Create_Recipe("M_Auto_Run");
            Main_Recipe recipe = Main_Recipe_Manager.Instance.Get_Recipe("M_Auto_Run");
            recipe.tray_info = new Tray_Info_Recipe();
            recipe.vision_info = new Vision_Info_Recipe();
            recipe.process_info = new Process_Info_Recipe();
            recipe.panel_type_info = new Panel_Type_Info_Recipe();
            Main_Recipe_Manager.Instance.Save_Recipe("M_Auto_Run", recipe);
            Equip.sm.Set_Value(Process_Memory_Address.Main_Recipe_Name, "M_Auto_Run");
            return name;
        }

        private static void Put_Back(object recipe_Name)
        {
            Equip.sm.Set_Value(Process_Memory_Address.Main_Recipe_Name, recipe_Name);
            Main_Recipe_Manager.Instance.Delete_Recipe("M_Auto_Run");
        }

        private static Socket Accept(TcpListener listener)
        {
            Assert.True(Wait(() => listener.Pending(), 15000), "the program did not connect to " + listener.LocalEndpoint);
            return listener.AcceptSocket();
        }

        // The sequence thread queues interlocks while this reads the queue, so a failed copy is retried.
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

        // Runs Main's click handler of the button, as a click does whether or not Main is the screen shown.
        private static void Click(string button)
        {
            Form main = Program_Fixture.Frame.Screen_Main;
            typeof(TALVIZO.Screen.Form_Main).GetMethod(button + "_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { main.Controls.Find(button, true)[0], EventArgs.Empty });
        }

        private static object Value(DIT.SharedMemory.SharedmemoryAddressInfo address)
        {
            object value;
            Equip.sm.Get_Value(address, out value);
            return value;
        }

        // Vision: the align and AOI clients connect to the vision PCs at their settings' addresses and put the
        // heartbeat, the fine-align offsets (which the stages copy into the scanner targets) and the AOI
        // measurement result into shared memory, where the units read them.
        [Fact]
        public void Vision_Clients_Put_Peer_Results_Into_Shared_Memory()
        {
            TcpListener align = new TcpListener(IPAddress.Parse("127.0.0.211"), 8119);
            TcpListener aoi = new TcpListener(IPAddress.Parse("127.0.0.212"), 8119);
            align.Start();
            aoi.Start();
            try
            {
                Program_Fixture.Frame.ToString();
                Socket align_Peer = Accept(align);
                Socket aoi_Peer = Accept(aoi);

                Send_Frame(align_Peer, 100, 1, 1);
                Send_Frame(align_Peer, 271, 2, 0, 1, 0.5, 0.2, 0.3, 0, 1.5);
                Assert.True(Wait(() => Equip.sm.Get_Bit(Vision_Address.Fine_Align_Left_Ack)));
                Assert.True(Equip.Align_vision.isConnected);
                Assert.True(Equip.sm.Get_Bit(Vision_Address.Align_PC_Vision_Alive_Ack));
                Assert.Equal(0.5, Convert.ToDouble(Value(Vision_Address.Fine_Align_Left_Offset_X)));
                Assert.Equal(0.2, Convert.ToDouble(Value(Vision_Address.Fine_Align_Left_Offset_Y)));
                Assert.Equal(0.3, Convert.ToDouble(Value(Vision_Address.Fine_Align_Left_Offset_T)));
                Assert.Equal(1.5, Convert.ToDouble(Value(Vision_Address.Fine_Align_Left_Mark_Distance)));

                // A frame that comes in three reads (part of the length, part of the body, the rest) is joined.
                Equip.sm.Set_Bit(Vision_Address.Fine_Align_Left_Ack, false);
                byte[] split = Frame(271, 2, 0, 1, 0.25, 0.2, 0.3, 0, 1.5);
                foreach (int[] part in new[] { new[] { 0, 3 }, new[] { 3, 17 }, new[] { 20, split.Length - 20 } })
                {
                    align_Peer.Send(split, part[0], part[1], SocketFlags.None);
                    Thread.Sleep(200);
                }
                Assert.True(Wait(() => Equip.sm.Get_Bit(Vision_Address.Fine_Align_Left_Ack)));
                Assert.Equal(0.25, Convert.ToDouble(Value(Vision_Address.Fine_Align_Left_Offset_X)));

                // Module 1, NG, marks 1..8, distance, align result 1.
                Send_Frame(aoi_Peer, 262, 1, 0, 1.0, 2.0, 3.0, 4.0, 5.0, 6.0, 7.0, 8.0, 0.0, 1);
                Assert.True(Wait(() => Equip.sm.Get_Bit(Vision_Address.Measurement_Right_Ack)));
                Assert.False(Equip.sm.Get_Bit(Vision_Address.Measurement_Right_Result));
                Assert.True(Equip.sm.Get_Bit(Vision_Address.Measurement_Right_Align_Result));
                Assert.Equal(2.0, double.Parse(Value(Vision_Address.Measurement_Right_Mark_1_Point_2).ToString()));
            }
            finally
            {
                align.Stop();
                aoi.Stop();
                Equip.sm.Set_Bit(Vision_Address.Fine_Align_Left_Ack, false);
                Equip.sm.Set_Bit(Vision_Address.Measurement_Right_Ack, false);
            }
        }

        // Barcode: a panel ID read goes to the reader at the setting's address as LON and comes back without its
        // CR; a failed read (ERROR) or a reader that does not answer is not the 15-character ID Fine_Align takes.
        [Fact]
        public void Cell_ID_Reader_Returns_The_Code_The_Reader_Sends()
        {
            TcpListener reader = new TcpListener(IPAddress.Parse("127.0.0.222"), 9004);
            reader.Start();
            try
            {
                Thread peer = new Thread(() =>
                {
                    foreach (string code in new[] { "CELL-L-TEST0001", "ERROR" })
                    {
                        using (TcpClient link = reader.AcceptTcpClient())
                        {
                            NetworkStream stream = link.GetStream();
                            byte[] request = new byte[4];
                            stream.Read(request, 0, 4);
                            Assert.Equal("LON\r", Encoding.ASCII.GetString(request));
                            byte[] reply = Encoding.ASCII.GetBytes(code + "\r");
                            stream.Write(reply, 0, reply.Length);
                            Thread.Sleep(100);
                        }
                    }
                });
                peer.Start();
                Assert.Equal("CELL-L-TEST0001", Equip.Cell_ID_Left_BCR.BCR_Read());
                Assert.Equal("ERROR", Equip.Cell_ID_Left_BCR.BCR_Read());
                peer.Join();
            }
            finally
            {
                reader.Stop();
            }
            Assert.Equal(string.Empty, Equip.Cell_ID_Right_BCR.BCR_Read());
        }

        // Main-screen operator actions: Main's LD STOP and NG tray buttons toggle the loader stop and drive the NG
        // shuttle on the board stand-in; scrap from a station table is refused while the key switch is on Auto.
        [Fact]
        public void Main_Operator_Buttons_LD_Stop_NG_Shuttle_And_Scrap()
        {
            bool stop = Equip.LD_Stop;
            object recipe_Name = Apply_Recipe();
            // The button goes by the forward sensor's bit in shared memory, which the board mirror updates; the
            // shuttle takes a new move only once the one an earlier test gave it has ended (it runs with the
            // sequences, so only while a recipe is applied).
            Wait(() => Equip.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Shuttle_Fwd_Sensor) == Equip.unloader.LiftNg.Shuttle.IsForwardSensor
                && Equip.unloader.LiftNg.Shuttle.IsWorkEnd);
            bool forward = Equip.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Shuttle_Fwd_Sensor);
            try
            {
                Click("btn_LD_Stop");
                Assert.Equal(!stop, Equip.LD_Stop);

                Click("btn_ULD_Ng_Tray");
                Assert.True(Wait(() => forward ? Equip.unloader.LiftNg.Shuttle.IsBackward : Equip.unloader.LiftNg.Shuttle.IsForward), "shuttle " + forward);

                Interlock_Manager.Interlock_Msgs.Clear();
                Assert.True(Equip.Auto_Mode, "key");
                Assert.False(Equip.process.ablation_stage_2.Picker_1_Scrap());
                Assert.True(Queued("Equipment mode is Auto."));
            }
            finally
            {
                Equip.LD_Stop = stop;
                if (forward) Equip.unloader.LiftNg.Shuttle.Forward(); else Equip.unloader.LiftNg.Shuttle.Backward();
                Wait(() => forward ? Equip.unloader.LiftNg.Shuttle.IsForward : Equip.unloader.LiftNg.Shuttle.IsBackward);
                Put_Back(recipe_Name);
            }
        }

        // Main-screen operator actions: Tray unloading from Main works in Stop; the in-lifts keep their unloading
        // steps through the Stop mode that runs them (they fell back to S0000_WAIT in the same scan); the unloader's
        // lift drives its own conveyor's Y aligner (it drove the loader's).
        [Fact]
        public void Tray_Unloading_In_Stop_Keeps_The_In_Lift_Unloading()
        {
            object recipe_Name = Apply_Recipe();
            try
            {
                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause));
                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Stop));
                Assert.True(Wait(() => Equip.loader.LiftIn.UnitMode == En_Equipment_Mode.Stop && Equip.unloader.LiftIn.UnitMode == En_Equipment_Mode.Stop));
                Assert.True(Equip.unloader.ConveyorIn.AlignerY.Backward() && Wait(() => Equip.unloader.ConveyorIn.AlignerY.IsBackward));
                Assert.True(Equip.loader.LiftIn.Unload());
                Assert.True(Equip.unloader.LiftIn.Unload());
                Assert.True(Wait(() => Equip.loader.LiftIn.Step > LiftInSteps.S3100_CONVEYOR_LIFT_SENSOR_CHECK && Equip.unloader.LiftIn.Step > LiftInSteps.S3100_CONVEYOR_LIFT_SENSOR_CHECK), Equip.loader.LiftIn.Step + " " + Equip.unloader.LiftIn.Step);
                Assert.True(Equip.loader.LiftIn.Step <= LiftInSteps.S3999_TRAY_UNLOADING_END);
                Assert.True(Wait(() => Equip.unloader.ConveyorIn.AlignerY.IsForward), Equip.unloader.LiftIn.Step.ToString());
            }
            finally
            {
                Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause);
                Equip.loader.LiftIn.Step = LiftInSteps.S0000_WAIT;
                Equip.unloader.LiftIn.Step = LiftInSteps.S0000_WAIT;
                Put_Back(recipe_Name);
            }
        }

        // Auto run, OK trays out to the vehicle: once the vehicle shows its load status, the equipment answers with
        // its own and goes on to wait for the vehicle's conveyor (it fell back to S0000_WAIT with both outputs on).
        [Fact]
        public void Unloader_Conveyor_Out_Goes_On_After_The_Vehicle_Load_Status()
        {
            object recipe_Name = Apply_Recipe();
            try
            {
                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause));
                Equip.unloader.ConveyorOut.Step = ConveyorOutSteps.S2120_AGV_UNLOAD_STATUS_ON_CHECK;
                Inputs("AGV_ULD_Ok_Moving_Load_Status=1");
                Assert.True(Wait(() => Equip.unloader.ConveyorOut.Step == ConveyorOutSteps.S2150_AGV_UNLOAD_ENABLE_CONVEYOR_RUN_ON_CHECK),
                    Equip.unloader.ConveyorOut.Step.ToString());
            }
            finally
            {
                Inputs();
                Equip.unloader.ConveyorOut.Step = ConveyorOutSteps.S0000_WAIT;
                Equip.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Ok_Moving_Load_Status, false);
                Put_Back(recipe_Name);
            }
        }

        // Vehicle loading at the loader and unloader in-conveyors: the belts draw the tray in, in the positive
        // direction as the loading into the lift does (they ran negative, away from the complete sensor), and the
        // handshake ends with the equipment's load status off again (it cleared the request a second time and left
        // the load status on).
        [Fact]
        public void Conveyor_In_Vehicle_Loading_Ends_With_The_Load_Status_Off()
        {
            object recipe_Name = Apply_Recipe();
            Parameter_Setting setting = Parameter_System_Manager.Instance.Get_Setting();
            double speed = setting.Conveyor_Speed;
            Axis[] belts = { Equip.loader.ConveyorIn.MotorX, Equip.unloader.ConveyorIn.MotorX };
            double[] start = belts.Select(b => b.Position).ToArray();
            try
            {
                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause));
                setting.Conveyor_Speed = 10;
                Parameter_System_Manager.Instance.Save_System_Setting(setting);
                Equip.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_In_Moving_Load_Status, true);
                Equip.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Empty_Moving_Load_Status, true);
                typeof(LoaderConveyorIn).GetProperty("Step").SetValue(Equip.loader.ConveyorIn, ConveyorInSteps.S0200_EQP_CONVEYOR_RUN_ON);
                typeof(UnloaderConveyorIn).GetProperty("Step").SetValue(Equip.unloader.ConveyorIn, ConveyorInSteps.S0200_EQP_CONVEYOR_RUN_ON);
                Assert.True(Wait(() => Equip.loader.ConveyorIn.Step == ConveyorInSteps.S0240_AGV_CONVEYOR_RUN_ON_CHECK
                    && Equip.unloader.ConveyorIn.Step == ConveyorInSteps.S0240_AGV_CONVEYOR_RUN_ON_CHECK && !belts.Any(b => b.MotionComplete)));
                Assert.True(Wait(() => belts[0].Position > start[0] + 0.1 && belts[1].Position > start[1] + 0.1), belts[0].Position + " " + belts[1].Position);
                typeof(LoaderConveyorIn).GetProperty("Step").SetValue(Equip.loader.ConveyorIn, ConveyorInSteps.S0310_CONVEYOR_STOP);
                typeof(UnloaderConveyorIn).GetProperty("Step").SetValue(Equip.unloader.ConveyorIn, ConveyorInSteps.S0310_CONVEYOR_STOP);
                Assert.True(Wait(() => Equip.loader.ConveyorIn.IsWorkEnd && Equip.unloader.ConveyorIn.IsWorkEnd));
                Assert.False(Equip.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_In_Moving_Load_Status));
                Assert.False(Equip.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Empty_Moving_Load_Status));
            }
            finally
            {
                setting.Conveyor_Speed = speed;
                Parameter_System_Manager.Instance.Save_System_Setting(setting);
                Equip.loader.ConveyorIn.Stop();
                Equip.unloader.ConveyorIn.Stop();
                Equip.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_In_Moving_Load_Status, false);
                Equip.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Empty_Moving_Load_Status, false);
                Put_Back(recipe_Name);
            }
        }

        // Unloader in-lift rising with no trays: a stop a little off the process height still counts as reaching it
        // (an exact comparison kept the lift up check waiting for ever).
        [Fact]
        public void Unloader_In_Lift_Up_With_No_Trays_Goes_To_Unloading()
        {
            UnloaderLiftIn lift = Equip.unloader.LiftIn;
            En_Equipment_Mode unit_Mode = lift.UnitMode;
            object recipe_Name = Apply_Recipe();
            try
            {
                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause));
                typeof(UnloaderLiftIn).GetField("_loadTrayInPosition", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(lift, lift.MotorZ.Position + 0.01);
                lift.Step = LiftInSteps.S1305_LIFT_UP_CHECK;
                lift.UnitMode = En_Equipment_Mode.Manual;
                Assert.True(Wait(() => lift.Step >= LiftInSteps.S3000_TRAY_UNLOADING_START, 3000), lift.Step.ToString());
            }
            finally
            {
                lift.UnitMode = unit_Mode;
                lift.Step = LiftInSteps.S0000_WAIT;
                Put_Back(recipe_Name);
            }
        }

        // Tray count of the in-lifts: a stack top found a hair above its nominal height, one pitch per tray below
        // the process position, still counts every tray (the count was truncated, one tray short).
        [Fact]
        public void In_Lifts_Count_A_Stack_Found_A_Hair_Above_Its_Nominal_Height()
        {
            object recipe_Name = Apply_Recipe();
            Main_Recipe recipe = Main_Recipe_Manager.Instance.Get_Recipe("M_Auto_Run");
            recipe.tray_info.LD_Tray_In_Tray_Pitch = 5;
            recipe.tray_info.ULD_Tray_Empty_Tray_Pitch = 5;
            Main_Recipe_Manager.Instance.Save_Recipe("M_Auto_Run", recipe);
            Lift[] lifts = { Equip.loader.LiftIn, Equip.unloader.LiftIn };
            DIT.SharedMemory.SharedmemoryAddressInfo[] process = { Position_Parameter_Address.LD_Tray_In_Z_Process_Position,
                Position_Parameter_Address.ULD_Tray_Empty_Z_Process_Position };
            object[] old = process.Select(Value).ToArray();
            int[] counts = { Equip.LoaderInTrayCount, Equip.UnloaderInTrayCount };
            try
            {
                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause));
                Assert.True(Wait(() => lifts.All(l => l.UnitMode == En_Equipment_Mode.Pause)));
                for (int i = 0; i < lifts.Length; i++)
                {
                    Equip.sm.Set_Value(process[i], lifts[i].MotorZ.Position + 3 * 5 - 0.0001);
                }
                // The count step runs once, as the paused units do not run their loading steps themselves.
                Equip.loader.LiftIn.Step = LiftInSteps.S1350_TRAY_COUNT_SET;
                Equip.unloader.LiftIn.Step = LiftInSteps.S1350_TRAY_COUNT_SET;
                Equip.loader.LiftIn.LoadingTray();
                typeof(UnloaderLiftIn).GetMethod("LoadingTray", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Equip.unloader.LiftIn, null);
                Assert.Equal(new[] { 3, 3 }, new[] { Equip.LoaderInTrayCount, Equip.UnloaderInTrayCount });
            }
            finally
            {
                for (int i = 0; i < lifts.Length; i++)
                {
                    Equip.sm.Set_Value(process[i], old[i]);
                }
                Equip.loader.LiftIn.Step = LiftInSteps.S0000_WAIT;
                Equip.unloader.LiftIn.Step = LiftInSteps.S0000_WAIT;
                Equip.LoaderInTrayCount = counts[0];
                Equip.UnloaderInTrayCount = counts[1];
                Put_Back(recipe_Name);
            }
        }

        // The step values Equipment and the units test as numbers: light-curtain muting (ConveyorIn 1..22,
        // ConveyorOut 16..34), the conveyors' keep and belt ranges, the power measurement and its pause
        // ranges, the in-lifts' Stop ranges, and AblationStage1's tests of stage 2's step (10..25, 16<..25,
        // 28<..37, 41<..<49), which must cover the same steps AblationStage2 tests by name.
        [Fact]
        public void Step_Enums_Hold_The_Values_The_Code_Tests_Numerically()
        {
            Assert.Equal(new[] { 1, 22, 23, 29, 32, 38, 39, 53 }, new[] { ConveyorInSteps.S0100_AGV_LOADING_START, ConveyorInSteps.S0999_AGV_LOADING_END,
                ConveyorInSteps.S1000_TRAY_LOADING_START, ConveyorInSteps.S1200_CONVEYOR_MOVE_IN, ConveyorInSteps.S1230_CONVEYOR_STOP,
                ConveyorInSteps.S1999_TRAY_LOADING_END, ConveyorInSteps.S2000_TRAY_UNLOADING_START, ConveyorInSteps.S2999_TRAY_UNLOADING_END }.Select(s => (int)s));
            Assert.Equal(new[] { 15, 16, 34 }, new[] { ConveyorOutSteps.S1999_TRAY_UNLOADING_END, ConveyorOutSteps.S2000_AGV_UNLOADING_START,
                ConveyorOutSteps.S2999_AGV_UNLOADING_END }.Select(s => (int)s));
            Assert.Equal(new[] { 57, 66, 72, 76, 82, 85 }, new[] { AblationSteps.S5000_AUTO_POWER_START, AblationSteps.S5320_LASER_ON,
                AblationSteps.S5380_LASER_OFF_CHECK, AblationSteps.S5420_LASER_ON, AblationSteps.S5480_LASER_OFF_CHECK, AblationSteps.S5999_AUTO_POWER_END }.Select(s => (int)s));
            Assert.True(UnloaderHandler1Steps.S4000_MEASUREMENT_START < UnloaderHandler1Steps.S4550_MEASUREMENT_CHECK
                && UnloaderHandler1Steps.S4710_USER_COMMAND_WAIT < UnloaderHandler1Steps.S4999_MEASUREMENT_END);
            Assert.True(LiftInSteps.S2345_LIFT_DOWN_CHECK < LiftInSteps.S3000_TRAY_UNLOADING_START
                && LiftInSteps.S3000_TRAY_UNLOADING_START < LiftInSteps.S3305_LIFT_DOWN_CHECK && LiftInSteps.S3305_LIFT_DOWN_CHECK < LiftInSteps.S3999_TRAY_UNLOADING_END);
            Assert.Equal(new[] { 10, 17, 25, 29, 30, 37, 42, 48 }, new[] { AblationStageSteps.S2300_READ_BCR_START, AblationStageSteps.S3120_FINE_ALIGN_LEFT_WAIT,
                AblationStageSteps.S3999_FINE_ALIGN_END, AblationStageSteps.S4110_ABLATION_STATUS_CHECK, AblationStageSteps.S4120_ABLATION_LEFT_START,
                AblationStageSteps.S4999_ABLATION_END, AblationStageSteps.S5120_PLASMA_LEFT_START, AblationStageSteps.S5230_PLASMA_WAIT }.Select(s => (int)s));
        }

        // Auto run, pre-align load: the load check sends the stages back to their loading moves while a T axis has
        // stopped off its loading position (T was only checked for motion complete, and the panel place came next).
        [Fact]
        public void Pre_Align_Load_Waits_For_T_At_The_Loading_Position()
        {
            Pre_Align_Stage stage = Equip.before.PreAlignStage;
            DIT.SharedMemory.SharedmemoryAddressInfo[] slots = { Position_Parameter_Address.Align_Stage_1_X_Cell_Loading_Position,
                Position_Parameter_Address.Align_Stage_1_Y_Cell_Loading_Position, Position_Parameter_Address.Align_Stage_1_T_0_Position,
                Position_Parameter_Address.Align_Stage_2_X_Cell_Loading_Position, Position_Parameter_Address.Align_Stage_2_Y_Cell_Loading_Position,
                Position_Parameter_Address.Align_Stage_2_T_0_Position };
            Axis[] axes = { stage.MotorX1, stage.MotorY1, stage.MotorT1, stage.MotorX2, stage.MotorY2, stage.MotorT2 };
            object[] old = slots.Select(Value).ToArray();
            object recipe_Name = Apply_Recipe();
            try
            {
                Assert.True(Equip.Set_Equipment_Mode(En_Equipment_Mode.Pause));
                Assert.True(Wait(() => stage.UnitMode == En_Equipment_Mode.Pause && axes.All(a => a.MotionComplete)));
                for (int i = 0; i < slots.Length; i++)
                {
                    // Every axis at its loading position but T1, 1 degree off.
                    Equip.sm.Set_Value(slots[i], axes[i].Position + (i == 2 ? 1 : 0));
                }
                stage.Step = PreAlignSteps.S1110_POSITION_CHECK;
                stage.Seq_Load();
                Assert.Equal(PreAlignSteps.S1100_MOVE_STAY_POSITION, stage.Step);
            }
            finally
            {
                stage.Step = PreAlignSteps.S0000_WAIT;
                for (int i = 0; i < slots.Length; i++)
                {
                    Equip.sm.Set_Value(slots[i], old[i]);
                }
                Put_Back(recipe_Name);
            }
        }
    }
}
