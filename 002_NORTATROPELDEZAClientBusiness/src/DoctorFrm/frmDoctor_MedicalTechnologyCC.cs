/*
 * Runs a doctor's call window for a medical-technology department by polling a queue service on a
 * timer and showing the result. Each refresh replaces queueList with the service's snapshot,
 * splits it by StateID into waiting, passed, finished and currently-called lists, rebinds three
 * grids, and restores each grid's selected row. Load reads the saved queue-type choice from local
 * config before the first refresh, because the checked radio button decides which queue type is
 * requested. GetSelectQueue maps the active tab's selected row back to a Queue by serial number,
 * and btnAppointmentCall_Click acts on that patient or on the one being called. Closing writes the
 * radio choice back to local config and tells the service the room is closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Client.Business.CommFrm;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;

namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    public partial class frmDoctor_MedicalTechnologyCC : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// 刷新频率初始化
        /// </summary>
        Timer timer = new Timer() { Interval = Config.DoctoFrmRefreshInterval() * 1000 };
        /// <summary>
        /// Separate from the refresh timer; it is not wired to any handler in this class.
        /// </summary>
        Timer DrawBackTimer = new Timer();//背景倒退的timer
        /// <summary>
        /// Shared service object used by the refresh and close paths; btnAppointmentCall_Click
        /// declares a local of the same name that hides this field.
        /// </summary>
        DoctorBFL oDBfl = new DoctorBFL();
        ConfigsBFL oCBfl = new ConfigsBFL();
        /// <summary>
        /// Latest full snapshot from UpdateQueue, replaced as a whole on each refresh; the four
        /// lists below are filtered from it in LoadDataTable, and GetSelectQueue searches it by
        /// SerialNumber for tabs 0 to 2.
        /// </summary>
        List<Queue> queueList = new List<Queue>();
        /// <summary>
        /// Rows with StateID 1 or 7, bound to dgCheckIn.
        /// </summary>
        List<Queue> CheckInList = new List<Queue>();
        /// <summary>
        /// Rows with StateID 5 whose CallDoctorID is the logged-in user; only its first entry is
        /// displayed as the current patient.
        /// </summary>
        List<Queue> CallList = new List<Queue>();
        /// <summary>
        /// Rows with StateID 2, bound to dgQueuePass.
        /// </summary>
        List<Queue> PassList = new List<Queue>();
        /// <summary>
        /// Rows with StateID 6, bound to dgQueueOld.
        /// </summary>
        List<Queue> QueueOldList = new List<Queue>();
        List<Queue> Queuelist = new List<Queue>();
        //检查科室
        List<Queue> seachList = new List<Queue>();//存储查询出来的检查病人
        /// <summary>
        /// GetSelectQueue searches this list, not queueList, when the all-queue tab (index 3) is
        /// active.
        /// </summary>
        List<Queue> olistqueue = new List<Queue>();
        /// <summary>
        /// Remembered selected row per grid, carried across refreshes so rebinding does not lose
        /// the highlight; -1 means the grid had no rows, and SetTableRowFouces keeps each value
        /// within the grid's row range.
        /// </summary>
        int dgCheckInSelectRowIndex = -1;
        int dgQueueOldSelectRowIndex = -1;
        int dgQueuePassSelectRowIndex = -1;
        /// <summary>
        /// 默认显示分诊类型
        /// </summary>
        int DefaultPage = 0;
        /// <summary>
        /// 判断呼叫提醒框是否打开
        /// </summary>
        public bool IsOpenQueueMsg = false;
        /// <summary>
        /// 判断访问HealthWinPlat_Server是否已经关闭了
        /// </summary>
        bool IsOpenVisit = true;
        public frmDoctor_MedicalTechnologyCC()
        {
            InitializeComponent();
        }
        #region 双击事件加载事件，关闭事件
        /// <summary>
        /// Order matters: AutoGenerateColumns is turned off before any binding so only the designer
        /// columns appear, and the radio choice is restored before the first UpdateQueueInfo
        /// because that call reads which radio is checked.
        /// </summary>
        private void frmDoctor_MedicalTechnology_Load(object sender, EventArgs e)
        {          
            dgCheckIn.AutoGenerateColumns = false;
            dgQueueOld.AutoGenerateColumns = false;
            dgQueuePass.AutoGenerateColumns = false;
            dataGridQueueall.AutoGenerateColumns = false;
            // A value of 1 from IsShowTransferTreatment hides the transfer button; any other value
            // leaves it as designed.
            if (Config.IsShowTransferTreatment(Config.LoginDepID) == 1)
            {
                btnTransferTreatment.Visible = false;
            }
            if (Config.LoginDepType == 2)
            {
                buttoniteml.Text = "医技呼叫窗口";
            }

            if (Config.IsShowOrdinary)
            {
                // int.Parse throws if the stored DefaultPage text is not a number; an empty or
                // missing value keeps the default 0.
                if (!string.IsNullOrEmpty(LocalConfigHelper.SelectXMLValue("DefaultPage")))
                {
                    DefaultPage = int.Parse(LocalConfigHelper.SelectXMLValue("DefaultPage"));
                }
                // 0 checks the first radio (requests QueueType 4), 1 checks the second (QueueType
                // 5), 2 checks the third (falls back to Config.ShowQueueModel); any other number
                // checks none of them here.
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
                // Hiding the radios does not change their Checked state, and UpdateQueueInfo reads
                // Checked, not Visible.
                rdNotIsOrdinary.Visible = false;
                rdIsOrdinaryByMan.Visible = false;
                rdIsOrdinaryByWoman.Visible = false;
                label3.Text = "快捷键 : 呼叫请按(F9)即可快捷呼叫";
            }
            // The first refresh runs before the timer starts, so the grids are filled as soon as
            // the form opens instead of after one interval.
            UpdateQueueInfo();
            UpdateUserInfo();
            btnStart_Click(null, null);
            lblText.ForeColor = Color.Red;
            lblPatiName.ForeColor = Color.Red;
            lblQueueNo.ForeColor = Color.Red;
            line1.ForeColor = Color.DarkCyan;
            line2.ForeColor = Color.DarkCyan;
            // The handler is attached here, in Load, so one tick subscription exists for the life
            // of the form.
            timer.Tick += new EventHandler(timer_Tick);
            timer.Enabled = true;
            timer.Start();
            FrmInit();
        }

        /// <summary>
        /// 更新诊室叫号显示列表信息
        /// </summary>
        private void UpdateQueueInfo()
        {
            // Any exception here stops polling, shows the full exception text and ends the process
            // with exit code 0.
            try
            {

                //获得未排过队没有过号的病人
                bool noCheckInPati = false;
                // Computed from the previous snapshot before it is replaced: true when no patient
                // had StateID 1 last time. Only state 1 counts, so rows in state 7 do not affect
                // the popup.
                if ((from a in queueList
                     where a.StateID == 1
                     select a).Count() == 0)
                {
                    noCheckInPati = true;
                }

                // QueueType is 4 when the first radio is checked, 5 when the second is, otherwise
                // Config.ShowQueueModel.
                queueList = oDBfl.UpdateQueue(new Param()
                {
                    EmployeeID = Config.LoginID,
                    DepartmentID = Config.LoginDepID,
                    RoomID = Config.LoginRoomId,
                    QueueType = rdIsOrdinaryByMan.Checked ? 4 : rdIsOrdinaryByWoman.Checked ? 5 : Config.ShowQueueModel
                });
                // Rebinding happens before the popup check, so the grids already show the new
                // patients when the message appears.
                LoadDataTable();

                // The popup opens only on a change from zero to at least one state-1 patient; for
                // example 0 before and 2 now opens it, while 1 before and 3 now does not.
                // IsOpenQueueMsg keeps a second popup from opening while one is marked open.
                if (!IsOpenQueueMsg && noCheckInPati && (from a in queueList where a.StateID == 1 select a).Count() > 0)
                {
                    frmQueueMsg queueMsg = new frmQueueMsg("frmDoctor_MedicalTechnologyCC");
                    // The popup receives this form through frm3, and IsOpenQueueMsg is public so
                    // it can be reset from outside this class.
                    queueMsg.frm3 = this;
                    IsOpenQueueMsg = true;
                    queueMsg.Show();
                }
            }
            catch (Exception ex)
            {
                timer.Stop();
                MessageBox.Show(ex.ToString());
                Environment.Exit(0);
            }
        }
        /// <summary>
        /// 加载页面数据表
        /// </summary>
        private void LoadDataTable()
        {
            // Rows in state 7 are listed with state 1 in the waiting tab, as the trailing remark
            // says.
            CheckInList = queueList.Where(a => a.StateID == 1 || a.StateID == 7).ToList();//过号后过来的，不管是否是医技科室，都呈现为正在排队
            PassList = queueList.Where(a => a.StateID == 2).ToList();
            //当前选中的医生只能取他自己叫过的号
            CallList = queueList.Where(a => a.StateID == 5 && a.CallDoctorID == Config.LoginID).ToList();
            // In the finished tab, StateID 6 only.
            QueueOldList = queueList.Where(a => a.StateID == 6).ToList();
            dgCheckIn.DataSource = CheckInList;
            dgQueueOld.DataSource = QueueOldList;
            dgQueuePass.DataSource = PassList;
            // Must follow the DataSource assignments, since rebinding resets each grid's current
            // cell.
            SetTablesRowFouces();
            string title1 = string.Empty;
            string title2 = string.Empty;
            // Only the first called patient is shown; with none, the label asks the doctor to call
            // and the number shows "0000".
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

            // Tab headers show the list counts, for example "正在排队(3)" when three rows are in state
            // 1 or 7.
            stiQueueing.Text = string.Format("正在排队({0})", CheckInList.Count());
            stiQueuePass.Text = string.Format("已过号({0})", PassList.Count());
            // Department type 2 labels the finished tab as examined rather than consultation
            // finished, matching the renamed window button in Load.
            if (Config.LoginDepType == 2)
                stiQueueOld.Text = string.Format("已检查({0})", QueueOldList.Count());
            else
                stiQueueOld.Text = string.Format("已诊结({0})", QueueOldList.Count());
        }

        /// <summary>
        /// 更新控座医师个人信息显示
        /// </summary>
        private void UpdateUserInfo()
        {
            lblName.Text = Config.LoginName;
            lblEmpType.Text = Config.Title;
            lblDepartmentName.Text = Config.LoginDepName;
            lblRoomName.Text = Config.LoginRoomName;
            // Set once when the form loads, in a year, month, day pattern with Chinese unit
            // characters, so it does not roll over at midnight.
            lblDate.Text = DateTime.Now.ToString("yyyy年MM月dd日");
        }

        /// <summary>
        /// Fires every Config.DoctoFrmRefreshInterval() seconds; the setting is multiplied by 1000
        /// because Interval is in milliseconds, so 5 becomes 5000.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            UpdateQueueInfo();
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void frmDoctor_MedicalTechnology_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Inverse of the mapping in Load, so the next start reopens on the same queue type;
            // any state other than the first two radios is saved as 2.
            if (rdIsOrdinaryByMan.Checked)  
                DefaultPage = 0;
            else if (rdIsOrdinaryByWoman.Checked)
                DefaultPage = 1;
            else
                DefaultPage = 2;
           
            LocalConfigHelper.UpdateXMLValue("DefaultPage", DefaultPage.ToString());

            // Tells the service this room is closing; CallRoomID is sent with the same value as
            // RoomID.
            oDBfl.CloseDoctor(new Queue()
            {
                RoomID = Config.LoginRoomId,
                RoomName = Config.LoginRoomName,
                CallRoomID = Config.LoginRoomId,
                DepartmentID = Config.LoginDepID
            });
            // Runs after the config write and the service call, so both happen before
            // CloseHelp.Close is reached.
            CloseHelp.Close();
        }
        #endregion
        private void btnClose1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnReLogin1_Click(object sender, EventArgs e)
        {
            // Setting IsAutologin to false before starting Login.exe from the startup folder makes
            // the login screen require credentials again; Close then runs FormClosing, which saves
            // the radio choice and notifies the service.
            LocalConfigHelper.UpdateXMLValue("IsAutologin", "false"); //确保首页不能访问
            System.Diagnostics.Process.Start(Application.StartupPath + @"\Login.exe");
            this.Close();
        }
        #region 测试列表操作
        /// <summary>
        /// 设置所有表格的选中行位置
        /// </summary>
        private void SetTablesRowFouces()
        {
            // Each grid uses its own column name when setting CurrentCell, and the returned index
            // is stored back for the next refresh.
            dgCheckInSelectRowIndex = SetTableRowFouces(dgCheckIn, dgCheckInSelectRowIndex, "dataGridViewLabelXColumn3");
            dgQueueOldSelectRowIndex = SetTableRowFouces(dgQueueOld, dgQueueOldSelectRowIndex, "dataGridViewLabelXColumn19");
            dgQueuePassSelectRowIndex = SetTableRowFouces(dgQueuePass, dgQueuePassSelectRowIndex, "dataGridViewLabelXColumn35");
        }
        /// <summary>
        /// 设置某个表格的选中行位置
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="dgSelectRowIndex"></param>
        /// <param name="serialNumberColunm"></param>
        /// <returns></returns>
        private int SetTableRowFouces(DataGridViewX dg, int dgSelectRowIndex, string serialNumberColunm)
        {
            // Rules: an empty grid returns -1; -1 with rows selects row 0; an index past the end
            // is clamped to the last row; otherwise the same row is reselected. Example: stored 5
            // with 3 rows selects row 2 and returns 2.
            if (dg.Rows.Count > 0)
            {
                if (dgSelectRowIndex == -1)
                {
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
        #endregion
        /// <summary>
        /// Returns null when the active tab's grid has no selected row. Tab indexes map to grids in
        /// this order: 0 waiting, 1 finished, 2 passed, 3 all queues.
        /// </summary>
        private Queue GetSelectQueue()
        {
            string selectSerNo = string.Empty;
            switch (stcQueue.SelectedTabIndex)
            {
                case 0:
                    if (dgCheckIn.SelectedRows.Count > 0)
                    {
                        // SelectedRows only gates the read; the serial number is taken from
                        // CurrentRow, which SetTableRowFouces keeps set after each refresh.
                        selectSerNo = dgCheckIn.Rows[dgCheckIn.CurrentRow.Index].Cells["ColSerialNumber2"].Value.ToString();
                    }
                    break;
                case 1:
                    if (dgQueueOld.SelectedRows.Count > 0)
                    {
                        selectSerNo = dgQueueOld.Rows[dgQueueOld.CurrentRow.Index].Cells["ColSerialNumber3"].Value.ToString();
                    }
                    break;
                case 2:
                    if (dgQueuePass.SelectedRows.Count > 0)
                    {
                        selectSerNo = dgQueuePass.Rows[dgQueuePass.CurrentRow.Index].Cells["ColSerialNumber4"].Value.ToString();
                    }
                    break;
                case 3:
                    if (dataGridQueueall.SelectedRows.Count > 0)
                    {
                        selectSerNo = dataGridQueueall.Rows[dataGridQueueall.CurrentRow.Index].Cells["SerialNumber5"].Value.ToString();
                    }
                    break;
                default:
                    break;
            }
            if (string.IsNullOrEmpty(selectSerNo))
            {
                return null;
            }
            else
            {
                // If no entry in the searched list has the serial number, for example because the
                // row left the snapshot between refreshes, indexing [0] on the empty result throws
                // ArgumentOutOfRangeException.
                if (stcQueue.SelectedTabIndex == 3)
                    return olistqueue.Where(a => a.SerialNumber == selectSerNo).ToList()[0];
                else
                    return queueList.Where(a => a.SerialNumber == selectSerNo).ToList()[0];
            }
        }
        /// <summary>
        /// 暂不诊断-----
        /// </summary>
        private void btnAppointmentCall_Click(object sender, EventArgs e)
        {
            // A new local service object used only for HoldBackUrine in this handler.
            DoctorBFL oDBfl = new DoctorBFL();
            // Replaced in both branches below; it never reaches HoldBackUrine as an empty Queue.
            Queue selectQueue = new Queue();
            // The patient currently being called takes priority over any grid selection; the
            // selection is used only when CallList is empty.
            if ((from a in CallList
                 select a).Count() > 0)
            {
                selectQueue = CallList[0];
            }
            else
            {
                selectQueue = GetSelectQueue();
            }
            if (selectQueue == null)
            {
                return;
            }
            oDBfl.HoldBackUrine(selectQueue);
            // Opens the message form for the chosen patient's PatiInfoID with the argument 1, then
            // refreshes so the grids reflect the change.
            frmPhyexamMsg frmphyexammsg = new frmPhyexamMsg(selectQueue.PatiInfoID, 1);
            frmphyexammsg.Show();
            UpdateQueueInfo();
        }

        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.ButtonX btnFold;
        private DevComponents.DotNetBar.PanelEx pelCheck;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rdNotIsOrdinary;
        private System.Windows.Forms.RadioButton rdIsOrdinaryByMan;
        private DevComponents.DotNetBar.PanelEx pelQueueTypeChange;
        private DevComponents.DotNetBar.LabelX lblText;
        private DevComponents.DotNetBar.SuperTabItem stiQueueing;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        /// <summary>
        /// Bound to CheckInList; its cell dataGridViewLabelXColumn3 is used for selection and
        /// ColSerialNumber2 for lookup.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgCheckIn;
        private DevComponents.DotNetBar.SuperTabItem stiQueuePass;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        /// <summary>
        /// Bound to PassList; uses dataGridViewLabelXColumn35 for selection and ColSerialNumber4
        /// for lookup.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueuePass;
        private DevComponents.DotNetBar.ButtonItem btnSetPassword;
        private DevComponents.DotNetBar.ButtonItem btnTransferTreatment;
        private DevComponents.DotNetBar.ButtonItem btnClose;
        private DevComponents.DotNetBar.ButtonItem btnReLogin;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar3;
        private DevComponents.DotNetBar.ButtonItem btnRemind;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnPass;
        private System.Windows.Forms.Button btnAppointmentCall;
        private System.Windows.Forms.Button btnTreatmentEnd;
        private System.Windows.Forms.Button btnCallAgain;
        private System.Windows.Forms.Button btnCall;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.Label lblQueueNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPatiName;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        /// <summary>
        /// Bound to QueueOldList; uses dataGridViewLabelXColumn19 for selection and
        /// ColSerialNumber3 for lookup.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueueOld;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem stiQueueOld;
        /// <summary>
        /// Its SelectedTabIndex decides which grid and which list GetSelectQueue reads.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl stcQueue;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.LabelItem lblDate;
        public DevComponents.DotNetBar.LabelItem lblRoomName;
        public DevComponents.DotNetBar.LabelItem lblDepartmentName;
        public DevComponents.DotNetBar.LabelItem lblEmpType;
        public DevComponents.DotNetBar.LabelItem lblName;
        private DevComponents.DotNetBar.Metro.MetroStatusBar UserInfo;
        private DevComponents.DotNetBar.PanelEx panelUserInfo;
        private DevComponents.DotNetBar.ButtonItem buttoniteml;
        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private System.Windows.Forms.RadioButton rdIsOrdinaryByWoman;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        /// <summary>
        /// Read by GetSelectQueue on tab 3 through the SerialNumber5 column; no binding to it is
        /// set in this class.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridQueueall;
        private DevComponents.DotNetBar.SuperTabItem AllQueue;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn3;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn4;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EntryName1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColSerialNumber2;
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
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn36;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EntryName3;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColSerialNumber4;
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
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn20;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EntryName2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColSerialNumber3;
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
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn4;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn5;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn21;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn37;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn49;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn50;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn SerialNumber5;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn52;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn53;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn54;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn55;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn56;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn57;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn58;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn59;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn60;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn61;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn62;
        private System.ComponentModel.IContainer components = null;
	}
}
