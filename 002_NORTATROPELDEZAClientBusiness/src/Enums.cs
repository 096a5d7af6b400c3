/*
 * Defines the numeric codes that the client compares with Queue.StateID, queue types and
 * configuration values; several enums alias one shared value.
 */
namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// Queue.StateID：0未报到（取号），1排队中，2已过号，5正在就诊，6已诊结
    /// </summary>
    public enum QueueState
    {
        UnCheckIn = 0,
        CheckIn = 1,
        Pass = 2,
        Call = 5
    }

    public enum QueueStateEnum
    {
        /// <summary>
        /// Same value as QueueState.UnCheckIn, 0.
        /// </summary>
        取号 = QueueState.UnCheckIn
    }

    public enum StateCode
    {
        CheckIn = QueueState.CheckIn,
        Pass = QueueState.Pass,
        Calling = QueueState.Call,
        /// <summary>
        /// 6 has no QueueState member; completed patients are matched through this value.
        /// </summary>
        Complete_Treatment = 6
    }

    /// <summary>
    /// 普通号的队列类型（Param.QueueType / IsOrdinary），与科室号（Config.ShowQueueModelEnum.keShi）相同
    /// </summary>
    public enum NumSource
    {
        普通 = 3
    }

    public enum QueueType
    {
        /// <summary>
        /// QueueType.all and Enum.QueueType.普通号源 both equal NumSource.普通, which is 3.
        /// </summary>
        all = NumSource.普通
    }

    /// <summary>
    /// Config.LoginDepType：1医技科室，2门诊部，3虚拟诊区
    /// </summary>
    public enum DepartmentType
    {
        medicalTechnology = 1
    }

    /// <summary>
    /// 读卡设置（Config 的 SBK/SFZ/CTKCardReadDescription）：0关闭，1读卡器
    /// </summary>
    public enum SBKReadEnum
    {
        关闭 = 0,
        读卡器 = 1
    }

    public enum SFZReadEnum
    {
        关闭 = 0,
        读卡器 = 1
    }

    public enum CTKReadEnum
    {
        一维码机器 = 1
    }

    /// <summary>
    /// Config.AutoCheckIn：1 刷卡后自动报到
    /// </summary>
    public enum AutoEnum
    {
        自动 = 1
    }

    /// <summary>
    /// Enum.QueueType.普通号源 (frmDoctor_New)
    /// </summary>
    public static class Enum
    {
        /// <summary>
        /// Reached as Enum.QueueType, a type separate from the top-level QueueType, although both
        /// name the value 3.
        /// </summary>
        public enum QueueType
        {
            普通号源 = NumSource.普通
        }
    }
}
