using System.Reflection;
using DIT.SharedMemory;
using System.Collections.Generic;
using MemberTypes = DIT.SharedMemory.MemberTypes;

namespace TALVIZO
{
    /// <summary>
    /// Static table of one-bit input addresses. Every public field is one SharedmemoryAddressInfo
    /// at 1000 plus a hex offset from 0x00 to 0x17F, so there are 384 consecutive addresses (1000
    /// to 1383). The Reserved_ slots keep the offsets contiguous, so removing one shifts nothing
    /// but still changes the count and the order of the reflected lists below.
    /// </summary>
    public class Input_Memory_Address
    {
        /// <summary>
        /// Base address of the input block. Each field repeats the literal 1000 in its own
        /// initializer instead of calling this method, so changing the base here alone leaves the
        /// fields at their old addresses.
        /// </summary>
        public static int Get_Start_Address()
        {
            // Must stay equal to the 1000 written into every field initializer. For example,
            // offset 0x17F maps to 1000 + 383 = 1383.
            return 1000;
        }
        /// <summary>
        /// Counts every public field of this class, Reserved_ entries included. With the current
        /// table this is 384. Any public field added later, of any type, raises this count.
        /// </summary>
        public static int Get_the_number_of_Memory_Address()
        {

            // GetFields() with no binding flags returns public static and public instance fields,
            // so private helpers are not counted. A public constant or property-backing field
            // would be counted.
            System.Reflection.FieldInfo[] fieldInfo = typeof(Input_Memory_Address).GetFields();

            // The count is only a field count. It equals the address span only while offsets stay
            // contiguous with one field per bit.
            return fieldInfo.Length;
        }

        /// <summary>
        /// Builds the address descriptors by reflection, so a new public static field is picked up
        /// without editing a list. The array order matches Get_Name_of_Memory_Address only because
        /// both call GetFields on the same type in the same way.
        /// </summary>
        public static SharedmemoryAddressInfo[] Get_Address_Infos()
        {
            // Filled in field order, with one entry per public field.
            List<SharedmemoryAddressInfo> result = new List<SharedmemoryAddressInfo>();

            // Reflection does not promise declaration order for GetFields. Callers that pair this
            // array with the names array by index depend on both calls returning the same order,
            // not on ascending addresses.
            System.Reflection.FieldInfo[] fieldInfo = typeof(Input_Memory_Address).GetFields();

            // Every public field must be a static SharedmemoryAddressInfo for the cast and the
            // null target below to work.
            foreach (FieldInfo item in fieldInfo)
            {
                // GetValue(null) reads the static field. A public instance field would throw here
                // because there is no target object. A public field of another type would throw
                // InvalidCastException and abort the whole listing. The stored reference itself is
                // returned, not a new descriptor.
                result.Add((SharedmemoryAddressInfo)item.GetValue(null));
            }

            // Returns an empty array only if the class has no public fields; with the current
            // table it holds 384 entries.
            return result.ToArray();
        }

        /// <summary>
        /// Returns the C# field names in the same reflection order as Get_Address_Infos. The name
        /// at index i belongs to the descriptor at index i, not to address 1000 + i, unless the
        /// field order happens to follow the offsets.
        /// </summary>
        public static string[] Get_Name_of_Memory_Address()
        {
            // One name per public field, including the Reserved_ slots and the fields whose
            // summaries say Reserved but whose names describe a sensor.
            List<string> result = new List<string>();
            result.Clear();
            // Uses the same GetFields call as the other two methods so that the count, the names
            // and the descriptors stay aligned.
            System.Reflection.FieldInfo[] fieldInfo = typeof(Input_Memory_Address).GetFields();

            foreach (FieldInfo item in fieldInfo)
            {
                // The identifier text is used as the display name. Renaming a field changes what
                // this returns, but its address does not change.
                result.Add(item.Name);
            }

            // The length always equals Get_the_number_of_Memory_Address() for the same loaded
            // type.
            return result.ToArray();
        }

        /// <summary>
        /// 안전정보 PLC Err Detect
        /// </summary>
        public static SharedmemoryAddressInfo Safety_PlC_Alarm = new SharedmemoryAddressInfo(1000 + 0x00, MemberTypes.Bit, 1);

        /// <summary>
        /// Auto Teach Mode Check
        /// 0: Teaching Mode
        /// 1: Auto Mode
        /// </summary>
        public static SharedmemoryAddressInfo Safety_Mode_SW_Auto = new SharedmemoryAddressInfo(1000 + 0x01, MemberTypes.Bit, 1);

        /// <summary>
        /// Auto Teach Mode Check
        /// 0: Teaching Mode
        /// 1: Auto Mode
        /// </summary>
        public static SharedmemoryAddressInfo Safety_Mode_SW_Teach = new SharedmemoryAddressInfo(1000 + 0x02, MemberTypes.Bit, 1);

        /// <summary>
        /// 모터용 서보파워 ON 확인
        /// </summary>
        public static SharedmemoryAddressInfo Motor_Control_Power_On = new SharedmemoryAddressInfo(1000 + 0x03, MemberTypes.Bit, 1);

        /// <summary>
        /// RESERVED 0x04
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_004 = new SharedmemoryAddressInfo(1000 + 0x04, MemberTypes.Bit, 1);

        /// <summary>
        /// 총괄 비상스위치
        /// </summary>
        public static SharedmemoryAddressInfo Emergency_Stop_1 = new SharedmemoryAddressInfo(1000 + 0x05, MemberTypes.Bit, 1);

        /// <summary>
        /// 로더 조작 패널 비상
        /// </summary>
        public static SharedmemoryAddressInfo Emergency_Stop_2 = new SharedmemoryAddressInfo(1000 + 0x06, MemberTypes.Bit, 1);

        /// <summary>
        /// 노트랜스퍼 장비 조작 패널 컨트롤러 출력 비상
        /// </summary>
        public static SharedmemoryAddressInfo Emergency_Stop_3 = new SharedmemoryAddressInfo(1000 + 0x07, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Emergency_Stop_4 = new SharedmemoryAddressInfo(1000 + 0x08, MemberTypes.Bit, 1);

        /// <summary>
        /// OLB 조작 패널 비상
        /// </summary>
        public static SharedmemoryAddressInfo Emergency_Stop_5 = new SharedmemoryAddressInfo(1000 + 0x09, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Emergency_Stop_6 = new SharedmemoryAddressInfo(1000 + 0x0A, MemberTypes.Bit, 1);

        /// <summary>
        /// OLB 조작 패널 비상
        /// </summary>
        public static SharedmemoryAddressInfo Emergency_Stop_7 = new SharedmemoryAddressInfo(1000 + 0x0B, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Emergency_Stop_8 = new SharedmemoryAddressInfo(1000 + 0x0C, MemberTypes.Bit, 1);

        /// <summary>
        /// 노트랜스퍼 영역 안전카텐 mute def
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_00D = new SharedmemoryAddressInfo(1000 + 0x0D, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD 영역 안전카텐 Mute Det
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_00E = new SharedmemoryAddressInfo(1000 + 0x0E, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_00F = new SharedmemoryAddressInfo(1000 + 0x0F, MemberTypes.Bit, 1);

        /// <summary>
        ///  1호기 Loader Entry part 도어 오픈감지 
        /// </summary>
        public static SharedmemoryAddressInfo Safety_Door_Open_1 = new SharedmemoryAddressInfo(1000 + 0x10, MemberTypes.Bit, 1);

        /// <summary>
        ///  1호기 Loader 이재기 도어 오픈감지
        ///  
        /// </summary>
        public static SharedmemoryAddressInfo Safety_Door_Open_2 = new SharedmemoryAddressInfo(1000 + 0x11, MemberTypes.Bit, 1);

        /// <summary>
        ///  1호기 Loader pro-align1&Laser1 part 도어 오픈감지
        /// </summary>
        public static SharedmemoryAddressInfo Safety_Door_Open_3 = new SharedmemoryAddressInfo(1000 + 0x12, MemberTypes.Bit, 1);

        /// <summary>
        ///  1호기 Loader pro-align2&Laser2 part 도어 오픈감지
        /// </summary>
        public static SharedmemoryAddressInfo Safety_Door_Open_4 = new SharedmemoryAddressInfo(1000 + 0x13, MemberTypes.Bit, 1);

        /// <summary>
        ///  1호기 Loader dust controller part 도어 오픈감지 
        /// </summary>
        public static SharedmemoryAddressInfo Safety_Door_Open_5 = new SharedmemoryAddressInfo(1000 + 0x14, MemberTypes.Bit, 1);

        /// <summary>
        ///  1호기 Loader 이재기 part 도어 오픈감지
        /// </summary>
        public static SharedmemoryAddressInfo Safety_Door_Open_6 = new SharedmemoryAddressInfo(1000 + 0x15, MemberTypes.Bit, 1);

        /// <summary>
        ///  1호기 Unloader Entry part 도어 오픈감지
        /// </summary>
        public static SharedmemoryAddressInfo Safety_Door_Open_7 = new SharedmemoryAddressInfo(1000 + 0x16, MemberTypes.Bit, 1);

        /// <summary>
        ///  1호기 Unloader 이재기 도어 오픈감지
        /// </summary>
        public static SharedmemoryAddressInfo Safety_Door_Open_8 = new SharedmemoryAddressInfo(1000 + 0x17, MemberTypes.Bit, 1);

        /// <summary>
        /// 1호기 Laser 이재기 도어 오픈 감지
        /// </summary>
        public static SharedmemoryAddressInfo Safety_Door_Open_9 = new SharedmemoryAddressInfo(1000 + 0x18, MemberTypes.Bit, 1);

        /// <summary>
        ///  1호기 laser controller1 part 도어 오픈감지
        /// </summary>
        public static SharedmemoryAddressInfo Safety_Door_Open_10 = new SharedmemoryAddressInfo(1000 + 0x19, MemberTypes.Bit, 1);

        /// <summary>
        /// 1호기 laser controller2 part 도어 오픈감지
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_01A = new SharedmemoryAddressInfo(1000 + 0x1A, MemberTypes.Bit, 1);

        /// <summary>
        /// 1호기 laser controller3 part 도어 오픈감지
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_01B = new SharedmemoryAddressInfo(1000 + 0x1B, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_01C = new SharedmemoryAddressInfo(1000 + 0x1C, MemberTypes.Bit, 1);

        /// <summary>
        /// 1호기 모션 컨트롤러 알람상태
        /// </summary>
        public static SharedmemoryAddressInfo MCUL_Alarm = new SharedmemoryAddressInfo(1000 + 0x1D, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_01E = new SharedmemoryAddressInfo(1000 + 0x1E, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_01F = new SharedmemoryAddressInfo(1000 + 0x1F, MemberTypes.Bit, 1);

        /// <summary>
        /// GPS CP BOX Smoke 감지 2019-11-21
        /// </summary>
        public static SharedmemoryAddressInfo GPS_Smoke_Temp_Run = new SharedmemoryAddressInfo(1000 + 0x20, MemberTypes.Bit, 1);

        /// <summary>
        /// GPS CP Warning (2021.03.08 / Alarm 발생시 상황에 따라 장비 정지) 물리적 연결
        /// </summary>
        public static SharedmemoryAddressInfo GPS_Temperature_Warning_B = new SharedmemoryAddressInfo(1000 + 0x21, MemberTypes.Bit, 1);

        /// <summary>
        /// UPS CP BOX Smoke 감지 2019-11-21
        /// </summary>
        public static SharedmemoryAddressInfo UPS_Smoke_Alarm_B = new SharedmemoryAddressInfo(1000 + 0x22, MemberTypes.Bit, 1);

        /// <summary>
        /// UPS CP Danger (2021.03.08 / Alarm 발생시 장비 정지) 물리적 연결
        /// </summary>
        public static SharedmemoryAddressInfo UPS_Temperature_Danger_B = new SharedmemoryAddressInfo(1000 + 0x23, MemberTypes.Bit, 1);

        /// <summary>
        /// PC LACK BOX Smoke 감지 2019-11-21
        /// </summary>
        public static SharedmemoryAddressInfo PC_RACK_Smoke_Alarm_B = new SharedmemoryAddressInfo(1000 + 0x24, MemberTypes.Bit, 1);

        /// <summary>
        /// PC RACK MAX Alarm (2021.03.08 / Alarm 발생시 장비 정지) 물리적 연결
        /// </summary>
        public static SharedmemoryAddressInfo PC_RACK_Temperature_Danger_B = new SharedmemoryAddressInfo(1000 + 0x25, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved 0x26
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_026 = new SharedmemoryAddressInfo(1000 + 0x26, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved 0x27
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_027 = new SharedmemoryAddressInfo(1000 + 0x27, MemberTypes.Bit, 1);

        /// <summary>
        /// GPS CP BOX DOOR OPEN
        /// </summary>
        public static SharedmemoryAddressInfo CP_BOX_GPS_PART_Door_Open = new SharedmemoryAddressInfo(1000 + 0x28, MemberTypes.Bit, 1);

        /// <summary>
        /// GPS CP SUPPLY Air Fan1 Alarm
        /// </summary>
        public static SharedmemoryAddressInfo CP_BOX_GPS_PART_Supply_Air_Fan_1 = new SharedmemoryAddressInfo(1000 + 0x29, MemberTypes.Bit, 1);

        /// <summary>
        /// GPS CP SUPPLY Air Fan2 Alarm
        /// </summary>
        public static SharedmemoryAddressInfo CP_BOX_GPS_PART_Supply_Air_Fan_2 = new SharedmemoryAddressInfo(1000 + 0x2A, MemberTypes.Bit, 1);

        /// <summary>
        /// GPS CP SUPPLY Air Fan3 Alarm
        /// </summary>
        public static SharedmemoryAddressInfo CP_BOX_GPS_PART_Supply_Air_Fan_3 = new SharedmemoryAddressInfo(1000 + 0x2B, MemberTypes.Bit, 1);

        /// <summary>
        /// GPS CP Exhaust Air Fan1 Alarm
        /// </summary>
        public static SharedmemoryAddressInfo CP_BOX_GPS_PART_Exhaust_Air_Fan_1 = new SharedmemoryAddressInfo(1000 + 0x2C, MemberTypes.Bit, 1);

        /// <summary>
        /// GPS CP Exhaust Air Fan2 Alarm
        /// </summary>
        public static SharedmemoryAddressInfo CP_BOX_GPS_PART_Exhaust_Air_Fan_2 = new SharedmemoryAddressInfo(1000 + 0x2D, MemberTypes.Bit, 1);

        /// <summary>
        /// GPS CP Exhaust Air Fan3 Alarm
        /// </summary>
        public static SharedmemoryAddressInfo CP_BOX_GPS_PART_Exhaust_Air_Fan_3 = new SharedmemoryAddressInfo(1000 + 0x2E, MemberTypes.Bit, 1);

        /// <summary>
        /// UPS CP BOX DOOR OPEN
        /// </summary>
        public static SharedmemoryAddressInfo CP_BOX_UPS_PART_Door_Open = new SharedmemoryAddressInfo(1000 + 0x2F, MemberTypes.Bit, 1);

        /// <summary>
        /// UPS CP Supply Aiar Fan1 Alarm
        /// </summary>
        public static SharedmemoryAddressInfo CP_BOX_UPS_PART_Supply_Air_Fan_1 = new SharedmemoryAddressInfo(1000 + 0x30, MemberTypes.Bit, 1);

        /// <summary>
        /// UPS CP Supply Aiar Fan2 Alarm
        /// </summary>
        public static SharedmemoryAddressInfo CP_BOX_UPS_PART_Supply_Air_Fan_2 = new SharedmemoryAddressInfo(1000 + 0x31, MemberTypes.Bit, 1);

        /// <summary>
        /// UPS CP Exhaust Air Fan1 Alarm
        /// </summary>
        public static SharedmemoryAddressInfo CP_BOX_UPS_PART_Exhaust_Air_Fan_1 = new SharedmemoryAddressInfo(1000 + 0x32, MemberTypes.Bit, 1);

        /// <summary>
        /// UPS CP Exhaust Air Fan2 Alarm
        /// </summary>
        public static SharedmemoryAddressInfo CP_BOX_UPS_PART_Exhaust_Air_Fan_2 = new SharedmemoryAddressInfo(1000 + 0x33, MemberTypes.Bit, 1);

        /// <summary>
        /// 3호기 Remote Release
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_034 = new SharedmemoryAddressInfo(1000 + 0x34, MemberTypes.Bit, 1);

        /// <summary>
        /// reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_035 = new SharedmemoryAddressInfo(1000 + 0x35, MemberTypes.Bit, 1);

        /// <summary>
        /// DUST Controller Door Check 감지시 Duster Motor ON Interlock
        /// 2018-12-12
        /// </summary>
        public static SharedmemoryAddressInfo Dust_Contorller_Filter_Blocked = new SharedmemoryAddressInfo(1000 + 0x36, MemberTypes.Bit, 1);

        /// <summary>
        /// DUST Collect Unit 경고등
        /// </summary>
        public static SharedmemoryAddressInfo Dust_Controller_Run = new SharedmemoryAddressInfo(1000 + 0x37, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved038 = new SharedmemoryAddressInfo(1000 + 0x38, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved039 = new SharedmemoryAddressInfo(1000 + 0x39, MemberTypes.Bit, 1);

        /// <summary>
        /// Pre Align Stage Part Pickup
        /// </summary>
        public static SharedmemoryAddressInfo CDA_1_Pressure_Switch_Air_Cylinder = new SharedmemoryAddressInfo(1000 + 0x3A, MemberTypes.Bit, 1);

        /// <summary>
        /// Pre Align Stage Vaccum 설정값 이상 이하.
        /// </summary>
        public static SharedmemoryAddressInfo CDA_1_Pressure_Switch_Vaccum = new SharedmemoryAddressInfo(1000 + 0x3B, MemberTypes.Bit, 1);

        /// <summary>
        /// 공기압 센서검출
        /// </summary>
        public static SharedmemoryAddressInfo CDA_1_Pressure_Switch_Stage_Ionizer = new SharedmemoryAddressInfo(1000 + 0x3C, MemberTypes.Bit, 1);

        /// <summary>
        /// Pre Align Stage1 Vaccum 설정값 이상 이하.
        /// </summary>
        public static SharedmemoryAddressInfo VAC_1_Pressure_Switch_Stage_Vaccum = new SharedmemoryAddressInfo(1000 + 0x3D, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_03E = new SharedmemoryAddressInfo(1000 + 0x3E, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_03F = new SharedmemoryAddressInfo(1000 + 0x3F, MemberTypes.Bit, 1);

        /// <summary>
        /// Laser Active
        /// </summary>
        public static SharedmemoryAddressInfo Laser_Active = new SharedmemoryAddressInfo(1000 + 0x40, MemberTypes.Bit, 1);

        /// <summary>
        /// Laser Fault Detected
        /// </summary>
        public static SharedmemoryAddressInfo Laser_Fault_Detected = new SharedmemoryAddressInfo(1000 + 0x41, MemberTypes.Bit, 1);

        /// <summary>
        /// Laser Ready
        /// </summary>
        public static SharedmemoryAddressInfo Laser_Ready = new SharedmemoryAddressInfo(1000 + 0x42, MemberTypes.Bit, 1);

        /// <summary>
        /// Laser Shutter Open
        /// </summary>
        public static SharedmemoryAddressInfo Laser_Shutter_Open = new SharedmemoryAddressInfo(1000 + 0x43, MemberTypes.Bit, 1);

        /// <summary>
        /// Laser Interlock Open
        /// </summary>
        public static SharedmemoryAddressInfo Laser_Interlock_Open = new SharedmemoryAddressInfo(1000 + 0x44, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_045 = new SharedmemoryAddressInfo(1000 + 0x45, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_046 = new SharedmemoryAddressInfo(1000 + 0x46, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Ion Bar Alarm
        /// </summary>
        public static SharedmemoryAddressInfo LD_Ion_Bar_Alarm = new SharedmemoryAddressInfo(1000 + 0x47, MemberTypes.Bit, 1);

        /// <summary>
        /// Ablation Ion Bar Alarm
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Ion_Bar_Alarm = new SharedmemoryAddressInfo(1000 + 0x48, MemberTypes.Bit, 1);

        /// <summary>
        /// Plasma Ion Bar Alarm
        /// </summary>
        public static SharedmemoryAddressInfo Plasma_Ion_Bar_Alarm = new SharedmemoryAddressInfo(1000 + 0x49, MemberTypes.Bit, 1);

        /// <summary>
        /// UnLoader Ion Bar Alarm
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ion_Bar_Alarm = new SharedmemoryAddressInfo(1000 + 0x4A, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_04B = new SharedmemoryAddressInfo(1000 + 0x4B, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_04C = new SharedmemoryAddressInfo(1000 + 0x4C, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_04D = new SharedmemoryAddressInfo(1000 + 0x4D, MemberTypes.Bit, 1);

        /// <summary>
        /// 로더영역 Light Curtain Detect
        /// </summary>
        public static SharedmemoryAddressInfo Loading_Light_Curtain_Det = new SharedmemoryAddressInfo(1000 + 0x4E, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD영역 Light Curtain Detect
        /// </summary>
        public static SharedmemoryAddressInfo UnLoading_Light_Curtain_Det = new SharedmemoryAddressInfo(1000 + 0x4F, MemberTypes.Bit, 1);

        /// <summary>
        /// G_NFB1_Trip_GPS_Main_Power S19P55.A1
        /// </summary>
        public static SharedmemoryAddressInfo G_NFB1_Trip_GPS_Main_Power = new SharedmemoryAddressInfo(1000 + 0x50, MemberTypes.Bit, 1);

        /// <summary>
        /// U_CP3_Trip_Safety_Power_IN S6P55. C14
        /// </summary>
        public static SharedmemoryAddressInfo U_CP3_Trip_Safety_Power_In = new SharedmemoryAddressInfo(1000 + 0x51, MemberTypes.Bit, 1);

        /// <summary>
        /// U_CP3_Trip_Safety_Power_OUT S6P57. C11
        /// </summary>
        public static SharedmemoryAddressInfo U_CP3_Trip_Safety_Power_Out = new SharedmemoryAddressInfo(1000 + 0x52, MemberTypes.Bit, 1);

        /// <summary>
        /// MC_1_OFF Main Power S19P49.A26
        /// </summary>
        public static SharedmemoryAddressInfo MC_1_Off_Main_Power = new SharedmemoryAddressInfo(1000 + 0x53, MemberTypes.Bit, 1);
        /// <summary>
        /// MC_2_OFF Mortor_Power S19P8.A39
        /// </summary>
        public static SharedmemoryAddressInfo MC_2_Off_Mortor_Power = new SharedmemoryAddressInfo(1000 + 0x54, MemberTypes.Bit, 1);
        /// <summary>
        /// MC_3_OFF Mortor_Power S19P36.A13
        /// </summary>
        public static SharedmemoryAddressInfo MC_3_Off_Motor_Power = new SharedmemoryAddressInfo(1000 + 0x55, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_056 = new SharedmemoryAddressInfo(1000 + 0x56, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_057 = new SharedmemoryAddressInfo(1000 + 0x57, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_058 = new SharedmemoryAddressInfo(1000 + 0x58, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_059 = new SharedmemoryAddressInfo(1000 + 0x59, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_05A = new SharedmemoryAddressInfo(1000 + 0x5A, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_05B = new SharedmemoryAddressInfo(1000 + 0x5B, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_05C = new SharedmemoryAddressInfo(1000 + 0x5C, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_05D = new SharedmemoryAddressInfo(1000 + 0x5D, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_05E = new SharedmemoryAddressInfo(1000 + 0x5E, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_05F = new SharedmemoryAddressInfo(1000 + 0x5F, MemberTypes.Bit, 1);


        #region AGV Loader Part

        /// <summary>
        /// AGV In Moving 시 Load 된 상태
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_In_Moving_Load_Status = new SharedmemoryAddressInfo(1000 + 0x60, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader In Request for transfer
        /// 자재 인수 요청신호
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_In_Request_For_Transfer_LD_ULD = new SharedmemoryAddressInfo(1000 + 0x61, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader In Stop Request
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_In_Stop_Request = new SharedmemoryAddressInfo(1000 + 0x62, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader In Emergency Stop
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_In_Emergency_Stop = new SharedmemoryAddressInfo(1000 + 0x63, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader In Interlock
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_In_Interlock = new SharedmemoryAddressInfo(1000 + 0x64, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader In 컨베이어 동작중
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_In_Conveyor_In_Operation = new SharedmemoryAddressInfo(1000 + 0x65, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader In Availability
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_In_Availability = new SharedmemoryAddressInfo(1000 + 0x66, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader In
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_In_Auto_Manual = new SharedmemoryAddressInfo(1000 + 0x67, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader Out에 제품 Loading 상태
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_Out_Moving_Load_Status = new SharedmemoryAddressInfo(1000 + 0x68, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader Out Request for transfer
        /// 자재 인계 요청신호
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_Out_Request_For_Transfer_LD_ULD = new SharedmemoryAddressInfo(1000 + 0x69, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader Out Stop Request
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_Out_Stop_Request = new SharedmemoryAddressInfo(1000 + 0x6A, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader Out Emergency Stop
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_Out_Emergency_Stop = new SharedmemoryAddressInfo(1000 + 0x6B, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader Out Interlock
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_Out_Interlock = new SharedmemoryAddressInfo(1000 + 0x6C, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader Out 컨베이어 동작중
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_Out_Conveyor_In_Operation = new SharedmemoryAddressInfo(1000 + 0x6D, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader Out Availability
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_Out_Availability = new SharedmemoryAddressInfo(1000 + 0x6E, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Loader Out Auto Manual
        /// </summary>
        public static SharedmemoryAddressInfo AGV_LD_Out_Auto_Manual = new SharedmemoryAddressInfo(1000 + 0x6F, MemberTypes.Bit, 1);
        #endregion

        #region AGV Unloader Part

        /// <summary>
        /// AGV Unloader In(Ok) Moving 시 Load 된 상태
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Ok_Moving_Load_Status = new SharedmemoryAddressInfo(1000 + 0x70, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Ok) Request for transfer
        /// 자재 인수 요청신호
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Ok_Request_For_Transfer_LD_ULD = new SharedmemoryAddressInfo(1000 + 0x71, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Ok) Stop Request
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Ok_Stop_Request = new SharedmemoryAddressInfo(1000 + 0x72, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Ok) Emergency
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Ok_Emergency_Stop = new SharedmemoryAddressInfo(1000 + 0x73, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Ok) Interlock
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Ok_Interlock = new SharedmemoryAddressInfo(1000 + 0x74, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Ok) 컨베이어 동작중
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Ok_Conveyor_In_Operation = new SharedmemoryAddressInfo(1000 + 0x75, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Ok) Availability
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Ok_Availability = new SharedmemoryAddressInfo(1000 + 0x76, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Ok) Auto Manual 
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Ok_Auto_Manual = new SharedmemoryAddressInfo(1000 + 0x77, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Empty) Moving 시 Load 된 상태
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Empty_Moving_Load_Status = new SharedmemoryAddressInfo(1000 + 0x78, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Empty) Request for transfer
        /// 자재 인수 요청신호
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Empty_Request_For_Transfer_LD_ULD = new SharedmemoryAddressInfo(1000 + 0x79, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Empty) Stop Request
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Empty_Stop_Request = new SharedmemoryAddressInfo(1000 + 0x7A, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Empty) Emergency
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Empty_Emergency_Stop = new SharedmemoryAddressInfo(1000 + 0x7B, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Empty) Interlock
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Empty_Interlock = new SharedmemoryAddressInfo(1000 + 0x7C, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Empty) 컨베이어 동작중
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Empty_Conveyor_In_Operation = new SharedmemoryAddressInfo(1000 + 0x7D, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Empty) Availability
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Empty_Availability = new SharedmemoryAddressInfo(1000 + 0x7E, MemberTypes.Bit, 1);

        /// <summary>
        /// AGV Unloader In(Empty) Auto Manual
        /// </summary>
        public static SharedmemoryAddressInfo AGV_ULD_Empty_Auto_Manual = new SharedmemoryAddressInfo(1000 + 0x7F, MemberTypes.Bit, 1);

        #endregion

        #region Tray Conveyor & Handler Part
        /// <summary>
        /// Loader Tray In Conveyor In Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Conveyor_In_Sensor = new SharedmemoryAddressInfo(1000 + 0x80, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Conveyor In Complete Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Conveyor_In_Complete_Sensor = new SharedmemoryAddressInfo(1000 + 0x81, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Conveyor Lift In Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Conveyor_Lift_In_Sensor = new SharedmemoryAddressInfo(1000 + 0x82, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Conveyor Lift In Complete Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Conveyor_Lift_In_Complete_Sensor = new SharedmemoryAddressInfo(1000 + 0x83, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Conveyor Lift Tray Det
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Lift_Tray_Det_Sensor = new SharedmemoryAddressInfo(1000 + 0x84, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Conveyor Lift Up 1_1 Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Lift_Up_1_1_Sensor = new SharedmemoryAddressInfo(1000 + 0x85, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Conveyor Lift Up 1_2 Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Lift_Up_1_2_Sensor = new SharedmemoryAddressInfo(1000 + 0x86, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Conveyor Lift Up 2_1 Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Lift_Up_2_1_Sensor = new SharedmemoryAddressInfo(1000 + 0x87, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Conveyor Lift Up 2_2 Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Lift_Up_2_2_Sensor = new SharedmemoryAddressInfo(1000 + 0x88, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_089 = new SharedmemoryAddressInfo(1000 + 0x89, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_08A = new SharedmemoryAddressInfo(1000 + 0x8A, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Conveyor In Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Conveyor_In_Sensor = new SharedmemoryAddressInfo(1000 + 0x8B, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Conveyor In Complete Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Conveyor_In_Complete_Sensor = new SharedmemoryAddressInfo(1000 + 0x8C, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Conveyor Lift In Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Conveyor_Lift_in_Sensor = new SharedmemoryAddressInfo(1000 + 0x8D, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Conveyor  Lift In Complete Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Conveyor_Lift_in_Complete_Sensor = new SharedmemoryAddressInfo(1000 + 0x8E, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Conveyor Lift Tray Det
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Lift_Tray_Det_Sensor = new SharedmemoryAddressInfo(1000 + 0x8F, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Conveyor Lift Up 1_1 Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Lift_Up_1_1_Sensor = new SharedmemoryAddressInfo(1000 + 0x90, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Conveyor Lift Up 1_2 Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Lift_Up_1_2_Sensor = new SharedmemoryAddressInfo(1000 + 0x91, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Conveyor Lift Up 2_1 Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Lift_Up_2_1_Sensor = new SharedmemoryAddressInfo(1000 + 0x92, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Conveyor Lift Up 2_2 Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Lift_Up_2_2_Sensor = new SharedmemoryAddressInfo(1000 + 0x93, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_094 = new SharedmemoryAddressInfo(1000 + 0x94, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_095 = new SharedmemoryAddressInfo(1000 + 0x95, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Transfer Up 상태 체크
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Transfer_Up_Sensor = new SharedmemoryAddressInfo(1000 + 0x96, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Transfer Down 상태 체크
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Transfer_Down_Sensor = new SharedmemoryAddressInfo(1000 + 0x97, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Handler Picker 1_1 Up 상태 체크
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_Picker_1_1_Up_Sensor = new SharedmemoryAddressInfo(1000 + 0x98, MemberTypes.Bit, 1);

        /// <summary>
        ///  Loader Tray Handler Picker 1_1 Down 상태 체크
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_Picker_1_1_Down_Sensor = new SharedmemoryAddressInfo(1000 + 0x99, MemberTypes.Bit, 1);

        /// <summary>
        ///  Loader Tray Handler Picker 1_2 Up 상태 체크
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_Picker_1_2_Up_Sensor = new SharedmemoryAddressInfo(1000 + 0x9A, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Handler Picker 1_2 Down 상태 체크
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_Picker_1_2_Down_Sensor = new SharedmemoryAddressInfo(1000 + 0x9B, MemberTypes.Bit, 1);

        /// <summary>
        ///  Loader Tray Handler Picker 2_1 Up 상태 체크
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_Picker_2_1_Up_Sensor = new SharedmemoryAddressInfo(1000 + 0x9C, MemberTypes.Bit, 1);

        /// <summary>
        ///  Loader Tray Handler Picker 2_1 Down 상태 체크
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_Picker_2_1_Down_Sensor = new SharedmemoryAddressInfo(1000 + 0x9D, MemberTypes.Bit, 1);

        /// <summary>
        ///  Loader Tray Handler Picker 2_2 Up 상태 체크
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_Picker_2_2_Up_Sensor = new SharedmemoryAddressInfo(1000 + 0x9E, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Handler Picker 2_2 Down 상태 체크
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_Picker_2_2_Down_Sensor = new SharedmemoryAddressInfo(1000 + 0x9F, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Stacker 1 Fwd Check
        /// 2023.09.13 - 고민이;; I/O 증설이 없는 하드웨어로는 Stacker의 체크를 Fwd 가 TRUE 일때 Bwd가 None 일때로 처리해야함.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Stacker_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xA0, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Stacker 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Stacker_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xA1, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Stacker 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Stacker_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xA2, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Stacker 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Stacker_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xA3, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Stacker 3 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Stacker_3_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xA4, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Stacker 3 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Stacker_3_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xA5, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Stacker 4 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Stacker_4_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xA6, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Stacker 4 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Stacker_4_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xA7, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Clamp 1 Clamp Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Clamp_1_Clamp_Sensor = new SharedmemoryAddressInfo(1000 + 0xA8, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Clamp 1 Unclamp Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Clamp_1_Unclamp_Sensor = new SharedmemoryAddressInfo(1000 + 0xA9, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Clamp 2 Clamp Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Clamp_2_Clamp_Sensor = new SharedmemoryAddressInfo(1000 + 0xAA, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Clamp 2 Unclamp Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Clamp_2_Unclamp_Sensor = new SharedmemoryAddressInfo(1000 + 0xAB, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Align Top 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Align_Top_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xAC, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Align Top 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Align_Top_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xAD, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Align Top 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Align_Top_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xAE, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Align Top 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Align_Top_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xAF, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Align X 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Align_X_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xB0, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray ION Align X 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Align_X_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xB1, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Align X 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Align_X_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xB2, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray ION Align X 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Align_X_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xB3, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Align Y 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Align_Y_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xB4, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Align Y 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Align_Y_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xB5, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray In Align Y 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Align_Y_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xB6, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray ION Align Y 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Align_Y_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xB7, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0B8 = new SharedmemoryAddressInfo(1000 + 0xB8, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0B9 = new SharedmemoryAddressInfo(1000 + 0xB9, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0BA = new SharedmemoryAddressInfo(1000 + 0xBA, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0BB = new SharedmemoryAddressInfo(1000 + 0xBB, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0BC = new SharedmemoryAddressInfo(1000 + 0xBC, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0BD = new SharedmemoryAddressInfo(1000 + 0xBD, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0BE = new SharedmemoryAddressInfo(1000 + 0xBE, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0BF = new SharedmemoryAddressInfo(1000 + 0xBF, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Stacker 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Stacker_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xC0, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Stacker 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Stacker_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xC1, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Stacker 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Stacker_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xC2, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Stacker 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Stacker_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xC3, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Stacker 3 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Stacker_3_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xC4, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Stacker 3 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Stacker_3_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xC5, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Stacker 4 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Stacker_4_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xC6, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Stacker 4 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Stacker_4_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xC7, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Clamp 1 Clamp Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Clamp_1_Clamp_Sensor = new SharedmemoryAddressInfo(1000 + 0xC8, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Clamp 1 Unclamp Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Clamp_1_Unclamp_Sensor = new SharedmemoryAddressInfo(1000 + 0xC9, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Clamp 2 Clamp Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Clamp_2_Clamp_Sensor = new SharedmemoryAddressInfo(1000 + 0xCA, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Clamp 2 Unclamp Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Clamp_2_Unclamp_Sensor = new SharedmemoryAddressInfo(1000 + 0xCB, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Align Top 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Align_Top_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xCC, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Align Top 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Align_Top_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xCD, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Align Top 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Align_Top_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xCE, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Align Top 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Align_Top_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xCF, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Align X 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Align_X_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xD0, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray ION Align X 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Align_X_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xD1, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Align X 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Align_X_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xD2, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray ION Align X 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Align_X_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xD3, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Align Y 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Align_Y_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xD4, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Align Y 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Align_Y_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xD5, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Out Align Y 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Align_Y_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xD6, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray ION Align Y 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Align_Y_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0xD7, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0D8 = new SharedmemoryAddressInfo(1000 + 0xD8, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0D9 = new SharedmemoryAddressInfo(1000 + 0xD9, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0DA = new SharedmemoryAddressInfo(1000 + 0xDA, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0DB = new SharedmemoryAddressInfo(1000 + 0xDB, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0DC = new SharedmemoryAddressInfo(1000 + 0xDC, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0DD = new SharedmemoryAddressInfo(1000 + 0xDD, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0DE = new SharedmemoryAddressInfo(1000 + 0xDE, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0DF = new SharedmemoryAddressInfo(1000 + 0xDF, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Tray Transfer Vaccum On Chck
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Transfer_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xE0, MemberTypes.Bit, 1);

        /// <summary>
        ///  Loader Cell Handler 1_1 Vaccum On Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Cell_Handler_1_1_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xE1, MemberTypes.Bit, 1);

        /// <summary>
        ///  Loader Cell Handler 1_2 Vaccum On Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Cell_Handler_1_2_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xE2, MemberTypes.Bit, 1);

        /// <summary>
        ///  Loader Cell Handler 2_1 Vaccum On Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Cell_Handler_2_1_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xE3, MemberTypes.Bit, 1);

        /// <summary>
        ///  Loader Cell Handler 2_2 Vaccum On Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Cell_Handler_2_2_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xE4, MemberTypes.Bit, 1);

        /// <summary>
        ///  Loader Cell Handler Reverse 1 Vaccum On Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Cell_Reverse_1_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xE5, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Cell Handler Reverse 2 Vaccum On Check
        /// </summary>
        public static SharedmemoryAddressInfo LD_Cell_Reverse_2_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xE6, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0E7 = new SharedmemoryAddressInfo(1000 + 0xE7, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0E8 = new SharedmemoryAddressInfo(1000 + 0xE8, MemberTypes.Bit, 1);

        /// <summary>
        /// 프리얼라인 스테이지1 Part Pickup 확인
        /// </summary>
        public static SharedmemoryAddressInfo Pre_Align_Stage_1_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xE9, MemberTypes.Bit, 1);

        /// <summary>
        /// 프리얼라인 스테이지2 Part Pickup 확인
        /// </summary>
        public static SharedmemoryAddressInfo Pre_Align_Stage_2_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xEA, MemberTypes.Bit, 1);

        /// <summary>
        /// AOI 스테이지1 Part Pickup 확인
        /// </summary>
        public static SharedmemoryAddressInfo AOI_Stage_1_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xEB, MemberTypes.Bit, 1);

        /// <summary>
        /// AOI 스테이지2 Part Pickup 확인
        /// </summary>
        public static SharedmemoryAddressInfo AOI_Stage_2_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xEC, MemberTypes.Bit, 1);

        /// <summary>
        /// 어블레이션 스테이지1_1 Part Pickup 확인
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Stage_1_1_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xED, MemberTypes.Bit, 1);

        /// <summary>
        /// 어블레이션 스테이지1_2 Part Pickup 확인
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Stage_1_2_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xEE, MemberTypes.Bit, 1);

        /// <summary>
        /// 어블레이션 스테이지2_1 Part Pickup 확인
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Stage_2_1_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xEF, MemberTypes.Bit, 1);

        /// <summary>
        /// 어블레이션 스테이지2_2 Part Pickup 확인
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Stage_2_2_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xF0, MemberTypes.Bit, 1);

        /// <summary>
        /// 어블레이션 스테이지3_1 Part Pickup 확인
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Stage_3_1_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xF1, MemberTypes.Bit, 1);

        /// <summary>
        /// 어블레이션 스테이지3_2 Part Pickup 확인
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Stage_3_2_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xF2, MemberTypes.Bit, 1);

        /// <summary>
        /// 어블레이션 스테이지4_1 Part Pickup 확인
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Stage_4_1_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xF3, MemberTypes.Bit, 1);

        /// <summary>
        /// 어블레이션 스테이지4_2 Part Pickup 확인
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Stage_4_2_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0xF4, MemberTypes.Bit, 1);

        /// <summary>
        /// 로더영역 Light Curtain Muting Reset Push Button
        /// </summary>
        public static SharedmemoryAddressInfo LD_Muting_Reset_PUSH_BUTTON = new SharedmemoryAddressInfo(1000 + 0xF5, MemberTypes.Bit, 1);

        /// <summary>
        /// 언로더영역 Light Curtain Muting Reset Push Button
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Muting_Reset_PUSH_BUTTON = new SharedmemoryAddressInfo(1000 + 0xF6, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0F7 = new SharedmemoryAddressInfo(1000 + 0xF7, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader NG Port Tray Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Port_Tray_Detect_Sensor = new SharedmemoryAddressInfo(1000 + 0xF8, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0F9 = new SharedmemoryAddressInfo(1000 + 0xF9, MemberTypes.Bit, 1);

        /// <summary>
        /// Loader Handle1 Collision Prevention
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handle_1_Collision_Prevention = new SharedmemoryAddressInfo(1000 + 0xFA, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Handle1 Collision Prevention
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handle_1_Collision_Prevention = new SharedmemoryAddressInfo(1000 + 0xFB, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0FC = new SharedmemoryAddressInfo(1000 + 0xFC, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_0FD = new SharedmemoryAddressInfo(1000 + 0xFD, MemberTypes.Bit, 1);

        /// <summary>
        /// LASER SHUTTER OPEN SENSOR 2022-02-25
        /// </summary>
        public static SharedmemoryAddressInfo Laser_Shutter_Open_Sensor = new SharedmemoryAddressInfo(1000 + 0xFE, MemberTypes.Bit, 1);

        /// <summary>
        /// LASER SHUTTER CLOSE SENSOR 2022-02-25
        /// </summary>
        public static SharedmemoryAddressInfo Laser_Shutter_Close_Sensor = new SharedmemoryAddressInfo(1000 + 0xFF, MemberTypes.Bit, 1);

        /// <summary>
        /// Ok Out Conveyor In Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Conveyor_In_Sensor = new SharedmemoryAddressInfo(1000 + 0x100, MemberTypes.Bit, 1);

        /// <summary>
        /// Ok Out Conveyor Out Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Conveyor_Out_Sensor = new SharedmemoryAddressInfo(1000 + 0x101, MemberTypes.Bit, 1);

        /// <summary>
        /// Ok Out Conveyor Lift In Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Conveyor_Lift_In_Sensor = new SharedmemoryAddressInfo(1000 + 0x102, MemberTypes.Bit, 1);

        /// <summary>
        /// Ok Out Conveyor Lift Out Complete Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Conveyor_Lift_Out_Sensor = new SharedmemoryAddressInfo(1000 + 0x103, MemberTypes.Bit, 1);

        /// <summary>
        /// Ok Out Conveyor Lift Tray Det
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Lift_Tray_Det_Sensor = new SharedmemoryAddressInfo(1000 + 0x104, MemberTypes.Bit, 1);

        /// <summary>
        /// Ok Out Conveyor Lift Up 1_1 Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Lift_Up_1_1_Sensor = new SharedmemoryAddressInfo(1000 + 0x105, MemberTypes.Bit, 1);

        /// <summary>
        /// Ok Out Conveyor Lift Up 1_2 Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Lift_Up_1_2_Sensor = new SharedmemoryAddressInfo(1000 + 0x106, MemberTypes.Bit, 1);

        /// <summary>
        /// Ok Out Conveyor Lift Up 2_1 Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Lift_Up_2_1_Sensor = new SharedmemoryAddressInfo(1000 + 0x107, MemberTypes.Bit, 1);

        /// <summary>
        /// Ok Out Conveyor Lift Up 2_2 Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Lift_Up_2_2_Sensor = new SharedmemoryAddressInfo(1000 + 0x108, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_109 = new SharedmemoryAddressInfo(1000 + 0x109, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_10A = new SharedmemoryAddressInfo(1000 + 0x10A, MemberTypes.Bit, 1);

        /// <summary>
        /// Empty In Conveyor In Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Conveyor_In_Sensor = new SharedmemoryAddressInfo(1000 + 0x10B, MemberTypes.Bit, 1);

        /// <summary>
        /// Empty In Conveyor In Complete Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Conveyor_In_Complete_Sensor = new SharedmemoryAddressInfo(1000 + 0x10C, MemberTypes.Bit, 1);

        /// <summary>
        /// Empty In Conveyor Lift In Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Conveyor_Lift_In_Sensor = new SharedmemoryAddressInfo(1000 + 0x10D, MemberTypes.Bit, 1);

        /// <summary>
        /// Empty In Conveyor Lift In Complete Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Conveyor_Lift_In_Complete_Sensor = new SharedmemoryAddressInfo(1000 + 0x10E, MemberTypes.Bit, 1);

        /// <summary>
        /// Empty In Conveyor Lift Tray Det
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Lift_Tray_Det_Sensor = new SharedmemoryAddressInfo(1000 + 0x10F, MemberTypes.Bit, 1);

        /// <summary>
        /// Empty In Conveyor Lift Up 1_1 Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Lift_Up_1_1_Sensor = new SharedmemoryAddressInfo(1000 + 0x110, MemberTypes.Bit, 1);

        /// <summary>
        /// Empty In Conveyor Lift Up 1_2 Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Lift_Up_1_2_Sensor = new SharedmemoryAddressInfo(1000 + 0x111, MemberTypes.Bit, 1);

        /// <summary>
        /// Empty In Conveyor Lift Up 2_1 Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Lift_Up_2_1_Sensor = new SharedmemoryAddressInfo(1000 + 0x112, MemberTypes.Bit, 1);

        /// <summary>
        /// Empty In Conveyor Lift Up 2_2 Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Lift_Up_2_2_Sensor = new SharedmemoryAddressInfo(1000 + 0x113, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_114 = new SharedmemoryAddressInfo(1000 + 0x114, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_115 = new SharedmemoryAddressInfo(1000 + 0x115, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Transfer Up 확인
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_Transfer_Up_Sensor = new SharedmemoryAddressInfo(1000 + 0x116, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Transfer Down 확인
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_Transfer_Down_Sensor = new SharedmemoryAddressInfo(1000 + 0x117, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Handler Picker 1_1 Up 확인
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_Picker_1_1_Up_Sensor = new SharedmemoryAddressInfo(1000 + 0x118, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Handler Picker 1_1 Down 확인
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_Picker_1_1_Down_Sensor = new SharedmemoryAddressInfo(1000 + 0x119, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Handler Picker 1_2 Up 확인
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_Picker_1_2_Up_Sensor = new SharedmemoryAddressInfo(1000 + 0x11A, MemberTypes.Bit, 1);

        /// <summary>
        ///  ULD Part Tray Handler Picker 1_2 Down 확인
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_Picker_1_2_Down_Sensor = new SharedmemoryAddressInfo(1000 + 0x11B, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Handler Picker 2_1 Up 확인
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_Picker_2_1_Up_Sensor = new SharedmemoryAddressInfo(1000 + 0x11C, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Handler Picker 2_1 Down 확인
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_Picker_2_1_Down_Sensor = new SharedmemoryAddressInfo(1000 + 0x11D, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Handler Picker 2_2 Up 확인
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_Picker_2_2_Up_Sensor = new SharedmemoryAddressInfo(1000 + 0x11E, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Handler Picker 2_2 Down 확인
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_Picker_2_2_Down_Sensor = new SharedmemoryAddressInfo(1000 + 0x11F, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Stacker 1 Fwd Check 
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Stacker_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x120, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Stacker 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Stacker_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x121, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Stacker 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Stacker_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x122, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Stacker 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Stacker_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x123, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok OUt Stacker 3 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Stacker_3_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x124, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Stacker 3 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Stacker_3_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x125, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Stacker 4 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Stacker_4_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x126, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Stacker 4 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Stacker_4_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x127, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Clamp 1 Clamp Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Clamp_1_Clamp_Sensor = new SharedmemoryAddressInfo(1000 + 0x128, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Clamp 1 Unclamp Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Clamp_1_Unclamp_Sensor = new SharedmemoryAddressInfo(1000 + 0x129, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Clamp 2 Clamp Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Clamp_2_Clamp_Sensor = new SharedmemoryAddressInfo(1000 + 0x12A, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Clamp 2 Unclamp Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Clamp_2_Unclamp_Sensor = new SharedmemoryAddressInfo(1000 + 0x12B, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Align Top 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Align_Top_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x12C, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Align Top 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Align_Top_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x12D, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Align Top 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Align_Top_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x12E, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Align Top 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Align_Top_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x12F, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Align X 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Align_X_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x130, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Align X 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Align_X_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x131, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Align X 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Align_X_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x132, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Align X 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Align_X_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x133, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Align Y 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Align_Y_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x134, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Align Y 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Align_Y_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x135, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Align Y 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Align_Y_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x136, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Tray Ok Out Align Y 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ok_Out_Align_Y_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x137, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_138 = new SharedmemoryAddressInfo(1000 + 0x138, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_139 = new SharedmemoryAddressInfo(1000 + 0x139, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_13A = new SharedmemoryAddressInfo(1000 + 0x13A, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_13B = new SharedmemoryAddressInfo(1000 + 0x13B, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_13C = new SharedmemoryAddressInfo(1000 + 0x13C, MemberTypes.Bit, 1);

        /// <summary>
        /// Linear Transfer Horizontal Module X1 Position Alarm
        /// 리니어 수평 X1축 위치 경보
        /// </summary>
        public static SharedmemoryAddressInfo Linear_TH_Alarm_X1 = new SharedmemoryAddressInfo(1000 + 0x13D, MemberTypes.Bit, 1);

        /// <summary>
        /// Linear Transfer Horizontal Module Y1 Position Alarm
        /// 리니어 수평 Y1축 위치 경보
        /// </summary>
        public static SharedmemoryAddressInfo Linear_TH_Alarm_Y1 = new SharedmemoryAddressInfo(1000 + 0x13E, MemberTypes.Bit, 1);

        /// <summary>
        /// Linear Transfer Horizontal Module Y2 Position Alarm
        /// 리니어 수평 Y2축 위치 경보
        /// </summary>
        public static SharedmemoryAddressInfo Linear_TH_Alarm_Y2 = new SharedmemoryAddressInfo(1000 + 0x13F, MemberTypes.Bit, 1);

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Unloader Empty In Stacker 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Stacker_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x140, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Stacker 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Stacker_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x141, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Stacker 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Stacker_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x142, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Stacker 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Stacker_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x143, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Stacker 3 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Stacker_3_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x144, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Stacker 3 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Stacker_3_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x145, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Stacker 4 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Stacker_4_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x146, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Stacker 4 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Stacker_4_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x147, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Clamp 1 Clamp Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Clamp_1_Clamp_Sensor = new SharedmemoryAddressInfo(1000 + 0x148, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Clamp 1 Unclamp Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Clamp_1_Unclamp_Sensor = new SharedmemoryAddressInfo(1000 + 0x149, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Clamp 2 Clamp Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Clamp_2_Clamp_Sensor = new SharedmemoryAddressInfo(1000 + 0x14A, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Clamp 2 Unclamp Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Clamp_2_Unclamp_Sensor = new SharedmemoryAddressInfo(1000 + 0x14B, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Align Top 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Align_Top_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x14C, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Align Top 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Align_Top_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x14D, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Align Top 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Align_Top_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x14E, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Align Top 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Align_Top_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x14F, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Align X 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Align_X_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x150, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty ION Align X 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Align_X_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x151, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Align X 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Align_X_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x152, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty ION Align X 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Align_X_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x153, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Align Y 1 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Align_Y_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x154, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Align Y 1 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Align_Y_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x155, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Align Y 2 Fwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Align_Y_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x156, MemberTypes.Bit, 1);

        /// <summary>
        /// Unloader Empty In Align Y 2 Bwd Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Empty_In_Align_Y_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x157, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_158 = new SharedmemoryAddressInfo(1000 + 0x158, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_159 = new SharedmemoryAddressInfo(1000 + 0x159, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_15A = new SharedmemoryAddressInfo(1000 + 0x15A, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_15B = new SharedmemoryAddressInfo(1000 + 0x15B, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_15C = new SharedmemoryAddressInfo(1000 + 0x15C, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_15D = new SharedmemoryAddressInfo(1000 + 0x15D, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_15E = new SharedmemoryAddressInfo(1000 + 0x15E, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_15F = new SharedmemoryAddressInfo(1000 + 0x15F, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Stacker_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x160, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Stacker_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x161, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Stacker_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x162, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Stacker_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x163, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Stacker_3_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x164, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Stacker_3_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x165, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Stacker_4_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x166, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Stacker_4_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x167, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Clamp_1_Clamp_Sensor = new SharedmemoryAddressInfo(1000 + 0x168, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Clamp_1_Unclamp_Sensor = new SharedmemoryAddressInfo(1000 + 0x169, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Clamp_2_Clamp_Sensor = new SharedmemoryAddressInfo(1000 + 0x16A, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Clamp_2_Unclamp_Sensor = new SharedmemoryAddressInfo(1000 + 0x16B, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Align_Top_1_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x16C, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Align_Top_1_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x16D, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Align_Top_2_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x16E, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Align_Top_2_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x16F, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_170 = new SharedmemoryAddressInfo(1000 + 0x170, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_171 = new SharedmemoryAddressInfo(1000 + 0x171, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Out NG Port Shuttle Front Sensor
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Shuttle_Fwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x172, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Out NG Port Shuttle Back Sensr
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Out_Shuttle_Bwd_Sensor = new SharedmemoryAddressInfo(1000 + 0x173, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Out NG Port Lift Up 1_1 Sensor
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Lift_Up_1_1_Sensor = new SharedmemoryAddressInfo(1000 + 0x174, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Out NG Port Lift Up 1_2 Sensor
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Lift_Up_1_2_Sensor = new SharedmemoryAddressInfo(1000 + 0x175, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Out NG Port Lift Up 2_1 Sensor
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Lift_Up_2_1_Sensor = new SharedmemoryAddressInfo(1000 + 0x176, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Out NG Port Lift Up 2_2 Sensor
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Ng_Lift_Up_2_2_Sensor = new SharedmemoryAddressInfo(1000 + 0x177, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Transfer Vaccum ON Check 
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_Transfer_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0x178, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Cell Handler 1_1 Vaccum ON Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Cell_Handler_1_1_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0x179, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Cell Handler 1_2 Vaccum ON Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Cell_Handler_1_2_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0x17A, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Cell Handler 2_1 Vaccum ON Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Cell_Handler_2_1_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0x17B, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Cell Handler 2_2 Vaccum ON Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Cell_Handler_2_2_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0x17C, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Cell Handler Reverse 1 Vaccum ON Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Cell_Reverse_1_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0x17D, MemberTypes.Bit, 1);

        /// <summary>
        /// ULD Part Cell Handler Reverse 2 Vaccum ON Check
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Cell_Reverse_2_Vaccum_On_Check = new SharedmemoryAddressInfo(1000 + 0x17E, MemberTypes.Bit, 1);

        /// <summary>
        /// Reserved
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_17F = new SharedmemoryAddressInfo(1000 + 0x17F, MemberTypes.Bit, 1);
        #endregion


    }
}
