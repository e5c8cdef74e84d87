namespace TALVIZO
{
    /// <summary>
    /// ModuleIdx in the vision frames: the camera side.
    /// </summary>
    public enum VisionModule
    {
        LEFT = 0,
        RIGHT = 1
    }
}
