/*
 * Five equipment operating modes; Auto is zero and is the default value.
 */
namespace TALVIZO
{
    public enum En_Equipment_Mode
    {
        Auto = 0,
        Pause = 1,
        Manual = 2,
        Stop = 3,
        Home = 4,
    }
}
