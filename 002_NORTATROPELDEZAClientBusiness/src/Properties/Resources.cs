/*
 * Supplies the window button images as bitmap properties. Every property calls Blank, which builds
 * a new 32x32 Bitmap on each read, so nothing is cached or shared between callers.
 */
using System.Drawing;

namespace NORTATRO.PELDEZA.Client.Business.Properties
{
    /// <summary>
    /// 窗口按钮图片。原图不在仓库中：每个图片都是空白占位图。
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each read allocates a separate Bitmap, so a caller can dispose the one it received
        /// without affecting any other reader.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(32, 32);
        }

        internal static Bitmap 停诊__2_ { get { return Blank(); } }
        internal static Bitmap 开诊__2_ { get { return Blank(); } }
        internal static Bitmap 绑定1 { get { return Blank(); } }
        internal static Bitmap 统计查询 { get { return Blank(); } }
        internal static Bitmap 表格设置 { get { return Blank(); } }
        internal static Bitmap 转诊 { get { return Blank(); } }
        internal static Bitmap 转诊1 { get { return Blank(); } }
        internal static Bitmap 退出1 { get { return Blank(); } }
        internal static Bitmap 顺序叫号1 { get { return Blank(); } }
    }
}
