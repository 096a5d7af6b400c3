/*
 * Drives a nurse-station window built on a DotNetBar Metro form, and this part of the partial
 * class holds its state and one refresh routine. Field initializers run when the form is
 * constructed and before the constructor's InitializeComponent. They create the business-layer
 * objects and a refresh timer, read configuration once, and set up the empty patient lists and
 * selection markers. LoadDataTable moves data to the screen. It splits the shared queueList by
 * StateID across five grids and writes each grid's row count into its tab caption. It then hands
 * off to SetTablesRowFouces. The remaining fields are the controls that InitializeComponent builds
 * and lays out.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Client.BFL;

namespace NORTATRO.PELDEZA.Client.Business {
    /// <summary>
    /// 护士工作站(分诊台)
    /// </summary>
    public partial class Nurse : MetroAppForm {

        #region 实体及变量

        /// <summary>
        /// The three business-layer objects are created with the form, before InitializeComponent
        /// runs, so every event handler can call them without a null check.
        /// </summary>
        private NurseBFL oNBfl = new NurseBFL();
        private DoctorBFL oDBfl = new DoctorBFL();
        private ConfigsBFL oCBfl = new ConfigsBFL();
        /// <summary>
        /// Interval is in milliseconds, while Config.RefreshInterval() is multiplied by 1000 as if
        /// it gave seconds; for example 5 becomes 5000 ms. A WinForms Timer rejects an Interval
        /// below 1, so a configured value of 0 or less throws while the form is being constructed.
        /// A value above 2,147,483 overflows the int product.
        /// </summary>
        private Timer timer = new Timer { Interval = Config.RefreshInterval() * 1000 };
        /// <summary>
        /// Doctor visit rows use the view-model type V_DoctorVisitInfo and start empty rather than
        /// null.
        /// </summary>
        private List<V_DoctorVisitInfo> DoctorVisitInfo = new List<V_DoctorVisitInfo>();
        /// <summary>
        /// Queue here is the model type from the imported NORTATRO namespaces, not a
        /// System.Collections queue. This list is the only input LoadDataTable reads, so any
        /// StateID it holds must match the enum values that method compares against.
        /// </summary>
        private List<Queue> queueList = new List<Queue>();
        /// <summary>
        /// Search results are kept apart from queueList, so LoadDataTable's grids and tab counts
        /// never include them.
        /// </summary>
        private List<Queue> seachList = new List<Queue>();
        /// <summary>
        /// Starts false, so the department and room panel begins unfolded.
        /// </summary>
        bool isRoomInfoFold = false;//是否折叠科室诊室信息
        /// <summary>
        /// -1 lies outside the 1 to 3 range in the comment and marks that no tree node has been
        /// chosen yet.
        /// </summary>
        int SelectTreeNodeLevel = -1;//左侧树选中节点类型(1=科室;2=诊室;3=医生)
        string SelectTreeNodeName = string.Empty;//左侧树选中节点名称
        /// <summary>
        /// Starts as an empty object rather than null, so reading its properties before any tree
        /// click does not throw a NullReferenceException.
        /// </summary>
        V_DoctorVisitInfo SelectTreeNodeVisitInfo = new V_DoctorVisitInfo();//左侧树选中节点信息
        /// <summary>
        /// Each of the five grids has its own index field, and -1 means no row is recorded for that
        /// grid.
        /// </summary>
        int dgAllSelectRowIndex = -1;//全部表单选中列--下标值
        int dgUnCheckInSelectRowIndex = -1;//未报到表单选中列--下标值
        int dgCheckInSelectRowIndex = -1;//排队中表单选中列--下标值
        int dgQueueOldSelectRowIndex = -1;//已就诊表单选中列--下标值
        int dgQueuePassSelectRowIndex = -1;//已过号表单选中列--下标值
        /// <summary>
        /// Config.LoginFrm() is read once per form instance; the bool is copied, so a later change
        /// to the setting does not reach this form.
        /// </summary>
        bool IsShowNureseFrm = Config.LoginFrm();
        /// <summary>
        /// Starts empty until a call sets it.
        /// </summary>
        string CallSerNo = string.Empty;
        #region 功能菜单
        /// <summary>
        /// 报到病人
        /// </summary>
        public frmCheckIncs frmCheckIncs = null;

        /// <summary>
        /// 读卡、报到显示病人信息
        /// </summary>
        public V_DoctorVisitInfo selectVisitInfo = null;

        /// <summary>
        /// 引用选中的患者
        /// </summary>
        public List<Queue> SelectQeueList = new List<Queue> { };  //选中的患者

        /// <summary>
        /// 引用正在执行批量选中的病人
        /// </summary>
        public List<Queue> CheckQueueList = new List<Queue> { };

        /// <summary>
        /// True while patients are checked in one at a time; false during a batch check-in,
        /// whose actions work over CheckQueueList.
        /// </summary>
        bool IsSingleCheck = true;
        #endregion

        /// <summary>
        /// Opens the configuration file of the running executable with ConfigurationUserLevel.None,
        /// meaning the application-level file rather than a per-user one. This happens once when
        /// the form is constructed.
        /// </summary>
        private System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
        #endregion

        /// <summary>
        /// Field initializers have already run by the time this body executes, so the timer, lists
        /// and business objects exist before any control is created.
        /// </summary>
        public Nurse() {
            // Creates and wires the controls declared in the 控件 region; none of them can be used
            // before this call returns.
            InitializeComponent();
        }

        /// <summary>
        /// Rebinds all five queue grids from queueList and refreshes the tab captions. Call it
        /// whenever queueList or any patient's StateID changes. dgQueueAll receives queueList
        /// itself, while the other four grids receive new lists built at call time, so they see
        /// later changes only on the next call.
        /// </summary>
        private void LoadDataTable() {

            //刷新各表单
            dgQueueAll.DataSource = queueList;
            // ToList() takes a snapshot, so this grid keeps its rows even if queueList is changed
            // before the next refresh.
            dgUnCheckIn.DataSource = queueList.Where(a => a.StateID == (int)QueueState.UnCheckIn).ToList();
            // Checked-in and called patients share one grid. OrderByDescending groups them by
            // StateID with the higher numeric state first. The sort is stable, so within each
            // state the original queueList order is kept. For example, if Call has the larger
            // value, every called patient appears above every checked-in one.
            dgCheckIn.DataSource = queueList.Where(a => a.StateID == (int)QueueState.CheckIn || a.StateID == (int)QueueState.Call).OrderByDescending(m => m.StateID).ToList();
            // This filter compares against StateCode.Complete_Treatment, not a QueueState member.
            // The cast to int means the grid fills only when that number matches the StateID
            // stored on the queue rows.
            dgQueueOld.DataSource = queueList.Where(a => a.StateID == (int)StateCode.Complete_Treatment).ToList();
            // Passed patients are filtered the same way as the other states, by casting
            // QueueState.Pass to int.
            dgQueuePass.DataSource = queueList.Where(a => a.StateID == (int)QueueState.Pass).ToList();

            //变换Tab 名称显示实时患者数量
            stiAll.Text = string.Format("全部({0})", dgQueueAll.RowCount);
            // RowCount is read after the DataSource assignments above, so each caption reflects
            // the new binding. The four filtered counts can add up to less than the 全部 count. For
            // example, 10 patients split 3, 4, 2 and 1 add up to 10, but a patient whose StateID
            // matches none of the filters is counted only under 全部.
            stiNonCheckin.Text = string.Format("未报到({0})", dgUnCheckIn.RowCount);
            stiQueueing.Text = string.Format("正在排队({0})", dgCheckIn.RowCount);
            stiQueueOld.Text = string.Format("已诊结({0})", dgQueueOld.RowCount);
            stiQueuePass.Text = string.Format("已过号({0})", dgQueuePass.RowCount);
            // Runs last, after every grid has its new rows and every caption its new count.
            SetTablesRowFouces();
        }

        #region 控件

        /// <summary>
        /// Designer-style component container, null until InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel1;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        /// <summary>
        /// Buttons for single-patient actions on the first Metro toolbar; their handlers are wired
        /// by InitializeComponent.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnQueueInput;
        private DevComponents.DotNetBar.ButtonItem btnCheckIn;
        private DevComponents.DotNetBar.ButtonItem btnTransferTreatment;
        private DevComponents.DotNetBar.ButtonItem btnReLogin1;
        private DevComponents.DotNetBar.ButtonItem btnCancelQueue;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel2;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar2;
        /// <summary>
        /// Batch-action buttons on the second toolbar. By the IsSingleCheck comment above, batch
        /// actions work over CheckQueueList rather than one selected row.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnBacthAppointmentCall;
        private DevComponents.DotNetBar.ButtonItem btnBatchPassReturn;
        private DevComponents.DotNetBar.ButtonItem btnBatchTreatmentCheckIn;
        private DevComponents.DotNetBar.ButtonItem btnReLogin2;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel3;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar3;
        private DevComponents.DotNetBar.ButtonItem btnSetAuth;
        private DevComponents.DotNetBar.ButtonItem btnSetPassword;
        private DevComponents.DotNetBar.ButtonItem btnReLogin3;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiCheckin;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiBatch;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiSytem;
        /// <summary>
        /// Search text box hosted as an item inside a DotNetBar bar rather than as a standalone
        /// control.
        /// </summary>
        private DevComponents.DotNetBar.TextBoxItem txtSearch;
        private DevComponents.DotNetBar.ButtonItem btnSeach;
        private DevComponents.DotNetBar.ButtonItem buttoniteml;
        private DevComponents.DotNetBar.SuperTabControl stcQueue;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.PanelEx panelTipTree;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBoxTree;
        /// <summary>
        /// LoadDataTable rewrites this caption and the four below on every refresh, so any caption
        /// set in the designer is replaced by the counted form.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabItem stiAll;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem stiQueueing;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem stiNonCheckin;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem stiQueueOld;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem stiQueuePass;
        private DevComponents.DotNetBar.ButtonItem btnConfig;
        private DevComponents.DotNetBar.PanelEx panelUserInfo;
        private DevComponents.DotNetBar.Metro.MetroStatusBar UserInfo;
        private DevComponents.DotNetBar.SuperTabControl stuRoomInfo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX btnFold;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        /// <summary>
        /// The only grid bound directly to queueList rather than to a filtered copy.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueueAll;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVisitSeach;
        /// <summary>
        /// Receives the UnCheckIn snapshot from LoadDataTable.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgUnCheckIn;
        /// <summary>
        /// Receives the CheckIn and Call snapshot, sorted by StateID.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgCheckIn;
        /// <summary>
        /// Receives the rows matching StateCode.Complete_Treatment.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueueOld;
        /// <summary>
        /// Receives the Pass snapshot.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueuePass;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        /// <summary>
        /// Label item on the status area; its text is set outside LoadDataTable.
        /// </summary>
        private DevComponents.DotNetBar.LabelItem lblDate;
        private DevComponents.DotNetBar.ButtonItem btnAppointmentCall;
        private DevComponents.DotNetBar.ButtonItem btnTreatmentCheckIn;
        private DevComponents.DotNetBar.ButtonItem btnPassReturn;
        private DevComponents.DotNetBar.ButtonItem btnBatchCancelQueue;
        private DevComponents.DotNetBar.ButtonItem btnBatchCheckIn;
        private DevComponents.DotNetBar.ButtonItem btnBatchTransferTreatment;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.RadialMenuItem radialMenuItem1;
        private DevComponents.DotNetBar.RadialMenuItem radialMenuItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        /// <summary>
        /// Unlike the five queue tabs, LoadDataTable does not update this tab's caption.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabItem stiQueueSeach;
        /// <summary>
        /// Search grid that LoadDataTable neither binds nor counts.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgSeach;
        private DevComponents.DotNetBar.ButtonItem btnReadCard;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.RadialMenuItem radialMenuItem3;
        private DevComponents.DotNetBar.RadialMenuItem radialMenuItem4;
        private DevComponents.DotNetBar.RadialMenuItem radialMenuItem5;
        private DevComponents.DotNetBar.ButtonItem btnRemind;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel4;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel5;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar4;
        private DevComponents.DotNetBar.ButtonItem btnQueueInput2;
        private DevComponents.DotNetBar.ButtonItem btnQueueJump;
        private DevComponents.DotNetBar.ButtonItem btnReLogin4;
        private DevComponents.DotNetBar.ButtonItem btnRemind2;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiQueue;
        /// <summary>
        /// Radial menu whose items, radialMenuItem1 to radialMenuItem7, are declared as separate
        /// fields in this region.
        /// </summary>
        private DevComponents.DotNetBar.RadialMenu radialMenu1;
        private DevComponents.DotNetBar.RadialMenuItem radialMenuItem6;
        private DevComponents.DotNetBar.RadialMenuItem radialMenuItem7;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ButtonItem btnAppointmentCall2;
        private DevComponents.DotNetBar.ButtonItem btnAppointmentCall4;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem btnAppointmentCall3;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem btnTransferTreatment2;
        private DevComponents.DotNetBar.ButtonItem btnTransferTreatment3;
        private DevComponents.DotNetBar.ButtonItem btnTableConfig;
        /// <summary>
        /// Status-bar labels for the signed-in user's details; LoadDataTable leaves them untouched.
        /// </summary>
        private DevComponents.DotNetBar.LabelItem lblName;
        private DevComponents.DotNetBar.LabelItem lblEmpType;
        private DevComponents.DotNetBar.LabelItem lblDepartmentName;
        private DevComponents.DotNetBar.LabelItem lblRoomName;
        private DevComponents.DotNetBar.ButtonItem btnPass1;
        private DevComponents.DotNetBar.ButtonItem btnPass4;
        private DevComponents.DotNetBar.ButtonItem btnPass3;
        private DevComponents.DotNetBar.ButtonItem btnPass2;
        private DevComponents.DotNetBar.ButtonItem btnBingCallItem;
        private DevComponents.DotNetBar.ButtonItem Referralbtn;
        private DevComponents.DotNetBar.ButtonItem btnCenelCheckIn;
        /// <summary>
        /// Grid column fields are declared here; InitializeComponent decides which grid owns each
        /// one, so match by that code rather than by prefix when editing.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgIndex1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllStateID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllQueueID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllPrintQueueNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllPatiInfoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllPatiInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllDepartmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllDepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllRoomID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllDoctorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllDoctorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllAppointmentTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllRsrctypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgIndex6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueSeachPatiInfoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueSeachSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueSeachRsrctypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgIndex5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassQueueID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassPrintQueueNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassPatiInfoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassPatiInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassDepartmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassDepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassRoomID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassDoctorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassDoctorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassPassNumberTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueuePassRsrctypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgIndex4;
        private System.Windows.Forms.DataGridViewTextBoxColumn StateID4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldQueueID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldPrintQueueNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldPatiInfoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldPatiInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldDepartmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldDepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldRoomID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldDoctorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldDoctorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldTreatmentbegintime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColQueueOldRsrctypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgIndex3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInQueueID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInPrintQueueNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInPatiInfoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInPatiInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInDepartmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInDepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInRoomID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInDoctorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInDoctorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInCheckInTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheckInRsrctypeID;
        /// <summary>
        /// Identifiers may legally be Chinese in C#, and handlers must refer to this field by
        /// exactly this name.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem 信息统计;
        /// <summary>
        /// The only checkbox column declared among the grid columns here, so it is the one place in
        /// these grids where rows can be ticked.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColUnCheckInCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgIndex2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInQueueID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInStateID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInPrintQueueNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInPatiInfoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInPatiInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInDepartmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInDepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInRoomID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInDoctorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInDoctorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInAppointmentTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnCheckInRsrctypeID;
        /// <summary>
        /// Plain WinForms buttons rather than DotNetBar items, so they use the standard Button
        /// events and properties.
        /// </summary>
        private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.Button btnYes;
        /// <summary>
        /// Public, unlike most controls here, so code outside this class can reach the tree
        /// directly.
        /// </summary>
        public System.Windows.Forms.TreeView tvDoctorList;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        /// <summary>
        /// A DotNetBar button item with a Chinese identifier, used by name like any other field.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem 刷新卡片;
        /// <summary>
        /// Public label, readable and writable from outside this class.
        /// </summary>
        public System.Windows.Forms.Label txtSelectCardInfo;
        /// <summary>
        /// Public radio button, so its Checked state can be read and set from outside this class.
        /// </summary>
        public System.Windows.Forms.RadioButton rdoIsTreeModel;
        /// <summary>
        /// Context menu holding the two ToolStripMenuItem fields declared below.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 挂起ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消挂起ToolStripMenuItem;
        /// <summary>
        /// Button item that LoadDataTable does not touch; its behaviour comes from the handler
        /// InitializeComponent wires to it.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem QueueLogInfo;

        #endregion
    }
}
