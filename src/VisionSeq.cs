namespace TALVIZO
{
    /// <summary>
    /// SeqType in the vision frames: which inspection a frame belongs to, in process order.
    /// </summary>
    public enum VisionSeq
    {
        AVI_FILM = 0,
        PRE_ALIGN = 1,
        FINE_ALIGN = 2,
        MEASUREMENT = 3
    }
}
