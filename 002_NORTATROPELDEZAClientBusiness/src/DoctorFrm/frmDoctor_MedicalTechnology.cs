/*
 * Drives a doctor's or technician's queue-calling window. DoctorBFL fetches the queue on a timer,
 * and LoadDataTable splits it by StateID into waiting (1), passed (2), being-seen-by-this-login
 * (5) and finished (6) lists. Three of these lists are bound to the tab grids, and the fourth
 * fills the current-patient labels. The buttons call, recall, pre-call, end, pass and pause the
 * session, and most of them send the queue type chosen by the radio buttons: 4 for the male
 * ordinary queue, 5 for the female one, otherwise Config.ShowQueueModel. Load opens the session,
 * loads data and starts both timers. Closing saves the chosen queue page and closes the session.
 * The selected row index of each grid is kept in fields so that a refresh does not lose the user's
 * place.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Business.Properties;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Client.Business.CommFrm;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Controls;

namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    public partial class frmDoctor_MedicalTechnology : MetroAppForm
    {
        /// <summary>
        /// The configured refresh interval is in seconds and is multiplied into milliseconds, so a
        /// setting of 10 gives a 10000 ms tick. The Tick handler is attached in Load, and each tick
        /// refetches the whole queue.
        /// </summary>
        private Timer timer = new Timer() { Interval = Config.DoctoFrmRefreshInterval() * 1000 };
        /// <summary>
        /// 界面重绘定时器
        /// </summary>
        private Timer DrawBackTimer = new Timer();
        /// <summary>
        /// 医生BFL
        /// </summary>
        private NORTATRO.PELDEZA.Client.BFL.DoctorBFL oDBfl = new NORTATRO.PELDEZA.Client.BFL.DoctorBFL();
        /// <summary>
        /// 配置BFL
        /// </summary>
        private NORTATRO.PELDEZA.Client.BFL.ConfigsBFL oCBfl = new NORTATRO.PELDEZA.Client.BFL.ConfigsBFL();
        /// <summary>
        /// 排队队列
        /// </summary>
        private List<NORTATRO.PELDEZA.Model.Queue> queueList = new List<NORTATRO.PELDEZA.Model.Queue>();
        /// <summary>
        /// 签到队列
        /// </summary>
        private List<NORTATRO.PELDEZA.Model.Queue> CheckInList = new List<NORTATRO.PELDEZA.Model.Queue>();
        /// <summary>
        /// 叫诊队列
        /// </summary>
        private List<NORTATRO.PELDEZA.Model.Queue> CallList = new List<NORTATRO.PELDEZA.Model.Queue>();
        /// <summary>
        /// 过号队列
        /// </summary>
        private List<NORTATRO.PELDEZA.Model.Queue> PassList = new List<NORTATRO.PELDEZA.Model.Queue>();
        /// <summary>
        /// 诊毕队列
        /// </summary>
        private List<NORTATRO.PELDEZA.Model.Queue> QueueOldList = new List<NORTATRO.PELDEZA.Model.Queue>();
        /// <summary>
        /// 搜索临时队列
        /// </summary>
        private List<NORTATRO.PELDEZA.Model.Queue> Queuelist = new List<NORTATRO.PELDEZA.Model.Queue>();
        private List<NORTATRO.PELDEZA.Model.Queue> seachList = new List<NORTATRO.PELDEZA.Model.Queue>();
        /// <summary>
        /// 排队行下标
        /// </summary>
        int dgCheckInSelectRowIndex = -1;
        /// <summary>
        /// 已诊行下标
        /// </summary>
        int dgQueueOldSelectRowIndex = -1;
        /// <summary>
        /// 过号行下标
        /// </summary>
        int dgQueuePassSelectRowIndex = -1;
        /// <summary>
        /// 记录退出的默认选择页
        /// </summary>
        private int DefaultPage = 0;
        /// <summary>
        /// 重新登录
        /// </summary>
        private bool IsReLogin = false;
        /// <summary>
        /// UpdateQueueInfo sets this to true when it opens the new-patient message window, and that
        /// stops later refreshes from opening another one. Nothing in this class sets it back to
        /// false. It is public and the window receives this form through frm2, so any reset has to
        /// come from outside this class.
        /// </summary>
        public bool IsOpenQueueMsg = false;
        /// <summary>
        /// 判断是否是开诊
        /// </summary>
        private bool IsOpenVisit = true;
        /// <summary>
        /// 初始化
        /// </summary>
        public frmDoctor_MedicalTechnology()
        {
            // This only builds the controls and wires their events. Data, the session and the
            // timers start in the Load handler.
            InitializeComponent();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDoctor_MedicalTechnology_Load(object sender, EventArgs e)
        {
            // With auto-generation off, binding a List<Queue> shows only the designer columns,
            // matched by DataPropertyName. The hidden SerialNumber and PrintQueueNO columns that
            // later code reads by name therefore stay in place.
            dgCheckIn.AutoGenerateColumns = false;
            dgQueueOld.AutoGenerateColumns = false;
            dgQueuePass.AutoGenerateColumns = false;

            // A value of 1 from the per-department setting hides the transfer button. Any other
            // value leaves it visible.
            if (Config.IsShowTransferTreatment(Config.LoginDepID) == 1)
            {
                btnTransferTreatment.Visible = false;
            }
            // Department type 2 switches the caption here. LoadDataTable checks the same value to
            // rename the finished tab.
            if (Config.LoginDepType == 2)
            {
                buttoniteml.Text = "医技呼叫窗口";
            }
            // When the ordinary-number queues are enabled, the queue page used last time is
            // restored from the local XML file, where FormClosing stores it as 0, 1 or 2.
            if (Config.IsShowOrdinary)
            {
                // A missing or empty value leaves DefaultPage at 0, which selects the male
                // ordinary queue.
                if (!string.IsNullOrEmpty(LocalConfigHelper.SelectXMLValue("DefaultPage")))
                {
                    DefaultPage = int.Parse(LocalConfigHelper.SelectXMLValue("DefaultPage"));
                }
                // The mapping is 0 for the male ordinary queue, 1 for the female one and 2 for the
                // expert queue. For 0 or 1, setting Checked raises CheckedChanged on the newly
                // checked button and on the one it unchecks, so the queue is already fetched here.
                // The designer checks the expert button by default, so case 2 raises no event.
                switch (DefaultPage)
                {
                    case 0:
                        rdIsOrdinaryByMan.Checked = true;
                        break;
                    case 1:
                        rdIsOrdinaryByWoman.Checked = true;
                        break;
                    case 2:
                        rdNotIsOrdinary.Checked = true;
                        break;
                }
            }
            else
            {
                // The radios are hidden, but rdNotIsOrdinary stays checked from the designer.
                // Every queue-type expression in this class then falls through to
                // Config.ShowQueueModel.
                rdNotIsOrdinary.Visible = false;
                rdIsOrdinaryByMan.Visible = false;
                rdIsOrdinaryByWoman.Visible = false;
                label3.Text = "快捷键 : 呼叫请按(F9)即可快捷呼叫";
            }
            // The order is: fetch the queue, fill the status bar, open the session with the
            // service, then start the timers.
            UpdateQueueInfo();
            UpdateUserInfo();
            // The open-session handler is called directly with null arguments, which it ignores.
            // IsOpenVisit starts as true to match this.
            btnStart_Click(null, null);
            //添加文本的颜色
            lblText.ForeColor = System.Drawing.Color.Red;
            // These colours are set once here, and the DrawBackTimer tick sets them again every
            // few milliseconds.
            lblPatiName.ForeColor = System.Drawing.Color.Red;//患者姓名
            lblQueueNo.ForeColor = System.Drawing.Color.Red;//患者号
            line1.ForeColor = System.Drawing.Color.DarkCyan;
            line2.ForeColor = System.Drawing.Color.DarkCyan;
            // The handler is attached only here, and Load runs once per form. Enabled and Start
            // both just start the same timer.
            timer.Tick += new System.EventHandler(this.timer_Tick);
            timer.Enabled = true;
            timer.Start();
            //界面及时重绘操作
            FrmInit();
        }

        /// <summary>
        /// 更新列表
        /// </summary>
        private void UpdateQueueInfo()
        {
            // A failure anywhere in the fetch or the binding is caught below and ends the program.
            try
            {
                // The flag is measured on the previous queueList, before it is replaced.
                bool noCheckInPati = false;
                // noCheckInPati is true only when the previous list had no waiting patients (StateID
                // 1); the message window below opens only on the change from empty to non-empty,
                // not on every refresh.
                if (queueList.Where(a => a.StateID == 1).Count() == 0)
                {
                    noCheckInPati = true;
                }
                // This replaces the whole local queue with the service's answer for this login,
                // department, room and queue type. For example, with the female ordinary radio
                // checked, QueueType is 5.
                queueList = oDBfl.UpdateQueue(new Param() { EmployeeID = Config.LoginID, DepartmentID = Config.LoginDepID, RoomID = Config.LoginRoomId, QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel) });
                // The four derived lists and the grids are rebuilt from the new queueList.
                LoadDataTable();
                // Example: the previous list had 0 waiting and the new one has 3, and no window is
                // open, so the window is shown. On the next tick the previous count is 3,
                // noCheckInPati stays false, and nothing opens.
                if (!IsOpenQueueMsg && noCheckInPati != false && queueList.Where(a => a.StateID == 1).Count() > 0)
                {
                    // The window receives this form's name and a back-reference through frm2.
                    frmQueueMsg fqm = new frmQueueMsg("frmDoctor_MedicalTechnology");
                    fqm.frm2 = this;
                    IsOpenQueueMsg = true;
                    fqm.Show();
                }
            }
            catch (Exception ex)
            {
                // The timer stops first. A WinForms timer still ticks while the modal message box
                // pumps messages, and without this stop another failing refresh could stack more
                // boxes.
                timer.Stop();
                MessageBox.Show(ex.ToString());
                // Environment.Exit ends the process directly. The FormClosing handler, which saves
                // DefaultPage and calls CloseDoctor, does not run on this path.
                System.Environment.Exit(0);
            }

        }
        /// <summary>
        /// 载入数据
        /// </summary>
        private void LoadDataTable()
        {
            //医生签到列表
            CheckInList = queueList.Where(a => a.StateID == 1).ToList();
            //队列过号患者
            PassList = queueList.Where(a => a.StateID == 2).ToList();
            //诊中患者
            CallList = queueList.Where(a => (a.StateID == 5 && a.CallDoctorID == Config.LoginID)).ToList();
            //诊毕患者
            QueueOldList = queueList.Where(a => a.StateID == 6).ToList();
            //赋值绑定
            dgCheckIn.DataSource = CheckInList;
            // Each refresh assigns new list instances. The grids rebuild their rows and reset the
            // current cell.
            dgQueueOld.DataSource = QueueOldList;
            dgQueuePass.DataSource = PassList;

            // This must come after the rebinding. Assigning DataSource resets the selection, and
            // this restores the saved row index of each grid.
            SetTablesRowFouces();

            //查询当前正在呼叫或已经呼叫过该科室的患者
            if (CallList.Count > 0)
            {
                // CallList contains only StateID 5 rows whose CallDoctorID is this login. Only the
                // first one is shown, and the recall button also uses only the first.
                lblPatiName.Text = CallList[0].PatiInfoName;
                lblQueueNo.Text = CallList[0].PrintQueueNO.ToString();
            }
            else
            {
                // These are the placeholder texts shown when this login has no patient in
                // consultation.
                lblPatiName.Text = "请呼叫";
                lblQueueNo.Text = "0000";
            }
            // The tab captions carry the current counts. For example, 3 waiting rows give
            // "正在排队(3)".
            stiQueueing.Text = string.Format("正在排队({0})", CheckInList.Count());
            stiQueuePass.Text = string.Format("已过号({0})", PassList.Count());
            if (Config.LoginDepType == 2)
            {
                stiQueueOld.Text = string.Format("已检查({0})", QueueOldList.Count());
            }
            else
            {
                stiQueueOld.Text = string.Format("已诊结({0})", QueueOldList.Count());
            }
        }


        /// <summary>
        /// 更新界面，显示登录的信息
        /// </summary>
        private void UpdateUserInfo()
        {
            //更新患者等待信息
            lblName.Text = Config.LoginName;//姓名
            lblEmpType.Text = Config.Title;//职称
            lblDepartmentName.Text = Config.LoginDepName;//科室
            lblRoomName.Text = Config.LoginRoomName;//诊室
            // The date is written only at load. The refresh timer does not update it, so it keeps
            // the day the form opened.
            lblDate.Text = DateTime.Now.ToString("yyyy年MM月dd日");//当前时间
        }

        /// <summary>
        /// 定时刷新队列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Every tick performs a full refetch and rebind, the same work as after any button
            // action.
            UpdateQueueInfo();
        }


        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDoctor_MedicalTechnology_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The confirmation is skipped when btnReLogin1_Click started the close. Cancelling
            // keeps the form open, saves nothing and leaves the session open.
            if (!IsReLogin && Msg.Show("关闭窗口？") != DialogResult.OK)
            {
                e.Cancel = true;
                return;
            }

            //记录退出的默认选择页到config
            if (rdIsOrdinaryByMan.Checked)
            {
                // This is the reverse of the mapping in Load: 0 for the male queue, 1 for the
                // female queue, and 2 for expert, including the case where the radios are hidden.
                DefaultPage = 0;
            }
            else if (rdIsOrdinaryByWoman.Checked)
            {
                DefaultPage = 1;
            }
            else
            {
                DefaultPage = 2;
            }
            // The value is saved to the local XML file, where the next Load reads it back.
            LocalConfigHelper.UpdateXMLValue("DefaultPage", DefaultPage.ToString());

            // The session for this room and department is closed on every accepted close,
            // including a re-login.
            oDBfl.CloseDoctor(new NORTATRO.PELDEZA.Model.Queue
            {
                RoomID = Config.LoginRoomId,
                RoomName = Config.LoginRoomName,
                CallRoomID = Config.LoginRoomId,
                DepartmentID = Config.LoginDepID
            });
            CloseHelp.Close();
        }

        private void btnClose1_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the user still gets the confirmation prompt.
            this.Close();
        }

        private void btnReLogin1_Click(object sender, EventArgs e)
        {
            // The flag must be set before Close so that FormClosing skips the confirmation.
            // Auto-login is turned off in the local config before Login.exe is started from the
            // application folder. The new process starts before this form finishes closing.
            IsReLogin = true;
            LocalConfigHelper.UpdateXMLValue("IsAutologin", "false");
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "Login.exe"));
            this.Close();
        }

        /// <summary>
        /// 设置表格选中行 （防止在表格数据刷新的时候不会发生跳动）
        /// </summary>
        private void SetTablesRowFouces()
        {
            //设置正在排队表格
            dgCheckInSelectRowIndex = SetTableRowFouces(dgCheckIn, dgCheckInSelectRowIndex, dataGridViewLabelXColumn3.Name);
            //设置已诊表格
            dgQueueOldSelectRowIndex = SetTableRowFouces(dgQueueOld, dgQueueOldSelectRowIndex, dataGridViewLabelXColumn19.Name);
            //设置过号表格
            dgQueuePassSelectRowIndex = SetTableRowFouces(dgQueuePass, dgQueuePassSelectRowIndex, dataGridViewLabelXColumn35.Name);
        }
        #region 表格行选中

        /// <summary>
        /// 设置表格选中行
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="dgSelectRowIndex">表格选中的下标</param>
        /// <param name="serialNumberColunm">需要选中表格的列名</param>
        /// <returns>返回下标</returns>
        private int SetTableRowFouces(DataGridViewX dg, int dgSelectRowIndex, string serialNumberColunm)
        {
            // This returns the row index to keep. For example, with 5 rows, a saved index of -1
            // selects row 0, 3 stays at 3, and 7 is clamped to 4. With 0 rows the result is -1, so
            // the next non-empty load starts at the first row again.
            if (dg.Rows.Count > 0)
            {
                //初始状态              
                if (dgSelectRowIndex == -1)
                {
                    // The column passed in is each grid's visible PrintQueueNO column. WinForms
                    // throws if CurrentCell is set to a cell in a hidden column.
                    dg.CurrentCell = dg.Rows[0].Cells[serialNumberColunm];
                    dgSelectRowIndex = 0;
                }
                else
                {
                    //当相应的患者被挂起或过号时，下标会越界
                    if (dgSelectRowIndex > dg.Rows.Count - 1)
                    {
                        // The saved index can point past the end once rows have left this list,
                        // for example after a pass or a finished treatment.
                        dg.CurrentCell = dg.Rows[dg.Rows.Count - 1].Cells[serialNumberColunm];
                        dgSelectRowIndex = dg.Rows.Count - 1;
                    }
                    else
                        dg.CurrentCell = dg.Rows[dgSelectRowIndex].Cells[serialNumberColunm];
                }

            }
            else
            {
                // -1 marks the grid as empty, so the first row is selected when rows appear.
                dgSelectRowIndex = -1;
            }
            return dgSelectRowIndex;
        }
        /// <summary>
        /// 获取当前表格选中项
        /// </summary>
        /// <returns></returns>
        private NORTATRO.PELDEZA.Model.Queue GetSelectQueue()
        {
            // An empty string means "nothing selected", and the method then returns null.
            string selectSerNo = string.Empty;
            // The tab indices follow the designer's Tabs order: 0 is waiting, 1 is finished, 2 is
            // passed. Each case reads the current row of the grid on that tab.
            switch (this.stcQueue.SelectedTabIndex)
            {
                case 0:
                    if (this.dgCheckIn.SelectedRows.Count > 0)
                    {
                        // The patient is identified by the hidden SerialNumber cell of the current
                        // row, not by the row position.
                        selectSerNo = this.dgCheckIn.Rows[dgCheckIn.CurrentRow.Index].Cells[ColSerialNumber2.Name].Value.ToString();
                    }
                    break;
                case 1:
                    if (this.dgQueueOld.SelectedRows.Count > 0)
                    {
                        selectSerNo = this.dgQueueOld.Rows[dgQueueOld.CurrentRow.Index].Cells[ColSerialNumber3.Name].Value.ToString();
                    }
                    break;
                case 2:
                    if (this.dgQueuePass.SelectedRows.Count > 0)
                    {
                        selectSerNo = this.dgQueuePass.Rows[dgQueuePass.CurrentRow.Index].Cells[ColSerialNumber4.Name].Value.ToString();
                    }
                    break;
            }
            if (string.IsNullOrEmpty(selectSerNo))
            {
                return null;
            }
            // The entry is looked up in the full queueList by SerialNumber, and the first match is
            // returned.
            return queueList.Where(a => a.SerialNumber == selectSerNo).ToList()[0];
        }
        #endregion

        private void btnAppointmentCall_Click(object sender, EventArgs e)
        {
            // In pre-call mode 0 the selected patient is sent to PreQueue with this login stamped
            // as caller. In any other mode, a template with only the department, the caller and
            // the queue type is sent, and the choice of patient is left to the service. The result
            // is not read, and the grids update on the next timer tick.
            if (Config.PreCallModel(Config.LoginDepID) == 0)
            {
                NORTATRO.PELDEZA.Model.Queue queue = GetSelectQueue();
                //没有选中患者进行的操作
                if (null == queue)
                {
                    Msg.Show("没有勾选到可以操作的患者，请确认后重试！");
                    return;
                }
                // These overwrite the caller, doctor and room fields of the selected entry with
                // this login before it is sent.
                queue.CallDoctorID = Config.LoginID;
                queue.DoctorName = Config.LoginName;
                queue.CallRoomID = Config.LoginRoomId;
                queue.RoomName = Config.LoginRoomName;
                oDBfl.PreQueue(queue, new HelpModel
                {
                    OperationID = Config.LoginID,
                    OperationName = Config.LoginName,
                    OperationLogin_DepID = Config.LoginDepID,
                    OperationLogin_DepName = Config.LoginDepName,
                    OperationLogin_RoomID = Config.LoginRoomId,
                    OperationLogin_RoomName = Config.LoginRoomName,
                    QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel)
                });
            }
            else
            {
                // No patient is named here, and IsOrdinary carries the queue type in place of a
                // row selection.
                oDBfl.PreQueue(new NORTATRO.PELDEZA.Model.Queue
                {
                    DepartmentID = Config.LoginDepID,
                    CallDoctorID = Config.LoginID,
                    DoctorName = Config.LoginName,
                    CallRoomID = Config.LoginRoomId,
                    RoomName = Config.LoginRoomName,
                    IsOrdinary = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel)
                }, new HelpModel
                {
                    OperationID = Config.LoginID,
                    OperationName = Config.LoginName,
                    OperationLogin_DepID = Config.LoginDepID,
                    OperationLogin_DepName = Config.LoginDepName,
                    OperationLogin_RoomID = Config.LoginRoomId,
                    OperationLogin_RoomName = Config.LoginRoomName,
                    QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel)
                });
            }
        }


        /// <summary>
        /// This asks the service to call the next patient for this department, login and queue
        /// type. The F9 hotkey in WndProc reaches this path too. Failures show the service message,
        /// and the queue is refreshed either way.
        /// </summary>
        private void btnCall_Click(object sender, EventArgs e)
        {
            Reslut r = oDBfl.Call(new NORTATRO.PELDEZA.Model.Queue
            {
                DepartmentID = Config.LoginDepID,
                CallDoctorID = Config.LoginID,
                DoctorName = Config.LoginName,
                CallRoomID = Config.LoginRoomId,
                RoomName = Config.LoginRoomName,
                IsOrdinary = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel)
            }, new HelpModel
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
                QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel)
            });


            if (!r.IsSuccess)
            {
                Msg.Show(r.Msg);
            }
            UpdateQueueInfo();
        }

        private void btnTreatmentEnd_Click(object sender, EventArgs e)
        {
            List<NORTATRO.PELDEZA.Model.Queue> endQueueList = new List<NORTATRO.PELDEZA.Model.Queue>();
            // If this login already has a patient in consultation, all of those rows are ended
            // without a prompt, and the grid selection is ignored.
            if (CallList.Count() > 0)
            {
                endQueueList.AddRange(CallList);
            }
            else
            {
                //点击诊结按钮
                NORTATRO.PELDEZA.Model.Queue endQueue = GetSelectQueue();
                if (null == endQueue)
                {
                    Msg.Show("没有选择到可以诊结的患者！");
                    return;
                }
                // Only the selected-row path asks for confirmation by patient name. Anything but
                // OK aborts the action with no service call.
                if (DialogResult.OK != Msg.Show(string.Format("是否对患者:{0}进行诊结？", endQueue.PatiInfoName)))
                {
                    return;
                }
                //判断是否挂号、预约串号
                endQueueList.AddRange(queueList.Where(x => x.PatiInfoID == endQueue.PatiInfoID && Math.Abs((Convert.ToDateTime(x.AppointmentTime) - Convert.ToDateTime(endQueue.AppointmentTime)).TotalMinutes) < 5).ToList());

            }
            // endQueueList now holds CallList, or every entry with the selected PatiInfoID whose
            // AppointmentTime is under 5 minutes from the selected one. The selected row always
            // qualifies with a difference of 0. For example, with entries at 09:00 and 09:03 and
            // 09:00 selected, both are ended; an entry at 09:06 is not.
            Reslut reslut = new Reslut();
            reslut = oDBfl.TreatmentEnd(endQueueList, new HelpModel
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
                QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel)
            });
            if (!reslut.IsSuccess)
            {
                Msg.Show(reslut.Msg);
            }

            UpdateQueueInfo();
        }

        private void btnPass_Click(object sender, EventArgs e)
        {
            List<NORTATRO.PELDEZA.Model.Queue> endQueueList = new List<NORTATRO.PELDEZA.Model.Queue>();
            // The selection and the 5-minute grouping work as in btnTreatmentEnd_Click, except
            // that the chosen rows are marked as passed.
            if (CallList.Count() > 0)
            {
                endQueueList.AddRange(CallList);
            }
            else
            {
                NORTATRO.PELDEZA.Model.Queue endQueue = GetSelectQueue();
                if (null == endQueue)
                {
                    Msg.Show("没有选择到可以过号的患者！");
                    return;
                }
                if (DialogResult.OK != Msg.Show(string.Format("是否对患者:{0}进行过号？", endQueue.PatiInfoName)))
                {
                    return;
                }
                endQueueList.AddRange(queueList.Where(x => x.PatiInfoID == endQueue.PatiInfoID && Math.Abs((Convert.ToDateTime(x.AppointmentTime) - Convert.ToDateTime(endQueue.AppointmentTime)).TotalMinutes) < 5).ToList());
            }

            Reslut reslut = new Reslut();
            reslut = oDBfl.Pass(endQueueList, new HelpModel
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
                QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel)
            });

            // The queue is refreshed only on success. On failure the grids keep their old rows
            // until the next timer tick.
            if (reslut.IsSuccess)
            {
                //窗口重绘
                UpdateQueueInfo();
            }
            else
            {
                Msg.Show(reslut.Msg);
            }
        }

        private void btnTransferTreatment_Click(object sender, EventArgs e)
        {

        }

        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            // The password dialog is modal, so this window waits until it closes.
            frmPasswd frm = new frmPasswd();
            frm.ShowDialog();
        }
        /// <summary>
        /// 停诊开诊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // A cancelled pause dialog leaves the session open, so IsOpenVisit is flipped only
            // after the pause is confirmed or the session is opened.
            if (IsOpenVisit)//开诊
            {
                // While the session is open, the pause dialog decides. OK swaps the button to the
                // open-session image, and cancel returns before IsOpenVisit is toggled.
                frmStopChange frm = new frmStopChange();
                if (frm.ShowDialog() == DialogResult.OK)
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
                // Reopening sends the same payload as btnStart_Click and restores the pause image.
                oDBfl.OpenVisit(new NORTATRO.PELDEZA.Model.Queue
                {
                    DepartmentID = Config.LoginDepID,
                    DepartmentName = Config.LoginDepName,
                    DoctorID = Config.ShowQueueModel == 1 ? Config.LoginID : null,
                    RoomID = Config.ShowQueueModel == 1 ? null : Config.LoginRoomId,
                    CallDoctorID = Config.LoginID,
                    CallRoomID = Config.LoginRoomId,
                    DoctorName = Config.LoginName,
                    RoomName = Config.LoginRoomName
                });
                btnStop.BackgroundImage = Resources.停诊__2_;

            }
            IsOpenVisit = !IsOpenVisit;
        }
        /// <summary>
        /// 设置开启开诊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // With ShowQueueModel 1 the session is opened per doctor: DoctorID is the login and
            // RoomID is null. With any other value it is opened per room: DoctorID is null and
            // RoomID is the login room.
            oDBfl.OpenVisit(new NORTATRO.PELDEZA.Model.Queue
            {
                DepartmentID = Config.LoginDepID,
                DepartmentName = Config.LoginDepName,
                DoctorID = Config.ShowQueueModel == 1 ? Config.LoginID : null,
                RoomID = Config.ShowQueueModel == 1 ? null : Config.LoginRoomId,
                CallDoctorID = Config.LoginID,
                CallRoomID = Config.LoginRoomId,
                DoctorName = Config.LoginName,
                RoomName = Config.LoginRoomName
            });
        }

        private void btnCallAgain_Click(object sender, EventArgs e)
        {
            // A recall needs a patient in consultation. Only CallList[0] is recalled, and no
            // refresh follows.
            if (CallList.Count() == 0)
            {
                Msg.Show("当前没有呼叫患者无法重呼！");
                return;
            }
            Reslut re = oDBfl.CallAgain(CallList[0], new HelpModel
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
                QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel)
            });

            if (!re.IsSuccess)
            {
                Msg.Show(re.Msg);
            }
        }
        /// <summary>
        /// 批量操作
        /// </summary>
        /// <param name="IsCheckStateId"></param>
        /// <param name="checkStateid"></param>
        /// <param name="opType"></param>
        private void LoadBatchFrm(bool IsCheckStateId, int checkStateid, OperationType opType)
        {
            // The batch window gets the rows of the selected tab, filtered by the same StateIDs
            // that fill that tab's grid: 1, 6 or 2.
            frmQueueBatch fqb = new frmQueueBatch();
            switch (this.stcQueue.SelectedTabIndex)
            {
                case 0:
                    fqb.SelectQeueList.AddRange(queueList.Where(a => a.StateID == 1).ToList());
                    break;
                case 1:
                    fqb.SelectQeueList.AddRange(queueList.Where(a => a.StateID == 6).ToList());
                    break;
                case 2:
                    fqb.SelectQeueList.AddRange(queueList.Where(a => a.StateID == 2).ToList());
                    break;
            }
            fqb.operationType = opType;
            // The queue is reloaded only when the batch window returns OK.
            if (fqb.ShowDialog() == DialogResult.OK)
            {
                //界面重绘
                UpdateQueueInfo();
            }
        }
        /// <summary>
        /// 批量预约叫号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBacthAppointmentCall_Click(object sender, EventArgs e)
        {
            // This opens the batch window in OperationType.Time mode for the selected tab's rows.
            LoadBatchFrm(true, 1, OperationType.Time);
        }
        /// <summary>
        /// 转诊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatchTransferTreatment_Click(object sender, EventArgs e)
        {
            // This opens the batch window in OperationType.Referral mode for the selected tab's
            // rows.
            LoadBatchFrm(false, 0, OperationType.Referral);
        }
        /// <summary>
        /// 默认页面切换回到第一总下标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdIsOrdinary_CheckedChanged(object sender, EventArgs e)
        {
            // Resetting the three indices to -1 makes the next load select the first row of the
            // new queue type. Switching radios raises CheckedChanged on both the old and the new
            // button, so a single switch fetches the queue twice.
            dgCheckInSelectRowIndex = -1;
            dgQueueOldSelectRowIndex = -1;
            dgQueuePassSelectRowIndex = -1;

            UpdateQueueInfo();
        }
        /// <summary>
        /// 获取排队下标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgCheckIn_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid has no CurrentRow, so the click is ignored.
            if (dgCheckIn.RowCount == 0)
                return;
            // The remembered index lets SetTablesRowFouces restore this row after the next timer
            // refresh.
            dgCheckInSelectRowIndex = dgCheckIn.CurrentRow.Index;
        }
        /// <summary>
        /// 获取已诊下标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgQueueOld_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgQueueOld.RowCount == 0)
                return;
            // This plays the same role for the finished grid as dgCheckIn_CellClick does for the
            // waiting grid.
            dgQueueOldSelectRowIndex = dgQueueOld.CurrentRow.Index;
        }

        /// <summary>
        /// 获取过号下标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgQueuePass_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgQueuePass.RowCount == 0)
                return;
            // This plays the same role for the passed grid as dgCheckIn_CellClick does for the
            // waiting grid.
            dgQueuePassSelectRowIndex = dgQueuePass.CurrentRow.Index;
        }
        /// <summary>
        /// 双击呼叫
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgCheckIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1 and is ignored. Call then
            // reads the current row of the selected tab, which is the grid that was clicked.
            if (e.RowIndex == -1) return;
            Call();
        }
        /// <summary>
        /// 双击呼叫
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgQueueOld_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A patient who is already finished can be called again from this tab in the same way.
            if (e.RowIndex == -1) return;
            Call();
        }
        /// <summary>
        /// 双击呼叫
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgQueuePass_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a passed patient calls that patient directly.
            if (e.RowIndex == -1) return;
            Call();
        }
        /// <summary>
        /// 双击呼叫调用方法
        /// </summary>
        private void Call()
        {
            //获取选择队列
            NORTATRO.PELDEZA.Model.Queue endQueue = GetSelectQueue();
            // Unlike btnCall_Click, which lets the service pick the next patient, this sends the
            // chosen patient, so the call can jump ahead in the queue.
            if (null == endQueue)
            {
                Msg.Show("没有选择到可以呼叫的患者！");
                return;
            }
            endQueue.CallDoctorID = Config.LoginID;
            endQueue.DoctorName = Config.LoginName;
            endQueue.CallRoomID = Config.LoginRoomId;
            endQueue.RoomName = Config.LoginRoomName;
            // The queue type is sent both on the entry's IsOrdinary field and in the HelpModel's
            // QueueType.
            endQueue.IsOrdinary = (rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel));
            Reslut re = oDBfl.Call(endQueue, new HelpModel
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
                QueueType = rdIsOrdinaryByMan.Checked ? 4 : (rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel)
            });
            if (!re.IsSuccess)
            {
                Msg.Show(re.Msg);
            }
            // The refresh runs even when the call fails, so the grids reflect what the service now
            // holds.
            UpdateQueueInfo();
        }
        /// <summary>
        /// 语音提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemind_Click(object sender, EventArgs e)
        {
            frmVoicePlayback frm1 = new frmVoicePlayback();
            frm1.isNurseCall = 0;
            // isNurseCall is set to 0, and the voice window opens without blocking this one.
            frm1.Show();
        }

        /// <summary>
        /// 收起或展开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFold_Click(object sender, EventArgs e)
        {
            // The button's own text is the fold state. Folding to 235 px keeps the docked top
            // parts, 30 + 32 + 110 + 40 = 212 px, plus the 21 px status bar, which leaves about 2
            // px for the tab area, so the queue tabs are hidden. Unfolding restores the designer's
            // 450×550.
            if (btnFold.Text == "收 起")
            {
                //收起
                //原客户区大小450, 550
                this.ClientSize = new System.Drawing.Size(450, 235);
                btnFold.Text = "展 开";
            }
            else
            {
                //展开
                this.ClientSize = new System.Drawing.Size(450, 550);
                btnFold.Text = "收 起";
            }
        }

        //无边框窗口自动调整窗口位置方法
        public void FrmInit()
        {
            // With a 3 ms interval the edge-docking check runs almost continuously. The timer
            // stops during each tick so that ticks cannot overlap, and the finally block restarts
            // it even when DrawBack throws. The catch discards that exception.
            DrawBackTimer.Interval = 3;
            DrawBackTimer.Tick += ((object vi, EventArgs sp) =>
            {
                try
                {
                    DrawBackTimer.Stop();

                    DrawBack();

                    //添加文本的颜色
                    lblText.ForeColor = System.Drawing.Color.Red;
                    lblPatiName.ForeColor = System.Drawing.Color.Red;//患者姓名
                    lblQueueNo.ForeColor = System.Drawing.Color.Red;//患者号
                    line1.ForeColor = System.Drawing.Color.DarkCyan;
                    line2.ForeColor = System.Drawing.Color.DarkCyan;
                }
                catch
                {
                }
                finally
                {
                    DrawBackTimer.Start();
                }
            });
            DrawBackTimer.Start();
        }
        //以下两个为无边框窗口自动调整窗口，利用timer委托小于一定的坐标值，窗口自动弹回。
        /// <summary>
        /// 无边框自动弹回
        /// </summary>
        public void DrawBack()
        {
            // Position is not adjusted while the form is minimized.
            if (this.WindowState == FormWindowState.Minimized)
                return;
            int x = Cursor.Position.X;
            int y = Cursor.Position.Y;
            // A form hidden at the top edge has Top equal to 3 - Height, leaving 3 px on screen.
            // For example, Height 560 gives Top -557. A cursor within the form's width and at y ≤
            // 3 pulls it back to Top 0.
            if (this.Top == 3 - this.Height && (x <= this.Left + this.Width && x >= this.Left && y <= 3))
            {
                this.Top = 0;
            }
            // The hidden state at the left edge is Left equal to 3 - Width. A cursor within the
            // form's height and at x ≤ 3 restores Left to 0.
            if (this.Left == 3 - this.Width && (y <= this.Top + this.Height && y >= this.Top && x <= 3))
            {
                this.Left = 0;
            }
            /* 修正当浏览器分辨率改变时第二和第四点自动弹回          
             * 问题的产生原因是 因为浏览器分辨率改变时桌面工作区域的值 变大而窗口的 
             * Left 和 Top 不会自动改变，导致当分辨率变大时出现以上问题,解决这个问题我们利用                      
             * 电脑不动而窗体向右移动使Left 的值到边界时自动调整窗口大小,即可修该此问题*/
            if (this.Left == System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - 3 && (y <= this.Top + this.Height && y >= this.Top && x > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - 3))
            {
                // At the right edge the hidden Left is WorkingArea.Width - 3. For example, 1920 -
                // 3 = 1917; a cursor past x 1917 within the form's height slides it back to 1920 -
                // Width.
                this.Left = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            }

            // The edges are checked in the order top, left, right. A form touching both the top
            // and a side edge therefore hides upward.
            if (this.Top <= 0)
            {
                if (x <= this.Left + this.Width && x >= this.Left && y <= this.Height)
                {
                    // The form stays shown while the cursor is over it, and it hides as soon as
                    // the cursor leaves.
                    return;
                }
                this.Top = 3 - this.Height;
            }
            else if (this.Left <= 0)
            {
                if (y <= this.Top + this.Height && y >= this.Top && x <= this.Width)
                {
                    return;
                }
                // The form moves off to the left, leaving a 3 px strip on screen.
                this.Left = 3 - this.Width;
            }

            else if (this.Left >= System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width)
            {
                if (y <= this.Top + this.Height && y >= this.Top && x > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width)
                {
                    return;
                }
                // The form moves off to the right, leaving a 3 px strip inside the working area.
                this.Left = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - 3;
            }
        }

        private void frmDoctor_MedicalTechnology_Activated(object sender, EventArgs e)
        {
            // This asks HotKey to register F9 with no modifiers under id 100 for this window's
            // handle. WndProc recognises that id.
            HotKey.RegisterHotKey(Handle, 100, HotKey.KeyModifiers.None, Keys.F9);
        }
        /// <summary>
        /// 热键消息处理
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            int msgid = m.Msg;
            // 0x0312 is the Win32 WM_HOTKEY message, and its WParam carries the id given at
            // registration.
            if (msgid == 0x0312)
            {
                msgid = m.WParam.ToInt32();
                if (msgid == 100)
                {
                    // F9 runs the same next-patient call as the call button.
                    this.btnCall_Click(null, null);

                }
            }
            // Every message, including the hotkey message, is still passed to the base form's
            // handling.
            base.WndProc(ref m);
        }

        private void rdNotIsOrdinary_CheckedChanged(object sender, EventArgs e)
        {
            // The expert radio resets the saved row indices and refetches, the same as the other
            // two radios.
            dgCheckInSelectRowIndex = -1;
            dgQueueOldSelectRowIndex = -1;
            dgQueuePassSelectRowIndex = -1;

            UpdateQueueInfo();
        }

        private void rdIsOrdinary2_CheckedChanged(object sender, EventArgs e)
        {
            // The female ordinary radio resets the saved row indices and refetches. Its QueueType
            // becomes 5 in every later service call.
            dgCheckInSelectRowIndex = -1;
            dgQueueOldSelectRowIndex = -1;
            dgQueuePassSelectRowIndex = -1;

            UpdateQueueInfo();
        }
    }
}
