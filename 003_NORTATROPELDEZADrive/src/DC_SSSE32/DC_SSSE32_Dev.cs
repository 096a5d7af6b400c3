using System;
using System.Text;
using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Drive.DC_SSSE32
{
    public class DC_SSSE32_Dev
    {
        /// <summary>
        /// 获取端口
        /// </summary>
        /// <param name="iPort"></param>
        /// <returns></returns>
        public static int ICC_Reader_Open(string iPort)
        {
            return DC_SSSE32_DLL.ICC_Reader_Open(iPort);
        }

        /// <summary>
        /// 关闭端口
        /// </summary>
        /// <param name="ReaderHandle"></param>
        /// <returns></returns>
        public static int ICC_Reader_Close(int ReaderHandle)
        {
            return DC_SSSE32_DLL.ICC_Reader_Close(ReaderHandle);
        }

        /// <summary>
        /// 蜂鸣
        /// </summary>
        /// <param name="ReaderHandle"></param>
        /// <param name="BeepTime"></param>
        /// <param name="ErrInfo"></param>
        /// <returns></returns>
        public static int ICC_PosBeep(int ReaderHandle, Byte BeepTime, [Out] char[] ErrInfo)
        {
            // ErrInfo is not filled here. The native error text goes into a new 2048-character
            // buffer that is then discarded.
            return DC_SSSE32_DLL.ICC_PosBeep(ReaderHandle, BeepTime, new StringBuilder(2048));
        }

        /// <summary>
        /// 读取卡信息
        /// </summary>
        /// <param name="ReaderHandle"></param>
        /// <param name="CardInfos"></param>
        /// <param name="Errinfo"></param>
        /// <returns></returns>
        public static int ICC_ReadCardInfofile(int ReaderHandle, [Out] char[] CardInfos, [Out] char[] Errinfo)
        {
            return DC_SSSE32_DLL.ICC_ReadCardInfofile(ReaderHandle, CardInfos, Errinfo);
        }

        /// <summary>
        /// 读取卡信息
        /// </summary>
        /// <param name="ReaderHandle"></param>
        /// <param name="CardInfos"></param>
        /// <param name="Errinfo"></param>
        /// <returns></returns>
        public static int ICC_ReadCardInfofile(int ReaderHandle, StringBuilder CardInfos, StringBuilder Errinfo)
        {
            return DC_SSSE32_DLL.ICC_ReadCardInfofile(ReaderHandle, CardInfos, Errinfo);
        }

        /// <summary>
        /// 读取人员信息卡
        /// </summary>
        /// <param name="ReaderHandle"></param>
        /// <param name="CardInfos"></param>
        /// <param name="Errinfo"></param>
        /// <returns></returns>
        public static int ICC_ReadHolderInfofile(int ReaderHandle, [Out] char[] CardInfos, [Out] char[] Errinfo)
        {
            return DC_SSSE32_DLL.ICC_ReadHolderInfofile(ReaderHandle, CardInfos, Errinfo);
        }

        /// <summary>
        /// 读卡方法
        /// </summary>
        /// <param name="cardInfo"></param>
        /// <param name="peopleInfo"></param>
        /// <param name="errInfo"></param>
        /// <param name="iPort"></param>
        /// <returns></returns>
        public static bool ReadCardInfo(StringBuilder cardInfo, StringBuilder peopleInfo, StringBuilder errInfo, string iPort = "AUTO")
        {
            // The native calls write into these builders, and marshaling sizes each buffer from
            // Capacity, so each gets 2048 characters first.
            cardInfo.Capacity = 2048; errInfo.Capacity = 2048; peopleInfo.Capacity = 2048;
            var ReaderHandle = DC_SSSE32_DLL.ICC_Reader_Open(iPort);
            if (ReaderHandle > 0)
            {
                // Both reads share errInfo, so the second call can overwrite the first call's
                // error text.
                bool holderRead = DC_SSSE32_DLL.ICC_ReadHolderInfofile(ReaderHandle, peopleInfo, errInfo) == 0;
                bool cardRead = DC_SSSE32_DLL.ICC_ReadCardInfofile(ReaderHandle, cardInfo, errInfo) == 0;
                // errInfo is cleared only when both reads return 0.
                if (holderRead & cardRead)
                    errInfo.Clear();
                // The handle is closed before returning, whatever the read results.
                DC_SSSE32_DLL.ICC_Reader_Close(ReaderHandle);
                // Success means both reads returned 0.
                return holderRead & cardRead;
            }
            else
            {
                DC_SSSE32_DLL.ICC_Reader_Close(ReaderHandle);
                return false;
            }
        }
    }
}
