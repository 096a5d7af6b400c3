/*
 * Opens COM3 through DllClass and queries the reader status. Only when the IC status byte matches
 * does it read a magnetic track and take the card number from it. The raw track is split by 0x1F
 * separators, and the segment after the second separator, marked with a leading 'Y', is cut at '='
 * to give the number. The handle is closed before returning, and an empty string means no number
 * was found.
 */
using System;

namespace NORTATRO.PELDEZA.Drive.Dev.CRT310
{
    public class CRT310Test
    {
        /// <summary>
        /// Overwritten by every ReadCard call, so the instance keeps no connection between calls.
        /// </summary>
        uint Hdle = 0;

        /// <summary>
        /// 读卡，并返回卡号
        /// </summary>
        /// <returns></returns>
        public string ReadCard()
        {
            string CardID = string.Empty;

            Hdle = DllClass.CommOpen("COM3");
            if (Hdle != 0)
            {
                byte ICState = 0;		//返回IC卡状态信息码
                byte RFState = 0;		//返回非接触卡状态信息码
                byte ZTStatus = 0;

                int RetValue = DllClass.CRT310_GetStatus(Hdle, ref ICState, ref RFState, ref ZTStatus);
                if (RetValue == 0)
                {
                    // Any other IC status value skips the read and the reset, and ReadCard returns
                    // the empty CardID.
                    if (ICState == 0x4A)
                    {
                        byte[] TrackStr = new byte[500];
                        int TrackLen = 0;
                        //读二磁道，其实只有二磁道
                        RetValue = DllClass.MC_ReadTrack(Hdle, 0x30, 0x37, ref TrackLen, TrackStr);
                        if (RetValue == 0)
                        {
                            int i;
                            int pos1 = 0;
                            int pos2 = 0;
                            int pos3 = 0;
                            string tr2 = "";
                            // If a separator is not found, its position stays 0, so the later
                            // searches and the index pos2 + 1 start from the front of the buffer.
                            for (i = 0; i < TrackLen; i++)
                            {
                                if (TrackStr[i] == 0x1F)			//分隔符
                                {
                                    pos1 = i;
                                    break;
                                }
                            }

                            for (i = pos1 + 1; i < TrackLen; i++)
                            {
                                if (TrackStr[i] == 0x1F)			//分隔符
                                {
                                    pos2 = i;
                                    break;
                                }
                            }

                            for (i = pos2 + 1; i < TrackLen; i++)
                            {
                                if (TrackStr[i] == 0x1F)			//分隔符
                                {
                                    pos3 = i;
                                    break;
                                }
                            }

                            // Example: separators at 3, 7 and 20 with 'Y' at index 8 give tr2 from
                            // bytes 9 to 19, so "6222123=4901" yields CardID "6222123".
                            if (TrackStr[pos2 + 1] == 'Y')		//第二磁道数据格式
                            {
                                for (i = pos2 + 2; i < pos3; i++)
                                {
                                    tr2 += ((char)TrackStr[i]).ToString();
                                }

                                if (!string.IsNullOrEmpty(tr2))
                                {
                                    string[] arr = tr2.Split(new char[] { '=' });
                                    CardID = arr[0];
                                }
                            }
                        }

                        // Runs after the status check matched, whether or not the track read
                        // succeeded.
                        DllClass.CRT310_Reset(Hdle, 0x01);
                    }

                    DllClass.CommClose(Hdle);
                    return CardID;
                }
            }

            // Reached when the open returned 0 or the status call returned non-zero, and CommClose
            // is called with whatever Hdle holds.
            DllClass.CommClose(Hdle);
            return CardID;
        }
    }
}
