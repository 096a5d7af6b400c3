/*
 * Shows the rooms of one department in a grid and lets the user add, edit, delete and search them.
 * On load, GetRoomList fetches the rooms for OperationDepartmentList[0] through roomMaintainBFL,
 * binds them to dgRoomList and writes text labels for the numeric flags into the unbound columns.
 * SetRoomValue works the other way: it reads the grid's current row, turns the labels back into
 * numbers and leaves a single Room in OperationRoomList, which the edit and delete handlers then
 * use. Search filters the cached RoomList in memory and does not fetch again.
 * OperationDepartmentList must hold at least one department before the form loads, because both
 * loading and adding read index 0.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;

namespace NORTATRO.PELDEZA.Client.Business.MaintainFrm
{
    /// <summary>
    /// Description:frmRoomMaintain
    /// Create Date:2015年7月27日
    /// </summary>
    public partial class frmRoomMaintain : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        #region======================字段定义============================
        /// <summary>
        /// Every data read and write on this form goes through this object: GetRoomInfoByDepID
        /// loads rooms, DeleteRoomList removes them and RecordRoomLog writes the operation log.
        /// </summary>
        RoomMaintainBFL roomMaintainBFL = new RoomMaintainBFL();
        /// <summary>
        /// 操作中的科室
        /// </summary>
        public List<Department> OperationDepartmentList = new List<Department>();
        /// <summary>
        /// 诊室集合
        /// </summary>
        List<Room> RoomList = new List<Room>();
        /// <summary>
        /// 操作中的诊室集合
        /// </summary>
        List<Room> OperationRoomList = new List<Room>();
        #endregion
          

        #region==========================构造函数========================
        /// <summary>
        /// The constructor only builds the controls and loads no data, so the caller can fill
        /// OperationDepartmentList between construction and showing the form.
        /// </summary>
        public frmRoomMaintain()
        {
            InitializeComponent();
        }

        #endregion
        #region=========================方法定义==================================
        #endregion

        #region========================事件定义===================================
        /// <summary>
        /// Description:frmRoomMaintain_Load方法
        /// Create Date:2015年7月27日
        /// </summary>
        private void frmRoomMaintain_Load(object sender, EventArgs e)
        {
            // Loading reads OperationDepartmentList[0], so an empty list fails here when the form
            // first opens.
            GetRoomList();
        }

        /// <summary>
        /// Description:btnAddRoom_Click方法 新增诊室
        /// 新增一个诊室，基础数据存储，显示在datagridview
        /// Create Date:2015年7月27日
        /// </summary>
        private void btnAddRoom_Click(object sender, EventArgs e)
        {
            // The new room is tied to the first department in OperationDepartmentList, and its ID
            // and name are handed to the input dialog.
            frmInputRoomMaintain frmInputRoomMaintain = new frmInputRoomMaintain();
            frmInputRoomMaintain.departmentID = OperationDepartmentList[0].DepartmentID;
            frmInputRoomMaintain.departmentName = OperationDepartmentList[0].DepartmentName;
            // IsChange false puts the input dialog in new-room mode; the edit handler sets it to
            // true.
            frmInputRoomMaintain.IsChange = false;
            // ShowDialog blocks until the dialog closes, so IsSuccess is read only after the user
            // has finished there.
            frmInputRoomMaintain.ShowDialog();
            if (frmInputRoomMaintain.IsSuccess)
            {
                Msg.Show("新增诊室成功！");
                // The grid is reloaded from the data layer, so the new room appears with its flag
                // labels filled in.
                GetRoomList();
            }
        }

        /// <summary>
        ///  Description:btnChangeRoom_Click方法 修改诊室
        /// 修改当前选中诊室的基础数据
        /// Create Date:2015年7月27日
        /// </summary>
        private void btnChangeRoom_Click(object sender, EventArgs e)
        {
            // SetRoomValue runs first so OperationRoomList holds the selected row. On an empty
            // grid it returns without touching the list, which is why the row count is checked
            // again before the list is used.
            SetRoomValue();
            if (dgRoomList.Rows.Count == 0)
            {
                Msg.Show("当前没有要修改的诊室");
            }
            else
            {
                frmInputRoomMaintain frmInputRoomMaintain = new frmInputRoomMaintain();
                // The dialog gets the one-room list built by SetRoomValue, and IsChange true
                // selects edit mode.
                frmInputRoomMaintain.RoomList = OperationRoomList;
                frmInputRoomMaintain.roomname = OperationRoomList[0].RoomName;
                frmInputRoomMaintain.IsChange = true;
                frmInputRoomMaintain.ShowDialog();
                if (frmInputRoomMaintain.IsSuccess)
                {
                    Msg.Show("更新诊室成功！");
                    GetRoomList();
                }
            }

        }

        /// <summary>
        /// Description:btnDeleteRoom_Click方法 删除诊室
        /// 删除所选诊室，
        /// Create Date:2015年7月27日
        /// </summary>
        private void btnDeleteRoom_Click(object sender, EventArgs e)
        {
            SetRoomValue();
            if (dgRoomList.Rows.Count == 0)
            {
                Msg.Show("当前没有要删除的诊室");
            }
            else
            {
                // Deletion goes ahead only if the confirmation returns OK. The name shown comes
                // from the room that SetRoomValue just built.
                if (Msg.Show("请确认将“" + OperationRoomList[0].RoomName + "”进行删除？") == DialogResult.OK)
                {
                    // The whole OperationRoomList, holding exactly the selected room, is passed to
                    // the delete call, and its IsSuccess decides whether the refresh and the log
                    // entry happen.
                    if(roomMaintainBFL.DeleteRoomList(OperationRoomList).IsSuccess)
                    {
                        Msg.Show("删除诊室成功！");
                        // GetRoomList replaces RoomList but leaves OperationRoomList alone, so the
                        // log description below can still name the deleted room after the refresh.
                        GetRoomList();
                        //加日志
                        roomMaintainBFL.RecordRoomLog(new HelpModel
                        {
                            OperationID = Config.LoginID,//操作人员ID
                            OperationName = Config.LoginName,//操作人员姓名
                            OperationLogin_DepID = Config.LoginDepID,//登录科室ID
                            OperationLogin_DepName = Config.LoginDepName,//登录科室名称
                            OperationLogin_RoomID = Config.LoginRoomId,//登录诊室ID
                            OperationLogin_RoomName = Config.LoginRoomName,//登录诊室名称
                            OperationType = OperationType.删除诊室.ToString(),//操作类型
                            LogType = 1,//日志类型 0为功能点日志 1为操作日志
                            OperationDescribe = string.Format("{0}在诊室维护中删除{1}诊室。",
                            Config.LoginName,  OperationRoomList[0].RoomName),
                        });
                    }
                }
            }
         
        }

        /// <summary>
        ///  Description:btnRoomSearch_Click方法 诊室查询
        /// 根据所选科室进行该科室下所有诊室的查询
        /// Create Date:2015年7月29日
        /// </summary>
        private void btnRoomSearch_Click(object sender, EventArgs e)
        {
            // Searching works only on RoomList as the last GetRoomList left it, so rooms added
            // elsewhere since then do not appear until the form reloads.
            List<Room> roomlist =new List<Room>();
            string content = null;
            if (txtRoomSearch.Text.Trim() != null)
            {
                content = txtRoomSearch.Text.Trim();
            }           
            // Matching is a substring test on RoomName, and rooms with a null name are skipped.
            // For example, content "2" matches "Room 12" at index 6. An empty search box gives
            // IndexOf 0 for every named room, so all of them are shown.
            roomlist = RoomList.Where(x => x.RoomName != null && x.RoomName.IndexOf(content) >= 0).ToList();
            // Rebinding rebuilds the rows and blanks the unbound label columns, so the loop
            // refills them. It relies on row j showing roomlist[j].
            dgRoomList.DataSource = roomlist;
            for (int j = 0; j < roomlist.Count; j++)
            {
                // Only ModelID 1 gets the first label, and every other value gets the second.
                // SetRoomValue maps those labels back to 1 and 2.
                dgRoomList.Rows[j].Cells["ColRoomModelID"].Value = roomlist[j].ModelID == 1 ? "医生模式" : "诊室模式";//模式标识 1全科模式 2分科模式 9 窗口模式
                dgRoomList.Rows[j].Cells["ColRoomStopFlag"].Value = roomlist[j].StopFlag == 0 ? "开诊" : "停诊";//0代表开诊,1代表停诊
                dgRoomList.Rows[j].Cells["ColRoomIsShowOrdinary"].Value = roomlist[j].IsShowOrdinary == 0 ? "不显示" : "显示";//0代表不显示,1代表显示
                dgRoomList.Rows[j].Cells["ColCallItem"].Value = roomlist[j].CallItem == 1 ? "显示" : "不显示";//0代表不显示,1代表显示
                dgRoomList.Rows[j].Cells["ColDistributionFlag"].Value = roomlist[j].DistributionFlag == 1 ? "是" : "否";//是否分配护士 0代表不分配,1代表分配
                // A SexFlag outside 0 to 2 leaves the cell empty, and SetRoomValue then leaves
                // that room's SexFlag at the Room default.
                switch (roomlist[j].SexFlag)
                {
                    case 0:
                        dgRoomList.Rows[j].Cells["ColSexFlag"].Value = "男";
                        break;
                    case 1:
                        dgRoomList.Rows[j].Cells["ColSexFlag"].Value = "女";
                        break;
                    case 2:
                        dgRoomList.Rows[j].Cells["ColSexFlag"].Value = "男女";
                        break;
                    default:
                        break;
                }
                // Region codes 0 to 3 each have a label; any other code leaves the cell empty, and
                // the reverse switch in SetRoomValue skips it.
                switch (roomlist[j].RegionFlag)
                {
                    case 0:
                        dgRoomList.Rows[j].Cells["ColRegionFlag"].Value = "4楼和5楼";
                        break;
                    case 1:
                        dgRoomList.Rows[j].Cells["ColRegionFlag"].Value = "4楼";
                        break;
                    case 2:
                        dgRoomList.Rows[j].Cells["ColRegionFlag"].Value = "5楼";
                        break;
                    case 3:
                        dgRoomList.Rows[j].Cells["ColRegionFlag"].Value = "2楼";
                        break;
                    default: break;
                }
            }
        }


        /// <summary>
        /// Description:btnRoomClear_Click方法 清除查询条件
        /// 清除检索框中的条件
        /// Create Date:2015年7月29日
        /// </summary>
        private void btnRoomClear_Click(object sender, EventArgs e)
        {
            // Only the text box is cleared. The grid keeps showing the last filtered list until a
            // search runs again or the grid is reloaded.
            txtRoomSearch.Clear();
        }
        #endregion

        #region =======辅助键盘事件=============

        /// <summary>
        /// Description:txtRoomSearch_KeyUp方法
        /// Create Date:2015年7月29日
        /// </summary>
        private void txtRoomSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the box runs the same search as the button. The handler passes
            // null for sender and args, which the search code never reads.
            if (e.KeyCode == Keys.Enter)
            {
                btnRoomSearch_Click(null, null);

            }
        }
        /// <summary>
        /// Description:GetRoomList方法 获取诊室list
        /// Create Date:2015年7月29日
        /// </summary>
        private void GetRoomList()
        {
            // Reloads RoomList from the data layer for the first operating department, then
            // rebinds the grid and writes the flag labels row by row. The new RoomList is what
            // search filters and what SetRoomValue looks rooms up in.
            try
            {
                Room room = new Room();
                // Turning off column generation before binding keeps only the columns set up in
                // the designer. Columns with a DataPropertyName fill from the matching Room
                // properties, and the rest are filled by the loop.
                dgRoomList.AutoGenerateColumns = false;
                RoomList = roomMaintainBFL.GetRoomInfoByDepID(OperationDepartmentList[0].DepartmentID);
                dgRoomList.DataSource = RoomList;
                for (int i = 0; i < RoomList.Count; i++)
                {
                    // The mappings here match those in the search handler. Changing one label
                    // means changing it there and in the reverse switches of SetRoomValue as well.
                    dgRoomList.Rows[i].Cells["ColRoomModelID"].Value = RoomList[i].ModelID == 1 ? "医生模式" : "诊室模式";//模式标识 1全科模式 2分科模式 9 窗口模式
                    dgRoomList.Rows[i].Cells["ColRoomStopFlag"].Value = RoomList[i].StopFlag == 0 ? "开诊" : "停诊";//0代表开诊,1代表停诊
                    dgRoomList.Rows[i].Cells["ColRoomIsShowOrdinary"].Value = RoomList[i].IsShowOrdinary == 0 ? "不显示" : "显示";//0代表不显示,1代表显示
                    dgRoomList.Rows[i].Cells["ColCallItem"].Value = RoomList[i].CallItem == 1 ? "显示" : "不显示";//0代表不显示,1代表显示
                    dgRoomList.Rows[i].Cells["ColDistributionFlag"].Value = RoomList[i].DistributionFlag == 1 ? "是" : "否";//是否分配护士 0代表不分配,1代表分配
                    switch (RoomList[i].SexFlag)
                    {
                        case 0:
                            dgRoomList.Rows[i].Cells["ColSexFlag"].Value = "男";
                            break;
                        case 1:
                            dgRoomList.Rows[i].Cells["ColSexFlag"].Value = "女";
                            break;
                        case 2:
                            dgRoomList.Rows[i].Cells["ColSexFlag"].Value = "男女";
                            break;
                        default:
                            break;
                    }
                    switch (RoomList[i].RegionFlag)
                    {
                        case 0:
                            dgRoomList.Rows[i].Cells["ColRegionFlag"].Value = "4楼和5楼";
                            break;
                        case 1:
                            dgRoomList.Rows[i].Cells["ColRegionFlag"].Value = "4楼";
                            break;
                        case 2:
                            dgRoomList.Rows[i].Cells["ColRegionFlag"].Value = "5楼";
                            break;
                        case 3:
                            dgRoomList.Rows[i].Cells["ColRegionFlag"].Value = "2楼";
                            break;
                        default: break;
                    }
                  
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Description:SetRoomValue方法 获取当前选中诊室的信息
        /// Create Date:2015年7月31日
        /// </summary>
        private void SetRoomValue()
        {
            // With no rows it returns at once and OperationRoomList keeps whatever it held before,
            // so callers check the row count themselves.
            if (dgRoomList.Rows.Count == 0)
            {
                return;
            }
            else
            {
                Room room = new Room();
                // A new list is made on each call, so afterwards it holds exactly the current
                // row's room.
                OperationRoomList = new List<Room>();
                // The ID comes from the hidden column bound to ID, and int.Parse throws if that
                // cell is empty.
                room.ID = int.Parse(dgRoomList.CurrentRow.Cells["ColIDRoom"].Value.ToString());
                room.RoomID = dgRoomList.CurrentRow.Cells["ColRoomID"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomID"].Value.ToString();
                room.RoomName = dgRoomList.CurrentRow.Cells["ColRoomName"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomName"].Value.ToString();
                room.DepartmentID = dgRoomList.CurrentRow.Cells["ColRoomDeptID"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomDeptID"].Value.ToString();
                room.DepartmentName = dgRoomList.CurrentRow.Cells["ColRoomDeptName"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomDeptName"].Value.ToString();
                room.HisRoomNo = dgRoomList.CurrentRow.Cells["ColHisRoomNo"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColHisRoomNo"].Value.ToString();
                // The label is turned back into a number: "开诊" gives 0, and any other text,
                // including an empty cell, gives 1.
                room.StopFlag = (dgRoomList.CurrentRow.Cells["ColRoomStopFlag"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomStopFlag"].Value.ToString()) == "开诊" ? 0 : 1;//0代表开诊,1代表停诊
                room.Note = dgRoomList.CurrentRow.Cells["ColRoomNote"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomNote"].Value.ToString();
                // "医生模式" gives 1 and any other label gives 2, so only the values 1 and 2 can come
                // back from the grid.
                room.ModelID = dgRoomList.CurrentRow.Cells["ColRoomModelID"].Value.ToString() == "医生模式" ? 1 : 2;//模式标识 1全科模式 2分科模式
                room.IsShowOrdinary = (dgRoomList.CurrentRow.Cells["ColRoomIsShowOrdinary"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomIsShowOrdinary"].Value.ToString()) == "不显示" ? 0 : 1;//0代表不显示,1代表显示
                room.DistributionFlag = dgRoomList.CurrentRow.Cells["ColDistributionFlag"].Value.ToString() == "是" ? 1 : 0;//是否分配护士 0代表不分配,1代表分配
                // These four values come from hidden columns bound to IsLimitsNumber,
                // LimitsNumber, IsMaxNumber and MaxNumber, and int.Parse turns their text back
                // into numbers. For example, a cell holding 30 becomes LimitsNumber 30.
                room.IsLimitsNumber = dgRoomList.CurrentRow.Cells["ColIsLimitsNumber"].Value.ToString() == null ? 0 : int.Parse(dgRoomList.CurrentRow.Cells["ColIsLimitsNumber"].Value.ToString());//限制排号人数开关 1为限制,0为不限制
                room.LimitsNumber = dgRoomList.CurrentRow.Cells["ColLimitsNumber"].Value.ToString() == null ? 0 : int.Parse(dgRoomList.CurrentRow.Cells["ColLimitsNumber"].Value.ToString());//限制排号人数
                room.IsMaxNumber = dgRoomList.CurrentRow.Cells["ColIsMaxNumber"].Value.ToString() == null ? 0 : int.Parse(dgRoomList.CurrentRow.Cells["ColIsMaxNumber"].Value.ToString());//最大人数开关 1为限制,0为不限制
                room.MaxNumber = dgRoomList.CurrentRow.Cells["ColMaxNumber"].Value.ToString() == null ? 0 : int.Parse(dgRoomList.CurrentRow.Cells["ColMaxNumber"].Value.ToString());//最大人数
                // The sex label is turned back into its code, and an unknown or empty label leaves
                // SexFlag unchanged.
                switch (dgRoomList.CurrentRow.Cells["ColSexFlag"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColSexFlag"].Value.ToString())
                {
                    case "男":
                        room.SexFlag = 0;
                        break;
                    case "女":
                        room.SexFlag = 1;
                        break;
                    case "男女":
                        room.SexFlag = 2;
                        break;
                    default:
                        break;
                };
                switch (dgRoomList.CurrentRow.Cells["ColRegionFlag"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRegionFlag"].Value.ToString())
                {
                    case "4楼和5楼":
                        room.RegionFlag = 0;
                        break;
                    case "4楼":
                        room.RegionFlag = 1;
                        break;
                    case "5楼":
                        room.RegionFlag = 2;
                        break;
                    case "2楼":
                        room.RegionFlag = 3;
                        break;
                    default: break;
                }
                // RoomNo, RoomAddress and CallItem are copied from the cached RoomList entry with
                // the same RoomID rather than read from cells. RoomAddress has no column, and the
                // CallItem column holds only a label. If several rooms share a RoomID, the first
                // one wins.
                room.RoomNo = RoomList.Where<Room>(a => a.RoomID == room.RoomID).FirstOrDefault().RoomNo;
                room.RoomAddress = RoomList.Where<Room>(a => a.RoomID == room.RoomID).FirstOrDefault().RoomAddress;
                room.CallItem = RoomList.Where<Room>(a => a.RoomID == room.RoomID).FirstOrDefault().CallItem;
                // This single room is what the edit dialog, the delete call and the log
                // description read through OperationRoomList[0].
                OperationRoomList.Add(room);

            }
        }
        #endregion
    }
}
