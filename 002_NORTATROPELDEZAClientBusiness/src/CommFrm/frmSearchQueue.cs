/*
 * Shows one customer's examination queue items in a grid and lets staff act on the selected item.
 * The caller fills searchQueueList and PatiInfoID before the form loads. On load, the form shows
 * the nurse or doctor toolbar depending on the login department, then RefreshInfo reloads the list
 * by PatiInfoID and writes a next-step summary into the info labels. Each button handler follows
 * the same path: GetSelectQueue finds the selected row's item by serial number, and GetQueueTran
 * copies it into a Queue. The handler then checks the item's state, asks for confirmation, calls
 * NurseBFL or DoctorBFL with the operator's Config details, and finally calls RefreshInfo.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Linq;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.DB;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.TJ;

namespace NORTATRO.PELDEZA.Client.Business.CommFrm
{
    public partial class frmSearchQueue : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        #region 属性变量
        /// <summary>
        /// Nurse-side service, used for cancelling, assigning, pass and urine-hold returns, and the
        /// room-open check.
        /// </summary>
        NurseBFL oNBfl = new NurseBFL();
        /// <summary>
        /// Doctor-side service, used for the queue lookup by PatiInfoID, treatment end, and its log
        /// entry.
        /// </summary>
        DoctorBFL oDBfl = new DoctorBFL();
        /// <summary>
        /// 查询信息列表
        /// </summary>
        public List<SearchQueue> searchQueueList = new List<SearchQueue>();
        /// <summary>
        /// RefreshInfo reloads by this key, not by the list contents, so it must be set before the
        /// form loads or the refresh shows nothing.
        /// </summary>
        public string PatiInfoID = string.Empty;
        /// <summary>
        /// When set, load moves the current cell to the first grid row whose department text equals
        /// this exactly; later matches overwrite earlier ones, so the last match wins.
        /// </summary>
        public string SelectDepName = string.Empty;
        #endregion


        #region 构造函数

        /// <summary>
        /// 导检员查询
        /// </summary>
        public frmSearchQueue()
        {
            // Only builds the controls; no data is loaded until the Load event.
            InitializeComponent();
        }
        #endregion

        #region 界面自定义事件
        /// <summary>
        /// Resets the colour on every paint, so the next-item text stays IndianRed whatever the
        /// style manager applies.
        /// </summary>
        private void lblNetTips_Paint(object sender, PaintEventArgs e)
        {
            lblNetTips.ForeColor = Color.IndianRed;
        }
        /// <summary>
        /// Same as lblNetTips: keeps the queue position number IndianRed on every repaint.
        /// </summary>
        private void lblLocalNumber_Paint(object sender, PaintEventArgs e)
        {
            lblLocalNumber.ForeColor = Color.IndianRed;
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// The order matters here: labels are cleared first, the panel is chosen by login
        /// department, then data is loaded, and only then is the department row selected, because
        /// the grid has rows only after RefreshInfo binds it.
        /// </summary>
        private void frmSearchQueue_Load(object sender, EventArgs e)
        {
            // The grid uses only the designer columns bound by DataPropertyName; without this,
            // extra columns would be generated from SearchQueue properties.
            dgvSearchQueue.AutoGenerateColumns = false;
            // Shrinks the top area from its designed 222 pixels, since only one of the two
            // 75-pixel toolbars is shown at a time.
            panelEx4.Height = 98;
            lblPatiInfoID.Text = "当前搜索没有客户项目信息";
            lblName.Text = "";
            lblSex.Text = "";
            lblNext.Text = "";
            lblNetTips.Text = "";
            lblLocal.Text = "";
            lblLocalNumber.Text = "";

            //判断当前登录科室
            if (Config.LoginDepID != "-1" && Config.LoginDepID != "")
            {
                pnlNurse.Visible = false;
                pnlDoctor.Visible = true;
                this.StartPosition = FormStartPosition.Manual;
            }
            else if (Config.LoginDepID == "-1" || Config.LoginDepID == "")
            {
                pnlNurse.Visible = true;
                pnlDoctor.Visible = false;
            }

            // With an empty list the labels keep the "no customer" text and the grid stays
            // unbound.
            if (searchQueueList.Count == 0)
            {
            }
            else
            {
                // The header shows the first item's ID, name and sex; these are not refreshed
                // later by RefreshInfo.
                lblPatiInfoID.Text = searchQueueList[0].PatiInfoID;
                lblName.Text = searchQueueList[0].PatiInfoName;
                lblSex.Text = searchQueueList[0].PatiSex;
                this.RefreshInfo();
            }
            if (!string.IsNullOrEmpty(SelectDepName))
            {
                for (int i = 0; i < dgvSearchQueue.Rows.Count; i++)
                {
                    // Compares the displayed department text of every row; if no row matches, the
                    // selection stays where binding left it.
                    if (dgvSearchQueue.Rows[i].Cells["ColDepartmentName"].Value.ToString() == SelectDepName)
                    {
                        dgvSearchQueue.CurrentCell = dgvSearchQueue.Rows[i].Cells["ColDepartmentName"];
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the bound QueueID in the position column with a 1-based row number, so the
        /// third row shows 3 whatever its QueueID is.
        /// </summary>
        private void dgvSearchQueue_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells arrive with RowIndex -1 and are left untouched.
            if (e == null || e.RowIndex == -1) { return; }
            // 关键，这样写：该功能适用其他DataGridView显示
            DataGridViewX dgv = (DataGridViewX)sender;

            string dgvName = dgv.Name;
            // The switch on the grid's name lets this handler serve other grids without
            // renumbering their columns.
            switch (dgvName)
            {
                case "dgvSearchQueue":
                    if (e.ColumnIndex == dgv.Columns["dataGridViewLabelXColumn2"].Index) e.Value = e.RowIndex + 1;
                    break;

                default:
                    break;


            }
        }
        #endregion

        #region 函数
        /// <summary>
        /// Reads the hidden SerialNumber cell of the current row and returns the list entry with
        /// that serial, or null when no row is selected or the serial is empty.
        /// </summary>
        private SearchQueue GetSelectQueue()
        {
            string selectSerNo = string.Empty;
            // Requires a selected row but reads CurrentRow; with full-row, single selection these
            // are the same row.
            if (dgvSearchQueue.SelectedRows.Count > 0) selectSerNo = dgvSearchQueue.Rows[dgvSearchQueue.CurrentRow.Index].Cells["ColSerialNumber"].Value.ToString();
            if (string.IsNullOrEmpty(selectSerNo)) { return null; }

            // When several entries share a serial, the first one in list order is returned.
            if (searchQueueList != null) return searchQueueList.Where(a => a.SerialNumber == selectSerNo).ToList()[0];
            else return null;
        }

        /// <summary>
        /// Field-by-field copy into a new Queue, so handlers can change the copy (state, room)
        /// without touching the SearchQueue shown in the grid. A null input gives null, which
        /// handlers treat as "nothing selected".
        /// </summary>
        public Queue GetQueueTran(SearchQueue search)
        {
            if (search == null) return null;
            Queue tran = new Queue();
            tran.QueueID = search.QueueID;
            tran.PATIENTID = search.PATIENTID;
            tran.PatiInfoID = search.PatiInfoID;
            tran.PatiInfoName = search.PatiInfoName;
            tran.SerialNumber = search.SerialNumber;
            tran.QueueNO = search.QueueNO;
            tran.SourceID = search.SourceID;
            tran.EmergencyLevel = search.EmergencyLevel;
            tran.QueueOrder = search.QueueOrder;
            tran.QueueOrderType = search.QueueOrderType;
            tran.StateID = search.StateID;
            tran.StateName = search.StateName;
            tran.DoctorName = search.DoctorName;
            tran.DoctorID = search.DoctorID;
            tran.DepartmentID = search.DepartmentID;
            tran.DepartmentName = search.DepartmentName;
            tran.RoomID = search.RoomID;
            tran.RoomName = search.RoomName;
            tran.RsrctypeID = search.RsrctypeID;
            tran.IsDelete = search.IsDelete;
            tran.IsOrdinary = search.IsOrdinary;
            tran.WorkSessionID = search.WorkSessionID;
            tran.ValidDate = search.ValidDate;
            tran.AppointmentTime = search.AppointmentTime;
            tran.Treatmentbegintime = search.Treatmentbegintime;
            tran.TreatmentendTime = search.TreatmentendTime;
            tran.TreatmentTime = search.TreatmentTime;
            tran.IsReferral = search.IsReferral;
            tran.CheckInTime = search.CheckInTime;
            tran.PassNumberTime = search.PassNumberTime;
            tran.PassCount = search.PassCount;
            tran.PrintQueueNO = search.PrintQueueNO;
            tran.Note = search.Note;
            tran.RegDate = search.RegDate;
            tran.CallCount = search.CallCount;
            tran.CallDoctorID = search.CallDoctorID;
            tran.CallRoomID = search.CallRoomID;
            tran.age = search.age;
            tran.PatiSex = search.PatiSex;
            tran.EarliestTime = search.EarliestTime;
            tran.LatestTime = search.LatestTime;
            tran.IsInterval = search.IsInterval;
            tran.ReferralTime = search.ReferralTime;
            tran.EntryName = search.EntryName;
            tran.ShiftNo = search.ShiftNo;
            tran.Times = search.Times;


            return tran;
        }

        /// <summary>
        /// Reloads using the selected row's PatiInfoID rather than the PatiInfoID field, then
        /// rebinds the grid; it does not update the info labels.
        /// </summary>
        public void GetQueue()
        {
            if (searchQueueList.Count == 0)
            {
                Msg.Show("当前没有可操作的客户！");
            }
            else
            {
                SearchQueue search = GetSelectQueue();
                Param paramInfo = new Param();
                paramInfo.PatiInfoID = search.PatiInfoID;
                // Each reload replaces the list object, so code holding the old list keeps stale
                // data.
                searchQueueList = new List<SearchQueue>();
                searchQueueList = oDBfl.GetSearchQueueInfobyPatiInfoID(paramInfo);
                dgvSearchQueue.DataSource = searchQueueList;
            }
        }
        #endregion

        #region  护士事件

        /// <summary>
        /// Bound to both the nurse and doctor "cancel check" buttons; it cancels every item for the
        /// selected customer.
        /// </summary>
        private void btnCancelCheck_Click(object sender, EventArgs e)
        {
            // An empty list means there is no customer; every handler makes this check before it
            // reads a selection.
            if (searchQueueList.Count == 0)
            {
                Msg.Show("当前没有可操作的客户！");
            }
            else
            {
                SearchQueue search = GetSelectQueue();
                if (search == null)
                {
                    Msg.Show("请选择需要操作的记录后再操作！");
                    return;
                }
                // The full cancel is keyed by customer ID and name only, not by the selected item.
                Param para = new Param();
                para.PatiInfoID = search.PatiInfoID;
                para.PatiInfoName = search.PatiInfoName;

                if (Msg.Show("请确认将“" + search.PatiInfoName + "”进行取消全部检查？") == DialogResult.OK)
                {
                    // Operator identity, department and room come from Config, so the service call
                    // records who made the change.
                    Reslut reslut = oNBfl.CancelQueueALL(para, new HelpModel { OperationID = Config.LoginID, OperationName = Config.LoginName, OperationLogin_DepID = Config.LoginDepID, OperationLogin_DepName = Config.LoginDepName, OperationLogin_RoomID = Config.LoginRoomId, OperationLogin_RoomName = Config.LoginRoomName });
                    if (reslut.IsSuccess)
                    {
                        // On success the labels and grid are cleared directly instead of calling
                        // RefreshInfo, and the empty list makes later button presses report that
                        // there is no customer.
                        Msg.Show("取消成功！");
                        lblNext.Text = "下一项检查：";
                        lblNetTips.Text = "无";
                        lblLocal.Text = "";
                        lblLocalNumber.Text = "";
                        searchQueueList = new List<SearchQueue>();
                        dgvSearchQueue.DataSource = searchQueueList;
                    }
                }
            }
        }

        /// <summary>
        /// 取消检查（单项）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelSingle_Click(object sender, EventArgs e)
        {
            if (searchQueueList.Count == 0)
            {
                Msg.Show("当前没有可操作的客户！");
            }
            else
            {
                SearchQueue search = GetSelectQueue();
                Queue queue = GetQueueTran(search);


                if (queue == null)
                {
                    Msg.Show("请选择需要操作的记录后再操作！");
                    return;
                }

                if (Msg.Show("确认取消“" + queue.PatiInfoName + "”的“" + queue.DepartmentName + "”检查？") == DialogResult.OK)
                {
                    // Sends the copied Queue for the selected item along with the operator
                    // details.
                    Reslut reslut = oNBfl.CancelQueueSingle(queue, new HelpModel { OperationID = Config.LoginID, OperationName = Config.LoginName, OperationLogin_DepID = Config.LoginDepID, OperationLogin_DepName = Config.LoginDepName, OperationLogin_RoomID = Config.LoginRoomId, OperationLogin_RoomName = Config.LoginRoomName });
                    if (reslut.IsSuccess)
                    {
                        //退项取消收费
                        frmPhyexamMsg msg = new frmPhyexamMsg(new Model.Param { PatiInfoID = queue.PatiInfoID, PatiInfoName = queue.PatiInfoName }, 0);
                        // Mode 0 opens the charge window without blocking; the grid refresh that
                        // follows runs while that window is still open.
                        msg.Show();
                        RefreshInfo();
                    }
                }
            }
        }

        /// <summary>
        /// 指定项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (searchQueueList.Count == 0)
            {
                Msg.Show("当前没有可操作的客户！");
            }
            else
            {
                SearchQueue search = GetSelectQueue();
                Queue tran = GetQueueTran(search);

                if (tran == null)
                {
                    Msg.Show("请选择需要指定排队的记录后再操作！");
                    return;
                }

                // State 1 means the item is already queued, so there is nothing to assign.
                if (tran.StateID == 1)
                {
                    Msg.Show("该项目已经在排队了！");
                    return;
                }

                // Items in state 8 (holding urine) must go through the urine-hold return button
                // instead.
                if (tran.StateID == 8)
                {
                    Msg.Show("憋尿的项目无法指定前往排号，请使用憋尿归队功能进行排号！");
                    return;
                }

                if (Msg.Show("确认将“" + tran.PatiInfoName + "”指定为下一项至“" + tran.DepartmentName + "”排号？") == DialogResult.OK)
                {
                  // After confirmation, the room-open check for the department and the customer's
                  // sex must pass before anything is changed; on failure its message is shown and
                  // nothing else happens.
                  Reslut res1= oNBfl.GetRoomOpenStateByDepIDandSex(tran);
                  if (!res1.IsSuccess)
                  {
                      Msg.Show(res1.Msg);
                      return;
                  }
                    // Mode 1 passes the DepartmentID, unlike the mode 0 calls elsewhere, which
                    // pass only ID and name.
                    frmPhyexamMsg msg = new frmPhyexamMsg(new Model.Param { PatiInfoID = tran.PatiInfoID , PatiInfoName = tran.PatiInfoName , DepartmentID= tran.DepartmentID}, 1);
                    msg.Show();

                    // GetQueue rebinds from the selected row's customer before the log call, and
                    // RefreshInfo then rebinds again by the PatiInfoID field and updates the
                    // labels.
                    GetQueue();
                    Reslut reslut = oNBfl.ZhiDingItemLog(tran, new HelpModel { OperationID = Config.LoginID, OperationName = Config.LoginName, OperationLogin_DepID = Config.LoginDepID, OperationLogin_DepName = Config.LoginDepName, OperationLogin_RoomID = Config.LoginRoomId, OperationLogin_RoomName = Config.LoginRoomName });
                    RefreshInfo();
                }
            }
        }

        /// <summary>
        /// 过号归队
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPassRetrun_Click(object sender, EventArgs e)
        {
            if (searchQueueList.Count == 0)
            {
                Msg.Show("当前没有可操作的客户！");
            }
            else
            {
                SearchQueue search = GetSelectQueue();

                if (search == null)
                {
                    Msg.Show("请选择需要操作的记录后再操作！");
                    return;
                }

                if (search.StateID != 2)
                {
                    Msg.Show("只能对过号的客户进行归队！");
                    return;
                }

                // The service takes lists, so the single selected item is wrapped in a one-element
                // list with a matching one-element list of HelpModel log entries.
                List<Queue> arrAry = new List<Queue>();
                Queue tran = GetQueueTran(search);
                arrAry.Add(tran);

                List<HelpModel> hep = new List<HelpModel>();

                foreach (Queue qt in arrAry)
                {
                    hep.Add(new HelpModel
                    {
                        PatiInfoID = qt.PatiInfoID,
                        SerialNumber = qt.SerialNumber,
                        PatiName = qt.PatiInfoName,
                        DepartmentID = qt.DepartmentID,
                        DepartmentName = qt.DepartmentName,
                        RoomID = qt.RoomID,
                        RoomName = qt.RoomName,
                        DoctorID = qt.DoctorID,
                        DoctorName = qt.DoctorName,
                        OperationType = OperationType.归队.ToString(),
                        OperationID = Config.LoginID,
                        OperationName = Config.LoginName
                    });
                }

                if (Msg.Show("确认将“" + arrAry[0].PatiInfoName + "”的“" + arrAry[0].DepartmentName + "”进行过号归队？") == DialogResult.OK)
                { 
                  // As with assigning, the room-open check runs after confirmation and aborts on
                  // failure.
                  Reslut resp=  oNBfl.GetRoomOpenStateByDepIDandSex(tran);
                  if (!resp.IsSuccess)
                  {
                      Msg.Show(resp.Msg);
                      return;
                  }

                    Reslut reslut = oNBfl.PassReturn(arrAry, hep);
                    if (reslut.IsSuccess)
                    {
                        // The confirmation text ends with the service's own message.
                        Msg.Show("客户“" + arrAry[0].PatiInfoName + "”的“" + arrAry[0].DepartmentName + "”" + reslut.Msg);
                        RefreshInfo();
                    }
                }
            }
        }

        /// <summary>
        /// 憋尿归队
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVrine_Click(object sender, EventArgs e)
        {
            if (searchQueueList.Count == 0)
            {
                Msg.Show("当前没有可操作的客户！");
            }
            else
            {
                SearchQueue search = GetSelectQueue();
                Queue tran = GetQueueTran(search);

                if (tran == null)
                {
                    Msg.Show("请选择需要操作的记录后再操作！");
                    return;
                }

                if (tran.StateID != 8)
                {
                    Msg.Show("只能对憋尿中的客户进行归队！");
                    return;
                }

                if (Msg.Show("确认将“" + tran.PatiInfoName + "”的“" + tran.DepartmentName + "”进行憋尿归队？") == DialogResult.OK)
                {
                    // Only the copy's state is changed to 1; the grid entry changes only when
                    // RefreshInfo reloads it.
                    tran.StateID = 1;

                    Reslut reslut = oNBfl.VrineReturn(tran, new HelpModel { OperationID = Config.LoginID, OperationName = Config.LoginName, OperationLogin_DepID = Config.LoginDepID, OperationLogin_DepName = Config.LoginDepName, OperationLogin_RoomID = Config.LoginRoomId, OperationLogin_RoomName = Config.LoginRoomName });
                    if (reslut.IsSuccess)
                    {
                        Msg.Show("客户“" + tran.PatiInfoName + "”憋尿归队成功！");
                    }


                    // The refresh runs whether or not the service call succeeded, so the grid
                    // always shows the stored state.
                    RefreshInfo();
                }
            }
        }
        #endregion


        #region  医生事件

        /// <summary>
        /// 诊结
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTreatmentEnd_Click(object sender, EventArgs e)
        {
            if (searchQueueList.Count == 0)
            {
                Msg.Show("当前没有可操作的客户！");
            }
            else
            {
                SearchQueue search = GetSelectQueue();
                Queue queue = GetQueueTran(search);
                if (queue == null)
                {
                    Msg.Show("请选择需要操作的记录后再操作！");
                    return;
                }
                // The room is overwritten with the login room, so the treatment end is recorded
                // against the doctor's room, not the queued room.
                queue.RoomID = Config.LoginRoomId;
                queue.RoomName = Config.LoginRoomName;

                // 不能对其他科室的客户进行诊结操作
                if (queue.DepartmentID != Config.LoginDepID)
                {
                    Msg.Show("不能对其他科室的客户进行操作！请确认后重试！");
                    return;
                }

                List<Queue> queueList = new List<Queue>();
                queueList.Add(queue);

                List<TJ_CheckInInfo> nextQueueCheckInfo = new List<TJ_CheckInInfo>();

                if (Msg.Show("确认将“" + queueList[0].PatiInfoName + "”进行诊结？") == DialogResult.OK)
                {
                    // QueueType passes the configured display model to the service along with the
                    // operator details.
                    Reslut reslut = oDBfl.TreatmentEnd(queueList, new HelpModel { OperationID = Config.LoginID, OperationName = Config.LoginName, OperationLogin_DepID = Config.LoginDepID, OperationLogin_DepName = Config.LoginDepName, OperationLogin_RoomID = Config.LoginRoomId, OperationLogin_RoomName = Config.LoginRoomName, QueueType = Config.ShowQueueModel });

                    // On failure the message is shown and the method returns, skipping the
                    // refresh.
                    if (!reslut.IsSuccess)
                    {
                        Msg.Show(reslut.Msg);
                        return;
                    }
                    else
                    {
                        //收费检查
                        frmPhyexamMsg msg = new frmPhyexamMsg(new Model.Param { PatiInfoID = queueList[0].PatiInfoID, PatiInfoName = queueList[0].PatiInfoName }, 0);
                        // The window is shown without blocking, and its list is read straight
                        // after Show, so the next-item text depends on what the window filled in
                        // during construction and Show.
                        msg.Show();

                        nextQueueCheckInfo = new List<TJ_CheckInInfo>();

                        if (msg.list.Count != 0)
                            nextQueueCheckInfo = msg.list;

                        string nextQueueDepartmentRoom = string.Empty;

                        // The first entry names the next stop, giving
                        // "<name>的下一项检查：<department>(<room>)。"; with no entries the customer is
                        // logged as finished.
                        if (nextQueueCheckInfo.Count != 0)
                            nextQueueDepartmentRoom = queueList[0].PatiInfoName + "的下一项检查：" + nextQueueCheckInfo[0].DepartmentName + "(" + nextQueueCheckInfo[0].RoomName + ")。";
                        else
                            nextQueueDepartmentRoom = "该客户已完成需要的导检排队！";


                        // The next-step text goes into the log's OperationDescribe.
                        Reslut res = oDBfl.TreatmentEndLog(queueList[0], new HelpModel { OperationID = Config.LoginID, OperationName = Config.LoginName, OperationLogin_DepID = Config.LoginDepID, OperationLogin_DepName = Config.LoginDepName, OperationLogin_RoomID = Config.LoginRoomId, OperationLogin_RoomName = Config.LoginRoomName, OperationDescribe = nextQueueDepartmentRoom });
                    }
                    RefreshInfo();
                }
            }
        }

        /// <summary>
        /// Both refresh buttons reload through RefreshInfo.
        /// </summary>
        private void btnRefreshDoc_Click(object sender, EventArgs e)
        {
            RefreshInfo();
        }

        private void btnRefreshNurse_Click(object sender, EventArgs e)
        {
            RefreshInfo();
        }
        #endregion

        #region
        /// <summary>
        /// Reloads the customer's items by the PatiInfoID field, rebinds the grid, then picks one
        /// summary for the labels: the single waiting item that is not on a blood draw, or
        /// otherwise a fallback chosen by state priority.
        /// </summary>
        public void RefreshInfo()
        {
            Param paramInfo = new Param();
            paramInfo.PatiInfoID = PatiInfoID;

            // A new list replaces the old one, so handlers that reached searchQueueList see only
            // the fresh data.
            searchQueueList = new List<SearchQueue>();
            searchQueueList = oDBfl.GetSearchQueueInfobyPatiInfoID(paramInfo);
            dgvSearchQueue.DataSource = searchQueueList;

            if (searchQueueList.Count == 0)
            {
                lblNext.Text = "";
                lblNetTips.Text = "";
                lblLocal.Text = "";
                lblLocalNumber.Text = "";
            }
            else
            {

                // Assumes grid row i is list item i, which holds because the grid is bound to the
                // list and its columns cannot be sorted. Items noted "前台取消" show "弃检" in the state
                // column.
                for (int i = 0; i < searchQueueList.Count; i++)
                {
                    switch (searchQueueList[i].Note)
                    {
                        case "前台取消":
                            dgvSearchQueue.Rows[i].Cells["ColstateName"].Value = "弃检";
                            break;
                    }
                }
                //待检中
                List<SearchQueue> doingList = searchQueueList.Where(a => a.IsDrawbllod == 0 && a.StateID == 1).ToList();

                if (doingList.Count == 1)
                {
                    lblNext.Text = "下一项检查：";
                    lblNetTips.Text = doingList[0].DepartmentName + "(" + doingList[0].RoomName + ")";
                    lblLocal.Text = "，该项目的队列位置：";
                    // The position is normally QueueSum, but for the department returned by
                    // NumberOfPeopleAllocatedDEPID the printed queue number is shown instead.
                    lblLocalNumber.Text = doingList[0].QueueSum.ToString();

                    if (Config.NumberOfPeopleAllocatedDEPID() == doingList[0].DepartmentID)
                    {
                        lblLocalNumber.Text = doingList[0].PrintQueueNO;
                    }
                }

                // With no qualifying waiting item, the first matching case wins: waiting (state 1,
                // here only blood-draw items), then in progress (5), then both passed (2) and
                // urine-hold (8), then passed, then urine-hold, then all unassigned (0), then some
                // unassigned, otherwise finished.
                if (doingList.Count == 0)
                {
                    //过号客户
                    List<SearchQueue> passNumbers = searchQueueList.Where(a => a.StateID == 2).ToList();
                    //憋尿客户
                    List<SearchQueue> vrines = searchQueueList.Where(a => a.StateID == 8).ToList();
                    //检查中客户
                    List<SearchQueue> queueings = searchQueueList.Where(a => a.StateID == 5).ToList();
                    //待排队客户
                    List<SearchQueue> doings = searchQueueList.Where(a => a.StateID == 1).ToList();
                    //待分配客户
                    List<SearchQueue> nocalls = searchQueueList.Where(a => a.StateID == 0).ToList();

                    // Because doingList is empty at this point, any state 1 item left here has a
                    // nonzero IsDrawbllod.
                    if (doings.Count != 0)
                    {
                        lblNext.Text = "下一项检查：";
                        lblNetTips.Text = doings[0].DepartmentName + "(" + doings[0].RoomName + ")";
                        lblLocal.Text = "，该项目的队列位置：";
                        lblLocalNumber.Text = doings[0].QueueSum.ToString();
                        if (Config.NumberOfPeopleAllocatedDEPID() == doings[0].DepartmentID)
                        {
                            lblLocalNumber.Text = doings[0].PrintQueueNO;
                        }
                    }
                    else if (queueings.Count != 0)
                    {
                        //检查中
                        lblNext.Text = "该客户正在检查：";
                        lblNetTips.Text = queueings[0].DepartmentName + "(" + queueings[0].RoomName + ")";
                        lblLocal.Text = "";
                        lblLocalNumber.Text = "";
                    }
                    else if (passNumbers.Count != 0 && vrines.Count != 0)
                    {
                        lblNext.Text = "该客户有过号和憋尿中的项目未检，归队后才能继续完成后续的体检！";
                        lblNetTips.Text = "";
                        lblLocal.Text = "";
                        lblLocalNumber.Text = "";
                    }
                    else if (passNumbers.Count != 0)
                    {
                        lblNext.Text = "下一项检查：";
                        lblNetTips.Text = passNumbers[0].DepartmentName + "(" + passNumbers[0].RoomName + ")";
                        lblLocal.Text = "已过号，归队后才能继续完成后续的体检！";
                        lblLocalNumber.Text = "";
                    }
                    else if (vrines.Count != 0)
                    {
                        lblNext.Text = "下一项检查：";
                        lblNetTips.Text = vrines[0].DepartmentName + "(" + vrines[0].RoomName + ")";
                        lblLocal.Text = "憋尿中，归队后才能继续完成当前的体检！";
                        lblLocalNumber.Text = "";
                    }
                    else if (nocalls.Count == searchQueueList.Count)
                    {
                        lblNext.Text = "该客户所有的项目都没有分配进行排号！";
                        lblNetTips.Text = "";
                        lblLocal.Text = "";
                        lblLocalNumber.Text = "";
                    }
                    else if (nocalls.Count != 0 && nocalls.Count != searchQueueList.Count)
                    {
                        lblNext.Text = "请检查未分配的诊室是否开诊并接收系统分配！";
                        lblNetTips.Text = "";
                        lblLocal.Text = "";
                        lblLocalNumber.Text = "";
                    }
                    else
                    {
                        // Reached when no item is waiting, in progress, passed, held or
                        // unassigned.
                        lblNext.Text = "该客户已完成需要的导检排队！";
                        lblNetTips.Text = "";
                        lblLocal.Text = "";
                        lblLocalNumber.Text = "";
                    }
                }
            }
        }
        #endregion
    }
}
