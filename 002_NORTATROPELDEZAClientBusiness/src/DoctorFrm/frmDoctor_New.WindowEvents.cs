/*
 * Handles the doctor form's window behaviour and several of its grid and timer events. DrawBack,
 * driven by a near-continuous timer, tucks the form behind the top, left or right screen edge so
 * that only a 3-pixel strip shows, and slides it back out when the mouse touches that strip. On
 * activation F9 is registered as hotkey id 100, and WndProc turns that hotkey message into a
 * call-button click. One formatting handler, shared by four queue grids, shortens time values and
 * writes 1-based row numbers. Timers watch for a closed room login and for mouse idleness, and a
 * context-menu action ends treatment for the selected queue entry after confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using System.Data;
using NORTATRO.PELDEZA.Client.Common;
using System.Drawing;

namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    public partial class frmDoctor_New : DevComponents.DotNetBar.Metro.MetroAppForm
    {

        #region DrawBackTimer

        public void FrmInit()
        {
            // The interval is in milliseconds, so the docking check runs almost continuously while
            // the form is open.
            DrawBackTimer.Interval = 3;
            DrawBackTimer.Tick += delegate
            {
                try
                {

                    // The timer is stopped while one pass runs and restarted in finally, so a pass
                    // that throws (the exception is swallowed) still leaves the timer running.
                    DrawBackTimer.Stop();

                    DrawBack();


                    lblText.ForeColor = Color.Red;

                    lblPatiName.ForeColor = Color.Red;

                    lblQueueNo.ForeColor = Color.Red;

                    line1.ForeColor = Color.DarkCyan;

                    line2.ForeColor = Color.DarkCyan;
                }
                catch
                {
                }
                finally
                {
                    DrawBackTimer.Start();
                }

            };

            DrawBackTimer.Start();
        }

        /// <summary>
        /// 这里就实现窗体的贴边是否自动贴紧或缩回等重绘功能；
        /// </summary>

        public void DrawBack()
        {
            // A minimized window's Top and Left do not reflect its on-screen place, so all docking
            // logic is skipped.
            if (WindowState != FormWindowState.Minimized)
            {
                int mousePointX = Control.MousePosition.X;

                int mousePointY = Control.MousePosition.Y;

               

                // A top-hidden form sits at Top = 3 - Height; with Height 600 that is -597,
                // leaving rows 0..2 visible. A mouse in that strip and within the form's
                // horizontal span brings it back to Top 0.
                if (Top == 3 - Height && (mousePointX <= Left + Width && mousePointX >= Left && mousePointY <= 3))
                {

                    Top = 0;

                } 
                // Left-hidden state is Left = 3 - Width; with Width 800 that is -797. A mouse in
                // the leftmost 3 pixels beside the form reveals it.
                if (Left == 3 - Width && (mousePointY <= Top + Height && mousePointY >= Top && mousePointX <= 3))
                {

                    Left = 0; 

                }

                // Right-hidden state is Left = working width - 3; with a 1920-wide work area that
                // is 1917. A mouse past x 1917 beside the form reveals it at 1920 - Width.
                if (Left == Screen.PrimaryScreen.WorkingArea.Width - 3 && (mousePointY <= Top + Height && mousePointY >= Top && mousePointX > Screen.PrimaryScreen.WorkingArea.Width - 3))

                {
                    Left = Screen.PrimaryScreen.WorkingArea.Width - Width;

                }



                // The hide step runs after the reveal steps in the same pass. The top edge is
                // tested first and the branches are exclusive, so a form touching both top and
                // left docks to the top only.
                if (Top <= 0)
                {
                    // While the mouse is over the area the form covers at Top 0 (y up to Height),
                    // the form stays shown. A form revealed a moment earlier also stays, because
                    // the mouse is still at y <= 3.
                    if (mousePointX <= Left + Width && mousePointX >= Left && mousePointY <= Height)
                    {
                        return;

                    }

                    Top = 3 - Height;

                }
                else if (Left <= 0)
                {
                    // Same rule for the left edge: the form stays while the mouse is within its
                    // rows and at x up to Width, otherwise it is pushed back to 3 - Width.
                    if (mousePointY <= Top + Height && mousePointY >= Top && mousePointX <= Width)
                    {
                        return;

                    }

                    Left = 3 - Width;

                }

                else if (Left >= Screen.PrimaryScreen.WorkingArea.Width - Width)
                {
                    // This branch is taken when the form's right edge reaches or passes the
                    // working area's right edge. The form stays while the mouse is to the right of
                    // working width - Width, otherwise it slides to leave 3 pixels showing.
                    if (mousePointY <= Top + Height && mousePointY >= Top && mousePointX > Screen.PrimaryScreen.WorkingArea.Width - Width)
                    {
                        return;

                    }

                    Left = Screen.PrimaryScreen.WorkingArea.Width - 3;

                } 
            }
        }
        #endregion

        #region 窗体事件

        private void frmDoctor_New_Activated(object sender, EventArgs e)
        {
            // F9 with no modifier is registered under id 100 for this window's handle on every
            // activation; WndProc matches that id.
            HotKey.RegisterHotKey(Handle, 100, HotKey.KeyModifiers.None, Keys.F9);
        }
        #endregion


        /// <summary>
        /// 过滤消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            const int WM_HOTKEY = 0x0312;//窗体监听系统消息
            switch (m.Msg)
            {
                case WM_HOTKEY:
                    // For WM_HOTKEY the WParam holds the id the hotkey was registered with, here
                    // 100.
                    int vKeyCode = m.WParam.ToInt32();//获取对应窗体的值
                    switch (vKeyCode)
                    {
                        case 100:
                            {
                                // F9 behaves as the call button; the handler receives a null
                                // sender and null event args.
                                btnCall_Click(null, null);
                                break;
                            }
                        default:
                            
                            break;
                    }
                    break;
            }
            // The base procedure runs for every message, hotkey messages included, so normal
            // window handling is not interrupted.
            base.WndProc(ref m);//对返回给父窗体的消息处理
        }


        private void dgCheckIn_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex -1 is the header row, which is left untouched.
            if (e == null || e.RowIndex == -1) { return; }



            // This handler is shared by four grids, which are told apart by their Name.
            DevComponents.DotNetBar.Controls.DataGridViewX dgDataGridView = (DevComponents.DotNetBar.Controls.DataGridViewX)sender;


            if (dgDataGridView.Name == "dgUnCheckIn")

            {

                if (e.ColumnIndex == dgDataGridView.Columns["dataGridViewLabelXColumn62"].Index)
                {
                    if (e.Value != null)
                    {
                         

                        // Non-null values are converted to DateTime and shown as month-day and
                        // time, without the year.
                        e.Value = Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm:ss");

                        



                    }

                }

                if (e.ColumnIndex == dgDataGridView.Columns["dgIndex1"].Index)
                {
                         

                    // The number is computed from the display row index at paint time, so row 0
                    // shows 1 and the numbering follows the current row order rather than the
                    // data.
                    e.Value = (e.RowIndex + 1);

                   
                }
            }
            // Each grid gets the same two rules, keyed to its own time column and index column
            // names.
            if (dgDataGridView.Name == "dgCheckIn")

            {

                if (e.ColumnIndex == dgDataGridView.Columns["dataGridViewLabelXColumn16"].Index)
                {
                    if (e.Value != null)
                    {
                         

                        e.Value = Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm:ss");

                        



                    }

                }

                if (e.ColumnIndex == dgDataGridView.Columns["dgIndex2"].Index)
                {
                         

                    e.Value = (e.RowIndex + 1);

                   
                }
            }

            if (dgDataGridView.Name == "dgQueueOld")

            {

                if (e.ColumnIndex == dgDataGridView.Columns["dataGridViewLabelXColumn32"].Index)
                {
                    if (e.Value != null)
                    {
                         

                        e.Value = Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm:ss");

                        



                    }

                }

                if (e.ColumnIndex == dgDataGridView.Columns["dgIndex3"].Index)
                {
                         

                    e.Value = (e.RowIndex + 1);

                   
                }
            }
            if (dgDataGridView.Name == "dgQueuePass")

            {

                if (e.ColumnIndex == dgDataGridView.Columns["dataGridViewLabelXColumn48"].Index)
                {
                    if (e.Value != null)
                    {
                         

                        e.Value = Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm:ss");

                        



                    }

                }

                if (e.ColumnIndex == dgDataGridView.Columns["dgIndex4"].Index)
                {
                         

                    e.Value = (e.RowIndex + 1);

                   
                }
            }
        }

        private void ColumnClear()
        {
            // This removes every column from the four grids, including the serial-number columns
            // that AddSerialNumber puts back.
            dgUnCheckIn.Columns.Clear();
            dgCheckIn.Columns.Clear();
            dgQueueOld.Columns.Clear();
            dgQueuePass.Columns.Clear();
        }

        ///为四个DGV添加序号列。
        private void AddSerialNumber(string Name, bool Check)
        {
            // Each grid receives its own column object, because a DataGridViewColumn can belong to
            // only one grid at a time.
            dgUnCheckIn.Columns.Add(ColSerialNumber1);
            dgCheckIn.Columns.Add(ColSerialNumber2);
            dgQueueOld.Columns.Add(ColSerialNumber3);
            dgQueuePass.Columns.Add(ColSerialNumber4);
        }


        /// <summary>
        /// 设置DGV的属性是否可视。
        /// 如果改变只是修改这一部分即可。
        /// </summary>
         

        private void ShowSlotTimeColumns()
        {
            // In each grid the raw time column that the cell formatter rewrites is hidden and its
            // slot-time counterpart is shown.
            dgUnCheckIn.Columns["dataGridViewLabelXColumn62"].Visible = false;
            dgUnCheckIn.Columns["noSlotTime"].Visible =true;
            dgCheckIn.Columns["dataGridViewLabelXColumn16"].Visible = false;
            dgCheckIn.Columns["ingSlotTime"].Visible = true;
            dgQueueOld.Columns["dataGridViewLabelXColumn32"].Visible = false;
            dgQueueOld.Columns["SlotTimeOld"].Visible = true;
            dgQueuePass.Columns["dataGridViewLabelXColumn48"].Visible = false;
            dgQueuePass.Columns["SlotTimePass"].Visible = true;


        }




        private void loginState_Tick(object sender, EventArgs e)
        {
            // This asks for the room-login record of the logged-in doctor, department and room;
            // when IsColse equals 1 the form returns to login.
            LoginBFL login = new LoginBFL();
            Param param = new Param();
            param.DepartmentID = Config.LoginDepID;
            param.RoomID = Config.LoginRoomId;
            param.DoctorID = Config.LoginID;
            if (login.GetMRoomLogin(param).IsColse == 1)
            {
                btnReLogin1_Click(null, null);
            }
        }

        /// <summary>
        /// 鼠标超过设定时间没有活动就返回到登录页面
        /// </summary>
        public void MouseShow()
        {

            // The cursor is tested against the client rectangle. When outside, mouseOutsideTicks
            // grows by one on each tick.
            Point point = this.PointToClient(Control.MousePosition);
            if (point.X <= this.ClientSize.Width && point.X >= 0 && point.Y <= this.ClientSize.Height && point.Y >= 0)
            {
                mouseOutsideTicks = 0;
                mouseInside = true;
            }
            else
            {
                mouseOutsideTicks++;
                mouseInside = false;
            }

            // The limit is the department's LoginMouse setting times 6 ticks, and a setting of 0
            // or less disables it. With a setting of 5, the 31st consecutive tick outside the form
            // triggers re-login.
            if (mouseOutsideTicks > Config.LoginMouse(Config.LoginDepID)*6 && Config.LoginMouse(Config.LoginDepID)>0)
            {
                btnReLogin1_Click(null, null);
            }
        }

        private void timer1_cs_Tick(object sender, EventArgs e)
        {
            // The idle check runs first and may already trigger re-login before the refresh time
            // is written.
            MouseShow();

            //更新医生登录时间和有效连接时间
            MRoom param = new MRoom();
            DoctorBFL dBLL = new DoctorBFL();
            param.DoctorID = Config.LoginID;
            param.DepartmentID = Config.LoginDepID;
            param.RoomID = Config.LoginRoomId;
            // This stamps the refresh time of the doctor's room row, keyed by doctor, department
            // and room.
            dBLL.UpadteMRoomRefreshTime(param);
        }

        /// <summary>
        /// 当是叫过的没有复诊的一行，按右键时，选中那一行，触发相应的
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgUnCheckIn_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {


            // Only right clicks on data rows count; header clicks carry RowIndex -1.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // Tabs 1, 2 and 3 map to the checked-in, old-queue and passed-queue grids; other
                // tabs leave the selection as it is.
                if (stcQueue.SelectedTabIndex == 1)
                {
                    if (dgCheckIn.CurrentRow.Index != e.RowIndex)
                    {
                        // The clicked row becomes the current row, which GetSelectQueue reads.
                        dgCheckIn.CurrentCell = dgCheckIn.Rows[e.RowIndex].Cells["ColSerialNumber2"];
                        // The clicked row index is also kept in a per-grid field alongside the new
                        // current cell.
                        dgCheckInSelectRowIndex = e.RowIndex;
                    }

                }
                else if (stcQueue.SelectedTabIndex == 2)
                {
                    if (dgQueueOld.CurrentRow.Index != e.RowIndex)
                    {
                        dgQueueOld.CurrentCell = dgQueueOld.Rows[e.RowIndex].Cells["ColSerialNumber3"];
                        dgQueueOldSelectRowIndex = e.RowIndex;
                    }

                }
                else if (stcQueue.SelectedTabIndex == 3)
                {
                    if (dgQueuePass.CurrentRow.Index != e.RowIndex)
                    {
                        dgQueuePass.CurrentCell = dgQueuePass.Rows[e.RowIndex].Cells["ColSerialNumber4"];
                        dgQueuePassSelectRowIndex = e.RowIndex;
                    }

                }
            }

        }

        /// <summary>
        /// 诊结一单独的诊结按钮，一次只能诊结一个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 诊结ToolStripMenuItem_Click(object sender, EventArgs e)
        {


            List<Queue> qList = new List<Queue>();
            Queue selectQueue = new Queue();
            // A null result means nothing selectable, which ends the action with a message.
            selectQueue = GetSelectQueue();
            if (selectQueue != null)
            {
                if (DialogResult.OK == Msg.Show(string.Format("是否对患者:{0}进行诊结？", selectQueue.PatiInfoName)))
                {
                    // Every entry in queueList with the same QueueID is passed on, so the list can
                    // hold more than one entry, or none if the entry is no longer in queueList.
                    qList.AddRange(queueList.Where(w => w.QueueID == selectQueue.QueueID).ToList());
                }
                else
                {
                    return;
                }
            }
            else
            {
                Msg.Show("没有选择到可以诊结的患者！");
                return;
            }
            Reslut r1 = new Reslut();
            // The operator and login room go along in HelpModel. The queue type is the
            // ordinary-source value when rdIsOrdinary is checked, otherwise Config.ShowQueueModel.
            r1 = oDBfl.TreatmentEnd(qList, new HelpModel() { OperationID = Config.LoginID, OperationName = Config.LoginName, OperationLogin_DepID = Config.LoginDepID, OperationLogin_DepName = Config.LoginDepName, OperationLogin_RoomID = Config.LoginRoomId, OperationLogin_RoomName = Config.LoginRoomName, QueueType = rdIsOrdinary.Checked ? (int?)Enum.QueueType.普通号源 : Config.ShowQueueModel });
            if (!r1.IsSuccess)
            {
                Msg.Show("医生端登录，弹出诊结的信息");
            }
            // The queue display is refreshed whether or not treatment end succeeded.
            UpdateQueueInfo();
        }
    }
}
