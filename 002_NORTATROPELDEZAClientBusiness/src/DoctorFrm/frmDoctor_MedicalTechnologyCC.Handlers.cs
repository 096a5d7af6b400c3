/*
 * Event handlers for a doctor's queue-calling window. Each call, end, pass and recall action
 * builds a Queue and/or a HelpModel from the logged-in Config values and the man/woman radio
 * buttons, sends it through oDBfl, shows any failure text through Msg, and usually refreshes
 * through UpdateQueueInfo. When CallList holds entries, ending and passing act on those entries;
 * otherwise they act on the row GetSelectQueue returns. Three remembered row indices are set by
 * the cell-click handlers and reset to -1 by the radio-button handlers. A timer started by FrmInit
 * keeps running DrawBack, which tucks the window into a screen edge and pulls it back out, and F9
 * is registered as a hotkey that WndProc routes to the call button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Business.CommFrm;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Client.Business.Properties;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;

namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    public partial class frmDoctor_MedicalTechnologyCC : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// Sends oDBfl.Call a new Queue that names no patient, only department, doctor and room.
        /// The queue type is 4 when the man radio is checked, 5 when the woman radio is checked,
        /// and otherwise Config.ShowQueueModel. That same value goes into both IsOrdinary and the
        /// HelpModel QueueType.
        /// </summary>
        private void btnCall_Click(object sender, EventArgs e)
        {
            Reslut msgResult = oDBfl.Call(new Queue()
            {
                DepartmentID = Config.LoginDepID,
                CallDoctorID = Config.LoginID,
                DoctorName = Config.LoginName,
                CallRoomID = Config.LoginRoomId,
                RoomName = Config.LoginRoomName,
                IsOrdinary = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel),
            }, new HelpModel()
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
                QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel),
            });
            if (!msgResult.IsSuccess)
            {
                Msg.Show(msgResult.Msg);
            }
            // Runs whether or not the call succeeded, so the lists are reloaded in both cases.
            UpdateQueueInfo();
        }


        /// <summary>
        /// Ends treatment for a group of queue rows, then opens a physical-exam message window for
        /// the first row's patient on success.
        /// </summary>
        private void btnTreatmentEnd_Click(object sender, EventArgs e)
        {
            List<Queue> selectQueueList = new List<Queue>();
            // A non-empty CallList is ended as a whole, with no confirmation prompt, and the grid
            // selection is ignored.
            if (CallList.Count() > 0)
            {
                selectQueueList.AddRange(CallList);
            }
            else
            {
                Queue endQueue = GetSelectQueue();

                if (endQueue != null)
                {
                    // Any answer other than OK cancels before anything is sent.
                    if (DialogResult.OK != Msg.Show(string.Format("是否对客户:{0}进行诊结？", endQueue.PatiInfoName))) return;

                    // Tab 3 shows the search results loaded by textBoxX1_KeyDown, so rows are
                    // matched in olistqueue by SerialNumber rather than by the patient-and-time
                    // rule.
                    if (stcQueue.SelectedTabIndex == 3)
                    {
                        selectQueueList.AddRange(olistqueue.Where(a => a.SerialNumber == endQueue.SerialNumber).ToList());
                    }
                    else
                    {
                        // Rows count as the same visit when the patient ID matches and the
                        // appointment times lie less than 5 minutes apart, so 09:58 and 10:02 are
                        // grouped.
                        selectQueueList.AddRange(queueList.Where(x => x.PatiInfoID == endQueue.PatiInfoID && Math.Abs((Convert.ToDateTime(x.AppointmentTime) - Convert.ToDateTime(endQueue.AppointmentTime)).TotalMinutes) < 5).ToList());
                    }
                }
                else
                {
                    Msg.Show("没有选择到可以诊结的客户！");
                    return;
                }
            }
            // This empty Reslut is replaced at once by the TreatmentEnd result.
            Reslut msgResult = new Reslut();
            msgResult = oDBfl.TreatmentEnd(selectQueueList, new HelpModel()
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
                QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel),
            });
            if (!msgResult.IsSuccess)
            {
                Msg.Show(msgResult.Msg);
            }
            else
            {
                
                // Uses the PatiInfoID of the first entry in selectQueueList with 0 as the second
                // argument, and shows the window non-modally.
                frmPhyexamMsg newfrmPhyexamMsg = new frmPhyexamMsg(selectQueueList[0].PatiInfoID, 0);
                newfrmPhyexamMsg.Show();
            }

            // Refreshes after both success and failure.
            UpdateQueueInfo();
        }
        /// <summary>
        /// Mirrors btnTreatmentEnd_Click for passing over patients. Unlike that handler, it
        /// refreshes only on success, so after a failure the grids keep their previous contents.
        /// </summary>
        private void btnPass_Click(object sender, EventArgs e)
        {
            List<Queue> selectQueueList = new List<Queue>();
            if (CallList.Count() > 0)
            {
                selectQueueList.AddRange(CallList);
            }
            else
            {
                Queue endQueue = GetSelectQueue();

                if (endQueue != null)
                {
                    if (DialogResult.OK != Msg.Show(string.Format("是否对客户:{0}进行过号？", endQueue.PatiInfoName))) return;

                    // Pass uses queueList even when tab 3 is active, unlike TreatmentEnd. The same
                    // five-minute grouping applies here.
                    selectQueueList.AddRange(queueList.Where(x => x.PatiInfoID == endQueue.PatiInfoID && Math.Abs((Convert.ToDateTime(x.AppointmentTime) - Convert.ToDateTime(endQueue.AppointmentTime)).TotalMinutes) < 5).ToList());
                }
                else
                {
                    Msg.Show("没有选择到可以过号的客户！");
                    return;
                }
            }

            Reslut msgResult = new Reslut();
            msgResult = oDBfl.Pass(selectQueueList, new HelpModel()
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
                QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel),
            });
            // On success only the refresh runs. On failure only the message is shown.
            if (msgResult.IsSuccess)
            {
                UpdateQueueInfo();
            }
            else
            {
                Msg.Show(msgResult.Msg);
            }
        }
        private void btnTransferTreatment_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the password window modally and ignores its result.
        /// </summary>
        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            frmPasswd frm = new frmPasswd();
            frm.ShowDialog();
        }

        /// <summary>
        /// Toggles the doctor between an open and a stopped visit, and swaps the button image to
        /// match the new state.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // A cancelled stop dialog leaves the visit open, so IsOpenVisit is flipped only after
            // the stop is confirmed or the visit is opened.
            if (IsOpenVisit)
            {
                // Confirming this dialog only changes the button image in this handler; no oDBfl
                // call is made here.
                frmStopChange stopChang = new frmStopChange();
                if (stopChang.ShowDialog() == DialogResult.OK)
                {
                    btnStop.BackgroundImage = Resources.开诊__2_;
                }
                else
                {
                    return;
                }
            }
            else
            {
                // In call mode 1 the visit is opened for the doctor and RoomID is null. In any
                // other mode it is opened for the room and DoctorID is null.
                oDBfl.OpenVisit(new Queue()
                {
                    DepartmentID = Config.LoginDepID,
                    DepartmentName = Config.LoginDepName,
                    DoctorID = Config.ShowQueueModel == 1 ? Config.LoginID : null,//叫号模式1：叫人，2叫诊室
                    RoomID = Config.ShowQueueModel == 1 ? null : Config.LoginRoomId,//叫号模式1：叫人，2叫诊室
                    CallDoctorID = Config.LoginID,
                    CallRoomID = Config.LoginRoomId,
                    DoctorName = Config.LoginName,
                    RoomName = Config.LoginRoomName
                });
                btnStop.BackgroundImage = Resources.停诊__2_;
            }
            // Reached only after a confirmed stop or an open, because the cancel path returns
            // early.
            IsOpenVisit = !IsOpenVisit;
        }

        /// <summary>
        /// Sends the same OpenVisit request as the open branch of btnStop_Click, but changes
        /// neither IsOpenVisit nor the button image.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            oDBfl.OpenVisit(new Queue()
            {
                DepartmentID = Config.LoginDepID,
                DepartmentName = Config.LoginDepName,
                DoctorID = Config.ShowQueueModel == 1 ? Config.LoginID : null,//叫号模式1：叫人，2叫诊室
                RoomID = Config.ShowQueueModel == 1 ? null : Config.LoginRoomId,//叫号模式1：叫人，2叫诊室
                CallDoctorID = Config.LoginID,
                CallRoomID = Config.LoginRoomId,
                DoctorName = Config.LoginName,
                RoomName = Config.LoginRoomName
            });
        }

        /// <summary>
        /// Recalls only CallList[0], even when CallList holds several entries, and does not refresh
        /// the lists afterward.
        /// </summary>
        private void btnCallAgain_Click(object sender, EventArgs e)
        {
            if (CallList.Count() == 0)
            {
                Msg.Show("当前没有呼叫客户无法重呼！");
            }
            else
            {
                // The recall is sent only when the confirmation returns OK.
                if (DialogResult.OK == Msg.Show("您确认对客人：" + CallList[0].PatiInfoName + "进行重呼？"))
                {
                    Reslut msgResult = oDBfl.CallAgain(CallList[0], new HelpModel()
                    {
                        OperationID = Config.LoginID,
                        OperationName = Config.LoginName,
                        OperationLogin_DepID = Config.LoginDepID,
                        OperationLogin_DepName = Config.LoginDepName,
                        OperationLogin_RoomID = Config.LoginRoomId,
                        OperationLogin_RoomName = Config.LoginRoomName,
                        QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel),
                    });
                    if (!msgResult.IsSuccess)
                    {
                        Msg.Show(msgResult.Msg);
                    }
                }
            }
        }
        /// <summary>
        /// Fills frmQueueBatch with queueList rows for the active tab by StateID: tab 0 takes state
        /// 1, tab 1 takes state 6 and tab 2 takes state 2. Any other tab, such as search tab 3,
        /// opens the dialog with an empty list. The lists are refreshed only when the dialog
        /// returns OK.
        /// </summary>
        private void LoadBatchFrm(bool IsCheckStateId, int checkStateid, OperationType opType)
        {
            frmQueueBatch newfrm = new frmQueueBatch();
            switch (stcQueue.SelectedTabIndex)
            {

                case 0:
                    newfrm.SelectQeueList.AddRange(queueList.Where(a => a.StateID == 1).ToList());
                    break;
                case 1:
                    newfrm.SelectQeueList.AddRange(queueList.Where(a => a.StateID == 6).ToList());
                    break;
                case 2:
                    newfrm.SelectQeueList.AddRange(queueList.Where(a => a.StateID == 2).ToList());
                    break;
            }
            newfrm.operationType = opType;
            if (newfrm.ShowDialog() == DialogResult.OK)
            {
                UpdateQueueInfo();
            }
        }
        /// <summary>
        /// Opens the batch dialog in BatchCall mode over the active tab's rows.
        /// </summary>
        private void btnBacthAppointmentCall_Click(object sender, EventArgs e)
        {
            LoadBatchFrm(true, 1, OperationType.BatchCall);
        }

        /// <summary>
        /// Opens the batch dialog in BatchChange mode over the active tab's rows.
        /// </summary>
        private void btnBatchTransferTreatment_Click(object sender, EventArgs e)
        {
            LoadBatchFrm(false, 0, OperationType.BatchChange);
        }


        /// <summary>
        /// Setting all three remembered row indices to -1 marks that no row is remembered. This
        /// happens before the lists are refreshed for the newly chosen queue type.
        /// </summary>
        private void rdIsOrdinary_CheckedChanged(object sender, EventArgs e)
        {
            dgCheckInSelectRowIndex = -1;
            dgQueueOldSelectRowIndex = -1;
            dgQueuePassSelectRowIndex = -1;

            UpdateQueueInfo();
        }
        private void dgCheckIn_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Returning on an empty grid avoids reading CurrentRow when the grid has no row to
            // point at.
            if (dgCheckIn.RowCount == 0) return; // 如果数量选只有零行，则返回。

            // Stores the clicked row's index, which stays in effect until another click or a
            // radio-button change.
            dgCheckInSelectRowIndex = dgCheckIn.CurrentRow.Index;
        }

        private void dgQueueOld_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgQueueOld.RowCount == 0) return; // 如果数量选只有零行，则返回。 

            dgQueueOldSelectRowIndex = dgQueueOld.CurrentRow.Index;
        }

        private void dgQueuePass_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgQueuePass.RowCount == 0) return; // 如果数量选只有零行，则返回。
            dgQueuePassSelectRowIndex = dgQueuePass.CurrentRow.Index;
        }

        private void dgCheckIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column-header row, so double-clicking a header never calls a
            // patient.
            if (e.RowIndex != -1)
            {
                Call();
            }
        }

        private void dgQueueOld_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgQueuePass_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                Call();
            }
        }

        /// <summary>
        /// Calls the patient in the selected row. Unlike btnCall_Click, it writes the caller's
        /// doctor, room and queue type onto the selected Queue object itself before sending it, so
        /// that object is changed in place.
        /// </summary>
        private void Call()
        {
            Queue selectQueue = GetSelectQueue();

            // With no selection, a message is shown and nothing is sent.
            if (selectQueue == null)
            {
                Msg.Show("没有选择到可以呼叫的客户！");
                return;
            }
            selectQueue.CallDoctorID = Config.LoginID;
            selectQueue.DoctorName = Config.LoginName;
            selectQueue.CallRoomID = Config.LoginRoomId;
            selectQueue.RoomName = Config.LoginRoomName;
            selectQueue.IsOrdinary = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel);
            Reslut msgResult = oDBfl.Call(selectQueue, new HelpModel()
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
                QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel),
            });
            if (!msgResult.IsSuccess)
            {
                Msg.Show(msgResult.Msg);
            }

            // Refreshes even after a failed call.
            UpdateQueueInfo();
        }

        private void btnRemind_Click(object sender, EventArgs e)
        {
            frmVoicePlayback newfrm = new frmVoicePlayback();
            // Sets isNurseCall to 0 before the window is shown non-modally.
            newfrm.isNurseCall = 0;
            newfrm.Show();
        }

        private void btnFold_Click(object sender, EventArgs e)
        {
            // Compares against the exact text with its inner space. Any other text counts as the
            // folded state, so the next click expands the form to 450x550; otherwise it folds to
            // 450x235.
            if (btnFold.Text == "收 起")
            {
                ClientSize = new System.Drawing.Size(450, 235);
                btnFold.Text = "展 开";
            }
            else
            {
                ClientSize = new System.Drawing.Size(450, 550);
                btnFold.Text = "收 起";
            }
        }

        public void FrmInit()
        {
            // Uses a 3 ms interval. Each call to FrmInit attaches another Tick handler.
            DrawBackTimer.Interval = 3;
            this.DrawBackTimer.Tick += (vi, sp) =>
            {
                try
                {
                    // Stopping the timer first keeps ticks from overlapping while DrawBack moves
                    // the window. The finally block restarts it, so even a tick that throws, whose
                    // exception the empty catch swallows, does not end the loop.
                    DrawBackTimer.Stop();
                    DrawBack();
                    lblText.ForeColor = System.Drawing.Color.Red;
                    lblPatiName.ForeColor = System.Drawing.Color.Red;
                    lblQueueNo.ForeColor = System.Drawing.Color.Red;

                    line1.ForeColor = System.Drawing.Color.DarkCyan;
                    line2.ForeColor = System.Drawing.Color.DarkCyan;
                }
                catch { }
                finally { DrawBackTimer.Start(); }
            };
            this.DrawBackTimer.Start();
        }

        /// <summary>
        /// Hides the window at a screen edge, leaving only a 3-pixel strip visible, and restores it
        /// when the mouse reaches that strip. The hidden positions are Top = 3 - Height at the top,
        /// Left = 3 - Width at the left, and Left = working width - 3 at the right. Nothing happens
        /// while the window is minimized.
        /// </summary>
        public void DrawBack()
        {
            //检查窗体是否已最小化
            if (this.WindowState == FormWindowState.Minimized) return;
            //当前的鼠标位置
            int x = Control.MousePosition.X; int y = Control.MousePosition.Y;
            // Example: with Height 550 the hidden Top is -547. If the mouse is at y = 2 and within
            // the window's x range, Top becomes 0 and the window drops back into view.
            if (this.Top == 3 - this.Height && (x <= this.Left + this.Width) && (x >= this.Left) && (y <= 3))
            { this.Top = 0; }
            // Same reveal for the left edge: a window hidden at Left = 3 - Width returns to Left 0
            // when the mouse is within 3 pixels of the left screen edge and inside its vertical
            // span.
            if (this.Left == 3 - this.Width && (y <= this.Top + this.Height) && (y >= this.Top) && (x <= 3))
            { this.Left = 0; }
            // Example: with working width 1920 the hidden Left is 1917. If the mouse x passes 1917
            // within the window's height, Left becomes 1920 - 450 = 1470 for a 450-wide form.
            if (this.Left == (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - 3) && (y <= this.Top + this.Height) && (y >= this.Top) && x > (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - 3))
            { this.Left = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width; }
            // Top above 0 means the window is clear of the top edge, so only the side edges
            // decide. At Top 0 or above the screen, the top edge takes priority over the sides.
            if (this.Top > 0)
            {
                if (this.Left > 0)
                {
                    // A window lying fully inside the working width horizontally is left where it
                    // is.
                    if (this.Left < (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width)) { return; }
                    else
                    {
                        // At or past the right limit, the window stays while the mouse is over it;
                        // otherwise it slides right until only 3 pixels show.
                        if ((y <= this.Top + this.Height) && (y >= this.Top) && x > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) { return; }
                        else this.Left = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - 3;
                    }
                }
                else
                {
                    // A window at Left 0 or less is treated as docked on the left. It stays while
                    // the mouse is within its vertical span and x is at most Width; otherwise it
                    // hides to the left.
                    if ((y <= this.Top + this.Height) && (y >= this.Top) && (x <= this.Width)) { return; }
                    else this.Left = 3 - this.Width;
                }
            }
            else
            {
                // A window touching or above the top stays while the mouse is over it; otherwise
                // it hides upward until only 3 pixels show.
                if ((x <= this.Left + this.Width) && (x >= this.Left) && (y <= this.Height)) { return; }
                else this.Top = 3 - this.Height;
            }
        }

        private void frmDoctor_MedicalTechnology_Activated(object sender, EventArgs e)
        {
            // Registers F9 without modifiers under id 100, which is the id WndProc matches. This
            // runs on every activation of the form.
            HotKey.RegisterHotKey(this.Handle, 100, HotKey.KeyModifiers.MOD_NONE, Keys.F9);
        }

        protected override void WndProc(ref Message m)
        {
            // WM_HOTKEY is the Windows message for a registered hotkey, and its WParam carries the
            // registration id.
            const int WM_HOTKEY = 0x0312;//窗口消息-热键  
            switch (m.Msg)
            {
                case WM_HOTKEY:
                    switch (m.WParam.ToInt32())
                    {
                        case 100:    //按下的是F9       
                            // Passing null sender and args works because btnCall_Click uses
                            // neither.
                            btnCall_Click(null, null);
                            break;
                    }
                    break;
            }
            // Every message, including a handled hotkey, still goes to the base form's processing.
            base.WndProc(ref m);
        }

        private void rdNotIsOrdinary_CheckedChanged(object sender, EventArgs e)
        {
            // Same reset-and-refresh as rdIsOrdinary_CheckedChanged, so a radio change never
            // leaves a stale remembered row.
            dgCheckInSelectRowIndex = -1;
            dgQueueOldSelectRowIndex = -1;
            dgQueuePassSelectRowIndex = -1;
            UpdateQueueInfo();
        }

        private void rdIsOrdinary2_CheckedChanged(object sender, EventArgs e)
        {
            // Same reset-and-refresh as the other radio-button handlers.
            dgCheckInSelectRowIndex = -1;
            dgQueueOldSelectRowIndex = -1;
            dgQueuePassSelectRowIndex = -1;
            UpdateQueueInfo();
        }

        private void textBoxX1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key with a non-empty text box starts a search. Other keys, and Enter
            // on an empty box, do nothing.
            if (e.KeyData == Keys.Return)
            {
                if (!string.IsNullOrEmpty(textBoxX1.Text.ToString()))
                {
                    DoctorBFL _doctorBFL = new DoctorBFL();
                    Param param = new Param();
                    param.PatiInfoID = textBoxX1.Text.ToString();
                    // Loads the queues for the typed patient ID through a new DoctorBFL and keeps
                    // only those in the login department. The result replaces olistqueue, which
                    // btnTreatmentEnd_Click reads while tab 3 is active.
                    olistqueue = _doctorBFL.GetQueuebyPatiInfoID(param).Where(a => a.DepartmentID == Config.LoginDepID).ToList();
                    dataGridQueueall.DataSource = olistqueue;
                    AllQueue.Text = String.Format("未检({0})", olistqueue.Count());
                    // Switches to tab 3 so the results are visible. This also makes treatment-end
                    // match rows by SerialNumber.
                    stcQueue.SelectedTabIndex = 3;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose(), then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
