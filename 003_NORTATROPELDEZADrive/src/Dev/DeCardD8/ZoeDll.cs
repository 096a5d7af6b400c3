using System.Runtime.InteropServices;

namespace ZoeComDll
{
    /// <summary>
    /// D8 reader library (DeCardD8GaoYiReader). readcard returns 0 on success and puts the
    /// reader's XML answer (Response: ResultCode, ErrorMsg, sickname, birthday, tetelphone, sex,
    /// cardno) into ReaderReturnInfo.
    /// </summary>
    public class ZoeDll
    {
        [DllImport("DLL\\DeCardD8\\ZoeComDll.dll", EntryPoint = "readcard")]
        public static extern int readcard(ref string ReaderReturnInfo);
    }
}
