using DevComponents.DotNetBar.Metro;

namespace NORTATRO.PELDEZA.Client.Business
{
    public partial class Nurse : MetroAppForm
    {
        /// <summary>
        /// 异步方法
        /// </summary>
        public delegate void AsyncMethodCaller();
    }
}
