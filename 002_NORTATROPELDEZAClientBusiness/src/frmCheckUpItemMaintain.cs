/*
 * Maintains the check-up items of one department. On load, the form fetches the items of the first
 * entry in OperationDepartmentList through CheckUpItemMaintainBFL and binds them to the grid.
 * Selecting a row copies it into the edit boxes. The add, update and delete buttons send items to
 * the BFL, and Saved reloads the grid when the call succeeds. OperationDepartmentList must be
 * filled before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 检查项目维护：OperationDepartmentList 中第一个科室的检查项目，新增、修改、删除
    /// </summary>
    public partial class frmCheckUpItemMaintain : Form
    {
        CheckUpItemMaintainBFL checkUpItemBFL = new CheckUpItemMaintainBFL();

        /// <summary>
        /// 要维护检查项目的科室
        /// </summary>
        public List<Department> OperationDepartmentList = new List<Department>();

        /// <summary>
        /// Replaced on every reload and bound as the grid's DataSource.
        /// </summary>
        List<CheckUpItem> ItemList = new List<CheckUpItem>();

        public frmCheckUpItemMaintain()
        {
            InitializeComponent();
        }

        string DepID
        {
            // Only element 0 is used; any further departments in the list are ignored.
            get { return OperationDepartmentList[0].DepartmentID; }
        }

        private void frmCheckUpItemMaintain_Load(object sender, EventArgs e)
        {
            if (OperationDepartmentList.Count == 0)
            {
                return;
            }
            this.Text = "检查项目维护：" + OperationDepartmentList[0].DepartmentName;
            GetItemList();
        }

        private void GetItemList()
        {
            ItemList = checkUpItemBFL.GetCheckUpItemByDepID(DepID);
            dgItemList.DataSource = ItemList;
        }

        private CheckUpItem SelectedItem
        {
            // CurrentRow is null when the grid is empty, which makes this property null and
            // disables update and delete.
            get { return dgItemList.CurrentRow == null ? null : dgItemList.CurrentRow.DataBoundItem as CheckUpItem; }
        }

        private void dgItemList_SelectionChanged(object sender, EventArgs e)
        {
            CheckUpItem item = SelectedItem;
            if (item == null)
            {
                return;
            }
            txtItemID.Text = item.ItemID;
            txtItemName.Text = item.ItemName;
            txtAddress.Text = item.Address;
            txtWaitTime.Text = item.WaitTime;
            // The flag is stored as an int: 1 ticks the box, and any other value leaves it
            // unticked.
            chkIsBeforeMeal.Checked = item.IsBeforeMeal == 1;
        }

        /// <summary>
        /// 输入框中的项目
        /// </summary>
        private List<CheckUpItem> InputItem()
        {
            // The BFL methods take lists, so the single item built from the trimmed boxes is
            // wrapped in a list, together with the current DepID.
            return new List<CheckUpItem> { new CheckUpItem
            {
                ItemID = txtItemID.Text.Trim(),
                ItemName = txtItemName.Text.Trim(),
                Address = txtAddress.Text.Trim(),
                WaitTime = txtWaitTime.Text.Trim(),
                IsBeforeMeal = chkIsBeforeMeal.Checked ? 1 : 0,
                DepID = DepID
            } };
        }

        /// <summary>
        /// On failure the grid is left as it was, and the BFL message is shown, or a default text
        /// if the message is null. On success the grid is re-read, so it shows the stored state.
        /// </summary>
        private void Saved(Reslut res)
        {
            if (!res.IsSuccess)
            {
                Msg.Show(res.Msg ?? "保存失败！");
                return;
            }
            GetItemList();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only the name is required; the ID, address and wait time may be empty.
            if (txtItemName.Text.Trim() == "")
            {
                Msg.Show("项目名称不能为空！");
                return;
            }
            Saved(checkUpItemBFL.InsertCheckUpItem(InputItem()));
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (SelectedItem == null)
            {
                return;
            }
            // A selected row is required, but the item sent is built from the edit boxes, so its
            // key is whatever txtItemID holds at the time.
            Saved(checkUpItemBFL.UpdateCheckUpItem(InputItem()));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            CheckUpItem item = SelectedItem;
            // The || short-circuits, so no confirmation appears when nothing is selected. Anything
            // other than OK cancels the delete.
            if (item == null || Msg.Show("确认删除检查项目“" + item.ItemName + "”？") != DialogResult.OK)
            {
                return;
            }
            Saved(checkUpItemBFL.DeleteCheckUpItem(new List<CheckUpItem> { item }));
        }
    }
}
