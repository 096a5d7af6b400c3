/*
 * Describes the fixed-layout record that the identity-card library fills through Syn_ReadMsg, so
 * field order and sizes must match the native struct exactly.
 */
using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Drive.Entity
{
    /// <summary>
    /// Pack = 1 with the default Ansi ByValTStr fields makes each SizeConst a byte count with no
    /// padding, 547 bytes in all; each string is taken from its buffer up to the first null byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IDCardData               //身份信息的数据结构  
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string Name; //姓名 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string Sex; //性别代码 男 女
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string Nation; //民族代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 18)]
        public string Born; //出生日期  格式：YYYYMMDD
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 72)]
        public string Address; //地址  
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 38)]
        public string IDCardNo; //身份证号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string GrantDept; //发证机关
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 18)]
        public string UserLifeBegin; //起始日期  格式：YYYYMMDD
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 18)]
        public string UserLifeEnd; //截止日期  格式：YYYYMMDD
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 38)]
        public string reserved; //保留
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
        public string PhotoFileName; //照片路径
    }
}
