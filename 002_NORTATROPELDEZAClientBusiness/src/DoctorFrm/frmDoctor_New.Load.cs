/*
 * Loads and refreshes the outpatient doctor window. On load it sets up the grids and the visible
 * buttons, fills the queue once, runs the start button's handler and starts the timers.
 * UpdateQueueInfo fetches the queue of the logged-in doctor's room, and LoadDataTable splits it by
 * state over four grids, keeps each grid's selected row across the rebind and shows the patient
 * being called. Refresh errors pause the refresh timer through DoctorCalls.ShowPaused while the
 * message is open, and closing the window closes the room.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    /// <summary>
    /// 门诊呼叫窗口：变量、加载、队列刷新与关闭（同 frmDoctor_Outpatient.cs 的这一部分）
    /// </summary>
    public partial class frmDoctor_New
    {
        #region 变量

        /// <summary>
        /// 诊室刷新定时器
        /// </summary>
        Timer timer = new Timer() { Interval = Config.DoctoFrmRefreshInterval() * 1000 };

        /// <summary>
        /// 医生在线心跳与鼠标空闲检测（timer1_cs_Tick，每 10 秒；LoginMouse 分钟 = LoginMouse × 6 次）
        /// </summary>
        Timer timer1_cs = new Timer() { Interval = 10000 };

        /// <summary>
        /// 界面重绘定时器
        /// </summary>
        Timer DrawBackTimer = new Timer();

        /// <summary>
        /// 医生相关BFL
        /// </summary>
        DoctorBFL oDBfl = new DoctorBFL();

        /// <summary>
        /// 叫号患者集合
        /// </summary>
        List<Queue> queueList = new List<Queue>();

        /// <summary>
        /// 候诊中患者
        /// </summary>
        List<Queue> CallList = new List<Queue>();

        /// <summary>
        /// 判断是否是开诊
        /// </summary>
        bool IsOpenVisit = true;

        /// <summary>
        /// 鼠标在窗口外的计数 / 鼠标是否在窗口内
        /// </summary>
        int mouseOutsideTicks = 0;
        bool mouseInside = true;

        /// <summary>
        /// The last current row of each grid, -1 for none, kept across refreshes.
        /// </summary>
        int dgUnCheckInSelectRowIndex = -1;
        int dgCheckInSelectRowIndex = -1;
        int dgQueueOldSelectRowIndex = -1;
        int dgQueuePassSelectRowIndex = -1;

        #endregion

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void frmDoctor_New_Load(object sender, EventArgs e)
        {
            // Columns come only from the designer, because binding does not add a column for each
            // Queue property.
            dgUnCheckIn.AutoGenerateColumns = false;
            dgCheckIn.AutoGenerateColumns = false;
            dgQueueOld.AutoGenerateColumns = false;
            dgQueuePass.AutoGenerateColumns = false;
            // A setting of 1 hides the referral button for the department; other values leave it
            // as designed.
            if (Config.IsShowTransferTreatment(Config.LoginDepID) == 1)
            {
                btnTransferTreatment.Visible = false;
            }
            if (!Config.IsShowOrdinary)
            {
                pelCheck.Visible = false;
            }
            // The first queue load runs before the labels are filled and before the start handler.
            UpdateQueueInfo();
            lblName.Text = Config.LoginName;
            lblEmpType.Text = Config.Title;
            lblDepartmentName.Text = Config.LoginDepName;
            lblRoomName.Text = Config.LoginRoomName;
            lblDate.Text = DateTime.Now.ToString("yyyy年MM月dd日");
            // Runs the start button's handler without a sender or event arguments.
            btnStart_Click(null, null);

            timer.Tick += delegate { UpdateQueueInfo(); };
            timer.Start();
            timer1_cs.Tick += timer1_cs_Tick;
            timer1_cs.Start();
            // loginState ticks at the same interval as the queue refresh.
            loginState.Interval = timer.Interval;
            loginState.Start();
            FrmInit();
        }

        /// <summary>
        /// 加载信息（按钮的异步刷新在线程池上调用，经 Invoke 回到界面线程）
        /// </summary>
        private void UpdateQueueInfo()
        {
            // A call made off the UI thread re-runs this method on the UI thread through Invoke,
            // which waits for it to finish; the off-thread call then returns without doing
            // anything itself.
            if (InvokeRequired)
            {
                Invoke(new AsyncMethodCaller(UpdateQueueInfo));
                return;
            }
            try
            {
                queueList = oDBfl.UpdateQueue(new Param()
                {
                    EmployeeID = Config.LoginID,
                    DepartmentID = Config.LoginDepID,
                    RoomID = Config.LoginRoomId,
                    QueueType = rdIsOrdinary.Checked ? (int)NumSource.普通 : Config.ShowQueueModel
                });
                // The grids are rebound only after a successful fetch; on error the old data
                // stays.
                LoadDataTable();
            }
            catch (Exception e)
            {
                DoctorCalls.ShowPaused(timer, e);
            }
        }

        /// <summary>
        /// 将数据显示到四个表格：未报到、已报到(排队中)、已诊结、已过号
        /// </summary>
        private void LoadDataTable()
        {
            List<Queue> unCheckInList = queueList.Where(a => a.StateID == (int)QueueState.UnCheckIn).ToList();
            List<Queue> checkInList = queueList.Where(a => a.StateID == (int)QueueState.CheckIn).ToList();
            List<Queue> passList = queueList.Where(a => a.StateID == (int)QueueState.Pass).ToList();
            List<Queue> queueOldList = queueList.Where(a => a.StateID == (int)StateCode.Complete_Treatment).ToList();
            // Only patients called by the logged-in doctor count; the Call state has no grid of
            // its own.
            CallList = queueList.Where(a => a.StateID == (int)QueueState.Call && a.CallDoctorID == Config.LoginID).ToList();

            // Each current row index is saved before the new DataSource is assigned; with no
            // current row, the previously saved index is kept.
            dgUnCheckInSelectRowIndex = dgUnCheckIn.CurrentRow != null ? dgUnCheckIn.CurrentRow.Index : dgUnCheckInSelectRowIndex;
            dgCheckInSelectRowIndex = dgCheckIn.CurrentRow != null ? dgCheckIn.CurrentRow.Index : dgCheckInSelectRowIndex;
            dgQueueOldSelectRowIndex = dgQueueOld.CurrentRow != null ? dgQueueOld.CurrentRow.Index : dgQueueOldSelectRowIndex;
            dgQueuePassSelectRowIndex = dgQueuePass.CurrentRow != null ? dgQueuePass.CurrentRow.Index : dgQueuePassSelectRowIndex;
            dgUnCheckIn.DataSource = unCheckInList;
            dgCheckIn.DataSource = checkInList;
            dgQueueOld.DataSource = queueOldList;
            dgQueuePass.DataSource = passList;
            // The returned value replaces the saved index, so it carries into the next refresh.
            dgUnCheckInSelectRowIndex = SetTableRowFouces(dgUnCheckIn, dgUnCheckInSelectRowIndex, "ColSerialNumber1");
            dgCheckInSelectRowIndex = SetTableRowFouces(dgCheckIn, dgCheckInSelectRowIndex, "ColSerialNumber2");
            dgQueueOldSelectRowIndex = SetTableRowFouces(dgQueueOld, dgQueueOldSelectRowIndex, "ColSerialNumber3");
            dgQueuePassSelectRowIndex = SetTableRowFouces(dgQueuePass, dgQueuePassSelectRowIndex, "ColSerialNumber4");

            // Only the first called patient is shown; with none, the labels show a prompt and
            // 0000.
            if (CallList.Count > 0)
            {
                lblPatiName.Text = CallList[0].PatiInfoName;
                lblQueueNo.Text = CallList[0].PrintQueueNO.ToString();
            }
            else
            {
                lblPatiName.Text = "请呼叫";
                lblQueueNo.Text = "0000";
            }
            stiUnCheck.Text = string.Format("未报到({0})", unCheckInList.Count);
            stiQueueing.Text = string.Format("已报到({0})", checkInList.Count);
            stiQueueOld.Text = string.Format("已诊结({0})", queueOldList.Count);
            stiQueuePass.Text = string.Format("已过号({0})", passList.Count);
        }

        /// <summary>
        /// 窗口关闭事件：关闭诊室并退出
        /// </summary>
        private void frmDoctor_New_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs when ReLogin closes the window.
            DoctorCalls.CloseRoom();
        }

        /// <summary>
        /// 关闭系统
        /// </summary>
        private void btnClose1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 重新登陆
        /// </summary>
        private void btnReLogin1_Click(object sender, EventArgs e)
        {
            DoctorCalls.ReLogin(this);
        }
    }
}
