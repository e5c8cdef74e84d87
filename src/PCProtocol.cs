namespace TALVIZO
{
    /// <summary>
    /// Message codes the vision PCs send (the Int16 after a frame's length), as Vision_Control
    /// writes them.
    /// </summary>
    public enum PCProtocol
    {
        PC_Vision_Alive_Req = 100,
        PC_RecipeChange_Ack = 210,
        PC_GrabReady_Ack = 220,
        PC_GrabStart_Ack = 230,
        PC_FilmJudgeResult_Ack = 241,   // Left
        PC_FilmJudgeResult_Ack1 = 242,  // Right
        PC_AlignResult_Ack = 251,       // Left
        PC_AlignResult_Ack1 = 252,      // Right
        PC_MeasurementResult_Ack = 261, // Left
        PC_MeasurementResult_Ack1 = 262, // Right
        PC_MotorPosMove_Req = 281,
        PC_UserCommand_Ack = 291,
        PC_SystemTimeSync_Ack = 292
    }
}
