/*
 * Wraps a native card-reader library reached through platform invoke. AxReadXYDev exposes public
 * static methods that forward to the extern declarations in AxRead_DLL, and all of those are bound
 * to the same DLL path with the stdcall convention. A caller first runs ReadMsCard to look for a
 * card. The getters take no card or handle, so they pull their results from state kept inside the
 * native library by that read. Text and bytes come back when the native side writes into
 * StringBuilder buffers and byte arrays that the caller supplies, so callers size those before the
 * call. Only GetMsCardNo adds logic of its own, turning an empty result into -1.
 */
using System;
using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Drive.AxRead
{
    public class AxReadXYDev
    {
        /// <summary>
        /// Passes cardType straight through and returns the native status unchanged; the meaning of
        /// each status code is listed on the extern declaration below.
        /// </summary>
        public static int ReadMsCard(int cardType)
        {
            int iRet = AxRead_DLL.ReadMsCard(cardType);
            return iRet;
        }

        /// <summary>
        /// phyId is filled in place. The marshaller pins a byte array for the call, so the native
        /// writes land in the caller's own array, which must already be long enough (its
        /// declaration gives 8 bytes).
        /// </summary>
        public static void GetMsPhyId(byte[] phyId)
        {
            AxRead_DLL.GetMsPhyId(phyId);
        }

        public static int GetMsCardNo(ref System.Text.StringBuilder cardNo)
        {
            // The native call returns nothing, so the text left in the buffer is the only sign of
            // whether a card number was read.
            AxRead_DLL.GetMsCardNo(cardNo);
            // Success is judged only by content: a builder left empty or holding only whitespace
            // yields -1, and any other text, for example "12345", yields 0. The builder passed by
            // ref is the same instance the native side writes into; it is not replaced.
            if (string.IsNullOrWhiteSpace(cardNo.ToString()))
            {
                return -1;
            }
            return 0;
        }

        public static int GetMsCardNoCount()
        {
            return AxRead_DLL.GetMsCardNoCount();
        }

        public static void GetMsCardNoCountString(System.Text.StringBuilder cardnocount)
        {
            AxRead_DLL.GetMsCardNoCountString(cardnocount);
        }

        public static void GetMsName(System.Text.StringBuilder name)
        {
            AxRead_DLL.GetMsName(name);
        }

        public static void GetMsValidDate(System.Text.StringBuilder startdate, System.Text.StringBuilder enddate)
        {
            AxRead_DLL.GetMsValidDate(startdate, enddate);
        }

        /// <summary>
        /// cardCls receives the class code and cityCode receives the city bytes, both written in
        /// place in one native call; cityCode must be allocated by the caller, and its declaration
        /// gives 6 BCD bytes.
        /// </summary>
        public static void GetMsCardCls(System.Text.StringBuilder cardCls, byte[] cityCode)
        {
            AxRead_DLL.GetMsCardCls(cardCls, cityCode);
        }

        /// <summary>
        /// Money is passed by reference, so the native side writes the card's amount into it.
        /// </summary>
        public static void GetMsMoney(ref int Money)
        {
            AxRead_DLL.GetMsMoney(ref Money);
        }

        /// <summary>
        /// identityType selects which kind of document the native side reads. validDateBcd is
        /// passed on every call, even for the type whose declaration says it is unused, so callers
        /// still supply a builder.
        /// </summary>
        public static void GetIdentityInfo(int identityType, System.Text.StringBuilder identityContext, System.Text.StringBuilder validDateBcd)
        {
            AxRead_DLL.GetIdentityInfo(identityType, identityContext, validDateBcd);
        }

        public static int GetMsSex()
        {
            return AxRead_DLL.GetMsSex();
        }

        public static void GetMsSystemId(System.Text.StringBuilder systemid)
        {
            // The extern returns an int, but this wrapper discards it, so callers only get what is
            // written into systemid.
            AxRead_DLL.GetMsSystemId(systemid);
        }
    }

    /// <summary>
    /// Holds the raw extern declarations. Each uses the relative path DLL\AxReadXY\AxReadXY.dll,
    /// which the runtime loads on the first call, and StdCall, which must match how the library
    /// exports its functions or the stack is left unbalanced.
    /// </summary>
    class AxRead_DLL
    {
        /// <summary>
        /// 读取卡
        /// </summary>
        /// <param name="cardType">检索方法：0 Type A，1 Type B</param>
        /// <returns>
        /// 读卡结果:
        /// 1.成功返回0，并更新全局详细信息结构
        /// 2.失败返回非0，个人详细信息结构置空
        /// 3.返回-1表示寻卡失败，可能原因：在范围没有卡，个人详细信息没有置空。
        /// 4.返回-100表示卡类型不对(所有正在读取的卡，在醴陵市目前均为逻辑加密卡)
        /// </returns>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ReadMsCard(int cardType);

        /// <summary>
        /// 该函数用于获取上次读卡的物理序列号
        /// </summary>
        /// <param name="pyhid">接收物理序列号的缓冲区</param>
        /// <returns>有返回数据流，8字节</returns>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetMsPhyId(byte[] pyhid);

        /// <summary>
        /// 获取本次读卡卡号
        /// </summary>
        /// <param name="cardno">传引用接收读取的卡号值</param>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetMsCardNo(System.Text.StringBuilder cardno);

        /// <summary>
        /// 获取卡号计数
        /// </summary>
        /// <returns>整型数据</returns>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetMsCardNoCount();

        /// <summary>
        /// 获取卡号计数(字符串形式)
        /// </summary>
        /// <param name="cardnocount"></param>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetMsCardNoCountString(System.Text.StringBuilder cardnocount);

        /// <summary>
        /// 读取卡姓名
        /// </summary>
        /// <param name="name"></param>
        /// <returns>返回值17位字符格式字符串型数据</returns>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetMsName(System.Text.StringBuilder name);

        /// <summary>
        /// 读取卡号有效期
        /// </summary>
        /// <param name="startdate">卡号有效起始日期</param>
        /// <param name="enddate">卡号有效截止日期</param>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetMsValidDate(System.Text.StringBuilder startdate, System.Text.StringBuilder enddate);

        /// <summary>
        /// 读取社保卡卡类型
        /// </summary>
        /// <param name="cardCls">5位卡类别编码 五位阿拉伯数字，其中：1～2位：卡大类，第1位为个人信息类，第2位为卡服务功能大类。3～5位：卡服务功能子类以上信息位于内置社保密钥区，读取后在外置安全模块中校验与密钥区比对准确性，比对结果为流水形式存储，CCVR无从得知比对结果，系统安全信息只能通过卡商独有芯片模块读取。</param>
        /// <param name="cityCode">城市标识 6个字节：BCD码</param>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetMsCardCls(System.Text.StringBuilder cardCls, byte[] cityCode);

        /// <summary>
        /// 读取金额
        /// </summary>
        /// <param name="Money"></param>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetMsMoney(ref int Money);

        /// <summary>
        /// 读取证件信息(逻辑身份证和社保卡的通用函数)
        /// </summary>
        /// <param name="identityType">识别类型: 逻辑身份证：1    社保卡：2 </param>
        /// <param name="identityContext">读取身份证信息或社保卡号</param>
        /// <param name="validDateBcd">读取身份证时使用的身份证有效期, 如果是读取社保卡不使用此参数</param>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void GetIdentityInfo(int identityType, System.Text.StringBuilder identityContext, System.Text.StringBuilder validDateBcd);

        /// <summary>
        /// 读取个人性别
        /// </summary>
        /// <returns>1女，0男</returns>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetMsSex();

        /// <summary>
        /// 获取本次读卡垫字返回值
        /// </summary>
        /// <param name="systemid">最后读取到的垫字符串值，通过传引用获取的值，最大值为50</param>
        /// <returns>返回值，整型数据</returns>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetMsSystemId(System.Text.StringBuilder systemid);

        #region 设备相关

        /// <summary>
        /// 读取通道号
        /// </summary>
        /// <param name="devid"></param>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetTerminalId(System.Text.StringBuilder devid);

        /// <summary>
        /// 设置通道号
        /// </summary>
        /// <param name="devid"></param>
        [DllImport(@"DLL\AxReadXY\AxReadXY.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SetTerminalId(System.Text.StringBuilder devid);

        #endregion
    }
}
