namespace TALVIZO
{
    /// <summary>
    /// Member names are the one-letter tray codes; M, T and C have no stated meaning here.
    /// </summary>
    public enum En_Tray_Code
    {        
        P = 0, // Panel Available
        N = 1, // Panel Not Available
        M = 2,
        T = 3,
        C = 4,
    }
}
