/*
 * Judgement reasons carried as explicit seven-digit codes rather than ordinals counting up from
 * zero.
 */
namespace TALVIZO
{
    public enum En_Judgement_Reason
    {
        Vac_Error       = 4000100,
        Pass            = 4000200,
        Ng              = 4217300,   
        Panel_Id_Empty  = 4000300,
        Empty           = 4000301,
    }
}
