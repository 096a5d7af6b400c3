/*
 * Static wrapper over the Termb_DLL reader calls, used in the order OpenPort, ReadContent, the
 * field getters, then ClosePort. The only state kept here is the isClosed flag, which OpenPort
 * sets and ClosePort reads. A native return of 1 counts as success, and the getters append decoded
 * text to the caller's StringBuilder with a trailing newline.
 */
using System;
using System.Text;
using System.Drawing;

namespace NORTATRO.PELDEZA.Drive.Termb
{
    public class TermbDev
    {
        /// <summary>
        /// True when the last InitComm attempt failed; while it is true, ClosePort skips
        /// CVR_CloseComm.
        /// </summary>
        static bool isClosed = false;

        /// <summary>
        /// 打开端口
        /// </summary>
        /// <param name="iPort"></param>
        /// <returns></returns>
        public static bool OpenPort(int iPort = 0)
        {
            if (iPort == 0)
            {
                iPort = 1;
                // With iPort 0, ports 1 to 16 are tried first and then 1001 to 1016, stopping at
                // the first InitComm that returns 1. Example: a reader on 1003 is found on the
                // 19th attempt.
                while (iPort <= 16)
                {
                    bool result = Termb_DLL.InitComm(iPort) == 1;
                    if (result)
                    {
                        isClosed = false;
                        return result;
                    }
                    else
                        isClosed = true;
                    iPort++;
                }
                iPort = 1001;
                while (iPort <= 1016)
                {
                    bool result = Termb_DLL.InitComm(iPort) == 1;
                    if (result)
                    {
                        isClosed = false;
                        return result;
                    }
                    else
                        isClosed = true;
                    iPort++;
                }
                return false;
            }
            else
            {
                bool canUse = Termb_DLL.InitComm(iPort) == 1;
                if (canUse)
                    isClosed = false;
                else
                    isClosed = true;
                return canUse;
            }
        }

        /// <summary>
        /// 读取卡信息
        /// </summary>
        /// <param name="active"></param>
        /// <returns></returns>
        public static bool ReadContent(int active = 4)
        {
            bool canRead = Termb_DLL.CVR_Read_Content(active) == 1;
            return canRead;
        }

        /// <summary>
        /// 获取照片
        /// </summary>
        /// <param name="photo"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetPhoto(ref Image photo, ref StringBuilder message)
        {
            try
            {
                byte[] bmp = new byte[38862];
                int photolen = 38862;
                // The GetBMPData result is not checked; if the bytes are not a valid image,
                // Image.FromStream throws and the catch below returns false with the message.
                Termb_DLL.GetBMPData(ref bmp[0], ref photolen);
                using (var ms = new System.IO.MemoryStream(bmp))
                using (var img = Image.FromStream(ms))
                {
                    // Copying into a new Bitmap lets the stream and the source image be disposed,
                    // because an image loaded by FromStream needs its stream to stay open.
                    photo = new Bitmap(img);
                }
                return true;
            }
            catch(Exception ex)
            {
                message.AppendLine(ex.Message);
                if (ex.InnerException != null)
                    message.AppendLine(ex.InnerException.Message);
                return false;
            }

        }

        /// <summary>
        /// 获取姓名
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool GetPeopleName(ref StringBuilder name)
        {
            byte[] PeopleName = new byte[30];
            int nameLength = 30;
            bool canRead = Termb_DLL.GetPeopleName(ref PeopleName[0], ref nameLength) == 1;
            if (canRead)
            {
                // The 30 bytes are decoded as UTF-16, which allows at most 15 characters; NUL
                // padding is removed and whitespace trimmed before the name is appended.
                var v = Encoding.Unicode.GetString(PeopleName).Replace("\0", "").Trim();
                name.AppendLine(v);
            }

            return canRead;
        }

        public static bool GetPeopleIdCode(ref StringBuilder idCode)
        {
            byte[] idCodeBytes = new byte[36];
            int idCodeLength = 36;
            // Same steps as GetPeopleName, with a 36-byte buffer that holds at most 18 UTF-16
            // characters.
            bool canRead = Termb_DLL.GetPeopleIDCode(ref idCodeBytes[0], ref idCodeLength) == 1;
            if (canRead)
                idCode.AppendLine(Encoding.Unicode.GetString(idCodeBytes).Replace("\0", "").Trim());

            return canRead;
        }

        /// <summary>
        /// 关闭端口
        /// </summary>
        /// <param name="message"></param>
        public static bool ClosePort(ref StringBuilder message)
        {
            try
            {
                // If the last open attempt failed, nothing is closed and true is returned;
                // otherwise CVR_CloseComm is called, and only an exception from it gives false.
                if (!isClosed)
                {
                    Termb_DLL.CVR_CloseComm();
                    return true;
                }
                return isClosed;
            }
            catch (Exception ex)
            {
                message.AppendLine(ex.Message);
                if (ex.InnerException != null)
                    message.AppendLine(ex.InnerException.Message);
                return false;
            }
        }
    }
}
