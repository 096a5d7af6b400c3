/*
 * Pulls a card number out of reader text by deleting every '%' and '?', splitting on ';', and
 * taking the first piece that is not exactly "E".
 */
using System;

namespace NORTATRO.PELDEZA.Drive.Dev.SSCTK
{
    /// <summary>
    /// 鑫松读卡器
    /// </summary>
    public class SSCTKRead
    {
        /// <summary>
        /// 读卡方法
        /// </summary>
        /// <param name="Input"></param>
        /// <returns></returns>
        public string Read(string Input)
        {
            string IDCard = string.Empty;
            Input = Input.Replace("%", "");
            Input = Input.Replace("?", "");

            string[] strArray = Input.Split(new char[1] { ';' });

            foreach (string item in strArray)
            {
                if (item == "E")
                {
                    continue;
                }
                else
                {
                    IDCard = item;
                    break;
                }
            }

            // Empty when every piece is "E"; for "%;123?" the first piece is "", so "" is
            // returned.
            return IDCard;
        }
    }
}
