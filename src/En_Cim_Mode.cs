/*
 * Two CIM connection modes; Online is zero, so it is the default value.
 */
namespace TALVIZO
{
    public enum En_Cim_Mode
    {
        Online = 0,
        Offline = 1
    }
}
