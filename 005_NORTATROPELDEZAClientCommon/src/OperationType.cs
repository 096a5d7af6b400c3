namespace NORTATRO.PELDEZA.Client.Common
{
    public enum OperationType
    {
       /// <summary>
       /// 0 登记
       /// </summary>
       CheckIn=0,
       /// <summary>
       /// 1 撤销
       /// </summary>
       CancelCheckIn=1,
       /// <summary>
       /// 2 退号
       /// </summary>
       CancelQueue=2,
       /// <summary>
       /// 3 报到
       /// </summary>
       TreatmentCheckIn=3,
       /// <summary>
       /// 4 过号
       /// </summary>
       Pass=4,
       /// <summary>
       /// 5 呼叫
       /// </summary>
       Call=5,
       /// <summary>
       /// 6 优先呼叫
       /// </summary>
       PreCall=6,
       /// <summary>
       /// 7 过号转正
       /// </summary>
       PassReturn=7,
       /// <summary>
       /// 8 转诊
       /// </summary>
       TransferTreatment=8,
       /// <summary>
       /// 9 结束诊疗
       /// </summary>
       TreatmentEnd=9,
       /// <summary>
       /// 10 跳转
       /// </summary>
       Jump=10
    }
}
