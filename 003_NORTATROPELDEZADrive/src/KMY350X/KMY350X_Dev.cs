/*
 * Static wrapper over the KMY350X keypad calls that also keeps a PortStatus flag. After the port
 * is open, each ReceiveString call polls for one key press, waits 60 ms and turns the reported hex
 * code into a label. Enter and Exit also send KeyboardControl(1) and close the port, so OpenPort
 * must be called again before polling resumes.
 */
using System;
using System.Text;

namespace NORTATRO.PELDEZA.Drive.KMY350X
{
    public class KMY350X_Dev
    {
        /// <summary>
        /// 键盘是否打开
        /// </summary>
        public static bool PortStatus { get; set; }

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="Port"></param>
        /// <param name="BaudRate"></param>
        /// <returns></returns>
        public static int OpenPort(int Port, int BaudRate)
        {
            // PortStatus becomes true before the native call runs, whatever that call returns.
            PortStatus = true;
            return KMY350X_DLL.OpenPort(Port, BaudRate);
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        /// <returns></returns>
        public static int ClosePort()
        {
            PortStatus = false;
            return KMY350X_DLL.ClosePort();
        }

        /// <summary>
        /// 键盘控制
        /// </summary>
        /// <param name="IType"></param>
        /// <returns></returns>
        public static int KeyboardControl(int IType)
        {
            return KMY350X_DLL.KeyboardControl(IType);
        }

        /// <summary>
        /// 键盘接受
        /// </summary>
        /// <param name="UcChar"></param>
        /// <returns></returns>
        public static int ScoutKeyPress(StringBuilder UcChar)
        {
            return KMY350X_DLL.ScoutKeyPress(UcChar);
        }

        /// <summary>
        /// 接受字符串
        /// </summary>
        /// <returns></returns>
        public static String ReceiveString()
        {
            StringBuilder clsUcChar = new StringBuilder();
            int ret = ScoutKeyPress(clsUcChar);

            System.Threading.Thread.Sleep(60);
            if (ret == 0)
            {
                // Only a two-character reply is parsed as hex; any other reply becomes "00", which
                // parses to 0 and falls to the default empty string. Example: "39" gives 57 and
                // returns "9", and "1B" gives 27 and returns "Exit".
                var numType = clsUcChar.ToString().Length != 2 ? "00" : clsUcChar.ToString();
                var chrRece = Convert.ToByte(numType, 16);
                switch (chrRece)
                {
                    case 48:
                        return "0";
                    case 49:
                        return "1";
                    case 50:
                        return "2";
                    case 51:
                        return "3";
                    case 52:
                        return "4";
                    case 53:
                        return "5";
                    case 54:
                        return "6";
                    case 55:
                        return "7";
                    case 56:
                        return "8";
                    case 57:
                        return "9";
                    case 8:
                        return "Clear";
                    case 46:
                        return ".";
                    case 13:
                        // Enter ends input: KeyboardControl(1) is sent and the port is closed,
                        // which also sets PortStatus to false.
                        KeyboardControl(1);
                        ClosePort();
                        return "Enter";
                    case 34:
                        return "Page Down";
                    case 33:
                        return "Page Up";
                    case 27:
                        KeyboardControl(1);
                        ClosePort();
                        return "Exit";
                    default:
                        return "";
                }
            }
            // A nonzero status is cast to KMY350Error and its member name is returned; a value
            // with no defined member comes back as its number in text.
            return ((KMY350Error)ret).ToString();
        }
    }
}
