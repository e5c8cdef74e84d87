/*
 * Holds one motor position-move request as an immutable value. It carries a message index, a
 * sequence type, a module index and a grab index. Only the constructor sets these, and each
 * defaults to 0.
 */
namespace TALVIZO
{
    public struct MotorPosMoveReq
    {
        #region [public properties]
        public int msg_Index { get; private set; }
        public int SeqType { get; private set; }
        public int moduleIdx { get; private set; }
        public int GrabIdx { get; private set; }
        #endregion

        #region [public methods]
        public MotorPosMoveReq(
                                  int msg_Index = 0,
                                  int SeqType = 0,
                                  int moduleIdx = 0,
                                  int GrabIdx = 0
                                  )
        {            
            this.msg_Index = msg_Index;
            this.SeqType = SeqType;
            this.moduleIdx = moduleIdx;
            this.GrabIdx = GrabIdx;            
        }
        #endregion
    }
}
