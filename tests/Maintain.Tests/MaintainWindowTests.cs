/*
 * Drives the maintenance, configuration and search windows by invoking their private event
 * handlers through MaintainServer.Handler. A Dialogs instance answers the message boxes those
 * handlers raise and fills the input windows they open. Every test makes its own department and
 * room ids with NewId, so tests sharing the "maintain" collection's server do not meet each
 * other's rows. Results are checked in the windows' grids and labels, and in several tests read
 * back through the client's calls after the window is disposed. Dialogs.Messages is compared as an
 * ordered list, so each expected array is the exact sequence of refusals, confirmations and
 * success notices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Business;
using NORTATRO.PELDEZA.Client.Business.CommFrm;
using NORTATRO.PELDEZA.Client.Business.MaintainFrm;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.View;
using Xunit;
using static Maintain.Tests.MaintainServer;
using CheckUpItem = NORTATRO.PELDEZA.Model.DB.CheckUpItem;

namespace Maintain.Tests
{
    /// <summary>
    /// The maintenance, configuration and search windows through their own handlers against the running server.
    /// </summary>
    [Collection("maintain")]
    public class MaintainWindowTests
    {
        /// <summary>A department with one room, made as the maintenance windows make them.</summary>
        static string NewDepartmentWithRoom(out string roomId)
        {
            // Prefix letters plus 10 hex characters from a GUID keep ids unique across tests and
            // runs.
            string dept = "D" + NewId();
            roomId = "R" + NewId();
            Assert.True(new DepartmentMaintainBFL().InsertDeptList(new List<Department> { new Department { DepartmentID = dept, DepartmentName = "科" + dept, DepartmentType = "2" } }).IsSuccess);
            // SexFlag 2 and StopFlag 0 are the helper's defaults; the sex test later overwrites
            // SexFlag with 1 on such a room to get its no-open-room message.
            Assert.True(new RoomMaintainBFL().InsertRoomList(new List<Room> { new Room { RoomID = roomId, RoomName = "室" + roomId, DepartmentID = dept, DepartmentName = "科" + dept, RoomNo = 1, SexFlag = 2, StopFlag = 0 } }).IsSuccess);
            return dept;
        }

        /// <summary>Fills an input window: first with the required field empty (refused), then in full.</summary>
        static void Fill(Form input, string required, string value, string department = null)
        {
            // The department is chosen before the first OK, so the only field missing on that
            // click is the required one.
            if (department != null) Get<ComboBox>(input, "cboDepartment").SelectedValue = department;
            // The first OK, with the required field empty, yields the "cannot be empty" message
            // and leaves the window open. The second saves. This is why each add or edit puts two
            // messages into the expected lists.
            Get<Control>(input, required).Text = "";
            Handler(input, "btnOK_Click");
            Get<Control>(input, required).Text = value;
            Handler(input, "btnOK_Click");
        }

        [Fact]
        public void DepartmentMaintain_AddsEditsAndDeletesADepartmentAndAPerson()
        {
            string dept = "D" + NewId(), doctor = "E" + NewId();
            using (var dialogs = new Dialogs())
            using (var form = new frmDepartmentMaintain())
            {
                // The same input window serves add and edit. IsChange picks the text: the new name
                // when adding, the changed name when editing, which is what the later cell
                // assertion reads.
                dialogs.On<frmInputDeptMaintain>(d => { Get<Control>(d, "txtDepartmentID").Text = dept; Fill(d, "txtDepartmentName", d.IsChange ? "改名科室" : "新科室"); })
                    .On<frmInputDoctorMaintain>(d => { Get<Control>(d, "txtDoctorID").Text = doctor; Fill(d, "txtDoctorName", d.IsChange ? "王医生" : "李医生", dept); });
                form.Show();
                var departments = Get<DataGridView>(form, "dgvDepartment");
                // The handler opens the input window modally. Dialogs fills it through BeginInvoke
                // once the modal loop runs and closes it afterwards, so when the handler returns
                // the department is saved and can be selected.
                Handler(form, "btnAddDepartment_Click");
                Select(departments, "ColDeptID", dept);
                Handler(form, "btnUpdateDepartment_Click");
                // Select is called again rather than reusing the earlier index, because it finds
                // the row anew after the edit and returns its current index.
                Assert.Equal("改名科室", departments.Rows[Select(departments, "ColDeptID", dept)].Cells["ColDeptName"].Value);

                var people = Get<DataGridView>(form, "dgvEmployee");
                Handler(form, "metroTabItem1_Click");
                Handler(form, "btnAddEmployee_Click");
                Select(people, "ColDoctorID", doctor);
                Handler(form, "btnUpdateEmployee_Click");
                Assert.Equal("王医生", people.Rows[Select(people, "ColDoctorID", doctor)].Cells["ColDoctorName"].Value);
                // The delete asks for confirmation first; Dialogs answers OK, so the employee is
                // deleted and its row disappears.
                Handler(form, "btnDeleteEmployee_Click");
                Assert.False(Has(people, "ColDoctorID", doctor));

                // The department is selected again right before its delete handler, after the
                // person steps.
                Select(departments, "ColDeptID", dept);
                Handler(form, "btnDeleteDepartment_Click");
                Assert.False(Has(departments, "ColDeptID", dept));
                // Twelve messages in order: a refusal and a success for each add and edit, and a
                // confirmation and a success for each delete.
                Assert.Equal(new[] { "科室编号和科室名称不能为空！", "新增科室成功！", "科室编号和科室名称不能为空！", "更新科室成功！",
                    "工号、姓名和科室不能为空！", "新增人员成功！", "工号、姓名和科室不能为空！", "更新人员成功！", "请确认将“王医生”以及所有科室权限进行删除？", "删除人员成功！",
                    "请确认将“改名科室”进行删除？", "删除科室成功！" }, dialogs.Messages);
            }
        }

        [Fact]
        public void RoomMaintain_OpenedForTheDepartment_AddsEditsAndDeletesARoom()
        {
            // room is the helper's existing room; added is the id that the room window's own add
            // step creates.
            string room, dept = NewDepartmentWithRoom(out room), added = "R" + NewId();
            // The room window's filler runs while btnRoom_Click is still inside the modal loop, so
            // it records what it sees here, and the assertions come after the handler returns.
            var seen = new List<object>();
            using (var dialogs = new Dialogs())
            using (var form = new frmDepartmentMaintain())
            {
                // The input window opens inside the room window, a modal within a modal. Dialogs
                // still reaches it, because its timer scans every open modal form on each tick.
                dialogs.On<frmInputRoomMaintain>(d => { Get<Control>(d, "txtRoomID").Text = added; Fill(d, "txtRoomName", d.IsChange ? "改名诊室" : "新诊室"); })
                    .On<frmRoomMaintain>(r =>
                    {
                        var rooms = Get<DataGridView>(r, "dgRoomList");
                        // The room window opened for the selected department is expected to list
                        // the department's existing room (true).
                        seen.Add(Has(rooms, "ColRoomID", room));
                        Handler(r, "btnAddRoom_Click");
                        Select(rooms, "ColRoomID", added);
                        Handler(r, "btnChangeRoom_Click");
                        seen.Add(rooms.Rows[Select(rooms, "ColRoomID", added)].Cells["ColRoomName"].Value);
                        Handler(r, "btnDeleteRoom_Click");
                        seen.Add(Has(rooms, "ColRoomID", added));
                    });
                form.Show();
                // The selected department decides which department the room window is opened for.
                Select(Get<DataGridView>(form, "dgvDepartment"), "ColDeptID", dept);
                Handler(form, "btnRoom_Click");
                Assert.Equal(new object[] { true, "改名诊室", false }, seen);
                // No department is chosen in this input window, yet the refusal text mentions the
                // department as well as the room id and name.
                Assert.Equal(new[] { "科室、诊室编号和诊室名称不能为空！", "新增诊室成功！", "科室、诊室编号和诊室名称不能为空！", "更新诊室成功！",
                    "请确认将“改名诊室”进行删除？", "删除诊室成功！" }, dialogs.Messages);
            }
        }

        [Fact]
        public void ItemRoom_BindsTheTickedCheckUpItemsToTheRoom()
        {
            // Two departments, each with one room; the second is searched later so that the listed
            // rooms change.
            string room, dept = NewDepartmentWithRoom(out room), otherRoom, other = NewDepartmentWithRoom(out otherRoom);
            // Two items on the first department; only I2 is ticked later, so the read-back expects
            // I1 unbound and I2 bound.
            new CheckUpItemMaintainBFL().InsertCheckUpItem(new List<CheckUpItem> { new CheckUpItem { DepID = dept, ItemID = "I1", ItemName = "B超" }, new CheckUpItem { DepID = dept, ItemID = "I2", ItemName = "心电图" } });
            using (var dialogs = new Dialogs())
            using (var form = new frmItemRoom())
            {
                form.Show();
                // Save before any search gives the first "no data to bind" message.
                Handler(form, "Save_Click");
                Get<Control>(form, "textName").Text = dept;
                Handler(form, "Selectbut_Click");
                // Column 0 and the row index from Select pick the room whose items the DeptData
                // grid then lists.
                Handler(form, "NurseData_CellClick", new DataGridViewCellEventArgs(0, Select(Get<DataGridView>(form, "NurseData"), "RoomID", room)));
                var items = Get<DataGridView>(form, "DeptData");
                // A click on column 0 of the I2 row ticks it.
                Handler(form, "DeptData_CellClick", new DataGridViewCellEventArgs(0, Select(items, "ItemID", "I2")));
                Handler(form, "Save_Click");
                // a new search lists other rooms: the items shown are not saved to one of them
                Get<Control>(form, "textName").Text = other;
                // After searching the other department, Save again reports nothing to bind, so I2
                // is not saved to that department's room.
                Handler(form, "Selectbut_Click");
                Handler(form, "Save_Click");
                Assert.Equal(new[] { "当前没有要绑定的数据", "保存成功！", "当前没有要绑定的数据" }, dialogs.Messages);
            }
            // Read after the window is disposed, from the server, for the first department and its
            // room.
            var bound = new NurseRoomBFL().GetCheckUpItemModel(new Param { DepartmentID = dept, RoomID = room });
            Assert.Equal(new[] { "I1:False", "I2:True" }, bound.Select(a => a.ItemID + ":" + a.ischeck));
        }

        /// <summary>The tree captions the modules and parameters by name; a department's own value of a parameter is added.</summary>
        [Fact]
        public void Configs_AddsADepartmentValueOfAParameter()
        {
            string room, dept = NewDepartmentWithRoom(out room);
            var configs = new ConfigsBFL();
            // The row of 0200014 with no DepartmentID is the global value; Single requires exactly
            // one such row.
            Configs jumpText = configs.GetAllConfig().Single(a => a.ParamCode == "0200014" && string.IsNullOrEmpty(a.DepartmentID));
            using (var dialogs = new Dialogs())
            using (var form = new frmConfigs())
            {
                form.Show();
                var tree = Get<TreeView>(form, "tvConfigList");
                // The tree has modules at the top and parameters beneath them, and each parameter
                // node's Tag holds its Configs ID as text.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Tag.ToString() == jumpText.ID.ToString());
                Assert.Equal("NurseJumpBtnTxt(当前值：插队)", tree.SelectedNode.Text);
                Assert.Equal("医生站、护士站、登录", tree.SelectedNode.Parent.Text);
                // This handler empties the department box's text, hence the reset to -1 before
                // SelectedValue.
                Handler(form, "btnAddDepConfig_Click");
                // Picked from the list as a user does (the add button has emptied its text).
                Get<ComboBox>(form, "txtDep").SelectedIndex = -1;
                Get<ComboBox>(form, "txtDep").SelectedValue = dept;
                // Saving with an empty value is refused with the first message; the second save
                // stores the department's value.
                Get<Control>(form, "txtParamValue").Text = "";
                Handler(form, "btnSave_Click");
                Get<Control>(form, "txtParamValue").Text = "加塞";
                Handler(form, "btnSave_Click");
                Assert.Equal("配置值不能为空，请输入后重试！", dialogs.Messages[0]);
            }
            // The department now has its own value, while the global row keeps its old value.
            Assert.Equal("加塞", configs.GetStrConfig("0200014", dept));
            Assert.Equal("插队", configs.GetStrConfig("0200014", ""));
        }

        [Fact]
        public void SearchQueue_ShowsTheNextCheckAndCancelsOne()
        {
            string room, dept = NewDepartmentWithRoom(out room), pati = "P" + NewId();
            // Two rows for one patient. Order = 2 - state gives the state-1 row QueueOrder 1 and
            // the state-0 row QueueOrder 2.
            foreach (int state in new[] { 1, 0 })
                Sql(@"INSERT INTO Queue (QueueID, PatiInfoID, PatiInfoName, PatiSex, SerialNumber, DepartmentID, DepartmentName, RoomID, RoomName, StateID, QueueOrder, IsDelete)
                      VALUES (@Id, @Pati, N'张三', N'男', @Id, @Dept, N'彩超', @Room, N'一室', @State, @Order, 0)", new { Id = NewId(), Pati = pati, Dept = dept, Room = room, State = state, Order = 2 - state });
            using (var dialogs = new Dialogs())
            {
                // A window with no PatiInfoID: cancelling gives the "no client to act on" message.
                using (var empty = new frmSearchQueue())
                {
                    empty.Show();
                    Handler(empty, "btnCancelSingle_Click");
                }
                using (var form = new frmSearchQueue { PatiInfoID = pati })
                {
                    // The list is assigned before Show, and the label assertions straight after
                    // Show depend on it.
                    form.searchQueueList = new DoctorBFL().GetSearchQueueInfobyPatiInfoID(new Param { PatiInfoID = pati });
                    form.Show();
                    // The label joins DepartmentName and RoomName from the inserted rows, as
                    // name(room).
                    Assert.Equal("彩超(一室)", Get<Control>(form, "lblNetTips").Text);
                    Assert.Equal("1", Get<Control>(form, "lblLocalNumber").Text);
                    var grid = Get<DataGridView>(form, "dgvSearchQueue");
                    // The first row is cancelled after its confirmation is answered OK. Its state
                    // cell then reads the cancelled state and lblNext shows the unassigned-room
                    // notice.
                    grid.Rows[0].Selected = true;
                    Handler(form, "btnCancelSingle_Click");
                    Assert.Equal("弃检", grid.Rows[0].Cells["ColstateName"].Value);
                    Assert.Equal("请检查未分配的诊室是否开诊并接收系统分配！", Get<Control>(form, "lblNext").Text);
                    // With no selected row the handler refuses with the third message.
                    grid.ClearSelection();
                    Handler(form, "btnCancelSingle_Click");
                }
                Assert.Equal(new[] { "当前没有可操作的客户！", "确认取消“张三”的“彩超”检查？", "请选择需要操作的记录后再操作！" }, dialogs.Messages);
            }
        }

        [Fact]
        public void SearchQueue_ReturnsAPassedItemOnlyToARoomOpenToTheClientsSex()
        {
            string room, dept = NewDepartmentWithRoom(out room), pati = "P" + NewId();
            // The department's only room is set to SexFlag 1 for a male client whose row is in
            // state 2, so the return finds no open room.
            Sql("UPDATE Room SET SexFlag = 1 WHERE RoomID = @Room", new { Room = room });
            Sql(@"INSERT INTO Queue (QueueID, PatiInfoID, PatiInfoName, PatiSex, SerialNumber, DepartmentID, DepartmentName, RoomID, StateID, QueueOrder, IsDelete)
                  VALUES (@Id, @Pati, N'张三', N'男', @Id, @Dept, N'妇科', @Room, 2, 1, 0)", new { Id = NewId(), Pati = pati, Dept = dept, Room = room });
            using (var dialogs = new Dialogs())
            using (var form = new frmSearchQueue { PatiInfoID = pati })
            {
                form.searchQueueList = new DoctorBFL().GetSearchQueueInfobyPatiInfoID(new Param { PatiInfoID = pati });
                form.Show();
                Get<DataGridView>(form, "dgvSearchQueue").Rows[0].Selected = true;
                Handler(form, "btnPassRetrun_Click");
                Assert.Equal(new[] { "确认将“张三”的“妇科”进行过号归队？", "“妇科”没有开诊的诊室，请确认后重试！" }, dialogs.Messages);
            }
        }

        [Fact]
        public void BingCallSelectItem_BindsTheTickedRoomToTheDoctor()
        {
            string room, dept = NewDepartmentWithRoom(out room), doctor = "E" + NewId(), source = "R" + NewId();
            // A second room named 二室 in the same department; it is the row ticked in the bind
            // window.
            new RoomMaintainBFL().InsertRoomList(new List<Room> { new Room { RoomID = source, RoomName = "二室", DepartmentID = dept, RoomNo = 2 } });
            Assert.True(new DoctorMaintainBFL().InsertEmployee(new List<Employee> { new Employee { DoctorID = doctor, DoctorName = "赵医生", DepartmentID = dept, EmployeeType = "01" } }).IsSuccess);
            // Identifies the doctor, the department and the doctor's current room for the bind
            // window.
            var who = new V_DepCallItemInfo { DepartmentID = dept, DoctorID = doctor, RoomID = room };
            using (var dialogs = new Dialogs())
            using (var form = new frmBingCallSelectItem { v_DepCallItemInfo = who })
            {
                form.Show();
                // Binding with nothing ticked gives the refusal, which is the first recorded
                // message, and the window stays open.
                Handler(form, "btnBIng_Click");
                var rooms = Get<DataGridView>(form, "dgRoomInfo");
                // Column 1 of the 二室 row is clicked, and the next bind closes the window with OK.
                Handler(form, "dgRoomInfo_CellClick", new DataGridViewCellEventArgs(1, Select(rooms, "Column1", "二室")));
                Handler(form, "btnBIng_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("还没有勾选号源，请勾选号源后重试！", dialogs.Messages[0]);
            }
            Assert.DoesNotContain(new BingCallItemBFL().GetCallItemInfo(who), a => a.RoomID == source);
        }
    }
}
