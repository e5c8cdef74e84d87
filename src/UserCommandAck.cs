/*
 * Holds one user-command acknowledgement as an immutable value: a message index, a sequence type
 * and a result code. All three are set only in the constructor, and any argument left out stays 0.
 */
namespace TALVIZO
{
    public struct UserCommandAck
    {
        #region [public properties]
        public int msg_Index { get; private set; }
        public int SeqType { get; private set; }
        public int result { get; private set; }
        #endregion

        #region [public methods]
        public UserCommandAck(
                                  int msg_Index = 0,
                                  int SeqType = 0,
                                  int result = 0                                  
                                  )
        {            
            this.msg_Index = msg_Index;
            this.SeqType = SeqType;
            this.result = result;
        }
        #endregion
    }
}
