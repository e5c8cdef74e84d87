namespace TALVIZO
{
    /// <summary>
    /// Member names are the three-letter port status codes, and values 0 to 4 follow the listed
    /// order.
    /// </summary>
    public enum En_Port_Status    
    {
        NOT = 0,               // NOT AVAILABLE : Port가 Buffer의 Down 상태나 Fault 상태일 경우
        AVL = 1,  		   // AVAILABLE     : Port 없음, 또는 정상적으로 6개의 Magazine이 들어왔을 경우
        FUL = 2,  		   // FULL          : Port에 Supply Magazine만 만재되었을 경우
        EMP = 3,  		   // EMPTY         : Port에 Return Cassette만 가득 채워질 경우
        CMP = 4   		   // COMPLEATE     : Port에 Supply Empty Cassette, Return Cassette가 만재됐을 경우
    }
}
