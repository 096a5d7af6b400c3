/*
 * Terminal type codes; the only value, 1, marks pharmacy window screens.
 */
namespace NORTATRO.PELDEZA.Server.Responder.Base.Responder
{
    /// <summary>
    /// 终端类型（MTerminal.DeviceType）：药房窗口屏登记为房间设备
    /// </summary>
    public enum DeviceManageType
    {
        药房分屏bak1 = 1
    }
}
