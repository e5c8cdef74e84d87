namespace TALVIZO
{
    /// <summary>
    /// Clockwise turn of the panel set in the tray recipe for pre-align and AOI. The recipe XML
    /// stores the member name.
    /// </summary>
    public enum En_AOI_CW
    {
        CW_0,
        CW_90,
        CW_180
    }
}
