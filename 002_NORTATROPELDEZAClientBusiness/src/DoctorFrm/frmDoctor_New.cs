/*
 * Drives the doctor's queue-calling window. Four grids, chosen by the stcQueue tab, list patients,
 * and the button and grid handlers turn either the current grid selection or the currently called
 * patients in CallList into requests to oDBfl, such as Call, PreQueue, TreatmentEnd, Pass,
 * Regression, CallAgain, Referral and OpenVisit. Every request's HelpModel is filled from the
 * logged-in doctor, department and room in Config. Most requests also carry a queue type from
 * rdIsOrdinary: NumSource.普通 when it is checked, otherwise Config.ShowQueueModel. A grid selection
 * becomes a Queue through GetSelectQueue, which looks its serial number up in queueList, and most
 * operations then refresh through UpdateQueueInfo, either directly or on a thread-pool thread
 * through AsyncMethodCaller.BeginInvoke.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Client.Business;
using NORTATRO.PELDEZA.Client.Business.CommFrm;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using System.Collections.Concurrent;
using DevComponents.DotNetBar.Metro.ColorTables;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.View;
using DevComponents.DotNetBar.Controls;
namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    public partial class frmDoctor_New : MetroAppForm
    {
        #region 公共变量
        /// <summary>
        /// Moves a grid's current cell to the serial-number column of a remembered row and returns
        /// the row index actually used, so the caller can store it back. The index is clamped to
        /// the grid. For example, with 5 rows, an index of -1 selects row 0 and returns 0, an index
        /// of 7 selects row 4 and returns 4, and an index of 2 stays 2. An empty grid returns -1
        /// and leaves the current cell alone.
        /// </summary>
        private int SetTableRowFouces(DataGridViewX dg, int dgSelectRowIndex, string serialNumberColunm)
        {
            if (dg.Rows.Count > 0)
            {
                // -1 means no row was remembered yet, so the first row is chosen.
                if (dgSelectRowIndex == -1)
                {
                    dg.CurrentCell = dg.Rows[0].Cells[serialNumberColunm];
                    dgSelectRowIndex = 0;
                }
                else
                {
                    // The grid may have shrunk since the index was saved, for example after a
                    // refresh removed patients, so an index past the end falls back to the last
                    // row.
                    if (dgSelectRowIndex > (dg.Rows.Count - 1))
                    {
                        dg.CurrentCell = dg.Rows[dg.Rows.Count - 1].Cells[serialNumberColunm];
                        dgSelectRowIndex = (dg.Rows.Count - 1);
                    }
                    else
                    {
                        dg.CurrentCell = dg.Rows[dgSelectRowIndex].Cells[serialNumberColunm];
                    }
                }
            }
            else
            {
                // With no rows there is nothing to select, and -1 is stored so that the next
                // non-empty grid starts again at row 0.
                dgSelectRowIndex = -1;
            }
            return dgSelectRowIndex;
        }
        /// <summary>
        /// Returns the queue entry behind the current row of the grid on the active tab, or null
        /// when that grid has no selected row or the tab index is outside 0 to 3. Callers such as
        /// Call, btnTreatmentEnd_Click and btnPass_Click rely on the null to show their own
        /// "nothing selected" message.
        /// </summary>
        private Queue GetSelectQueue()
        {
            string selectSerNo = string.Empty;
            // Each tab has its own grid, and each grid names its serial-number column with a
            // different suffix (ColSerialNumber1 to ColSerialNumber4).
            switch (stcQueue.SelectedTabIndex)
            {
                case 0:
                    if(dgUnCheckIn.SelectedRows.Count>0)
                    {
                        // The guard checks SelectedRows, but the value is read from CurrentRow, so
                        // the row used is the one holding the current cell.
                        selectSerNo = dgUnCheckIn.Rows[dgUnCheckIn.CurrentRow.Index].Cells["ColSerialNumber1"].Value.ToString();
                    }
                    break;
                case 1:
                      if(dgCheckIn.SelectedRows.Count>0)
                    {
                          selectSerNo = dgCheckIn.Rows[dgCheckIn.CurrentRow.Index].Cells["ColSerialNumber2"].Value.ToString();
                    }
                    break;
                case 2:
                       if(dgQueueOld.SelectedRows.Count>0)
                    {
                          selectSerNo = dgQueueOld.Rows[dgQueueOld.CurrentRow.Index].Cells["ColSerialNumber3"].Value.ToString();
                    }
                    break;
                case 3:
                       if(dgQueuePass.SelectedRows.Count>0)
                    {
                          selectSerNo = dgQueuePass.Rows[dgQueuePass.CurrentRow.Index].Cells["ColSerialNumber4"].Value.ToString();
                    }
                    break;
            }

            // An empty serial number covers both the case of no selected row and an unknown tab
            // index.
            if (string.IsNullOrEmpty(selectSerNo))
            {
                return null;
            }
            else
            {
                // The grid row only provides the serial number, and the returned object is the
                // matching entry from queueList. Indexing [0] requires that queueList contain that
                // serial number. If several entries match, the first one wins.
                return queueList.Where(a => a.SerialNumber == selectSerNo).ToList()[0];
            }
        }
        #endregion
        #region  业务层
        /// <summary>
        /// 预呼叫
        /// </summary>
        private void btnAppointmentCall_Click(object sender, EventArgs e)
        {
             // When this check is enabled, the pre-call button does no pre-call at all and instead
             // runs the regression (归队) handler on the patients currently being called.
             if (Config.IsCallRegression(Config.LoginDepID) == 0)  //是否开启呼叫归队验证：0 未开启,1 开启
            {
                // In this mode the doctor chooses the patient. The selected queue entry is stamped
                // with the calling doctor and room before it is sent.
                if (Config.PreCallModel(Config.LoginDepID) == 0)  //是否开启只保示号码：0 未开启,1 开启
                {

                    Queue selectQueue = GetSelectQueue();
                    if (null == selectQueue)
                    {
                        Msg.Show("没有勾选到可以操作的患者，请确认后重试！");
                        return;
                    }




                    selectQueue.CallDoctorID = Config.LoginID;
                    selectQueue.DoctorName = Config.LoginName;
                    selectQueue.CallRoomID = Config.LoginRoomId;
                    selectQueue.RoomName = Config.LoginRoomName;

                    // The result of PreQueue is not inspected, and the grids are not refreshed
                    // afterwards.
                    oDBfl.PreQueue(selectQueue
                        , new HelpModel
                    {
                        OperationID = Config.LoginID,
                        OperationName = Config.LoginName,
                        OperationLogin_DepID = Config.LoginDepID,
                        OperationLogin_DepName = Config.LoginDepName,
                        OperationLogin_RoomID = Config.LoginRoomId,
                        OperationLogin_RoomName = Config.LoginRoomName,
                        //排队类型
                        QueueType = rdIsOrdinary.Checked ? (int?)NumSource.普通 : Config.ShowQueueModel,
                    });
                }
                else
                {

                    // In the other mode no patient is chosen here. A template Queue carrying only
                    // department, doctor, room and queue type is sent, and which patient is
                    // pre-called is left to oDBfl.PreQueue.
                    oDBfl.PreQueue(new Queue
                    { 
                        DepartmentID=Config.LoginDepID,
                        CallDoctorID = Config.LoginID,
                        DoctorName = Config.LoginName,
                        CallRoomID = Config.LoginRoomId,
                        RoomName = Config.LoginRoomName,
                        IsOrdinary = rdIsOrdinary.Checked ? (int?)NumSource.普通 : Config.ShowQueueModel,
                    }
                     , new HelpModel
                     {
                         OperationID = Config.LoginID,
                         OperationName = Config.LoginName,
                         OperationLogin_DepID = Config.LoginDepID,
                         OperationLogin_DepName = Config.LoginDepName,
                         OperationLogin_RoomID = Config.LoginRoomId,
                         OperationLogin_RoomName = Config.LoginRoomName,
                         //排队类型
                         QueueType = rdIsOrdinary.Checked ? (int?)NumSource.普通 : Config.ShowQueueModel,
                     });

                }
           }
           else
            {
                 // Null sender and args are passed because btnRegression_Click uses neither of
                 // them.
                 btnRegression_Click(null, null);//呼叫归队
            }
        }
        /// <summary>
        /// 呼叫
        /// </summary>
        private void btnCall_Click(object sender, EventArgs e)
        {
          
            // Like the second pre-call branch, this sends a template with no patient, so
            // oDBfl.Call decides who is next for this doctor, room and queue type. Double-clicking
            // a row goes through Call() instead, which sends the selected patient.
            Reslut reslut = oDBfl.Call(new Queue
            {
                DepartmentID=Config.LoginDepID,
                CallDoctorID = Config.LoginID,
                DoctorName = Config.LoginName,
                CallRoomID = Config.LoginRoomId,
                RoomName = Config.LoginRoomName,
                IsOrdinary = rdIsOrdinary.Checked ? (int?)NumSource.普通 : Config.ShowQueueModel,
            }
                 , new HelpModel
                 {
                     OperationID = Config.LoginID,
                     OperationName = Config.LoginName,
                     OperationLogin_DepID = Config.LoginDepID,
                     OperationLogin_DepName = Config.LoginDepName,
                     OperationLogin_RoomID = Config.LoginRoomId,
                     OperationLogin_RoomName = Config.LoginRoomName,
                     //排队类型
                     QueueType = rdIsOrdinary.Checked ? (int?)NumSource.普通 : Config.ShowQueueModel,
                 });
            // A failure is only shown to the user, and the refresh below runs whether or not the
            // call succeeded.
            if (!reslut.IsSuccess)
            {
                Msg.Show(reslut.Msg);
            }
            // UpdateQueueInfo runs through the delegate's BeginInvoke on a thread-pool thread, so
            // the click returns before the refresh finishes.
            AsyncMethodCaller call = new AsyncMethodCaller(UpdateQueueInfo);
            call.BeginInvoke(null, null);
           
        }
        /// <summary>
        /// 诊结
        /// </summary>
        private void btnTreatmentEnd_Click(object sender, EventArgs e)
        {
            // Patients currently being called take priority. When CallList has entries, all of
            // them are ended without a confirmation prompt, and the grid selection is ignored.
            List<Queue> endList = new List<Queue>();
            if (CallList.Count() > 0)
            {
                endList.AddRange(CallList);
            }
            else
            {
                Queue endQueue = GetSelectQueue();
                if (null != endQueue)
                {
                    // Msg.Show is used here as a confirmation and returns a DialogResult. Anything
                    // other than OK cancels the whole operation.
                    if (DialogResult.OK != Msg.Show(string.Format("是否对患者:{0}进行诊结？", endQueue.PatiInfoName)))
                        return;
                    // Every queueList entry with the selected serial number is collected, not only
                    // the one GetSelectQueue returned, so duplicates under the same number are
                    // ended together.
                    endList.AddRange(queueList.Where(a => a.SerialNumber == endQueue.SerialNumber).ToList());
                }
                else
                {
                    Msg.Show("没有选择到可以诊结的患者！");
                    return;
                }
            }
            Reslut reslut=new Reslut();
            // The Reslut created just above is replaced by the one TreatmentEnd returns.
            reslut = oDBfl.TreatmentEnd(endList
                , new HelpModel
                {
                    OperationID = Config.LoginID,
                    OperationName = Config.LoginName,
                    OperationLogin_DepID = Config.LoginDepID,
                    OperationLogin_DepName = Config.LoginDepName,
                    OperationLogin_RoomID = Config.LoginRoomId,
                    OperationLogin_RoomName = Config.LoginRoomName,
                    QueueType = rdIsOrdinary.Checked ? (int?)NumSource.普通 : Config.ShowQueueModel,
                });
            if (!reslut.IsSuccess)
            {
                Msg.Show(reslut.Msg);
            }

            // The refresh runs on a thread-pool thread even when TreatmentEnd failed.
            AsyncMethodCaller call = new AsyncMethodCaller(UpdateQueueInfo);
            call.BeginInvoke(null, null);
           
        }
        /// <summary>
        /// 归队
        /// </summary>
        private void btnRegression_Click(object sender, EventArgs e)
        {
            // Regression works only on the patients in CallList. Unlike treatment end and pass, it
            // never falls back to the grid selection.
            List<Queue> Regression = new List<Queue>();

            if (CallList.Count() > 0)
            {
                Regression.AddRange(CallList);
            }
            else
            {
                Msg.Show("当前没有呼叫患者无法归队！"); return;
                
            }
             Reslut reslut = new Reslut();
             // This HelpModel sets no QueueType, unlike the other operations in this window.
             reslut = oDBfl.Regression(Regression
                 , new HelpModel 
                 {
                     OperationID = Config.LoginID, 
                     OperationName = Config.LoginName,
                     OperationLogin_DepID=Config.LoginDepID,
                     OperationLogin_DepName=Config.LoginDepName,
                     OperationLogin_RoomID = Config.LoginRoomId, 
                     OperationLogin_RoomName = Config.LoginRoomName,
                 });
             // Only here, on success, is the refresh run synchronously on the calling thread. A
             // failure shows the message and leaves the grids as they were.
             if (reslut.IsSuccess)
             {
                 UpdateQueueInfo();
             }
             else
             {
                 Msg.Show(reslut.Msg);
             }
        }
        /// <summary>
        /// 过号
        /// </summary>
        private void btnPass_Click(object sender, EventArgs e)
        {
          
            // Pass follows the same selection rules as treatment end: all of CallList without
            // confirmation, or else the confirmed grid selection.
            List<Queue> passList = new List<Queue>();
            if (CallList.Count() > 0)
            {
                passList.AddRange(CallList);
            }
            else
            {
                Queue endQueue = GetSelectQueue();
                if (null != endQueue)
                {
                    if (DialogResult.OK != Msg.Show(string.Format("是否对患者:{0}进行过号？", endQueue.PatiInfoName)))
                        return;
                    // All queueList entries that share the selected serial number are passed
                    // together.
                    passList.AddRange(queueList.Where(a => a.SerialNumber == endQueue.SerialNumber).ToList());
                }
                else
                {
                    Msg.Show("没有选择到可以过号的患者！");
                    return;
                }

            }
            Reslut reslut = new Reslut();
            reslut = oDBfl.Pass(passList
                , new HelpModel
                {
                    OperationID = Config.LoginID,
                    OperationName = Config.LoginName,
                    OperationLogin_DepID = Config.LoginDepID,
                    OperationLogin_DepName = Config.LoginDepName,
                    OperationLogin_RoomID = Config.LoginRoomId,
                    OperationLogin_RoomName = Config.LoginRoomName,
                    QueueType = rdIsOrdinary.Checked ? (int?)NumSource.普通 : Config.ShowQueueModel,
                });
            // Unlike treatment end, the grids are refreshed only when the pass succeeded.
            if (reslut.IsSuccess)
            {
                AsyncMethodCaller call = new AsyncMethodCaller(UpdateQueueInfo);
                call.BeginInvoke(null, null);
            }
            else
            {
                Msg.Show(reslut.Msg);
            }

        }
        /// <summary>
        /// 转诊  
        /// </summary>
        private void btnTransferTreatment_Click(object sender, EventArgs e)
        {
        }

        #endregion
        #region 私有方法
        /// <summary>
        /// 设置密码
        /// </summary>
        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            // The password dialog is modal, so the doctor window is blocked until it closes.
            frmPasswd frm = new frmPasswd();
            frm.ShowDialog();
        }
        /// <summary>
        /// 停诊
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            

            // A cancelled stop dialog leaves the visit open, so IsOpenVisit is flipped only after
            // the stop is confirmed or the visit is opened.
            if (IsOpenVisit)
            {
                // When a visit is open, clicking the button asks for a stop through frmStopChange.
                // Only a result of OK swaps the button image to the 开诊 resource and lets the flag
                // flip below.
                frmStopChange frm = new frmStopChange();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    btnStop.BackgroundImage = Properties.Resources.开诊__2_;
                }
                else
                {
                    // Returning here skips the toggle at the end, so IsOpenVisit keeps saying the
                    // visit is open.
                    return;
                }
            }
            else
            {
                // In doctor queue mode the visit is opened for the logged-in doctor with no room,
                // and in any other mode it is opened for the room with no doctor. CallDoctorID and
                // CallRoomID are always filled.
                oDBfl.OpenVisit(new Queue
                {
                    DepartmentID = Config.LoginDepID,
                    DepartmentName = Config.LoginDepName,
                    DoctorID = Config.ShowQueueModel == (int)Config.QueueModel.Doctor ? Config.LoginID : null,
                    RoomID = Config.ShowQueueModel == (int)Config.QueueModel.Doctor ? null : Config.LoginRoomId,
                    CallDoctorID = Config.LoginID,
                    CallRoomID = Config.LoginRoomId,
                    DoctorName = Config.LoginName,
                    RoomName = Config.LoginRoomName,
                });
                // The result of OpenVisit is not checked, so the image and the flag change even if
                // opening fails on the oDBfl side.
                btnStop.BackgroundImage = Properties.Resources.停诊__2_;
            }
            // The single toggle point for both branches, reached only after a confirmed stop or
            // after OpenVisit was requested.
            IsOpenVisit = !IsOpenVisit;
            
        }
        /// <summary>
        /// 开启就诊(开启停诊功能用)
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Sends the same OpenVisit request as the closed-visit branch of btnStop_Click, but
            // leaves IsOpenVisit and the stop button's image unchanged.
            oDBfl.OpenVisit(new Queue
            {
                DepartmentID = Config.LoginDepID,
                DepartmentName = Config.LoginDepName,
                DoctorID = Config.ShowQueueModel == (int)Config.QueueModel.Doctor ? Config.LoginID : null,
                RoomID = Config.ShowQueueModel == (int)Config.QueueModel.Doctor ? null : Config.LoginRoomId,
                CallDoctorID = Config.LoginID,
                CallRoomID = Config.LoginRoomId,
                DoctorName = Config.LoginName,
                RoomName = Config.LoginRoomName,
            });
        }
        /// <summary>
        /// 重呼
        /// </summary>
        private void btnCallAgain_Click(object sender, EventArgs e)
        {
            // Count is checked first because CallList[0] below would throw on an empty list.
            if (CallList.Count == 0)
            {
                Msg.Show("当前没有呼叫患者无法重呼！"); return;
            }
            // Only the first called patient is re-announced, even when CallList holds several. No
            // refresh follows, since the queue state is not expected to change.
            Reslut reslut = oDBfl.CallAgain(CallList[0]
                , new HelpModel
                { 
                    OperationID = Config.LoginID,
                    OperationName = Config.LoginName,
                    OperationLogin_DepID = Config.LoginDepID,
                    OperationLogin_DepName = Config.LoginDepName,
                    OperationLogin_RoomID = Config.LoginRoomId,
                    OperationLogin_RoomName = Config.LoginRoomName,
                    QueueType = rdIsOrdinary.Checked ? (int?)NumSource.普通 : Config.ShowQueueModel,
                });
            if (!reslut.IsSuccess)
            {
                Msg.Show(reslut.Msg);
            }
        }
        /// <summary>
        /// 批量操作窗体(类型：暂缓、转诊、预呼叫 注：暂缓无需参数)
        /// </summary>
        /// <param name="IsCheckStateId">是否区分状态</param>
        /// <param name="checkStateid">状态ID</param>
        /// <param name="opType">弹出窗体操作类型</param>
        private void LoadBatchFrm(bool IsCheckStateId,int checkStateid , OperationType opType)
        {
            // Loads the batch dialog with every queueList entry whose state matches the active
            // tab. Tab 0 takes UnCheckIn, tab 1 CheckIn, tab 2 Pass and tab 3 Call. Any other tab
            // index leaves the list empty.
            frmQueueBatch frm = new frmQueueBatch();
            switch (stcQueue.SelectedTabIndex)
            {
                case 0:
                    frm.SelectQeueList.AddRange(queueList.Where(a => a.StateID == (int)QueueState.UnCheckIn).ToList());
                    break;
                case 1:
                    frm.SelectQeueList.AddRange(queueList.Where(a => a.StateID == (int)QueueState.CheckIn).ToList());
                    break;
                case 2:
                    frm.SelectQeueList.AddRange(queueList.Where(a => a.StateID == (int)QueueState.Pass).ToList());
                    break;
                case 3:
                    frm.SelectQeueList.AddRange(queueList.Where(a => a.StateID == (int)QueueState.Call).ToList());
                    break;
            }
            // The operation type tells frmQueueBatch which batch action to perform on the entries
            // the user picks.
            frm.operationType = opType;
            // The grids are refreshed only when the dialog closes with OK, and cancelling leaves
            // them untouched.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                UpdateQueueInfo();
            }
        }
        /// <summary>
        /// 批量预呼叫
        /// </summary>
        private void btnBacthAppointmentCall_Click(object sender, EventArgs e)
        {
            // Only the operation type reaches the batch dialog, and the state filter comes from
            // the active tab.
            LoadBatchFrm(true,(int)QueueState.CheckIn, OperationType.预呼叫);
        }
        /// <summary>
        /// 批量转诊
        /// </summary>
        private void btnBatchTransferTreatment_Click(object sender, EventArgs e)
        {          
            // Designated referral applies only when patients are being called and the department
            // has it switched on. Otherwise the generic batch referral dialog is used.
            if (CallList.Count() > 0 && Config.IsOpenDesignatedReferral(Config.LoginDepID))  //指定转诊是否开启：0 未开启,1 开启
            {
                //获取当前诊室转诊地址
                List<V_ReferralInfo> list = oDBfl.GetV_ReferralInfoByRoomID(new Param() { RoomID = Config.LoginRoomId });
                // With more than one configured target, the doctor picks the target in
                // frmReferralInfo, which is handed both the targets and the called patients.
                if (list.Count() > 1)
                {
                    frmReferralInfo frm = new frmReferralInfo();
                    frm.ReferralInfoList.AddRange(list);
                    frm.CallList.AddRange(CallList);
                    frm.ShowDialog();
                }
                else if (list.Count() == 1)
                {
                    // With exactly one target, no dialog is shown. Every called patient is
                    // referred there in a single request.
                    ReferralHelpModel model = new ReferralHelpModel();
                    model.queueList.AddRange(CallList);
                    model.ReferralInfo = list[0];

                    // The HelpModel describes only the first called patient, even though
                    // model.queueList holds all of them.
                    Reslut reslut = oDBfl.Referral(model
                        , new HelpModel 
                        {
                            PatiInfoID = CallList[0].PatiInfoID,
                            SerialNumber = CallList[0].SerialNumber, 
                            PatiName = CallList[0].PatiInfoName, 
                            DepartmentID = CallList[0].DepartmentID, 
                            DepartmentName = CallList[0].DepartmentName, 
                            RoomID = CallList[0].RoomID,
                            RoomName = CallList[0].RoomName, 
                            DoctorID = CallList[0].DoctorID, 
                            DoctorName = CallList[0].DoctorName, 
                            OperationType = OperationType.转诊.ToString(),
                            OperationID = Config.LoginID,
                            OperationName = Config.LoginName,
                            TransferTreatment_DepID = list[0].toDepartmentID, 
                            TransferTreatment_DepName = list[0].toDepartmentName, 
                            TransferTreatment_RoomID = list[0].referraltype == "1" ? list[0].toReferralID:null, 
                            TransferTreatment_RoomName = list[0].referraltype == "1" ? list[0].toReferralName:null, 
                            TransferTreatment_DoctorID = list[0].referraltype == "2" ? list[0].toReferralID:null, 
                            TransferTreatment_DoctorName = list[0].referraltype == "2" ? list[0].toReferralName:null
                        });
                    if (reslut.IsSuccess)
                    {
                        // The success message follows the same type codes. "0" names the
                        // department, "1" the room, and anything else is reported as a doctor
                        // referral.
                        if (model.ReferralInfo.referraltype == "0")
                        {
                            Msg.Show(string.Format("患者{0}转入{1}(科室号)成功！", CallList[0].PatiInfoName, model.ReferralInfo.toDepartmentName));
                        }
                        else if (model.ReferralInfo.referraltype == "1")
                        {
                            Msg.Show(string.Format("患者{0}转入{1}(诊室号)成功！", CallList[0].PatiInfoName, model.ReferralInfo.toReferralName));
                        }
                        else
                        {
                            Msg.Show(string.Format("患者{0}转入{1}(医生号)成功！", CallList[0].PatiInfoName, model.ReferralInfo.toReferralName));
                        }

                    }
                    else
                    {
                        Msg.Show(reslut.Msg);
                    }
                }
                else
                {
                    // Designated referral is on, but this room has no referral target, so nothing
                    // is sent.
                    Msg.Show("指定转诊功能开启，您没有配置转诊地址！");
                }
            }
            else
            {
                LoadBatchFrm(false,0, OperationType.转诊);
            }
            // This refresh runs on the calling thread after every path, including the error
            // messages and the dialog branches.
            UpdateQueueInfo();


        }

        #endregion

        /// <summary>
        /// Switching queue type changes which patients the grids list, so the remembered row
        /// indexes no longer apply. Each is reset to -1, which SetTableRowFouces resolves to row 0
        /// when a grid has rows.
        /// </summary>
        private void rdIsOrdinary_CheckedChanged(object sender, EventArgs e)
        {
            dgUnCheckInSelectRowIndex = -1;
            dgCheckInSelectRowIndex = -1;
            dgQueueOldSelectRowIndex = -1;
            dgQueuePassSelectRowIndex = -1;

            UpdateQueueInfo();
        }

        private void dgCheckIn_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow would be null on an empty grid, so the click is ignored there and the
            // remembered index is left unchanged.
            if (dgCheckIn.RowCount == 0)
            {
                return;
            }
            else
                dgCheckInSelectRowIndex = dgCheckIn.CurrentRow.Index;
        }

        /// <summary>
        /// Stores the clicked row so it can be restored after a refresh, following the same rule as
        /// dgCheckIn_CellClick.
        /// </summary>
        private void dgQueueOld_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgQueueOld.RowCount == 0)
            {
                return;
            }
            else
                dgQueueOldSelectRowIndex = dgQueueOld.CurrentRow.Index;
        }

        /// <summary>
        /// Stores the clicked row so it can be restored after a refresh, following the same rule as
        /// dgCheckIn_CellClick.
        /// </summary>
        private void dgQueuePass_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgQueuePass.RowCount == 0)
            {
                return;
            }
            else
                dgQueuePassSelectRowIndex = dgQueuePass.CurrentRow.Index;
        }

        private void dgUnCheckIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, so double-clicking a header does not call
            // anyone.
            if (e.RowIndex != -1)
            { Call(); }
        }

        /// <summary>
        /// Ignores header double-clicks and calls the patient in the current row of the active tab
        /// through Call().
        /// </summary>
        private void dgCheckIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            { Call(); }
        }


        /// <summary>
        /// Ignores header double-clicks and calls the patient in the current row of the active tab
        /// through Call().
        /// </summary>
        private void dgQueueOld_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            { Call(); }
        }

        /// <summary>
        /// Ignores header double-clicks and calls the patient in the current row of the active tab
        /// through Call().
        /// </summary>
        private void dgQueuePass_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            { Call(); }
        }
        /// <summary>
        /// 双击叫号
        /// </summary>
        private void Call()
        {
            // Call() goes through GetSelectQueue, so it calls the current row of the grid on the
            // active tab, which need not be the grid that was double-clicked.
            Queue selectQueue = GetSelectQueue();

            if (null == selectQueue)
            {
                Msg.Show("没有选择到可以呼叫的患者！");
                return;
            }

            // The queueList entry itself is given the calling doctor, room and queue type before
            // it is sent to oDBfl.Call.
            selectQueue.CallDoctorID = Config.LoginID;
            selectQueue.DoctorName = Config.LoginName;
            selectQueue.CallRoomID = Config.LoginRoomId;
            selectQueue.RoomName = Config.LoginRoomName;
            selectQueue.IsOrdinary = rdIsOrdinary.Checked ? (int?)NumSource.普通 : Config.ShowQueueModel;

            Reslut reslut = oDBfl.Call(selectQueue
                , new HelpModel
                {
                    OperationID = Config.LoginID,
                    OperationName = Config.LoginName,
                    OperationLogin_DepID = Config.LoginDepID,
                    OperationLogin_DepName = Config.LoginDepName,
                    OperationLogin_RoomID = Config.LoginRoomId,
                    OperationLogin_RoomName = Config.LoginRoomName,
                    //排队类型
                    QueueType = rdIsOrdinary.Checked ? (int?)NumSource.普通 : Config.ShowQueueModel,
                });
            if (!reslut.IsSuccess)
            {
                Msg.Show(reslut.Msg);
            }
            // The refresh runs synchronously and whether or not the call succeeded.
            UpdateQueueInfo();
        }

        private void btnRemind_Click(object sender, EventArgs e)
        {
            // The voice playback window opens non-modally with isNurseCall set to 0, so the doctor
            // window stays usable.
            new frmVoicePlayback() { isNurseCall = 0 }.Show();
        }

        private void btnFold_Click(object sender, EventArgs e)
        {
            // The button text is the only record of the fold state, so the comparison must match
            // the label exactly, including its inner space. The width stays 450 and only the
            // height switches between 235 (folded) and 550 (expanded).
            if (btnFold.Text == "收 起")
            {
                this.ClientSize = new System.Drawing.Size(450, 235);
                btnFold.Text = "展 开";
            }
            else
            {
                this.ClientSize = new System.Drawing.Size(450, 550);
                btnFold.Text = "收 起";
            }
        }
    }
}
