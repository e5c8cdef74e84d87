namespace TALVIZO
{
    /// <summary>
    /// Nomal is spelled as is; renaming it changes every reference to the member.
    /// </summary>
    public enum En_Equipment_Status           // 설비 상태
    {
        Nomal = 0,
        Fault = 1,
        Pm = 2
    }

    /// <summary>
    /// Member names are the status codes and values run 0 to 12 in list order, so insert new codes
    /// only at the end.
    /// </summary>
    public enum En_Equipment_Status_Code
    {
        R1 = 0,  // RUN                            
        P1 = 1,  // Process End & Product not allowed (P1_PROCESS_END_STATUS)    
        W1 = 2,  // 설비 준비 중(LD REQ 후 TRANSFER_STEPS 진행 구간)
        W2 = 3,  // 설비 대기 상태(LD Port모두 EMPTY)
        W3 = 4,  // 투입 완료 대기                
        T1 = 5,  // 상위 설비 판넬 투입 대기
        T2 = 6,  // Marking 판넬 투입 대기 
        T3 = 7,  // Lase Ablation 판넬 투입 대기
        M1 = 8,  // 마스터 판넬 대기
        M2 = 9,  // 조정 판넬 대기
        M3 = 10, // 측정 판넬 대기
        S1 = 11, // 판넬 개별 배출 가능 상태(빈 공간 배출되고 빈 공간 판넬 보냄)
        W4 = 12  // 판넬 개별 배출 완료 상태
    }
}
