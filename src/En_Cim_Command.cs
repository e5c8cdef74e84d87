namespace TALVIZO
{
    /// <summary>
    /// Member names are the host link command codes, and each value is that command's position in
    /// this list, so keep the order.
    /// </summary>
    public enum En_Cim_Command
    {

        ONLRT = 0,  // Online Request
        ONLCK = 1,  // Online Check
        TMSET = 2,  // Time Set 
        EQSTR = 3,  // Equipment State 
        PTSTR = 4,  // Port Status
        ALMRT = 5,  // Alaram Report
        INCRQ = 6,  // In Control Request 
        INCRT = 7,  // In Control Report
        TINRQ = 8,  // Tray In Request
        TINRT = 9,  // Tray In Request
        PREND = 10, // Process End
        PTINR = 11, // Port Out Report (Port In 프로세스 종료) 
        PCMRT = 12, // Panel Complete Report
        ERTQK = 13, // Equipment Request Confirmation   
        STPRP = 14  // Stop Report
    }
}
