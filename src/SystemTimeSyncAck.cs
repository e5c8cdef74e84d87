/*
 * Holds one system time-sync acknowledgement as an immutable value: a message index and a result
 * code. Both are set only by the constructor and default to 0.
 */
namespace TALVIZO
{
    public struct SystemTimeSyncAck
    {
        #region [public properties]
        public int msg_Index { get; private set; }
        public int result { get; private set; }
        #endregion

        #region [public methods]
        public SystemTimeSyncAck(
                                  int msg_Index = 0,
                                  int result = 0                                  
                                  )
        {
            this.msg_Index = msg_Index;
            this.result = result;
        }
        #endregion
    }
}
