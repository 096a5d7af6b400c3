/*
 * Exposes two ECard.dll exports as public instance methods with the export names. The imports are
 * private statics under other names, bound by EntryPoint, and each wrapper passes its arguments
 * and result through unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace ElectronicHealthCard
{
    /// <summary>
    /// 电子健康卡接口库 imports, called through an instance as ElectronicHealthCard does.
    /// </summary>
    public class ECard
    {
        [DllImport("DLL\\ElectronicHealthCard\\ECard.dll", EntryPoint = "asynQRcodeStaticVerify")]
        private static extern int QRcodeStaticVerify(String indata, ref String outdata);

        [DllImport("DLL\\ElectronicHealthCard\\ECard.dll", EntryPoint = "getCardNo")]
        private static extern String CardNo(String indata);

        /// <summary>
        /// 电子健康卡静态二维码校验
        /// </summary>
        public int asynQRcodeStaticVerify(String indata, ref String outdata)
        {
            // The outdata reference goes straight to the export, so the caller reads the
            // verification output from its own variable.
            return QRcodeStaticVerify(indata, ref outdata);
        }

        /// <summary>
        /// 取得卡网号
        /// </summary>
        public String getCardNo(String indata)
        {
            return CardNo(indata);
        }
    }
}
