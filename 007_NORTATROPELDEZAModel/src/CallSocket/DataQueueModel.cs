using System;

namespace NORTATRO.PELDEZA.Model.CallSocket
{
    /// <summary>
    /// All fields are ints defaulting to 0, so an unset IsCall reads as cancel call (0).
    /// </summary>
    public class DataQueueModel
    {
        //类型
        /// <summary>
        /// 1队列 2是状态 3 接口回调
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 子类型
        /// </summary>
        public int subType { get; set; }

        //版本
        public int VersionCode { get; set; }

        //是否呼叫，1是呼叫，0是取消呼叫
        public int IsCall { get; set; }

        //呼叫次数
        public int CallTimes { get; set; }

        //呼叫内容
        public string Content { get; set; }

    }
}
