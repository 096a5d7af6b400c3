/*
 * Handles the nurse workstation's events. It loads the nurse's visit list into a tree grouped by
 * department, fetches the queues of the selected tree node or card, and spreads them over the tab
 * grids; a timer repeats this unless batch check-in is in progress. Single-patient operations go
 * through DoSelected: it takes the current tab's row, checks the patient's state, builds the log
 * model with OperationHelp.For, runs the server call inside Run so exceptions become messages,
 * then shows the result and refreshes. The batch buttons either check in the ticked rows or act on
 * every patient of one state after a confirmation. Each grid's column visibility is stored in
 * witLocal.xml and reapplied on load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Client.Business.CommFrm;
using NORTATRO.PELDEZA.Client.Business.MaintainFrm;
using NORTATRO.PELDEZA.RptManager;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 护士工作站：窗体事件、出诊树、队列表格与各操作按钮
    /// </summary>
    public partial class Nurse : MetroAppForm
    {
        /// <summary>
        /// Used by the queue adjustment.
        /// </summary>
        private JumpBFL oJBfl = new JumpBFL();
        /// <summary>
        /// The designer text of txtSelectCardInfo, kept as a format whose {0}, {1} and {2} receive
        /// the department, room and doctor of the selected card.
        /// </summary>
        private string cardInfoFormat;
        /// <summary>
        /// The fold button's initial text, restored when the room panel is unfolded.
        /// </summary>
        private string foldText;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The refresh timer is disposed with the form; FormClosing stops it earlier.
                timer.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 窗体
        private void Nurse_Load(object sender, EventArgs e)
        {
            lblName.Text = Config.LoginName;
            if (!string.IsNullOrEmpty(Config.Title))
            {
                lblEmpType.Text = Config.Title;
            }
            lblDepartmentName.Text = Config.LoginDepName;
            lblRoomName.Text = Config.LoginRoomName;
            lblDate.Text = DateTime.Now.ToString("yyyy年MM月dd日");
            cardInfoFormat = txtSelectCardInfo.Text;
            foldText = btnFold.Text;
            // Columns come only from the designer, because binding does not add a column for each
            // Queue property.
            foreach (DataGridView grid in Grids)
            {
                grid.AutoGenerateColumns = false;
            }
            // Saved column settings are applied before the first data load.
            LoadTableConfig();
            LoadDoctorVisitInfo();
            // Exceptions during a tick are logged rather than shown, so a failing server does not
            // open a message on every tick.
            timer.Tick += (o, a) =>
            {
                try
                {
                    // 批量报到勾选时不刷新，以免勾选丢失
                    if (IsSingleCheck)
                    {
                        RefreshQueue();
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("Nurse refresh: " + ex.Message);
                }
            };
            timer.Start();
        }

        private void Nurse_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();
            // An open check-in window is closed together with the workstation.
            if (frmCheckIncs != null)
            {
                frmCheckIncs.Close();
            }
        }

        private IEnumerable<DataGridView> Grids
        {
            get { return new DataGridView[] { dgQueueAll, dgUnCheckIn, dgCheckIn, dgQueueOld, dgQueuePass, dgSeach }; }
        }
        #endregion

        #region 出诊信息（树形/卡片）
        /// <summary>
        /// 护士所管科室的出诊信息：科室为根节点，其下为医生号、诊室号、普通号、科室号
        /// </summary>
        private void LoadDoctorVisitInfo()
        {
            DoctorVisitInfo = oNBfl.GetDoctorVisitInfoByNurseID(new Param { EmployeeID = Config.LoginID });
            // The tree is rebuilt from the stored list; the search box filters only the rebuild,
            // not the stored list.
            FillDoctorTree();
        }

        private void FillDoctorTree()
        {
            // The trimmed key is matched with Contains against the department name or the visit
            // text, and an empty key keeps every visit. A department whose name matches keeps all
            // its visits, and departments without any match are left out.
            string key = txtVisitSeach.Text.Trim();
            tvDoctorList.BeginUpdate();
            tvDoctorList.Nodes.Clear();
            foreach (var dep in DoctorVisitInfo.GroupBy(a => a.DepartmentID))
            {
                // The department name is taken from the first visit of the group.
                string depName = dep.First().DepartmentName;
                var visits = dep.Where(a => key == string.Empty || (depName ?? string.Empty).Contains(key) || VisitText(a).Contains(key)).ToList();
                if (visits.Count == 0)
                {
                    continue;
                }
                // A department node's Tag is a new V_DoctorVisitInfo with only the department set,
                // so code reading the Tag of a root node gets nothing else.
                TreeNode depNode = new TreeNode(depName) { Tag = new V_DoctorVisitInfo { DepartmentID = dep.Key, DepartmentName = depName } };
                foreach (var visit in visits)
                {
                    depNode.Nodes.Add(new TreeNode(VisitText(visit)) { Tag = visit });
                }
                tvDoctorList.Nodes.Add(depNode);
            }
            tvDoctorList.ExpandAll();
            tvDoctorList.EndUpdate();
        }

        private static string VisitText(V_DoctorVisitInfo visit)
        {
            // ModelID 1 shows the doctor, with the room in brackets when there is one; 2 shows the
            // room; 3 shows the fixed ordinary label; any other value shows the department label.
            switch (visit.ModelID)
            {
                case 1: return string.IsNullOrEmpty(visit.RoomName) ? visit.DoctorName ?? string.Empty : string.Format("{0}（{1}）", visit.DoctorName, visit.RoomName);
                case 2: return visit.RoomName ?? string.Empty;
                case 3: return "普通号";
                default: return "科室号";
            }
        }

        private void tvDoctorList_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Clears the colour of the previous node before the new one is selected, so only one
            // node stays highlighted.
            if (tvDoctorList.SelectedNode != null)
            {
                tvDoctorList.SelectedNode.ForeColor = Color.Empty;
            }
        }

        private void tvDoctorList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // 选中的出诊在树失去焦点后仍可辨认
            e.Node.ForeColor = SystemColors.Highlight;
            SelectTreeNodeVisitInfo = (V_DoctorVisitInfo)e.Node.Tag;
            SelectTreeNodeName = e.Node.Text;
            // A department node gives level 1, a visit with ModelID 2 gives 2, ModelID 1 gives 3,
            // and any other visit gives 1; the binding button accepts only level 3.
            SelectTreeNodeLevel = e.Node.Level == 0 ? 1 : SelectTreeNodeVisitInfo.ModelID == 2 ? 2 : SelectTreeNodeVisitInfo.ModelID == 1 ? 3 : 1;
            // Only visit nodes change the card and its caption; selecting a department keeps the
            // previous card.
            if (e.Node.Level == 1)
            {
                selectVisitInfo = SelectTreeNodeVisitInfo;
                txtSelectCardInfo.Text = string.Format(cardInfoFormat, selectVisitInfo.DepartmentName, selectVisitInfo.RoomName, selectVisitInfo.DoctorName);
            }
            // A new node means new grid contents, so all saved row indexes are dropped.
            dgAllSelectRowIndex = dgUnCheckInSelectRowIndex = dgCheckInSelectRowIndex = dgQueueOldSelectRowIndex = dgQueuePassSelectRowIndex = -1;
            RefreshQueue();
        }

        private void txtVisitSeach_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                FillDoctorTree();
            }
        }

        private void 刷新卡片_Click(object sender, EventArgs e)
        {
            LoadDoctorVisitInfo();
            RefreshQueue();
        }

        private void rdoIsTreeModel_CheckedChanged(object sender, EventArgs e)
        {
            // 卡片模式：只看最后选中的出诊卡片（医生号/诊室号/普通号），下方显示当前卡片
            panelEx9.Visible = !rdoIsTreeModel.Checked;
            RefreshQueue();
        }

        private void btnFold_Click(object sender, EventArgs e)
        {
            isRoomInfoFold = !isRoomInfoFold;
            stuRoomInfo.Visible = !isRoomInfoFold;
            // The folded caption is written one character per line, with arrows around the text.
            btnFold.Text = isRoomInfoFold ? ">\r\n>\r\n展\r\n开\r\n出\r\n诊\r\n信\r\n息\r\n>\r\n>" : foldText;
        }
        #endregion

        #region 队列
        private void RefreshQueue()
        {
            // Tree mode uses the selected node; card mode uses the last visit node selected, even
            // when a department node is selected now.
            if (rdoIsTreeModel.Checked)
            {
                UpdateTableBySelectNode();
            }
            else
            {
                UpdateQueueBySelectCardVisitInfo();
            }
        }

        /// <summary>
        /// 按树的选中节点刷新队列：科室节点为其下全部出诊的患者，出诊节点为该医生/诊室/号源的患者
        /// </summary>
        public void UpdateTableBySelectNode()
        {
            TreeNode node = tvDoctorList.SelectedNode;
            if (node == null)
            {
                // With no node selected, the grids keep their data.
                return;
            }
            // A department node collects the Tags of its child nodes, which are the visits left
            // after the search filter; a visit node uses its own Tag.
            var visits = node.Level == 0 ? node.Nodes.Cast<TreeNode>().Select(n => (V_DoctorVisitInfo)n.Tag) : new[] { (V_DoctorVisitInfo)node.Tag };
            queueList = GetQueue(visits);
            LoadDataTable();
        }

        /// <summary>
        /// 卡片模式下按选中的出诊卡片刷新队列
        /// </summary>
        public void UpdateQueueBySelectCardVisitInfo()
        {
            if (selectVisitInfo == null)
            {
                return;
            }
            queueList = GetQueue(new[] { selectVisitInfo });
            LoadDataTable();
        }

        private List<Queue> GetQueue(IEnumerable<V_DoctorVisitInfo> visits)
        {
            // Each visit's queue is fetched separately, and a patient returned by several visits
            // appears once, keeping the first row per QueueID. For example, a doctor visit and a
            // department visit that both return queue 42 give a single row.
            return visits.SelectMany(v => oNBfl.GetQueue(v)).GroupBy(q => q.QueueID).Select(g => g.First()).ToList();
        }

        /// <summary>
        /// 刷新后各表格回到之前选中的行
        /// </summary>
        private void SetTablesRowFouces()
        {
            SetRowFouces(dgQueueAll, dgAllSelectRowIndex);
            SetRowFouces(dgUnCheckIn, dgUnCheckInSelectRowIndex);
            SetRowFouces(dgCheckIn, dgCheckInSelectRowIndex);
            SetRowFouces(dgQueueOld, dgQueueOldSelectRowIndex);
            SetRowFouces(dgQueuePass, dgQueuePassSelectRowIndex);
        }

        private static void SetRowFouces(DataGridView grid, int rowIndex)
        {
            // The selection is cleared first, so an out-of-range index leaves nothing selected.
            grid.ClearSelection();
            // An index saved before a refresh can exceed the new row count, for example 5 when
            // only 3 rows remain; the grid then gets no current cell.
            if (rowIndex < 0 || rowIndex >= grid.RowCount)
            {
                grid.CurrentCell = null;
                return;
            }
            // The first visible cell of the row is used, because a hidden cell cannot become the
            // current cell.
            grid.CurrentCell = grid.Rows[rowIndex].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            grid.Rows[rowIndex].Selected = true;
        }

        private DataGridView CurrentGrid
        {
            get
            {
                // Any tab not listed here, including the all tab, maps to dgQueueAll.
                BaseItem tab = stcQueue.Tabs[stcQueue.SelectedTabIndex];
                return tab == stiNonCheckin ? dgUnCheckIn : tab == stiQueueing ? dgCheckIn : tab == stiQueueOld ? dgQueueOld
                    : tab == stiQueuePass ? dgQueuePass : tab == stiQueueSeach ? dgSeach : (DataGridView)dgQueueAll;
            }
        }

        /// <summary>
        /// 当前页签表格中选中的患者；没有选中时提示，为 null
        /// </summary>
        private Queue GetSelectQueue()
        {
            DataGridViewRow row = CurrentGrid.CurrentRow;
            // The patient comes from the row's bound item; a row not bound to a Queue counts as no
            // selection.
            Queue queue = row == null ? null : row.DataBoundItem as Queue;
            if (queue == null)
            {
                Msg.Show("没有选中可以操作的患者，请确认后重试！");
            }
            return queue;
        }

        private void SelectRow(object sender, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            // Records the clicked row of each grid; the search grid keeps no index.
            if (sender == dgQueueAll) dgAllSelectRowIndex = index;
            else if (sender == dgUnCheckIn) dgUnCheckInSelectRowIndex = index;
            else if (sender == dgCheckIn) dgCheckInSelectRowIndex = index;
            else if (sender == dgQueueOld) dgQueueOldSelectRowIndex = index;
            else if (sender == dgQueuePass) dgQueuePassSelectRowIndex = index;
        }

        private void dgQueueAll_CellClick(object sender, DataGridViewCellEventArgs e) { SelectRow(sender, e); }
        private void dgUnCheckIn_CellClick(object sender, DataGridViewCellEventArgs e) { SelectRow(sender, e); }
        private void dgCheckIn_CellClick(object sender, DataGridViewCellEventArgs e) { SelectRow(sender, e); }
        private void dgQueueOld_CellClick(object sender, DataGridViewCellEventArgs e) { SelectRow(sender, e); }
        private void dgQueuePass_CellClick(object sender, DataGridViewCellEventArgs e) { SelectRow(sender, e); }

        /// <summary>
        /// 双击患者：未报到的报到，排队中的预叫，已过号的归队，已诊结的复诊
        /// </summary>
        private void dgQueueAll_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header row (-1) is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The double-click has made this row current, so GetSelectQueue in the handlers below
            // reads it from the current tab.
            SelectRow(sender, e);
            Queue queue = ((DataGridView)sender).Rows[e.RowIndex].DataBoundItem as Queue;
            // A row without a Queue maps to -1 and does nothing, as do states without a case, such
            // as Call.
            switch (queue == null ? -1 : queue.StateID)
            {
                case (int)QueueState.UnCheckIn: btnCheckIn_Click(sender, e); break;
                case (int)QueueState.CheckIn: btnAppointmentCall_Click(sender, e); break;
                case (int)QueueState.Pass: btnPassReturn_Click(sender, e); break;
                case (int)StateCode.Complete_Treatment: btnTreatmentCheckIn_Click(sender, e); break;
            }
        }
        private void dgUnCheckIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { dgQueueAll_CellDoubleClick(sender, e); }
        private void dgCheckIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { dgQueueAll_CellDoubleClick(sender, e); }
        private void dgQueueOld_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { dgQueueAll_CellDoubleClick(sender, e); }
        private void dgQueuePass_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { dgQueueAll_CellDoubleClick(sender, e); }

        /// <summary>
        /// 序号列显示行号；挂起的患者灰色，加急（EmergencyLevel 大于 0）的红色
        /// </summary>
        private void dgQueueAll_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.RowIndex < 0)
            {
                return;
            }
            // Columns whose name starts with dgIndex show the 1-based row number, so row 0 shows
            // 1.
            if (grid.Columns[e.ColumnIndex].Name.StartsWith("dgIndex"))
            {
                e.Value = e.RowIndex + 1;
            }
            Queue queue = grid.Rows[e.RowIndex].DataBoundItem as Queue;
            // 7 is the state the cancel-suspend menu item accepts; the grey colour takes
            // precedence over the emergency red.
            if (queue != null && queue.StateID == 7)
            {
                e.CellStyle.ForeColor = Color.Gray;
            }
            else if (queue != null && queue.EmergencyLevel > 0)
            {
                e.CellStyle.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 右键先选中所点的行，右键菜单（挂起/取消挂起）作用于该患者
        /// </summary>
        private void dgQueueAll_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // Only right clicks on a cell move the current cell; header clicks report -1 and are
            // skipped.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                SelectRow(sender, new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
            }
        }

        private void stcQueue_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            // 批量报到的勾选只在未报到页签进行
            if (!IsSingleCheck && CurrentGrid != dgUnCheckIn)
            {
                // Ends batch mode and clears the ticked patients.
                btnNo_Click(sender, e);
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSeach_Click(sender, e);
            }
        }

        /// <summary>
        /// 按卡号/姓名检索患者今天的排队
        /// </summary>
        private void btnSeach_Click(object sender, EventArgs e)
        {
            string text = txtSearch.Text.Trim();
            // An empty or blank search text is refused before anything is sent.
            if (text == string.Empty)
            {
                Msg.Show("请输入患者的卡号或姓名！");
                return;
            }
            Run(() =>
            {
                // The search is scoped by the nurse's EmployeeID, and the search tab is selected
                // with the result count in its title.
                seachList = oNBfl.GetSeachQueue(new Param { EmployeeID = Config.LoginID, SeachText = text });
                dgSeach.DataSource = seachList;
                stiQueueSeach.Text = string.Format("检索结果({0})", dgSeach.RowCount);
                stcQueue.SelectedTabIndex = stcQueue.Tabs.IndexOf(stiQueueSeach);
            });
        }
        #endregion

        #region 单个患者的操作
        /// <summary>
        /// 对选中的患者执行操作：没有选中或状态不符时提示；提示服务端的结果后刷新队列
        /// </summary>
        private void DoSelected(OperationType operationType, Func<Queue, HelpModel, Reslut> action, params int[] states)
        {
            Queue queue = GetSelectQueue();
            if (queue == null)
            {
                return;
            }
            // No states means any state is allowed; a null StateID becomes -1, which is in no
            // list, so it fails every given restriction.
            if (states.Length > 0 && !states.Contains(queue.StateID ?? -1))
            {
                Msg.Show(string.Format("患者{0}当前为“{1}”，不能进行此操作！", queue.PatiInfoName, queue.StateName));
                return;
            }
            // The log model is built for this patient and operation; the call and ShowResult both
            // run inside Run, so an exception skips the refresh.
            Run(() => ShowResult(action(queue, OperationHelp.For(queue, operationType))));
        }

        private void ShowResult(Reslut res)
        {
            // A server message is shown whether or not the call succeeded; the generic text
            // appears only for a failure without a message. The queue is refreshed in every case.
            if (!string.IsNullOrEmpty(res.Msg))
            {
                Msg.Show(res.Msg);
            }
            else if (!res.IsSuccess)
            {
                Msg.Show("操作失败，请联系管理员后重试！");
            }
            RefreshQueue();
        }

        /// <summary>
        /// 服务端的查询出错时以异常带回信息，提示给护士
        /// </summary>
        private static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Msg.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wraps one item for the server calls that take lists.
        /// </summary>
        private static List<T> One<T>(T item)
        {
            return new List<T> { item };
        }

        /// <summary>
        /// 报到：打印凭条（参数 1100023）；未分配诊室、医生的专家号在科室不自动分配时（参数 1100009）先选择诊室，如刷卡窗口
        /// </summary>
        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            DoSelected(OperationType.报到, (q, h) =>
            {
                // Only a patient with IsOrdinary 0, no doctor and no room, in a department whose
                // distribution setting is 0, goes to the room dialog instead of the server
                // check-in. That path returns success without a message, so nothing is shown and
                // the queue just refreshes.
                if (q.IsOrdinary == 0 && q.DoctorID == null && q.RoomID == null && Config.CheckInIsDistributionQueue(q.DepartmentID) == 0)
                {
                    frmDispens frm = new frmDispens { opType = OperationType.报到 };
                    frm.queueList.Add(q);
                    frm.ShowDialog(this);
                    return new Reslut { IsSuccess = true };
                }
                Reslut res = oNBfl.CheckIn(q, h);
                // The ticket is printed only after a successful check-in and when the parameter
                // reads 1.
                if (res.IsSuccess && oCBfl.GetConfigIntValue("1100023", "") == 1)
                {
                    PrintTicket(q);
                }
                return res;
            }, (int)QueueState.UnCheckIn);
        }

        private void btnCenelCheckIn_Click(object sender, EventArgs e)
        {
            DoSelected(OperationType.CancelCheckIn, (q, h) => oNBfl.CancelCheckIn(One(q), One(h)), (int)QueueState.CheckIn);
        }

        private void btnCancelQueue_Click(object sender, EventArgs e)
        {
            // Cancelling the queue has no state restriction.
            DoSelected(OperationType.CancelQueue, (q, h) => oNBfl.CancelQueue(One(q), One(h)));
        }

        private void btnPassReturn_Click(object sender, EventArgs e)
        {
            DoSelected(OperationType.过号返回, (q, h) => oNBfl.PassReturn(One(q), One(h)), (int)QueueState.Pass);
        }

        /// <summary>
        /// 复诊：已诊结的患者回到排队；需要转诊时打开转诊窗口
        /// </summary>
        private void btnTreatmentCheckIn_Click(object sender, EventArgs e)
        {
            DoSelected(OperationType.接诊, (q, h) =>
            {
                Reslut res = oNBfl.TreatmentCheckIn(One(q), One(h));
                if (res.IsSuccess && res.IsTransferTreatment)
                {
                    OpenReferral(One(q));
                }
                return res;
            }, (int)StateCode.Complete_Treatment);
        }

        /// <summary>
        /// 过号：由患者的医生（诊室）过号
        /// </summary>
        private void btnPass1_Click(object sender, EventArgs e)
        {
            // Passing is allowed for waiting and for called patients; it uses the doctor's BFL
            // with the nurse's log model.
            DoSelected(OperationType.Pass, (q, h) => oDBfl.Pass(One(q), h), (int)QueueState.CheckIn, (int)QueueState.Call);
        }

        /// <summary>
        /// 预叫：请患者到其医生（诊室）门前候诊
        /// </summary>
        private void btnAppointmentCall_Click(object sender, EventArgs e)
        {
            DoSelected(OperationType.预呼叫, (q, h) =>
            {
                // The patient's own doctor and room become the callers, so the pre-call goes to
                // that patient's doctor or room rather than the nurse's login. IsOrdinary 1
                // selects queue type 3, and any other value selects the configured model.
                q.CallDoctorID = q.DoctorID;
                q.CallRoomID = q.RoomID;
                h.QueueType = q.IsOrdinary == 1 ? (int)NumSource.普通 : Config.ShowQueueModel;
                return oDBfl.PreQueue(q, h);
            }, (int)QueueState.CheckIn);
        }
        private void btnAppointmentCall2_Click(object sender, EventArgs e) { btnAppointmentCall_Click(sender, e); }
        private void btnAppointmentCall3_Click(object sender, EventArgs e) { btnAppointmentCall_Click(sender, e); }
        private void btnAppointmentCall4_Click(object sender, EventArgs e) { btnAppointmentCall_Click(sender, e); }

        /// <summary>
        /// 队列调整：排队中的患者移到护士输入的位置（跳号位置，1 为下一位；0 或负数按 1，如手工录入）
        /// </summary>
        private void btnQueueJump_Click(object sender, EventArgs e)
        {
            DoSelected(OperationType.Jump, (q, h) =>
            {
                // The dialog is built in code; Enter and Esc press OK and Cancel.
                Form frm = new Form { Text = "队列调整：移到第几位", ClientSize = new Size(240, 80), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false };
                TextBox txtQueueNo = new TextBox { Location = new Point(15, 12), Width = 210 };
                Button ok = new Button { Text = "确定", Location = new Point(45, 42), DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "取消", Location = new Point(135, 42), DialogResult = DialogResult.Cancel };
                frm.Controls.AddRange(new Control[] { txtQueueNo, ok, cancel });
                frm.AcceptButton = ok;
                frm.CancelButton = cancel;
                if (frm.ShowDialog(this) != DialogResult.OK)
                {
                    // Cancelling returns success without a message, so nothing is shown and the
                    // queue just refreshes.
                    return new Reslut { IsSuccess = true };
                }
                int jumpSum;
                // Non-numeric input returns a failure message without calling the server.
                if (!int.TryParse(txtQueueNo.Text, out jumpSum))
                {
                    return new Reslut { Msg = "队列号只能输入数字，请确定后重试！" };
                }
                // The queue number before the jump is logged.
                h.OperationBeforeQueueNo = q.QueueNO;
                // Positions below 1 are raised to 1: input 0 or -3 moves the patient to 1, while
                // input 4 stays 4.
                return oJBfl.Jump(new TParam<Queue> { t = q, JumpSum = Math.Max(jumpSum, 1), SourceID = q.SourceID }, h);
            }, (int)QueueState.CheckIn);
        }

        /// <summary>
        /// 转诊：选择转入的科室（诊室）
        /// </summary>
        private void btnTransferTreatment_Click(object sender, EventArgs e)
        {
            Queue queue = GetSelectQueue();
            if (queue == null)
            {
                return;
            }
            // Opens the referral dialog for one patient, whatever its state.
            OpenReferral(One(queue));
        }
        private void btnTransferTreatment2_Click(object sender, EventArgs e) { btnTransferTreatment_Click(sender, e); }
        private void btnTransferTreatment3_Click(object sender, EventArgs e) { btnTransferTreatment_Click(sender, e); }

        private void OpenReferral(List<Queue> queues)
        {
            frmReferral frm = new frmReferral();
            frm.queueList.AddRange(queues);
            frm.ShowDialog(this);
            // The queue is refreshed when the dialog closes, whatever was done in it.
            RefreshQueue();
        }

        /// <summary>
        /// 指定转诊：转到患者诊室配置的转诊地址
        /// </summary>
        private void Referralbtn_Click(object sender, EventArgs e)
        {
            Queue queue = GetSelectQueue();
            if (queue == null)
            {
                return;
            }
            // The setting is checked for the patient's department, not the login department.
            if (!Config.IsOpenDesignatedReferral(queue.DepartmentID))
            {
                Msg.Show("该科室未开启指定转诊！");
                return;
            }
            Run(() =>
            {
                // Targets come from the patient's room, whereas the doctor window uses the
                // logged-in room.
                List<V_ReferralInfo> list = oDBfl.GetV_ReferralInfoByRoomID(new Param { RoomID = queue.RoomID });
                if (list.Count == 0)
                {
                    Msg.Show("该诊室没有配置转诊地址！");
                    return;
                }
                frmReferralInfo frm = new frmReferralInfo();
                frm.ReferralInfoList.AddRange(list);
                frm.CallList.Add(queue);
                frm.ShowDialog(this);
                RefreshQueue();
            });
        }

        /// <summary>
        /// 标识：绿色通道、加急、军人、老人、憋尿、挂起、取消挂起
        /// </summary>
        private void radialMenu1_ItemClick(object sender, EventArgs e)
        {
            BaseItem item = (BaseItem)sender;
            // The clicked item picks the server call; any item not listed means cancel suspend.
            Func<List<Queue>, Reslut> action =
                item == radialMenuItem1 ? oNBfl.GreenChannel :
                item == radialMenuItem2 ? oNBfl.Emergency :
                item == radialMenuItem3 ? oNBfl.Soldier :
                item == radialMenuItem4 ? oNBfl.OldMan :
                item == radialMenuItem5 ? oNBfl.FullBladder :
                item == radialMenuItem6 ? oNBfl.Suspend : (Func<List<Queue>, Reslut>)oNBfl.CancelSuspend;
            // No states are passed, so every state is accepted here.
            DoSelected(OperationType.Time, (q, h) => action(One(q)));
        }

        private void 挂起ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Suspending needs a waiting patient; cancelling a suspension needs state 7.
            DoSelected(OperationType.Time, (q, h) => oNBfl.Suspend(One(q)), (int)QueueState.CheckIn);
        }

        private void 取消挂起ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoSelected(OperationType.Time, (q, h) => oNBfl.CancelSuspend(One(q)), 7);
        }
        #endregion

        #region 批量操作
        /// <summary>
        /// 批量报到：在未报到页签勾选患者，确定后逐个报到
        /// </summary>
        private void btnBatchCheckIn_Click(object sender, EventArgs e)
        {
            // The tab is switched while batch mode is still off, so the tab-change handler does
            // not cancel the batch being started.
            stcQueue.SelectedTabIndex = stcQueue.Tabs.IndexOf(stiNonCheckin);
            IsSingleCheck = false;
            ColUnCheckInCheck.Visible = btnYes.Visible = btnNo.Visible = true;
            dgUnCheckIn.ReadOnly = false;
            foreach (DataGridViewColumn column in dgUnCheckIn.Columns)
            {
                // Only the tick column stays editable.
                column.ReadOnly = column != ColUnCheckInCheck;
            }
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            // EndEdit commits a tick still being edited before the values are read.
            dgUnCheckIn.EndEdit();
            // Convert.ToBoolean gives false for a null cell value, so rows never ticked are
            // skipped.
            CheckQueueList = dgUnCheckIn.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells[ColUnCheckInCheck.Index].Value)).Select(r => (Queue)r.DataBoundItem).ToList();
            if (CheckQueueList.Count == 0)
            {
                Msg.Show("没有勾选到可以操作的患者，请确认后重试！");
                return;
            }
            Run(() =>
            {
                // Patients are checked in one at a time, each with its own log model. The first
                // failure is shown with the patient's name and stops the rest, while earlier
                // patients stay checked in.
                foreach (Queue queue in CheckQueueList)
                {
                    Reslut res = oNBfl.CheckIn(queue, OperationHelp.For(queue, OperationType.报到));
                    if (!res.IsSuccess)
                    {
                        Msg.Show(string.Format("{0}：{1}", queue.PatiInfoName, res.Msg));
                        break;
                    }
                }
            });
            // Batch mode ends and the queue refreshes even after a failure or an exception.
            btnNo_Click(sender, e);
            RefreshQueue();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            IsSingleCheck = true;
            CheckQueueList.Clear();
            ColUnCheckInCheck.Visible = btnYes.Visible = btnNo.Visible = false;
            dgUnCheckIn.ReadOnly = true;
        }

        /// <summary>
        /// 当前页签表格中的全部患者（批量操作的范围），确认后返回；没有患者或不确认时为 null
        /// </summary>
        private List<Queue> ConfirmBatch(string action, int state)
        {
            // The range is every patient of the given state in queueList, not only the rows of the
            // current tab.
            List<Queue> list = queueList.Where(a => a.StateID == state).ToList();
            if (list.Count == 0)
            {
                Msg.Show("没有可以操作的患者，请确认后重试！");
                return null;
            }
            // The confirmation lists the names joined with 、; only OK returns the list.
            return Msg.Show(string.Format("确定对以下{0}位患者{1}吗？\r\n{2}", list.Count, action, string.Join("、", list.Select(a => a.PatiInfoName)))) == DialogResult.OK ? list : null;
        }

        private void btnBatchPassReturn_Click(object sender, EventArgs e)
        {
            List<Queue> list = ConfirmBatch("过号归队", (int)QueueState.Pass);
            if (list != null)
            {
                // One log model per patient, in the same order as the list.
                Run(() => ShowResult(oNBfl.PassReturn(list, list.Select(q => OperationHelp.For(q, OperationType.过号返回)).ToList())));
            }
        }

        private void btnBatchTreatmentCheckIn_Click(object sender, EventArgs e)
        {
            List<Queue> list = ConfirmBatch("复诊", (int)StateCode.Complete_Treatment);
            if (list != null)
            {
                Run(() => ShowResult(oNBfl.TreatmentCheckIn(list, list.Select(q => OperationHelp.For(q, OperationType.接诊)).ToList())));
            }
        }

        private void btnBatchTransferTreatment_Click(object sender, EventArgs e)
        {
            List<Queue> list = ConfirmBatch("转诊", (int)QueueState.CheckIn);
            if (list != null)
            {
                OpenReferral(list);
            }
        }

        private void btnBacthAppointmentCall_Click(object sender, EventArgs e)
        {
            frmQueueBatch frm = new frmQueueBatch();
            // All waiting patients in queueList are handed to the batch dialog, which carries out
            // the pre-call.
            frm.SelectQeueList.AddRange(queueList.Where(a => a.StateID == (int)QueueState.CheckIn));
            frm.operationType = OperationType.预呼叫;
            frm.ShowDialog(this);
            RefreshQueue();
        }
        #endregion

        #region 打开的窗口
        /// <summary>
        /// 打开刷卡（报到）窗口
        /// </summary>
        private void CheckIn_Click(object sender, EventArgs e)
        {
            // An already open check-in window is activated instead of opening a second one.
            if (frmCheckIncs != null)
            {
                frmCheckIncs.Activate();
                return;
            }
            frmCheckIncs frm = new frmCheckIncs();
            frm.Frm = this;
            frm.Show(this);
        }

        /// <summary>
        /// 手工录入：配卡模式（参数 0200011）录入卡号
        /// </summary>
        private void btnQueueInput_Click(object sender, EventArgs e)
        {
            // A non-zero card setting opens the card input form; zero opens the form without a
            // card.
            if (Config.IsPayByCard(Config.LoginDepID) != 0)
            {
                frmQueueInput frm = new frmQueueInput();
                frm.frmNurse = this;
                frm.ShowDialog(this);
            }
            else
            {
                frmQueueInput_NoCard frm = new frmQueueInput_NoCard();
                frm.frmNurse = this;
                frm.ShowDialog(this);
            }
        }

        private void btnRemind_Click(object sender, EventArgs e)
        {
            new frmVoicePlayback { isNurseCall = 1 }.Show(this);
        }

        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            new frmPasswd().ShowDialog(this);
        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            new frmConfigs().ShowDialog(this);
        }

        /// <summary>
        /// 号源绑定：为左侧选中的医生绑定可叫号的诊室与医生
        /// </summary>
        private void btnBingCallItem_Click(object sender, EventArgs e)
        {
            // Only a doctor visit node (level 3, ModelID 1) can be bound.
            if (SelectTreeNodeLevel != 3)
            {
                Msg.Show("请先在左侧选择医生！");
                return;
            }
            V_DoctorVisitInfo v = SelectTreeNodeVisitInfo;
            frmBingCallSelectItem frm = new frmBingCallSelectItem();
            frm.v_DepCallItemInfo = new V_DepCallItemInfo { DepartmentID = v.DepartmentID, DepartmentName = v.DepartmentName, DoctorID = v.DoctorID, DoctorName = v.DoctorName, RoomID = v.RoomID, RoomName = v.RoomName };
            frm.ShowDialog(this);
        }

        private void btnSetAuth_Click(object sender, EventArgs e)
        {
            new frmItemRoom().ShowDialog(this);
        }

        /// <summary>
        /// 统计查询：今天左侧选中科室（诊室）的排队统计
        /// </summary>
        private void buttonItem4_Click(object sender, EventArgs e)
        {
            // Today runs from midnight to the next midnight; a node without a department falls
            // back to the login department.
            Run(() => ShowList("统计查询", new StatisticBFL().GetStatisticDataByDeptOrRoom(new ViewQueue { StartTime = DateTime.Today, EndTime = DateTime.Today.AddDays(1), DepartmentID = SelectTreeNodeVisitInfo.DepartmentID ?? Config.LoginDepID, RoomID = SelectTreeNodeVisitInfo.RoomID })));
        }

        /// <summary>
        /// 信息统计：今天各科室的候诊与就诊时间统计
        /// </summary>
        private void statisticalBut_Click(object sender, EventArgs e)
        {
            // The date is sent as yyyy-MM-dd text together with the selected department's name.
            Run(() => ShowList("信息统计", new StatisticalInformationBFL().GetAllStatisticalInfoBydeptid(new StatisticalInformation { PositionName = SelectTreeNodeVisitInfo.DepartmentName, CreateTime = DateTime.Today.ToString("yyyy-MM-dd") })));
        }

        /// <summary>
        /// 日志查询：今天左侧选中科室的排队操作日志（本月的日志表）
        /// </summary>
        private void QueueLogInfo_Click(object sender, EventArgs e)
        {
            // The monthly log table is chosen by yyyyMM, with this month as both begin and end;
            // the day range runs from today to tomorrow as text.
            string month = DateTime.Today.ToString("yyyyMM");
            Run(() => ShowList("日志查询", new QueueLogInfoBFL().GetQueueLogTableNameAll(new Param { DepartmentID = SelectTreeNodeVisitInfo.DepartmentID ?? Config.LoginDepID, DateTimeBeginString = month, DateTimeEndString = month, DateTimeBegin = DateTime.Today.ToString("yyyy-MM-dd"), DateTimeEnd = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") })));
        }

        private void ShowList<T>(string title, List<T> list)
        {
            Form frm = new Form { Text = title, Size = new Size(900, 500), StartPosition = FormStartPosition.CenterParent };
            // Results are shown in a read-only grid whose columns are generated from the
            // properties of T.
            frm.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = list });
            frm.Show(this);
        }

        private void btnReLogin1_Click(object sender, EventArgs e)
        {
            DoctorCalls.ReLogin(this);
        }
        private void btnReLogin2_Click(object sender, EventArgs e) { btnReLogin1_Click(sender, e); }
        private void btnReLogin3_Click(object sender, EventArgs e) { btnReLogin1_Click(sender, e); }
        #endregion

        #region 表格设置
        /// <summary>
        /// 各表格可设置显示的列（Nurse.Columns 的 Add 方法），设置按表格保存在 witLocal.xml 中，如 AllNurseTableConfig2 = "1,0,1,…"
        /// </summary>
        private Action<string, bool>[] TableConfigAdds
        {
            // The flags of a saved setting follow the order of the columns that these adders add.
            get { return new Action<string, bool>[] { AddPatiInfoName, AddSerialNumber, AddDepartmentName, AddRoomName, AddDoctorName, AddStateName, AddNote, AddUnCheckInTime, AddCheckInTime }; }
        }

        private string TableConfigKey(DataGridView grid)
        {
            // Each grid has its own key; any grid not listed, including dgQueueAll, uses the All
            // key.
            return grid == dgUnCheckIn ? "UnCheckInNurseTableConfig2" : grid == dgCheckIn ? "CheckInNurseTableConfig2" : grid == dgQueueOld ? "OldNurseTableConfig2"
                : grid == dgQueuePass ? "PassNurseTableConfig2" : grid == dgSeach ? "SearchNurseTableConfig2" : "AllNurseTableConfig2";
        }

        /// <summary>
        /// 表格的可设置列：各 Add 方法把自己的列加到清空的表格中，取出后表格的列原样恢复
        /// </summary>
        private List<DataGridViewColumn> TableConfigColumns(DataGridView grid)
        {
            // Saves the grid's columns and their visibility, clears the grid, lets the adders
            // build new columns and collects them. It then removes those columns again and puts
            // back the original columns with their visibility.
            var all = grid.Columns.Cast<DataGridViewColumn>().ToList();
            var visible = all.Select(c => c.Visible).ToList();
            grid.Columns.Clear();
            foreach (var add in TableConfigAdds)
            {
                add(TableConfigKey(grid), true);
            }
            var result = grid.Columns.Cast<DataGridViewColumn>().ToList();
            grid.Columns.Clear();
            grid.Columns.AddRange(all.ToArray());
            for (int i = 0; i < all.Count; i++)
            {
                all[i].Visible = visible[i];
            }
            return result;
        }

        private void LoadTableConfig()
        {
            foreach (DataGridView grid in Grids)
            {
                string value = ReadLocal(TableConfigKey(grid));
                // No saved value, or no witLocal.xml, leaves the designer's visibility.
                if (value == string.Empty)
                {
                    continue;
                }
                string[] checks = value.Split(',');
                var columns = TableConfigColumns(grid);
                // Extra flags or extra columns are ignored; for example, 5 flags for 9 columns set
                // only the first 5.
                for (int i = 0; i < columns.Count && i < checks.Length; i++)
                {
                    columns[i].Visible = checks[i] == "1";
                }
            }
        }

        private void btnTableConfig_Click(object sender, EventArgs e)
        {
            DataGridView grid = CurrentGrid;
            var columns = TableConfigColumns(grid);
            Form frm = new Form { Text = "表格设置", Size = new Size(260, 340), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog };
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (var column in columns)
            {
                list.Items.Add(column.HeaderText, column.Visible);
            }
            Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            frm.Controls.Add(list);
            frm.Controls.Add(ok);
            frm.AcceptButton = ok;
            if (frm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            for (int i = 0; i < columns.Count; i++)
            {
                columns[i].Visible = list.GetItemChecked(i);
            }
            // Saved as comma-joined 1/0 flags, for example 1,0,1 for three columns where the
            // second is hidden.
            SaveLocal(TableConfigKey(grid), string.Join(",", columns.Select(c => c.Visible ? "1" : "0")));
        }

        private static string LocalFile
        {
            get { return Path.Combine(Application.StartupPath, "witLocal.xml"); }
        }

        private static string ReadLocal(string key)
        {
            // A missing file reads as empty, which means no settings.
            return File.Exists(LocalFile) ? LocalConfigHelper.SelectXMLValue(key) : string.Empty;
        }

        private static void SaveLocal(string key, string value)
        {
            // Without witLocal.xml nothing is saved; the file is not created here.
            if (!File.Exists(LocalFile))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(LocalFile);
            // Keys are child elements of the NORTATRO root: a missing key element is created, and
            // an existing one is overwritten.
            XmlNode root = doc.SelectSingleNode("NORTATRO");
            XmlNode node = root.SelectSingleNode(key);
            if (node == null)
            {
                LocalConfigHelper.CreateNode(doc, root, key, value);
            }
            else
            {
                node.InnerText = value;
            }
            doc.Save(LocalFile);
        }
        #endregion

        #region 打印
        private void PrintTicket(Queue queue)
        {
            // The patient is read again by serial number, and the first match supplies the printed
            // queue number and names.
            Queue q = oNBfl.GetQueueBySerialNumber(queue)[0];
            Print(config.AppSettings.Settings["RptFileName"].Value, config.AppSettings.Settings["HospitalName"].Value, q.PrintQueueNO, q.PatiInfoName, q.DepartmentName, q.RoomName, q.DoctorName, q.Note, config.AppSettings.Settings["Printendtitle"].Value);
        }

        /// <summary>
        /// 打印排队凭条：凭条模板 RptFileName 的参数由所给的患者与医院信息填充
        /// </summary>
        public void Print(string RptFileName, string HospitalName, string PrintQueueNO, string PatiInfoName, string DepartmentName, string RoomName, string DoctorName, string Note, string Printendtitle)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>
            {
                { "Title", HospitalName },
                { "PrintQueueNo", PrintQueueNO },
                { "PatiName", PatiInfoName },
                { "DepartmentName", DepartmentName },
                { "RoomName", RoomName },
                { "DoctorName", DoctorName },
                { "Note", Note },
                { "endtitle", Printendtitle }
            };
            string msg = string.Empty;
            // A non-zero return from FastRpt.Print counts as failure, and its message is shown.
            if (new FastRpt().Print(RptFileName, dic, null, ref msg) != 0)
            {
                Msg.Show(msg);
            }
        }
        #endregion
    }
}
