/*
 * Holds one vision alive acknowledgement as an immutable value: a message index, a controller
 * number and a heartbeat value. All three are set only by the constructor and default to 0.
 */
namespace TALVIZO
{
    public struct VisionAliveAck
    {
        #region [public properties]
        public int msg_Index { get; private set; }
        public int Controller { get; private set; }
        public int HeartBeat { get; private set; }
        #endregion

        #region [public methods]
        public VisionAliveAck(
                                  int msg_Index = 0,
                                  int Controller = 0,
                                  int HeartBeat = 0
                                  )
        {
            this.msg_Index = msg_Index;
            this.Controller = Controller;
            this.HeartBeat = HeartBeat;
        }
        #endregion
    }
}
