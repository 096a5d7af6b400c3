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
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.View;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 门诊医生工作站：按钮与表格事件（叫号、预叫、重呼、过号、诊结、转诊、停诊/开诊、检索、表格设置）。
    /// 与 DoctorFrm/frmDoctor_New.cs 同名的处理同其做法，表格多一个“全部”与“检索结果”。
    /// </summary>
    public partial class frmDoctor_Outpatient
    {
        /// <summary>
        /// 排队类型：勾选“全诊室队列”时为全部，否则按配置的排队模式
        /// </summary>
        private int? QueueTypeNow
        {
            get { return rdIsOrdinary.Checked ? (int)QueueType.all : Config.ShowQueueModel; }
        }

        /// <summary>
        /// 操作日志：登录人与排队类型
        /// </summary>
        private HelpModel Operator()
        {
            return new HelpModel
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
                QueueType = QueueTypeNow,
            };
        }

        /// <summary>
        /// 本医生本诊室的叫号患者（不指定患者时由服务端选下一位）
        /// </summary>
        private Queue CallerQueue(Queue queue)
        {
            queue.DepartmentID = queue.DepartmentID ?? Config.LoginDepID;
            queue.CallDoctorID = Config.LoginID;
            queue.DoctorName = Config.LoginName;
            queue.CallRoomID = Config.LoginRoomId;
            queue.RoomName = Config.LoginRoomName;
            queue.IsOrdinary = QueueTypeNow;
            return queue;
        }

        /// <summary>
        /// 执行结果：失败时提示，成功时刷新队列
        /// </summary>
        private void Done(Reslut reslut)
        {
            if (!reslut.IsSuccess)
            {
                Msg.Show(reslut.Msg);
            }
            UpdateQueueInfo();
        }

        /// <summary>
        /// 当前页选中行的患者，没有选中时为 null
        /// </summary>
        private Queue GetSelectQueue()
        {
            DataGridViewX[] grids = { dgQueueAll, dgCheckIn, dgQueueOld, dgQueuePass, dgSeach };
            int index = stcQueue.SelectedTabIndex;
            if (index < 0 || index >= grids.Length || grids[index].CurrentRow == null)
            {
                return null;
            }
            object selectSerNo = grids[index].CurrentRow.Cells["ColSerialNumber" + (index + 1)].Value;
            return queueList.FirstOrDefault(a => selectSerNo != null && a.SerialNumber == selectSerNo.ToString());
        }

        /// <summary>
        /// 正在呼叫的患者，没有时为确认后的选中患者
        /// </summary>
        private List<Queue> CalledOrSelected(string operation)
        {
            if (CallList.Count > 0)
            {
                return CallList.ToList();
            }
            Queue selectQueue = GetSelectQueue();
            if (null == selectQueue)
            {
                Msg.Show(string.Format("没有选择到可以{0}的患者！", operation));
                return null;
            }
            if (DialogResult.OK != Msg.Show(string.Format("是否对患者:{0}进行{1}？", selectQueue.PatiInfoName, operation)))
            {
                return null;
            }
            return queueList.Where(a => a.SerialNumber == selectQueue.SerialNumber).ToList();
        }

        #region 业务

        /// <summary>
        /// 顺序叫号
        /// </summary>
        private void btnCall_Click(object sender, EventArgs e)
        {
            Done(oDBfl.Call(CallerQueue(new Queue()), Operator()));
        }

        /// <summary>
        /// 双击叫号：呼叫选中的患者
        /// </summary>
        private void Call()
        {
            Queue selectQueue = GetSelectQueue();
            if (null == selectQueue)
            {
                Msg.Show("没有选择到可以呼叫的患者！");
                return;
            }
            Done(oDBfl.Call(CallerQueue(selectQueue), Operator()));
        }

        /// <summary>
        /// 预呼叫（开启呼叫归队验证时为归队）
        /// </summary>
        private void btnAppointmentCall_Click(object sender, EventArgs e)
        {
            if (Config.IsCallRegression(Config.LoginDepID) != 0)
            {
                if (CallList.Count == 0)
                {
                    Msg.Show("当前没有呼叫患者无法归队！");
                    return;
                }
                Done(oDBfl.Regression(CallList, Operator()));
                return;
            }
            Queue selectQueue = new Queue();
            if (Config.PreCallModel(Config.LoginDepID) == 0)
            {
                selectQueue = GetSelectQueue();
                if (null == selectQueue)
                {
                    Msg.Show("没有勾选到可以操作的患者，请确认后重试！");
                    return;
                }
            }
            Done(oDBfl.PreQueue(CallerQueue(selectQueue), Operator()));
        }

        /// <summary>
        /// 重呼
        /// </summary>
        private void btnCallAgain_Click(object sender, EventArgs e)
        {
            if (CallList.Count == 0)
            {
                Msg.Show("当前没有呼叫患者无法重呼！");
                return;
            }
            Reslut reslut = oDBfl.CallAgain(CallList[0], Operator());
            if (!reslut.IsSuccess)
            {
                Msg.Show(reslut.Msg);
            }
        }

        /// <summary>
        /// 诊结
        /// </summary>
        private void btnTreatmentEnd_Click(object sender, EventArgs e)
        {
            List<Queue> endList = CalledOrSelected("诊结");
            if (endList != null)
            {
                Done(oDBfl.TreatmentEnd(endList, Operator()));
            }
        }

        /// <summary>
        /// 过号
        /// </summary>
        private void btnPass_Click(object sender, EventArgs e)
        {
            List<Queue> passList = CalledOrSelected("过号");
            if (passList != null)
            {
                Done(oDBfl.Pass(passList, Operator()));
            }
        }

        /// <summary>
        /// 转诊：正在呼叫的患者转入本诊室配置的转诊地址（一个时直接转入，多个时选择）
        /// </summary>
        private void btnTransferTreatment_Click(object sender, EventArgs e)
        {
            if (CallList.Count == 0)
            {
                Msg.Show("当前没有呼叫患者无法转诊！");
                return;
            }
            List<V_ReferralInfo> list = oDBfl.GetV_ReferralInfoByRoomID(new Param() { RoomID = Config.LoginRoomId });
            if (list.Count == 0)
            {
                Msg.Show("您没有配置转诊地址！");
                return;
            }
            if (list.Count > 1)
            {
                frmReferralInfo frm = new frmReferralInfo();
                frm.ReferralInfoList.AddRange(list);
                frm.CallList.AddRange(CallList);
                frm.ShowDialog();
                UpdateQueueInfo();
                return;
            }
            ReferralHelpModel model = new ReferralHelpModel();
            model.queueList.AddRange(CallList);
            model.ReferralInfo = list[0];
            HelpModel help = OperationHelp.For(CallList[0], OperationType.转诊);
            help.TransferTreatment_DepID = list[0].toDepartmentID;
            help.TransferTreatment_DepName = list[0].toDepartmentName;
            help.TransferTreatment_RoomID = list[0].referraltype == "1" ? list[0].toReferralID : null;
            help.TransferTreatment_RoomName = list[0].referraltype == "1" ? list[0].toReferralName : null;
            help.TransferTreatment_DoctorID = list[0].referraltype == "2" ? list[0].toReferralID : null;
            help.TransferTreatment_DoctorName = list[0].referraltype == "2" ? list[0].toReferralName : null;
            Done(oDBfl.Referral(model, help));
        }

        /// <summary>
        /// 批量转诊：开启指定转诊时同转诊，否则为批量窗体
        /// </summary>
        private void btnBatchTransferTreatment_Click(object sender, EventArgs e)
        {
            if (CallList.Count > 0 && Config.IsOpenDesignatedReferral(Config.LoginDepID))
            {
                btnTransferTreatment_Click(sender, e);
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
            List<Queue>[] lists = { queueList, CheckInList, QueueOldList, PassList, seachList };
            frmQueueBatch frm = new frmQueueBatch();
            frm.SelectQeueList.AddRange(lists[Math.Max(0, stcQueue.SelectedTabIndex)]);
            frm.operationType = opType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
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
        private void btnStart_Click(object sender, EventArgs e)
        {
            oDBfl.OpenVisit(new Queue
            {
                DepartmentID = Config.LoginDepID,
                DepartmentName = Config.LoginDepName,
                DoctorID = Config.ShowQueueModel == (int)Config.QueueModel.Doctor ? Config.LoginID : null,
                RoomID = Config.ShowQueueModel == (int)Config.QueueModel.Doctor ? null : Config.LoginRoomId,
                CallDoctorID = Config.LoginID,
                CallRoomID = Config.LoginRoomId,
                DoctorName = Config.LoginName,
                RoomName = Config.LoginRoomName,
            });
        }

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
            dgAllSelectRowIndex = dgCheckInSelectRowIndex = dgQueueOldSelectRowIndex = dgQueuePassSelectRowIndex = -1;
            UpdateQueueInfo();
        }

        private void dgQueueAll_CellClick(object sender, DataGridViewCellEventArgs e)
        {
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
        /// 双击患者叫号（表头除外）
        /// </summary>
        private void dgQueue_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                Call();
            }
        }
        private void dgQueueAll_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { dgQueue_CellDoubleClick(sender, e); }
        private void dgCheckIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { dgQueue_CellDoubleClick(sender, e); }
        private void dgQueueOld_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { dgQueue_CellDoubleClick(sender, e); }
        private void dgQueuePass_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { dgQueue_CellDoubleClick(sender, e); }
        private void dgSeach_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { dgQueue_CellDoubleClick(sender, e); }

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
            seachList = queueList.Where(a => (a.PatiInfoName ?? "").Contains(seachText) || a.PrintQueueNO == seachText || a.PatiInfoID == seachText).ToList();
            dgSeach.DataSource = seachList;
            stiQueueSeach.Text = string.Format("检索结果({0})", seachList.Count);
            stcQueue.SelectedTabIndex = 4;
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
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
            dgSelectRowIndex = Math.Min(Math.Max(dgSelectRowIndex, 0), dg.Rows.Count - 1);
            dg.CurrentCell = dg.Rows[dgSelectRowIndex].Cells[serialNumberColunm];
            return dgSelectRowIndex;
        }

        #endregion

        #region 表格设置（witLocal.xml 中本医生的 Doctor 节点，每个表格一个 V_TableConfig 列表）

        static readonly string[] TableConfigNames = { "AllDoctorTableConfig2", "CheckInDoctorTableConfig2", "OldDoctorTableConfig2", "PassDoctorTableConfig2", "SearchDoctorTableConfig2" };

        /// <summary>
        /// 可设置的列（GetConcent 的字段）与其列名
        /// </summary>
        static readonly string[] TableConfigFields = { "PrintQueueNO", "PatiInfoName", "StateID", "Note", "AppointmentTime", "Treatmentbegintime", "PassNumberTime", "RsrctypeID" };
        static readonly string[] TableConfigColumns = { "排队号", "患者姓名", "候诊状态", "备注", "应到时间", "看诊时间", "过号时间", "科室类型" };

        static List<V_TableConfig> TableConfigRows(Func<int, bool> check)
        {
            return TableConfigFields.Select((f, i) => new V_TableConfig { Index = i, Field = f, Column = TableConfigColumns[i], Check = check(i) }).ToList();
        }

        static readonly XmlSerializer TableConfigSerializer = new XmlSerializer(typeof(List<V_TableConfig>));

        /// <summary>
        /// 本医生的表格设置节点，没有时为 null（create 时新建）
        /// </summary>
        private XmlElement DoctorTableConfig(XmlDocument xmlDoc, bool create)
        {
            string file = Application.StartupPath + @"\witLocal.xml";
            if (!File.Exists(file))
            {
                return null;
            }
            xmlDoc.Load(file);
            XmlNode root = xmlDoc.SelectSingleNode("NORTATRO");
            XmlElement doctor = root.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.Name == "Doctor" && x.GetAttribute("DoctorID") == Config.LoginID);
            if (doctor == null && create)
            {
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
            XmlElement doctor = DoctorTableConfig(new XmlDocument(), false);
            if (doctor == null || TableConfigNames.All(name => doctor.GetElementsByTagName(name).Count == 0))
            {
                return;
            }
            foreach (DataGridViewX dg in new[] { dgQueueAll, dgCheckIn, dgQueueOld, dgQueuePass, dgSeach })
            {
                dg.Columns.Clear();
            }
            AddSerialNumber(null, true);
            foreach (string name in TableConfigNames)
            {
                XmlNodeList nodes = doctor.GetElementsByTagName(name);
                List<V_TableConfig> rows = nodes.Count == 0 ? TableConfigRows(f => true)
                    : (List<V_TableConfig>)TableConfigSerializer.Deserialize(new XmlNodeReader(nodes[0].FirstChild));
                foreach (V_TableConfig row in rows.OrderBy(a => a.Index))
                {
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
            string name = TableConfigNames[Math.Max(0, stcQueue.SelectedTabIndex)];
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            list.Items.AddRange(TableConfigColumns);
            Form frm = new Form { Text = "表格设置", StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog };
            Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            frm.Controls.Add(list);
            frm.Controls.Add(ok);
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement doctor = DoctorTableConfig(xmlDoc, true);
            if (doctor == null || frm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            List<V_TableConfig> rows = TableConfigRows(i => list.GetItemChecked(i));
            foreach (XmlNode old in doctor.GetElementsByTagName(name).OfType<XmlNode>().ToList())
            {
                doctor.RemoveChild(old);
            }
            XmlElement node = xmlDoc.CreateElement(name);
            using (XmlWriter writer = node.CreateNavigator().AppendChild())
            {
                TableConfigSerializer.Serialize(writer, rows);
            }
            doctor.AppendChild(node);
            xmlDoc.Save(Application.StartupPath + @"\witLocal.xml");
            Msg.Show("表格设置已保存，重新打开窗口后生效！");
        }

        #endregion
    }
}
