namespace TALVIZO
{
    /// <summary>
    /// CmdType the vision test screen sends in a user command. The code names no value for it.
    /// </summary>
    public enum Vision_Username
    {
        UC_Run_Stop
    }
}
