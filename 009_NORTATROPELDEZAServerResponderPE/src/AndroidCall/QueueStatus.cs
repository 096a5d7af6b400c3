namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA.AndroidCall
{
    /// <summary>
    /// 队列状态（Queue.StateID）：1 排队中，未叫
    /// </summary>
    public enum QueueStatus
    {
        notCall = 1
    }
}
