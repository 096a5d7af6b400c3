/*
 * Runs a small always-on-top call window for a doctor's patient queue. On load it registers the
 * doctor and room with the server through oDBfl, builds the title text, fetches the queue once and
 * starts a timer that fetches it again on each tick. Every fetch replaces queueList, and
 * LoadDataTable splits it by StateID into the waiting, passed and finished grids plus callList,
 * the patients this doctor has called. The call, pass, finish and recall buttons act on callList
 * or on the selected grid row, then refresh. The tray icon and its menu handle restoring the
 * window, changing the password, switching account and exiting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;

namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    /// <summary>
    /// 窗口-->医生叫号主窗口(迷你版)
    /// </summary>
    public partial class frmDoctor_Clinic_Mini : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// Win32 values for SendMessage: SC_MOVE + HTCAPTION (0xF010 + 0x0002 = 0xF012) asks
        /// Windows to start moving the window as if its caption were being dragged.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        /// <summary>
        /// ReleaseCapture runs before SendMessage so the control that got the mouse-down gives up
        /// the mouse, letting the system move loop take over the drag.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int IParam);


        /// <summary>
        /// 定时控件
        /// </summary>
        Timer timer = new Timer() { Interval = Config.DoctoFrmRefreshInterval() * 1000 };

        /// <summary>
        /// 数据库操作类
        /// </summary>
        DoctorBFL oDBfl = new DoctorBFL();

        /// <summary>
        /// 当前诊室挂号队列
        /// </summary>
        List<Queue> queueList = new List<Queue>();

        /// <summary>
        /// 排队挂号队列
        /// </summary>
        List<Queue> checkInList = new List<Queue>();

        /// <summary>
        /// 正在就诊的挂号队列
        /// </summary>
        List<Queue> callList = new List<Queue>();

        /// <summary>
        /// 过号挂号队列
        /// </summary>
        List<Queue> passList = new List<Queue>();

        /// <summary>
        /// 已就诊的挂号队列
        /// </summary>
        List<Queue> queueOldList = new List<Queue>();

        /// <summary>
        /// 待检测
        /// </summary>
        List<Queue> Queuelist = new List<Queue>();

        /// <summary>
        /// 查询队列
        /// </summary>
        List<Queue> seachList = new List<Queue>();

        /// <summary>
        /// 窗体标题
        /// </summary>
        string Titel = null;

        /// <summary>
        /// 正在等待
        /// </summary>
        int dgWaitingSelectRowIndex = -1;

        /// <summary>
        /// 已就诊
        /// </summary>
        int dgTreatedSelectRowIndex = -1;

        /// <summary>
        /// 已过号
        /// </summary>
        int dgOverdueSelectRowIndex = -1;

        /// <summary>
        /// 是否是迷你版
        /// </summary>
        bool IsMini = Config.DoctorMiniFrmIsMin(Config.LoginDepID);

        /// <summary>
        /// 显示序列模式，1医生号，2诊室号，3科室号
        /// </summary>
        int ShowQueueModel = (Int32)Config.ShowQueueModelEnum.keShi;

        /// <summary>
        /// 是否打开病情交流
        /// </summary>
        public bool IsOpenQueueMsg = false;
        /// <summary>
        /// The Designer fixes the form at 515 x 300 and caps it there; mini mode narrows both the
        /// client size and the cap to 361, since btnFold_Click later changes only ClientSize.
        /// </summary>
        public frmDoctor_Clinic_Mini()
        {
            InitializeComponent();
            if (IsMini)
            {
                this.ClientSize = new Size(361, 300);
                this.MaximumSize = new Size(361, 300);
            }
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDoctor_Clinic_Mini_Load(object sender, EventArgs e)
        {
            // With auto-generation off, binding a List<Queue> fills only the designer columns
            // matched by DataPropertyName instead of adding one column per Queue property.
            this.dgCheckIn.AutoGenerateColumns = false;
            this.dgQueueOld.AutoGenerateColumns = false;
            this.dgQueuePass.AutoGenerateColumns = false;

            Rectangle maxRectangle;
            // Pins the window to the top-right of the working area: Left is the working-area width
            // minus the window width, so a 1920-wide area and a 377-wide window give Left = 1543.
            maxRectangle = Screen.GetWorkingArea(this);
            this.Left = maxRectangle.Width - this.Size.Width;
            this.Top = 0;
            // Reports the session to the server. Config.ShowQueueModel == 1 sends DoctorID and a
            // null RoomID; any other value sends RoomID and a null DoctorID. This reads
            // Config.ShowQueueModel, not the form's ShowQueueModel field.
            oDBfl.OpenVisit(new Queue()
            {
                DepartmentID = Config.LoginDepID,
                DepartmentName = Config.LoginDepName,
                DoctorID = Config.ShowQueueModel == 1 ? Config.LoginID : null,
                RoomID = Config.ShowQueueModel == 1 ? null : Config.LoginRoomId,
                CallDoctorID = Config.LoginID,
                CallRoomID = Config.LoginRoomId,
                DoctorName = Config.LoginName,
                RoomName = Config.LoginRoomName,
            });
            // The title is built in three steps: this prefix chosen by LoginDepType, then
            // UpdateUserInfo appends the login details, then the label adds a queue-kind suffix.
            if (Config.LoginDepType == 2)
            {
                Titel = "医技呼叫/";
            }
            else
            {
                Titel = "门诊呼叫/";
            }
            // UpdateUserInfo appends to Titel, so it has to run after the prefix is set; a second
            // call would repeat the details.
            UpdateUserInfo();
            if (Config.LoginDepType == 2)
            {
                this.lblTitel.Text = Titel + "----普通号";
            }
            else
            {
                // Departments whose LoginDepType is not 2 switch from the field's default keShi to
                // diShi before the first fetch. This value is later sent as QueueType and
                // IsOrdinary.
                ShowQueueModel = (Int32)Config.ShowQueueModelEnum.diShi;
                this.lblTitel.Text = Titel + "----专家号";
            }
            // The first fetch happens here rather than on the first tick, so the grids are filled
            // as soon as the window appears.
            UpdateQueueInfo();
            // The button text starts as "收 起", so this call folds the window to its 70-pixel
            // header: it opens collapsed.
            btnFold_Click(null, null);
            // Each tick calls UpdateQueueInfo; the interval is the configured number of seconds
            // times 1000, so 5 gives 5000 ms.
            timer.Tick += new EventHandler(timer_Tick);
            //开启定时器
            timer.Enabled = true;
            timer.Start();
        }
        /// <summary>
        /// 更新用户信息
        /// </summary>
        private void UpdateUserInfo()
        {
            // With the prefix "门诊呼叫/" the result has the form
            // "门诊呼叫/<name>/<title>/<department>/<room>", with no trailing slash after the room.
            Titel = Titel + Config.LoginName + "/";
            Titel = Titel + Config.Title + "/";
            Titel = Titel + Config.LoginDepName + "/";
            Titel += Config.LoginRoomName;
        }

        /// <summary>
        /// 更新列表信息
        /// </summary>
        private void UpdateQueueInfo()
        {
            try
            {
                // True when the list from the previous fetch had no StateID 1 rows, which includes
                // the very first fetch because queueList starts empty. The message window
                // therefore opens only when the waiting list goes from empty to non-empty. This
                // file only ever sets IsOpenQueueMsg to true.
                bool OpenQweueMsg = false;
                if (queueList.Where(a =>
                 {
                     var state = a.StateID;
                     return state == 1 && state != null;
                 }).Count() == 0)
                    OpenQweueMsg = true;
                // The whole list is replaced by the server's result, filtered by employee,
                // department, room and the current ShowQueueModel, so all derived lists must be
                // rebuilt next.
                queueList = oDBfl.UpdateQueue(new Param()
                {
                    EmployeeID = Config.LoginID,
                    DepartmentID = Config.LoginDepID,
                    RoomID = Config.LoginRoomId,
                    QueueType = ShowQueueModel
                });

                // LoadDataTable derives every grid and callList from queueList, so it has to
                // follow the fetch.
                LoadDataTable();
                if (IsOpenQueueMsg == false && OpenQweueMsg == true && queueList.Where(a =>
                {
                    var state = a.StateID;
                    return state == 1 && state != null;
                }).Count() > 0)
                {
                    //开启病情交流窗口
                    frmQueueMsg f = new frmQueueMsg("frmDoctor_Clinic_Mini");
                    f.frm3 = this;
                    IsOpenQueueMsg = true;
                    f.Show();
                }
            }
            catch (Exception ex)
            {
                // Any failure in fetching or binding ends the program. The timer is stopped first
                // because a WinForms timer keeps ticking during the modal message box and would
                // call this method again. The full exception is shown, then the process exits with
                // code 0.
                timer.Stop();
                MessageBox.Show(ex.ToString());
                Environment.Exit(0);
            }
        }
        /// <summary>
        /// 刷新列表
        /// </summary>
        private void LoadDataTable()
        {
            // StateID 1 rows go to the waiting grid, 2 to passed, and 6 to finished. StateID 5
            // rows join callList only when CallDoctorID is this login, so patients called by other
            // doctors are hidden. Rows with any other StateID appear in no grid.
            checkInList = queueList.Where(a =>
             {
                 var state = a.StateID;
                 return state == 1 && state != null;
             }).ToList();
            passList = queueList.Where(a =>
            {
                var state = a.StateID;
                return state == 2 && state != null;
            }).ToList();

            //当前叫号医生是本医生的呼叫列表
            callList = queueList.Where(a =>
              {
                  var state = a.StateID;
                  return state == 5 && state != null && a.CallDoctorID == Config.LoginID;
              }).ToList();

            queueOldList = queueList.Where(a =>
            {
                var state = a.StateID;
                return state == 6 && state != null;
            }).ToList();

            // The current row index is read before rebinding, because assigning DataSource resets
            // the current row. If a grid has no current row, the previously saved index is kept.
            dgWaitingSelectRowIndex = this.dgCheckIn.CurrentRow != null ? this.dgCheckIn.CurrentRow.Index : dgWaitingSelectRowIndex;
            dgTreatedSelectRowIndex = this.dgQueueOld.CurrentRow != null ? this.dgQueueOld.CurrentRow.Index : dgTreatedSelectRowIndex;
            dgOverdueSelectRowIndex = this.dgQueuePass.CurrentRow != null ? this.dgQueuePass.CurrentRow.Index : dgOverdueSelectRowIndex;
            this.dgCheckIn.DataSource = checkInList;
            this.dgQueueOld.DataSource = queueOldList;
            this.dgQueuePass.DataSource = passList;
            // Restores each grid's selection from the saved indexes, clamped to the new row
            // counts.
            SetTablesRowFouces();

            // Only the first called patient's name is shown, although pass and finish act on every
            // entry in callList.
            if (callList.Count > 0)
            {
                lblPatiName.Text = callList[0].PatiInfoName;
            }
            else
            {
                lblPatiName.Text = "请呼叫";
            }

            // Tab captions carry the list counts. The finished tab's wording depends on
            // LoginDepType: 2 shows 已检查, any other value shows 已诊结.
            this.stiQueueing.Text = string.Format("正在排队({0})", checkInList.Count());
            this.stiQueuePass.Text = string.Format("已过号({0})", passList.Count());
            if (Config.LoginDepType == 2)
            {
                this.stiQueueOld.Text = string.Format("已检查({0})", queueOldList.Count());
            }
            else
            {
                this.stiQueueOld.Text = string.Format("已诊结({0})", queueOldList.Count());
            }
        }
        /// <summary>
        /// 计时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Polling is the only way the grids follow changes made elsewhere; between ticks the
            // lists can be up to one interval old.
            UpdateQueueInfo();
        }
        /// <summary>
        /// 呼叫
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCall_Click(object sender, EventArgs e)
        {
            // The request names no patient, only the department, the calling doctor and room, and
            // IsOrdinary = ShowQueueModel, so oDBfl.Call chooses whom to call. Call() below sends
            // the selected row instead.
            Reslut reslut = oDBfl.Call(new Queue()
            {
                DepartmentID = Config.LoginDepID,
                CallDoctorID = Config.LoginID,
                DoctorName = Config.LoginName,
                CallRoomID = Config.LoginRoomId,
                RoomName = Config.LoginRoomName,
                IsOrdinary = ShowQueueModel

            }, new HelpModel()
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
            });
            // On failure the message is shown, but the refresh still runs either way.
            if (reslut.IsSuccess == false)
                Msg.Show(reslut.Msg);
            UpdateQueueInfo();
        }
        /// <summary>
        /// 诊结
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTreatmentEnd_Click(object sender, EventArgs e)
        {
            // Uses callList from the last refresh, so it finishes every patient this doctor had in
            // call state at that time; an empty list stops here with a message.
            List<Queue> listSuccess = new List<Queue>();
            if (callList.Count > 0)
            {
                listSuccess.AddRange(callList);
            }
            else
            {
                Msg.Show("没有选择到可以诊结的患者！");
                return;
            }

            Reslut reslut = new Reslut();
            reslut = oDBfl.TreatmentEnd(listSuccess, new HelpModel()
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
            });
            // As with calling, the refresh runs whether or not the server reported success.
            if (reslut.IsSuccess == false)
                Msg.Show(reslut.Msg);
            UpdateQueueInfo();
        }
        /// <summary>
        /// 过号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPass_Click(object sender, EventArgs e)
        {
            List<Queue> listSuccess = new List<Queue>();
            if (callList.Count > 0)
            {
                listSuccess.AddRange(callList);
            }
            else
            {
                Msg.Show("没有选择到可以过号的患者！");
                return;
            }

            Reslut reslut = new Reslut();
            reslut = oDBfl.Pass(listSuccess, new HelpModel()
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
            });
            // Unlike call and finish, the grids refresh only on success; after a failure they stay
            // as they were until the next tick.
            if (reslut.IsSuccess)
            {
                UpdateQueueInfo();
            }
            else
            {
                Msg.Show(reslut.Msg);
            }
        }
        /// <summary>
        /// 重呼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCallAgain_Click(object sender, EventArgs e)
        {
            // The recall count is raised on the in-memory callList[0] only. The next refresh
            // replaces that object with whatever UpdateQueue returns.
            if (callList.Count == 0)
            {
                Msg.Show("当前没有呼叫患者无法重呼！");
            }
            else
            {
                //重呼次数超过设定值时询问是否过号
                callList[0].CallCount = callList[0].CallCount + 1;
                // When CallAgainPass() returns "0", the recall limit applies. With a limit of 3, a
                // count of 3 becomes 4 > 3, so the user is asked whether to pass the patient: OK
                // runs btnPass_Click and anything else returns without a recall. Any other setting
                // recalls with no limit. No branch refreshes the grids afterwards.
                if (Config.CallAgainPass() == "0")
                {
                    if (callList[0].CallCount > Convert.ToInt32(Config.CallAgainPasscs()))
                    {
                        if (System.Windows.Forms.DialogResult.OK != Msg.Show(string.Format("是否对患者:{0}进行过号？", callList[0].PatiInfoName)))
                        {
                            return;
                        }
                        else
                            btnPass_Click(null, null);
                    }
                    else
                    {
                        Reslut reslut = oDBfl.CallAgain(callList[0], new HelpModel()
                        {
                            OperationID = Config.LoginID,
                            OperationName = Config.LoginName,
                            OperationLogin_DepID = Config.LoginDepID,
                            OperationLogin_DepName = Config.LoginDepName,
                            OperationLogin_RoomID = Config.LoginRoomId,
                            OperationLogin_RoomName = Config.LoginRoomName,
                        });
                        if (reslut.IsSuccess == false)
                            Msg.Show(reslut.Msg);
                    }
                }
                else
                {
                    Reslut reslut = oDBfl.CallAgain(callList[0], new HelpModel()
                    {
                        OperationID = Config.LoginID,
                        OperationName = Config.LoginName,
                        OperationLogin_DepID = Config.LoginDepID,
                        OperationLogin_DepName = Config.LoginDepName,
                        OperationLogin_RoomID = Config.LoginRoomId,
                        OperationLogin_RoomName = Config.LoginRoomName,
                    });
                    if (reslut.IsSuccess == false)
                        Msg.Show(reslut.Msg);
                }
            }
        }
        /// <summary>
        /// 窗口鼠标按下时移动窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDoctor_Clinic_Mini_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing on the form body starts a system window move, so the window can be dragged
            // by any empty area.
            frmDoctor_Clinic_Mini.ReleaseCapture();
            frmDoctor_Clinic_Mini.SendMessage(this.Handle, frmDoctor_Clinic_Mini.WM_SYSCOMMAND, frmDoctor_Clinic_Mini.SC_MOVE + frmDoctor_Clinic_Mini.HTCAPTION, 0);
        }
        /// <summary>
        /// 呼叫信息鼠标按下时移动窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblCall_MouseDown(object sender, MouseEventArgs e)
        {
            // Same drag sequence as the form body, for the call-info label.
            ReleaseCapture();
            frmDoctor_Clinic_Mini.SendMessage(this.Handle, frmDoctor_Clinic_Mini.WM_SYSCOMMAND, frmDoctor_Clinic_Mini.SC_MOVE + frmDoctor_Clinic_Mini.HTCAPTION, 0);
        }
        /// <summary>
        /// 标题文本鼠标按下时移动窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblTitel_MouseDown(object sender, MouseEventArgs e)
        {
            // The title label covers the top 18 pixels of the header, so it forwards mouse-downs
            // to the same drag sequence.
            ReleaseCapture();
            frmDoctor_Clinic_Mini.SendMessage(this.Handle, frmDoctor_Clinic_Mini.WM_SYSCOMMAND, frmDoctor_Clinic_Mini.SC_MOVE + frmDoctor_Clinic_Mini.HTCAPTION, 0);
        }
        /// <summary>
        /// 标题面板鼠标按下时移动窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelEx2_MouseDown(object sender, MouseEventArgs e)
        {
            // The header panel does the same, so pressing anywhere on the 70-pixel header strip
            // drags the window.
            ReleaseCapture();
            frmDoctor_Clinic_Mini.SendMessage(this.Handle, frmDoctor_Clinic_Mini.WM_SYSCOMMAND, frmDoctor_Clinic_Mini.SC_MOVE + frmDoctor_Clinic_Mini.HTCAPTION, 0);
        }
        /// <summary>
        /// 温馨提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiRemind_Click(object sender, EventArgs e)
        {
            // DoctorID and RoomID are chosen from Config.ShowQueueModel exactly as in OpenVisit.
            // The result of Remind is not checked.
            oDBfl.Remind(new Queue()
            {
                DepartmentID = Config.LoginDepID,
                DoctorID = Config.ShowQueueModel == 1 ? Config.LoginID : null,
                RoomID = Config.ShowQueueModel == 1 ? null : Config.LoginRoomId,
                CallDoctorID = Config.LoginID,
                CallRoomID = Config.LoginRoomId,
                DoctorName = Config.LoginID,
                RoomName = Config.LoginRoomName,
            });
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSetPassword_Click(object sender, EventArgs e)
        {
            // Opens the password dialog modally; this window waits until it closes.
            frmPasswd f = new frmPasswd();
            f.ShowDialog();
        }
        /// <summary>
        /// 切换账号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiReLogin_Click(object sender, EventArgs e)
        {
            // Switching accounts first releases this room's session on the server, then turns off
            // auto-login, writes and starts a hidden batch file that restarts Login.exe, and
            // finally closes this application.
            oDBfl.CloseDoctor(new Queue()
            {
                RoomID = Config.LoginRoomId,
                RoomName = Config.LoginRoomName,
                CallRoomID = Config.LoginRoomId,
                DepartmentID = Config.LoginDepID,
            });
            // The "IsAutologin" setting is stored as "false" before the relaunch, so it is already
            // saved when Login.exe starts again.
            LocalConfigHelper.UpdateXMLValue("IsAutologin", "false");
            //创建批处理文件
            createbat("切换账号重新打开客户端.bat");
            //执行批处理文件
            System.Diagnostics.Process myprocess = new System.Diagnostics.Process();
            // createbat writes to Application.StartupPath while this path uses AppDomain
            // BaseDirectory; the two must be the same folder for the file just written to be the
            // one started.
            myprocess.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "切换账号重新打开客户端.bat";
            myprocess.StartInfo.CreateNoWindow = true;
            // UseShellExecute must be false for CreateNoWindow to take effect, which keeps the
            // console from appearing.
            myprocess.StartInfo.UseShellExecute = false;
            myprocess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;//隐藏窗口
            myprocess.Start();

            CloseHelp.Close();
            this.Close();
        }
        /// <summary>
        /// 创建批处理文件
        /// </summary>
        /// <param name="filename"></param>
        private void createbat(string filename)
        {
            //将路径和文件名多个字符串合并成一个硬盘路径名
            string filedir = System.Windows.Forms.Application.StartupPath + "\\" + filename;
            //检测“路径名”中指定的文件是否存在 如果存在则删除该文件名对应的批处理文件
            if (File.Exists(filedir))
            {
                // Any old file is removed first, and the new content fully replaces it.
                File.Delete(filedir);
            }
            string cmdbat = "dir";
            #region 写入批处理
            // The batch lines are joined with \r\n: kill any running Login.exe, wait about one
            // second with two loopback pings whose output goes to nul, then start Login.exe.
            cmdbat += "\r\ntaskkill /F /im Login.exe";//关闭原先程序
            cmdbat += "\r\n@ping -n 2 127.1>nul";
            cmdbat += "\r\nLogin.exe";//启动程序
            #endregion

            //将数据写入到文件中，Encoding.Default表示系统当前使用的编码类型
            File.WriteAllText(filedir, cmdbat, System.Text.Encoding.Default);
        }

        /// <summary>
        /// 退出软件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiClose_Click(object sender, EventArgs e)
        {
            // Exit happens only when the user answers OK. The tray icon is hidden first so it does
            // not linger in the notification area, then the room session is released before
            // CloseHelp.Close().
            if (Msg.Show("关闭窗口？") == System.Windows.Forms.DialogResult.OK)
            {
                notifyIcon1.Visible = false;
                oDBfl.CloseDoctor(new Queue()
                {
                    RoomID = Config.LoginRoomId,
                    RoomName = Config.LoginRoomName,
                    CallRoomID = Config.LoginRoomId,
                    DepartmentID = Config.LoginDepID,
                });
                CloseHelp.Close();
            }
            else
                return;
        }
        /// <summary>
        /// 设置列表选中行
        /// </summary>
        private void SetTablesRowFouces()
        {
            // Each name must be a visible column of its grid, because WinForms cannot make a
            // hidden cell current. Columns 3, 19 and 35 are the visible 序号 columns.
            dgWaitingSelectRowIndex = SetTableRowFouces(this.dgCheckIn, dgWaitingSelectRowIndex, "dataGridViewLabelXColumn3");
            dgTreatedSelectRowIndex = SetTableRowFouces(this.dgQueueOld, dgTreatedSelectRowIndex, "dataGridViewLabelXColumn19");
            dgOverdueSelectRowIndex = SetTableRowFouces(this.dgQueuePass, dgOverdueSelectRowIndex, "dataGridViewLabelXColumn35");
        }
        /// <summary>
        /// 设置table焦点
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="dgSelectRowIndex"></param>
        /// <param name="serialNumberColunm"></param>
        /// <returns></returns>
        private int SetTableRowFouces(DevComponents.DotNetBar.Controls.DataGridViewX dg, int dgSelectRowIndex, string serialNumberColunm)
        {
            // Clamps the saved index to the new row count. With a saved index of 7 and 5 rows, row
            // 4 is selected and 4 is returned; with -1 and any rows, row 0 is selected; an empty
            // grid returns -1.
            if (dg.Rows.Count > 0)
            {
                if (dgSelectRowIndex == -1)
                {
                    dg.CurrentCell = dg.Rows[0].Cells[serialNumberColunm];
                    dgSelectRowIndex = 0;
                }
                else
                {
                    if (dgSelectRowIndex > dg.Rows.Count - 1)
                    {
                        dg.CurrentCell = dg.Rows[dg.Rows.Count - 1].Cells[serialNumberColunm];
                        dgSelectRowIndex = dg.Rows.Count - 1;
                    }
                    else
                    {
                        dg.CurrentCell = dg.Rows[dgSelectRowIndex].Cells[serialNumberColunm];
                    }
                }
            }
            else
            {
                dgSelectRowIndex = -1;
            }

            return dgSelectRowIndex;
        }
        /// <summary>
        /// 展开收起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFold_Click(object sender, EventArgs e)
        {
            // The button text serves as the fold state. Folded height 70 equals the header panel's
            // height, so only the buttons and name remain visible; the width follows IsMini.
            if (this.btnFold.Text == "收 起")
            {
                if (IsMini)
                {
                    this.ClientSize = new Size(361, 70);
                }
                else
                {
                    this.ClientSize = new Size(515, 70);
                }
                this.btnFold.Text = "展 开";
            }
            else
            {
                if (IsMini)
                {
                    this.ClientSize = new Size(361, 300);
                }
                else
                {
                    this.ClientSize = new Size(515, 300);
                }
                this.btnFold.Text = "收 起";
            }
        }
        /// <summary>
        /// 获取选择的行
        /// </summary>
        /// <returns></returns>
        private Queue GetSelectQueue()
        {
            string selectSerNo = string.Empty;
            // Tab indexes follow the order of Tabs.AddRange: 0 is waiting, 1 is finished, 2 is
            // passed. The SerialNumber is read from that grid's hidden ColSerialNumber column on
            // the current row; with no selected row, the result is null.
            switch (superTabControl2.SelectedTabIndex)
            {
                case 0:
                    if (this.dgCheckIn.SelectedRows.Count > 0)
                    {
                        selectSerNo = dgCheckIn.Rows[dgCheckIn.CurrentRow.Index].Cells["ColSerialNumber2"].Value.ToString();
                    }
                    break;
                case 1:
                    if (this.dgQueueOld.SelectedRows.Count > 0)
                    {
                        selectSerNo = dgQueueOld.Rows[dgQueueOld.CurrentRow.Index].Cells["ColSerialNumber3"].Value.ToString();
                    }
                    break;
                case 2:
                    if (this.dgQueuePass.SelectedRows.Count > 0)
                    {
                        selectSerNo = dgQueuePass.Rows[dgQueuePass.CurrentRow.Index].Cells["ColSerialNumber4"].Value.ToString();
                    }
                    break;
            }
            if (string.IsNullOrEmpty(selectSerNo))
            {
                return null;
            }
            else
            {
                // Returns the first queueList entry with that SerialNumber. This is the same
                // object bound to the grid, so Call() changes it in place.
                return queueList.Where(a => a.SerialNumber == selectSerNo).ToList()[0];
            }
        }
        /// <summary>
        /// 隐藏到右下角图标后双击图标显示窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A tray double-click toggles between minimized and normal. On restore, the folded or
            // unfolded size is applied again according to the button text.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
                if (this.btnFold.Text == "收 起")
                {
                    if (IsMini)
                    {
                        this.ClientSize = new Size(361, 300);
                    }
                    else
                    {
                        this.ClientSize = new Size(515, 300);
                    }
                }
                else
                {
                    if (IsMini)
                    {
                        this.ClientSize = new Size(361, 70);
                    }
                    else
                    {
                        this.ClientSize = new Size(515, 70);
                    }
                }
            }
            else
            {
                this.WindowState = FormWindowState.Minimized;
            }

        }
        /// <summary>
        /// 双击正在排队列表呼叫
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgCheckIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so header double-clicks are ignored. Call() reads the
            // row from the selected tab, which is the tab holding the grid that was
            // double-clicked.
            if (e.RowIndex != -1)
            {
                Call();
            }
        }
        /// <summary>
        /// 双击已诊结列表呼叫
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgQueueOld_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a finished patient calls them again through the same Call() path.
            if (e.RowIndex != -1)
            {
                Call();
            }
        }
        /// <summary>
        /// 双击已过号列表呼叫
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgQueuePass_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a passed patient calls them again through the same Call() path.
            if (e.RowIndex != -1)
            {
                Call();
            }
        }

        /// <summary>
        /// 呼叫
        /// </summary>
        private void Call()
        {
            // Unlike btnCall_Click, this names the patient to call: the selected row's queue
            // entry.
            Queue selectQueue = GetSelectQueue();
            if (null == selectQueue)
            {
                Msg.Show("没有选择到可以呼叫的患者！");
                return;
            }
            // The caller fields are overwritten with this login before sending, and ShowQueueModel
            // is sent both as IsOrdinary and as the helper's QueueType. The refresh runs even
            // after a failure.
            selectQueue.CallDoctorID = Config.LoginID;
            selectQueue.DoctorName = Config.LoginName;
            selectQueue.CallRoomID = Config.LoginRoomId;
            selectQueue.RoomName = Config.LoginRoomName;
            selectQueue.IsOrdinary = ShowQueueModel;
            Reslut reslut = oDBfl.Call(selectQueue, new HelpModel()
            {
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName,
                QueueType = ShowQueueModel,
            });
            if (reslut.IsSuccess == false)
                Msg.Show(reslut.Msg);
            UpdateQueueInfo();
        }

        /// <summary>
        /// Each of these menu handlers sets the title suffix, switches ShowQueueModel and fetches
        /// at once, so the grids change without waiting for the next tick.
        /// </summary>
        private void 科室号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lblTitel.Text = Titel + "---科室号";
            ShowQueueModel = (Int32)Config.ShowQueueModelEnum.keShi;
            UpdateQueueInfo();
        }

        private void 医生号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the queue type to diShi, the same value non-type-2 departments get on load.
            this.lblTitel.Text = Titel + "---医生号";
            ShowQueueModel = (Int32)Config.ShowQueueModelEnum.diShi;
            UpdateQueueInfo();
        }

        private void 诊室号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the queue type to zhenShi; later fetches and calls send this value.
            this.lblTitel.Text = Titel + "---诊室号";
            ShowQueueModel = (Int32)Config.ShowQueueModelEnum.zhenShi;
            UpdateQueueInfo();
        }
    }
}
