/*
 * Left or right module selector, valued 0 and 1 respectively.
 */
namespace TALVIZO
{
    public enum En_Module_Idx
    {       
        Left = 0,
        Right = 1
    }
}
