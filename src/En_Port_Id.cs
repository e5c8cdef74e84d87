/*
 * Five port IDs, P01 through P05, valued zero through four.
 */
namespace TALVIZO
{
    public enum En_Port_ID
    {
        P01 = 0,
        P02 = 1,
        P03 = 2,
        P04 = 3,
        P05 = 4,
    }
}
