/*
 * Provides a form for manually adding a patient to a visit queue without a card. On load it fills
 * the department, room and doctor lists from QueueInputBFL and presets the choices either from the
 * visit selected in the parent Nurse form or from the last values saved in the local XML settings.
 * The visibility of the "*" marker labels is the shared state: the selection handlers turn these
 * markers on and off, and btnAdd_Click treats a visible marker as a required field. On submit the
 * form builds a Queue and a Param and calls InsertQueue. It may then print a ticket, refresh the
 * parent form, and either close or clear itself for the next entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.View;


namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// Run frmNurse must be assigned before the form is shown, because the Load handler reads its
    /// controls without a null check.
    /// </summary>
    public class frmQueueInput_NoCard : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// Parent nurse form. Load reads its tree-mode radio button, its selected tree node or its
        /// selectVisitInfo. After a successful insert its queue view is refreshed, but only if this
        /// field is non-null.
        /// </summary>
        public Nurse frmNurse;
        /// <summary>
        /// Departments for the logged-in employee, bound to txtDep. txtDep_SelectedIndexChanged
        /// looks up the selected department's full record here.
        /// </summary>
        List<V_NurseDepartment> DepDataSource = new List<V_NurseDepartment>();
        /// <summary>
        /// Rooms of the current department with ModelID 2. The Enter-key filter always starts from
        /// this full list, even after the combo has been rebound to a filtered subset.
        /// </summary>
        List<Room> RoomDataSource = new List<Room>();
        /// <summary>
        /// Doctors of the current department. It serves as the unfiltered source for the doctor
        /// Enter-key filter, the same way RoomDataSource does for rooms.
        /// </summary>
        List<Employee> DoctorDataSource = new List<Employee>();

        /// <summary>
        /// Record of the last department selected. Its DepartmentType decides QueueOrderType at
        /// insert time. Until a department is chosen, it is an empty instance with default values.
        /// </summary>
        V_NurseDepartment SelectDepInfo = new V_NurseDepartment();
        string SelectDepId = string.Empty;
        /// <summary>
        /// Patient id passed from the caller. When it is empty, PatiInfoID falls back to the
        /// generated serial number and the form stays open after an insert. When it is set, the
        /// form closes after a successful insert.
        /// </summary>
        string PatiID = string.Empty;
        QueueInputBFL QiBFL = new QueueInputBFL();
        NurseBFL oNBfl = new NurseBFL();
        ConfigsBFL oCBfl = new ConfigsBFL();
        /// <summary>
        /// Application configuration, opened once. It is read only when printing, for the
        /// RptFileName, HospitalName and Printendtitle settings.
        /// </summary>
        System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        private System.ComponentModel.IContainer components = null;

        public frmQueueInput_NoCard()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used when the patient is already known. The name is prefilled, and PatiID is kept for
        /// PatiInfoID and the close-after-add behaviour.
        /// </summary>
        public frmQueueInput_NoCard(string patiID,string patiName)
        {
            InitializeComponent();
            PatiID = patiID;
            this.txtName.Text = patiName;

        }
        /// <summary>
        /// Loads the departments for Common.Config.LoginID into txtDep. ValueMember and
        /// DisplayMember are set before DataSource so the binding uses DepartmentID and
        /// DepartmentName. On an exception the full exception text is shown and the previous list
        /// stays bound.
        /// </summary>
        private void updateDepTxtBox()
        {
            try
            {
                DepDataSource = QiBFL.GetDepartmentByNurse(new Param()
                {
                    EmployeeID = Common.Config.LoginID

                });//动态获取当前护士权存在
                this.txtDep.ValueMember = "DepartmentID";
                this.txtDep.DisplayMember = "DepartmentName";
                this.txtDep.DataSource = DepDataSource;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// DepId can be null when no department is selected. Only rooms whose ModelID is 2 are
        /// kept. If the list is empty or the room marker is hidden, the selection is cleared so
        /// that no room id is saved to the XML settings by btnAdd_Click.
        /// </summary>
        private void updateRoomTxtBox(string DepId)
        {
            try
            {
                var p = QiBFL.GetRoomByDepId(new Param()
                {
                    DepartmentID = DepId
                });
                this.RoomDataSource = p.Where(a => a.ModelID == 2).ToList();

                this.txtRoom.ValueMember = "RoomID";
                this.txtRoom.DisplayMember = "RoomName";
                this.txtRoom.DataSource = RoomDataSource;

                if (RoomDataSource.Count() == 0 || !lblCheckRoom.Visible)
                {
                    this.txtRoom.Text = string.Empty;
                    this.txtRoom.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same pattern as updateRoomTxtBox but with no ModelID filter. The doctor selection is
        /// cleared when there are no doctors or when a doctor is not required.
        /// </summary>
        private void updateDoctorTxtBox(string DepId)
        {
            try
            {
                DoctorDataSource = QiBFL.GetDoctorByDepId(new Param() { DepartmentID = DepId });
                this.txtDoctor.ValueMember = "DoctorID";
                this.txtDoctor.DisplayMember = "DoctorName";
                this.txtDoctor.DataSource = DoctorDataSource;

                if (DoctorDataSource.Count() == 0 || !lblCheckDoctor.Visible)
                {
                    this.txtDoctor.Text = string.Empty;
                    this.txtDoctor.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }
        /// <summary>
        /// Copies the login name, title, department and room from Common.Config into the status
        /// bar. The current date is written as year, month and day followed by the Chinese unit
        /// characters.
        /// </summary>
        private void UpdateUserInfo()
        {
            lblName.Text = Common.Config.LoginName;
            lblEmpType.Text = Common.Config.Title;
            lblDepartmentName.Text = Common.Config.LoginDepName;
            lblRoomName.Text = Common.Config.LoginRoomName;
            lblDate.Text = System.DateTime.Now.ToString("yyyy年MM月dd日");
        }
        /// <summary>
        /// Clears only the per-patient fields. Department, room, doctor, card type and queue type
        /// are kept so that consecutive entries reuse them.
        /// </summary>
        private void EmptyText()
        {
            this.txtName.Text = string.Empty;

            this.txtSex.Text = string.Empty;
            this.txtItem.Text = string.Empty;
            this.txtQueueNo.Text = string.Empty;
        }
        private void frmQueueInput_Load(object sender, EventArgs e)
        {
            // Index 1 of txtCardType is 专家号 and index 0 of txtQueueType is 指定诊室, so the form opens
            // as an expert-room entry. Setting these runs their SelectedIndexChanged handlers
            // before any department is loaded.
            this.txtCardType.SelectedIndex = 1;
            this.txtQueueType.SelectedIndex = 0;
            this.txtSex.SelectedIndex = 0;
            txtRoom.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtRoom.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtDoctor.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtDoctor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

            UpdateUserInfo();
            updateDepTxtBox();

            V_DoctorVisitInfo selectInfo = new V_DoctorVisitInfo();

            // In tree mode only a level-1 node carries visit info in its Tag. For any other node,
            // or when nothing is selected, selectInfo stays as the empty default instance.
            if (frmNurse.rdoIsTreeModel.Checked)
            {

                TreeNode selectNode = this.frmNurse.tvDoctorList.SelectedNode;
                if (null != selectNode)
                {
                    if (selectNode.Level == 1)
                    {
                        selectInfo = selectNode.Tag as V_DoctorVisitInfo;

                    }
                }
            }
            else
            {
                selectInfo = this.frmNurse.selectVisitInfo;
            }

            // For visit models 1, 2 and 3 the department is set first. Its SelectedIndexChanged
            // handler reloads the room and doctor lists, which the later SelectedValue assignments
            // pick from. Model 1 presets a doctor, model 2 a room, and model 3 only the department
            // and card type.
            if (new int[] { 1, 2, 3 }.Contains(selectInfo.ModelID))
            {
                this.txtDep.SelectedValue = selectInfo.DepartmentID;

                // Setting the card type and queue type texts runs their handlers, which can clear
                // the room and doctor. For that reason the room or doctor value is assigned last.
                if (selectInfo.IsDisplayOrdinary == 0)
                {
                    this.txtCardType.Text = "专家号";
                    if (selectInfo.ModelID == 1)
                    {
                        this.txtQueueType.Text = "指定医师";
                        this.txtDoctor.SelectedValue = selectInfo.DoctorID;
                    }
                    else if (selectInfo.ModelID == 2)
                    {
                        this.txtQueueType.Text = "指定诊室";
                        this.txtRoom.SelectedValue = selectInfo.RoomID;
                    }

                }
                else
                {
                    this.txtCardType.Text = "普通号";
                }
            }
            else
            {
                // Otherwise the last submission is restored from the keys written by btnAdd_Click,
                // but only when an InputModel value was saved. The saved InputISRoom decides
                // whether the room id or the doctor id is restored.
                if (!string.IsNullOrEmpty(Common.LocalConfigHelper.SelectXMLValue("InputModel")))
                {
                    this.txtCardType.Text = Common.LocalConfigHelper.SelectXMLValue("InputModel");

                    this.txtQueueType.Text = Common.LocalConfigHelper.SelectXMLValue("InputISRoom");
                    this.txtDep.SelectedValue = Common.LocalConfigHelper.SelectXMLValue("InputDepID");
                    if (Common.LocalConfigHelper.SelectXMLValue("InputISRoom") == "指定诊室")
                    {
                        this.txtRoom.SelectedValue = Common.LocalConfigHelper.SelectXMLValue("InputRoomID");
                    }
                    else if (Common.LocalConfigHelper.SelectXMLValue("InputISRoom") == "指定医师")
                    {
                        this.txtDoctor.SelectedValue = Common.LocalConfigHelper.SelectXMLValue("InputDoctorID");
                    }

                }
            }


        }

        /// <summary>
        /// Runs on every department change. The room and doctor lists are reloaded even when the id
        /// is null. When an id is present, the department record is looked up and the item and sex
        /// requirements are updated.
        /// </summary>
        private void txtDep_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectDepId = null;

            if (this.txtDep.SelectedValue != null) selectDepId = this.txtDep.SelectedValue.ToString();
            updateRoomTxtBox(selectDepId);
            updateDoctorTxtBox(selectDepId);

            if (!string.IsNullOrEmpty(selectDepId))
            {
                SelectDepInfo = DepDataSource.Where(a => a.DepartmentID == selectDepId).ToList()[0];
                // For DepartmentType 1 the item box is disabled and its marker hidden.
                // btnAdd_Click then sends the card type text as RsrctypeID instead of an item.
                if (SelectDepInfo.DepartmentType == 1)//检验科室 不显示检查项目
                {
                    txtItem.Enabled = false;
                    this.lblCheckItem.Visible = false;
                }
                else
                {
                    txtItem.Enabled = true;
                    this.lblCheckItem.Visible = true;
                }

                // When IsSexDiscrimination returns 1 for this department, sex becomes a required
                // field.
                if (Common.Config.IsSexDiscrimination(selectDepId) == 1)
                {
                    lblSexCheck.Visible = true;
                }
                else
                {
                    lblSexCheck.Visible = false;
                }
            }
        }

        /// <summary>
        /// 普通号 hides every room, doctor and queue-type marker, so btnAdd_Click sends neither a room
        /// nor a doctor. 专家号 makes the queue type required, plus exactly one of room (for 指定诊室) or
        /// doctor (for any other queue type).
        /// </summary>
        private void txtCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtCardType.Text == "普通号")
            {
                this.txtRoom.Enabled = false;
                this.txtDoctor.Enabled = false;
                lblCheckRoom.Visible = false;
                lblCheckDoctor.Visible = false;
                this.txtQueueType.Enabled = false;
                this.lblCheckQueueType.Visible = false;
            }
            else
            {
                this.txtQueueType.Enabled = true;
                this.lblCheckQueueType.Visible = true;
                if (this.txtQueueType.Text == "指定诊室")
                {
                    this.txtRoom.Enabled = true;
                    lblCheckRoom.Visible = true;
                    this.txtDoctor.Enabled = false;
                    lblCheckDoctor.Visible = false;
                }
                else
                {
                    this.txtRoom.Enabled = false;
                    lblCheckRoom.Visible = false;
                    this.txtDoctor.Enabled = true;
                    lblCheckDoctor.Visible = true;
                }
            }

            // After the markers change, any combo that is empty or no longer required is cleared.
            // This keeps stale ids out of the saved XML settings.
            if (DoctorDataSource.Count() == 0 || !lblCheckDoctor.Visible)
            {
                this.txtDoctor.Text = string.Empty;
                this.txtDoctor.SelectedIndex = -1;

            }
            if (RoomDataSource.Count() == 0 || !lblCheckRoom.Visible)
            {
                this.txtRoom.Text = string.Empty;
                this.txtRoom.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Changes which markers are visible only under 专家号. Under 普通号 the room and doctor markers
        /// stay hidden, so the clearing steps below blank both combos.
        /// </summary>
        private void txtQueueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtCardType.Text == "专家号")
            {
                if (this.txtQueueType.Text == "指定诊室")
                {
                    this.txtRoom.Enabled = true;
                    lblCheckRoom.Visible = true;
                    this.txtDoctor.Enabled = false;
                    lblCheckDoctor.Visible = false;
                }
                else
                {
                    this.txtRoom.Enabled = false;
                    lblCheckRoom.Visible = false;
                    this.txtDoctor.Enabled = true;
                    lblCheckDoctor.Visible = true;
                }
            }
            if (DoctorDataSource.Count() == 0 || !lblCheckDoctor.Visible)
            {
                this.txtDoctor.Text = string.Empty;
                this.txtDoctor.SelectedIndex = -1;

            }
            if (RoomDataSource.Count() == 0 || !lblCheckRoom.Visible)
            {
                this.txtRoom.Text = string.Empty;
                this.txtRoom.SelectedIndex = -1;
            }
        }

        private void txtCardType_Enter(object sender, EventArgs e)
        {
        }

        private void txtDep_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter filters the full RoomDataSource by rooms whose name contains the trimmed text, for
        /// example "3" keeps every room with a 3 in its name. Empty text restores the full list.
        /// The caret is then placed after the typed text and the dropdown is opened.
        /// </summary>
        private void txtRoom_KeyDown(object sender, KeyEventArgs e)
        {
            string search = this.txtRoom.Text.Trim();


            if (e.KeyCode == Keys.Return)//enter
            {
                if (string.IsNullOrWhiteSpace(search))
                {
                    if (RoomDataSource.Count() > 0)
                    {
                        this.txtRoom.DataSource = RoomDataSource;
                    }
                }
                else
                {
                    if (RoomDataSource.Count() > 0)
                    {
                        var p = RoomDataSource.Where(t => t.RoomName.Contains(search)).ToList();
                        this.txtRoom.DataSource = p;
                    }
                }

                this.Cursor = Cursors.Arrow;
                this.txtRoom.SelectionStart = search.Length;
                this.txtRoom.DroppedDown = true;


            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Back)
            {
            }
            else
            {
                this.txtRoom.DroppedDown = false;

                this.Cursor = Cursors.Arrow;
                this.txtRoom.SelectionStart = search.Length;

            }
        }

        /// <summary>
        /// Mirrors txtRoom_KeyDown, matching on DoctorName within DoctorDataSource.
        /// </summary>
        private void txtDoctor_KeyDown(object sender, KeyEventArgs e)
        {
            string search = this.txtDoctor.Text.Trim();


            if (e.KeyCode == Keys.Return)//enter
            {
                if (string.IsNullOrWhiteSpace(search))
                {
                    if (DoctorDataSource.Count() > 0)
                    {
                        this.txtDoctor.DataSource = DoctorDataSource;
                    }
                }
                else
                {
                    if (DoctorDataSource.Count() > 0)
                    {
                        var p = DoctorDataSource.Where(t => t.DoctorName.Contains(search)).ToList();
                        this.txtDoctor.DataSource = p;
                    }
                }

                this.Cursor = Cursors.Arrow;
                this.txtDoctor.SelectionStart = search.Length;
                this.txtDoctor.DroppedDown = true;


            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Back)
            {
            }
            else
            {
                this.txtDoctor.DroppedDown = false;

                this.Cursor = Cursors.Arrow;
                this.txtDoctor.SelectionStart = search.Length;

            }
        }

        private void txtSex_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each field is validated only while its "*" marker is visible. The first missing one
        /// shows the shared message and returns before anything is saved or sent.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Param param = new Param();
            Queue queue = new Queue();
            if (lblCheckName.Visible)
            {
                if (string.IsNullOrEmpty(this.txtName.Text))
                {
                    Msg.Show("带 * 号标识的都为必填项，请确定全部输入后重试！");
                    return;
                }
                queue.PatiInfoName = this.txtName.Text.Trim();

            }
            if (lblCheckDep.Visible)
            {
                if (null == this.txtDep.SelectedValue)
                {
                    Msg.Show("带 * 号标识的都为必填项，请确定全部输入后重试！");
                    return;
                }
                queue.DepartmentID = this.txtDep.SelectedValue.ToString();
                queue.DepartmentName = this.txtDep.Text;

            }

            if (lblCheckRoom.Visible)
            {
                if (null == this.txtRoom.SelectedValue)
                {
                    Msg.Show("带 * 号标识的都为必填项，请确定全部输入后重试！");
                    return;
                }
                queue.RoomID = this.txtRoom.SelectedValue.ToString();
                queue.RoomName = this.txtRoom.Text;

                // The queue type is 2 for a room and 1 for a doctor. Only one of the two markers
                // is visible at a time, and the 普通号 check further below overrides both with 3.
                param.QueueType = 2;
            }
            if (lblCheckDoctor.Visible)
            {
                if (null == this.txtDoctor.SelectedValue)
                {
                    Msg.Show("带 * 号标识的都为必填项，请确定全部输入后重试！");
                    return;
                }
                queue.DoctorID = this.txtDoctor.SelectedValue.ToString();
                queue.DoctorName = this.txtDoctor.Text;

                param.QueueType = 1;
            }
            // Sex is only checked here when required. Its text is sent in PatiSex later in every
            // case.
            if (lblSexCheck.Visible)
            {
                if (string.IsNullOrEmpty(this.txtSex.Text))
                {
                    Msg.Show("带 * 号标识的都为必填项，请确定全部输入后重试！");
                    return;
                }
            }
            // When item entry is not required, RsrctypeID falls back to the card type text, for
            // example 普通号.
            if (lblCheckItem.Visible)
            {
                if (string.IsNullOrEmpty(this.txtItem.Text))
                {
                    Msg.Show("带 * 号标识的都为必填项，请确定全部输入后重试！");
                    return;
                }

                queue.RsrctypeID = this.txtItem.Text;
            }
            else
            {
                queue.RsrctypeID = this.txtCardType.Text;

            }

            try
            {
                // A non-empty position jumps the queue. For example, "3" gives JumpSum 3, while
                // "0" or "-2" gives 1. Text that cannot be parsed as an int throws, is logged, and
                // aborts the add. Empty text leaves IsJump false.
                if (!string.IsNullOrEmpty(this.txtQueueNo.Text))
                {
                    if (Convert.ToInt32(this.txtQueueNo.Text) > 0)
                    {
                        param.JumpSum = Convert.ToInt32(this.txtQueueNo.Text);
                    }
                    else
                    {
                        param.JumpSum = 1;
                    }
                    param.IsJump = true;
                }
                else
                {
                    param.IsJump = false;
                }
            }
            catch (Exception ex)
            {
                Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                Msg.Show("队列号只能输入数字，请确定后重试！");

                return;
            }

            // The selections are saved before the insert, so they persist even if InsertQueue
            // fails. Load restores them the next time the form opens without a model 1–3 visit.
            Common.LocalConfigHelper.UpdateXMLValue("InputModel", this.txtCardType.Text);
            Common.LocalConfigHelper.UpdateXMLValue("InputISRoom", this.txtQueueType.Text);
            Common.LocalConfigHelper.UpdateXMLValue("InputDepID", this.txtDep.SelectedValue.ToString());

            if (!(null == this.txtDoctor.SelectedValue))
            {
                Common.LocalConfigHelper.UpdateXMLValue("InputDoctorID", this.txtDoctor.SelectedValue.ToString());
            }
            if (!(null == this.txtRoom.SelectedValue))
            {
                Common.LocalConfigHelper.UpdateXMLValue("InputRoomID", this.txtRoom.SelectedValue.ToString());
            }


            // SerialNumber has ten digits, running from month to second. It doubles as PatiInfoID
            // when no patient id was given, and the print step uses it to read back the inserted
            // row.
            queue.QueueID = Guid.NewGuid().ToString();
            queue.SerialNumber = DateTime.Now.ToString("MMddHHmmss");
            queue.PatiInfoID = string.IsNullOrEmpty(PatiID) ? queue.SerialNumber : PatiID;
            queue.IsOrdinary = this.txtCardType.Text == "普通号" ? 1 : 0;
            queue.WorkSessionID = "3";
            queue.IsDelete = 0;
            queue.SourceID = "040100100";
            // The order type is A for a DepartmentType 1 department and B otherwise, using the
            // record from the last department change.
            queue.QueueOrderType = this.SelectDepInfo.DepartmentType == 1 ? "A" : "B";
            queue.QueueOrder = 5;//手工录入的默认第五位
            queue.StateID = 1;
            // One timestamp string is shared by the valid, appointment, registration and check-in
            // times, so all four match exactly.
            string CurrDtStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            queue.ValidDate = CurrDtStr;
            queue.AppointmentTime = CurrDtStr;
            queue.RegDate = CurrDtStr;
            queue.CheckInTime = CurrDtStr;
            queue.EmergencyLevel = 0;
            queue.Note = "手工录入";

            // 普通号 always overrides the room (2) or doctor (1) queue type chosen above.
            param.QueueType = this.txtCardType.Text == "普通号" ? (int)NumSource.普通 : param.QueueType;
            queue.PatiSex = this.txtSex.Text;
            param.queue = queue;
            var result = QiBFL.InsertQueue(param);
            // Any message from the insert is shown, whether it succeeded or failed.
            if (!string.IsNullOrEmpty(result.Msg))
            {
                Msg.Show(result.Msg);
            }
            if (result.IsSuccess)
            {
                // A ticket is printed only when config key "1100022" returns 1. The first row
                // found by serial number supplies the queue number, names and note.
                if (oCBfl.GetConfigIntValue("1100022","") == 1)
                {
                    var p = oNBfl.GetQueueBySerialNumber(queue);
                    Nurse MsgPrint = new Nurse();
					MsgPrint.Print(config.AppSettings.Settings["RptFileName"].Value, config.AppSettings.Settings["HospitalName"].Value, p[0].PrintQueueNO, p[0].PatiInfoName, p[0].DepartmentName, p[0].RoomName, p[0].DoctorName, p[0].Note.ToString(), config.AppSettings.Settings["Printendtitle"].Value);
				}


                // The parent refresh matches its current view: tree mode reloads by the selected
                // node, otherwise by the selected visit card.
                if (!(null == this.frmNurse))
                {
                    if (this.frmNurse.rdoIsTreeModel.Checked)
                    {
                        this.frmNurse.UpdateTableBySelectNode();
                    }
                    else
                    {
                        this.frmNurse.UpdateQueueBySelectCardVisitInfo();
                    }
                }

                // An entry bound to a known patient closes the form. A free entry clears the
                // patient fields for the next one.
                if (!string.IsNullOrEmpty(PatiID))
                {
                    this.Close();
                }
                EmptyText();
            }



        }

        private void btnEmpty_Click(object sender, EventArgs e)
        {
            EmptyText();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 代码生成
        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then defers to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // <summary> 
        // 设计器支持所需的方法 - 不要修改这个方法的内容
        // 使用代码编辑器修改此方法的内容。
        // </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQueueInput_NoCard));
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.panelUserInfo = new DevComponents.DotNetBar.PanelEx();
            this.UserInfo = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.lblName = new DevComponents.DotNetBar.LabelItem();
            this.lblEmpType = new DevComponents.DotNetBar.LabelItem();
            this.lblDepartmentName = new DevComponents.DotNetBar.LabelItem();
            this.lblRoomName = new DevComponents.DotNetBar.LabelItem();
            this.lblDate = new DevComponents.DotNetBar.LabelItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lblSexCheck = new System.Windows.Forms.Label();
            this.lblCheckQueueType = new System.Windows.Forms.Label();
            this.txtQueueType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.lblCheckCardType = new System.Windows.Forms.Label();
            this.txtCardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtDoctor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtRoom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtDep = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblCheckItem = new System.Windows.Forms.Label();
            this.lblCheckDoctor = new System.Windows.Forms.Label();
            this.lblCheckRoom = new System.Windows.Forms.Label();
            this.lblCheckDep = new System.Windows.Forms.Label();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtSex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.txtItem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblItem = new DevComponents.DotNetBar.LabelX();
            this.txtQueueNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnEmpty = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.lblCheckName = new System.Windows.Forms.Label();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.panelUserInfo.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.metroShell1.Location = new System.Drawing.Point(1, 1);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(601, 30);
            this.metroShell1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.metroShell1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.metroShell1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.metroShell1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.metroShell1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.metroShell1.SystemText.QatDialogAddButton = "&Add >>";
            this.metroShell1.SystemText.QatDialogCancelButton = "Cancel";
            this.metroShell1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.metroShell1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.metroShell1.SystemText.QatDialogOkButton = "OK";
            this.metroShell1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.metroShell1.SystemText.QatDialogRemoveButton = "&Remove";
            this.metroShell1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.metroShell1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.metroShell1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.metroShell1.TabIndex = 1;
            this.metroShell1.TabStripFont = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroShell1.Text = "metroShell1";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "录入窗口";
            // 
            // panelUserInfo
            // 
            this.panelUserInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelUserInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelUserInfo.Controls.Add(this.UserInfo);
            this.panelUserInfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelUserInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUserInfo.Location = new System.Drawing.Point(1, 247);
            this.panelUserInfo.Name = "panelUserInfo";
            this.panelUserInfo.Size = new System.Drawing.Size(601, 21);
            this.panelUserInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelUserInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelUserInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelUserInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelUserInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelUserInfo.Style.GradientAngle = 90;
            this.panelUserInfo.TabIndex = 5;
            // 
            // UserInfo
            // 
            this.UserInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.UserInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.UserInfo.ContainerControlProcessDialogKey = true;
            this.UserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserInfo.DragDropSupport = true;
            this.UserInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UserInfo.ForeColor = System.Drawing.Color.Black;
            this.UserInfo.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblName,
            this.lblEmpType,
            this.lblDepartmentName,
            this.lblRoomName,
            this.lblDate});
            this.UserInfo.Location = new System.Drawing.Point(0, 0);
            this.UserInfo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.UserInfo.Name = "UserInfo";
            this.UserInfo.Size = new System.Drawing.Size(601, 21);
            this.UserInfo.TabIndex = 14;
            this.UserInfo.Text = "metroStatusBar1";
            // 
            // lblName
            // 
            this.lblName.Name = "lblName";
            this.lblName.Text = "张曼玉";
            // 
            // lblEmpType
            // 
            this.lblEmpType.Name = "lblEmpType";
            this.lblEmpType.Text = "分诊员";
            // 
            // lblDepartmentName
            // 
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Text = "门诊内科";
            // 
            // lblRoomName
            // 
            this.lblRoomName.Name = "lblRoomName";
            this.lblRoomName.Text = "诊室一";
            this.lblRoomName.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblDate
            // 
            this.lblDate.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "2018年09月20日";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(1, 31);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(1);
            this.panelEx1.Size = new System.Drawing.Size(601, 216);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 6;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.lblSexCheck);
            this.panelEx3.Controls.Add(this.lblCheckQueueType);
            this.panelEx3.Controls.Add(this.txtQueueType);
            this.panelEx3.Controls.Add(this.lblCheckCardType);
            this.panelEx3.Controls.Add(this.txtCardType);
            this.panelEx3.Controls.Add(this.labelX9);
            this.panelEx3.Controls.Add(this.txtDoctor);
            this.panelEx3.Controls.Add(this.txtRoom);
            this.panelEx3.Controls.Add(this.txtDep);
            this.panelEx3.Controls.Add(this.lblCheckItem);
            this.panelEx3.Controls.Add(this.lblCheckDoctor);
            this.panelEx3.Controls.Add(this.lblCheckRoom);
            this.panelEx3.Controls.Add(this.lblCheckDep);
            this.panelEx3.Controls.Add(this.labelX6);
            this.panelEx3.Controls.Add(this.txtSex);
            this.panelEx3.Controls.Add(this.txtItem);
            this.panelEx3.Controls.Add(this.lblItem);
            this.panelEx3.Controls.Add(this.txtQueueNo);
            this.panelEx3.Controls.Add(this.labelX10);
            this.panelEx3.Controls.Add(this.labelX7);
            this.panelEx3.Controls.Add(this.labelX4);
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Controls.Add(this.labelX2);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(1, 51);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(599, 164);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0;
            // 
            // lblSexCheck
            // 
            this.lblSexCheck.AutoSize = true;
            this.lblSexCheck.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSexCheck.ForeColor = System.Drawing.Color.Black;
            this.lblSexCheck.Location = new System.Drawing.Point(270, 90);
            this.lblSexCheck.Name = "lblSexCheck";
            this.lblSexCheck.Size = new System.Drawing.Size(16, 19);
            this.lblSexCheck.TabIndex = 34;
            this.lblSexCheck.Text = "*";
            this.lblSexCheck.Visible = false;
            // 
            // lblCheckQueueType
            // 
            this.lblCheckQueueType.AutoSize = true;
            this.lblCheckQueueType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckQueueType.ForeColor = System.Drawing.Color.Black;
            this.lblCheckQueueType.Location = new System.Drawing.Point(270, 14);
            this.lblCheckQueueType.Name = "lblCheckQueueType";
            this.lblCheckQueueType.Size = new System.Drawing.Size(16, 19);
            this.lblCheckQueueType.TabIndex = 33;
            this.lblCheckQueueType.Text = "*";
            this.lblCheckQueueType.Visible = false;
            // 
            // txtQueueType
            // 
            this.txtQueueType.DisplayMember = "Text";
            this.txtQueueType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtQueueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtQueueType.ForeColor = System.Drawing.Color.Black;
            this.txtQueueType.FormattingEnabled = true;
            this.txtQueueType.ItemHeight = 21;
            this.txtQueueType.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6});
            this.txtQueueType.Location = new System.Drawing.Point(177, 10);
            this.txtQueueType.Name = "txtQueueType";
            this.txtQueueType.Size = new System.Drawing.Size(87, 27);
            this.txtQueueType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtQueueType.TabIndex = 30;
            this.txtQueueType.SelectedIndexChanged += new System.EventHandler(this.txtQueueType_SelectedIndexChanged);
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "指定诊室";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "指定医师";
            // 
            // lblCheckCardType
            // 
            this.lblCheckCardType.AutoSize = true;
            this.lblCheckCardType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckCardType.ForeColor = System.Drawing.Color.Black;
            this.lblCheckCardType.Location = new System.Drawing.Point(155, 14);
            this.lblCheckCardType.Name = "lblCheckCardType";
            this.lblCheckCardType.Size = new System.Drawing.Size(16, 19);
            this.lblCheckCardType.TabIndex = 32;
            this.lblCheckCardType.Text = "*";
            // 
            // txtCardType
            // 
            this.txtCardType.DisplayMember = "Text";
            this.txtCardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtCardType.ForeColor = System.Drawing.Color.Black;
            this.txtCardType.FormattingEnabled = true;
            this.txtCardType.ItemHeight = 21;
            this.txtCardType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.txtCardType.Location = new System.Drawing.Point(63, 10);
            this.txtCardType.Name = "txtCardType";
            this.txtCardType.Size = new System.Drawing.Size(88, 27);
            this.txtCardType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtCardType.TabIndex = 29;
            this.txtCardType.SelectedIndexChanged += new System.EventHandler(this.txtCardType_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "普通号";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "专家号";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(14, 12);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(48, 23);
            this.labelX9.TabIndex = 31;
            this.labelX9.Text = "号 型 :";
            // 
            // txtDoctor
            // 
            this.txtDoctor.DisplayMember = "Text";
            this.txtDoctor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtDoctor.ForeColor = System.Drawing.Color.Black;
            this.txtDoctor.FormattingEnabled = true;
            this.txtDoctor.ItemHeight = 21;
            this.txtDoctor.Location = new System.Drawing.Point(365, 48);
            this.txtDoctor.Name = "txtDoctor";
            this.txtDoctor.Size = new System.Drawing.Size(201, 27);
            this.txtDoctor.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtDoctor.TabIndex = 6;
            this.txtDoctor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDoctor_KeyDown);
            // 
            // txtRoom
            // 
            this.txtRoom.DisplayMember = "Text";
            this.txtRoom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtRoom.ForeColor = System.Drawing.Color.Black;
            this.txtRoom.FormattingEnabled = true;
            this.txtRoom.ItemHeight = 21;
            this.txtRoom.Location = new System.Drawing.Point(63, 48);
            this.txtRoom.Name = "txtRoom";
            this.txtRoom.Size = new System.Drawing.Size(201, 27);
            this.txtRoom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtRoom.TabIndex = 5;
            this.txtRoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRoom_KeyDown);
            // 
            // txtDep
            // 
            this.txtDep.DisplayMember = "Text";
            this.txtDep.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtDep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtDep.ForeColor = System.Drawing.Color.Black;
            this.txtDep.FormattingEnabled = true;
            this.txtDep.ItemHeight = 21;
            this.txtDep.Location = new System.Drawing.Point(365, 10);
            this.txtDep.Name = "txtDep";
            this.txtDep.Size = new System.Drawing.Size(201, 27);
            this.txtDep.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtDep.TabIndex = 4;
            this.txtDep.SelectedIndexChanged += new System.EventHandler(this.txtDep_SelectedIndexChanged);
            this.txtDep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDep_KeyDown);
            // 
            // lblCheckItem
            // 
            this.lblCheckItem.AutoSize = true;
            this.lblCheckItem.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckItem.ForeColor = System.Drawing.Color.Black;
            this.lblCheckItem.Location = new System.Drawing.Point(571, 90);
            this.lblCheckItem.Name = "lblCheckItem";
            this.lblCheckItem.Size = new System.Drawing.Size(16, 19);
            this.lblCheckItem.TabIndex = 26;
            this.lblCheckItem.Text = "*";
            this.lblCheckItem.Visible = false;
            // 
            // lblCheckDoctor
            // 
            this.lblCheckDoctor.AutoSize = true;
            this.lblCheckDoctor.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckDoctor.ForeColor = System.Drawing.Color.Black;
            this.lblCheckDoctor.Location = new System.Drawing.Point(572, 52);
            this.lblCheckDoctor.Name = "lblCheckDoctor";
            this.lblCheckDoctor.Size = new System.Drawing.Size(16, 19);
            this.lblCheckDoctor.TabIndex = 22;
            this.lblCheckDoctor.Text = "*";
            this.lblCheckDoctor.Visible = false;
            // 
            // lblCheckRoom
            // 
            this.lblCheckRoom.AutoSize = true;
            this.lblCheckRoom.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckRoom.ForeColor = System.Drawing.Color.Black;
            this.lblCheckRoom.Location = new System.Drawing.Point(270, 52);
            this.lblCheckRoom.Name = "lblCheckRoom";
            this.lblCheckRoom.Size = new System.Drawing.Size(16, 19);
            this.lblCheckRoom.TabIndex = 21;
            this.lblCheckRoom.Text = "*";
            this.lblCheckRoom.Visible = false;
            // 
            // lblCheckDep
            // 
            this.lblCheckDep.AutoSize = true;
            this.lblCheckDep.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckDep.ForeColor = System.Drawing.Color.Black;
            this.lblCheckDep.Location = new System.Drawing.Point(572, 14);
            this.lblCheckDep.Name = "lblCheckDep";
            this.lblCheckDep.Size = new System.Drawing.Size(16, 19);
            this.lblCheckDep.TabIndex = 20;
            this.lblCheckDep.Text = "*";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(286, 127);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(233, 23);
            this.labelX6.TabIndex = 18;
            this.labelX6.Text = "(当前不输入则默认排在队列最后面)";
            // 
            // txtSex
            // 
            this.txtSex.DisplayMember = "Text";
            this.txtSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSex.ForeColor = System.Drawing.Color.Black;
            this.txtSex.FormattingEnabled = true;
            this.txtSex.ItemHeight = 21;
            this.txtSex.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4});
            this.txtSex.Location = new System.Drawing.Point(63, 86);
            this.txtSex.Name = "txtSex";
            this.txtSex.Size = new System.Drawing.Size(200, 27);
            this.txtSex.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtSex.TabIndex = 7;
            this.txtSex.Enter += new System.EventHandler(this.txtSex_Enter);
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "男";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "女";
            // 
            // txtItem
            // 
            this.txtItem.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtItem.Border.Class = "TextBoxBorder";
            this.txtItem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtItem.DisabledBackColor = System.Drawing.Color.White;
            this.txtItem.Enabled = false;
            this.txtItem.ForeColor = System.Drawing.Color.Black;
            this.txtItem.Location = new System.Drawing.Point(365, 86);
            this.txtItem.Name = "txtItem";
            this.txtItem.PreventEnterBeep = true;
            this.txtItem.Size = new System.Drawing.Size(200, 26);
            this.txtItem.TabIndex = 8;
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            // 
            // 
            // 
            this.lblItem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblItem.ForeColor = System.Drawing.Color.Black;
            this.lblItem.Location = new System.Drawing.Point(292, 88);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(73, 23);
            this.lblItem.TabIndex = 17;
            this.lblItem.Text = "检查项目 :";
            // 
            // txtQueueNo
            // 
            this.txtQueueNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtQueueNo.Border.Class = "TextBoxBorder";
            this.txtQueueNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQueueNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtQueueNo.ForeColor = System.Drawing.Color.Black;
            this.txtQueueNo.Location = new System.Drawing.Point(63, 124);
            this.txtQueueNo.Name = "txtQueueNo";
            this.txtQueueNo.PreventEnterBeep = true;
            this.txtQueueNo.Size = new System.Drawing.Size(200, 26);
            this.txtQueueNo.TabIndex = 9;
            this.txtQueueNo.WatermarkText = "指定录入患者的位置";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(14, 126);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(48, 23);
            this.labelX10.TabIndex = 14;
            this.labelX10.Text = "位 置 :";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(14, 88);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(48, 23);
            this.labelX7.TabIndex = 10;
            this.labelX7.Text = "性 别 :";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(317, 50);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(48, 23);
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "医 生 :";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(14, 50);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(48, 23);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "诊 室 :";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(317, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(48, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "科 室 :";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.btnClose);
            this.panelEx2.Controls.Add(this.btnEmpty);
            this.panelEx2.Controls.Add(this.btnAdd);
            this.panelEx2.Controls.Add(this.txtName);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.lblCheckName);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(599, 50);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(183, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 30);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEmpty
            // 
            this.btnEmpty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEmpty.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnEmpty.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnEmpty.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEmpty.Image = ((System.Drawing.Image)(resources.GetObject("btnEmpty.Image")));
            this.btnEmpty.Location = new System.Drawing.Point(97, 10);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(80, 30);
            this.btnEmpty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnEmpty.TabIndex = 1;
            this.btnEmpty.Text = "清空";
            this.btnEmpty.Click += new System.EventHandler(this.btnEmpty_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(11, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 30);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.DisabledBackColor = System.Drawing.Color.White;
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(365, 12);
            this.txtName.Name = "txtName";
            this.txtName.PreventEnterBeep = true;
            this.txtName.Size = new System.Drawing.Size(200, 26);
            this.txtName.TabIndex = 3;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(292, 14);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(73, 23);
            this.labelX8.TabIndex = 6;
            this.labelX8.Text = "患者姓名 :";
            // 
            // lblCheckName
            // 
            this.lblCheckName.AutoSize = true;
            this.lblCheckName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckName.ForeColor = System.Drawing.Color.Black;
            this.lblCheckName.Location = new System.Drawing.Point(572, 16);
            this.lblCheckName.Name = "lblCheckName";
            this.lblCheckName.Size = new System.Drawing.Size(16, 19);
            this.lblCheckName.TabIndex = 23;
            this.lblCheckName.Text = "*";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "专家号";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "普通号";
            // 
            // frmQueueInput_NoCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(603, 269);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelUserInfo);
            this.Controls.Add(this.metroShell1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmQueueInput_NoCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmQueueInput_Load);
            this.panelUserInfo.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.PanelEx panelUserInfo;
        private DevComponents.DotNetBar.Metro.MetroStatusBar UserInfo;
        private DevComponents.DotNetBar.LabelItem lblDate;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnEmpty;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        /// <summary>
        /// These "*" labels are the form's record of which fields are required. The selection
        /// handlers toggle them, and btnAdd_Click reads their Visible flags.
        /// </summary>
        private System.Windows.Forms.Label lblCheckItem;
        private System.Windows.Forms.Label lblCheckName;
        private System.Windows.Forms.Label lblCheckDoctor;
        private System.Windows.Forms.Label lblCheckRoom;
        private System.Windows.Forms.Label lblCheckDep;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtSex;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtItem;
        private DevComponents.DotNetBar.LabelX lblItem;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQueueNo;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtDep;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtRoom;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtDoctor;
        /// <summary>
        /// Starts hidden. Only txtCardType_SelectedIndexChanged shows it, and only for 专家号.
        /// </summary>
        private System.Windows.Forms.Label lblCheckQueueType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtQueueType;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private System.Windows.Forms.Label lblCheckCardType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtCardType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.LabelX labelX9;
        /// <summary>
        /// Starts hidden. It is shown when the selected department reports sex discrimination,
        /// which makes txtSex required.
        /// </summary>
        private System.Windows.Forms.Label lblSexCheck;
        private DevComponents.DotNetBar.LabelItem lblName;
        private DevComponents.DotNetBar.LabelItem lblEmpType;
        private DevComponents.DotNetBar.LabelItem lblDepartmentName;
        private DevComponents.DotNetBar.LabelItem lblRoomName;
    }
}
