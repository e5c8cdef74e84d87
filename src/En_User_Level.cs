/*
 * Three user levels ranked Operator 0, Engeener 1, Master 2.
 */
namespace TALVIZO
{
    public enum En_User_Level
    {
        Operator = 0,
        Engeener = 1,
        Master = 2,
    }
}
