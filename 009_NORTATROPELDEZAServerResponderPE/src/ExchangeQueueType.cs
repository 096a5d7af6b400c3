namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    /// <summary>
    /// 发给媒体服务器的数据类型（MediaService.SendExchangeQueueType 的 type）
    /// </summary>
    public enum ExchangeQueueType
    {
        Word_Area = 1
    }
}
