/*
 * Lets a user check patients in by card number, typed, scanned or read from a social-security or
 * ID card reader. Every path ends in Checkin_Click, which calls CheckIn. CheckIn either only
 * searches the patient's queue records (double-click then checks a row in) or checks them in
 * directly in batch, depending on the login mode; it can also check in every ticketed record
 * automatically. queueList is shared state: CheckIn binds it to the grid, and the double-click
 * handler looks rows up in it. lblMsg shows feedback, and a one-second timer hides it again. The
 * owning Nurse form must be assigned to Frm before the form loads.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Drive.Dev.SSCradRead;
using NORTATRO.PELDEZA.Drive.Dev.SSCTK;

namespace NORTATRO.PELDEZA.Client.Business
{
    public partial class frmCheckIncs : MetroAppForm
    {
        /// <summary>
        /// Owning nurse form; must be set before Load, which registers this window on it and later
        /// asks it to refresh its table.
        /// </summary>
        public Nurse Frm;
        NurseBFL oNBfl = new NurseBFL();
        /// <summary>
        /// Ticks once a second to count how long lblMsg has been shown; driven by
        /// _isOpenMsgVisibleTimer and _visbleTime, which every code path that shows a message
        /// resets to true and 0.
        /// </summary>
        Timer _msgVisibleTimer = new Timer();
        bool _isOpenMsgVisibleTimer = false;
        int _visbleTime = 0;
        /// <summary>
        /// Polls the social-security card reader every 500 ms, and the next timer polls the ID card
        /// reader every 200 ms; each is started or disposed in ThreadInit according to the
        /// configured reader type.
        /// </summary>
        Timer _listeningsbkCardTimer = new Timer { Interval = 500 };
        Timer _listeningCardIdTimer = new Timer { Interval = 200 };
        /// <summary>
        /// Reader types loaded in ThreadInit; ctkOpenType also decides whether typed input is
        /// converted in textdepName_KeyDown.
        /// </summary>
        int sbkOpenType = 0;
        int sfzOpenType = 0;
        int ctkOpenType = 0;
        /// <summary>
        /// True selects search-only mode: a card lookup lists the records and a double-click checks
        /// one in. False makes CheckIn call BatchCheckIn, which checks the card's records in
        /// directly.
        /// </summary>
        bool IsShowNureseFrm = Common.Config.LoginFrm();
        /// <summary>
        /// Last card number submitted, kept so the double-click handler can rerun the same lookup
        /// and show the updated states.
        /// </summary>
        string checkInCard = string.Empty;
        /// <summary>
        /// Records last bound to the grid; the double-click handler finds the clicked row here by
        /// QueueID, so it must stay in step with QueuData.DataSource.
        /// </summary>
        List<Queue> queueList = new List<Queue>();
        /// <summary>
        /// Compared with AutoEnum.自动 in CheckIn to check in every ticketed record without a
        /// double-click.
        /// </summary>
        int AutoCheckIn = Common.Config.AutoCheckIn("");
        ConfigsBFL oCBfl = new ConfigsBFL();
        /// <summary>
        /// Application configuration, read for the report file, hospital name and footer title used
        /// when printing a ticket.
        /// </summary>
        System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
        /// <summary>
        /// In batch mode the double-click hint does not apply, so the tip is changed to ask for a
        /// swiped or typed card number.
        /// </summary>
        public frmCheckIncs()
        {
            InitializeComponent();
            if (!IsShowNureseFrm)
            {
                this.lblTip.Text = "* 注 : 刷卡或者手工输入卡号进行报到";
            }
        }

        private void frmCheckIncs_Load(object sender, EventArgs e)
        {
            Frm.frmCheckIncs = this;
            this.QueuData.AutoGenerateColumns = false;
            this.lblTip.ForeColor = Color.Red;
            msgVisible();
            ThreadInit();
        }

        /// <summary>
        /// Hides the message once it has stayed visible longer than the configured CardlblMsgTime
        /// seconds, and while it is visible recolours it blue on each tick. With a setting of "3",
        /// the counter runs 0, 1, 2 and 3 without hiding; the fifth tick sees 4 &gt; 3 and hides
        /// it, about five seconds after it was shown. Parse errors and any other exception inside
        /// the tick are swallowed.
        /// </summary>
        private void msgVisible()
        {
            _msgVisibleTimer.Interval = 1000;
            _msgVisibleTimer.Tick += (o, ee) =>
            {
                try
                {
                    if (_isOpenMsgVisibleTimer)
                    {
                        if (_visbleTime > Int32.Parse(Config.CardlblMsgTime()))
                        {
                            lblMsg.Visible = false;
                            _isOpenMsgVisibleTimer = false;
                            _visbleTime = 0;
                        }
                        else
                        {
                            lblMsg.ForeColor = System.Drawing.Color.Blue;
                        }
                        _visbleTime++;
                    }
                }
                catch { }
            };
            _msgVisibleTimer.Start();
        }

        private void textdepName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                string number = this.txtPatiInfoID.Text.Trim();
                // With the one-dimensional-code reader type, input containing '?' is passed
                // through SSCTKRead.Read and written back to the text box, so Checkin_Click
                // submits the converted number.
                if (ctkOpenType == (int)CTKReadEnum.一维码机器 && number.Contains('?'))
                {
                    SSCTKRead SSCTK = new SSCTKRead();
                    this.txtPatiInfoID.Text = SSCTK.Read(number);
                }
                Checkin_Click(null, null);
            }
        }

        /// <summary>
        /// Reached from the button, the Enter key and ReadCard (the last two pass null arguments).
        /// Empty input only shows a prompt. Otherwise the card is remembered in checkInCard,
        /// checked in, and the box is cleared and refocused for the next card. Any exception is
        /// shown in a message box.
        /// </summary>
        void Checkin_Click(object sender, EventArgs e)
        {
            try
            {
                string seachText = this.txtPatiInfoID.Text.Trim();

                if (string.IsNullOrEmpty(seachText))
                {


                    _isOpenMsgVisibleTimer = true;
                    _visbleTime = 0;
                    lblMsg.Visible = true;
                    lblMsg.Text = "请输入患者卡号，当前卡号为空";
                    lblMsg.ForeColor = System.Drawing.Color.Blue;
                    return;
                }
                checkInCard = this.txtPatiInfoID.Text.Trim();
                CheckIn(seachText);
                this.txtPatiInfoID.Text = string.Empty;
                this.txtPatiInfoID.Focus();
            }
            catch (System.Exception ex) { System.Windows.Forms.MessageBox.Show(ex.ToString()); }
        }

        /// <summary>
        /// Loads the card's queue records into queueList and the grid, then handles the three
        /// outcomes: an unknown permanent card, automatic check-in, or a manual list.
        /// </summary>
        void CheckIn(string seachText)
        {
            queueList = new List<Queue>();
            if (IsShowNureseFrm)//验明患者真实身份
            {
                queueList = oNBfl.GetSeachQueue(new Param() { EmployeeID = Config.LoginID, SeachText = seachText });
            }
            else
            {
                // Batch mode checks the card's records in on the call itself; its message, if any,
                // is shown in red.
                TReslut<Queue> result = oNBfl.BatchCheckIn(new Param() { EmployeeID = Common.Config.LoginID, SeachText = seachText }, new HelpModel() { OperationID = Config.LoginID, OperationName = Config.LoginName });
                queueList = result.TList;
                if (!string.IsNullOrEmpty(result.Msg))
                {
                    lblMsg.Visible = true;
                    lblMsg.Text = result.Msg;
                    lblMsg.ForeColor = Color.Red;
                    _isOpenMsgVisibleTimer = true;
                    _visbleTime = 0;
                }
            }
            // A card starting with "1" that found no records, when IsIxdaNexReadCard is on, is
            // looked up as a permanent card. Depending on the department's IsPayByCard setting,
            // this opens one of two queue-input dialogs for that patient.
            if (Config.IsIxdaNexReadCard() && queueList.Count() == 0 && seachText.StartsWith("1"))
            {
                Search_Data_exchange_pati model = oNBfl.GetPatiNameByCardID(seachText);
                if (null == model)
                {
                    lblMsg.Visible = true;
                    lblMsg.Text = "his没有提供该患者永久卡对应的信息。";
                    lblMsg.ForeColor = Color.Red;
                    _isOpenMsgVisibleTimer = true;
                    _visbleTime = 0;
                }
                else
                {
                    if (Config.IsPayByCard(Config.LoginDepID) != 0)
                    {
                        frmQueueInput frm = new frmQueueInput(model.PatiID, seachText, model.PatiName);
                        frm.frmNurse = Frm;
                        frm.ShowDialog();
                    }
                    else
                    {
                        frmQueueInput_NoCard frm = new frmQueueInput_NoCard(model.PatiID, model.PatiName);
                        frm.frmNurse = Frm;
                        frm.ShowDialog();
                    }
                }
                // Leaves before rebinding, so the grid keeps whatever it showed before this card.
                return;
            }
            this.QueuData.DataSource = queueList;
            if (AutoCheckIn == (int)AutoEnum.自动)
            {
                // Automatic mode only acts on records in the 取号 state. Each one is checked in in
                // turn, and a ticket is printed after each success when config 1100023 is 1.
                var autoList = queueList.Where(x => x.StateID == (int)QueueStateEnum.取号).ToList();
                if (autoList.Count() == 0)
                    return;
                foreach (var item in autoList)
                {
                    HelpModel hmodel = new HelpModel()
                    {
                        PatiInfoID = item.PatiInfoID,
                        SerialNumber = item.SerialNumber,
                        PatiName = item.PatiInfoName,
                        DepartmentID = item.DepartmentID,
                        DepartmentName = item.DepartmentName,
                        RoomID = item.RoomID,
                        RoomName = item.RoomName,
                        DoctorID = item.DoctorID,
                        DoctorName = item.DoctorName,
                        OperationID = Config.LoginID,
                        OperationName = Config.LoginName,
                    };
                    hmodel.OperationType = OperationType.报到.ToString();
                    Reslut result = oNBfl.CheckIn(item, hmodel);
                    if (result.IsSuccess)
                    {
                        if (oCBfl.GetConfigIntValue("1100023", "") == 1)
                        {
                            // The ticket is printed from the first record GetQueueBySerialNumber
                            // returns, rather than from the record just checked in.
                            List<Queue> printList = oNBfl.GetQueueBySerialNumber(item);
                            Nurse nurse = new Nurse();
                            nurse.Print(config.AppSettings.Settings["RptFileName"].Value, config.AppSettings.Settings["HospitalName"].Value, printList[0].PrintQueueNO, printList[0].PatiInfoName, printList[0].DepartmentName, printList[0].RoomName, printList[0].DoctorName, printList[0].Note.ToString(), config.AppSettings.Settings["Printendtitle"].Value);
                        }
                    }
                    // Any message from a check-in is shown in red and ends the loop, so later
                    // ticketed records stay unchecked until the next lookup.
                    if (!string.IsNullOrEmpty(result.Msg))
                    {
                        lblMsg.Visible = true;
                        lblMsg.Text = result.Msg;
                        lblMsg.ForeColor = System.Drawing.Color.Red;
                        _isOpenMsgVisibleTimer = true;
                        _visbleTime = 0;
                        break;
                    }
                }
                // Repeats the same lookup as at the top of the method so the grid shows the states
                // after the automatic check-ins; here a batch-mode message is shown in blue.
                queueList = new List<Queue>();
                if (IsShowNureseFrm)//验明患者真实身份
                {
                    queueList = oNBfl.GetSeachQueue(new Param() { EmployeeID = Config.LoginID, SeachText = seachText });
                }
                else
                {
                    TReslut<Queue> result = oNBfl.BatchCheckIn(new Param() { EmployeeID = Common.Config.LoginID, SeachText = seachText }, new HelpModel() { OperationID = Config.LoginID, OperationName = Config.LoginName });
                    queueList = result.TList;
                    if (!string.IsNullOrEmpty(result.Msg))
                    {
                        lblMsg.Visible = true;
                        lblMsg.Text = result.Msg;
                        lblMsg.ForeColor = System.Drawing.Color.Blue;
                        _isOpenMsgVisibleTimer = true;
                        _visbleTime = 0;
                    }
                }
                this.QueuData.DataSource = queueList;
            }
            else
            {
                // Only the manual mode reports that the card matched nothing; automatic mode
                // returns silently when it finds no ticketed record.
                if (queueList.Count() == 0)
                {
                    _isOpenMsgVisibleTimer = true;
                    _visbleTime = 0;
                    lblMsg.Visible = true;
                    lblMsg.Text = "卡号未找到患者信息";
                    lblMsg.ForeColor = System.Drawing.Color.Blue;
                }
            }
        }

        /// <summary>
        /// Acts on a double-clicked record according to its state: 0 is checked in, or sent to
        /// frmDispens for allocation; 2 is returned from a missed call and 6 is received for
        /// treatment, both only in search-only mode; 5 and 1 just explain why they can't be checked
        /// in. Afterwards the card lookup is rerun and the nurse form refreshed.
        /// </summary>
        private void QueuData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row.
            if (e != null && e.RowIndex == -1)
            {
                return;
            }
            string stateID = null;
            List<Queue> queueLists = new List<Queue>();
            // State and QueueID come from hidden grid columns. The record itself is taken from
            // queueList, because the business calls need the full Queue and not only the visible
            // cells.
            stateID = QueuData.Rows[e.RowIndex].Cells["ColAllStateID"].Value.ToString();
            queueLists = queueList.Where(x => x.QueueID == QueuData.Rows[e.RowIndex].Cells["ColAllQueueID"].Value.ToString()).ToList();
            if (queueLists.Count == 0)
            {
                return;
            }
            Reslut result = new Reslut();
            Queue queue = queueLists[0];
            List<HelpModel> hmodels = new List<HelpModel>()
            {
                new HelpModel()
                    {
                        PatiInfoID = queue.PatiInfoID,
                        SerialNumber = queue.SerialNumber,
                        PatiName = queue.PatiInfoName,
                        DepartmentID = queue.DepartmentID,
                        DepartmentName = queue.DepartmentName,
                        RoomID = queue.RoomID,
                        RoomName = queue.RoomName,
                        DoctorID = queue.DoctorID,
                        DoctorName = queue.DoctorName,
                        OperationID = Config.LoginID,
                        OperationName = Config.LoginName,
                    }
            };
            switch (stateID)
            {
                case "0":
                    // An ordinary-flag-0 record with no doctor and no room, in a department whose
                    // CheckInIsDistributionQueue setting is 0, must first be assigned a room or
                    // doctor, so the allocation dialog handles the check-in instead of CheckIn
                    // here.
                    if (queue.IsOrdinary == 0 && queue.DoctorID == null && queue.RoomID == null && Config.CheckInIsDistributionQueue(queue.DepartmentID) == 0)
                    {
                        frmDispens frm = new frmDispens();
                        frm.opType = OperationType.报到;
                        frm.queueList.Add(queue);
                        frm.ShowDialog();
                    }
                    else
                    {
                        hmodels[0].OperationType = OperationType.报到.ToString();
                        result = oNBfl.CheckIn(queue, hmodels[0]);
                    }
                    break;
                case "2":
                    if (IsShowNureseFrm)
                    {
                        hmodels[0].OperationType = OperationType.过号返回.ToString();
                        result = oNBfl.PassReturn(queueLists, hmodels);
                    }
                    break;
                case "6":
                    if (IsShowNureseFrm)
                    {
                        hmodels[0].OperationType = OperationType.接诊.ToString();
                        result = oNBfl.TreatmentCheckIn(queueLists, hmodels);
                        if (result.IsSuccess)
                        {
                            // A successful treatment check-in can report a transfer, and then the
                            // referral dialog opens for the same records.
                            if (result.IsTransferTreatment)
                            {
                                frmReferral frmTransfer = new frmReferral();
                                frmTransfer.queueList.AddRange(queueLists);
                                frmTransfer.ShowDialog();
                            }
                        }
                    }
                    break;
                case "5":
                    result.Msg = "该患者该记录正在就诊，不能报到！";
                    break;
                case "1":
                    result.Msg = "该患者挂号记录已报到完成！";
                    break;
                // Any other state gets a fresh Reslut, so nothing is shown or printed for it.
                default:
                    result = new Reslut();
                    break;
            }
            if (!string.IsNullOrEmpty(result.Msg))
            {
                lblMsg.Visible = true;
                lblMsg.Text = result.Msg;
                lblMsg.ForeColor = System.Drawing.Color.Blue;
                _isOpenMsgVisibleTimer = true;
                _visbleTime = 0;
            }
            if (result.IsSuccess)
            {
                // Tickets print only after a state-0 check-in that succeeded, under the same
                // config switch as automatic check-in.
                if (oCBfl.GetConfigIntValue("1100023", "") == 1 && stateID == "0")
                {
                    List<Queue> printList = oNBfl.GetQueueBySerialNumber(queue);
                    Nurse nurse = new Nurse();
                    nurse.Print(config.AppSettings.Settings["RptFileName"].Value, config.AppSettings.Settings["HospitalName"].Value, printList[0].PrintQueueNO, printList[0].PatiInfoName, printList[0].DepartmentName, printList[0].RoomName, printList[0].DoctorName, printList[0].Note.ToString(), config.AppSettings.Settings["Printendtitle"].Value);
                }
            }
            // Reruns the lookup with the last submitted card so the grid shows the new state. In
            // batch mode this goes through BatchCheckIn again.
            CheckIn(checkInCard);
            Frm.UpdateTableBySelectNode();
            this.txtPatiInfoID.Focus();
        }

        /// <summary>
        /// 刷卡成功调用分诊报到
        /// </summary>
        /// <param name="cardNO"></param>
        private void ReadCard(string cardNO)
        {
            // Empty results are ignored, so each polling tick that reads nothing does nothing. A
            // card number is submitted exactly as if it had been typed.
            if (!string.IsNullOrEmpty(cardNO))
            {
                this.txtPatiInfoID.Text = cardNO;
                Checkin_Click(null, null);
                this.txtPatiInfoID.Text = string.Empty;
                this.txtPatiInfoID.Focus();
            }
        }

        /// <summary>
        /// Starts a poll timer for each reader whose configured type is above 关闭. A reader that is
        /// switched off has its timer disposed, so it never ticks.
        /// </summary>
        public void ThreadInit()
        {
            Config oSysConfig = new Config();

            this.sbkOpenType = oSysConfig.SBKCardReadDescription();
            this.sfzOpenType = oSysConfig.SFZCardReadDescription();
            this.ctkOpenType = oSysConfig.CTKCardReadDescription();

            // 启动监听社保卡的定时器
            if (this.sbkOpenType > (int)SBKReadEnum.关闭)
            {
                // 设置控件回调
                this._listeningsbkCardTimer.Tick += _listeningsbkCardTimer_Tick;
                this._listeningsbkCardTimer.Enabled = true;
                this._listeningsbkCardTimer.Start();
            }
            else
            {
                this._listeningsbkCardTimer.Dispose();
            }

            // 启动监听身份证的定时器
            if (this.sfzOpenType > (int)SFZReadEnum.关闭)
            {
                // 设置控件回调
                this._listeningCardIdTimer.Tick += _listeningCardIdTimer_Tick;
                this._listeningCardIdTimer.Enabled = true;
                this._listeningCardIdTimer.Start();
            }
            else
            {
                this._listeningCardIdTimer.Dispose();
            }
        }

        /// <summary>
        /// 定时器读取社保卡回调方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _listeningsbkCardTimer_Tick(object sender, System.EventArgs e)
        {
            try
            {
                // The timer is stopped for the duration of the read and check-in, which can open
                // modal dialogs, so another tick cannot start a second read meanwhile.
                this._listeningsbkCardTimer.Stop(); // 停止定时器读卡
                string cardNO = "";

                // Only the 读卡器 type performs a read; other types leave cardNO empty, and ReadCard
                // then ignores it.
                switch (this.sbkOpenType)
                {
                    case (int)SBKReadEnum.读卡器:
                        SSCardReadDev cardDev = new SSCardReadDev();
                        cardNO = cardDev.ReadSBK();
                        break;
                }

                ReadCard(cardNO);  //刷卡成功调用分诊报到   
                this._listeningsbkCardTimer.Start(); // 开启定时器读卡
            }
            catch (Exception)
            {
                // Restarted after a failed read too, so one reader error does not end polling.
                this._listeningsbkCardTimer.Start(); // 开启定时器读卡
            }
        }

        /// <summary>
        /// 定时器读取身份证回调方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _listeningCardIdTimer_Tick(object sender, System.EventArgs e)
        {
            try
            {
                this._listeningCardIdTimer.Stop(); // 停止定时器读卡
                string cardNO = "";

                // As with the social-security reader, only the 读卡器 type reads an ID card; a
                // failure restarts the timer the same way.
                switch (this.sfzOpenType)
                {
                    case (int)SFZReadEnum.读卡器:
                        SSCardReadDev cardDev = new SSCardReadDev();
                        cardNO = cardDev.ReadSFZ();
                        break;
                }

                ReadCard(cardNO);  //刷卡成功调用分诊报到   

                this._listeningCardIdTimer.Start(); // 开启定时器读卡
            }
            catch (Exception)
            {
                this._listeningCardIdTimer.Start(); // 开启定时器读卡
            }
        }
        /// <summary>
        /// Unregisters from the nurse form and stops and disposes all three timers, so no tick runs
        /// against the closed form.
        /// </summary>
        private void frmCheckIncs_FormClosing(object sender, FormClosingEventArgs e)
        {
            Frm.frmCheckIncs = null;
            this._listeningsbkCardTimer.Stop();
            this._listeningsbkCardTimer.Dispose();
            this._listeningCardIdTimer.Stop();
            this._listeningCardIdTimer.Dispose();
            this._msgVisibleTimer.Stop();
            this._msgVisibleTimer.Dispose();
        }
    }
}
