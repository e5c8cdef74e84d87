/*
 * A Base_Unit stub: home and presence always read false, both work methods are empty, and
 * construction logs one line under unit "a".
 */
namespace TALVIZO
{ 
    public class WorkTable : Base_Unit
    {
        public override bool Is_Home_Complete => false;

        public override bool Is_Exist => false;

        public WorkTable(Equipment _equip) : base("a")
        {
            Write_Sequence_Log("a");
        }
        public override void Status_Working()
        {
           
        }
        public override void Sequence_Working()
        {
           
        }

    }
}
