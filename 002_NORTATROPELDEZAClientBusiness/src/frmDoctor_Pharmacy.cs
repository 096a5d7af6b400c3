/*
 * Shows the pharmacy queue for the logged-in employee, department and room, splits it by StateID
 * into tabbed grids, and refreshes it on a timer. Each refresh goes through UpdateQueueInfo, which
 * fetches a new queueList from DoctorBFL, rebuilds the per-state lists in LoadDataTable, rebinds
 * every grid, updates the tab counts and redraws the current-call tip from callQueue. Both action
 * buttons take the row from GetSelectQueue, send it to DoctorBFL (Dispense or PharmacyCall) and
 * then run a full refresh, so the grids reflect what the next UpdateQueue returns. callQueue is
 * the only shown state that outlives a refresh; the call handler sets it. Load must run before any
 * of this: it turns off column generation, sets the queue scope, wires the timer and starts it.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 医生界面
    /// </summary>
    public partial class frmDoctor_Pharmacy : MetroAppForm
    {
        public OperationType operationType;

        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel1;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        private DevComponents.DotNetBar.ButtonItem btnBatchCheckIn;
        private DevComponents.DotNetBar.ButtonItem btnDispenseClose1;
        private DevComponents.DotNetBar.ButtonItem btnPass;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel3;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar3;
        private DevComponents.DotNetBar.ButtonItem btnSetPassword;
        private DevComponents.DotNetBar.ButtonItem btnDispenseReLogin3;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiCheckin;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiSytem;
        private DevComponents.DotNetBar.TextBoxItem txtSearch;
        private DevComponents.DotNetBar.ButtonItem btnSeach;
        private DevComponents.DotNetBar.ButtonItem buttoniteml;
        private DevComponents.DotNetBar.PanelEx panelUserInfo;
        private DevComponents.DotNetBar.Metro.MetroStatusBar UserInfo;
        private DevComponents.DotNetBar.LabelItem lblDate;
        private DevComponents.DotNetBar.SuperTabControl stcQueue;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        /// <summary>
        /// dgQueueAll shows every row of queueList ordered by AppointmentTime; each of the other
        /// five grids shows exactly one state list from LoadDataTable.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueueAll;
        private DevComponents.DotNetBar.PanelEx panelTipTree;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBoxTree;
        private DevComponents.DotNetBar.SuperTabItem stiAll;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem stiNonCheckin;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem stiQueueing;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem stiQueueOld;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem stiQueuePass;
        private DevComponents.DotNetBar.ButtonItem btnDispenseReLogin1;
        private DevComponents.DotNetBar.ButtonItem btnDispenseClose3;
        private DevComponents.DotNetBar.PanelEx pelQueueTypeChange;
        private System.Windows.Forms.RadioButton rdThisWindow;
        private System.Windows.Forms.RadioButton rdAllWindow;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDispensePass;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDispenseOld;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDispense;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgUnDispense;
        private DevComponents.DotNetBar.ButtonItem btnDispense;
        private DevComponents.DotNetBar.ButtonItem btnStop;
        private DevComponents.DotNetBar.ButtonItem btnStart;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDispensing;
        private DevComponents.DotNetBar.SuperTabItem stiDispensing;
        private DevComponents.DotNetBar.LabelItem txtCallTip;
        private DevComponents.DotNetBar.ButtonItem btnCallAgain;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn4;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn49;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn50;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn51;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn52;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColDispensePassSerialNumber;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn54;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn55;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn56;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn57;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn58;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn59;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn60;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn61;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn62;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn63;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn64;
        private DevComponents.DotNetBar.ButtonItem btnTreatmentEnd;
        private DevComponents.DotNetBar.PanelEx pelCheck;
        private DevComponents.DotNetBar.LabelX lblText;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn ColAllCheck;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllStateID;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllQueueID;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllPrintQueueNO;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllSerialNumber;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllPatiInfoName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllDoctorID;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllDoctorName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllRoomID;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllRoomName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllDepartmentID;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllDepartmentName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllStateName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Note;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllAppointmentTime;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn5;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn65;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn66;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn67;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColDispensingSerialNumber;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn68;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn70;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn71;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn72;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn73;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn74;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn75;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn76;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn77;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn78;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn79;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn80;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn3;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColUnDispenseSerialNumber;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn4;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn6;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn7;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn8;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn9;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn10;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn11;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn12;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn13;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn14;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn15;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn16;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn3;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn33;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn34;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn35;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColDispenseOldSerialNumber;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn36;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn38;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn39;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn40;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn41;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn42;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn43;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn44;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn45;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn46;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn47;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn48;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn17;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn18;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn19;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColDispenseSerialNumber;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn20;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn22;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn23;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn24;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn25;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn26;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn27;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn28;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn29;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn30;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn31;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn32;
        /// <summary>
        /// These four status-bar labels and lblDate are filled once by UpdateUserInfo from the
        /// login values in Config.
        /// </summary>
        private DevComponents.DotNetBar.LabelItem lblName;
        private DevComponents.DotNetBar.LabelItem lblEmpType;
        private DevComponents.DotNetBar.LabelItem lblDepartmentName;
        private DevComponents.DotNetBar.LabelItem lblRoomName;

        /// <summary>
        /// Timer Interval is in milliseconds, so the configured refresh value is taken as seconds:
        /// a setting of 5 gives 5000 ms between refreshes. The value is read once, when the form is
        /// constructed, so later config changes do not alter it.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = Config.DoctoFrmRefreshInterval() * 1000 };
        /// <summary>
        /// The shown queue reads and state changes go through this instance: UpdateQueue on every
        /// refresh, Dispense and PharmacyCall from the two buttons.
        /// </summary>
        private DoctorBFL oDBfl = new DoctorBFL();
        private ConfigsBFL oCBfl = new ConfigsBFL();
        /// <summary>
        /// Full result of the last successful UpdateQueue call. Each refresh replaces it as a
        /// whole, and LoadDataTable rebuilds the five state lists below from it.
        /// </summary>
        private List<Queue> queueList = new List<Queue>();
        private List<Queue> dgQueueAllList = new List<Queue>();
        /// <summary>
        /// Each of these lists holds one StateID taken from queueList and is bound directly as its
        /// grid's DataSource: 0 for UnDispenseList, 1 for DispenseList, 5 for DispensingList, 2 for
        /// DispensePassList and 6 for DispenseOldList.
        /// </summary>
        private List<Queue> UnDispenseList = new List<Queue>();
        private List<Queue> DispenseList = new List<Queue>();
        private List<Queue> DispensingList = new List<Queue>();
        private List<Queue> DispensePassList = new List<Queue>();
        private List<Queue> DispenseOldList = new List<Queue>();
        /// <summary>
        /// Patient last sent by the call handler; ShowCallQueue reads it on every refresh. It keeps
        /// the object from the moment of the call and is not replaced when queueList reloads, so
        /// the tip shows the name it had then. Null means no call has been made yet.
        /// </summary>
        private Queue callQueue = null;
        /// <summary>
        /// Each remembered row index starts at -1, below the smallest valid DataGridView row index
        /// of 0.
        /// </summary>
        private int dgAllSelectRowIndex = -1;
        private int dgUnDispenseSelectRowIndex = -1;
        private int dgDispenseSelectRowIndex = -1;
        private int dgDispensingSelectRowIndex = -1;
        private int dgDispenseOldSelectRowIndex = -1;
        private int dgDispensePassSelectRowIndex = -1;
        private System.Windows.Forms.Timer DrawBackTimer = new System.Windows.Forms.Timer();
        private System.ComponentModel.IContainer components = null;

        public frmDoctor_Pharmacy()
        {
            InitializeComponent();
        }

        //初始方法
        private void frmDoctor_Pharmacy_Load(object sender, EventArgs e)
        {
            // The grids use predefined columns, so automatic generation is switched off before the
            // first binding below. Otherwise binding a List<Queue> would add a column for every
            // Queue property next to them.
            dgQueueAll.AutoGenerateColumns = false;
            dgUnDispense.AutoGenerateColumns = false;
            dgDispense.AutoGenerateColumns = false;
            dgDispensing.AutoGenerateColumns = false;
            dgDispenseOld.AutoGenerateColumns = false;
            dgDispensePass.AutoGenerateColumns = false;

            //加载患者队列
            UpdateQueueInfo();

            //加载用户数据
            UpdateUserInfo();

            // This block runs after the first UpdateQueueInfo above, so checking rdAllWindow here
            // affects the next refresh, not the first fetch. With ordinary display on, the label
            // is right-aligned, and the all-windows option is preselected when the login
            // department's queue type is 1.
            if (Config.IsShowOrdinary)
            {
                lblText.TextAlignment = StringAlignment.Far;
                //窗口用户登录后
                if (Config.LoginQueueType(Config.LoginDepID)==1)
                {
                    rdAllWindow.Checked = true;
                }
            }
            else
            {
                // Without ordinary display the label is centred and pelCheck is hidden.
                lblText.TextAlignment = StringAlignment.Center;
                pelCheck.Visible = false;
            }
            
            //事件
            timer.Tick += new EventHandler(timer_Tick);
            // Tick is attached only here. Each += adds another handler, and every attached handler
            // reruns the full UpdateQueueInfo on each tick.
            timer.Enabled = true;
            timer.Start();
            // btnStart_Click is called directly with a null sender and null arguments. FrmInit
            // comes last, after the grids are bound and the timer is running.
            btnStart_Click(null, null);
            FrmInit();
        }

        /// <summary>
        /// Fetches and redraws in a fixed order: fetch, rebind, call tip, label colour. If
        /// UpdateQueue throws, the assignment never happens, so queueList keeps the previous result
        /// and the grids stay as they were.
        /// </summary>
        private void UpdateQueueInfo()
        {
            try
            {
                // QueueType is QueueType.all when rdAllWindow is checked, otherwise
                // Config.ShowQueueModel. The radio button is read again on every call, so changing
                // it takes effect on the next tick without any other step.
                queueList = oDBfl.UpdateQueue(new Model.Param() { EmployeeID = Config.LoginID,
                    DepartmentID=Config.LoginDepID,
                    RoomID=Config.LoginRoomId,
                    QueueType= rdAllWindow.Checked?(int)QueueType.all:Config.ShowQueueModel
                }
                    );
                LoadDataTable(); 
                ShowCallQueue();
                // Red is applied only on a successful pass, because a throw earlier in the try
                // skips this line.
                lblText.ForeColor = Color.Red;
            }
            catch (Exception ex)
            {
                // Any failure in loading, binding or showing the call tip lands here. The timer
                // waits while the box is open, so a lasting failure shows one box at a time.
                DoctorCalls.ShowPaused(timer, ex);
            }
        }

        //加载数据
        private void LoadDataTable()
        {
            #region 数据加载
            //未发药列表集合
            UnDispenseList = queueList.Where(a => a.StateID == 0).OrderBy(a => a.AppointmentTime).ToList();
            //配药中列表集合
            DispenseList = queueList.Where(a => a.StateID == 1).OrderBy(a => a.CheckInTime).ToList();
            //配药完成列表集合
            DispensingList = queueList.Where(a => a.StateID == 5).OrderBy(a => a.Treatmentbegintime).ToList();
            //已过号列表集合
            DispensePassList = queueList.Where(a => a.StateID == 2).ToList();
            //已发药列表集合
            DispenseOldList = queueList.Where(a => a.StateID == 6).OrderBy(a => a.TreatmentendTime).ToList();
            #endregion

            #region 列表绑定

            //绑定全部 列表
            dgQueueAll.DataSource = queueList.OrderBy(a => a.AppointmentTime).ToList();
            // Each grid gets a list that was just built by ToList, so every refresh assigns a new
            // object and rebinds the grid. Sorting differs by state: 0 by AppointmentTime, 1 by
            // CheckInTime, 5 by Treatmentbegintime, 6 by TreatmentendTime, while state 2 keeps the
            // order UpdateQueue returned.
            dgUnDispense.DataSource = UnDispenseList;
            dgDispense.DataSource = DispenseList;
            dgDispensing.DataSource = DispensingList;
            dgDispensePass.DataSource = DispensePassList;
            dgDispenseOld.DataSource = DispenseOldList;
            // Runs on every refresh, and only after all six grids have their new DataSource.
            SetTablesRowFouces();
            #endregion

            #region 设置选项卡表头内容

            //设置选项卡表头内容
            stiAll.Text = string.Format("全部({0})", queueList.Count());
            // Each header shows the size of its list; for example, three rows with StateID 0 give
            // 未配药(3). The 全部 count uses all of queueList, so rows whose StateID is none of 0, 1,
            // 2, 5 or 6 are counted there and appear only in the all grid.
            stiNonCheckin.Text = string.Format("未配药({0})", UnDispenseList.Count());
            stiQueueing.Text = string.Format("配药中({0})", DispenseList.Count());
            stiDispensing.Text = string.Format("配药完成，待发药({0})", DispensingList.Count());
            stiQueueOld.Text = string.Format("已发药({0})", DispenseOldList.Count());
            stiQueuePass.Text = string.Format("已过号({0})", DispensePassList.Count());

            #endregion
        }

        //更新用户信息
        private void UpdateUserInfo()
        {
            // Called once from Load. The timer refreshes only the queue, so these labels,
            // including the date, keep their load-time values.
            lblName.Text = Config.LoginName;
            lblEmpType.Text = Config.Title;
            lblDepartmentName.Text = Config.LoginDepName;
            lblRoomName.Text = Config.LoginRoomName;
            // The format gives a four-digit year and a two-digit month and day, each followed by
            // its Chinese unit character.
            lblDate.Text = DateTime.Now.ToString("yyyy年MM月dd日");
        }

        //显示呼叫的队列信息
        private void ShowCallQueue()
        {
            // With no call made yet, only the prefix is shown. Otherwise the name held by
            // callQueue is appended after the colon, so the text stays the same across refreshes
            // until another call replaces callQueue.
            if (null != callQueue)
            {
                txtCallTip.Text = string.Format("正在发药 : {0}", callQueue.PatiInfoName);
            }
            else
            {
                txtCallTip.Text = "正在发药 :";
            }
        }

        //定时扫描
        private void timer_Tick(object sender, EventArgs e)
        {
            // Each tick does a complete fetch and rebind of all grids and tab counts. Nothing else
            // is refreshed on the tick.
            UpdateQueueInfo();
        }
        //配药
        private void btnDispense_Click(object sender, EventArgs e)
        {
            // Only a row with StateID 0 may be sent to Dispense. A null selection or any other
            // state stops here with a message, before the server is called.
            Queue q = GetSelectQueue();
            if (null == q) { Msg.Show("请选择患者后进行重试！"); return; }
            if (q.StateID != 0) {
                Msg.Show("只能对\"未配药\"的患者进行操作，请确认后重试！");
                return;
            }
            // The refresh below runs whether Dispense succeeded or not. On failure the message is
            // shown first, and the grids then reload from the server either way.
            Reslut r = oDBfl.Dispense(q);
            if (!r.IsSuccess)
            {
                Msg.Show(r.Msg);
            }
            UpdateQueueInfo();

        }
        //发药
        private void btnBatchCheckIn_Click(object sender, EventArgs e)
        {
            // This handler checks no StateID, unlike the dispense button, so a row from any tab
            // can be called once it is selected.
            Queue q = GetSelectQueue();
            if (null == q) { Msg.Show("请选择患者后重试！"); return; }

            // callQueue is assigned before PharmacyCall runs and is not cleared when the call
            // fails. The refresh that follows therefore names this patient in the tip line in both
            // cases.
            callQueue = q;

            // The caller's employee ID, name, room ID and room name from Config are written onto
            // the queue object itself. PharmacyCall then receives them as part of the Queue it is
            // sent.
            callQueue.CallDoctorID = Config.LoginID;
            callQueue.DoctorName = Config.LoginName;
            callQueue.CallRoomID = Config.LoginRoomId;
            callQueue.RoomName = Config.LoginRoomName;

            Reslut r = oDBfl.PharmacyCall(callQueue);
            if (!r.IsSuccess)
            {
                Msg.Show(r.Msg);
            }
            // Reloading after the call rebuilds every grid and tab count and redraws the tip from
            // the callQueue just set.
            UpdateQueueInfo();


        }
    }
}
