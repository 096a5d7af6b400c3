/*
 * Wraps ECard's static QR code check and its card-number lookup. Each call makes a new ECard,
 * writes the result to the console and returns that result unchanged.
 */
using System;
using ElectronicHealthCard;

namespace NORTATRO.PELDEZA.Drive.ElectronicHealthCard
{
    /// <summary>
    /// 电子健康卡读卡--API
    /// </summary>
    public class ElectronicHealthCard
    {
        /// <summary>
        /// 电子健康卡静态二维码校验函数
        /// </summary>
        /// <param name="indata"></param>
        /// <param name="outdata"></param>
        /// <returns></returns>
        public int asynQRcodeStaticVerify(String indata, ref String outdata)
        {
            ECard obj = new ECard();
            // outdata is passed on by reference, so whatever ECard writes into it reaches the
            // caller; the integer status is returned without being interpreted here.
            int s = obj.asynQRcodeStaticVerify(indata, ref outdata);
            Console.WriteLine("asynQRcodeStaticVerify函数得到的返回值是:" + s);
            return s;
        }

        /// <summary>
        /// 取得卡网号函数
        /// </summary>
        /// <param name="indata"></param>
        /// <returns></returns>
        public String getCardNo(String indata)
        {
            ECard obj = new ECard();
            String rtn = obj.getCardNo(indata);
            Console.WriteLine("getCardNo函数得到的返回值是:" + rtn);
            return rtn;
        }
    }
}
