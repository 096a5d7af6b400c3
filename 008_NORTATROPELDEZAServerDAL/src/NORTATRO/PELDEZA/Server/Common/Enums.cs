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
        开诊, 停诊
    }

    /// <summary>
    /// 特殊病人标识
    /// </summary>
    public enum SpecialPatientFlag
    {
        Emergency, Old, Soldier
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
}
