namespace TALVIZO
{
    /// <summary>
    /// Backed by ushort, with Slave1 at 300 and each next slave one higher.
    /// </summary>
    public enum AnalogAxis : ushort
    {
        Slave1 = 300,
        Slave2 = 301,
        Slave3 = 302,
        Slave4 = 303,
    }
}
