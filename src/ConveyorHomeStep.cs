namespace TALVIZO
{
    /// <summary>
    /// Home steps of the loader and unloader conveyors.
    /// </summary>
    public enum ConveyorHomeStep
    {
        S0000_WAIT = 0,
        S1000_STATUS_CHECK,
        S1100_CONVEYOR_SENSOR_CHECK,
        S1200_LIFT_SENSOR_CHECK,
        S2000_POSITION_CLEAR,
        S9999_END
    }
}
