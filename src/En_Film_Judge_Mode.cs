/*
 * Two film judge modes, with Tray_In as zero and the default value.
 */
namespace TALVIZO
{
    public enum En_Film_Judge_Mode
    {
        Tray_In = 0,
        Pre_Align = 1
    }
}
