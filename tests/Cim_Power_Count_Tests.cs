using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using log4net;
using log4net.Appender;
using Xunit;

namespace TALVIZO.Tests
{
    public class Cim_Power_Count_Tests
    {
        // CIM: CIM_Client connects to the host by itself and writes "UID,CMD,REQ,args" lines; the host's
        // "UID,CMD,ACK,code" sets the command's Ack, and its Result for code 0. An accepted ONLRT sets the
        // requested mode, a refused one leaves it; two answers in one read are both taken.
        [Fact]
        public void Cim_Client_Takes_The_Hosts_Acks_And_An_Accepted_ONLRT_Sets_The_Cim_Mode()
        {
            Equipment equipment = Program_Fixture.Equipment;
            TcpListener host = new TcpListener(IPAddress.Parse("127.0.7.1"), 5572);
            host.Start();
            CIM_Client client = new CIM_Client(equipment, "127.0.7.1", 5572);
            CIM_Client equipment_Client = equipment.cim_client;
            try
            {
                using (TcpClient link = host.AcceptTcpClient())
                {
                    link.ReceiveTimeout = 5000;
                    StreamReader reader = new StreamReader(link.GetStream(), Encoding.ASCII);

                    Wait(() => client.Send_On_Line("E1", true));
                    string[] online = reader.ReadLine().Split(',');
                    Assert.Equal(new[] { "ONLRT", "REQ", "E1", "ONL" }, online.Skip(1));
                    Answer(link, online[0] + ",ONLRT,ACK,0\r\n");
                    Wait(() => client.Get_Command_Ack(En_Cim_Command.ONLRT));
                    Assert.Equal(En_Cim_Mode.Online, equipment.cim_mode);

                    Assert.True(client.Send_On_Line("E1", false));
                    Answer(link, reader.ReadLine().Split(',')[0] + ",ONLRT,ACK,1\r\n");
                    Wait(() => client.Get_Command_Ack(En_Cim_Command.ONLRT));
                    Assert.False(client.Get_Command_Result(En_Cim_Command.ONLRT));
                    Assert.Equal(En_Cim_Mode.Online, equipment.cim_mode);

                    Assert.True(client.Send_Port_Status("E1", En_Port_ID.P01, En_Tray_Code.P, false, En_Port_Status.FUL, "T1"));
                    string[] port = reader.ReadLine().Split(',');
                    Assert.Equal(new[] { "PTSTR", "REQ", "E1", "P01", "P", "0", "FUL", "T1" }, port.Skip(1));
                    Assert.True(client.Send_On_Line("E1", false));
                    Answer(link, port[0] + ",PTSTR,ACK,0\r\n" + reader.ReadLine().Split(',')[0] + ",ONLRT,ACK,0\r\n");
                    Wait(() => client.Get_Command_Ack(En_Cim_Command.PTSTR) && client.Get_Command_Ack(En_Cim_Command.ONLRT));
                    Assert.True(client.Get_Command_Result(En_Cim_Command.PTSTR));
                    Assert.Equal(En_Cim_Mode.Offline, equipment.cim_mode);

                    // Online, the OK out-lift's tray-in report (PTINR) and the in-lift's tray-in request (TINRQ) wait for
                    // the host's ack; the in-lift then waits for the host's TINRT for that tray, for each tray anew.
                    equipment.cim_mode = En_Cim_Mode.Online;
                    equipment.cim_client = client;
                    UnloaderLiftOk lift_Ok = equipment.unloader.LiftOk;
                    MethodInfo loading = typeof(UnloaderLiftOk).GetMethod("LoadingTray", BindingFlags.NonPublic | BindingFlags.Instance);
                    lift_Ok.Step = LiftOutSteps.S1620_PANEL_IN_DATA_CIM_SEND;
                    Wait(() => { loading.Invoke(lift_Ok, null); return lift_Ok.Step == LiftOutSteps.S1625_PANEL_IN_DATA_CIM_SEND_CHECK; });
                    Answer(link, Uid_Of(reader, "PTINR") + ",PTINR,ACK,0\r\n");
                    Wait(() => { loading.Invoke(lift_Ok, null); return lift_Ok.Step == LiftOutSteps.S1999_LIFT_MOVE_END; });
                    LoaderLiftIn lift_In = equipment.loader.LiftIn;
                    lift_In.sequenceChangedTime.Reset();
                    using (TcpClient server_Link = new TcpClient("127.0.7.1", equipment.cim_server.Port))
                    {
                        foreach (string tray in new[] { "T1", "T2" })
                        {
                            lift_In.TrayID = tray;
                            lift_In.Step = LiftInSteps.S1530_PANEL_IN_DATA_CIM_SEND;
                            Wait(() => { lift_In.LoadingTray(); return lift_In.Step == LiftInSteps.S1535_PANEL_IN_DATA_CIM_SEND_CHECK; });
                            Answer(link, Uid_Of(reader, "TINRQ") + ",TINRQ,ACK,0\r\n");
                            Wait(() => { lift_In.LoadingTray(); return lift_In.Step != LiftInSteps.S1535_PANEL_IN_DATA_CIM_SEND_CHECK; });
                            lift_In.LoadingTray();
                            Assert.Equal(LiftInSteps.S1540_CIM_SERVER_RESULT_CHECK, lift_In.Step);
                            Answer(server_Link, "H1,TINRT,REQ," + tray + ",0,1,1,0\r\n");
                            Wait(() => { lift_In.LoadingTray(); return lift_In.Step == LiftInSteps.S1999_LIFT_LOAD_END; });
                        }
                    }
                }
            }
            finally
            {
                equipment.cim_client = equipment_Client;
                equipment.unloader.LiftOk.Step = LiftOutSteps.S0000_WAIT;
                equipment.loader.LiftIn.Step = LiftInSteps.S0000_WAIT;
                client.Dispose();
                host.Stop();
                equipment.cim_mode = En_Cim_Mode.Offline;
            }
        }

        // CIM: the CIM server answers the host's ONLCK with ACK 0 for ONL and 1 otherwise, drops a line it
        // cannot take without stopping, and an ERTQK is answered and raises its earthquake alarm; two lines that
        // come in one read are both answered.
        [Fact]
        public void Cim_Server_Answers_Host_Commands_And_Raises_The_Earthquake_Alarm()
        {
            Equipment equipment = Program_Fixture.Equipment;
            En_Alarm_Status status = Alarm_Manager.Instance.Alarm_Status;
            CIM_Server server = new CIM_Server(equipment, 5577);
            Assert.True(server.Open());
            try
            {
                using (TcpClient host = new TcpClient("127.0.7.1", 5577))
                {
                    host.ReceiveTimeout = 5000;
                    StreamReader reader = new StreamReader(host.GetStream(), Encoding.ASCII);

                    Answer(host, "H1,ONLCK,REQ,ONL\r\n");
                    Assert.Equal("H1,ONLCK,ACK,0", reader.ReadLine());
                    Assert.True(server.Get_Command_Result(En_Cim_Command.ONLCK));
                    Answer(host, "H2,ONLCK,REQ,OFL\r\n");
                    Assert.Equal("H2,ONLCK,ACK,1", reader.ReadLine());
                    Assert.False(server.Get_Command_Result(En_Cim_Command.ONLCK));

                    Answer(host, "H3,ONLCK\r\n");
                    Thread.Sleep(100);
                    Answer(host, "H4,ERTQK,REQ,1\r\n");
                    Assert.Equal("H4,ERTQK,ACK,0", reader.ReadLine());
                    Assert.Contains(Alarm_Manager.Instance.Occured_List, a => a.Code == En_Alarm_List.AL_0901_EARTHQUAKE_LEVEL_1);
                    Answer(host, "H5,ONLCK,REQ,ONL\r\nH6,ONLCK,REQ,OFL\r\n");
                    Assert.Equal("H5,ONLCK,ACK,0", reader.ReadLine());
                    Wait(() => !server.Get_Command_Result(En_Cim_Command.ONLCK));
                    Assert.Equal("H6,ONLCK,ACK,1", reader.ReadLine());
                }
            }
            finally
            {
                server.Close();
                Alarm_Manager.Instance.Alarm_Clear(En_Alarm_List.AL_0901_EARTHQUAKE_LEVEL_1);
                Alarm_Manager.Instance.Alarm_Status = status;
            }
        }

        // Power measurement: the measurement steps switch the laser on, read the meter for Measurement_Time_Sec and
        // switch it off; the average passes inside Target_Power +- Target_Margin_of_Error (bounds included)
        // and goes on to the recipe phase, outside it raises AL_0940 and ends with a new Measure_Date. The
        // fixture's meter port is closed, so every reading is 0.
        [Fact]
        public void Power_Average_Inside_The_Target_Margin_Passes_And_Outside_Raises_AL_0940()
        {
            Equipment equipment = Program_Fixture.Equipment;
            Parameter_Power saved = equipment.Power_Parameter;
            En_Alarm_Status status = Alarm_Manager.Instance.Alarm_Status;
            Assert.True(equipment.Set_Equipment_Mode(En_Equipment_Mode.Stop));
            try
            {
                Assert.True(equipment.scanner.Initialize("power.ctb"));
                Assert.Equal(AblationSteps.S5400_SCANNER_INIT, Measure(equipment, 0.5));
                Assert.DoesNotContain(Alarm_Manager.Instance.Occured_List, a => a.Code == En_Alarm_List.AL_0940_TARGET_POWER_ERROR);
                Assert.True(Convert.ToInt32(Get_Value(equipment, Process_Memory_Address.Power_Meter_Count)) > 0);

                Assert.Equal(AblationSteps.S0000_WAIT, Measure(equipment, 0.4));
                Assert.Contains(Alarm_Manager.Instance.Occured_List, a => a.Code == En_Alarm_List.AL_0940_TARGET_POWER_ERROR);
                Assert.True(equipment.Power_Parameter.Measure_Date > DateTime.Now.AddMinutes(-1));
                Assert.False(equipment.sm.Get_Bit(Input_Memory_Address.Laser_Active));
            }
            finally
            {
                equipment.process.ablation.Init_Seq();
                equipment.Set_Equipment_Mode(En_Equipment_Mode.Pause);
                Parameter_Power_Manager.Instance.Save_Parameter_Power(saved);
                Alarm_Manager.Instance.Alarm_Clear(En_Alarm_List.AL_0940_TARGET_POWER_ERROR);
                Alarm_Manager.Instance.Alarm_Status = status;
            }
        }

        // Panel counts: a new day logs the day's OK/NG counts and zeroes them, more than an hour since the last
        // flush logs and zeroes the half-hour counts; a cleaning count at the setting is left alone, one over
        // it raises AL_0970, stops loading and restarts the count.
        [Fact]
        public void Panel_Counts_Roll_Over_And_A_Cleaning_Count_Over_The_Setting_Stops_Loading()
        {
            Equipment equipment = Program_Fixture.Equipment;
            Panel_Count_Info counts = equipment.panel_count_info;
            int limit = equipment.Setting.Cleaning_Count;
            bool ld_stop = equipment.LD_Stop;
            En_Alarm_Status status = Alarm_Manager.Instance.Alarm_Status;
            try
            {
                counts.Day_ULD_OK_Count = 7;
                counts.Day_ULD_NG_Count = 2;
                counts.Minute_ULD_OK_Count = 3;
                counts.Minute_ULD_NG_Count = 1;
                counts.CleaningCount = limit;
                counts.Minute_Time = DateTime.Now.AddMinutes(-61);
                counts.Day_Time = DateTime.Now.AddDays(-1);
                Wait(() => counts.Day_ULD_OK_Count == 0 && counts.Minute_ULD_OK_Count == 0);
                Thread.Sleep(200);

                log4net.Repository.Hierarchy.Logger logger = (log4net.Repository.Hierarchy.Logger)LogManager.GetLogger("Panel_Count").Logger;
                string log = File.ReadAllText(logger.Appenders.OfType<FileAppender>().First().File);
                Assert.Contains("DAY, OK Count,7,NG Count, 2", log);
                Assert.Contains("MINUTE, OK Count,3,NG Count, 1", log);
                Assert.Equal(limit, counts.CleaningCount);
                Assert.Equal(ld_stop, equipment.LD_Stop);

                counts.CleaningCount = limit + 1;
                Wait(() => counts.CleaningCount == 0);
                Assert.True(equipment.LD_Stop);
                Assert.Contains(Alarm_Manager.Instance.Occured_List, a => a.Code == En_Alarm_List.AL_0970_CLEANING_TIME);
            }
            finally
            {
                counts.CleaningCount = 0;
                equipment.LD_Stop = ld_stop;
                Alarm_Manager.Instance.Alarm_Clear(En_Alarm_List.AL_0970_CLEANING_TIME);
                Alarm_Manager.Instance.Alarm_Status = status;
            }
        }

        /// <summary>
        /// Runs Ablation's steps from the target power setting, as the program's sequence thread does, until
        /// the energy check has passed (recipe phase) or the run has ended.
        /// </summary>
        private static AblationSteps Measure(Equipment equipment, double margin)
        {
            Parameter_Power power = equipment.Power_Parameter;
            power.Target_Setting_Frequency = 100;
            power.Target_Setting_Power = 50;
            power.Target_Power = 0.5;
            power.Target_Margin_of_Error = margin;
            power.Measurement_Time_Sec = 0.3;
            Parameter_Power_Manager.Instance.Save_Parameter_Power(power);

            Ablation ablation = equipment.process.ablation;
            ablation.UnitMode = En_Equipment_Mode.Manual;
            ablation.Step = AblationSteps.S5310_TARGET_POWER_SET;
            Stopwatch watch = Stopwatch.StartNew();
            while (ablation.Step != AblationSteps.S5400_SCANNER_INIT && ablation.Step != AblationSteps.S0000_WAIT && watch.Elapsed.TotalSeconds < 20)
            {
                ablation.ExecuteStep();
                Thread.Sleep(10);
            }
            return ablation.Step;
        }

        private static object Get_Value(Equipment equipment, DIT.SharedMemory.SharedmemoryAddressInfo address)
        {
            object value;
            Assert.True(equipment.sm.Get_Value(address, out value));
            return value;
        }

        private static void Answer(TcpClient link, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            link.GetStream().Write(bytes, 0, bytes.Length);
        }

        // The UID of the next line the host gets for the command; the equipment's other reports are passed over.
        private static string Uid_Of(StreamReader reader, string command)
        {
            string[] items = reader.ReadLine().Split(',');
            return items[1] == command ? items[0] : Uid_Of(reader, command);
        }

        private static void Wait(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            bool done;
            while (!(done = condition()) && watch.Elapsed.TotalSeconds < 10)
            {
                Thread.Sleep(10);
            }
            Assert.True(done);
        }
    }
}
