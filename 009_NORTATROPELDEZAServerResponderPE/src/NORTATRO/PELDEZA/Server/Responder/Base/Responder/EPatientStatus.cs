namespace NORTATRO.PELDEZA.Server.Responder.Base.Responder
{
    /// <summary>
    /// 病人状态（Queue.StateID）：0 未报到的药房病人是预备领药
    /// </summary>
    public enum EPatientStatus
    {
        预备领药 = 0,
        排队 = 1,
        过号 = 2,
        叫号 = 5
    }

    /// <summary>
    /// 终端类型（MTerminal.DeviceType）：药房窗口屏登记为房间设备
    /// </summary>
    public enum DeviceManageType
    {
        药房分屏bak1 = 1
    }
}
