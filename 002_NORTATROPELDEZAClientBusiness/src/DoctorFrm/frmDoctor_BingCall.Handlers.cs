/*
 * Drives the smart-call doctor window. It loads the doctor's bound number sources, lets the doctor
 * pick one from a paged list of buttons, and shows that source's queue in three grids; while no
 * source is picked, it shows the doctor's own room. Scope turns the picked source into the Param
 * used both to load the queue and, through the DoctorCalls object built in the constructor, by
 * every call button, so switching source changes what the buttons act on. UpdateQueueInfo runs on
 * load, on each timer tick, after a source is picked and after each DoctorCalls operation. It
 * replaces queueList and CallList, which DoctorCalls reads through its delegates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    /// <summary>
    /// 智能呼叫窗口：医生绑定的号源（DoctorBingCall，右侧“号源”分页选择）中选中的一个诊室或医生的队列，
    /// 未选号源时为本诊室的队列；叫号操作经由 DoctorCalls。
    /// </summary>
    public partial class frmDoctor_BingCall
    {
        #region 变量

        /// <summary>
        /// Timer intervals are in milliseconds, so the configured value is multiplied by 1000; it
        /// is read once, when the form object is built.
        /// </summary>
        Timer timer = new Timer() { Interval = Config.DoctoFrmRefreshInterval() * 1000 };

        /// <summary>
        /// 界面重绘定时器（FrmInit）
        /// </summary>
        Timer DrawBackTimer = new Timer();

        DoctorBFL oDBfl = new DoctorBFL();

        /// <summary>
        /// Replaced by a new list on each refresh rather than updated in place.
        /// </summary>
        List<Queue> queueList = new List<Queue>();

        /// <summary>
        /// 本医生正在呼叫的患者
        /// </summary>
        List<Queue> CallList = new List<Queue>();

        /// <summary>
        /// 绑定的号源与选中的号源（null 为本诊室）
        /// </summary>
        List<DoctorBingCall> callItems = new List<DoctorBingCall>();
        /// <summary>
        /// Null until a source button is clicked.
        /// </summary>
        DoctorBingCall callItem;

        /// <summary>
        /// 号源分页：当前页（从 0 起）与每页个数
        /// </summary>
        int page = 0;
        /// <summary>
        /// Seven source buttons per page.
        /// </summary>
        const int PageSize = 7;

        DoctorCalls calls;

        #endregion

        public frmDoctor_BingCall()
        {
            InitializeComponent();
            // The lambdas read the fields when invoked, so DoctorCalls sees the lists from the
            // latest UpdateQueueInfo, not the empty lists present now. UpdateQueueInfo is also the
            // refresh run after each operation.
            calls = new DoctorCalls(Scope, () => queueList, () => CallList, GetSelectQueue, UpdateQueueInfo);
        }

        /// <summary>
        /// 队列范围：选中号源的科室与诊室（诊室队列）或医生（医生队列），否则本诊室按配置的排队模式
        /// </summary>
        private Param Scope()
        {
            // No source picked: the doctor's own room, using the configured queue model.
            if (callItem == null)
            {
                return new Param { EmployeeID = Config.LoginID, DepartmentID = Config.LoginDepID, DepartmentName = Config.LoginDepName, RoomID = Config.LoginRoomId, RoomName = Config.LoginRoomName, QueueType = Config.ShowQueueModel };
            }
            // A room on the source wins over a doctor, and a doctor counts only when there is no
            // room; with neither, the source is treated as a department queue. For example, an
            // empty CallRoomID and a set CallDoctorID give that doctor as employee, the logged-in
            // room and the diShi queue type.
            bool byRoom = !string.IsNullOrEmpty(callItem.CallRoomID);
            bool byDoctor = !byRoom && !string.IsNullOrEmpty(callItem.CallDoctorID);
            return new Param
            {
                EmployeeID = byDoctor ? callItem.CallDoctorID : Config.LoginID,
                DepartmentID = callItem.CallDepID,
                DepartmentName = callItem.CallDepName,
                RoomID = byRoom ? callItem.CallRoomID : Config.LoginRoomId,
                RoomName = byRoom ? callItem.CallRoomName : Config.LoginRoomName,
                QueueType = (int)(byRoom ? Config.ShowQueueModelEnum.zhenShi : byDoctor ? Config.ShowQueueModelEnum.diShi : Config.ShowQueueModelEnum.keShi),
            };
        }

        #region 加载、刷新、关闭

        private void frmDoctor_BingCall_Load(object sender, EventArgs e)
        {
            dgCheckIn.AutoGenerateColumns = false;
            dgQueueOld.AutoGenerateColumns = false;
            dgQueuePass.AutoGenerateColumns = false;
            lblName.Text = Config.LoginName;
            lblEmpType.Text = Config.Title;
            lblDepartmentName.Text = Config.LoginDepName;
            lblRoomName.Text = Config.LoginRoomName;
            lblDate.Text = DateTime.Now.ToString("yyyy年MM月dd日");
            // The bound sources are loaded once; the tab title shows their count and is not
            // updated afterwards.
            callItems = oDBfl.GetBingCallListByDoctorID(new Param { DoctorID = Config.LoginID });
            superTabItem1.Text = string.Format("号源 ({0})", callItems.Count);
            ShowCallItems();
            // The visit is opened before the first queue load and before the timer starts.
            calls.OpenVisit();
            UpdateQueueInfo();
            // The Tick handler is attached only after the first load has run directly.
            timer.Tick += delegate { UpdateQueueInfo(); };
            timer.Start();
            FrmInit();
        }

        private void UpdateQueueInfo()
        {
            try
            {
                // Scope() is evaluated at every refresh, so a newly picked source takes effect
                // immediately.
                queueList = oDBfl.UpdateQueue(Scope());
            }
            catch (Exception e)
            {
                // On failure the method returns early, so the grids and CallList keep their
                // previous contents.
                DoctorCalls.ShowPaused(timer, e);
                return;
            }
            // Scope() is built a second time here; its employee decides which called patients
            // count as this doctor's.
            string doctorId = Scope().EmployeeID;
            List<Queue> checkInList = queueList.Where(a => a.StateID == (int)QueueState.CheckIn).ToList();
            List<Queue> passList = queueList.Where(a => a.StateID == (int)QueueState.Pass).ToList();
            List<Queue> queueOldList = queueList.Where(a => a.StateID == (int)StateCode.Complete_Treatment).ToList();
            // Only patients in the Call state called by that employee enter CallList; no grid
            // shows the Call state, so patients called by others appear nowhere.
            CallList = queueList.Where(a => a.StateID == (int)QueueState.Call && a.CallDoctorID == doctorId).ToList();
            dgCheckIn.DataSource = checkInList;
            dgQueueOld.DataSource = queueOldList;
            dgQueuePass.DataSource = passList;
            stiQueueing.Text = string.Format("正在排队({0})", checkInList.Count);
            stiQueueOld.Text = string.Format("已诊结({0})", queueOldList.Count);
            stiQueuePass.Text = string.Format("已过号({0})", passList.Count);
            // Only the first called patient is shown.
            txtCall.Text = CallList.Count > 0 ? string.Format("{0}({1})", CallList[0].PatiInfoName, CallList[0].PrintQueueNO) : "请选择患者";
        }

        private void frmDoctor_BingCall_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the Close done by ReLogin.
            DoctorCalls.CloseRoom();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnReLogin_Click(object sender, EventArgs e)
        {
            DoctorCalls.ReLogin(this);
        }

        #endregion

        #region 号源

        /// <summary>
        /// 当前页的号源按钮（诊室名或医生名，科室号为科室名）
        /// </summary>
        private void ShowCallItems()
        {
            // Ceiling division with a minimum of one page: 0 sources give 1 page, 7 give 1, and 8
            // give 2.
            int pages = Math.Max(1, (callItems.Count + PageSize - 1) / PageSize);
            // Clamps the page after the next and previous buttons have moved it. For example, with
            // 8 sources, pressing next on page 1 gives 2, which is clamped back to 1, so the same
            // page is redrawn.
            page = Math.Min(Math.Max(page, 0), pages - 1);
            panelEx11.Controls.Clear();
            // Controls docked to the top stack with the last added at the top, so the page is
            // added in reverse to show it in list order.
            foreach (DoctorBingCall item in callItems.Skip(page * PageSize).Take(PageSize).Reverse())
            {
                // The caption falls back from room name to doctor name to department name while
                // the earlier ones are null.
                Button button = new Button { Dock = DockStyle.Top, Height = 35, Text = item.CallRoomName ?? item.CallDoctorName ?? item.CallDepName, Tag = item };
                // The source is taken from the button's Tag when it is clicked.
                button.Click += delegate { SelectCallItem((DoctorBingCall)button.Tag); };
                panelEx11.Controls.Add(button);
            }
            txtPage.Text = string.Format("{0}/{1}", page + 1, pages);
        }

        /// <summary>
        /// 选中号源：显示其名称，收起号源面板并刷新为其队列
        /// </summary>
        private void SelectCallItem(DoctorBingCall item)
        {
            callItem = item;
            string name = item.CallRoomName ?? item.CallDoctorName ?? item.CallDepName ?? string.Empty;
            // The name is written one character per line, so it reads vertically; a null name
            // gives an empty text.
            txtQueueCallItem.Text = string.Join("\r\n", name.Select(c => c.ToString()));
            // The source panels close once a source is picked; hovering over btnOpenCallItem shows
            // them again.
            panelEx1.Visible = false;
            panelEx3.Visible = false;
            UpdateQueueInfo();
        }

        private void btnOpenCallItem_MouseEnter(object sender, EventArgs e)
        {
            panelEx1.Visible = true;
            panelEx3.Visible = true;
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            // There is no bounds check here; ShowCallItems clamps the page.
            page++;
            ShowCallItems();
        }

        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            page--;
            ShowCallItems();
        }

        #endregion

        #region 叫号

        /// <summary>
        /// 当前页选中行的患者，没有选中时为 null
        /// </summary>
        private Queue GetSelectQueue()
        {
            // Tab index i is taken to be grids[i], whose serial column is ColSerialNumber(i+2):
            // tab 0 uses ColSerialNumber2, and tab 2 uses ColSerialNumber4.
            DataGridViewX[] grids = { dgCheckIn, dgQueueOld, dgQueuePass };
            int index = stcQueue.SelectedTabIndex;
            // An index outside the three grids, such as -1, gives null.
            return index < 0 || index >= grids.Length ? null : DoctorCalls.RowQueue(queueList, grids[index], "ColSerialNumber" + (index + 2));
        }

        private void btnCall_Click(object sender, EventArgs e) { calls.CallNext(); }
        private void btnAppointmentCall_Click(object sender, EventArgs e) { calls.PreCall(); }
        private void btnCallAgain_Click(object sender, EventArgs e) { calls.CallAgain(); }
        private void btnTreatmentEnd_Click(object sender, EventArgs e) { calls.TreatmentEnd(); }
        private void btnPass_Click(object sender, EventArgs e) { calls.Pass(); }
        private void btnTransferTreatment_Click(object sender, EventArgs e) { calls.Referral(); }

        private void btnStop_Click(object sender, EventArgs e)
        {
            new frmStopChange().ShowDialog();
        }

        private void btnRemind_Click(object sender, EventArgs e)
        {
            new frmVoicePlayback() { isNurseCall = 0 }.Show();
        }

        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            new frmPasswd().ShowDialog();
        }

        /// <summary>
        /// 双击患者叫号
        /// </summary>
        private void dgCheckIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { calls.CallRow(e.RowIndex); }
        /// <summary>
        /// A double-click in the completed or passed grids also calls the patient on the current
        /// row of the current tab.
        /// </summary>
        private void dgQueueOld_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { calls.CallRow(e.RowIndex); }
        private void dgQueuePass_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { calls.CallRow(e.RowIndex); }

        /// <summary>
        /// 单击选中患者（叫号取当前行）
        /// </summary>
        private void dgCheckIn_CellClick(object sender, DataGridViewCellEventArgs e) { }
        /// <summary>
        /// These handlers are left empty; operations read the grid's current row when they run.
        /// </summary>
        private void dgQueueOld_CellClick(object sender, DataGridViewCellEventArgs e) { }
        private void dgQueuePass_CellClick(object sender, DataGridViewCellEventArgs e) { }

        #endregion

        #region 收缩与悬停

        private void btnFold_Click(object sender, EventArgs e)
        {
            // The button text holds the state: folding shrinks the client area to 450 by 185
            // pixels, and unfolding restores 450 by 527.
            if (btnFold.Text == "收缩")
            {
                this.ClientSize = new Size(450, 185);
                btnFold.Text = "展开";
            }
            else
            {
                this.ClientSize = new Size(450, 527);
                btnFold.Text = "收缩";
            }
        }

        /// <summary>
        /// 悬停的文字变色，离开时恢复
        /// </summary>
        private void Hover(object sender, bool enter)
        {
            ((Control)sender).ForeColor = enter ? Color.Red : Color.Black;
        }
        /// <summary>
        /// All the hover handlers share Hover, which casts sender to Control.
        /// </summary>
        private void label2_MouseEnter(object sender, EventArgs e) { Hover(sender, true); }
        private void label2_MouseLeave(object sender, EventArgs e) { Hover(sender, false); }
        private void labelX1_MouseEnter(object sender, EventArgs e) { Hover(sender, true); }
        private void labelX1_MouseLeave(object sender, EventArgs e) { Hover(sender, false); }
        private void labelX2_MouseEnter(object sender, EventArgs e) { Hover(sender, true); }
        private void labelX2_MouseLeave(object sender, EventArgs e) { Hover(sender, false); }
        private void btnNan_MouseEnter(object sender, EventArgs e) { Hover(sender, true); }
        private void btnNan_MouseLeave(object sender, EventArgs e) { Hover(sender, false); }
        private void btnNv_MouseEnter(object sender, EventArgs e) { Hover(sender, true); }
        private void btnNv_MouseLeave(object sender, EventArgs e) { Hover(sender, false); }

        #endregion
    }
}
