
/*
 * Wraps one picker's down solenoid output and its up and down sensor inputs as boolean properties
 * that read or write through the equipment's IO manager on every access. It also owns a Base_Stage
 * for the vacuum and blow side. Init_IO_Data must run before the properties are used, because
 * until then the IO fields hold their defaults.
 */
namespace TALVIZO
{
    public class Base_Picker
    {
        Equipment _equip = null;
        Base_Stage stage = null;
        public Base_Stage Stage { get { return stage; } }
        OutputData picker_down_sol;
        InputData
            picker_up_sensor,picker_down_sensor;
        public bool Picker_Down_Sol { set { _equip.Board_Control.IO_manager.Set_Output(picker_down_sol, value); } get { return _equip.Board_Control.IO_manager.Get_Output(picker_down_sol); } }
        public bool Picker_Up_Sensor { get { return _equip.Board_Control.IO_manager.Get_Input(picker_up_sensor); } }
        public bool Picker_Down_Sensor { get {  return _equip.Board_Control.IO_manager.Get_Input(picker_down_sensor); } }
        public Base_Picker(Equipment _equip)
        {
            this._equip = _equip;
            // The stage shares the same equipment but needs its own Init_IO_Data call before its
            // properties are used.
            stage = new Base_Stage(_equip);
        }
        public void Init_IO_Data(OutputData picker_down_sol, InputData picker_up_sensor, InputData picker_down_sensor)
        {
            this.picker_down_sol = picker_down_sol;
            this.picker_up_sensor = picker_up_sensor;
            this.picker_down_sensor = picker_down_sensor;
        }
    }
}
