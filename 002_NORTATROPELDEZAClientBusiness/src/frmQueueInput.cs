/*
 * Lets a nurse add a patient to a visit queue by hand: starred fields are checked, then a Queue
 * and a Param are built and sent through QueueInputBFL.InsertQueue. On load the department list is
 * bound. The card type, queue type, department, room and doctor are then preset, either from the
 * visit selected in the owning Nurse form or from values the last add saved with
 * LocalConfigHelper. Choosing a department reloads the room and doctor lists. Card type and queue
 * type decide which star labels are visible, and btnAdd_Click treats a visible star as "required
 * and copied". A background loop started from Load polls the card reader every 100 ms and marshals
 * each card number to the UI thread for a patient lookup; LoopFlag ends it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using System.Configuration;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Client.Business;

using System.Runtime.InteropServices;
using System.Threading;
using NORTATRO.PELDEZA.RptManager;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Drive;
using System.Media;
using NORTATRO.PELDEZA.Client.Common;

namespace NORTATRO.PELDEZA.Client.Business
{
    public partial class frmQueueInput : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// Owning Nurse form. Load reads its mode and selection without a null check, so it must be
        /// assigned before the form is shown; btnAdd_Click does check it for null before refreshing
        /// it.
        /// </summary>
        public Nurse frmNurse;

        public frmQueueInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form for a known patient with the card and name boxes prefilled. A non-empty
        /// patiID is sent as PatiInfoID instead of the card number, and it makes a successful add
        /// stop the reader loop and close the form.
        /// </summary>
        public frmQueueInput(string patiID, string cardNo, string patiName)
        {
            InitializeComponent();
            this.PatiID = patiID;
            this.txtCardNo.Text = cardNo;
            this.txtName.Text = patiName;
        }

        /// <summary>
        /// Full lists behind the bound combo boxes. The room and doctor key handlers bind filtered
        /// copies, so these keep every entry for an empty search.
        /// </summary>
        private List<V_NurseDepartment> DepDataSource = new List<V_NurseDepartment>();
        private List<Room> RoomDataSource = new List<Room>();
        private List<Employee> DoctorDataSource = new List<Employee>();
        /// <summary>
        /// Last patient lookup result; only the first entry's name is used.
        /// </summary>
        private List<Search_Data_exchange_pati> pati = new List<Search_Data_exchange_pati>();
        private V_NurseDepartment SelectDepInfo = new V_NurseDepartment();
        private string SelectDepId = string.Empty;
        private string PatiID = string.Empty;
        /// <summary>
        /// Business layer objects for the queue insert and lookups, nurse queue queries and numeric
        /// config values.
        /// </summary>
        QueueInputBFL QiBFL = new QueueInputBFL();
        NurseBFL oNBfl = new NurseBFL();
        ConfigsBFL oCBfl = new ConfigsBFL();
        /// <summary>
        /// Executable configuration opened once per form; btnAdd_Click reads the report file,
        /// hospital name and print footer from its appSettings.
        /// </summary>
        Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        /// <summary>
        /// 更新科室列表
        /// </summary>
        private void updateDepTxtBox()
        {
            try
            {
                // Departments linked to the logged-in employee. ValueMember and DisplayMember are
                // set before DataSource so the selection change raised by binding already sees
                // department ids.
                DepDataSource = QiBFL.GetDepartmentByNurse(new Param { EmployeeID = Config.LoginID });
                txtDep.ValueMember = "DepartmentID";
                txtDep.DisplayMember = "DepartmentName";
                txtDep.DataSource = DepDataSource;
            }
            catch (Exception ex)
            {
                // On failure the full exception text is shown and the previously bound list stays
                // in place.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 更新诊室下拉列表
        /// </summary>
        private void updateRoomTxtBox(string DepId)
        {
            try
            {
                List<Room> Tmp = QiBFL.GetRoomByDepId(new Param { DepartmentID = DepId });
                // Only rooms whose ModelID is 2 are offered; rooms with ModelID 1, 2 and 2 leave
                // two entries in the list.
                RoomDataSource = Tmp.Where(a => a.ModelID == 2).ToList();
                txtRoom.ValueMember = "RoomID";
                txtRoom.DisplayMember = "RoomName";
                txtRoom.DataSource = RoomDataSource;

                // Binding selects the first room. That selection is kept only when rooms exist and
                // the room star is visible, so a room is preselected only when it is required.
                if (RoomDataSource.Count() == 0 || !lblCheckRoom.Visible)
                {
                    txtRoom.Text = string.Empty;
                    txtRoom.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 更新医生下拉列表
        /// </summary>
        private void updateDoctorTxtBox(string DepId)
        {
            try
            {
                DoctorDataSource = QiBFL.GetDoctorByDepId(new Param { DepartmentID = DepId });
                txtDoctor.ValueMember = "DoctorID";
                txtDoctor.DisplayMember = "DoctorName";
                txtDoctor.DataSource = DoctorDataSource;

                // Same clearing rule as the room list, keyed on the doctor star.
                if (DoctorDataSource.Count() == 0 || !lblCheckDoctor.Visible)
                {
                    txtDoctor.Text = string.Empty;
                    txtDoctor.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 更新左上角选用者信息
        /// </summary>
        private void UpdateUserInfo()
        {
            lblName.Text = Config.LoginName;
            lblEmpType.Text = Config.Title;
            lblDepartmentName.Text = Config.LoginDepName;
            lblRoomName.Text = Config.LoginRoomName;
            // Shown as four-digit year, month and day separated by the Chinese unit characters.
            lblDate.Text = DateTime.Now.ToString("yyyy年MM月dd日");
        }

        /// <summary>
        /// 清空输入框
        /// </summary>
        private void EmptyText()
        {
            // Department, room, doctor, card type and queue type are left unchanged, so the next
            // patient goes into the same queue.
            this.txtCardNo.Text = string.Empty;
            this.txtName.Text = string.Empty;
            this.txtSex.Text = string.Empty;
            this.txtItem.Text = string.Empty;
            this.txtQueueNo.Text = string.Empty;

            this.txtCardNo.Focus();//光标回到卡号文本框
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void frmQueueInput_Load(object sender, EventArgs e)
        {
            // Ten digits made of the month, day, hour, minute and second; btnAdd_Click makes a new
            // one after each successful add.
            txtSerialNumber.Text = DateTime.Now.ToString("MMddHHmmss");
            // Index 1 is 专家号 and queue type index 0 is 指定诊室, so by default the room is required.
            // These assignments fire the selection handlers that set the stars before the preset
            // steps below.
            this.txtCardType.SelectedIndex = 1;
            this.txtQueueType.SelectedIndex = 0;
            this.txtSex.SelectedIndex = 0;
            // Typing in the room and doctor boxes suggests and appends matching list items.
            this.txtRoom.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.txtRoom.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtDoctor.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.txtDoctor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            UpdateUserInfo();
            // Binding the departments also loads the rooms and doctors for the first department.
            updateDepTxtBox();
            this.txtCardNo.Focus();

            // Starts the background card reader loop, which runs until LoopFlag is cleared.
            CardId();

            V_DoctorVisitInfo Cvi = new V_DoctorVisitInfo();
            // In tree mode the visit comes from the selected node only when it is a level-1 node;
            // otherwise Cvi stays a new instance. In list mode the Nurse form's selected visit is
            // used.
            if (frmNurse.rdoIsTreeModel.Checked)
            {
                TreeNode node = frmNurse.tvDoctorList.SelectedNode;
                if (null != node)
                {
                    if (node.Level == 1)
                    {
                        Cvi = node.Tag as V_DoctorVisitInfo;
                    }
                }
            }
            else
            {
                Cvi = frmNurse.selectVisitInfo;
            }

            // For ModelID 1, 2 or 3 the department is set first, because its change handler
            // rebinds and clears the room and doctor lists. Card and queue type then show the
            // right star, and only after that are room or doctor set. ModelID 2 with
            // IsDisplayOrdinary 0 gives 专家号, 指定诊室 and the visit's room; ModelID 3 with
            // IsDisplayOrdinary 0 sets only the department and 专家号.
            if (new int[] { 1, 2, 3 }.Contains(Cvi.ModelID))
            {

                txtDep.SelectedValue = Cvi.DepartmentID;

                if (Cvi.IsDisplayOrdinary == 0)
                {
                    txtCardType.Text = "专家号";
                    if (Cvi.ModelID == 1)
                    {
                        txtQueueType.Text = "指定医师";
                        txtDoctor.SelectedValue = Cvi.DoctorID;
                    }
                    else if (Cvi.ModelID == 2)
                    {
                        txtQueueType.Text = "指定诊室";
                        txtRoom.SelectedValue = Cvi.RoomID;
                    }
                }
                else
                {
                    // Any IsDisplayOrdinary other than 0 becomes 普通号, which disables room, doctor
                    // and queue type.
                    this.txtCardType.Text = "普通号";
                }

            }
            else if (!string.IsNullOrEmpty(LocalConfigHelper.SelectXMLValue("InputModel")))
            {
                // Without a usable visit, the card type, queue type, department and room or doctor
                // from the last saved add are restored, in the same order and for the same reason
                // as above.
                this.txtCardType.Text = LocalConfigHelper.SelectXMLValue("InputModel");
                this.txtQueueType.Text = LocalConfigHelper.SelectXMLValue("InputISRoom");

                txtDep.SelectedValue = LocalConfigHelper.SelectXMLValue("InputDepID");
                // Only the id matching the saved queue type is restored; the other one stays
                // cleared.
                if (LocalConfigHelper.SelectXMLValue("InputISRoom") == "指定诊室")
                {
                    txtRoom.SelectedValue = LocalConfigHelper.SelectXMLValue("InputRoomID");
                }
                else if (LocalConfigHelper.SelectXMLValue("InputISRoom") == "指定医师")
                {
                    txtDoctor.SelectedValue = LocalConfigHelper.SelectXMLValue("InputDoctorID");
                }
            }

        }

        /// <summary>
        /// 科室下拉框选择
        /// </summary>
        private void txtDep_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue is treated as an empty department id. The first
            // matching department decides whether an examination item is required: DepartmentType
            // 1 means no item is needed.
            string selectDepId = Convert.ToString(txtDep.SelectedValue);
            // Both lists reload on every change. A room or doctor chosen for the previous
            // department becomes the new list's first entry when its star is visible, and no
            // selection otherwise.
            updateRoomTxtBox(selectDepId);
            updateDoctorTxtBox(selectDepId);
            if (!string.IsNullOrEmpty(selectDepId))
            {
                // Holds the chosen department's record for the item rule below.
                SelectDepInfo = DepDataSource.Where(a => a.DepartmentID == selectDepId).ToList()[0];

                if (SelectDepInfo.DepartmentType == 1)
                {
                    // With txtItem disabled and its star hidden, btnAdd_Click stores the card type
                    // text in RsrctypeID instead of an item.
                    txtItem.Enabled = false;
                    lblCheckItem.Visible = false;
                }
                else
                {
                    txtItem.Enabled = true;
                    lblCheckItem.Visible = true;
                }
            }

        }

        /// <summary>
        /// 号型下拉框选择
        /// </summary>
        private void txtCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 普通号 disables room, doctor and queue type and hides their stars. 专家号 enables queue
            // type; then 指定诊室 requires the room, and any other queue type requires the doctor.
            if (txtCardType.Text == "普通号")
            {
                txtRoom.Enabled = false;
                txtDoctor.Enabled = false;
                lblCheckRoom.Visible = false;
                lblCheckDoctor.Visible = false;
                txtQueueType.Enabled = false;
                lblCheckQueueType.Visible = false;
            }
            else
            {
                txtQueueType.Enabled = true;
                lblCheckQueueType.Visible = true;
                if (txtQueueType.Text == "指定诊室")
                {
                    txtRoom.Enabled = true;
                    lblCheckRoom.Visible = true;
                    txtDoctor.Enabled = false;
                    lblCheckDoctor.Visible = false;
                }
                else
                {
                    txtRoom.Enabled = false;
                    lblCheckRoom.Visible = false;
                    txtDoctor.Enabled = true;
                    lblCheckDoctor.Visible = true;
                }
            }

            // Whichever of room or doctor is not required, or has no entries, loses its selection
            // so that btnAdd_Click does not save it as the last choice.
            if (DoctorDataSource.Count() == 0 || !lblCheckDoctor.Visible)
            {
                txtDoctor.Text = string.Empty;
                txtDoctor.SelectedIndex = -1;
            }

            if (RoomDataSource.Count() == 0 || !lblCheckRoom.Visible)
            {
                txtRoom.Text = string.Empty;
                txtRoom.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// 号型分类下拉框选择
        /// </summary>
        private void txtQueueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Queue type only matters for 专家号. Under 普通号 room and doctor stay disabled and only
            // the clearing below runs.
            if (txtCardType.Text == "专家号")
            {
                if (txtQueueType.Text == "指定诊室")
                {
                    txtRoom.Enabled = true;
                    lblCheckRoom.Visible = true;
                    txtDoctor.Enabled = false;
                    lblCheckDoctor.Visible = false;
                }
                else
                {
                    txtRoom.Enabled = false;
                    lblCheckRoom.Visible = false;
                    txtDoctor.Enabled = true;
                    lblCheckDoctor.Visible = true;
                }
            }

            if (DoctorDataSource.Count() == 0 || !lblCheckDoctor.Visible)
            {
                txtDoctor.Text = string.Empty;
                txtDoctor.SelectedIndex = -1;
            }

            if (RoomDataSource.Count() == 0 || !lblCheckRoom.Visible)
            {
                txtRoom.Text = string.Empty;
                txtRoom.SelectedIndex = -1;
            }
        }

        private void txtCardType_Enter(object sender, EventArgs e)
        {
        }

        #region 下拉框实时搜索

        /// <summary>
        /// 科室下拉框
        /// </summary>
        private void txtDep_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 诊室下拉框
        /// </summary>
        private void txtRoom_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter filters the room list by the trimmed text and opens it. Up, Down and Backspace
            // leave the list as it is. Any other key closes it.
            string search = txtRoom.Text.Trim();

            if (e.KeyCode == Keys.Return)
            {
                List<Room> RDsTemp;
                if (string.IsNullOrWhiteSpace(search))
                {
                    if (RoomDataSource.Count() > 0)
                    {
                        // 绑定下拉数据源
                        txtRoom.DataSource = RoomDataSource;
                    }
                }
                else
                {
                    if (RoomDataSource.Count() > 0)
                    {
                        // Substring match on RoomName; typing 二 keeps only rooms whose name
                        // contains it. The copy is bound while RoomDataSource keeps everything, so
                        // Enter on blank text restores every room.
                        RDsTemp = RoomDataSource.Where(t => t.RoomName.Contains(search)).ToList();
                        // 绑定下拉数据源
                        txtRoom.DataSource = RDsTemp;
                    }
                }

                this.Cursor = Cursors.Arrow;//保持鼠标为arrow形状(防止和下拉款的Cursor冲突)
                txtRoom.SelectionStart = search.Length; //光标移到文本末尾
                txtRoom.DroppedDown = true;

                return;
            }
            else
            {
                // These keys return before the list is closed, so it stays open for moving through
                // it or editing.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Back)
                {
                    return;
                }

                // 隐藏下拉列表
                txtRoom.DroppedDown = false;
                this.Cursor = Cursors.Arrow;//保持鼠标为arrow形状(防止和下拉款的Cursor冲突)
                txtRoom.SelectionStart = search.Length; //光标移到文本末尾
            }
        }

        /// <summary>
        /// 医生下拉框
        /// </summary>
        private void txtDoctor_KeyDown(object sender, KeyEventArgs e)
        {
            // Same behaviour as the room handler, filtering DoctorDataSource by DoctorName.
            string search = txtDoctor.Text.Trim();

            if (e.KeyCode == Keys.Return)
            {
                List<Employee> DDsTemp;
                if (string.IsNullOrWhiteSpace(search))
                {
                    if (DoctorDataSource.Count() > 0)
                    {
                        // 绑定下拉数据源
                        txtDoctor.DataSource = DoctorDataSource;
                    }
                }
                else
                {
                    if (DoctorDataSource.Count() > 0)
                    {
                        DDsTemp = DoctorDataSource.Where(t => t.DoctorName.Contains(search)).ToList();
                        // 绑定下拉数据源
                        txtDoctor.DataSource = DDsTemp;
                    }
                }

                this.Cursor = Cursors.Arrow;//保持鼠标为arrow形状(防止和下拉款的Cursor冲突)
                txtDoctor.SelectionStart = search.Length; //光标移到文本末尾
                txtDoctor.DroppedDown = true;

                return;
            }
            else
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Back)
                {
                    return;
                }

                // 隐藏下拉列表
                txtDoctor.DroppedDown = false;
                this.Cursor = Cursors.Arrow;//保持鼠标为arrow形状(防止和下拉款的Cursor冲突)
                txtDoctor.SelectionStart = search.Length; //光标移到文本末尾
            }
        }

        #endregion


        private void txtSex_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each block checks a field only when its star label is visible; a hidden field is skipped
        /// and left unset on the Queue. The first empty required field shows the shared message and
        /// stops before anything is saved.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Param p = new Param();
            Queue q = new Queue();
            if (lblCheckCard.Visible)
            {
                if (string.IsNullOrEmpty(txtCardNo.Text))
                {
                    Msg.Show("带 * 号标识的都为必填项，请确定全部输入后重试！");
                    return;
                }
                // PatiID from the patient constructor takes precedence over the typed card number.
                q.PatiInfoID = string.IsNullOrEmpty(PatiID) ? this.txtCardNo.Text.Trim() : PatiID;
            }

            if (lblCheckName.Visible)
            {
                if (string.IsNullOrEmpty(txtName.Text))
                {
                    Msg.Show("带 * 号标识的都为必填项，请确定全部输入后重试！");
                    return;
                }
                q.PatiInfoName = this.txtName.Text.Trim();
            }

            if (lblCheckDep.Visible)
            {
                if (null == txtDep.SelectedValue)
                {
                    Msg.Show("带 * 号标识的都为必填项，请确定全部输入后重试！");
                    return;
                }
                q.DepartmentID = txtDep.SelectedValue.ToString();
                q.DepartmentName = txtDep.Text;
            }
            if (lblCheckRoom.Visible)
            {
                if (null == txtRoom.SelectedValue)
                {
                    Msg.Show("带 * 号标识的都为必填项，请确定全部输入后重试！");
                    return;
                }
                q.RoomID = txtRoom.SelectedValue.ToString();
                q.RoomName = txtRoom.Text;
                // A room queue sets QueueType 2 and a doctor queue sets 1. The doctor block runs
                // later, so it wins if both stars are visible; for 普通号 both are replaced further
                // down.
                p.QueueType = 2;
            }
            if (lblCheckDoctor.Visible)
            {
                if (null == txtDoctor.SelectedValue)
                {
                    Msg.Show("带 * 号标识的都为必填项，请确定全部输入后重试！");
                    return;
                }
                q.DoctorID = txtDoctor.SelectedValue.ToString();
                q.DoctorName = txtDoctor.Text;
                p.QueueType = 1;
            }

            // Departments that require an item send the item text as RsrctypeID; all others send
            // the card type text.
            if (lblCheckItem.Visible)
            {
                if (string.IsNullOrEmpty(txtItem.Text))
                {
                    Msg.Show("带 * 号标识的都为必填项，请确定全部输入后重试！");
                    return;
                }
                q.RsrctypeID = txtItem.Text;
            }
            else
            {
                q.RsrctypeID = txtCardType.Text;//挂号类型
            }

            try
            {
                // Blank means no jump. A positive number jumps to that position, and zero or a
                // negative number jumps to 1: "7" gives JumpSum 7 and "-3" gives 1. Non-numeric
                // text or a value beyond Int32 throws; it is logged, a message is shown and the
                // add ends.
                if (!string.IsNullOrEmpty(this.txtQueueNo.Text))
                {
                    if (Convert.ToInt32(this.txtQueueNo.Text) > 0)
                    {
                        p.JumpSum = Convert.ToInt32(this.txtQueueNo.Text);
                    }
                    else
                    {
                        p.JumpSum = 1;
                    }
                    p.IsJump = true;
                }
                else
                {
                    p.IsJump = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodInfo.GetCurrentMethod().Name + "():" + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                Msg.Show("队列号只能输入数字，请确定后重试！");
                return;
            }

            // The choices are saved after validation and before the insert, so Load restores them
            // next time even if the insert fails. Room and doctor ids are written only when
            // selected, so otherwise the earlier saved id remains.
            LocalConfigHelper.UpdateXMLValue("InputModel", this.txtCardType.Text);
            LocalConfigHelper.UpdateXMLValue("InputISRoom", this.txtQueueType.Text);

            LocalConfigHelper.UpdateXMLValue("InputDepID", this.txtDep.SelectedValue.ToString());
            if (null != txtDoctor.SelectedValue)
            {
                LocalConfigHelper.UpdateXMLValue("InputDoctorID", this.txtDoctor.SelectedValue.ToString());
            }
            if (null != txtRoom.SelectedValue)
            {
                LocalConfigHelper.UpdateXMLValue("InputRoomID", this.txtRoom.SelectedValue.ToString());
            }

            // A fresh GUID identifies the entry. The session, source, order type, order, state and
            // emergency level are fixed values, and all four time fields share one timestamp
            // string.
            q.QueueID = Guid.NewGuid().ToString();
            q.SerialNumber = txtSerialNumber.Text;
            q.IsOrdinary = this.txtCardType.Text == "普通号" ? 1 : 0;
            q.PatiSex = this.txtSex.Text;
            q.WorkSessionID = "3";
            q.IsDelete = 0;
            q.SourceID = "040100100";
            q.QueueOrderType = "A";
            q.QueueOrder = 5;
            q.StateID = 1;
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            q.ValidDate = time;
            q.AppointmentTime = time;
            q.RegDate = time;
            q.CheckInTime = time;
            q.EmergencyLevel = 0;
            q.Note = "手工录入";
            // 普通号 replaces any room or doctor queue type with NumSource.普通.
            p.QueueType = this.txtCardType.Text == "普通号" ? (int)NumSource.普通 : p.QueueType;
            p.queue = q;
            Reslut R = QiBFL.InsertQueue(p);
            // Any message from the insert is shown, whether or not it succeeded.
            if (!string.IsNullOrEmpty(R.Msg))
            {
                Msg.Show(R.Msg);
            }

            if (R.IsSuccess)
            {
                // Prints only when config key 1100022 returns 1. The queue is read back by serial
                // number, and the first row supplies the slip fields, combined with the report
                // file, hospital name and footer from appSettings.
                if (oCBfl.GetConfigIntValue("1100022", "") == 1)
                {
                    List<Queue> queues = oNBfl.GetQueueBySerialNumber(q);

                    Nurse nurse = new Nurse();
                    nurse.Print(config.AppSettings.Settings["RptFileName"].Value,
                        config.AppSettings.Settings["HospitalName"].Value, //医院名称
                        queues[0].PrintQueueNO,//队列号
                        queues[0].PatiInfoName, //患者姓名
                        queues[0].DepartmentName,//科室名称
                        queues[0].RoomName,//诊室名称
                        queues[0].DoctorName,//医生姓名（如果有具体到医生的时候才显示，不然不显示）
                        queues[0].Note.ToString(),//号型（普通门诊，特需门诊，专家门诊）后台返回
                        config.AppSettings.Settings["Printendtitle"].Value); //打印单下部的医院名称前面字符串
                }
                
                // Refreshes the Nurse form's tree or card view so the new entry appears there.
                if (frmNurse != null && frmNurse.rdoIsTreeModel.Checked)
                {
                    frmNurse.UpdateTableBySelectNode();
                }
                else if (frmNurse != null)
                {
                    frmNurse.UpdateQueueBySelectCardVisitInfo();
                }
                // A form opened for a specific patient stops the reader loop and closes after one
                // add. Otherwise a new serial number is made and the patient fields are cleared
                // for the next entry.
                if (!string.IsNullOrEmpty(PatiID))
                {
                    this.LoopFlag = false;
                    this.Close();
                }
                txtSerialNumber.Text = DateTime.Now.ToString("MMddHHmmss");
                EmptyText();

            }

        }

        /// <summary>
        /// 清空按钮
        /// </summary>
        private void btnEmpty_Click(object sender, EventArgs e)
        {
            EmptyText();
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // LoopFlag is cleared before closing so the reader loop ends.
            this.LoopFlag = false;
            this.Close();
        }

        /// <summary>
        /// Handle of the BeginInvoke call that runs the reader loop.
        /// </summary>
        public IAsyncResult asyncResult = null;
        public delegate void FlushClient(String str1);//定义一个带一个string参数的委托
        /// <summary>
        /// Read by the reader loop on its own thread. It is set false by the Close button, by the
        /// matched window message and by a successful single-patient add.
        /// </summary>
        private bool LoopFlag = true;
        string cardId;
        /// <summary>
        /// Managed thread id of the most recently started reader loop; it is static, so every
        /// instance of this form shares it.
        /// </summary>
        public static int ThreadID = 0;
        
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter looks up the typed card number. An unknown card shows a message and keeps the
            // current name; otherwise the first match's name fills txtName.
            if (e.KeyData == Keys.Return)
            {
                pati = QiBFL.GetPatiCardID(new Param() { PatiInfoID = this.txtCardNo.Text.Trim() });
                if (pati == null || pati.Count == 0)
                {
                    Msg.Show("查询无数据，请确认后重试！");
                    return;
                }
                else
                {
                    this.txtName.Text = pati[0].PatiName;
                }
            }
        }

        public void CardId()
        {
            // The loop runs on a thread-pool thread through delegate BeginInvoke. Each pass reads
            // a card id via frm, hands a non-empty id to ThreadFunction, then sleeps 100 ms, and
            // it exits only when LoopFlag becomes false.
            asyncResult = new Action(() =>
            {
                ThreadID = Thread.CurrentThread.ManagedThreadId;
                while (LoopFlag)
                {

                    cardId=frm.XYCardId();
                    if (!string.IsNullOrEmpty(cardId))
                    {
                        ThreadFunction(cardId);
                    }
                    Thread.Sleep(100);//这条语句必须有,以便给写数据读数据时间,另 能让用户界面有被刷新机会,否则用户界面无法知道哪些发生变化.
                    Application.DoEvents();
                }
            }).BeginInvoke(null, null);

        } 

        /// <summary>
        /// When both the message number and WParam match these values, LoopFlag is cleared and the
        /// form closes instead of passing the message on. Every other message goes to the base
        /// handler.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x112 && msg.WParam == (IntPtr)0xF060)
            {
                this.LoopFlag = false;
                this.Close();
            }
            else
            {
                base.WndProc(ref msg);
            }
        }

        /// <summary>
        /// Reader object polled by the loop in CardId; it is created together with the form.
        /// </summary>
        NORTATRO.PELDEZA.Drive.FrmTest frm = new NORTATRO.PELDEZA.Drive.FrmTest();
        
        /// <summary>
        /// The reader's device name, key and UID buffers; nothing reads them.
        /// </summary>
        StringBuilder devname = new StringBuilder("USB1");
        StringBuilder Key = new StringBuilder(50);
        byte[] UID = new byte[5];

        private void ThreadFunction(string Str)
        {

            // Called from the reader thread, so it re-invokes itself on the UI thread through
            // FlushClient. Invoke blocks the reader loop until the update and lookup finish.
            if (txtCardNo.InvokeRequired)//不是创建控件线程调用的
            {
                FlushClient fc = new FlushClient(ThreadFunction);//实例化该委托,引用ThreadFunction方法
                this.Invoke(fc, new object[] { Str });//通过代理调用刷新方法
            }
            else
            {

                // A card id from the reader replaces whatever was typed. An unknown card keeps the
                // old name and, unlike the Enter key path, shows no message.
                this.txtCardNo.Text = Str;
                pati = QiBFL.GetPatiCardID(new Param() { PatiInfoID = this.txtCardNo.Text.Trim() });
                if (pati == null || pati.Count == 0)
                {
                    return;
                }
                this.txtName.Text = pati[0].PatiName;
            }

        }
    }
}
