/*
 * Runs the outpatient doctor's queue screen. On load it sets up the grids and labels from the
 * department type and config flags, then fetches the room's queue through DoctorBFL. It splits
 * that queue by state into lists that back four grids and a call tip, and starts a timer that
 * repeats the fetch and rebind on every tick. Closing the form, whether from a close button or a
 * re-login button, marks the room closed through CloseDoctor. The queue lists and the saved row
 * indexes are shared across refreshes: they are rebuilt or restored every cycle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 门诊医生工作站主界面
    /// </summary>
    public partial class frmDoctor_Outpatient : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        #region 变量

        /// <summary>
        /// 诊室刷新定时器
        /// </summary>
        Timer timer = new Timer() { Interval = Config.DoctoFrmRefreshInterval() * 1000 };

        /// <summary>
        /// 医生相关BFL
        /// </summary>
        DoctorBFL oDBfl = new DoctorBFL();

        /// <summary>
        /// 配置界面相关BFL
        /// </summary>  
        ConfigsBFL oCBfl = new ConfigsBFL();

        /// <summary>
        /// 叫号患者集合
        /// </summary>
        List<Queue> queueList = new List<Queue>();

        /// <summary>
        /// 排队中患者
        /// </summary>
        List<Queue> CheckInList = new List<Queue>();

        /// <summary>
        /// 候诊中患者
        /// </summary>
        List<Queue> CallList = new List<Queue>();

        /// <summary>
        /// 过号患者
        /// </summary>
        List<Queue> PassList = new List<Queue>();

        /// <summary>
        /// 已诊患者
        /// </summary>
        List<Queue> QueueOldList = new List<Queue>();

        /// <summary>
        /// 所有队列中的患者
        /// </summary>
        List<Queue> Queuelist = new List<Queue>();

        /// <summary>
        /// 搜索时填充的队列
        /// </summary>
        List<Queue> seachList = new List<Queue>();

        /// <summary>
        /// DataGridView -> dgQueueAll 选中行索引
        /// </summary>
        int dgAllSelectRowIndex = -1;

        /// <summary>
        /// DataGridView -> dgCheckIn 选中行索引
        /// </summary>
        int dgCheckInSelectRowIndex = -1;

        /// <summary>
        /// DataGridView -> dgQueueOld 选中行索引
        /// </summary>
        int dgQueueOldSelectRowIndex = -1;

        /// <summary>
        /// DataGridView -> dgQueuePass 选中行索引
        /// </summary>
        int dgQueuePassSelectRowIndex = -1;

        /// <summary>
        /// 定时器
        /// </summary>
        Timer timer2 = new Timer() { Interval = 1000 };

        #endregion

        public frmDoctor_Outpatient()
        {
            // Creates the grids, buttons and labels that the Load handler configures, so it must
            // run before Load.
            InitializeComponent();
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void frmDoctor_Outpatient_Load(object sender, EventArgs e)
        {
            //初始化DataGridView
            dgQueueAll.AutoGenerateColumns = false;
            // Turning off column generation means the Queue lists bound later show only the
            // columns defined in the designer.
            dgCheckIn.AutoGenerateColumns = false;
            dgQueueOld.AutoGenerateColumns = false;
            dgQueuePass.AutoGenerateColumns = false;
            dgSeach.AutoGenerateColumns = false;
            //是否需要转诊列表
            if (Config.IsShowTransferTreatment(Config.LoginDepID) == 1)
            {
                // A return of 1 from IsShowTransferTreatment hides both transfer buttons; any
                // other value leaves them as designed.
                btnTransferTreatment.Visible = false;
                btnBatchTransferTreatment.Visible = false;
            }
            //初始化左上角标签
            if (Config.LoginDepType == (int)DepartmentType.medicalTechnology)
            {
                // Medical technology departments get check-oriented wording, and the EntryName
                // column of each grid is shown; the suffixes 1 to 4 match each grid's own column
                // name.
                buttoniteml.Text = "医技呼叫窗口";
                btnTreatmentEnd.Text = "检查完成";
                rdNotIsOrdinary.Text = "本诊室队列";
                rdIsOrdinary.Text = "全诊室队列";
                //对应添加显示列
                dgQueueAll.Columns["EntryName"].Visible = true;
                dgCheckIn.Columns["EntryName1"].Visible = true;
                dgQueueOld.Columns["EntryName2"].Visible = true;
                dgQueuePass.Columns["EntryName3"].Visible = true;
                dgSeach.Columns["EntryName4"].Visible = true;
            }
            //初始化顺序队列
            if(Config.IsShowOrdinary)
            {
                // When the queue-scope panel is shown, the label is right-aligned; otherwise it is
                // left-aligned and the panel is hidden.
                lblText.TextAlignment = StringAlignment.Far;
                //设置相应复选框的值，默认“全诊室队列”
                if(Config.LoginQueueType(Config.LoginDepID) == 1)
                {
                    // A LoginQueueType of 1 checks rdIsOrdinary before the first fetch, so
                    // UpdateQueueInfo requests QueueType.all from the start.
                    rdIsOrdinary.Checked = true;
                }
            }
            else
            {
                lblText.TextAlignment = StringAlignment.Near;
                pelCheck.Visible = false;
            }
            // The first fetch and bind happen here, before the timer is subscribed, so the screen
            // is filled without waiting for the first tick. The start button's handler is then run
            // with null sender and args.
            UpdateQueueInfo();
            UpdateUserInfo();
            ColumnAdd();
            btnStart_Click(null,null);

            lblText.ForeColor = Color.Red;
            //订阅定时器
            timer.Tick += timer_Tick;
            timer.Enabled = true;
            timer.Start();
        }

        /// <summary>
        /// 加载信息
        /// </summary>
        private void UpdateQueueInfo()
        {
            try
            {
                // Replaces queueList with a fresh copy on each call. The checked radio button
                // picks QueueType.all; otherwise Config.ShowQueueModel sets the scope.
                queueList = oDBfl.UpdateQueue(new Param()
                {
                    EmployeeID = Config.LoginID,
                    DepartmentID = Config.LoginDepID,
                    RoomID = Config.LoginRoomId,
                    QueueType = rdIsOrdinary.Checked ? (int)QueueType.all : Config.ShowQueueModel
                });
                LoadDataTable();
            }
            catch (Exception e)
            {
                // A failed fetch or bind hands the timer and exception to DoctorCalls.ShowPaused,
                // and the grids keep the data from the last successful load.
                DoctorCalls.ShowPaused(timer, e);
            }
        }

        /// <summary>
        /// 将数据显示到DataTable
        /// </summary>
        private void LoadDataTable()
        {
            //筛选出队列里正在排队的患者，减少循环
            CheckInList = queueList.Where(a => a.StateID == (int)StateCode.CheckIn).ToList();
            //筛选出队列里过号的患者，减少循环
            PassList = queueList.Where(a => a.StateID == (int)StateCode.Pass).ToList();
            //筛选出队列里候诊中的患者，减少循环
            CallList = queueList.Where(a => a.StateID == (int)StateCode.Calling && a.CallDoctorID == Config.LoginID).ToList();
            //筛选出队列里已诊患者，减少循环
            QueueOldList = queueList.Where(a => a.StateID == (int)StateCode.Complete_Treatment).ToList();

            // CallList is not bound to any grid; it only feeds the call tip. Its filter on
            // CallDoctorID keeps other doctors' calling patients out of this screen.
            dgQueueAll.DataSource = queueList;
            dgCheckIn.DataSource = CheckInList;
            dgQueueOld.DataSource = QueueOldList;
            dgQueuePass.DataSource = PassList;
            // Reapplies the stored selection after rebinding, because assigning a new DataSource
            // can move the grids' current rows.
            SetTablesRowFouces();
            string callName = string.Empty;
            string callNmber = string.Empty;
            string nextName = string.Empty;
            string nextNumber = string.Empty;
            // The first entry of each list is taken in the order the service returned. An empty
            // list leaves blanks: with no calling patient and number 12 first in line, the tip
            // reads "正在就诊 : (),下一位 : name(12)".
            if (CallList.Count > 0)
            {
                callName = CallList[0].PatiInfoName;
                callNmber = CallList[0].PrintQueueNO.ToString();
            }
            if (CheckInList.Count() > 0)
            {
                nextName = CheckInList[0].PatiInfoName;
                nextNumber = CheckInList[0].PrintQueueNO.ToString();
            }

            // The tab captions show the live count of each list, so they change on every refresh.
            stiAll.Text = string.Format("全部({0})", queueList.Count());
            stiQueueing.Text = string.Format("正在排队({0})", CheckInList.Count());
            stiQueuePass.Text = string.Format("已过号({0})", PassList.Count());
            // Medical technology departments get wording about checks in place of consultations,
            // for both the completed tab and the tip.
            if (Config.LoginDepType == (int)DepartmentType.medicalTechnology)
            {
                stiQueueOld.Text = string.Format("已检查({0})", QueueOldList.Count());
                txtCallTip.Text = string.Format("正在检查 : {0}({1}),下一位 : {2}({3})",
                    callName,
                    callNmber,
                    nextName,
                    nextNumber);
            }
            else
            {
                stiQueueOld.Text = string.Format("已诊结({0})", QueueOldList.Count());
                txtCallTip.Text = string.Format("正在就诊 : {0}({1}),下一位 : {2}({3})",
                    callName,
                    callNmber,
                    nextName,
                    nextNumber);
            }
        }

        /// <summary>
        /// 更新底部右下角登陆人数据
        /// </summary>
        private void UpdateUserInfo()
        {
            lblName.Text = Config.LoginName;
            lblEmpType.Text = Config.Title;
            lblDepartmentName.Text = Config.LoginDepName;
            lblRoomName.Text = Config.LoginRoomName;
            // The timer does not call this method, so the date stays the one from load time if the
            // form is left open past midnight.
            lblDate.Text = DateTime.Now.ToString("yyyy年MM月dd日");
        }

        /// <summary>
        /// 定时器刷新
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // The red text colour is set again on each tick, after the refetch.
            UpdateQueueInfo();
            lblText.ForeColor = Color.Red;
        }
        private void timer2_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        private void frmDoctor_Outpatient_FormClosing(object sender, FormClosingEventArgs e)
        {
            //窗口关闭同时更改诊室状态
            Queue modelDoctor = new Queue();
            // Only RoomID is filled in, which is all CloseDoctor is given to identify the room.
            // This runs on every close, including the re-login path.
            modelDoctor.RoomID = Config.LoginRoomId;
            oDBfl.CloseDoctor(modelDoctor);
            CloseHelp.Close();
        }

        /// <summary>
        /// 关闭系统
        /// </summary>
        private void btnClose1_Click(object sender, EventArgs e)
        {
            // All three close handlers go through FormClosing, so the room is closed the same way
            // whichever one is used.
            this.Close();
        }
        private void btnClose2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void buttonItem3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 重新登陆
        /// </summary>
        private void btnReLogin1_Click(object sender, EventArgs e)
        {
            // The auto-login flag is written to the local XML config before Login.exe starts, so
            // the new process reads the cleared value. The executable is resolved from this
            // application's startup folder.
            LocalConfigHelper.UpdateXMLValue("IsAutologin", "false");
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "Login.exe"));
            this.Close();
        }
        
        private void btnReLogin2_Click(object sender, EventArgs e)
        {
            LocalConfigHelper.UpdateXMLValue("IsAutologin", "false");
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "Login.exe"));
            this.Close();
        }
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            LocalConfigHelper.UpdateXMLValue("IsAutologin", "false");
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "Login.exe"));
            this.Close();
        }

        /// <summary>
        /// 每次刷新表格设置被选中行
        /// </summary>
        private void SetTablesRowFouces()
        {
            // Each grid's saved index, starting at -1, is passed in together with its
            // serial-number column. The returned index replaces the saved one for the next
            // refresh.
            dgAllSelectRowIndex = SetTableRowFouces(dgQueueAll, dgAllSelectRowIndex, "ColSerialNumber1");
            dgCheckInSelectRowIndex = SetTableRowFouces(dgCheckIn,dgCheckInSelectRowIndex, "ColSerialNumber2");
            dgQueueOldSelectRowIndex = SetTableRowFouces(dgQueueOld, dgQueueOldSelectRowIndex, "ColSerialNumber3");
            dgQueuePassSelectRowIndex = SetTableRowFouces(dgQueuePass,dgQueuePassSelectRowIndex, "ColSerialNumber4");
        }
    }
}
