namespace TALVIZO
{
    /// <summary>
    /// Controller in the vision alive frame: which vision PC sent it.
    /// </summary>
    public enum Vision_Controller
    {
        Align = 1,
        AOI = 2
    }
}
