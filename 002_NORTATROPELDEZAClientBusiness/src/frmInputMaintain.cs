/*
 * Shared base of the maintenance input dialogs: IsChange selects add or edit, and Saved records
 * IsSuccess and closes the dialog only when the save succeeded.
 */
using System.Windows.Forms;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 科室、人员、诊室维护录入窗口的共同部分：新增或修改，以及保存结果
    /// </summary>
    public class frmInputMaintain : Form
    {
        /// <summary>
        /// true 修改，false 新增
        /// </summary>
        public bool IsChange;

        /// <summary>
        /// 保存成功；调用方关闭窗口后据此刷新列表
        /// </summary>
        public bool IsSuccess;

        /// <summary>
        /// 记下保存结果：成功时关闭窗口，失败时提示并留在窗口中
        /// </summary>
        protected void Saved(Reslut res)
        {
            IsSuccess = res.IsSuccess;
            if (!IsSuccess)
            {
                // A null message falls back to the default text, and the window stays open for
                // correction.
                Msg.Show(res.Msg ?? "保存失败！");
                return;
            }
            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
