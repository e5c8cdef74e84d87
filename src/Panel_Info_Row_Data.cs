/*
 * Holds one row's number, fixed at construction, with a column and X/Y pick position that start at
 * zero and change only through the Set_ methods.
 */
namespace TALVIZO
{
    public class Panel_Info_Row_Data
    {
        public int Row { get; private set; }
        public int Column { get; private set; }
        public double Pick_Position_X { get; private set; }
        public double Pick_Position_Y { get; private set; }

        public Panel_Info_Row_Data(int Row)
        {
            this.Row = Row;
        }

        public void Set_Column(int Column)
        {
            this.Column = Column;
        }
        public void Set_Pick_Position_X(double position_x)
        {
            this.Pick_Position_X = position_x;
        }
        public void Set_Pick_Position_Y(double position_y)
        {
            this.Pick_Position_Y = position_y;
        }
    }
}
