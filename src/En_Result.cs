/*
 * Operation outcome states: Working is zero, Fail is one and Success is two.
 */
namespace TALVIZO
{
    public enum En_Result
    {
        Working = 0,
        Fail = 1,
        Success = 2
    }
}
