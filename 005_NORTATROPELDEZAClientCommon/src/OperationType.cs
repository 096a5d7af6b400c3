namespace NORTATRO.PELDEZA.Client.Common
{
    /// <summary>
    /// After Jump = 10, numbering continues from 11: 报到 = 11, 科室维护删除 = 19, Time = 20, CALLAGAIN =
    /// 24, QUEUEINPUT = 26. The two HospitalBusi members share the values 24 and 26, so compare
    /// values, not names.
    /// </summary>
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
       Jump=10,
       // The members below are the names the windows pass on (as text in HelpModel.OperationType)
       // or compare; the numbers carry no meaning beyond the enum.
       报到,
       接诊,
       过号返回,
       转诊,
       预呼叫,
       归队,
       删除诊室,
       人员维护删除,
       科室维护删除,
       /// <summary>
       /// 批量预约叫号
       /// </summary>
       Time,
       /// <summary>
       /// 批量转诊
       /// </summary>
       Referral,
       BatchCall,
       BatchChange,
       /// <summary>
       /// 发药窗口刷卡后的选择：呼叫、取消、发药完成
       /// </summary>
       CALLAGAIN,
       /// <summary>
       /// PASS (25) and Pass (4) differ only in case, so a case-insensitive name parse may give
       /// either.
       /// </summary>
       PASS,
       QUEUEINPUT,
       /// <summary>
       /// 药房呼叫：frmDoctor_Pharmacy reads the choice that frmDoctor_Pharmacy_Card_Branch sets as CALLAGAIN
       /// </summary>
       HospitalBusi_PharmacyThread = CALLAGAIN,
       /// <summary>
       /// 药房发药完成：read for the choice set as QUEUEINPUT
       /// </summary>
       HospitalBusi_CfTakeThread = QUEUEINPUT
    }
}
