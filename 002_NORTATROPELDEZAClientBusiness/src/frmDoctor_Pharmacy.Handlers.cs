/*
 * Handles the pharmacy queue window's user actions: ending, recalling and passing patients,
 * opening or stopping the queue, closing or re-logging in, searching by card number, and docking
 * the window at screen edges. Six grids, one per tab of stcQueue, show queue rows; each grid's
 * last clicked row index is kept in a field so SetTableRowFouces can restore that selection.
 * GetSelectQueue turns the current row of the active tab into a Queue from queueList, and most
 * actions pass that Queue, or the stored callQueue, to oDBfl together with a HelpModel built from
 * the logged-in operator's Config values. Each action then calls UpdateQueueInfo to reload the
 * view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Client.BFL;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using DevComponents.DotNetBar.Metro;

namespace NORTATRO.PELDEZA.Client.Business
{
    public partial class frmDoctor_Pharmacy : MetroAppForm
    {
        #region 右键所有操作
        /// <summary>
        /// Ends treatment for one patient. If a patient is being called (callQueue is set), that
        /// patient is ended without asking; otherwise the selected row is used and the user must
        /// confirm first.
        /// </summary>
        private void btnTreatmentEnd_Click(object sender, EventArgs e)
        {
            Queue queue;
            // No patient is being called, so the patient comes from the active grid's selected
            // row.
            if (callQueue == null)
            {
                queue = GetSelectQueue();
                if (queue == null)
                {
                    Msg.Show("请选择患者后重试！");
                    return;
                }
                // Only an OK answer goes on; any other dialog result leaves the queue unchanged.
                if (DialogResult.OK != Msg.Show(string.Format("患者 : \"{0}\"是否发药完成？", queue.PatiInfoName)))
                {
                    return;
                }
                List<Queue> qList = new List<Queue>();
                qList.Add(queue);
                // TreatmentEnd takes a list, so the single queue is wrapped in a one-item list;
                // the HelpModel records who did the action and from which department and room.
                var reslut = oDBfl.TreatmentEnd(qList, new Model.BLL.HelpModel()
                    {
                        OperationID = NORTATRO.PELDEZA.Client.Common.Config.LoginID,
                        OperationName = NORTATRO.PELDEZA.Client.Common.Config.LoginName,
                        OperationLogin_DepID = NORTATRO.PELDEZA.Client.Common.Config.LoginDepID,
                        OperationLogin_DepName = NORTATRO.PELDEZA.Client.Common.Config.LoginDepName,
                        OperationLogin_RoomID = NORTATRO.PELDEZA.Client.Common.Config.LoginRoomId,
                        OperationLogin_RoomName = NORTATRO.PELDEZA.Client.Common.Config.LoginRoomName
                    });
                if (!reslut.IsSuccess)
                {
                    Msg.Show(reslut.Msg);
                }
                else
                {
                    // Clearing callQueue on success means the next end or recall no longer targets
                    // this patient.
                    callQueue = null;
                }
            }
            else
            {
                // A patient is being called, so that patient is ended directly, whatever row is
                // selected.
                List<Queue> qList = new List<Queue>();
                qList.Add(callQueue);
                var reslut = oDBfl.TreatmentEnd(qList, new Model.BLL.HelpModel()
                    {
                        OperationID = NORTATRO.PELDEZA.Client.Common.Config.LoginID,
                        OperationName = NORTATRO.PELDEZA.Client.Common.Config.LoginName,
                        OperationLogin_DepID = NORTATRO.PELDEZA.Client.Common.Config.LoginDepID,
                        OperationLogin_DepName = NORTATRO.PELDEZA.Client.Common.Config.LoginDepName,
                        OperationLogin_RoomID = NORTATRO.PELDEZA.Client.Common.Config.LoginRoomId,
                        OperationLogin_RoomName = NORTATRO.PELDEZA.Client.Common.Config.LoginRoomName
                    });
                if (!reslut.IsSuccess)
                {
                    Msg.Show(reslut.Msg);
                }
                else
                {
                    callQueue = null;
                }
            }
            // Runs after success and after failure, so the grids always show the server's current
            // state.
            UpdateQueueInfo();
        }
        /// <summary>
        /// Calls the stored callQueue again. It works only after Implement or the search has set
        /// callQueue and no later end has cleared it.
        /// </summary>
        private void btnCallAgain_Click(object sender, EventArgs e)
        {
            if (callQueue == null)
            {
                Msg.Show("当前没有呼叫患者无法重呼！");
                return;
            }
            var reslut = oDBfl.PharmacyCall(callQueue);
            if (!reslut.IsSuccess)
            {
                Msg.Show(reslut.Msg);
            }
            UpdateQueueInfo();
        }
        /// <summary>
        /// Passes over the selected patient. A row is read only when DispensingList has items, and
        /// the pass goes ahead only when the selected queue's StateID is 5.
        /// </summary>
        private void btnPass_Click(object sender, EventArgs e)
        {
            List<Queue> qList = new List<Queue>();
            Queue queue = new Queue();
            if (DispensingList.Count() > 0)
            {
                queue = GetSelectQueue();
                if (queue != null)
                    qList.Add(queue);
            }
            // The Count check comes first, so qList[0] is never read from an empty list.
            if (qList.Count == 0 || qList[0].StateID != 5)
            {
                Msg.Show("没有选择到可以过号的患者！");
                return;
            }
            var reslut = oDBfl.Pass(qList, new Model.BLL.HelpModel()
                {
                    OperationID = NORTATRO.PELDEZA.Client.Common.Config.LoginID,
                    OperationName = NORTATRO.PELDEZA.Client.Common.Config.LoginName,
                    OperationLogin_DepID = NORTATRO.PELDEZA.Client.Common.Config.LoginDepID,
                    OperationLogin_DepName = NORTATRO.PELDEZA.Client.Common.Config.LoginDepName,
                    OperationLogin_RoomID = NORTATRO.PELDEZA.Client.Common.Config.LoginRoomId,
                    OperationLogin_RoomName = NORTATRO.PELDEZA.Client.Common.Config.LoginRoomName
                });
            // On failure the message is shown and the grids are not refreshed.
            if (!reslut.IsSuccess)
            {
                Msg.Show(reslut.Msg);
                return;
            }
            else
            {
                UpdateQueueInfo();
            }
        }
        #endregion
        #region 窗体操作
        /// <summary>
        /// Resetting every saved index to -1 makes SetTableRowFouces select the first row of each
        /// grid on its next run, rather than an old row from the previous view.
        /// </summary>
        private void rdAllWindow_CheckedChanged(object sender, EventArgs e)
        {
            dgAllSelectRowIndex = -1;
            dgUnDispenseSelectRowIndex = -1;
            dgDispenseSelectRowIndex = -1;
            dgDispensingSelectRowIndex = -1;
            dgDispenseOldSelectRowIndex = -1;
            dgDispensePassSelectRowIndex = -1;
            UpdateQueueInfo();
        }
        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            frmPasswd frm = new frmPasswd();
            frm.ShowDialog();
        }
        /// <summary>
        /// Sends a stop request for this window's queue, order type "E". When ShowQueueModel is 1
        /// the queue is keyed by the doctor (DoctorID set, RoomID null); otherwise it is keyed by
        /// the room. The result of Stop is not checked.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            oDBfl.Stop(new Queue()
            {
                QueueOrderType = "E",
                DepartmentID = Config.LoginDepID,
                DepartmentName = Config.LoginDepName,
                DoctorID = Config.ShowQueueModel == 1 ? Config.LoginID : null,
                RoomID = Config.ShowQueueModel == 1 ? null : Config.LoginRoomId,
                CallDoctorID = Config.LoginID,
                CallRoomID = Config.LoginRoomId,
                DoctorName = Config.LoginID,
                RoomName=Config.LoginRoomName
            });
        }
        /// <summary>
        /// Opens the queue with the same Queue fields as btnStop_Click, doctor or room keyed by
        /// ShowQueueModel in the same way; the result is not checked.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            oDBfl.OpenVisit(new Queue()
            {
                QueueOrderType = "E",
                DepartmentID = Config.LoginDepID,
                DepartmentName = Config.LoginDepName,
                DoctorID = Config.ShowQueueModel == 1 ? Config.LoginID : null,
                RoomID = Config.ShowQueueModel == 1 ? null : Config.LoginRoomId,
                CallDoctorID = Config.LoginID,
                CallRoomID = Config.LoginRoomId,
                DoctorName = Config.LoginID,
                RoomName = Config.LoginRoomName
            });
        }
        /// <summary>
        /// While the form closes, tells the server this room's doctor has left, then calls
        /// CloseHelp.Close.
        /// </summary>
        private void frmDoctor_Pharmacy_FormClosing(object sender, FormClosingEventArgs e)
        {
            oDBfl.CloseDoctor(new Queue() 
            { 
                RoomID=Config.LoginRoomId,
                RoomName=Config.LoginRoomName,
                CallRoomID=Config.LoginRoomId,
                DepartmentID=Config.LoginDepID
            });
            CloseHelp.Close();
        }
        /// <summary>
        /// Does the same CloseDoctor call as the closing handler, then closes this form and calls
        /// CloseHelp.Close.
        /// </summary>
        private void btnDispenseClose1_Click(object sender, EventArgs e)
        {
            oDBfl.CloseDoctor(new Queue()
            {
                RoomID = Config.LoginRoomId,
                RoomName = Config.LoginRoomName,
                CallRoomID = Config.LoginRoomId,
                DepartmentID = Config.LoginDepID
            });
            this.Close();
            CloseHelp.Close();
        }
        private void btnDispenseClose2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnDispenseClose3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Sets the local IsAutologin value to "false", starts Login.exe from the application's
        /// startup folder, then closes this form. The two handlers below do exactly the same.
        /// </summary>
        private void btnDispenseReLogin1_Click(object sender, EventArgs e)
        {
            LocalConfigHelper.UpdateXMLValue("IsAutologin", "false");
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "Login.exe"));
            this.Close();
        }
        private void btnDispenseReLogin2_Click(object sender, EventArgs e)
        {
            LocalConfigHelper.UpdateXMLValue("IsAutologin", "false");
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "Login.exe"));
            this.Close();
        }
        private void btnDispenseReLogin3_Click(object sender, EventArgs e)
        {
            LocalConfigHelper.UpdateXMLValue("IsAutologin", "false");
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "Login.exe"));
            this.Close();
        }
        #endregion
        #region 私有方法
        /// <summary>
        /// Puts the selection of all six grids back to their saved rows and stores the index each
        /// call returns, which may have been clamped or reset.
        /// </summary>
        private void SetTablesRowFouces()
        {
            dgAllSelectRowIndex = SetTableRowFouces(dgQueueAll, dgAllSelectRowIndex, "ColAllSerialNumber");
            dgUnDispenseSelectRowIndex = SetTableRowFouces(dgUnDispense, dgUnDispenseSelectRowIndex, "ColUnDispenseSerialNumber");
            dgDispenseSelectRowIndex = SetTableRowFouces(dgDispense, dgDispenseSelectRowIndex, "ColDispenseSerialNumber");
            dgDispensingSelectRowIndex = SetTableRowFouces(dgDispensing, dgDispensingSelectRowIndex, "ColDispensingSerialNumber");
            dgDispenseOldSelectRowIndex = SetTableRowFouces(dgDispenseOld, dgDispenseOldSelectRowIndex, "ColDispenseOldSerialNumber");
            dgDispensePassSelectRowIndex = SetTableRowFouces(dgDispensePass, dgDispensePassSelectRowIndex, "ColDispensePassSerialNumber");
        }
        /// <summary>
        /// Selects a row in dg and returns the index it used. With rows present: -1 selects row 0;
        /// an index past the end selects the last row (saved 7 with 5 rows gives row 4, returns 4);
        /// any other index is selected as is. With no rows it returns -1.
        /// </summary>
        private int SetTableRowFouces(DevComponents.DotNetBar.Controls.DataGridViewX dg, int dgSelectRowIndex, string serialNumberColunm)
        {

            if (dg.Rows.Count > 0)
            {
                if (dgSelectRowIndex == -1)
                {
                    // Setting CurrentCell is what moves the selection and the current row; the
                    // serial-number column is the cell it lands on.
                    dg.CurrentCell = dg.Rows[0].Cells[serialNumberColunm];
                    dgSelectRowIndex = 0;
                }
                else
                {
                    if (dgSelectRowIndex > dg.Rows.Count - 1)
                    {
                        dg.CurrentCell = dg.Rows[dg.Rows.Count - 1].Cells[serialNumberColunm];
                        dgSelectRowIndex = dg.Rows.Count - 1;

                    }
                    else
                    {
                        dg.CurrentCell = dg.Rows[dgSelectRowIndex].Cells[serialNumberColunm];
                    }
                }
            }
            else
            {
                dgSelectRowIndex = -1;
            }
            return dgSelectRowIndex;
        }
        /// <summary>
        /// Returns the Queue for the current row of the grid on the active tab, matched by serial
        /// number against queueList. It returns null when that grid has no selected row or when the
        /// tab index is not 0 to 5.
        /// </summary>
        private Queue GetSelectQueue() 
        {
            string selectSerNo = string.Empty;
            // Tab indexes 0 to 5 map, in order, to dgQueueAll, dgUnDispense, dgDispense,
            // dgDispensing, dgDispenseOld and dgDispensePass.
            switch (stcQueue.SelectedTabIndex)
            {
                case 0:
                    if (dgQueueAll.SelectedRows.Count > 0)
                    {
                        // The row is taken from CurrentRow, not from SelectedRows; SelectedRows
                        // only decides whether any row is read.
                        selectSerNo = dgQueueAll.Rows[dgQueueAll.CurrentRow.Index].Cells["ColAllSerialNumber"].Value.ToString();
                    }
                    break;
                case 1:
                    if (dgUnDispense.SelectedRows.Count > 0)
                    {
                        selectSerNo = dgUnDispense.Rows[dgUnDispense.CurrentRow.Index].Cells["ColUnDispenseSerialNumber"].Value.ToString();
                    }
                    break;
                case 2:
                    if (dgDispense.SelectedRows.Count > 0)
                    {
                        selectSerNo = dgDispense.Rows[dgDispense.CurrentRow.Index].Cells["ColDispenseSerialNumber"].Value.ToString();
                    }
                    break;
                case 3:
                    if (dgDispensing.SelectedRows.Count > 0)
                    {
                        selectSerNo = dgDispensing.Rows[dgDispensing.CurrentRow.Index].Cells["ColDispensingSerialNumber"].Value.ToString();
                    }
                    break;
                case 4:
                    if (dgDispenseOld.SelectedRows.Count > 0)
                    {
                        selectSerNo = dgDispenseOld.Rows[dgDispenseOld.CurrentRow.Index].Cells["ColDispenseOldSerialNumber"].Value.ToString();
                    }
                    break;
                case 5:
                    if (dgDispensePass.SelectedRows.Count > 0)
                    {
                        selectSerNo = dgDispensePass.Rows[dgDispensePass.CurrentRow.Index].Cells["ColDispensePassSerialNumber"].Value.ToString();
                    }
                    break;
            }
            // An empty serial means no row was read, so the caller gets null and shows its own
            // prompt.
            if (string.IsNullOrEmpty(selectSerNo))
                return null;
            // Only the first queueList entry with this serial number is returned.
            return queueList.Where(s => s.SerialNumber == selectSerNo).ToList()[0];
        }
        #endregion
        #region 单击行
        /// <summary>
        /// Each CellClick handler saves the clicked grid's current row index so SetTableRowFouces
        /// can select it again after a refresh. The RowCount check skips empty grids, where there
        /// is no current row to read.
        /// </summary>
        private void dgQueueAll_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgQueueAll.RowCount == 0)
            {
                return;
            }
            dgAllSelectRowIndex = dgQueueAll.CurrentRow.Index;
        }
        private void dgUnDispense_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgUnDispense.RowCount == 0)
            {
                return;
            }
            dgUnDispenseSelectRowIndex = dgUnDispense.CurrentRow.Index;
        }
        private void dgDispense_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgDispense.RowCount == 0)
            {
                return;
            }
            dgDispenseSelectRowIndex = dgDispense.CurrentRow.Index;
        }
        private void dgDispensing_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgDispensing.RowCount == 0)
            {
                return;
            }
            dgDispensingSelectRowIndex = dgDispensing.CurrentRow.Index;
        }
        private void dgDispenseOld_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgDispenseOld.RowCount == 0)
            {
                return;
            }
            dgDispenseOldSelectRowIndex = dgDispenseOld.CurrentRow.Index;
        }
        private void dgDispensePass_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgDispensePass.RowCount == 0)
            {
                return;
            }
            dgDispensePassSelectRowIndex = dgDispensePass.CurrentRow.Index;
        }
        #endregion
        #region 双击行
        /// <summary>
        /// A RowIndex of -1 means the header was double-clicked, so no action runs. On the
        /// all-patients grid a double-click goes to Implement, which lets the user choose the next
        /// step.
        /// </summary>
        private void dgQueueAll_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            Implement();
        }
        private void dgUnDispense_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            // On the undispensed grid a double-click acts like the Dispense button; null sender
            // and args are passed.
            btnDispense_Click(null, null);
        }
        private void dgDispense_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            // On the dispense, dispensing and old grids a double-click acts like the batch
            // check-in button.
            btnBatchCheckIn_Click(null, null);
        }
        private void dgDispensing_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            btnBatchCheckIn_Click(null, null);
        }
        private void dgDispenseOld_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            btnBatchCheckIn_Click(null, null);
        }
        /// <summary>
        /// Double-clicking a passed patient does nothing.
        /// </summary>
        private void dgDispensePass_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Shows frmDoctor_Pharmacy_Card_Branch as a modal dialog with this form as its frm, then
        /// acts on the selected patient by operationType. PharmacyThread calls the patient;
        /// CfTakeThread ends the patient's treatment; any other value only refreshes the grids.
        /// </summary>
        private void Implement()
        {
            frmDoctor_Pharmacy_Card_Branch frm = new frmDoctor_Pharmacy_Card_Branch();
            frm.frm = this;
            frm.ShowDialog();

            if (operationType == OperationType.HospitalBusi_PharmacyThread)
            {
                // GetSelectQueue returns null when no row is selected.
                Queue selectQueue = GetSelectQueue();
                if (selectQueue == null)
                {
                    Msg.Show("请选择患者后重试！");
                    return;
                }
                // The selected queue becomes callQueue and gets the operator's ID, name, room ID
                // and room name before the call, so btnCallAgain_Click and btnTreatmentEnd_Click
                // act on this patient later.
                callQueue = selectQueue;
                callQueue.CallDoctorID = Config.LoginID;
                callQueue.DoctorName = Config.LoginName;
                callQueue.CallRoomID = Config.LoginRoomId;
                callQueue.RoomName = Config.LoginRoomName;
                var reslut = oDBfl.PharmacyCall(callQueue);
                if (!reslut.IsSuccess)
                {
                    Msg.Show(reslut.Msg);
                }
            }
            else if (operationType == OperationType.HospitalBusi_CfTakeThread)
            {
                // On this path callQueue is not set from the selection; it is cleared only when
                // TreatmentEnd succeeds.
                Queue selectQueue = GetSelectQueue();
                if (selectQueue == null)
                {
                    Msg.Show("请选择患者后重试！");
                    return;
                }
                List<Queue> q = new List<Queue>();
                q.Add(selectQueue);
                var reslut = oDBfl.TreatmentEnd(q, new Model.BLL.HelpModel()
                {
                    OperationID = NORTATRO.PELDEZA.Client.Common.Config.LoginID,
                    OperationName = NORTATRO.PELDEZA.Client.Common.Config.LoginName,
                    OperationLogin_DepID = NORTATRO.PELDEZA.Client.Common.Config.LoginDepID,
                    OperationLogin_DepName = NORTATRO.PELDEZA.Client.Common.Config.LoginDepName,
                    OperationLogin_RoomID = NORTATRO.PELDEZA.Client.Common.Config.LoginRoomId,
                    OperationLogin_RoomName = NORTATRO.PELDEZA.Client.Common.Config.LoginRoomName
                });
                if (!reslut.IsSuccess)
                {
                    Msg.Show(reslut.Msg);
                }
                else
                {
                    callQueue = null;
                }
            }
            UpdateQueueInfo();
        }
        /// <summary>
        /// Updates the Dispense button and hint text for the chosen tab. Dispense is enabled only
        /// on tabs 0 and 1; tab 5 changes nothing, so the button and hint stay as the previous tab
        /// left them.
        /// </summary>
        private void stcQueue_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            switch (stcQueue.SelectedTabIndex)
            {
                case 0:
                    btnDispense.Enabled = true;
                    lblText.Text = "双击患者可进行操作";
                    break;
                case 1:
                    btnDispense.Enabled = true;
                    lblText.Text = "双击患者开始配药";
                    break;
                case 2:
                    btnDispense.Enabled = false;
                    lblText.Text = "如果患者配药完成，双击患者呼叫，等待患者取药即可";
                    break;
                case 3:
                    btnDispense.Enabled = false;
                    lblText.Text = "双击患者重呼，等待患者取药即可";
                    break;
                case 4:
                    btnDispense.Enabled = false;
                    lblText.Text = "双击患者可重呼";
                    break;
                case 5:

                    break;
            }
        }

        /// <summary>
        /// Looks up patients by card number and runs the same dialog and call or take logic as
        /// Implement on the match. An empty or whitespace-only entry is rejected before any lookup.
        /// </summary>
        private void btnSeach_Click(object sender, EventArgs e)
        {
            string SeachText = txtSearch.Text.Trim();
            if (string.IsNullOrEmpty(SeachText))
            {
                Msg.Show("请输入卡号后重试！");
                txtSearch.Text = string.Empty;
                txtSearch.Focus();
                return;
            }
            // The grids are reloaded before queueList is filtered, so the search runs on current
            // data.
            UpdateQueueInfo();
            // A match is counted when the text equals either the medical card number or the
            // patient card number.
            List<Queue> selectList = queueList.Where(s => s.PatiMediCardNo == SeachText || s.PatiCardNo == SeachText).ToList();

            if (selectList.Count() == 0)
            {
                Msg.Show("该卡号没有查询到患者！");
                txtSearch.Text = string.Empty;
                txtSearch.Focus();
                return;
            }
            frmDoctor_Pharmacy_Card_Branch frm = new frmDoctor_Pharmacy_Card_Branch();
            frm.frm = this;
            frm.ShowDialog();
            if (operationType == OperationType.HospitalBusi_PharmacyThread)
            {
                // When several queues match, only the first is called; the take path below ends
                // every match in one TreatmentEnd call.
                callQueue = selectList[0];
                callQueue.CallDoctorID = Config.LoginID;
                callQueue.DoctorName = Config.LoginName;
                callQueue.CallRoomID = Config.LoginRoomId;
                callQueue.RoomName = Config.LoginRoomName;
                var reslut = oDBfl.PharmacyCall(callQueue);
                if (!reslut.IsSuccess)
                {
                    Msg.Show(reslut.Msg);
                }
            }
            else if (operationType == OperationType.HospitalBusi_CfTakeThread)
            {
                var reslut = oDBfl.TreatmentEnd(selectList, new Model.BLL.HelpModel()
                       {
                           OperationID = NORTATRO.PELDEZA.Client.Common.Config.LoginID,
                           OperationName = NORTATRO.PELDEZA.Client.Common.Config.LoginName,
                           OperationLogin_DepID = NORTATRO.PELDEZA.Client.Common.Config.LoginDepID,
                           OperationLogin_DepName = NORTATRO.PELDEZA.Client.Common.Config.LoginDepName,
                           OperationLogin_RoomID = NORTATRO.PELDEZA.Client.Common.Config.LoginRoomId,
                           OperationLogin_RoomName = NORTATRO.PELDEZA.Client.Common.Config.LoginRoomName
                       });
                if (!reslut.IsSuccess)
                {
                    Msg.Show(reslut.Msg);
                }
                else
                {
                    callQueue = null;
                }
            }
            // The search box is cleared and focused whatever the result, ready for the next card.
            UpdateQueueInfo();
            txtSearch.Text = string.Empty;
            txtSearch.Focus();
        }

        /// <summary>
        /// Enter in the search box runs the search; the click handler does not use its null sender
        /// or args.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSeach_Click(null, null);
            }
        }

        /// <summary>
        /// Starts the timer that docks and hides the window at screen edges. Interval is in
        /// milliseconds, so DrawBack runs about every 3 ms.
        /// </summary>
        public void FrmInit()
        {
            DrawBackTimer.Interval = 3;
            DrawBackTimer.Tick += (object vi, EventArgs sp) =>
                 {
                     try
                     {
                         // The timer is stopped during each tick so ticks cannot overlap. Any
                         // exception is swallowed, and the finally block restarts the timer
                         // whatever happens.
                         DrawBackTimer.Stop();
                         DrawBack();
                         lblText.ForeColor = Color.Red;
                     }
                     catch
                     { }
                     finally
                     {
                         DrawBackTimer.Start();
                     }
                 };
            DrawBackTimer.Start();
        }
        /// <summary>
        /// Hides the window at the top, left or right edge of the screen, leaving a 3-pixel strip,
        /// and shows it again when the mouse reaches that strip. Example with Height 600: hidden
        /// means Top = 3 - 600 = -597, so only rows 597 to 599 of the form are on screen. Nothing
        /// happens while the window is minimized.
        /// </summary>
        public void DrawBack()
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                int mouseX = Control.MousePosition.X;
                int mouseY = Control.MousePosition.Y;
                //进入上方区域
                if (this.Top == 3 - this.Height && mouseX <= this.Left + this.Width && mouseX >= this.Left && mouseY <= 3)
                {
                    this.Top = 0;
                }
                //进入左侧区域
                if (this.Left == 3 - this.Width && mouseY <= this.Top + this.Height && mouseY >= this.Top && mouseX <= 3)
                {
                    this.Left = 0;
                }
                //进入右侧区域
                if (this.Left == Screen.PrimaryScreen.WorkingArea.Width - 3 && mouseY <= this.Top + this.Height && mouseY >= this.Top && mouseX > Screen.PrimaryScreen.WorkingArea.Width - 3)
                {
                    this.Left = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
                }

                // Hiding checks top first, then left, then right, so a window in a corner is
                // hidden only at the top. The window stays shown while the mouse is over its area
                // and hides once the mouse leaves it.
                if (this.Top <= 0)
                {
                    if (mouseX <= this.Left + this.Width && mouseX >= this.Left && mouseY <= this.Height)
                    {
                        return;
                    }
                    this.Top = 3 - this.Height;
                }
                else if (this.Left <= 0)
                {
                    if (mouseY <= this.Top + this.Height && mouseY >= this.Top && mouseX <= this.Width)
                    {
                        return;
                    }
                    this.Left = 3 - this.Width;
                }
                else if (this.Left >= Screen.PrimaryScreen.WorkingArea.Width - this.Width)
                {
                    if (mouseY <= this.Top + this.Height && mouseY >= this.Top && mouseX > Screen.PrimaryScreen.WorkingArea.Width - this.Width)
                    {
                        return;
                    }
                    this.Left = Screen.PrimaryScreen.WorkingArea.Width - 3;
                }
            }
        }
        /// <summary>
        /// Disposes the designer components container when disposing from code, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
