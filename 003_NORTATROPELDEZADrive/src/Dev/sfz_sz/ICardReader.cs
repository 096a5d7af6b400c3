namespace NORTATRO.PELDEZA.Drive.Dev.sfz_sz
{
    /// <summary>
    /// Card-reader contract. On success it returns true and msg is empty.
    /// </summary>
    public interface ICardReader
    { 
        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="data">个人资料</param>
        /// <param name="msg">错误消息，为""时表示成功</param>
        /// <param name="devport">端口</param>
        /// <returns>成功或失败</returns>
        bool ReadCard(out Entity.PERSONINFOW data, out string msg,int devport);
    }
    

}
