/*
 * Creates and initialises a card reader chosen by name and hands it back through a ref parameter.
 * Each known name maps to one reader class, whose Init is called with empty input; any failure,
 * including an unknown name, becomes an exception.
 */
using System;
using NORTATRO.PELDEZA.Drive.Dev.DeCardD8;
using NORTATRO.PELDEZA.Drive.Dev.DeKaT6;
using NORTATRO.PELDEZA.Drive.Dev.YX_ID_100;

namespace NORTATRO.PELDEZA.Drive.BaseIntf
{
    public class ReaderBase
    {
        private static ReaderModel readerModel = new ReaderModel();

        public static void CreateReader(ref IReadCard oReader, string ReaderName)
        {
            // A null name throws here from Trim, while an empty or blank name returns quietly and
            // leaves oReader as it was.
            if (!string.IsNullOrEmpty(ReaderName.Trim()))
            {
                bool isSuccess = false;
                string ErrorMsg = string.Empty;
                // The switch uses the untrimmed name with exact, case-sensitive matching, so "
                // YX_ID_100" passes the check above but falls to default and throws.
                switch (ReaderName)
                {
                    case ReaderSwitchDefinition.Decard_D8_GaoYi_JMJKK:
                        oReader = new DeCardD8GaoYiReader();
                        isSuccess = oReader.Init(ref ErrorMsg, "");
                        break;

                    case ReaderSwitchDefinition.Decard_Qiangshi_T6_4442:
                        oReader = new DekaT6_4442();
                        isSuccess = oReader.Init(ref ErrorMsg, "");
                        break;

                    case ReaderSwitchDefinition.Decard_Qiangshi_T6_SBK:
                        oReader = new DeKaT6_QS_SBK();
                        isSuccess = oReader.Init(ref ErrorMsg, "");
                        break;

                    case ReaderSwitchDefinition.YX_ID_100:
                        oReader = new YX_ID_100();
                        isSuccess = oReader.Init(ref ErrorMsg, "");
                        break;

                    default:
                        isSuccess = false;
                        ErrorMsg = "暂不支持此种读卡器读取此类卡片";
                        break;
                }
                // For a known name, oReader already holds the new reader when this throws.
                if (!isSuccess)
                    throw new Exception(string.Format("读卡器[{0}]初始化失败 \r\n异常消息：{1}", ReaderName, ErrorMsg));
            }
        }

    }
}
