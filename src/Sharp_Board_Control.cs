/*
 * Brings up the single motion board and keeps a copy of its digital inputs, digital outputs, axes
 * and analog channels in the equipment's shared memory. Construction builds one wrapper per member
 * of the InputAxis, OutputAxis, AnalogAxis and MotorAxis enums, then starts six threads that each
 * repeat a task after a 50 ms sleep. The board thread initialises and runs the master and
 * refreshes the lists of device IDs the board reports. The DI, DO, axis and analog threads copy
 * readings into shared memory, and the interlock thread stops handler axes when a collision signal
 * is low. BoardInit gates the copy loops, and the ID maps filled by the board thread decide which
 * devices they touch.
 */
using DIT.SharedMemory;
using MMCE_Test;
using static MMCE_Test.NMCSDKLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace TALVIZO
{
    /// <summary>
    /// XMC Board 에 대한 제어용 UI
    /// </summary>
    public class Sharp_Board_Control : IDisposable
    {
        /// <summary>
        /// Filled once in Init_Alias with one DI per InputAxis value, using that numeric value as
        /// the device ID. DI_Data_Update walks these entries to build the input bit image.
        /// </summary>
        public Dictionary<InputAxis, DI> Inputs { get; private set; }
        /// <summary>
        /// Filled once in Init_Alias with one DO per OutputAxis value. DO_Data_Update reads the
        /// output states back through these entries.
        /// </summary>
        public Dictionary<OutputAxis, DO> Outputs { get; private set; }
        /// <summary>
        /// One Analog per AnalogAxis value. Analog_Data_Update queries every entry, whether or not
        /// the board lists it.
        /// </summary>
        public Dictionary<AnalogAxis, Analog> Analogs { get; private set; }
        /// <summary>
        /// One Axis per MotorAxis value, each holding a reference back to this controller.
        /// Addr_Data_update indexes this dictionary by name for every axis it publishes, so each
        /// named member must be present.
        /// </summary>
        public Dictionary<MotorAxis, Axis> Motors { get; private set; }
        /// <summary>
        /// XMC Board 는 1개만 존재 하므로 ID는 0으로 고정
        /// </summary>
        public ushort BoardID { get; private set; }
        /// <summary>
        /// Board 가 정상적으로 초기화 되었는지 표시
        /// </summary>
        public bool BoardInit { get; private set; }
        /// <summary>
        /// 정상적으로 동작중인지 여부 표시
        /// </summary>
        public EcMstMode BoardMode { get; private set; }

        /// <summary>
        /// Output device IDs the board reported on the most recent Board_Data_Update pass. The
        /// array is replaced on every pass and stays null until the first pass that gets past
        /// initialisation. DO_Data_Update skips any DO whose Device_Id is not in it.
        /// </summary>
        private ushort[] DOMap;
        /// <summary>
        /// Input device IDs from the last Board_Data_Update pass, used by DI_Data_Update the same
        /// way DOMap is used for outputs.
        /// </summary>
        private ushort[] DIMap;
        private ushort[] AnalogMap;
        /// <summary>
        /// Axis IDs read from the board into a fixed array of 100 slots. Axis_Data_Update refreshes
        /// only axes whose Device_Id appears somewhere in it.
        /// </summary>
        private ushort[] AxisMap;
        /// <summary>
        /// Each of the six threads repeats its task until IsDisposed becomes true. Init_Thread
        /// creates and starts all of them during construction.
        /// </summary>
        private Thread Board_Data_Update_Th;
        private Thread DI_Data_Update_Th;
        private Thread DO_Data_Update_Th;
        private Thread Axis_Data_Update_Th;
        private Thread Addr_Data_update_Th;
        private Thread Interlock_Th;

        /// <summary>
        /// Supplies the shared memory object (sm) that every update loop writes to and that
        /// Interlock_Update reads from.
        /// </summary>
        private Equipment _equip = null;
        /// <summary>
        /// Assigned at the end of Sharp_Board_Control_Start, after the polling threads are already
        /// running.
        /// </summary>
        public IO_Manager IO_manager = null;

        /// <summary>
        /// The constructor has side effects: the six polling threads are running before it returns,
        /// so the equipment object and its shared memory must be usable at that point.
        /// </summary>
        public Sharp_Board_Control(Equipment _equip)
        {
            this._equip = _equip;
            // The loops test this flag at the top of every pass. It must be false before
            // Sharp_Board_Control_Start launches them, or each thread would end at once.
            IsDisposed = false;            
            Sharp_Board_Control_Start();        // Board 설정 관련 메서드
            
        }
        /// <summary>
        /// BoardID, 신호,  Axis 
        /// </summary>
        private void Sharp_Board_Control_Start()
        {
            // Set before Init_Alias because every DI, DO, Analog and Axis gets the ID as a ushort
            // argument when it is built. A value assigned later would not reach wrappers that
            // already exist.
            BoardID = 0;

            // All four dictionaries are created and filled before Init_Thread runs, so no polling
            // thread ever sees one that is null or half filled.
            Inputs = new Dictionary<InputAxis, DI>();
            Outputs = new Dictionary<OutputAxis, DO>();
            Analogs = new Dictionary<AnalogAxis, Analog>();
            Motors = new Dictionary<MotorAxis, Axis>();
            // Init_Alias has to run before Init_Thread. Every update loop enumerates or indexes
            // these dictionaries from its own thread.
            Init_Alias();

            // From here on, six threads run alongside the caller. Anything these loops read has to
            // be set before this call.
            Init_Thread();

            // No update loop shown here reads IO_manager, so creating it after the threads start
            // does not affect them.
            IO_manager = new IO_Manager();           
        }

        /// <summary>
        /// Read by all six loops and written only by Dispose. Once true, each loop exits at its
        /// next while test.
        /// </summary>
        private bool IsDisposed = false;
        /// <summary>
        /// Used only on the board thread. It stays false until MC_MasterRUN succeeds and every
        /// motor has had its error reset and amp-on calls. While it is false, Board_Data_Update
        /// keeps repeating those steps. Nothing shown resets it to false, so after that the
        /// start-up block is skipped for good.
        /// </summary>
        private bool MasterRunning = false;
        /// <summary>
        /// Stops all polling threads. Dispose does not release the wrappers or the SDK, and it does
        /// not turn the amps off.
        /// </summary>
        public void Dispose()
        {
            // The flag is set before the aborts, so every loop also fails its while test at the
            // next check, after its current sleep and pass.
            IsDisposed = true;
            // Each thread is aborted in the order it was started. The loops do not depend on each
            // other to stop.
            Board_Data_Update_Th.Abort();
            DI_Data_Update_Th.Abort();
            DO_Data_Update_Th.Abort();
            Axis_Data_Update_Th.Abort();
            Addr_Data_update_Th.Abort();
            Interlock_Th.Abort();
        }

        /// <summary>
        /// Input, Output, Axis 의 Device ID를 각 Class에 추가해서 생성
        /// </summary>
        private void Init_Alias()
        {
            // Enum.GetValues returns boxed enum values. Unboxing them to ushort only succeeds when
            // the enum's underlying type is ushort. Each value is both the dictionary key and the
            // device ID, so an InputAxis member with value 100 becomes a DI for device 100. Two
            // members that share a value make Add throw ArgumentException, and the constructor
            // fails before any thread starts.
            foreach (ushort i in Enum.GetValues(typeof(InputAxis)))
            {
                // Every input device is built with the same count of 32 and the same 0u argument.
                // The board ID is 0 as set in Sharp_Board_Control_Start.
                Inputs.Add((InputAxis)i, new DI(BoardID, (ushort)i, 32, 0u));
            }
            foreach (ushort i in Enum.GetValues(typeof(OutputAxis)))
            {
                // Output devices get the same count of 32 as inputs. DO_Data_Update sizes each
                // device's address block from Status.Length, not from this argument.
                Outputs.Add((OutputAxis)i, new DO(BoardID, (ushort)i, 32));
            }
            foreach (ushort i in Enum.GetValues(typeof(AnalogAxis)))
            {
                // Analog wrappers take only the board and device IDs. Analog_Data_Update chooses
                // their shared-memory targets by Device_Id: 300, 301, 302 or any other value.
                Analogs.Add((AnalogAxis)i, new Analog(BoardID, (ushort)i));
            }
            foreach (ushort i in Enum.GetValues(typeof(MotorAxis)))
            {
                // Each Axis receives this controller as well as its IDs, so the axis objects hold
                // a reference back to the board they run on.
                Motors.Add((MotorAxis)i, new Axis(this, BoardID, (ushort)i));
            }
        }

        #region Thread

        /// <summary>
        /// Board의 세부적인 Thread 설정 메서드
        /// </summary>
        private void Init_Thread()
        {
            // Threads made with new Thread are foreground by default. These six loops therefore
            // keep the process alive until IsDisposed ends them.
            Board_Data_Update_Th = new Thread(Board_Data_Update_Th_Set);
            DI_Data_Update_Th = new Thread(DI_Data_Update_Th_Set);
            DO_Data_Update_Th = new Thread(DO_Data_Update_Th_Set);
            Axis_Data_Update_Th = new Thread(Axis_Data_Update_Th_Set);
            Addr_Data_update_Th = new Thread(Addr_Data_update_Th_Set);
            Interlock_Th = new Thread(Interlock_Th_Set);

            // After they start, the threads are not coordinated with each other. The I/O loops
            // wait on BoardInit rather than on the board thread's start order.
            Board_Data_Update_Th.Start();
            DI_Data_Update_Th.Start();
            DO_Data_Update_Th.Start();
            Axis_Data_Update_Th.Start();
            Addr_Data_update_Th.Start();
            Interlock_Th.Start();
        }
        /// <summary>
        /// The sleep comes before the work, so the first pass runs about 50 ms after start. Each
        /// pass takes 50 ms plus the time its work needs.
        /// </summary>
        private void Board_Data_Update_Th_Set()
        {
            while (IsDisposed == false)
            {
                // This fixed 50 ms wait sets the polling rate for board mode, initialisation
                // retries and the device ID maps.
                Thread.Sleep(50);
                Board_Data_Update();
            }
        }
        private void DI_Data_Update_Th_Set()
        {
            while (IsDisposed == false)
            {
                Thread.Sleep(50);
                DI_Data_Update();
            }
        }
        private void DO_Data_Update_Th_Set()
        {
            while (IsDisposed == false)
            {
                Thread.Sleep(50);
                DO_Data_Update();
            }
        }
        /// <summary>
        /// One thread runs both axis steps in sequence, so the values Addr_Data_update publishes
        /// come from the refresh that ran just before it in the same pass.
        /// </summary>
        private void Axis_Data_Update_Th_Set()
        {
            while (IsDisposed == false)
            {
                Thread.Sleep(50);
                Axis_Data_Update();
                // Addr_Data_update has no BoardInit check. The board-init bit and the axis values
                // are therefore written every 50 ms even before the board is initialised.
                Addr_Data_update();
            }
        }
        /// <summary>
        /// Despite the field name, the thread stored in Addr_Data_update_Th runs
        /// Analog_Data_Update. Addr_Data_update itself runs on the axis thread.
        /// </summary>
        private void Addr_Data_update_Th_Set()
        {
            while (IsDisposed == false)
            {
                Thread.Sleep(50);
                Analog_Data_Update();
            }
        }

        /// <summary>
        /// This is the only loop that wraps its call in try/catch. Any exception from
        /// Interlock_Update, including from Move_Stop, is discarded and the interlock is checked
        /// again 50 ms later.
        /// </summary>
        private void Interlock_Th_Set()
        {
            while (!IsDisposed)
            {
                Thread.Sleep(50);
                // Interlock_Update does not check BoardInit, so it also runs before the board is
                // initialised. Any failure in that state ends up in this empty catch.
                try
                {
                    Interlock_Update();
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        /// <summary>
        /// Board 전반에 대한 데이터 관리
        /// </summary>
        private void Board_Data_Update()
        {
            try
            {
                DateTime st = DateTime.Now;

                // BoardMode is refreshed on every pass, even before initialisation. The bool
                // result is ignored here, so a failed read still updates BoardMode through
                // Get_Board_Mode's own rules.
                Get_Board_Mode();
                // Initialisation happens until MC_Init and MC_MasterRUN have both succeeded.
                // MC_Init is not called again once it has succeeded, but the run, error reset and
                // amp-on steps repeat on later passes until the master reaches run.
                if (!BoardInit || !MasterRunning)
                {
                    // Board_Init sets BoardInit as a side effect. Returning here skips the map
                    // refresh below, so DIMap, DOMap and AxisMap keep their previous values, which
                    // are null before the first success.
                    if (!BoardInit && !Board_Init())
                    {
                        return;
                    }
      
                    // Amps are switched on only when the master reached run. If MC_MasterRUN
                    // fails, this block is entered again on the next pass.
                    if (Board_Run())
                    {
                        // Every motor in the dictionary gets a reset and an amp-on, whether or not
                        // the board lists its ID. If any call throws, control jumps to the outer
                        // catch and MasterRunning stays false. The next pass then repeats
                        // Board_Run and the whole loop for every motor.
                        foreach(var ax in Motors.Values)
                        {
                            // The reset comes before amp-on for each axis. It is tried once per
                            // start-up attempt.
                            ax.MC_Error_Reset();    // Reset 한번 시도                        
                            ax.Amp_On();            // 초기 진입시 Amp On 실행
                        }
                        // This is set only after every motor has completed both calls without
                        // throwing. The start-up block is skipped from then on.
                        MasterRunning = true;
                    }
                }
                // The counts start at 0 and are read again on every pass, so devices the board
                // adds or drops show up in the maps within about one pass.
                ushort Input_nums = 0;
                ushort Output_nums = 0;
                ushort Analog_nums = 0;
                // The return status of these count calls is not checked. If a count stays 0, the
                // matching map is empty and that loop skips every device of its kind.
                NMCSDKLib.MasterGet_DO_DeviceCount(BoardID, ref Output_nums);
                NMCSDKLib.MasterGet_DI_DeviceCount(BoardID, ref Input_nums);
                NMCSDKLib.MasterGet_AO_DeviceCount(BoardID, ref Analog_nums);

                // New arrays are allocated on every pass and the fields are replaced by reference.
                // A loop that already took the old reference keeps using the old array for the
                // rest of its pass.
                DIMap = new ushort[Input_nums];
                DOMap = new ushort[Output_nums];
                AnalogMap = new ushort[Analog_nums];
                // The ID read is skipped when the count is 0. This leaves an empty map, and
                // DI_Data_Update then writes no input bits.
                if (Input_nums > 0)
                    NMCSDKLib.MasterGet_DI_DeviceID(BoardID, DIMap);
                if (Output_nums > 0)
                    NMCSDKLib.MasterGet_DO_DeviceID(BoardID, DOMap);

                // The array holds a fixed 100 slots, and the board fills it with axis IDs. Slots
                // it does not write keep the value 0 from allocation.
                AxisMap = new ushort[100]; //최대 100개의 디바이스를 할당시킵니다.
                uint a = 0;
                // Only AxisMap is used afterwards. Axis_Data_Update checks each axis's Device_Id
                // against it.
                NMCSDKLib.MasterGetAxesID(BoardID, AxisMap);  //축들의 아이디를 읽어옵니다.
                NMCSDKLib.MasterGetAxesCount(BoardID, ref a); //현재 연결된 축들의 갯수를 확인합니다.
                uint Axis_nums = a;

                TimeSpan dif = DateTime.Now - st;
            }
            catch (Exception )
            {

            }
        }
        /// <summary>
        /// DI에 대한 Update
        /// </summary>
        private void DI_Data_Update()
        {
            // Copies the bit states of every DI the board reports as present and in OP state into
            // the input area of shared memory. Any exception, such as an address index past the
            // end of the table, ends the pass. The next attempt comes 50 ms later.
            try
            {
                DateTime st = DateTime.Now;
                #region DI_Update
                // Before initialisation DIMap can still be null. The map is filled by the board
                // thread only after BoardInit becomes true, and a Contains call on a null map
                // throws and is swallowed by the catch below.
                if (!BoardInit)
                    return;

                // A is the block number of the current DI. It selects which slice of the address
                // table that device's bits go to.
                int A = 0;
                // The address table is a flat list. Device A's bit i is written to index A *
                // Status.Length + i, so each device owns one contiguous block.
                SharedmemoryAddressInfo[] addresses = Input_Memory_Address.Get_Address_Infos();
                //Bit단위인 DI 읽기
                foreach (DI di in Inputs.Values)
                {
                    // Devices that the board does not currently list are skipped, but they still
                    // use up a block number.
                    if (DIMap.Contains(di.Device_Id))
                    {
                        EcState state;
                        // Get_State must succeed and report eST_OP before the bits are read. A
                        // device in any other state leaves its previous bits in shared memory.
                        if (di.Get_State(out state))
                            if (state == EcState.eST_OP)
                            {
                                // Status is copied only when Get_Input succeeds. A failed read
                                // leaves that device's block as it was.
                                if (di.Get_Input())
                                {
                                    for (int i = 0; i < di.Status.Length; i++)
                                    {
                                        // Worked example: with 32 Status entries, the third DI
                                        // walked (A = 2) writes bit 5 to address index 2 * 32 + 5
                                        // = 69. The formula assumes every DI has the same Status
                                        // length.
                                        _equip.sm.Set_Bit(addresses[A * di.Status.Length + i], di.Status[i]);
                                    }
                                }
                            }
                            
                            
                    }

                    // A advances for every entry, including skipped ones. An absent device
                    // therefore does not shift the blocks of the devices after it. Block numbers
                    // follow the order in which the dictionary yields its entries.
                    A++;
                }

                TimeSpan dif2 = DateTime.Now - st;
                #endregion


            }

            catch (Exception )
            {
            }
        }
        /// <summary>
        /// DO에 대한 Update
        /// </summary>
        private void DO_Data_Update()
        {
            // Mirrors DI_Data_Update for outputs. The board's current output states are read back
            // and copied into the output area of shared memory, one block of Status.Length
            // addresses per entry. Failures end the pass inside the empty catch.
            try
            {
                DateTime st = DateTime.Now;
                #region DO_Update
                // Outputs are not published before the board is initialised. DOMap is also null
                // until the board thread first fills it.
                if (!BoardInit)
                    return;

                // This block counter follows the same rules as in DI_Data_Update. It advances for
                // every DO, whether or not it is present.
                int A = 0;
                SharedmemoryAddressInfo[] addresses = Output_Memory_Address.Get_Address_Infos();
                //Bit단위인 DO 읽기
                foreach (DO _do in Outputs.Values)
                {
                    // Only output devices in the board's latest output ID list are read.
                    if (DOMap.Contains(_do.Device_Id))
                    {
                        EcState state;
                        if (_do.Get_State(out state))
                            if (state == EcState.eST_OP)
                            {
                                // Get_Ouput has to succeed before Status is copied. On failure,
                                // the addresses keep the last states they were given.
                                if (_do.Get_Ouput())
                                {
                                    for (int i = 0; i < _do.Status.Length; i++)
                                    {
                                        // The index rule matches inputs. With 32 Status entries,
                                        // the second DO walked (A = 1) writes bit 0 to address
                                        // index 32.
                                        _equip.sm.Set_Bit(addresses[A * _do.Status.Length + i], _do.Status[i]);
                                    }
                                }
                            }
                    }

                    A++;
                }

                TimeSpan dif2 = DateTime.Now - st;
                #endregion


            }

            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Axis 정보 갱신 (축 상태, 에러, 현재 속도, 현재 위치)
        /// </summary>
        private void Axis_Data_Update()
        {
            // Refreshes the live data of every axis that the board lists and that is in OP state.
            // The shared-memory publishing is done afterwards by Addr_Data_update on the same
            // thread.
            try
            {
                DateTime st = DateTime.Now;
                #region Axis_Update
                // No axis is queried until MC_Init has succeeded. AxisMap is filled by the board
                // thread only after that point.
                if (!BoardInit)
                    return;


                foreach (Axis _axis in Motors.Values)
                {
                    // This is a linear search of the 100-slot map on each axis, on every 50 ms
                    // pass.
                    if (AxisMap.Contains(_axis.Device_Id))
                    {
                        EcState state;
                        // An axis that is listed but not in eST_OP state is not refreshed.
                        // Whatever it last held is still published by Addr_Data_update.
                        if (_axis.Get_State(out state))
                            if (state == EcState.eST_OP)
                            {                                
                                // Position, velocity, status and error info are all refreshed in
                                // one OP-state pass. An exception in any of these calls skips the
                                // remaining calls and all later axes until the next pass.
                                _axis.Get_Actual_Position();
                                _axis.Get_Actual_Velocity();
                                _axis.Get_Axis_Status();
                                _axis.ErrorInfo(); // 항상 Error 로그를 갱신하고 Alive Monitor 메모리 갱신
                            }
                    }
                }

                TimeSpan dif2 = DateTime.Now - st;
                #endregion


            }

            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Axis 의 추가 정보 갱신(UI에 표시하기 위한 부분이므로 Sharedmemory 데이터 갱신)
        /// </summary>
        private void Addr_Data_update()
        {
            // Writes the board-init flag and six values per named axis into shared memory. There
            // is no BoardInit, AxisMap or state check, so axes that are absent or not operational
            // still show their last or starting values. The first exception from a lookup or a
            // write ends the rest of the pass.
            try
            {
                DateTime st = DateTime.Now;
                #region Set_Value
                // This is written first and on every pass, so the BoardInit value (false before
                // initialisation) reaches shared memory even when a later write in this method
                // fails.
                _equip.sm.Set_Bit(RS_Automation_Motor_Address.Board_Init, BoardInit);

                // Each axis block follows one pattern: AxisStatus, ErrorID, ErrorInfo0,
                // ErrorInfo1, Position and Velocity go to that axis's six addresses. A new axis
                // needs its own six lines with matching MotorAxis and address names.
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Port_Status               ,   Motors[MotorAxis.LD_Tray_In_Port ].AxisStatus              );
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Port_Error_ID              ,   Motors[MotorAxis.LD_Tray_In_Port ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Port_Error_Info_0          ,   Motors[MotorAxis.LD_Tray_In_Port ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Port_Error_Info_1          ,   Motors[MotorAxis.LD_Tray_In_Port ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Port_Actual_Position       ,   Motors[MotorAxis.LD_Tray_In_Port ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Port_Actual_Velocity       ,   Motors[MotorAxis.LD_Tray_In_Port ].Velocity);
                                                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_Out_Port_Status               ,   Motors[MotorAxis.LD_Tray_Out_Port].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_Out_Port_Error_ID             ,   Motors[MotorAxis.LD_Tray_Out_Port].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_Out_Port_Error_Info_0         ,   Motors[MotorAxis.LD_Tray_Out_Port].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_Out_Port_Error_Info_1         ,   Motors[MotorAxis.LD_Tray_Out_Port].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_Out_Port_Actual_Position      ,   Motors[MotorAxis.LD_Tray_Out_Port].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_Out_Port_Actual_Velocity      ,   Motors[MotorAxis.LD_Tray_Out_Port].Velocity);
                                                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Lift_Status                ,   Motors[MotorAxis.LD_Tray_In_Lift ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Lift_Error_ID              ,   Motors[MotorAxis.LD_Tray_In_Lift ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Lift_Error_Info_0          ,   Motors[MotorAxis.LD_Tray_In_Lift ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Lift_Error_Info_1          ,   Motors[MotorAxis.LD_Tray_In_Lift ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Lift_Actual_Position       ,   Motors[MotorAxis.LD_Tray_In_Lift ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Lift_Actual_Velocity       ,   Motors[MotorAxis.LD_Tray_In_Lift ].Velocity);
                                                                                                    
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_Out_Lift_Status               ,   Motors[MotorAxis.LD_Tray_Out_Lift].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_Out_Lift_Error_ID             ,   Motors[MotorAxis.LD_Tray_Out_Lift].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_Out_Lift_Error_Info_0         ,   Motors[MotorAxis.LD_Tray_Out_Lift].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_Out_Lift_Error_Info_1         ,   Motors[MotorAxis.LD_Tray_Out_Lift].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_Out_Lift_Actual_Position      ,   Motors[MotorAxis.LD_Tray_Out_Lift].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_Out_Lift_Actual_Velocity      ,   Motors[MotorAxis.LD_Tray_Out_Lift].Velocity);
                                                                                                    
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_TR_X_Status                   ,   Motors[MotorAxis.LD_Tray_TR_X      ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_TR_X_Error_ID                 ,   Motors[MotorAxis.LD_Tray_TR_X      ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_TR_X_Error_Info_0             ,   Motors[MotorAxis.LD_Tray_TR_X      ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_TR_X_Error_Info_1             ,   Motors[MotorAxis.LD_Tray_TR_X      ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_TR_X_Actual_Position          ,   Motors[MotorAxis.LD_Tray_TR_X      ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_TR_X_Actual_Velocity          ,   Motors[MotorAxis.LD_Tray_TR_X      ].Velocity);
                                                                                                    
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_1_X_Status                 ,   Motors[MotorAxis.LD_Handler_1_X    ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_1_X_Error_ID               ,   Motors[MotorAxis.LD_Handler_1_X    ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_1_X_Error_Info_0           ,   Motors[MotorAxis.LD_Handler_1_X    ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_1_X_Error_Info_1           ,   Motors[MotorAxis.LD_Handler_1_X    ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_1_X_Actual_Position        ,   Motors[MotorAxis.LD_Handler_1_X    ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_1_X_Actual_Velocity        ,   Motors[MotorAxis.LD_Handler_1_X    ].Velocity);
                                                                                                    
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_2_X_Status                 ,   Motors[MotorAxis.LD_Handler_2_X    ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_2_X_Error_ID               ,   Motors[MotorAxis.LD_Handler_2_X    ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_2_X_Error_Info_0           ,   Motors[MotorAxis.LD_Handler_2_X    ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_2_X_Error_Info_1           ,   Motors[MotorAxis.LD_Handler_2_X    ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_2_X_Actual_Position        ,   Motors[MotorAxis.LD_Handler_2_X    ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_2_X_Actual_Velocity        ,   Motors[MotorAxis.LD_Handler_2_X    ].Velocity);
                                                                                                    
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_1_Y_Status                 ,   Motors[MotorAxis.LD_Handler_1_Y    ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_1_Y_Error_ID               ,   Motors[MotorAxis.LD_Handler_1_Y    ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_1_Y_Error_Info_0           ,   Motors[MotorAxis.LD_Handler_1_Y    ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_1_Y_Error_Info_1           ,   Motors[MotorAxis.LD_Handler_1_Y    ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_1_Y_Actual_Position        ,   Motors[MotorAxis.LD_Handler_1_Y    ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_1_Y_Actual_Velocity        ,   Motors[MotorAxis.LD_Handler_1_Y    ].Velocity);
                                                                                                    
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_2_Y_Status                 ,   Motors[MotorAxis.LD_Handler_2_Y    ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_2_Y_Error_ID               ,   Motors[MotorAxis.LD_Handler_2_Y    ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_2_Y_Error_Info_0           ,   Motors[MotorAxis.LD_Handler_2_Y    ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_2_Y_Error_Info_1           ,   Motors[MotorAxis.LD_Handler_2_Y    ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_2_Y_Actual_Position        ,   Motors[MotorAxis.LD_Handler_2_Y    ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Handler_2_Y_Actual_Velocity        ,   Motors[MotorAxis.LD_Handler_2_Y    ].Velocity);
                                                                                                    
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Port_Status                 ,   Motors[MotorAxis.LD_Tray_In_Port ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Port_Error_ID               ,   Motors[MotorAxis.LD_Tray_In_Port ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Port_Error_Info_0           ,   Motors[MotorAxis.LD_Tray_In_Port ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Port_Error_Info_1           ,   Motors[MotorAxis.LD_Tray_In_Port ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Port_Actual_Position        ,   Motors[MotorAxis.LD_Tray_In_Port ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Tray_In_Port_Actual_Velocity        ,   Motors[MotorAxis.LD_Tray_In_Port ].Velocity);

                // The rotation-unit axes follow the same six-value pattern. Their Z and R members
                // are indexed separately.
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_1_Status            ,   Motors[MotorAxis.LD_Rotation_Unit_Z_1].AxisStatus              );
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_1_Error_ID          ,   Motors[MotorAxis.LD_Rotation_Unit_Z_1].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_1_Error_Info_0      ,   Motors[MotorAxis.LD_Rotation_Unit_Z_1].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_1_Error_Info_1      ,   Motors[MotorAxis.LD_Rotation_Unit_Z_1].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_1_Actual_Position   ,   Motors[MotorAxis.LD_Rotation_Unit_Z_1].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_1_Actual_Velocity   ,   Motors[MotorAxis.LD_Rotation_Unit_Z_1].Velocity);
                                                                              
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_1_Status            ,   Motors[MotorAxis.LD_Rotation_Unit_R_1     ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_1_Error_ID          ,   Motors[MotorAxis.LD_Rotation_Unit_R_1     ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_1_Error_Info_0      ,   Motors[MotorAxis.LD_Rotation_Unit_R_1     ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_1_Error_Info_1      ,   Motors[MotorAxis.LD_Rotation_Unit_R_1     ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_1_Actual_Position   ,   Motors[MotorAxis.LD_Rotation_Unit_R_1     ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_1_Actual_Velocity   ,   Motors[MotorAxis.LD_Rotation_Unit_R_1     ].Velocity);
                                                                              
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_2_Status            ,   Motors[MotorAxis.LD_Rotation_Unit_Z_2   ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_2_Error_ID          ,   Motors[MotorAxis.LD_Rotation_Unit_Z_2   ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_2_Error_Info_0      ,   Motors[MotorAxis.LD_Rotation_Unit_Z_2   ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_2_Error_Info_1      ,   Motors[MotorAxis.LD_Rotation_Unit_Z_2   ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_2_Actual_Position   ,   Motors[MotorAxis.LD_Rotation_Unit_Z_2   ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_2_Actual_Velocity   ,   Motors[MotorAxis.LD_Rotation_Unit_Z_2   ].Velocity);
                                                                              
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_2_Status            ,   Motors[MotorAxis.LD_Rotation_Unit_R_2     ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_2_Error_ID          ,   Motors[MotorAxis.LD_Rotation_Unit_R_2     ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_2_Error_Info_0      ,   Motors[MotorAxis.LD_Rotation_Unit_R_2     ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_2_Error_Info_1      ,   Motors[MotorAxis.LD_Rotation_Unit_R_2     ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_2_Actual_Position   ,   Motors[MotorAxis.LD_Rotation_Unit_R_2     ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_2_Actual_Velocity   ,   Motors[MotorAxis.LD_Rotation_Unit_R_2     ].Velocity);
                                                                              
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_X_1_Status             ,   Motors[MotorAxis.Pre_Align_Stage_X_1 ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_X_1_Error_ID           ,   Motors[MotorAxis.Pre_Align_Stage_X_1 ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_X_1_Error_Info_0       ,   Motors[MotorAxis.Pre_Align_Stage_X_1 ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_X_1_Error_Info_1       ,   Motors[MotorAxis.Pre_Align_Stage_X_1 ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_X_1_Actual_Position    ,   Motors[MotorAxis.Pre_Align_Stage_X_1 ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_X_1_Actual_Velocity    ,   Motors[MotorAxis.Pre_Align_Stage_X_1 ].Velocity);
                                                                                                        
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_Y_1_Status             ,   Motors[MotorAxis.Pre_Align_Stage_Y_1 ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_Y_1_Error_ID           ,   Motors[MotorAxis.Pre_Align_Stage_Y_1 ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_Y_1_Error_Info_0       ,   Motors[MotorAxis.Pre_Align_Stage_Y_1 ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_Y_1_Error_Info_1       ,   Motors[MotorAxis.Pre_Align_Stage_Y_1 ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_Y_1_Actual_Position    ,   Motors[MotorAxis.Pre_Align_Stage_Y_1 ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_Y_1_Actual_Velocity    ,   Motors[MotorAxis.Pre_Align_Stage_Y_1 ].Velocity);
                                                                                                        
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_T_1_Status             ,   Motors[MotorAxis.Pre_Align_Stage_T_1 ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_T_1_Error_ID           ,   Motors[MotorAxis.Pre_Align_Stage_T_1 ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_T_1_Error_Info_0       ,   Motors[MotorAxis.Pre_Align_Stage_T_1 ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_T_1_Error_Info_1       ,   Motors[MotorAxis.Pre_Align_Stage_T_1 ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_T_1_Actual_Position    ,   Motors[MotorAxis.Pre_Align_Stage_T_1 ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_T_1_Actual_Velocity    ,   Motors[MotorAxis.Pre_Align_Stage_T_1 ].Velocity);
                                                                                                        
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_X_2_Status             ,   Motors[MotorAxis.Pre_Align_Stage_X_2 ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_X_2_Error_ID           ,   Motors[MotorAxis.Pre_Align_Stage_X_2 ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_X_2_Error_Info_0       ,   Motors[MotorAxis.Pre_Align_Stage_X_2 ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_X_2_Error_Info_1       ,   Motors[MotorAxis.Pre_Align_Stage_X_2 ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_X_2_Actual_Position    ,   Motors[MotorAxis.Pre_Align_Stage_X_2 ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_X_2_Actual_Velocity    ,   Motors[MotorAxis.Pre_Align_Stage_X_2 ].Velocity);
                                                                                                        
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_Y_2_Status             ,   Motors[MotorAxis.Pre_Align_Stage_Y_2 ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_Y_2_Error_ID           ,   Motors[MotorAxis.Pre_Align_Stage_Y_2 ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_Y_2_Error_Info_0       ,   Motors[MotorAxis.Pre_Align_Stage_Y_2 ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_Y_2_Error_Info_1       ,   Motors[MotorAxis.Pre_Align_Stage_Y_2 ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_Y_2_Actual_Position    ,   Motors[MotorAxis.Pre_Align_Stage_Y_2 ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_Y_2_Actual_Velocity    ,   Motors[MotorAxis.Pre_Align_Stage_Y_2 ].Velocity);
                                                                                                        
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_T_2_Status             ,   Motors[MotorAxis.Pre_Align_Stage_T_2 ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_T_2_Error_ID           ,   Motors[MotorAxis.Pre_Align_Stage_T_2 ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_T_2_Error_Info_0       ,   Motors[MotorAxis.Pre_Align_Stage_T_2 ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_T_2_Error_Info_1       ,   Motors[MotorAxis.Pre_Align_Stage_T_2 ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_T_2_Actual_Position    ,   Motors[MotorAxis.Pre_Align_Stage_T_2 ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Pre_Align_Stage_T_2_Actual_Velocity    ,   Motors[MotorAxis.Pre_Align_Stage_T_2 ].Velocity);
                                                                                                        
                // The ablation axes are published the same way. Each lookup throws
                // KeyNotFoundException if the member is not in Motors, and that would end the pass
                // here.
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_X_Status                     ,   Motors[MotorAxis.Ablation_X            ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_X_Error_ID                   ,   Motors[MotorAxis.Ablation_X            ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_X_Error_Info_0               ,   Motors[MotorAxis.Ablation_X            ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_X_Error_Info_1               ,   Motors[MotorAxis.Ablation_X            ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_X_Actual_Position            ,   Motors[MotorAxis.Ablation_X            ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_X_Actual_Velocity            ,   Motors[MotorAxis.Ablation_X            ].Velocity);
                                                                                                        
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Y_1_Status                   ,   Motors[MotorAxis.Ablation_Y_1          ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Y_1_Error_ID                 ,   Motors[MotorAxis.Ablation_Y_1          ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Y_1_Error_Info_0             ,   Motors[MotorAxis.Ablation_Y_1          ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Y_1_Error_Info_1             ,   Motors[MotorAxis.Ablation_Y_1          ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Y_1_Actual_Position          ,   Motors[MotorAxis.Ablation_Y_1          ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Y_1_Actual_Velocity          ,   Motors[MotorAxis.Ablation_Y_1          ].Velocity);
                                                                                                        
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Y_2_Status                   ,   Motors[MotorAxis.Ablation_Y_2          ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Y_2_Error_ID                 ,   Motors[MotorAxis.Ablation_Y_2          ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Y_2_Error_Info_0             ,   Motors[MotorAxis.Ablation_Y_2          ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Y_2_Error_Info_1             ,   Motors[MotorAxis.Ablation_Y_2          ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Y_2_Actual_Position          ,   Motors[MotorAxis.Ablation_Y_2          ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Y_2_Actual_Velocity          ,   Motors[MotorAxis.Ablation_Y_2          ].Velocity);
                                                                                                        
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Z_Status                     ,   Motors[MotorAxis.Ablation_Z            ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Z_Error_ID                   ,   Motors[MotorAxis.Ablation_Z            ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Z_Error_Info_0               ,   Motors[MotorAxis.Ablation_Z            ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Z_Error_Info_1               ,   Motors[MotorAxis.Ablation_Z            ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Z_Actual_Position            ,   Motors[MotorAxis.Ablation_Z            ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Ablation_Z_Actual_Velocity            ,   Motors[MotorAxis.Ablation_Z            ].Velocity);
                                                                                                        
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Fine_Align_X_Status                   ,   Motors[MotorAxis.Fine_Align_X          ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Fine_Align_X_Error_ID                 ,   Motors[MotorAxis.Fine_Align_X          ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Fine_Align_X_Error_Info_0             ,   Motors[MotorAxis.Fine_Align_X          ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Fine_Align_X_Error_Info_1             ,   Motors[MotorAxis.Fine_Align_X          ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Fine_Align_X_Actual_Position          ,   Motors[MotorAxis.Fine_Align_X          ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Fine_Align_X_Actual_Velocity          ,   Motors[MotorAxis.Fine_Align_X          ].Velocity);
                                                                                                        
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Plasma_X_Status                       ,   Motors[MotorAxis.Plasma_X              ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Plasma_X_Error_ID                     ,   Motors[MotorAxis.Plasma_X              ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Plasma_X_Error_Info_0                 ,   Motors[MotorAxis.Plasma_X              ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Plasma_X_Error_Info_1                 ,   Motors[MotorAxis.Plasma_X              ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Plasma_X_Actual_Position              ,   Motors[MotorAxis.Plasma_X              ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.Plasma_X_Actual_Velocity              ,   Motors[MotorAxis.Plasma_X              ].Velocity);
                                                                                                        
                _equip.sm.Set_Value(RS_Automation_Motor_Address.AOI_Stage_T_1_Status                  ,   Motors[MotorAxis.AOI_Stage_T_1             ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.AOI_Stage_T_1_Error_ID                ,   Motors[MotorAxis.AOI_Stage_T_1             ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.AOI_Stage_T_1_Error_Info_0            ,   Motors[MotorAxis.AOI_Stage_T_1             ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.AOI_Stage_T_1_Error_Info_1            ,   Motors[MotorAxis.AOI_Stage_T_1             ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.AOI_Stage_T_1_Actual_Position         ,   Motors[MotorAxis.AOI_Stage_T_1             ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.AOI_Stage_T_1_Actual_Velocity         ,   Motors[MotorAxis.AOI_Stage_T_1             ].Velocity);
                                                                                                        
                _equip.sm.Set_Value(RS_Automation_Motor_Address.AOI_Stage_T_2_Status                  ,   Motors[MotorAxis.AOI_Stage_T_2             ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.AOI_Stage_T_2_Error_ID                ,   Motors[MotorAxis.AOI_Stage_T_2             ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.AOI_Stage_T_2_Error_Info_0            ,   Motors[MotorAxis.AOI_Stage_T_2             ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.AOI_Stage_T_2_Error_Info_1            ,   Motors[MotorAxis.AOI_Stage_T_2             ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.AOI_Stage_T_2_Actual_Position         ,   Motors[MotorAxis.AOI_Stage_T_2             ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.AOI_Stage_T_2_Actual_Velocity         ,   Motors[MotorAxis.AOI_Stage_T_2             ].Velocity);
                                                                                                        
                // The unload-side axes follow, in the same six-value pattern as the load side.
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_1_Status          ,   Motors[MotorAxis.ULD_Rotation_Unit_Z_1   ].AxisStatus              );
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_1_Error_ID        ,   Motors[MotorAxis.ULD_Rotation_Unit_Z_1   ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_1_Error_Info_0    ,   Motors[MotorAxis.ULD_Rotation_Unit_Z_1   ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_1_Error_Info_1    ,   Motors[MotorAxis.ULD_Rotation_Unit_Z_1   ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_1_Actual_Position ,   Motors[MotorAxis.ULD_Rotation_Unit_Z_1   ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_1_Actual_Velocity ,   Motors[MotorAxis.ULD_Rotation_Unit_Z_1   ].Velocity);
                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_1_Status          ,   Motors[MotorAxis.ULD_Rotation_Unit_R_1     ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_1_Error_ID        ,   Motors[MotorAxis.ULD_Rotation_Unit_R_1     ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_1_Error_Info_0    ,   Motors[MotorAxis.ULD_Rotation_Unit_R_1     ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_1_Error_Info_1    ,   Motors[MotorAxis.ULD_Rotation_Unit_R_1     ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_1_Actual_Position ,   Motors[MotorAxis.ULD_Rotation_Unit_R_1     ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_1_Actual_Velocity ,   Motors[MotorAxis.ULD_Rotation_Unit_R_1     ].Velocity);
                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_2_Status          ,   Motors[MotorAxis.ULD_Rotation_Unit_Z_2   ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_2_Error_ID        ,   Motors[MotorAxis.ULD_Rotation_Unit_Z_2   ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_2_Error_Info_0    ,   Motors[MotorAxis.ULD_Rotation_Unit_Z_2   ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_2_Error_Info_1    ,   Motors[MotorAxis.ULD_Rotation_Unit_Z_2   ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_2_Actual_Position ,   Motors[MotorAxis.ULD_Rotation_Unit_Z_2   ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_2_Actual_Velocity ,   Motors[MotorAxis.ULD_Rotation_Unit_Z_2   ].Velocity);
                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_2_Status          ,   Motors[MotorAxis.ULD_Rotation_Unit_R_2     ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_2_Error_ID        ,   Motors[MotorAxis.ULD_Rotation_Unit_R_2     ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_2_Error_Info_0    ,   Motors[MotorAxis.ULD_Rotation_Unit_R_2     ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_2_Error_Info_1    ,   Motors[MotorAxis.ULD_Rotation_Unit_R_2     ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_2_Actual_Position ,   Motors[MotorAxis.ULD_Rotation_Unit_R_2     ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_2_Actual_Velocity ,   Motors[MotorAxis.ULD_Rotation_Unit_R_2     ].Velocity);
                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_1_X_Status                ,   Motors[MotorAxis.ULD_Handler_1_X           ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_1_X_Error_ID              ,   Motors[MotorAxis.ULD_Handler_1_X           ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_1_X_Error_Info_0          ,   Motors[MotorAxis.ULD_Handler_1_X           ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_1_X_Error_Info_1          ,   Motors[MotorAxis.ULD_Handler_1_X           ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_1_X_Actual_Position       ,   Motors[MotorAxis.ULD_Handler_1_X           ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_1_X_Actual_Velocity       ,   Motors[MotorAxis.ULD_Handler_1_X           ].Velocity);
                                                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_2_X_Status                ,   Motors[MotorAxis.ULD_Handler_2_X           ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_2_X_Error_ID              ,   Motors[MotorAxis.ULD_Handler_2_X           ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_2_X_Error_Info_0          ,   Motors[MotorAxis.ULD_Handler_2_X           ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_2_X_Error_Info_1          ,   Motors[MotorAxis.ULD_Handler_2_X           ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_2_X_Actual_Position       ,   Motors[MotorAxis.ULD_Handler_2_X           ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_2_X_Actual_Velocity       ,   Motors[MotorAxis.ULD_Handler_2_X           ].Velocity);
                                                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_1_Y_Status                ,   Motors[MotorAxis.ULD_Handler_1_Y           ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_1_Y_Error_ID              ,   Motors[MotorAxis.ULD_Handler_1_Y           ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_1_Y_Error_Info_0          ,   Motors[MotorAxis.ULD_Handler_1_Y           ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_1_Y_Error_Info_1          ,   Motors[MotorAxis.ULD_Handler_1_Y           ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_1_Y_Actual_Position       ,   Motors[MotorAxis.ULD_Handler_1_Y           ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_1_Y_Actual_Velocity       ,   Motors[MotorAxis.ULD_Handler_1_Y           ].Velocity);
                                                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_2_Y_Status                ,   Motors[MotorAxis.ULD_Handler_2_Y           ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_2_Y_Error_ID              ,   Motors[MotorAxis.ULD_Handler_2_Y           ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_2_Y_Error_Info_0          ,   Motors[MotorAxis.ULD_Handler_2_Y           ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_2_Y_Error_Info_1          ,   Motors[MotorAxis.ULD_Handler_2_Y           ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_2_Y_Actual_Position       ,   Motors[MotorAxis.ULD_Handler_2_Y           ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Handler_2_Y_Actual_Velocity       ,   Motors[MotorAxis.ULD_Handler_2_Y           ].Velocity);
                                                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_OK_Lift_Z_Status             ,   Motors[MotorAxis.ULD_Tray_OK_Lift_Z        ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_OK_Lift_Z_Error_ID           ,   Motors[MotorAxis.ULD_Tray_OK_Lift_Z        ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_OK_Lift_Z_Error_Info_0       ,   Motors[MotorAxis.ULD_Tray_OK_Lift_Z        ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_OK_Lift_Z_Error_Info_1       ,   Motors[MotorAxis.ULD_Tray_OK_Lift_Z        ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_OK_Lift_Z_Actual_Position    ,   Motors[MotorAxis.ULD_Tray_OK_Lift_Z        ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_OK_Lift_Z_Actual_Velocity    ,   Motors[MotorAxis.ULD_Tray_OK_Lift_Z        ].Velocity);
                                                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_NG_Lift_Z_Status             ,   Motors[MotorAxis.ULD_Tray_NG_Lift_Z        ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_NG_Lift_Z_Error_ID           ,   Motors[MotorAxis.ULD_Tray_NG_Lift_Z        ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_NG_Lift_Z_Error_Info_0       ,   Motors[MotorAxis.ULD_Tray_NG_Lift_Z        ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_NG_Lift_Z_Error_Info_1       ,   Motors[MotorAxis.ULD_Tray_NG_Lift_Z        ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_NG_Lift_Z_Actual_Position    ,   Motors[MotorAxis.ULD_Tray_NG_Lift_Z        ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_NG_Lift_Z_Actual_Velocity    ,   Motors[MotorAxis.ULD_Tray_NG_Lift_Z        ].Velocity);
                                                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Lift_Z_Status             ,   Motors[MotorAxis.ULD_Tray_IN_Lift_Z        ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Lift_Z_Error_ID           ,   Motors[MotorAxis.ULD_Tray_IN_Lift_Z        ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Lift_Z_Error_Info_0       ,   Motors[MotorAxis.ULD_Tray_IN_Lift_Z        ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Lift_Z_Error_Info_1       ,   Motors[MotorAxis.ULD_Tray_IN_Lift_Z        ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Lift_Z_Actual_Position    ,   Motors[MotorAxis.ULD_Tray_IN_Lift_Z        ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Lift_Z_Actual_Velocity    ,   Motors[MotorAxis.ULD_Tray_IN_Lift_Z        ].Velocity);
                                                                                                       
                // The last blocks cover the unload tray transfer and port axes. If any of these
                // writes fails, only the lines after it are skipped for that pass.
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_TR_X_Status                  ,   Motors[MotorAxis.ULD_Tray_TR_X			   ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_TR_X_Error_ID                ,   Motors[MotorAxis.ULD_Tray_TR_X			   ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_TR_X_Error_Info_0            ,   Motors[MotorAxis.ULD_Tray_TR_X			   ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_TR_X_Error_Info_1            ,   Motors[MotorAxis.ULD_Tray_TR_X			   ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_TR_X_Actual_Position         ,   Motors[MotorAxis.ULD_Tray_TR_X			   ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_TR_X_Actual_Velocity         ,   Motors[MotorAxis.ULD_Tray_TR_X			   ].Velocity);
                                                                                                       
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_OK_Port_Status               ,   Motors[MotorAxis.ULD_Tray_OK_Port	   ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_OK_Port_Error_ID             ,   Motors[MotorAxis.ULD_Tray_OK_Port	   ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_OK_Port_Error_Info_0         ,   Motors[MotorAxis.ULD_Tray_OK_Port	   ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_OK_Port_Error_Info_1         ,   Motors[MotorAxis.ULD_Tray_OK_Port	   ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_OK_Port_Actual_Position      ,   Motors[MotorAxis.ULD_Tray_OK_Port	   ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_OK_Port_Actual_Velocity      ,   Motors[MotorAxis.ULD_Tray_OK_Port	   ].Velocity);
	                                                                                                   
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Port_Status               ,   Motors[MotorAxis.ULD_Tray_IN_Port	   ].AxisStatus);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Port_Error_ID             ,   Motors[MotorAxis.ULD_Tray_IN_Port	   ].ErrorID);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Port_Error_Info_0         ,   Motors[MotorAxis.ULD_Tray_IN_Port	   ].ErrorInfo0);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Port_Error_Info_1         ,   Motors[MotorAxis.ULD_Tray_IN_Port	   ].ErrorInfo1);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Port_Actual_Position      ,   Motors[MotorAxis.ULD_Tray_IN_Port	   ].Position);
                _equip.sm.Set_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Port_Actual_Velocity      ,   Motors[MotorAxis.ULD_Tray_IN_Port	   ].Velocity);
                #endregion


                TimeSpan dif2 = DateTime.Now - st;
            }

            catch (Exception )
            {
            }
        }

        /// <summary>
        /// 아날로그 값 읽기
        /// </summary>
        private void Analog_Data_Update()
        {
            // Reads every Analog in OP state and copies its eight channel values to fixed
            // shared-memory addresses chosen by the device ID. Runs on its own thread every 50 ms.
            try
            {
                DateTime st = DateTime.Now;
                // Analog values are not read until MC_Init has succeeded.
                if (!BoardInit) return;

                #region Analog_update
                EcState state;
                // Unlike the DI, DO and axis loops, this loop does not check any board ID map.
                // Every Analog in the dictionary is queried on each pass.
                foreach (Analog analog in Analogs.Values)
                {
                    // The state variable is reused for each device. Only a successful Get_State
                    // with eST_OP leads to a value read.
                    if (analog.Get_State(out state))
                    {
                        if (state == EcState.eST_OP)
                        {
                            // Datas must hold at least eight entries once Get_Values succeeds. A
                            // shorter array makes the indexing throw, which ends the pass for all
                            // later devices.
                            if (analog.Get_Values())
                            {
                                // Device 300's channels 0 to 7 go to the CDA pressure-switch and
                                // the pre-align and AOI stage vacuum addresses.
                                if (analog.Device_Id == 300)
                                {
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.CDA_1_Pressure_Switch_Air_Cylinder, analog.Datas[0]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.CDA_1_Pressure_Switch_Vaccum, analog.Datas[1]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.CDA_1_Pressure_Switch_Stage_Ionizer, analog.Datas[2]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.CDA_1_Pressure_Switch_Stage_Vaccum, analog.Datas[3]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.Pre_Align_Stage_1_Vaccum_Pressure, analog.Datas[4]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.Pre_Align_Stage_2_Vaccum_Pressure, analog.Datas[5]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.AOI_Stage_1_Vaccum_Pressure, analog.Datas[6]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.AOI_Stage_2_Vaccum_Pressure, analog.Datas[7]);
                                }

                                else if (analog.Device_Id == 301)
                                {
                                    // Device 301 supplies the eight ablation stage vacuum
                                    // pressures, channel n going to the n-th address listed.
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.Ablation_Stage_1_1_Vaccum_Pressure, analog.Datas[0]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.Ablation_Stage_1_2_Vaccum_Pressure, analog.Datas[1]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.Ablation_Stage_2_1_Vaccum_Pressure, analog.Datas[2]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.Ablation_Stage_2_2_Vaccum_Pressure, analog.Datas[3]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.Ablation_Stage_3_1_Vaccum_Pressure, analog.Datas[4]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.Ablation_Stage_3_2_Vaccum_Pressure, analog.Datas[5]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.Ablation_Stage_4_1_Vaccum_Pressure, analog.Datas[6]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.Ablation_Stage_4_2_Vaccum_Pressure, analog.Datas[7]);
                                }

                                else if (analog.Device_Id == 302)
                                {
                                    // Device 302 covers the load-side transfer, handler and
                                    // reverse vacuum pressures. Channel 7 goes to its reserved
                                    // address.
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.LD_Tray_Transfer_Vaccum_Pressure, analog.Datas[0]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.LD_Cell_Handler_1_1_Vaccum_Pressure, analog.Datas[1]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.LD_Cell_Handler_1_2_Vaccum_Pressure, analog.Datas[2]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.LD_Cell_Handler_2_1_Vaccum_Pressure, analog.Datas[3]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.LD_Cell_Handler_2_2_Vaccum_Pressure, analog.Datas[4]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.LD_Cell_Reverse_1_Vaccum_Pressure, analog.Datas[5]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.LD_Cell_Reverse_2_Vaccum_Pressure, analog.Datas[6]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.Reserved_3_CH8, analog.Datas[7]);
                                }

                                else
                                {
                                    // Every Analog whose ID is not 300, 301 or 302 ends up here.
                                    // With more than one such device, they write the same
                                    // addresses, and the last one read in a pass stays.
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.ULD_Tray_Transfer_Vaccum_Pressure, analog.Datas[0]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.ULD_Cell_Handler_1_1_Vaccum_Pressure, analog.Datas[1]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.ULD_Cell_Handler_1_2_Vaccum_Pressure, analog.Datas[2]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.ULD_Cell_Handler_2_1_Vaccum_Pressure, analog.Datas[3]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.ULD_Cell_Handler_2_2_Vaccum_Pressure, analog.Datas[4]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.ULD_Cell_Reverse_1_Vaccum_Pressure, analog.Datas[5]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.ULD_Cell_Reverse_2_Vaccum_Pressure, analog.Datas[6]);
                                    _equip.sm.Set_Value(Analog_Data_Memory_Address.Reserved_4_CH8, analog.Datas[7]);
                                }
                            }
                        }
                    }
                }

                TimeSpan dif2 = DateTime.Now - st;
                #endregion


            }

            catch (Exception )
            {
                
            }
        }

        /// <summary>
        /// Interlock 이벤트에 대한 Interlock Update
        /// </summary>
        void Interlock_Update()
        {
            // Checks the two collision-prevention inputs from shared memory and stops the matching
            // handler Y axes whenever a signal reads false.
            bool temp;
            // Get_Bit returns whether the read succeeded and puts the bit in temp. A failed read
            // triggers no stop.
            if (_equip.sm.Get_Bit(Input_Memory_Address.LD_Handle_1_Collision_Prevention, out temp))
            {
                // A false (low) signal is the stop condition. A high signal leaves the axes alone.
                if (temp == false)
                {
                    // One input stops both load handler Y axes. The stop is sent again on every 50
                    // ms pass for as long as the bit stays false, and 500 is passed to Move_Stop
                    // unchanged.
                    Motors[MotorAxis.LD_Handler_1_Y].Move_Stop(500);
                    Motors[MotorAxis.LD_Handler_2_Y].Move_Stop(500);
                }
            }
            // The unload side is checked on its own. A failed or high load-side bit does not stop
            // this check.
            if (_equip.sm.Get_Bit(Input_Memory_Address.ULD_Handle_1_Collision_Prevention, out temp))
            {
                if (temp == false)
                {
                    // Both unload handler Y axes are stopped together, again on every pass while
                    // the unload signal stays false.
                    Motors[MotorAxis.ULD_Handler_1_Y].Move_Stop(500);
                    Motors[MotorAxis.ULD_Handler_2_Y].Move_Stop(500);
                }
            }
        }

        #region Board_init, Board_run,..


        /// <summary>
        /// Board 초기화에 대한 메서드
        /// </summary>
        /// <returns></returns>
        public bool Board_Init()
        {
            // BoardInit becomes true only when MC_Init returns MC_OK. Any other status or an
            // exception sets it false. The board thread calls this only while BoardInit is false,
            // so an outside call that fails makes the board thread retry MC_Init and closes the
            // I/O gate until it succeeds.
            try
            {
                // This is the single SDK start-up call. Its MC_STATUS result alone decides the
                // outcome.
                MC_STATUS result = NMCSDKLib.MC_Init();

                if (result == MC_STATUS.MC_OK)
                {
                    // Once this is true, the I/O loops pass their gate. DIMap, DOMap and AxisMap
                    // are filled only later in that same board pass, so the I/O loops may still
                    // find them null for a moment.
                    BoardInit = true;
                    return true;
                }
                else
                {
                    BoardInit = false;
                    return false;
                }
                
            }
            catch (Exception)
            {
                // An exception from the SDK call is treated the same as a failed status, so the
                // board loop just tries again 50 ms later.
                BoardInit = false;
                return false;
            }
        }

        /// <summary>
        /// XMC Board의 mode 정보 가져오기
        /// </summary>
        /// <returns></returns>
        public bool Get_Board_Mode()
        {
            // Reads the master's current mode into BoardMode and returns whether the SDK read
            // succeeded.
            try
            {
                MC_STATUS nRet;
                // mode starts at 0. If the call fails without writing it, BoardMode becomes
                // whatever enum value has the number 0.
                byte mode = 0;
                // Uses the fixed BoardID 0. This runs on every board-thread pass, before
                // initialisation is checked.
                nRet = NMCSDKLib.MasterGetCurMode(BoardID, ref mode);
                if (nRet == MC_STATUS.MC_OK)
                {
                    BoardMode = (EcMstMode)mode;
                    return true;
                }
                else
                {
                    // BoardMode is still updated on a non-OK status, so callers must look at the
                    // return value to know whether the mode is current.
                    BoardMode = (EcMstMode)mode;
                    return false;
                }
            }
            catch (Exception )
            {
                // Only an exception gives the explicit error mode eMM_ERR. A non-OK status keeps
                // whatever value the SDK left in mode.
                BoardMode = EcMstMode.eMM_ERR;
                return false;
            }
        }

        /// <summary>
        /// 정상적으로 Board 가 가동될 때 실행하는 메서드(Init -> Run -> Update 순으로 실행됨)
        /// </summary>
        /// <returns></returns>
        public bool Board_Run()
        {
            // Asks the master to run. Board_Data_Update calls this on every pass until it succeeds
            // and the motor start-up steps complete.
            try
            {
                // MC_OK is the only success. Any other status returns false and the board thread
                // tries again 50 ms later.
                MC_STATUS result = NMCSDKLib.MC_MasterRUN(BoardID);
                if (result == MC_STATUS.MC_OK)
                    return true;


                return false;
            }
            catch (Exception )
            {
                // An exception is reported as a plain false, the same as a failed status. Callers
                // cannot tell the two cases apart.
                return false;
            }
        }

        #endregion
    }
}
