
/*
 * Exposes a stage's vacuum and blow solenoid outputs and its vacuum sensor input as boolean
 * properties; each get or set goes straight to the equipment's IO manager and nothing is cached.
 * Init_IO_Data supplies the IO handles and must come before any property use.
 */
namespace TALVIZO
{
    public class Base_Stage
    {
        Equipment _equip = null;

        OutputData vacuum_sol;
        OutputData blow_sol;
        InputData vacuum_on;

        public bool Vacuum_Sol { set { _equip.Board_Control.IO_manager.Set_Output(vacuum_sol, value); } get { return _equip.Board_Control.IO_manager.Get_Output(vacuum_sol);} }
        public bool Blow_Sol { set { _equip.Board_Control.IO_manager.Set_Output(blow_sol, value); } get { return _equip.Board_Control.IO_manager.Get_Output(blow_sol); } }
        public bool Vacuum_On { get { return _equip.Board_Control.IO_manager.Get_Input(vacuum_on); } }
        public Base_Stage(Equipment _equip)
        {
            this._equip = _equip;
        }
        public void Init_IO_Data(OutputData vacuum_sol, OutputData blow_sol, InputData vacuum_on)
        {
            this.vacuum_sol = vacuum_sol;
            this.blow_sol = blow_sol;
            this.vacuum_on = vacuum_on;
        }
    } 
}
