/*
 * Implements the IReadCard contract for 4442 memory cards through the static DeKaT6DLL bindings.
 * Init opens the connection, beeps and sets the card type, storing the handle in icdev. ReadCard
 * reuses that handle to check reader status, verify the card password and read a span of card
 * memory, and Destory closes it. Init must therefore succeed before ReadCard. Password, offset and
 * length come from GlobalVariables.Self, so all instances share one configuration. Errors come
 * back through ErrorMsg, or through ReaderModel.ErrorMsg and ResultCode.
 */
using NORTATRO.PELDEZA.Drive.BaseIntf;
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using Util;
using System.IO;

namespace NORTATRO.PELDEZA.Drive.Dev.DeKaT6
{
    public class DekaT6_4442 : IReadCard
    {
        #region 内部变量
        /// <summary>
        /// 操作端口和状态变量  
        /// </summary>
        private Int32 icdev = -1;
        /// <summary>
        /// Holds the last native status code; ReadCard overwrites it at each step.
        /// </summary>
        private Int16 st = -1;
        #endregion
        #region 接口方法实现
        public bool Init(ref string ErrorMsg, string inParam = "")
        {
            ErrorMsg = "";
            // The assembly directory is only printed; nothing here uses it to load the library.
            string exeCurrentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            Console.WriteLine(exeCurrentPath);

            // A negative handle is treated as failure, and the failed value stays in icdev.
            if ((this.icdev = DeKaT6DLL.IC_InitComm(100)) < 0)
            {
                
                ErrorMsg = string.Format(" 打开端口失败({0})", this.icdev);
                Console.WriteLine(ErrorMsg);
                int ret = Marshal.GetLastWin32Error();
                Console.WriteLine("The last Win32 Error was: " + ret);
                return false;
            }
            else
            {
                Console.WriteLine(string.Format("打开端口成功({0})", this.icdev));
                // The beep's return code is not checked, so a failed beep does not stop
                // initialisation.
                DeKaT6DLL.IC_DevBeep(this.icdev, 10);
                // Card type code 16 is used for 4442 cards here; any nonzero result fails Init.
                if ((this.st = DeKaT6DLL.IC_InitType(this.icdev, 16)) != 0)
                {
                    ErrorMsg = string.Format("初始化卡类型(4442卡)失败({0})", this.st);
                    Console.WriteLine(ErrorMsg);
                    return false;
                }
                else
                {
                    Console.WriteLine("初始化卡类型(4442卡)成功");
                    return true;
                }
            }
        }
        /// <summary>
        /// 读卡文本（直接插入卡机调用）
        /// </summary>
        public ReaderModel ReadCard(string inParam = "")
        {

            Console.WriteLine(Environment.NewLine, "准备读卡，", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());
            // When returning early on a status or password failure, only ErrorMsg is set and
            // ResultCode keeps its initial value.
            ReaderModel rm = new ReaderModel();
            

            string err = string.Empty;
            Int32 digit = 0;
            try
            {
                // Status 1 means the reader answered but holds no card, any other nonzero value is
                // a connection error, and 0 lets the read continue.
                if ((st = DeKaT6DLL.IC_Status(this.icdev)) == 1)
                {
                    rm.ErrorMsg = "设备连接正确，但读写器内没有插卡";
                    Console.WriteLine(rm.ErrorMsg);
                    return rm;
                }
                else if (st != 0)
                {
                    rm.ErrorMsg = "读卡器连接错误，见错误码详细说明："+st.ToString();
                    Console.WriteLine(rm.ErrorMsg);
                    return rm;
                }
                else
                {
                    Console.WriteLine("读卡器连接正常, 卡片放置正常");

                    // The card must accept the configured password before its memory is read.
                    if ((st = DeKaT6DLL.IC_CheckPass_4442hex(this.icdev, GlobalVariables.Self.DeCard_T6_4442_Password)) != 0)
                    {
                        rm.ErrorMsg = string.Format("核对密码失败({0})", st);
                        Console.WriteLine(rm.ErrorMsg);
                        return rm;
                    }
                    else
                    {
                        Console.WriteLine("核对密码成功");
                        Console.WriteLine(string.Format("准备读卡，从第[{0}]位读取[{1}]位", GlobalVariables.Self.DeCard_T6_4442_Offset.Value, GlobalVariables.Self.DeCard_T6_4442_Len.Value));

                        // The native read writes into this 256-character buffer.
                        StringBuilder stb = new StringBuilder(256);
                        st = DeKaT6DLL.IC_Read(this.icdev, GlobalVariables.Self.DeCard_T6_4442_Offset.Value, GlobalVariables.Self.DeCard_T6_4442_Len.Value, stb);

                        if (st != 0)
                        {
                            rm.ErrorMsg = "读卡失败，见错误码详细说明："+st.ToString();
                            Console.WriteLine(rm.ErrorMsg);
                            rm.ResultCode = (int)TranStatusEnum.TranError;
                            return rm;

                        }
                          
                        else
                        {
                            // A result longer than the configured length is cut to that length.
                            // For example, with length 10 the trimmed text "1234567890AB" (12
                            // characters) becomes "1234567890".
                            if (stb.ToString().Trim().Length > GlobalVariables.Self.DeCard_T6_4442_Len.Value)
                            {
                                //超出长度时截断
                                rm.IDCardNo = stb.ToString().Trim().Substring(0, GlobalVariables.Self.DeCard_T6_4442_Len.Value);
                                Console.WriteLine(string.Format("读卡完毕，卡号1：[{0}]， 卡号2：[{1}]", rm.IDCardNo, stb.ToString().Trim().Substring(0, GlobalVariables.Self.DeCard_T6_4442_Len.Value)));
                            }
                            else
                            {
                                rm.IDCardNo = stb.ToString().Trim();
                                Console.WriteLine(string.Format("读卡完毕，卡号1：[{0}]， 卡号2：[{1}]",rm.IDCardNo, stb.ToString().Trim()));
                            }
                            // Success is recorded only on this path, after the card number has
                            // been set.
                            rm.ResultCode = (int)TranStatusEnum.TranSuccess;
                            return rm;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, such as a failure to load the native library, becomes a TranError
                // result carrying the full exception text, so ReadCard does not throw.
                rm.ResultCode = (int)TranStatusEnum.TranError;
                rm.ErrorMsg = e.ToString();
                return rm;
            }
        }

        /// <summary>
        /// 注销读卡器
        /// </summary>
        public bool Destory(ref string ErrorMsg, string inParam = "")
        {
            // The close result is kept in d but not checked, so the method returns true whatever
            // the close returns.
            Int16 d = DeKaT6DLL.IC_ExitComm(this.icdev);

            ErrorMsg = "";
            return true;
        }

        public EnumReaderType ReaderType()
        {
            return EnumReaderType.RTReader;
        }

        public bool HaveCardInside(ref string ErrorMsg, bool Recognition = false, string inParam = "")
        {
            // Always reports no card, whatever the reader state; ReadCard checks presence itself.
            return false;
        }
        #endregion

        
        public string GetToolTipStr()
        {
            // Returns a fixed multi-line description of the reader, driver and supported card
            // type, joined with Environment.NewLine.
            return  "强氏/德卡T6读卡器封装" + Environment.NewLine +
                    "厂家：广州强氏科技有限公司4006997816/深圳市德卡科技有限公司 www_decard_com" + Environment.NewLine +
                    "设备型号：T6(T6-MII-U-NN-GZSB) " + Environment.NewLine +
                    "驱动包厂商：广州德卡（该驱动包可读4442卡、CPU卡） " + Environment.NewLine +
                    "本封装可读取的卡类型：4442卡（芯片卡）" + Environment.NewLine +
                    "其他说明：D&C, Model: T6, Power: 5V（该驱动包比德卡少，以前封装过了，暂时不改）" + Environment.NewLine +
                    "项目需求：示范医疗中心，使用德卡T6读卡器读取未加密的就诊卡";
        }

    }

}
