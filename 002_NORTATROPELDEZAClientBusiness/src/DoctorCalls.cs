/*
 * Runs the call-number operations of a doctor window against DoctorBFL. Everything it needs from
 * the window is read at call time through the delegates given to the constructor. Most operations
 * build the patient Queue with Caller and the log model with Operator, both from the current
 * scope, send them to the server and pass the Reslut to Done. Done shows a failure message and
 * then runs the window's refresh. Because the delegates are invoked on every call, a new scope or
 * a newly assigned queue list in the window applies to the next button press without rebuilding
 * this object. The static helpers are called by the windows directly and read Config instead of
 * the delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.View;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 医生窗口的叫号操作（DoctorBFL）：顺序叫号、选中叫号、预叫/归队、重呼、过号、诊结、转诊、开诊。
    /// frmDoctor_Outpatient 与 DoctorFrm.frmDoctor_BingCall 的按钮经由此处；队列范围（科室、诊室、医生、
    /// 排队类型）、队列、正在呼叫的患者与选中的患者由窗口给出，操作失败时提示服务端的信息，之后刷新窗口。
    /// </summary>
    internal sealed class DoctorCalls
    {
        /// <summary>
        /// One DoctorBFL serves every instance operation; the static members create their own.
        /// </summary>
        readonly DoctorBFL oDBfl = new DoctorBFL();
        /// <summary>
        /// Each delegate is invoked anew for every operation, so it has to return the window's
        /// current value rather than one captured earlier.
        /// </summary>
        readonly Func<Param> scope;
        readonly Func<List<Queue>> queueList;
        readonly Func<List<Queue>> callList;
        readonly Func<Queue> selected;
        readonly Action refresh;

        /// <summary>
        /// Only stores the delegates and reads nothing from the window yet, so a window can build
        /// this object in its constructor before its lists hold data.
        /// </summary>
        internal DoctorCalls(Func<Param> scope, Func<List<Queue>> queueList, Func<List<Queue>> callList, Func<Queue> selected, Action refresh)
        {
            this.scope = scope;
            this.queueList = queueList;
            this.callList = callList;
            this.selected = selected;
            this.refresh = refresh;
        }

        /// <summary>
        /// 操作日志：登录人与队列范围
        /// </summary>
        private HelpModel Operator()
        {
            // scope() is read once, so every log field comes from the same Param.
            Param p = scope();
            return new HelpModel
            {
                OperationID = p.EmployeeID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = p.DepartmentID,
                OperationLogin_DepName = p.DepartmentName,
                OperationLogin_RoomID = p.RoomID,
                OperationLogin_RoomName = p.RoomName,
                QueueType = p.QueueType,
            };
        }

        /// <summary>
        /// 本医生的叫号患者（不指定患者时由服务端选下一位）
        /// </summary>
        private Queue Caller(Queue queue)
        {
            Param p = scope();
            // A department already on the queue, for example from a selected row, is kept; only a
            // null one takes the scope's department. The caller fields always become the logged-in
            // doctor and room, even when the scope points at another room or doctor.
            queue.DepartmentID = queue.DepartmentID ?? p.DepartmentID;
            queue.CallDoctorID = Config.LoginID;
            queue.DoctorName = Config.LoginName;
            queue.CallRoomID = Config.LoginRoomId;
            queue.RoomName = Config.LoginRoomName;
            queue.IsOrdinary = p.QueueType;
            return queue;
        }

        /// <summary>
        /// Shows the server message only on failure and then always refreshes, so the window is
        /// redrawn with the server's current state even after a failed operation.
        /// </summary>
        private void Done(Reslut reslut)
        {
            if (!reslut.IsSuccess)
            {
                Msg.Show(reslut.Msg);
            }
            refresh();
        }

        /// <summary>
        /// 正在呼叫的患者，没有时为确认后的选中患者
        /// </summary>
        private List<Queue> CalledOrSelected(string operation)
        {
            // Patients being called take precedence: all of them are returned without asking, and
            // the selection is ignored.
            if (callList().Count > 0)
            {
                // ToList returns a new list, so a later refresh that replaces the window's list
                // does not change what is sent.
                return callList().ToList();
            }
            Queue selectQueue = selected();
            if (null == selectQueue)
            {
                Msg.Show(string.Format("没有选择到可以{0}的患者！", operation));
                return null;
            }
            // Msg.Show offers OK and Cancel; any result other than OK, including closing the box,
            // ends the operation with null.
            if (System.Windows.Forms.DialogResult.OK != Msg.Show(string.Format("是否对患者:{0}进行{1}？", selectQueue.PatiInfoName, operation)))
            {
                return null;
            }
            // The patient is looked up again by serial number; if a refresh has removed it, the
            // result is an empty list, not null.
            return queueList().Where(a => a.SerialNumber == selectQueue.SerialNumber).ToList();
        }

        /// <summary>
        /// 顺序叫号
        /// </summary>
        internal void CallNext()
        {
            // An empty Queue leaves the choice of patient to the server; Caller fills in only
            // department, doctor, room and queue type.
            Done(oDBfl.Call(Caller(new Queue()), Operator()));
        }

        /// <summary>
        /// 双击叫号：呼叫选中的患者
        /// </summary>
        internal void CallSelected()
        {
            Queue selectQueue = selected();
            if (null == selectQueue)
            {
                Msg.Show("没有选择到可以呼叫的患者！");
                return;
            }
            // Caller writes the doctor, room and queue type onto the selected Queue object itself
            // before it is sent.
            Done(oDBfl.Call(Caller(selectQueue), Operator()));
        }

        /// <summary>
        /// 双击表格的行叫号（表头的行号为 -1，不叫号）
        /// </summary>
        internal void CallRow(int rowIndex)
        {
            // DataGridView reports -1 for the header row.
            if (rowIndex != -1)
            {
                CallSelected();
            }
        }

        /// <summary>
        /// 预呼叫（开启呼叫归队验证时为归队）
        /// </summary>
        internal void PreCall()
        {
            string depId = scope().DepartmentID;
            // A non-zero regression setting for the department turns this button into a regression
            // of all called patients, and the pre-call branch below is skipped.
            if (Config.IsCallRegression(depId) != 0)
            {
                if (callList().Count == 0)
                {
                    Msg.Show("当前没有呼叫患者无法归队！");
                    return;
                }
                Done(oDBfl.Regression(callList(), Operator()));
                return;
            }
            // With pre-call model 0 the selected patient is pre-called; with any other model an
            // empty Queue is sent and the server picks the patient.
            Queue selectQueue = new Queue();
            if (Config.PreCallModel(depId) == 0)
            {
                selectQueue = selected();
                if (null == selectQueue)
                {
                    Msg.Show("没有勾选到可以操作的患者，请确认后重试！");
                    return;
                }
            }
            Done(oDBfl.PreQueue(Caller(selectQueue), Operator()));
        }

        /// <summary>
        /// 重呼
        /// </summary>
        internal void CallAgain()
        {
            if (callList().Count == 0)
            {
                Msg.Show("当前没有呼叫患者无法重呼！");
                return;
            }
            // Only the first called patient is called again, even when several are being called.
            Reslut reslut = oDBfl.CallAgain(callList()[0], Operator());
            if (!reslut.IsSuccess)
            {
                Msg.Show(reslut.Msg);
            }
        }

        internal void TreatmentEnd()
        {
            // Null means there was nothing to end or the user cancelled; then nothing is sent and
            // no refresh runs.
            List<Queue> endList = CalledOrSelected("诊结");
            if (endList != null)
            {
                Done(oDBfl.TreatmentEnd(endList, Operator()));
            }
        }

        internal void Pass()
        {
            List<Queue> passList = CalledOrSelected("过号");
            if (passList != null)
            {
                Done(oDBfl.Pass(passList, Operator()));
            }
        }

        /// <summary>
        /// 转诊：正在呼叫的患者转入本诊室配置的转诊地址（一个时直接转入，多个时选择）
        /// </summary>
        internal void Referral()
        {
            // The called list is read once, so the count check and the list sent are the same
            // snapshot.
            List<Queue> called = callList();
            if (called.Count == 0)
            {
                Msg.Show("当前没有呼叫患者无法转诊！");
                return;
            }
            // Referral targets come from the logged-in room, not from the scope's room.
            List<V_ReferralInfo> list = oDBfl.GetV_ReferralInfoByRoomID(new Param() { RoomID = Config.LoginRoomId });
            if (list.Count == 0)
            {
                Msg.Show("您没有配置转诊地址！");
                return;
            }
            // With several targets the dialog carries out the referral; this method only refreshes
            // afterwards, whatever was chosen.
            if (list.Count > 1)
            {
                frmReferralInfo frm = new frmReferralInfo();
                frm.ReferralInfoList.AddRange(list);
                frm.CallList.AddRange(called);
                frm.ShowDialog();
                refresh();
                return;
            }
            // Exactly one target: the referral is sent without a dialog.
            Done(Refer(called, list[0]));
        }

        /// <summary>
        /// 患者转入转诊地址（referraltype 0 科室，1 诊室，2 医生），操作日志记原科室诊室医生与转入处
        /// </summary>
        internal static Reslut Refer(List<Queue> called, V_ReferralInfo info)
        {
            // All patients go into the model, but the log model is built from called[0] alone, so
            // called must hold at least one patient.
            ReferralHelpModel model = new ReferralHelpModel();
            model.queueList.AddRange(called);
            model.ReferralInfo = info;
            HelpModel help = OperationHelp.For(called[0], OperationType.转诊);
            help.TransferTreatment_DepID = info.toDepartmentID;
            help.TransferTreatment_DepName = info.toDepartmentName;
            // The target fills the room fields only for type "1" and the doctor fields only for
            // type "2"; for type "0" both stay null and only the department is logged. For
            // example, type "2" with toReferralID D1 logs doctor D1 and room null.
            help.TransferTreatment_RoomID = info.referraltype == "1" ? info.toReferralID : null;
            help.TransferTreatment_RoomName = info.referraltype == "1" ? info.toReferralName : null;
            help.TransferTreatment_DoctorID = info.referraltype == "2" ? info.toReferralID : null;
            help.TransferTreatment_DoctorName = info.referraltype == "2" ? info.toReferralName : null;
            return new DoctorBFL().Referral(model, help);
        }

        /// <summary>
        /// 表格当前行的患者（按序号列在队列中查找），没有当前行时为 null
        /// </summary>
        internal static Queue RowQueue(List<Queue> queueList, System.Windows.Forms.DataGridView grid, string serialNumberColumn)
        {
            // CurrentRow is null when the grid has no current cell; a null cell value also gives
            // null. The value is turned into text because SerialNumber is compared as a string.
            object serial = grid.CurrentRow == null ? null : grid.CurrentRow.Cells[serialNumberColumn].Value;
            return serial == null ? null : queueList.FirstOrDefault(a => a.SerialNumber == serial.ToString());
        }

        /// <summary>
        /// 关闭窗口时：诊室终端显示医生已离开，清除本次登录并退出
        /// </summary>
        internal static void CloseRoom()
        {
            // CloseDoctor receives a Queue with only the room ID set.
            new DoctorBFL().CloseDoctor(new Queue { RoomID = Config.LoginRoomId });
            CloseHelp.Close();
        }

        /// <summary>
        /// 重新登录：不再自动登录，启动登录程序并关闭窗口
        /// </summary>
        internal static void ReLogin(System.Windows.Forms.Form window)
        {
            // Auto-login is switched off in the local settings before the login program starts.
            LocalConfigHelper.UpdateXMLValue("IsAutologin", "false");
            System.Diagnostics.Process.Start(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Login.exe"));
            // Closing runs the window's FormClosing handler, which in the doctor windows calls
            // CloseRoom.
            window.Close();
        }

        /// <summary>
        /// 刷新出错时提示：提示框打开期间刷新定时器暂停（持续出错时不会每次定时都再弹一个），关闭后原先在走的定时器继续
        /// </summary>
        internal static void ShowPaused(System.Windows.Forms.Timer timer, Exception e)
        {
            bool wasEnabled = timer.Enabled;
            timer.Stop();
            // e.ToString() shows the exception type, message and stack trace, not only the
            // message.
            System.Windows.Forms.MessageBox.Show(e.ToString());
            if (wasEnabled)
            {
                timer.Start();
            }
        }

        /// <summary>
        /// 开诊：本医生（按医生排队时）或本诊室开始接诊
        /// </summary>
        internal void OpenVisit()
        {
            // Nothing is shown here; the Load handler of the smart-call window refreshes the queue
            // right after this call.
            oDBfl.OpenVisit(VisitQueue());
        }

        /// <summary>
        /// 开诊、停诊的队列：按医生排队时为本医生，否则为本诊室
        /// </summary>
        internal static Queue VisitQueue()
        {
            // byDoctor decides which one of DoctorID and RoomID is set and leaves the other null,
            // while the caller fields always hold both the doctor and the room.
            bool byDoctor = Config.ShowQueueModel == (int)Config.QueueModel.Doctor;
            return new Queue
            {
                DepartmentID = Config.LoginDepID,
                DepartmentName = Config.LoginDepName,
                DoctorID = byDoctor ? Config.LoginID : null,
                RoomID = byDoctor ? null : Config.LoginRoomId,
                CallDoctorID = Config.LoginID,
                CallRoomID = Config.LoginRoomId,
                DoctorName = Config.LoginName,
                RoomName = Config.LoginRoomName,
            };
        }
    }
}
