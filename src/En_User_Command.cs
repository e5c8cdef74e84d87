namespace TALVIZO
{
    /// <summary>
    /// None is -1, so it sits apart from the real decisions, which start at 0.
    /// </summary>
    public enum En_User_Command   // User의 판정 결과 처리 버튼
    {
        None   = -1,
        Scrap  =  0,
        Retry  =  1, // 판넬 상태 별 R Tray  or Manul tray로 배출 
        Skip   =  2, // 판넬 상태 O,X 무시하고 배출시킴
        Pass   =  3,
        Manual =  4,  // 판넬 상태 별 M Tray로 배출
    }
}
