namespace NORTATRO.PELDEZA.Server.Common
{
    /// <summary>
    /// 操作类型（叫号、签到、登录等，随叫号指令与日志传递）
    /// </summary>
    public enum OperationType
    {
        CALL, Pass, PASS, PassReturn, AgainJump, Referral, ReturnVisit, Check,
        BeginTreatment, EndTreatment, FINISH, CallCallIn, CallLogin, CallLoginOut,
        DoctorLogin, OutDoctor, OperationRoomSignOut, User_Signin, User_Signout,
        开诊, 停诊, PreCall, Regression
    }

    /// <summary>
    /// 特殊病人标识
    /// </summary>
    public enum SpecialPatientFlag
    {
        Emergency, Old, Soldier, GreenChannel, FullBladder
    }

    /// <summary>
    /// 是否（队列的 IsOrdinary 等 0/1 标志）
    /// </summary>
    public enum KeyValues
    {
        FALSE = 0, TRUE = 1
    }

    /// <summary>
    /// 排队模式（与叫号的 ModelId 同值）
    /// </summary>
    public enum QueueModelFlag
    {
        按医生分队列 = 1, 按诊室分队列 = 2, 科室公用不分队列 = 3, 男优先 = 4, 女优先 = 5
    }

    public static class Constants
    {
        /// <summary>
        /// Queue.StateID values (2: 过号).
        /// </summary>
        public enum QueueState
        {
            Missed = 2
        }
    }

    /// <summary>
    /// Values of Config.CheckInGenerateQueueNo: 无预约报到生成号码方式
    /// </summary>
    public enum CheckInGenerateQueueNo
    {
        EndJump, CurrentTime, That, Appointment, QueueNoAfterDepID, QueueNoAfterRoomID
    }

    /// <summary>
    /// Values of Config.CheckInGenerateQueueNoTime: 按时间生成号码的区段
    /// </summary>
    public enum CheckInGenerateQueueNoTime
    {
        Hour_5, Hour_4, Max
    }

    /// <summary>
    /// Values of Config.CheckInLateDescription: 过号报到存储方式
    /// </summary>
    public enum CheckInLateDescription
    {
        FixedJump, EndJump, AllEndJump
    }

    /// <summary>
    /// Values of Config.CheckInAdvanceDescription: 预约报到存储位置方式
    /// </summary>
    public enum CheckInAdvanceDescription
    {
        EndJump, FixedJump, Default
    }

    /// <summary>
    /// Queue.StateID of a row that waits to be called (排队中).
    /// </summary>
    public enum QueueStatus
    {
        notCall = 1
    }

    /// <summary>
    /// Queue.StateID of a pharmacy row (QueueOrderType E): 未配药, 配药中, 过号, 待发药.
    /// </summary>
    public enum EPatientStatus
    {
        排队 = 0, 预备领药 = 1, 过号 = 2, 叫号 = 5
    }
}
