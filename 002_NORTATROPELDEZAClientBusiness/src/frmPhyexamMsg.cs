/*
 * Shows a patient which exam queue comes next. The constructor loads the patient's queue rows
 * through DoctorBFL and keeps those still waiting. It turns them into TJ_CheckInInfo ordered by
 * queue place, then writes the first one, or a finished notice, into the label. The string
 * constructor only wraps the patient ID in a Param. InitializeComponent runs first because lblMsg
 * must exist before its text is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.TJ;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 体检导检提示：客户的检查项目变动后（诊结、取消、憋尿、指定项目）告诉客户下一项检查去哪里排队
    /// </summary>
    public class frmPhyexamMsg : Form
    {
        /// <summary>
        /// 客户正在排队的项目，下一项在前；type 为 1 且指定了科室时只有该科室的项目
        /// </summary>
        public List<TJ_CheckInInfo> list = new List<TJ_CheckInInfo>();

        private Label lblMsg;

        public frmPhyexamMsg(string PatiInfoID, int type) : this(new Param { PatiInfoID = PatiInfoID }, type) { }

        public frmPhyexamMsg(Param param, int type)
        {
            InitializeComponent();
            List<SearchQueue> items = new DoctorBFL().GetSearchQueueInfobyPatiInfoID(new Param { PatiInfoID = param.PatiInfoID });
            // A name passed in the Param wins; otherwise the first row's name is used. With no
            // rows the name stays null, and the message then starts with the colon.
            string name = param.PatiInfoName ?? items.Select(a => a.PatiInfoName).FirstOrDefault();
            // StateID 1 is waiting in a queue; QueueSum is the place in it.
            list = items.Where(a => a.StateID == 1 && (type != 1 || string.IsNullOrEmpty(param.DepartmentID) || a.DepartmentID == param.DepartmentID))
                .OrderBy(a => a.QueueSum).Select(a => new TJ_CheckInInfo
                {
                    PATIENTID = a.PATIENTID,
                    PatiID = a.PatiInfoID,
                    PatiInfoName = a.PatiInfoName,
                    DepartmentID = a.DepartmentID,
                    DepartmentName = a.DepartmentName,
                    RoomName = a.RoomName,
                    PrintQueueNO = a.PrintQueueNO,
                    StateID = a.StateID,
                    QueueSum = a.QueueSum,
                    IsDrawbllod = a.IsDrawbllod.ToString()
                }).ToList();
            // Ascending QueueSum puts the lowest place first: with rows at places 3 and 1, the
            // label shows the room at place 1.
            lblMsg.Text = list.Count == 0 ? name + "：该客户已完成需要的导检排队！"
                : string.Format("{0} 的下一项检查：{1}({2})，队列位置：{3}", name, list[0].DepartmentName, list[0].RoomName, list[0].QueueSum);
        }

        private void InitializeComponent()
        {
            this.lblMsg = new Label();
            Button btnOK = new Button();
            this.SuspendLayout();
            this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMsg.Location = new System.Drawing.Point(15, 20);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(370, 60);
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnOK.Location = new System.Drawing.Point(155, 95);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(90, 30);
            btnOK.Text = "知道了";
            btnOK.Click += (s, e) => this.Close();
            this.AcceptButton = btnOK;
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmPhyexamMsg";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "导检提示";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
