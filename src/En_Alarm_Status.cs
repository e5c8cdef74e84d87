/*
 * Alarm severity levels, with HEAVY as zero and NONE highest.
 */
namespace TALVIZO
{
    public enum En_Alarm_Status
    {
        HEAVY = 0,
        LIGHT = 1,
        NONE = 2
    }
}
