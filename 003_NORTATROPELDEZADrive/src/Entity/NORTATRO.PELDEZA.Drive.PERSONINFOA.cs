using System;
using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Drive.Entity
{
    //.NET中实际的结构定义： 
    /// <summary>
    /// 宿州信息结构
    /// </summary>
    /// <summary>  
    /// 身份证信息(ANSI形式)  
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]//注意这个4
    public struct PERSONINFOA
    {
        #region 字段
        /// <summary>  
        /// 32bytes姓名  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String name;

        /// <summary>  
        /// 4bytes性别  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public String sex;

        /// <summary>  
        /// 20bytes民族  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String nation;

        /// <summary>  
        /// 12bytes出生日期(YYYYMMDD)  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public String birthday;

        /// <summary>  
        /// 72bytes地址  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 72)]
        public String address;

        /// <summary>  
        /// 20bytes身份证号  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String cardId;

        /// <summary>  
        /// 32bytes发证机关  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String police;

        /// <summary>  
        /// 12bytes有效期开始(YYYYMMDD)  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public String validStart;

        /// <summary>  
        /// 12bytes有效期截至(YYYYMMDD)  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public String validEnd;

        /// <summary>  
        /// 4bytes性别代码  
        /// "1"代表男, "2"代表女  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public String sexCode;

        /// <summary>  
        /// 4bytes民族代码  
        /// 查看位于安装目录的文档"sdtapi wlt 字典.txt"获得编码代表的民族类型  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public String nationCode;

        /// <summary>  
        /// 72bytes(预留)附加信息  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 72)]
        public String appendMsg;
        #endregion 字段
    }//PERSONINFOA  

    /// <summary>   
    /// 身份证信息(UNICODE形式)  
    /// </summary>  
    [StructLayout(LayoutKind.Sequential, Pack = 4, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public struct PERSONINFOW
    {
        #region 字段
        /// <summary>  
        /// 16字节(8个汉字), 姓名  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String name;

        /// <summary>  
        /// 2字节(1个汉字), 性别  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public String sex;

        /// <summary>  
        /// 10字节(5个汉字), 民族  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String nation;

        /// <summary>  
        /// 16字节(8个汉字), 出生日期(YYYY-MM-DD)  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String birthday;

        /// <summary>  
        /// 72字节(36个汉字), 地址  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
        public String address;

        /// <summary>  
        /// 18字节, 公民身份证  号码  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String cardId;

        /// <summary>  
        /// 30字节(15个汉字), 发证机关  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String police;

        /// <summary>  
        /// 16字节(8个汉字), 有效期开始(YYYY-MM-DD)  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String validStart;
        /// <summary>  
        /// 16字节(8个汉字), 有效期截至(YYYY-MM-DD)  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public String validEnd;

        /// <summary>  
        /// 2字节(1个汉字)  
        /// "1"代表男, "2"代表女  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public String sexCode;

        /// <summary>  
        /// 4字节(2个汉字)  
        /// 查看位于安装目录的文档"sdtapi wlt 字典.txt"获得编码代表的民族类型  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public String nationCode;

        /// <summary>  
        /// 72字节(36个汉字),(预留)附加信息  
        /// </summary> 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
        public String appendMsg;
        #endregion 字段
    }//PERSONINFOW  
}
