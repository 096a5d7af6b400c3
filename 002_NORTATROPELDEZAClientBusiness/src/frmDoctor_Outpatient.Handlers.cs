/*
 * Handles the outpatient doctor window's buttons and grids. Calling actions are delegated to a
 * DoctorCalls built on first use, which reads the login, queue lists and selection through
 * callbacks and refreshes through UpdateQueueInfo. Five tabs map by index to five grids, five
 * lists and five table-config names, so those arrays must stay in the same order. Batch actions
 * hand the current tab's list to frmQueueBatch, and search filters queueList into the last tab.
 * Table settings are written to the doctor's node in witLocal.xml and applied by ColumnAdd.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevComponents.DotNetBar.Controls;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.View;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 门诊医生工作站：按钮与表格事件（叫号、预叫、重呼、过号、诊结、转诊、停诊/开诊、检索、表格设置）。
    /// 叫号操作经由 DoctorCalls（同 DoctorFrm/frmDoctor_BingCall 的做法），表格多一个“全部”与“检索结果”。
    /// </summary>
    public partial class frmDoctor_Outpatient
    {
        /// <summary>
        /// Null until Calls is first read, then reused for the life of the form.
        /// </summary>
        DoctorCalls calls;

        /// <summary>
        /// 叫号操作：本医生、本科室本诊室，勾选“全诊室队列”时为全部排队类型，否则按配置的排队模式
        /// </summary>
        private DoctorCalls Calls
        {
            get
            {
                // The settings are passed as a delegate, so a Param is built each time it is
                // invoked, from rdIsOrdinary and Config as they are at that moment. A ticked
                // rdIsOrdinary means all queue types; otherwise the configured queue model is
                // used.
                return calls ?? (calls = new DoctorCalls(() => new Param
                {
                    EmployeeID = Config.LoginID,
                    DepartmentID = Config.LoginDepID,
                    DepartmentName = Config.LoginDepName,
                    RoomID = Config.LoginRoomId,
                    RoomName = Config.LoginRoomName,
                    QueueType = rdIsOrdinary.Checked ? (int)QueueType.all : Config.ShowQueueModel,
                }, () => queueList, () => CallList, GetSelectQueue, UpdateQueueInfo));
            }
        }

        /// <summary>
        /// 当前页选中行的患者，没有选中时为 null
        /// </summary>
        private Queue GetSelectQueue()
        {
            // The order matches the tabs: 0 all, 1 checked in, 2 old, 3 passed, 4 search.
            DataGridViewX[] grids = { dgQueueAll, dgCheckIn, dgQueueOld, dgQueuePass, dgSeach };
            int index = stcQueue.SelectedTabIndex;
            // Serial column names are numbered from 1, so tab 2 uses "ColSerialNumber3". An
            // out-of-range tab index, such as -1, gives null.
            return index < 0 || index >= grids.Length ? null : DoctorCalls.RowQueue(queueList, grids[index], "ColSerialNumber" + (index + 1));
        }

        #region 业务

        private void btnCall_Click(object sender, EventArgs e) { Calls.CallNext(); }
        private void btnAppointmentCall_Click(object sender, EventArgs e) { Calls.PreCall(); }
        private void btnCallAgain_Click(object sender, EventArgs e) { Calls.CallAgain(); }
        private void btnTreatmentEnd_Click(object sender, EventArgs e) { Calls.TreatmentEnd(); }
        private void btnPass_Click(object sender, EventArgs e) { Calls.Pass(); }
        private void btnTransferTreatment_Click(object sender, EventArgs e) { Calls.Referral(); }

        /// <summary>
        /// 批量转诊：开启指定转诊时同转诊，否则为批量窗体
        /// </summary>
        private void btnBatchTransferTreatment_Click(object sender, EventArgs e)
        {
            // Single referral is used only when someone is in CallList and designated referral is
            // enabled for the login department. Otherwise the batch form opens.
            if (CallList.Count > 0 && Config.IsOpenDesignatedReferral(Config.LoginDepID))
            {
                Calls.Referral();
            }
            else
            {
                LoadBatchFrm(OperationType.转诊);
            }
        }

        /// <summary>
        /// 批量预呼叫
        /// </summary>
        private void btnBacthAppointmentCall_Click(object sender, EventArgs e)
        {
            LoadBatchFrm(OperationType.预呼叫);
        }

        /// <summary>
        /// 批量操作窗体：当前页的患者
        /// </summary>
        private void LoadBatchFrm(OperationType opType)
        {
            // Same tab order as the grids in GetSelectQueue.
            List<Queue>[] lists = { queueList, CheckInList, QueueOldList, PassList, seachList };
            frmQueueBatch frm = new frmQueueBatch();
            // Math.Max turns a tab index of -1 into 0, so with no tab selected the full queue is
            // used. AddRange copies references, so the batch form works on the same Queue objects.
            frm.SelectQeueList.AddRange(lists[Math.Max(0, stcQueue.SelectedTabIndex)]);
            frm.operationType = opType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The queue is refreshed only when the batch form returns OK.
                UpdateQueueInfo();
            }
        }

        #endregion

        #region 停诊、开诊、提醒、密码

        /// <summary>
        /// 停诊
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            new frmStopChange().ShowDialog();
        }

        /// <summary>
        /// 开诊
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e) { Calls.OpenVisit(); }

        private void btnRemind_Click(object sender, EventArgs e)
        {
            new frmVoicePlayback() { isNurseCall = 0 }.Show();
        }

        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            new frmPasswd().ShowDialog();
        }

        #endregion

        #region 表格

        private void rdIsOrdinary_CheckedChanged(object sender, EventArgs e)
        {
            // The four stored indexes are reset to -1, and SetTableRowFouces clamps -1 to 0, so
            // after switching queue scope each grid selects its first row. The search tab has no
            // stored index.
            dgAllSelectRowIndex = dgCheckInSelectRowIndex = dgQueueOldSelectRowIndex = dgQueuePassSelectRowIndex = -1;
            UpdateQueueInfo();
        }

        private void dgQueueAll_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Records the clicked row so that the selection can be restored after the next
            // refresh.
            dgAllSelectRowIndex = dgQueueAll.CurrentRow == null ? -1 : dgQueueAll.CurrentRow.Index;
        }

        private void dgCheckIn_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgCheckInSelectRowIndex = dgCheckIn.CurrentRow == null ? -1 : dgCheckIn.CurrentRow.Index;
        }

        private void dgQueueOld_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgQueueOldSelectRowIndex = dgQueueOld.CurrentRow == null ? -1 : dgQueueOld.CurrentRow.Index;
        }

        private void dgQueuePass_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgQueuePassSelectRowIndex = dgQueuePass.CurrentRow == null ? -1 : dgQueuePass.CurrentRow.Index;
        }

        /// <summary>
        /// 双击患者叫号
        /// </summary>
        private void dgQueueAll_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { Calls.CallRow(e.RowIndex); }
        /// <summary>
        /// A double-click on the header gives RowIndex -1, which is passed to CallRow unchanged.
        /// </summary>
        private void dgCheckIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { Calls.CallRow(e.RowIndex); }
        private void dgQueueOld_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { Calls.CallRow(e.RowIndex); }
        private void dgQueuePass_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { Calls.CallRow(e.RowIndex); }
        private void dgSeach_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { Calls.CallRow(e.RowIndex); }

        /// <summary>
        /// 检索：按姓名、排队号或患者号在队列中查找，结果显示在“检索结果”页
        /// </summary>
        private void btnSeach_Click(object sender, EventArgs e)
        {
            string seachText = txtSearch.Text.Trim();
            if (string.IsNullOrEmpty(seachText))
            {
                Msg.Show("请输入患者姓名或排队号后重试！");
                return;
            }
            // Searches only queueList. A patient matches when the name contains the text (a null
            // name counts as empty), or when the queue number or patient ID equals it exactly. So
            // "12" matches the queue number "12" but not "112", while a one-character name finds
            // every name containing it.
            seachList = queueList.Where(a => (a.PatiInfoName ?? "").Contains(seachText) || a.PrintQueueNO == seachText || a.PatiInfoID == seachText).ToList();
            dgSeach.DataSource = seachList;
            stiQueueSeach.Text = string.Format("检索结果({0})", seachList.Count);
            // Index 4 is the search tab, so the results are shown at once.
            stcQueue.SelectedTabIndex = 4;
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Reuses the click handler, which does not use its sender or event arguments.
                btnSeach_Click(null, null);
            }
        }

        /// <summary>
        /// 刷新后恢复表格的选中行（越界时为最后一行，空表为 -1）
        /// </summary>
        private int SetTableRowFouces(DataGridViewX dg, int dgSelectRowIndex, string serialNumberColunm)
        {
            if (dg.Rows.Count == 0)
            {
                return -1;
            }
            // The stored index is clamped to the rows now present. For example, a stored 7 with 5
            // rows gives 4, and -1 gives 0. Setting CurrentCell needs serialNumberColunm to exist
            // in the grid.
            dgSelectRowIndex = Math.Min(Math.Max(dgSelectRowIndex, 0), dg.Rows.Count - 1);
            dg.CurrentCell = dg.Rows[dgSelectRowIndex].Cells[serialNumberColunm];
            return dgSelectRowIndex;
        }

        #endregion

        #region 表格设置（witLocal.xml 中本医生的 Doctor 节点，每个表格一个 V_TableConfig 列表）

        /// <summary>
        /// Same tab order as the grids. Each name is the element that holds one grid's settings
        /// under the doctor node.
        /// </summary>
        static readonly string[] TableConfigNames = { "AllDoctorTableConfig2", "CheckInDoctorTableConfig2", "OldDoctorTableConfig2", "PassDoctorTableConfig2", "SearchDoctorTableConfig2" };

        /// <summary>
        /// 可设置的列（GetConcent 的字段）与其列名
        /// </summary>
        static readonly string[] TableConfigFields = { "PrintQueueNO", "PatiInfoName", "StateID", "Note", "AppointmentTime", "Treatmentbegintime", "PassNumberTime", "RsrctypeID" };
        /// <summary>
        /// Parallel to TableConfigFields: entry i is the header for field i and also item i in the
        /// settings list box, so both arrays must keep the same order and length.
        /// </summary>
        static readonly string[] TableConfigColumns = { "排队号", "患者姓名", "候诊状态", "备注", "应到时间", "看诊时间", "过号时间", "科室类型" };

        static List<V_TableConfig> TableConfigRows(Func<int, bool> check)
        {
            // Index records each field's position, and ColumnAdd sorts by it to restore the column
            // order.
            return TableConfigFields.Select((f, i) => new V_TableConfig { Index = i, Field = f, Column = TableConfigColumns[i], Check = check(i) }).ToList();
        }

        /// <summary>
        /// Built once and shared by the read and write paths, since building an XmlSerializer is
        /// costly.
        /// </summary>
        static readonly XmlSerializer TableConfigSerializer = new XmlSerializer(typeof(List<V_TableConfig>));

        /// <summary>
        /// 本医生的表格设置节点，没有时为 null（create 时新建）
        /// </summary>
        private XmlElement DoctorTableConfig(XmlDocument xmlDoc, bool create)
        {
            // The file must already exist. When it is absent, the method returns null: no settings
            // are read, and the settings button does nothing.
            string file = Application.StartupPath + @"\witLocal.xml";
            if (!File.Exists(file))
            {
                return null;
            }
            xmlDoc.Load(file);
            XmlNode root = xmlDoc.SelectSingleNode("NORTATRO");
            // The first Doctor child whose DoctorID attribute equals the login ID is used.
            XmlElement doctor = root.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.Name == "Doctor" && x.GetAttribute("DoctorID") == Config.LoginID);
            if (doctor == null && create)
            {
                // The new node exists only in xmlDoc until the caller saves the document.
                doctor = xmlDoc.CreateElement("Doctor");
                doctor.SetAttribute("DoctorID", Config.LoginID);
                root.AppendChild(doctor);
            }
            return doctor;
        }

        /// <summary>
        /// 按本医生保存的表格设置重建各表格的列（没有设置时保留设计器的列）
        /// </summary>
        private void ColumnAdd()
        {
            // Passing create false means that reading settings never adds a node.
            XmlElement doctor = DoctorTableConfig(new XmlDocument(), false);
            // Columns are rebuilt only when at least one grid has saved settings; otherwise the
            // designer columns stay.
            if (doctor == null || TableConfigNames.All(name => doctor.GetElementsByTagName(name).Count == 0))
            {
                return;
            }
            foreach (DataGridViewX dg in new[] { dgQueueAll, dgCheckIn, dgQueueOld, dgQueuePass, dgSeach })
            {
                // All five grids are cleared, because every grid is rebuilt below, including those
                // without saved settings.
                dg.Columns.Clear();
            }
            AddSerialNumber(null, true);
            foreach (string name in TableConfigNames)
            {
                XmlNodeList nodes = doctor.GetElementsByTagName(name);
                // A grid with no saved element gets every field ticked. Otherwise the first child
                // of its element is the serialized list written by btnTableConfig_Click.
                List<V_TableConfig> rows = nodes.Count == 0 ? TableConfigRows(f => true)
                    : (List<V_TableConfig>)TableConfigSerializer.Deserialize(new XmlNodeReader(nodes[0].FirstChild));
                foreach (V_TableConfig row in rows.OrderBy(a => a.Index))
                {
                    // Every field is passed with its Check flag, so unticked fields still reach
                    // GetConcent.
                    GetConcent(row.Field, name, row.Check);
                }
            }
            AddHide();
        }

        /// <summary>
        /// 表格设置：选择当前页表格显示的列，保存后下次打开窗口时生效
        /// </summary>
        private void btnTableConfig_Click(object sender, EventArgs e)
        {
            // The current tab picks which grid's settings are edited. A tab index of -1 falls back
            // to the first grid.
            string name = TableConfigNames[Math.Max(0, stcQueue.SelectedTabIndex)];
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            // Saved choices are not preloaded, so every box starts unticked. Saving without
            // ticking any box stores all fields as unticked.
            list.Items.AddRange(TableConfigColumns);
            Form frm = new Form { Text = "表格设置", StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog };
            Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            frm.Controls.Add(list);
            frm.Controls.Add(ok);
            XmlDocument xmlDoc = new XmlDocument();
            // The doctor node is found or created before the dialog opens. Because of the
            // short-circuit below, the dialog is never shown when witLocal.xml is missing.
            XmlElement doctor = DoctorTableConfig(xmlDoc, true);
            if (doctor == null || frm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The tick on list item i becomes the Check flag of field i.
            List<V_TableConfig> rows = TableConfigRows(i => list.GetItemChecked(i));
            // The matches are copied with ToList first, because removing nodes while walking the
            // live XmlNodeList would skip some of them.
            foreach (XmlNode old in doctor.GetElementsByTagName(name).OfType<XmlNode>().ToList())
            {
                doctor.RemoveChild(old);
            }
            XmlElement node = xmlDoc.CreateElement(name);
            System.Text.StringBuilder xml = new System.Text.StringBuilder();
            // The XML declaration is omitted because the text is inserted as an element's content,
            // where a declaration is not allowed.
            using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                TableConfigSerializer.Serialize(writer, rows);
            }
            // InnerXml parses the text into child nodes, so node.FirstChild becomes the list
            // element that ColumnAdd deserializes.
            node.InnerXml = xml.ToString();
            doctor.AppendChild(node);
            xmlDoc.Save(Application.StartupPath + @"\witLocal.xml");
            // The current grids are left unchanged; ColumnAdd applies the saved settings the next
            // time the window builds its columns.
            Msg.Show("表格设置已保存，重新打开窗口后生效！");
        }

        #endregion
    }
}
