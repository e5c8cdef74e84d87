/*
 * Four sequence types, numbered zero to three in declaration order.
 */
namespace TALVIZO
{
    public enum En_SeqType
    {
        Film_Judge = 0,
        Pre_Align = 1,
        Fine_Align = 2,
        Measurement = 3,
    }
}
