/*
 * Twelve input axis slaves stored as ushort, numbered contiguously from 100 to 111.
 */
namespace TALVIZO
{
    public enum InputAxis : ushort
    {
        Slave1 = 100,
        Slave2 = 101,
        Slave3 = 102,
        Slave4 = 103,
        Slave5 = 104,
        Slave6 = 105,
        Slave7 = 106,
        Slave8 = 107,
        Slave9 = 108,
        Slave10 = 109,
        Slave11 = 110,
        Slave12 = 111,
    }
}
