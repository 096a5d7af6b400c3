using System;
using System.Text;
using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Drive.DC_Reader
{
    /// <summary>
    /// P/Invoke declarations for DC_Reader.dll, plus dc_Run from HNSICRW.DLL. dc_Run takes a flag
    /// string holding the command code and writes results into data, or the error text into err.
    /// </summary>
    class DC_ReaderDLL
    {
        #region 光卡动态库
        /// <summary>
        /// 检查卡并获取卡类型 
        /// </summary>
        [DllImport(@"DLL\DC_Reader\DC_Reader.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int iCheckCardType();
        /// <summary>
        /// 密钥只读 
        /// </summary>
        /// <param name="SecNr">密钥号</param>
        /// <param name="DataBlock">块号</param>
        /// <param name="SecKey">密钥</param>
        /// <param name="PwdType">密钥类型</param>
        /// <param name="pOutInfo">读取到的数据</param>
        [DllImport(@"DLL\DC_Reader\DC_Reader.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int iReadM1Card(int SecNr, int DataBlock, StringBuilder SecKey, int PwdType, StringBuilder pOutInfo);
        /// <summary>
        /// 密钥读写
        /// </summary>
        /// <param name="SecNr">密钥号</param>
        /// <param name="DataBlock">块号</param>
        /// <param name="SecKey">密钥</param>
        /// <param name="PwdType">密钥类型</param>
        /// <param name="DataBuff">写入的数据</param>
        /// <param name="pOutInfo">返回操作情况</param>
        [DllImport(@"DLL\DC_Reader\DC_Reader.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int iWriteM1Card(int SecNr, int DataBlock, StringBuilder SecKey, int PwdType, StringBuilder DataBuff, StringBuilder pOutInfo);
        /// <summary>
        /// 写数据块
        /// </summary>
        /// <param name="SecNr">密钥号</param>
        /// <param name="DataBlock">块号</param>
        /// <param name="SecKey">密钥</param>
        /// <param name="PwdType">密钥类型</param>
        /// <param name="DataBuff">写入的数据</param>
        /// <param name="pOutInfo">返回的信息</param>
        [DllImport(@"DLL\DC_Reader\DC_Reader.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int iWriteM1Card(int SecNr, int DataBlock, StringBuilder SecKey, int PwdType, byte[] DataBuff, StringBuilder pOutInfo);
        /// <summary>
        /// 读二代身份证
        /// </summary>
        /// <param name="iType">1、读卡号 姓名 性别 民族 出生 住址</param>
        /// <param name="pOutInfo">读取到的数据 </param>
        [DllImport(@"DLL\DC_Reader\DC_Reader.dll", CallingConvention = CallingConvention.StdCall)]
        [Obsolete("已弃用,动态库不支持", true)]
        public static extern int iReadIdentityCard(int iType, StringBuilder pOutInfo);

        /// <summary>
        /// 读二代证身份证号
        /// </summary>
        /// <param name="pOutInfo">身份证号</param>
        [DllImport(@"DLL\DC_Reader\DC_Reader.dll", CallingConvention = CallingConvention.StdCall)]
        [Obsolete("已弃用,签名错误!")]
        public static extern int iReadIdentityCardID(StringBuilder pOutInfo);

        /// <summary>
        /// 读磁条卡
        /// </summary>
        /// <param name="pOutInfo">读取到的数据</param>
        [DllImport(@"DLL\DC_Reader\DC_Reader.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int iReadMagCard(StringBuilder pOutInfo);
        /// <summary>
        /// 读取8583金融账号
        /// </summary>
        /// <param name="pOutInfo">读取到的数据</param>
        [DllImport(@"DLL\DC_Reader\DC_Reader.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int iReadPbocNo(StringBuilder pOutInfo);
        /// <summary>
        /// 发声
        /// </summary>
        [DllImport(@"DLL\DC_Reader\DC_Reader.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int iReaderBeep(StringBuilder pOutInfo);
        #endregion
        #region 光电共用动态库
        /// <summary>
        /// 一个简单的动态库接口函数,所有的操作全部由此接口实现,详细通讯说明见协议
        /// </summary>
        /// <param name="flag"> 操作指令字符串,指定具体的指令</param>
        /// <param name="data"> 当次操作返回的信息</param>
        /// <param name="err">操作失败后返回的错误信息,无错误时该值为空值</param>
        [DllImport(@"DLL\DC_Reader_T10_LORLALIX\HNSICRW.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern int dc_Run(
        [MarshalAs(UnmanagedType.LPStr)]StringBuilder flag,
        [MarshalAs(UnmanagedType.LPStr)]StringBuilder data,
        [MarshalAs(UnmanagedType.LPStr)]StringBuilder err);
        #endregion
    }
}
