/*
 * Reads and decrypts one data block from a 4442 card through the Mwic_32_DLL calls. ReadCardInfo
 * runs three steps in order, and they share the icdev handle and the st status: LianjieSheBei
 * opens the device with ic_init(0, 9600) and reads its version, YanZhengMiMa presents the
 * password, and DuKa reads and decrypts the block. Once a positive handle exists, every failure
 * calls ic_exit before returning false or an empty string.
 */
using System;
using System.Text;

namespace NORTATRO.PELDEZA.Drive.MELBELIO
{
    /// <summary>
    ///  4442卡读卡器
    /// </summary>
    public class Mwic_32_Dev
    {
        //设备句柄
        private int icdev = 0;
        /// <summary>
        /// Latest native status, overwritten by each step; zero means success.
        /// </summary>
        private int st = 0;

        public string ReadCardInfo()
        {
            try
            {
                string path = string.Empty;
                // && short-circuits, so the password is checked only after the device opens; if
                // either step fails, an empty string is returned.
                if (LianjieSheBei() == true && YanZhengMiMa() == true)
                {
                    path = DuKa();
                }
                return path;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 连接设备
        /// </summary>
        /// <returns></returns>
        private bool LianjieSheBei()
        {
            try
            {
                icdev = Mwic_32_DLL.ic_init(0, 9600);
                if (icdev > 0)
                {
                    byte[] temp_buf = new byte[20];
                    st = Mwic_32_DLL.srd_ver(icdev, 18, temp_buf);
                    if (st == 0)
                    {
                        Mwic_32_DLL.dv_beep(icdev, 30);
                        return true;
                    }
                    Mwic_32_DLL.ic_exit(icdev);
                    return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 验证密码
        /// </summary>
        /// <returns></returns>
        private bool YanZhengMiMa()
        {
            try
            {
                byte[] pwd = new byte[4];
                string defaultPassword = "ffffff";
                byte[] passwordAscii = Encoding.Default.GetBytes(defaultPassword);
                // The text "ffffff" goes through asc_hex into the four-byte pwd before csc_4442
                // checks it on the card.
                Mwic_32_DLL.asc_hex(passwordAscii, pwd, passwordAscii.Length);
                st = Mwic_32_DLL.csc_4442(icdev, 3, pwd);
                if (st != 0)
                {
                    Mwic_32_DLL.ic_exit(icdev);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <returns></returns>
        private string DuKa()
        {
            try
            {
                // 解密密钥
                byte[] mKey = Encoding.ASCII.GetBytes("DECRYPT_KEY_PLACEHOLDER");
                StringBuilder pStr = new StringBuilder(1024);
                byte[] buf = new byte[256];
                st = Mwic_32_DLL.srd_4442(icdev, 32, 224, buf);
                if (st != 0)
                {
                    Mwic_32_DLL.ic_exit(icdev);
                    return string.Empty;
                }
                byte[] data = new byte[80];
                for (int i = 0; i < data.Length; i++)
                {
                    // Only the 80 bytes from buf[9] to buf[88] are decrypted; the rest of buf is
                    // ignored.
                    data[i] = buf[i + 9];
                }
                int len = data.Length;
                // The decrypted text goes into pStr, which has a capacity of 1024; the device is
                // released before the string is returned.
                Mwic_32_DLL.ic_decrypt(mKey, data, len, pStr);
                Mwic_32_DLL.ic_exit(icdev);
                string str = pStr.ToString();
                return str;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
