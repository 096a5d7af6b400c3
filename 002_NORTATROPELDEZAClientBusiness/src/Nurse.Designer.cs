#region 引用命名空间
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Drive;

#endregion

namespace NORTATRO.PELDEZA.Client.Business
{
    public partial class Nurse : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nurse));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.metroTabPanel3 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroToolbar3 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.btnSetAuth = new DevComponents.DotNetBar.ButtonItem();
            this.btnBingCallItem = new DevComponents.DotNetBar.ButtonItem();
            this.btnTransferTreatment3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnAppointmentCall4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPass4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.btnReLogin3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnConfig = new DevComponents.DotNetBar.ButtonItem();
            this.btnSetPassword = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableConfig = new DevComponents.DotNetBar.ButtonItem();
            this.QueueLogInfo = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabPanel2 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroToolbar2 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.btnBatchCancelQueue = new DevComponents.DotNetBar.ButtonItem();
            this.btnBacthAppointmentCall = new DevComponents.DotNetBar.ButtonItem();
            this.btnBatchCheckIn = new DevComponents.DotNetBar.ButtonItem();
            this.btnBatchTreatmentCheckIn = new DevComponents.DotNetBar.ButtonItem();
            this.btnAppointmentCall3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPass3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnReLogin2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnBatchPassReturn = new DevComponents.DotNetBar.ButtonItem();
            this.btnBatchTransferTreatment = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabPanel1 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.radialMenu1 = new DevComponents.DotNetBar.RadialMenu();
            this.radialMenuItem1 = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialMenuItem2 = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialMenuItem3 = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialMenuItem4 = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialMenuItem5 = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialMenuItem6 = new DevComponents.DotNetBar.RadialMenuItem();
            this.radialMenuItem7 = new DevComponents.DotNetBar.RadialMenuItem();
            this.btnQueueInput = new DevComponents.DotNetBar.ButtonItem();
            this.btnCenelCheckIn = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.btnTransferTreatment = new DevComponents.DotNetBar.ButtonItem();
            this.btnAppointmentCall = new DevComponents.DotNetBar.ButtonItem();
            this.btnPass1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnCheckIn = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemind = new DevComponents.DotNetBar.ButtonItem();
            this.btnReLogin1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPassReturn = new DevComponents.DotNetBar.ButtonItem();
            this.btnTreatmentCheckIn = new DevComponents.DotNetBar.ButtonItem();
            this.信息统计 = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabPanel4 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroTabPanel5 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroToolbar4 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.btnQueueInput2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnQueueJump = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancelQueue = new DevComponents.DotNetBar.ButtonItem();
            this.btnTransferTreatment2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnAppointmentCall2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPass2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemind2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnReLogin4 = new DevComponents.DotNetBar.ButtonItem();
            this.Referralbtn = new DevComponents.DotNetBar.ButtonItem();
            this.mtiCheckin = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mtiQueue = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mtiBatch = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mtiSytem = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.txtSearch = new DevComponents.DotNetBar.TextBoxItem();
            this.btnSeach = new DevComponents.DotNetBar.ButtonItem();
            this.btnReadCard = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttoniteml = new DevComponents.DotNetBar.ButtonItem();
            this.tvDoctorList = new System.Windows.Forms.TreeView();
            this.stcQueue = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgQueueAll = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgIndex1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllStateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllQueueID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllPrintQueueNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllPatiInfoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllPatiInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllDepartmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllRoomID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllDoctorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllDoctorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllAppointmentTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllRsrctypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.挂起ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消挂起ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelTipTree = new DevComponents.DotNetBar.PanelEx();
            this.txtBoxTree = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.stiAll = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgCheckIn = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgIndex3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInQueueID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInPrintQueueNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInPatiInfoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInPatiInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInDepartmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInRoomID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInDoctorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInDoctorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInCheckInTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheckInRsrctypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stiQueueing = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnNo = new System.Windows.Forms.Button();
            this.btnYes = new System.Windows.Forms.Button();
            this.dgUnCheckIn = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColUnCheckInCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgIndex2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInQueueID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInStateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInPrintQueueNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInPatiInfoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInPatiInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInDepartmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInRoomID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInDoctorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInDoctorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInAppointmentTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnCheckInRsrctypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stiNonCheckin = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgSeach = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgIndex6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueSeachPatiInfoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueSeachSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueSeachRsrctypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stiQueueSeach = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgQueueOld = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgIndex4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StateID4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldQueueID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldPrintQueueNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldPatiInfoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldPatiInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldDepartmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldRoomID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldDoctorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldDoctorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldTreatmentbegintime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueueOldRsrctypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stiQueueOld = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgQueuePass = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgIndex5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassQueueID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassPrintQueueNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassPatiInfoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassPatiInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassDepartmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassRoomID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassDoctorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassDoctorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassPassNumberTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQueuePassRsrctypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stiQueuePass = new DevComponents.DotNetBar.SuperTabItem();
            this.panelUserInfo = new DevComponents.DotNetBar.PanelEx();
            this.UserInfo = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.lblName = new DevComponents.DotNetBar.LabelItem();
            this.lblEmpType = new DevComponents.DotNetBar.LabelItem();
            this.lblDepartmentName = new DevComponents.DotNetBar.LabelItem();
            this.lblRoomName = new DevComponents.DotNetBar.LabelItem();
            this.lblDate = new DevComponents.DotNetBar.LabelItem();
            this.stuRoomInfo = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.rdoIsTreeModel = new System.Windows.Forms.RadioButton();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtVisitSeach = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.刷新卡片 = new DevComponents.DotNetBar.ButtonItem();
            this.superTabItem5 = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnFold = new DevComponents.DotNetBar.LabelX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.txtSelectCardInfo = new System.Windows.Forms.Label();
            this.metroShell1.SuspendLayout();
            this.metroTabPanel3.SuspendLayout();
            this.metroTabPanel2.SuspendLayout();
            this.metroTabPanel1.SuspendLayout();
            this.metroToolbar1.SuspendLayout();
            this.metroTabPanel4.SuspendLayout();
            this.metroTabPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stcQueue)).BeginInit();
            this.stcQueue.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueAll)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelTipTree.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckIn)).BeginInit();
            this.superTabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnCheckIn)).BeginInit();
            this.superTabControlPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSeach)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueOld)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueuePass)).BeginInit();
            this.panelUserInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stuRoomInfo)).BeginInit();
            this.stuRoomInfo.SuspendLayout();
            this.superTabControlPanel6.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx9.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShell1.CanCustomize = false;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Controls.Add(this.metroTabPanel1);
            this.metroShell1.Controls.Add(this.metroTabPanel3);
            this.metroShell1.Controls.Add(this.metroTabPanel2);
            this.metroShell1.Controls.Add(this.metroTabPanel4);
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroShell1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mtiCheckin,
            this.mtiQueue,
            this.mtiBatch,
            this.mtiSytem,
            this.txtSearch,
            this.btnSeach,
            this.btnReadCard,
            this.buttonItem1});
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.Location = new System.Drawing.Point(1, 1);
            this.metroShell1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttoniteml});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(1285, 98);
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
            this.metroShell1.TabStripFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.Text = "metroShell1";
            this.metroShell1.UseCustomizeDialog = false;
            // 
            // metroTabPanel3
            // 
            this.metroTabPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.metroTabPanel3.Controls.Add(this.metroToolbar3);
            this.metroTabPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel3.Enabled = false;
            this.metroTabPanel3.Location = new System.Drawing.Point(0, 65);
            this.metroTabPanel3.Name = "metroTabPanel3";
            this.metroTabPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 6, 3);
            this.metroTabPanel3.Size = new System.Drawing.Size(1285, 33);
            // 
            // 
            // 
            this.metroTabPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.metroTabPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.metroTabPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel3.TabIndex = 3;
            this.metroTabPanel3.Visible = false;
            // 
            // metroToolbar3
            // 
            this.metroToolbar3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.metroToolbar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar3.ContainerControlProcessDialogKey = true;
            this.metroToolbar3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroToolbar3.DragDropSupport = true;
            this.metroToolbar3.ExpandButtonVisible = false;
            this.metroToolbar3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroToolbar3.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSetAuth,
            this.btnBingCallItem,
            this.btnTransferTreatment3,
            this.btnAppointmentCall4,
            this.btnPass4,
            this.buttonItem6,
            this.btnReLogin3,
            this.btnConfig,
            this.btnSetPassword,
            this.buttonItem4,
            this.btnTableConfig,
            this.QueueLogInfo});
            this.metroToolbar3.Location = new System.Drawing.Point(3, 0);
            this.metroToolbar3.Name = "metroToolbar3";
            this.metroToolbar3.Size = new System.Drawing.Size(1276, 32);
            this.metroToolbar3.TabIndex = 0;
            this.metroToolbar3.Text = "metroToolbar3";
            // 
            // btnSetAuth
            // 
            this.btnSetAuth.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSetAuth.Image = ((System.Drawing.Image)(resources.GetObject("btnSetAuth.Image")));
            this.btnSetAuth.Name = "btnSetAuth";
            this.btnSetAuth.Text = "护士管理";
            this.btnSetAuth.Click += new System.EventHandler(this.btnSetAuth_Click);
            // 
            // btnBingCallItem
            // 
            this.btnBingCallItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBingCallItem.Image = global::NORTATRO.PELDEZA.Client.Business.Properties.Resources.绑定1;
            this.btnBingCallItem.Name = "btnBingCallItem";
            this.btnBingCallItem.Stretch = true;
            this.btnBingCallItem.Text = "号源绑定";
            this.btnBingCallItem.Click += new System.EventHandler(this.btnBingCallItem_Click);
            // 
            // btnTransferTreatment3
            // 
            this.btnTransferTreatment3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTransferTreatment3.Image = ((System.Drawing.Image)(resources.GetObject("btnTransferTreatment3.Image")));
            this.btnTransferTreatment3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnTransferTreatment3.Name = "btnTransferTreatment3";
            this.btnTransferTreatment3.Text = "转诊";
            this.btnTransferTreatment3.Click += new System.EventHandler(this.btnTransferTreatment3_Click);
            // 
            // btnAppointmentCall4
            // 
            this.btnAppointmentCall4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAppointmentCall4.Image = ((System.Drawing.Image)(resources.GetObject("btnAppointmentCall4.Image")));
            this.btnAppointmentCall4.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnAppointmentCall4.Name = "btnAppointmentCall4";
            this.btnAppointmentCall4.Text = "预叫";
            this.btnAppointmentCall4.Click += new System.EventHandler(this.btnAppointmentCall4_Click);
            // 
            // btnPass4
            // 
            this.btnPass4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPass4.Image = ((System.Drawing.Image)(resources.GetObject("btnPass4.Image")));
            this.btnPass4.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnPass4.Name = "btnPass4";
            this.btnPass4.Text = "过号";
            this.btnPass4.Click += new System.EventHandler(this.btnPass1_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem6.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem6.Image")));
            this.buttonItem6.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "语音播报";
            this.buttonItem6.Click += new System.EventHandler(this.btnRemind_Click);
            // 
            // btnReLogin3
            // 
            this.btnReLogin3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReLogin3.Image = ((System.Drawing.Image)(resources.GetObject("btnReLogin3.Image")));
            this.btnReLogin3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnReLogin3.Name = "btnReLogin3";
            this.btnReLogin3.Text = "重新登录";
            this.btnReLogin3.Click += new System.EventHandler(this.btnReLogin3_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConfig.Image = ((System.Drawing.Image)(resources.GetObject("btnConfig.Image")));
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Text = "配置管理";
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSetPassword.Image = ((System.Drawing.Image)(resources.GetObject("btnSetPassword.Image")));
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Text = "修改密码";
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem4.Image = global::NORTATRO.PELDEZA.Client.Business.Properties.Resources.统计查询;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Text = "统计查询";
            this.buttonItem4.Visible = false;
            this.buttonItem4.Click += new System.EventHandler(this.buttonItem4_Click);
            // 
            // btnTableConfig
            // 
            this.btnTableConfig.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableConfig.Image = global::NORTATRO.PELDEZA.Client.Business.Properties.Resources.表格设置;
            this.btnTableConfig.Name = "btnTableConfig";
            this.btnTableConfig.Text = "表格设置";
            this.btnTableConfig.Click += new System.EventHandler(this.btnTableConfig_Click);
            // 
            // QueueLogInfo
            // 
            this.QueueLogInfo.Name = "QueueLogInfo";
            this.QueueLogInfo.Text = "日志查询";
            this.QueueLogInfo.Click += new System.EventHandler(this.QueueLogInfo_Click);
            // 
            // metroTabPanel2
            // 
            this.metroTabPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.metroTabPanel2.Controls.Add(this.metroToolbar2);
            this.metroTabPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel2.Enabled = false;
            this.metroTabPanel2.Location = new System.Drawing.Point(0, 65);
            this.metroTabPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.metroTabPanel2.Name = "metroTabPanel2";
            this.metroTabPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 6, 4);
            this.metroTabPanel2.Size = new System.Drawing.Size(1285, 33);
            // 
            // 
            // 
            this.metroTabPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.metroTabPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.metroTabPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.TabIndex = 2;
            this.metroTabPanel2.Visible = false;
            // 
            // metroToolbar2
            // 
            this.metroToolbar2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.metroToolbar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar2.ContainerControlProcessDialogKey = true;
            this.metroToolbar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroToolbar2.DragDropSupport = true;
            this.metroToolbar2.ExpandButtonVisible = false;
            this.metroToolbar2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroToolbar2.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBatchCancelQueue,
            this.btnBacthAppointmentCall,
            this.btnBatchCheckIn,
            this.btnBatchTreatmentCheckIn,
            this.btnAppointmentCall3,
            this.btnPass3,
            this.buttonItem3,
            this.btnReLogin2,
            this.btnBatchPassReturn,
            this.btnBatchTransferTreatment});
            this.metroToolbar2.Location = new System.Drawing.Point(3, 0);
            this.metroToolbar2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.metroToolbar2.Name = "metroToolbar2";
            this.metroToolbar2.Size = new System.Drawing.Size(1276, 32);
            this.metroToolbar2.TabIndex = 0;
            this.metroToolbar2.Text = "mtbQueue";
            // 
            // btnBatchCancelQueue
            // 
            this.btnBatchCancelQueue.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBatchCancelQueue.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchCancelQueue.Image")));
            this.btnBatchCancelQueue.Name = "btnBatchCancelQueue";
            this.btnBatchCancelQueue.Text = "取消分诊";
            this.btnBatchCancelQueue.Visible = false;
            // 
            // btnBacthAppointmentCall
            // 
            this.btnBacthAppointmentCall.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBacthAppointmentCall.Image = ((System.Drawing.Image)(resources.GetObject("btnBacthAppointmentCall.Image")));
            this.btnBacthAppointmentCall.Name = "btnBacthAppointmentCall";
            this.btnBacthAppointmentCall.Text = "批量预叫";
            this.btnBacthAppointmentCall.Visible = false;
            this.btnBacthAppointmentCall.Click += new System.EventHandler(this.btnBacthAppointmentCall_Click);
            // 
            // btnBatchCheckIn
            // 
            this.btnBatchCheckIn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBatchCheckIn.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchCheckIn.Image")));
            this.btnBatchCheckIn.Name = "btnBatchCheckIn";
            this.btnBatchCheckIn.Text = "批量报到";
            this.btnBatchCheckIn.Click += new System.EventHandler(this.btnBatchCheckIn_Click);
            // 
            // btnBatchTreatmentCheckIn
            // 
            this.btnBatchTreatmentCheckIn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBatchTreatmentCheckIn.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchTreatmentCheckIn.Image")));
            this.btnBatchTreatmentCheckIn.Name = "btnBatchTreatmentCheckIn";
            this.btnBatchTreatmentCheckIn.Text = "批量复诊";
            this.btnBatchTreatmentCheckIn.Visible = false;
            this.btnBatchTreatmentCheckIn.Click += new System.EventHandler(this.btnBatchTreatmentCheckIn_Click);
            // 
            // btnAppointmentCall3
            // 
            this.btnAppointmentCall3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAppointmentCall3.Image = ((System.Drawing.Image)(resources.GetObject("btnAppointmentCall3.Image")));
            this.btnAppointmentCall3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnAppointmentCall3.Name = "btnAppointmentCall3";
            this.btnAppointmentCall3.Text = "预叫";
            this.btnAppointmentCall3.Click += new System.EventHandler(this.btnAppointmentCall3_Click);
            // 
            // btnPass3
            // 
            this.btnPass3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPass3.Image = ((System.Drawing.Image)(resources.GetObject("btnPass3.Image")));
            this.btnPass3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnPass3.Name = "btnPass3";
            this.btnPass3.Text = "过号";
            this.btnPass3.Click += new System.EventHandler(this.btnPass1_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3.Image")));
            this.buttonItem3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "语音播报";
            this.buttonItem3.Click += new System.EventHandler(this.btnRemind_Click);
            // 
            // btnReLogin2
            // 
            this.btnReLogin2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReLogin2.Image = ((System.Drawing.Image)(resources.GetObject("btnReLogin2.Image")));
            this.btnReLogin2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnReLogin2.Name = "btnReLogin2";
            this.btnReLogin2.Text = "重新登录";
            this.btnReLogin2.Click += new System.EventHandler(this.btnReLogin2_Click);
            // 
            // btnBatchPassReturn
            // 
            this.btnBatchPassReturn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBatchPassReturn.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchPassReturn.Image")));
            this.btnBatchPassReturn.Name = "btnBatchPassReturn";
            this.btnBatchPassReturn.Text = "过号归队";
            this.btnBatchPassReturn.Visible = false;
            this.btnBatchPassReturn.Click += new System.EventHandler(this.btnBatchPassReturn_Click);
            // 
            // btnBatchTransferTreatment
            // 
            this.btnBatchTransferTreatment.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBatchTransferTreatment.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchTransferTreatment.Image")));
            this.btnBatchTransferTreatment.Name = "btnBatchTransferTreatment";
            this.btnBatchTransferTreatment.Text = "批量转诊";
            this.btnBatchTransferTreatment.Click += new System.EventHandler(this.btnBatchTransferTreatment_Click);
            // 
            // metroTabPanel1
            // 
            this.metroTabPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.metroTabPanel1.Controls.Add(this.metroToolbar1);
            this.metroTabPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel1.Enabled = false;
            this.metroTabPanel1.Location = new System.Drawing.Point(0, 65);
            this.metroTabPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.metroTabPanel1.Name = "metroTabPanel1";
            this.metroTabPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 6, 4);
            this.metroTabPanel1.Size = new System.Drawing.Size(1285, 33);
            // 
            // 
            // 
            this.metroTabPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.metroTabPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.metroTabPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.TabIndex = 1;
            // 
            // metroToolbar1
            // 
            this.metroToolbar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.metroToolbar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar1.ContainerControlProcessDialogKey = true;
            this.metroToolbar1.Controls.Add(this.radialMenu1);
            this.metroToolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroToolbar1.DragDropSupport = true;
            this.metroToolbar1.ExpandButtonVisible = false;
            this.metroToolbar1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroToolbar1.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnQueueInput,
            this.btnCenelCheckIn,
            this.controlContainerItem3,
            this.btnTransferTreatment,
            this.btnAppointmentCall,
            this.btnPass1,
            this.btnCheckIn,
            this.btnRemind,
            this.btnReLogin1,
            this.btnPassReturn,
            this.btnTreatmentCheckIn,
            this.信息统计});
            this.metroToolbar1.Location = new System.Drawing.Point(3, 0);
            this.metroToolbar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(1276, 32);
            this.metroToolbar1.TabIndex = 0;
            this.metroToolbar1.Text = "mtbCheckin";
            // 
            // radialMenu1
            // 
            this.radialMenu1.BackColor = System.Drawing.Color.Transparent;
            this.radialMenu1.Colors.RadialMenuItemDisabledForeground = System.Drawing.Color.Empty;
            this.radialMenu1.ForeColor = System.Drawing.Color.Black;
            this.radialMenu1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.radialMenuItem1,
            this.radialMenuItem2,
            this.radialMenuItem3,
            this.radialMenuItem4,
            this.radialMenuItem5,
            this.radialMenuItem6,
            this.radialMenuItem7});
            this.radialMenu1.Location = new System.Drawing.Point(202, 1);
            this.radialMenu1.Name = "radialMenu1";
            this.radialMenu1.ShowToolTips = false;
            this.radialMenu1.Size = new System.Drawing.Size(30, 30);
            this.radialMenu1.Symbol = "58380";
            this.radialMenu1.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.radialMenu1.SymbolSize = 13F;
            this.radialMenu1.TabIndex = 36;
            this.radialMenu1.Text = "radialMenu1";
            this.radialMenu1.Visible = false;
            this.radialMenu1.ItemClick += new System.EventHandler(this.radialMenu1_ItemClick);
            // 
            // radialMenuItem1
            // 
            this.radialMenuItem1.Name = "radialMenuItem1";
            this.radialMenuItem1.Text = "绿色通道";
            // 
            // radialMenuItem2
            // 
            this.radialMenuItem2.Name = "radialMenuItem2";
            this.radialMenuItem2.Text = "加急";
            // 
            // radialMenuItem3
            // 
            this.radialMenuItem3.Name = "radialMenuItem3";
            this.radialMenuItem3.Text = "军人";
            // 
            // radialMenuItem4
            // 
            this.radialMenuItem4.Name = "radialMenuItem4";
            this.radialMenuItem4.Text = "老人";
            // 
            // radialMenuItem5
            // 
            this.radialMenuItem5.Name = "radialMenuItem5";
            this.radialMenuItem5.Text = "憋尿";
            // 
            // radialMenuItem6
            // 
            this.radialMenuItem6.Name = "radialMenuItem6";
            this.radialMenuItem6.Text = "挂起";
            // 
            // radialMenuItem7
            // 
            this.radialMenuItem7.Name = "radialMenuItem7";
            this.radialMenuItem7.Text = "取消挂起";
            // 
            // btnQueueInput
            // 
            this.btnQueueInput.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQueueInput.Image = ((System.Drawing.Image)(resources.GetObject("btnQueueInput.Image")));
            this.btnQueueInput.Name = "btnQueueInput";
            this.btnQueueInput.Stretch = true;
            this.btnQueueInput.Text = "手工录入";
            this.btnQueueInput.Click += new System.EventHandler(this.btnQueueInput_Click);
            // 
            // btnCenelCheckIn
            // 
            this.btnCenelCheckIn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCenelCheckIn.Image = global::NORTATRO.PELDEZA.Client.Business.Properties.Resources.转诊1;
            this.btnCenelCheckIn.Name = "btnCenelCheckIn";
            this.btnCenelCheckIn.Text = "取消报到";
            this.btnCenelCheckIn.Click += new System.EventHandler(this.btnCenelCheckIn_Click);
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.radialMenu1;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // btnTransferTreatment
            // 
            this.btnTransferTreatment.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTransferTreatment.Image = ((System.Drawing.Image)(resources.GetObject("btnTransferTreatment.Image")));
            this.btnTransferTreatment.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnTransferTreatment.Name = "btnTransferTreatment";
            this.btnTransferTreatment.Text = "转诊";
            this.btnTransferTreatment.Click += new System.EventHandler(this.btnTransferTreatment_Click);
            // 
            // btnAppointmentCall
            // 
            this.btnAppointmentCall.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAppointmentCall.Image = ((System.Drawing.Image)(resources.GetObject("btnAppointmentCall.Image")));
            this.btnAppointmentCall.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnAppointmentCall.Name = "btnAppointmentCall";
            this.btnAppointmentCall.Text = "预叫";
            this.btnAppointmentCall.Click += new System.EventHandler(this.btnAppointmentCall_Click);
            // 
            // btnPass1
            // 
            this.btnPass1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPass1.Image = ((System.Drawing.Image)(resources.GetObject("btnPass1.Image")));
            this.btnPass1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnPass1.Name = "btnPass1";
            this.btnPass1.Text = "过号";
            this.btnPass1.Click += new System.EventHandler(this.btnPass1_Click);
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCheckIn.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckIn.Image")));
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.Text = "报到";
            this.btnCheckIn.Click += new System.EventHandler(this.btnCheckIn_Click);
            // 
            // btnRemind
            // 
            this.btnRemind.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRemind.Image = ((System.Drawing.Image)(resources.GetObject("btnRemind.Image")));
            this.btnRemind.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnRemind.Name = "btnRemind";
            this.btnRemind.Text = "语音播报";
            this.btnRemind.Click += new System.EventHandler(this.btnRemind_Click);
            // 
            // btnReLogin1
            // 
            this.btnReLogin1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReLogin1.Image = ((System.Drawing.Image)(resources.GetObject("btnReLogin1.Image")));
            this.btnReLogin1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnReLogin1.Name = "btnReLogin1";
            this.btnReLogin1.Text = "重新登录";
            this.btnReLogin1.Click += new System.EventHandler(this.btnReLogin1_Click);
            // 
            // btnPassReturn
            // 
            this.btnPassReturn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPassReturn.Image = ((System.Drawing.Image)(resources.GetObject("btnPassReturn.Image")));
            this.btnPassReturn.Name = "btnPassReturn";
            this.btnPassReturn.Text = "过号归队";
            this.btnPassReturn.Click += new System.EventHandler(this.btnPassReturn_Click);
            // 
            // btnTreatmentCheckIn
            // 
            this.btnTreatmentCheckIn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTreatmentCheckIn.Image = ((System.Drawing.Image)(resources.GetObject("btnTreatmentCheckIn.Image")));
            this.btnTreatmentCheckIn.Name = "btnTreatmentCheckIn";
            this.btnTreatmentCheckIn.Text = "复诊";
            this.btnTreatmentCheckIn.Click += new System.EventHandler(this.btnTreatmentCheckIn_Click);
            // 
            // 信息统计
            // 
            this.信息统计.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.信息统计.Image = global::NORTATRO.PELDEZA.Client.Business.Properties.Resources.统计查询;
            this.信息统计.Name = "信息统计";
            this.信息统计.Tag = "";
            this.信息统计.Text = "信息统计";
            this.信息统计.Tooltip = "信息统计";
            this.信息统计.Click += new System.EventHandler(this.statisticalBut_Click);
            // 
            // metroTabPanel4
            // 
            this.metroTabPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.metroTabPanel4.Controls.Add(this.metroTabPanel5);
            this.metroTabPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel4.Location = new System.Drawing.Point(0, 65);
            this.metroTabPanel4.Name = "metroTabPanel4";
            this.metroTabPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 6, 4);
            this.metroTabPanel4.Size = new System.Drawing.Size(1285, 33);
            // 
            // 
            // 
            this.metroTabPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.metroTabPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.metroTabPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel4.TabIndex = 4;
            this.metroTabPanel4.Visible = false;
            // 
            // metroTabPanel5
            // 
            this.metroTabPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.metroTabPanel5.Controls.Add(this.metroToolbar4);
            this.metroTabPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel5.Location = new System.Drawing.Point(3, 0);
            this.metroTabPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.metroTabPanel5.Name = "metroTabPanel5";
            this.metroTabPanel5.Size = new System.Drawing.Size(1276, 29);
            // 
            // 
            // 
            this.metroTabPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.metroTabPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.metroTabPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel5.TabIndex = 2;
            // 
            // metroToolbar4
            // 
            this.metroToolbar4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.metroToolbar4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar4.ContainerControlProcessDialogKey = true;
            this.metroToolbar4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroToolbar4.DragDropSupport = true;
            this.metroToolbar4.ExpandButtonVisible = false;
            this.metroToolbar4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroToolbar4.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnQueueInput2,
            this.btnQueueJump,
            this.btnCancelQueue,
            this.btnTransferTreatment2,
            this.btnAppointmentCall2,
            this.btnPass2,
            this.btnRemind2,
            this.btnReLogin4,
            this.Referralbtn});
            this.metroToolbar4.Location = new System.Drawing.Point(0, 0);
            this.metroToolbar4.Margin = new System.Windows.Forms.Padding(0);
            this.metroToolbar4.Name = "metroToolbar4";
            this.metroToolbar4.Size = new System.Drawing.Size(1276, 0);
            this.metroToolbar4.TabIndex = 0;
            this.metroToolbar4.Text = "mtbCheckin";
            // 
            // btnQueueInput2
            // 
            this.btnQueueInput2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQueueInput2.Image = ((System.Drawing.Image)(resources.GetObject("btnQueueInput2.Image")));
            this.btnQueueInput2.Name = "btnQueueInput2";
            this.btnQueueInput2.Stretch = true;
            this.btnQueueInput2.Text = "手工录入";
            this.btnQueueInput2.Click += new System.EventHandler(this.btnQueueInput_Click);
            // 
            // btnQueueJump
            // 
            this.btnQueueJump.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQueueJump.Image = ((System.Drawing.Image)(resources.GetObject("btnQueueJump.Image")));
            this.btnQueueJump.Name = "btnQueueJump";
            this.btnQueueJump.Text = "队列调整";
            this.btnQueueJump.Click += new System.EventHandler(this.btnQueueJump_Click);
            // 
            // btnCancelQueue
            // 
            this.btnCancelQueue.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCancelQueue.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelQueue.Image")));
            this.btnCancelQueue.Name = "btnCancelQueue";
            this.btnCancelQueue.Text = "取消分诊";
            this.btnCancelQueue.Click += new System.EventHandler(this.btnCancelQueue_Click);
            // 
            // btnTransferTreatment2
            // 
            this.btnTransferTreatment2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTransferTreatment2.Image = ((System.Drawing.Image)(resources.GetObject("btnTransferTreatment2.Image")));
            this.btnTransferTreatment2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnTransferTreatment2.Name = "btnTransferTreatment2";
            this.btnTransferTreatment2.Text = "转诊";
            this.btnTransferTreatment2.Click += new System.EventHandler(this.btnTransferTreatment2_Click);
            // 
            // btnAppointmentCall2
            // 
            this.btnAppointmentCall2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAppointmentCall2.Image = ((System.Drawing.Image)(resources.GetObject("btnAppointmentCall2.Image")));
            this.btnAppointmentCall2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnAppointmentCall2.Name = "btnAppointmentCall2";
            this.btnAppointmentCall2.Text = "预叫";
            this.btnAppointmentCall2.Click += new System.EventHandler(this.btnAppointmentCall2_Click);
            // 
            // btnPass2
            // 
            this.btnPass2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPass2.Image = ((System.Drawing.Image)(resources.GetObject("btnPass2.Image")));
            this.btnPass2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnPass2.Name = "btnPass2";
            this.btnPass2.Text = "过号";
            this.btnPass2.Click += new System.EventHandler(this.btnPass1_Click);
            // 
            // btnRemind2
            // 
            this.btnRemind2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRemind2.Image = ((System.Drawing.Image)(resources.GetObject("btnRemind2.Image")));
            this.btnRemind2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnRemind2.Name = "btnRemind2";
            this.btnRemind2.Text = "语音播报";
            this.btnRemind2.Click += new System.EventHandler(this.btnRemind_Click);
            // 
            // btnReLogin4
            // 
            this.btnReLogin4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReLogin4.Image = ((System.Drawing.Image)(resources.GetObject("btnReLogin4.Image")));
            this.btnReLogin4.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnReLogin4.Name = "btnReLogin4";
            this.btnReLogin4.Text = "重新登录";
            this.btnReLogin4.Click += new System.EventHandler(this.btnReLogin1_Click);
            // 
            // Referralbtn
            // 
            this.Referralbtn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.Referralbtn.Image = global::NORTATRO.PELDEZA.Client.Business.Properties.Resources.转诊;
            this.Referralbtn.Name = "Referralbtn";
            this.Referralbtn.Text = "指定转诊";
            this.Referralbtn.Click += new System.EventHandler(this.Referralbtn_Click);
            // 
            // mtiCheckin
            // 
            this.mtiCheckin.Checked = true;
            this.mtiCheckin.Name = "mtiCheckin";
            this.mtiCheckin.Panel = this.metroTabPanel1;
            this.mtiCheckin.Text = "常用";
            // 
            // mtiQueue
            // 
            this.mtiQueue.Name = "mtiQueue";
            this.mtiQueue.Panel = this.metroTabPanel4;
            this.mtiQueue.Text = "排队";
            // 
            // mtiBatch
            // 
            this.mtiBatch.Name = "mtiBatch";
            this.mtiBatch.Panel = this.metroTabPanel2;
            this.mtiBatch.Text = "批量操作";
            // 
            // mtiSytem
            // 
            this.mtiSytem.Name = "mtiSytem";
            this.mtiSytem.Panel = this.metroTabPanel3;
            this.mtiSytem.Text = "管理";
            // 
            // txtSearch
            // 
            this.txtSearch.ClickAutoRepeat = true;
            this.txtSearch.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextBoxWidth = 200;
            this.txtSearch.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtSearch.WatermarkText = "输入姓名/卡号/患者ID可检索";
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // btnSeach
            // 
            this.btnSeach.Image = ((System.Drawing.Image)(resources.GetObject("btnSeach.Image")));
            this.btnSeach.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnSeach.Name = "btnSeach";
            this.btnSeach.Text = "Search";
            this.btnSeach.Click += new System.EventHandler(this.btnSeach_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReadCard.ForeColor = System.Drawing.Color.LemonChiffon;
            this.btnReadCard.Image = ((System.Drawing.Image)(resources.GetObject("btnReadCard.Image")));
            this.btnReadCard.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Text = "打开刷卡窗口";
            this.btnReadCard.Click += new System.EventHandler(this.CheckIn_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem1.Name = "buttonItem1";
            // 
            // buttoniteml
            // 
            this.buttoniteml.Name = "buttoniteml";
            this.buttoniteml.Text = "护士分诊台";
            // 
            // tvDoctorList
            // 
            this.tvDoctorList.BackColor = System.Drawing.Color.White;
            this.tvDoctorList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvDoctorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDoctorList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvDoctorList.ForeColor = System.Drawing.Color.Black;
            this.tvDoctorList.Location = new System.Drawing.Point(0, 0);
            this.tvDoctorList.Name = "tvDoctorList";
            this.tvDoctorList.Size = new System.Drawing.Size(226, 532);
            this.tvDoctorList.TabIndex = 9;
            this.tvDoctorList.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvDoctorList_BeforeSelect);
            this.tvDoctorList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDoctorList_AfterSelect);
            // 
            // stcQueue
            // 
            this.stcQueue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            // 
            // 
            // 
            this.stcQueue.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.stcQueue.ControlBox.MenuBox.AutoHide = true;
            this.stcQueue.ControlBox.MenuBox.Name = "";
            this.stcQueue.ControlBox.MenuBox.Visible = false;
            this.stcQueue.ControlBox.Name = "";
            this.stcQueue.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stcQueue.ControlBox.MenuBox,
            this.stcQueue.ControlBox.CloseBox});
            this.stcQueue.Controls.Add(this.superTabControlPanel1);
            this.stcQueue.Controls.Add(this.superTabControlPanel2);
            this.stcQueue.Controls.Add(this.superTabControlPanel5);
            this.stcQueue.Controls.Add(this.superTabControlPanel7);
            this.stcQueue.Controls.Add(this.superTabControlPanel3);
            this.stcQueue.Controls.Add(this.superTabControlPanel4);
            this.stcQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcQueue.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.ForeColor = System.Drawing.Color.Black;
            // 
            // 
            // 
            this.stcQueue.ItemPadding.Left = 60;
            this.stcQueue.ItemPadding.Top = -10;
            this.stcQueue.Location = new System.Drawing.Point(247, 99);
            this.stcQueue.Name = "stcQueue";
            this.stcQueue.ReorderTabsEnabled = false;
            this.stcQueue.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.SelectedTabIndex = 2;
            this.stcQueue.Size = new System.Drawing.Size(1039, 599);
            this.stcQueue.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.TabIndex = 5;
            this.stcQueue.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiAll,
            this.stiNonCheckin,
            this.stiQueueing,
            this.stiQueueOld,
            this.stiQueuePass,
            this.stiQueueSeach});
            this.stcQueue.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.stcQueue.Text = "superTabControl1";
            this.stcQueue.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.stcQueue_SelectedTabChanged);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.superTabControlPanel1.Controls.Add(this.dgQueueAll);
            this.superTabControlPanel1.Controls.Add(this.panelTipTree);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1039, 558);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.stiAll;
            this.superTabControlPanel1.Visible = false;
            // 
            // dgQueueAll
            // 
            this.dgQueueAll.AllowUserToAddRows = false;
            this.dgQueueAll.AllowUserToDeleteRows = false;
            this.dgQueueAll.AllowUserToResizeRows = false;
            this.dgQueueAll.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgQueueAll.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgQueueAll.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgQueueAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgQueueAll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgIndex1,
            this.ColAllStateID,
            this.ColAllQueueID,
            this.ColAllSerialNumber,
            this.ColAllPrintQueueNO,
            this.ColAllPatiInfoID,
            this.ColAllPatiInfoName,
            this.ColAllDepartmentID,
            this.ColAllDepartmentName,
            this.ColAllRoomID,
            this.ColAllRoomName,
            this.ColAllDoctorID,
            this.ColAllDoctorName,
            this.ColAllStateName,
            this.Column1,
            this.ColAllAppointmentTime,
            this.Column7,
            this.Column8,
            this.Column9,
            this.ColAllRsrctypeID});
            this.dgQueueAll.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgQueueAll.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgQueueAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgQueueAll.EnableHeadersVisualStyles = false;
            this.dgQueueAll.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgQueueAll.HighlightSelectedColumnHeaders = false;
            this.dgQueueAll.Location = new System.Drawing.Point(0, 0);
            this.dgQueueAll.MultiSelect = false;
            this.dgQueueAll.Name = "dgQueueAll";
            this.dgQueueAll.PaintEnhancedSelection = false;
            this.dgQueueAll.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgQueueAll.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgQueueAll.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgQueueAll.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgQueueAll.RowTemplate.Height = 23;
            this.dgQueueAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQueueAll.ShowCellToolTips = false;
            this.dgQueueAll.Size = new System.Drawing.Size(1039, 558);
            this.dgQueueAll.TabIndex = 30;
            this.dgQueueAll.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueAll_CellClick);
            this.dgQueueAll.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueAll_CellDoubleClick);
            this.dgQueueAll.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgQueueAll_CellFormatting);
            this.dgQueueAll.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgQueueAll_CellMouseDown);
            // 
            // dgIndex1
            // 
            this.dgIndex1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgIndex1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgIndex1.Frozen = true;
            this.dgIndex1.HeaderText = "";
            this.dgIndex1.Name = "dgIndex1";
            this.dgIndex1.ReadOnly = true;
            this.dgIndex1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgIndex1.Width = 40;
            // 
            // ColAllStateID
            // 
            this.ColAllStateID.DataPropertyName = "StateID";
            this.ColAllStateID.HeaderText = "StateID";
            this.ColAllStateID.Name = "ColAllStateID";
            this.ColAllStateID.ReadOnly = true;
            this.ColAllStateID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAllStateID.Visible = false;
            // 
            // ColAllQueueID
            // 
            this.ColAllQueueID.DataPropertyName = "QueueID";
            this.ColAllQueueID.FillWeight = 94.19064F;
            this.ColAllQueueID.HeaderText = "ID";
            this.ColAllQueueID.Name = "ColAllQueueID";
            this.ColAllQueueID.ReadOnly = true;
            this.ColAllQueueID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAllQueueID.Visible = false;
            // 
            // ColAllSerialNumber
            // 
            this.ColAllSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllSerialNumber.DataPropertyName = "SerialNumber";
            this.ColAllSerialNumber.FillWeight = 94.19064F;
            this.ColAllSerialNumber.HeaderText = "流水号";
            this.ColAllSerialNumber.Name = "ColAllSerialNumber";
            this.ColAllSerialNumber.ReadOnly = true;
            this.ColAllSerialNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAllSerialNumber.Visible = false;
            this.ColAllSerialNumber.Width = 80;
            // 
            // ColAllPrintQueueNO
            // 
            this.ColAllPrintQueueNO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllPrintQueueNO.DataPropertyName = "PrintQueueNO";
            this.ColAllPrintQueueNO.FillWeight = 94.19064F;
            this.ColAllPrintQueueNO.HeaderText = "序号";
            this.ColAllPrintQueueNO.Name = "ColAllPrintQueueNO";
            this.ColAllPrintQueueNO.ReadOnly = true;
            this.ColAllPrintQueueNO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAllPrintQueueNO.Width = 60;
            // 
            // ColAllPatiInfoID
            // 
            this.ColAllPatiInfoID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllPatiInfoID.DataPropertyName = "PatiInfoID";
            this.ColAllPatiInfoID.FillWeight = 94.19064F;
            this.ColAllPatiInfoID.HeaderText = "患者ID";
            this.ColAllPatiInfoID.Name = "ColAllPatiInfoID";
            this.ColAllPatiInfoID.ReadOnly = true;
            this.ColAllPatiInfoID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAllPatiInfoID.Width = 110;
            // 
            // ColAllPatiInfoName
            // 
            this.ColAllPatiInfoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllPatiInfoName.DataPropertyName = "PatiInfoName";
            this.ColAllPatiInfoName.FillWeight = 94.19064F;
            this.ColAllPatiInfoName.HeaderText = "姓名";
            this.ColAllPatiInfoName.Name = "ColAllPatiInfoName";
            this.ColAllPatiInfoName.ReadOnly = true;
            this.ColAllPatiInfoName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAllPatiInfoName.Width = 80;
            // 
            // ColAllDepartmentID
            // 
            this.ColAllDepartmentID.DataPropertyName = "DepartmentID";
            this.ColAllDepartmentID.HeaderText = "科室ID";
            this.ColAllDepartmentID.Name = "ColAllDepartmentID";
            this.ColAllDepartmentID.ReadOnly = true;
            this.ColAllDepartmentID.Visible = false;
            // 
            // ColAllDepartmentName
            // 
            this.ColAllDepartmentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllDepartmentName.DataPropertyName = "DepartmentName";
            this.ColAllDepartmentName.FillWeight = 94.19064F;
            this.ColAllDepartmentName.HeaderText = "科室";
            this.ColAllDepartmentName.Name = "ColAllDepartmentName";
            this.ColAllDepartmentName.ReadOnly = true;
            this.ColAllDepartmentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAllDepartmentName.Width = 80;
            // 
            // ColAllRoomID
            // 
            this.ColAllRoomID.DataPropertyName = "RoomID";
            this.ColAllRoomID.HeaderText = "诊室ID";
            this.ColAllRoomID.Name = "ColAllRoomID";
            this.ColAllRoomID.ReadOnly = true;
            this.ColAllRoomID.Visible = false;
            // 
            // ColAllRoomName
            // 
            this.ColAllRoomName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllRoomName.DataPropertyName = "RoomName";
            this.ColAllRoomName.FillWeight = 94.19064F;
            this.ColAllRoomName.HeaderText = "诊室";
            this.ColAllRoomName.Name = "ColAllRoomName";
            this.ColAllRoomName.ReadOnly = true;
            this.ColAllRoomName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColAllDoctorID
            // 
            this.ColAllDoctorID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllDoctorID.DataPropertyName = "DoctorID";
            this.ColAllDoctorID.HeaderText = "医生ID";
            this.ColAllDoctorID.Name = "ColAllDoctorID";
            this.ColAllDoctorID.ReadOnly = true;
            this.ColAllDoctorID.Visible = false;
            // 
            // ColAllDoctorName
            // 
            this.ColAllDoctorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllDoctorName.DataPropertyName = "DoctorName";
            this.ColAllDoctorName.FillWeight = 94.19064F;
            this.ColAllDoctorName.HeaderText = "医生";
            this.ColAllDoctorName.Name = "ColAllDoctorName";
            this.ColAllDoctorName.ReadOnly = true;
            this.ColAllDoctorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAllDoctorName.Width = 80;
            // 
            // ColAllStateName
            // 
            this.ColAllStateName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllStateName.DataPropertyName = "StateName";
            this.ColAllStateName.FillWeight = 94.19064F;
            this.ColAllStateName.HeaderText = "状态";
            this.ColAllStateName.Name = "ColAllStateName";
            this.ColAllStateName.ReadOnly = true;
            this.ColAllStateName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAllStateName.Width = 80;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.DataPropertyName = "Note";
            this.Column1.HeaderText = "备注";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 80;
            // 
            // ColAllAppointmentTime
            // 
            this.ColAllAppointmentTime.DataPropertyName = "AppointmentTime";
            this.ColAllAppointmentTime.HeaderText = "挂号/预约时间";
            this.ColAllAppointmentTime.Name = "ColAllAppointmentTime";
            this.ColAllAppointmentTime.ReadOnly = true;
            this.ColAllAppointmentTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAllAppointmentTime.Width = 185;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "CheckInTime";
            this.Column7.HeaderText = "报到/分诊时间 ";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 185;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "Treatmentbegintime";
            this.Column8.HeaderText = "就诊时间";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 185;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "PassNumberTime";
            this.Column9.HeaderText = "过号时间";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 185;
            // 
            // ColAllRsrctypeID
            // 
            this.ColAllRsrctypeID.DataPropertyName = "RsrctypeID";
            this.ColAllRsrctypeID.HeaderText = "项目名称";
            this.ColAllRsrctypeID.Name = "ColAllRsrctypeID";
            this.ColAllRsrctypeID.ReadOnly = true;
            this.ColAllRsrctypeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.挂起ToolStripMenuItem,
            this.取消挂起ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            // 
            // 挂起ToolStripMenuItem
            // 
            this.挂起ToolStripMenuItem.Name = "挂起ToolStripMenuItem";
            this.挂起ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.挂起ToolStripMenuItem.Text = "挂起";
            this.挂起ToolStripMenuItem.Click += new System.EventHandler(this.挂起ToolStripMenuItem_Click);
            // 
            // 取消挂起ToolStripMenuItem
            // 
            this.取消挂起ToolStripMenuItem.Name = "取消挂起ToolStripMenuItem";
            this.取消挂起ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.取消挂起ToolStripMenuItem.Text = "取消挂起";
            this.取消挂起ToolStripMenuItem.Click += new System.EventHandler(this.取消挂起ToolStripMenuItem_Click);
            // 
            // panelTipTree
            // 
            this.panelTipTree.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTipTree.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelTipTree.Controls.Add(this.txtBoxTree);
            this.panelTipTree.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTipTree.Location = new System.Drawing.Point(638, 196);
            this.panelTipTree.Name = "panelTipTree";
            this.panelTipTree.Size = new System.Drawing.Size(161, 102);
            this.panelTipTree.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTipTree.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTipTree.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTipTree.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTipTree.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTipTree.Style.GradientAngle = 90;
            this.panelTipTree.TabIndex = 22;
            this.panelTipTree.Text = "panelTipTree";
            this.panelTipTree.Visible = false;
            // 
            // txtBoxTree
            // 
            this.txtBoxTree.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtBoxTree.Border.Class = "TextBoxBorder";
            this.txtBoxTree.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxTree.DisabledBackColor = System.Drawing.Color.White;
            this.txtBoxTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBoxTree.Enabled = false;
            this.txtBoxTree.ForeColor = System.Drawing.Color.Black;
            this.txtBoxTree.Location = new System.Drawing.Point(0, 0);
            this.txtBoxTree.Multiline = true;
            this.txtBoxTree.Name = "txtBoxTree";
            // 
            // 
            // 
            this.txtBoxTree.PreventEnterBeep = true;
            this.txtBoxTree.Size = new System.Drawing.Size(161, 102);
            this.txtBoxTree.TabIndex = 0;
            this.txtBoxTree.Text = "医生：xxxx（xxxx）\r\n科室：xxxx（xxxx）\r\n诊室：xxxx\r\n候诊人数：xx人\r\n已接结：x人\r\n当前接诊：xxxx（x）";
            // 
            // stiAll
            // 
            this.stiAll.AttachedControl = this.superTabControlPanel1;
            this.stiAll.GlobalItem = false;
            this.stiAll.Name = "stiAll";
            this.stiAll.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.stiAll.Text = "全部(0)";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.superTabControlPanel2.Controls.Add(this.dgCheckIn);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1039, 558);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.stiQueueing;
            // 
            // dgCheckIn
            // 
            this.dgCheckIn.AllowUserToAddRows = false;
            this.dgCheckIn.AllowUserToDeleteRows = false;
            this.dgCheckIn.AllowUserToResizeRows = false;
            this.dgCheckIn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgCheckIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.dgCheckIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgCheckIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCheckIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgIndex3,
            this.ColCheckInQueueID,
            this.ColCheckInPrintQueueNO,
            this.ColCheckInPatiInfoID,
            this.ColCheckInPatiInfoName,
            this.ColCheckInSerialNumber,
            this.ColCheckInDepartmentID,
            this.ColCheckInDepartmentName,
            this.ColCheckInRoomID,
            this.ColCheckInRoomName,
            this.ColCheckInDoctorID,
            this.ColCheckInDoctorName,
            this.ColCheckInStateName,
            this.Column3,
            this.Column13,
            this.ColCheckInCheckInTime,
            this.Column14,
            this.Column15,
            this.ColCheckInRsrctypeID});
            this.dgCheckIn.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCheckIn.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgCheckIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCheckIn.EnableHeadersVisualStyles = false;
            this.dgCheckIn.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgCheckIn.HighlightSelectedColumnHeaders = false;
            this.dgCheckIn.Location = new System.Drawing.Point(0, 0);
            this.dgCheckIn.MultiSelect = false;
            this.dgCheckIn.Name = "dgCheckIn";
            this.dgCheckIn.PaintEnhancedSelection = false;
            this.dgCheckIn.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckIn.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgCheckIn.RowHeadersVisible = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            this.dgCheckIn.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgCheckIn.RowTemplate.Height = 23;
            this.dgCheckIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheckIn.ShowCellToolTips = false;
            this.dgCheckIn.Size = new System.Drawing.Size(1039, 558);
            this.dgCheckIn.TabIndex = 31;
            this.dgCheckIn.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheckIn_CellClick);
            this.dgCheckIn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheckIn_CellDoubleClick);
            this.dgCheckIn.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgQueueAll_CellFormatting);
            this.dgCheckIn.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgQueueAll_CellMouseDown);
            // 
            // dgIndex3
            // 
            this.dgIndex3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgIndex3.Frozen = true;
            this.dgIndex3.HeaderText = "";
            this.dgIndex3.Name = "dgIndex3";
            this.dgIndex3.ReadOnly = true;
            this.dgIndex3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgIndex3.Width = 40;
            // 
            // ColCheckInQueueID
            // 
            this.ColCheckInQueueID.DataPropertyName = "QueueID";
            this.ColCheckInQueueID.FillWeight = 94.19064F;
            this.ColCheckInQueueID.HeaderText = "ID";
            this.ColCheckInQueueID.Name = "ColCheckInQueueID";
            this.ColCheckInQueueID.ReadOnly = true;
            this.ColCheckInQueueID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCheckInQueueID.Visible = false;
            // 
            // ColCheckInPrintQueueNO
            // 
            this.ColCheckInPrintQueueNO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCheckInPrintQueueNO.DataPropertyName = "PrintQueueNO";
            this.ColCheckInPrintQueueNO.FillWeight = 94.19064F;
            this.ColCheckInPrintQueueNO.HeaderText = "序号";
            this.ColCheckInPrintQueueNO.Name = "ColCheckInPrintQueueNO";
            this.ColCheckInPrintQueueNO.ReadOnly = true;
            this.ColCheckInPrintQueueNO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCheckInPrintQueueNO.Width = 60;
            // 
            // ColCheckInPatiInfoID
            // 
            this.ColCheckInPatiInfoID.DataPropertyName = "PatiInfoID";
            this.ColCheckInPatiInfoID.HeaderText = "患者ID";
            this.ColCheckInPatiInfoID.Name = "ColCheckInPatiInfoID";
            this.ColCheckInPatiInfoID.ReadOnly = true;
            this.ColCheckInPatiInfoID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCheckInPatiInfoID.Width = 110;
            // 
            // ColCheckInPatiInfoName
            // 
            this.ColCheckInPatiInfoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCheckInPatiInfoName.DataPropertyName = "PatiInfoName";
            this.ColCheckInPatiInfoName.FillWeight = 94.19064F;
            this.ColCheckInPatiInfoName.HeaderText = "姓名";
            this.ColCheckInPatiInfoName.Name = "ColCheckInPatiInfoName";
            this.ColCheckInPatiInfoName.ReadOnly = true;
            this.ColCheckInPatiInfoName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCheckInPatiInfoName.Width = 80;
            // 
            // ColCheckInSerialNumber
            // 
            this.ColCheckInSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCheckInSerialNumber.DataPropertyName = "SerialNumber";
            this.ColCheckInSerialNumber.FillWeight = 94.19064F;
            this.ColCheckInSerialNumber.HeaderText = "流水号";
            this.ColCheckInSerialNumber.Name = "ColCheckInSerialNumber";
            this.ColCheckInSerialNumber.ReadOnly = true;
            this.ColCheckInSerialNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCheckInSerialNumber.Width = 80;
            // 
            // ColCheckInDepartmentID
            // 
            this.ColCheckInDepartmentID.DataPropertyName = "DepartmentID";
            this.ColCheckInDepartmentID.HeaderText = "科室ID";
            this.ColCheckInDepartmentID.Name = "ColCheckInDepartmentID";
            this.ColCheckInDepartmentID.ReadOnly = true;
            this.ColCheckInDepartmentID.Visible = false;
            // 
            // ColCheckInDepartmentName
            // 
            this.ColCheckInDepartmentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCheckInDepartmentName.DataPropertyName = "DepartmentName";
            this.ColCheckInDepartmentName.FillWeight = 94.19064F;
            this.ColCheckInDepartmentName.HeaderText = "科室";
            this.ColCheckInDepartmentName.Name = "ColCheckInDepartmentName";
            this.ColCheckInDepartmentName.ReadOnly = true;
            this.ColCheckInDepartmentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCheckInDepartmentName.Width = 80;
            // 
            // ColCheckInRoomID
            // 
            this.ColCheckInRoomID.DataPropertyName = "RoomID";
            this.ColCheckInRoomID.HeaderText = "诊室ID";
            this.ColCheckInRoomID.Name = "ColCheckInRoomID";
            this.ColCheckInRoomID.ReadOnly = true;
            this.ColCheckInRoomID.Visible = false;
            // 
            // ColCheckInRoomName
            // 
            this.ColCheckInRoomName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCheckInRoomName.DataPropertyName = "RoomName";
            this.ColCheckInRoomName.FillWeight = 94.19064F;
            this.ColCheckInRoomName.HeaderText = "诊室";
            this.ColCheckInRoomName.Name = "ColCheckInRoomName";
            this.ColCheckInRoomName.ReadOnly = true;
            this.ColCheckInRoomName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColCheckInDoctorID
            // 
            this.ColCheckInDoctorID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCheckInDoctorID.DataPropertyName = "DoctorID";
            this.ColCheckInDoctorID.HeaderText = "医生ID";
            this.ColCheckInDoctorID.Name = "ColCheckInDoctorID";
            this.ColCheckInDoctorID.ReadOnly = true;
            this.ColCheckInDoctorID.Visible = false;
            // 
            // ColCheckInDoctorName
            // 
            this.ColCheckInDoctorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCheckInDoctorName.DataPropertyName = "DoctorName";
            this.ColCheckInDoctorName.FillWeight = 94.19064F;
            this.ColCheckInDoctorName.HeaderText = "医生";
            this.ColCheckInDoctorName.Name = "ColCheckInDoctorName";
            this.ColCheckInDoctorName.ReadOnly = true;
            this.ColCheckInDoctorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCheckInDoctorName.Width = 80;
            // 
            // ColCheckInStateName
            // 
            this.ColCheckInStateName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCheckInStateName.DataPropertyName = "StateName";
            this.ColCheckInStateName.FillWeight = 94.19064F;
            this.ColCheckInStateName.HeaderText = "状态";
            this.ColCheckInStateName.Name = "ColCheckInStateName";
            this.ColCheckInStateName.ReadOnly = true;
            this.ColCheckInStateName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCheckInStateName.Width = 80;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column3.DataPropertyName = "Note";
            this.Column3.HeaderText = "备注";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 80;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "AppointmentTime";
            this.Column13.HeaderText = "挂号/预约时间";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column13.Width = 185;
            // 
            // ColCheckInCheckInTime
            // 
            this.ColCheckInCheckInTime.DataPropertyName = "CheckInTime";
            this.ColCheckInCheckInTime.HeaderText = "报到/分诊时间";
            this.ColCheckInCheckInTime.Name = "ColCheckInCheckInTime";
            this.ColCheckInCheckInTime.ReadOnly = true;
            this.ColCheckInCheckInTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCheckInCheckInTime.Width = 185;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "Treatmentbegintime";
            this.Column14.HeaderText = "就诊时间";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column14.Width = 185;
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "PassNumberTime";
            this.Column15.HeaderText = "过号时间";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column15.Width = 185;
            // 
            // ColCheckInRsrctypeID
            // 
            this.ColCheckInRsrctypeID.DataPropertyName = "RsrctypeID";
            this.ColCheckInRsrctypeID.HeaderText = "项目名称";
            this.ColCheckInRsrctypeID.Name = "ColCheckInRsrctypeID";
            this.ColCheckInRsrctypeID.ReadOnly = true;
            this.ColCheckInRsrctypeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // stiQueueing
            // 
            this.stiQueueing.AttachedControl = this.superTabControlPanel2;
            this.stiQueueing.GlobalItem = false;
            this.stiQueueing.Name = "stiQueueing";
            this.stiQueueing.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Magenta;
            this.stiQueueing.Text = "正在排队(0)";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.btnNo);
            this.superTabControlPanel5.Controls.Add(this.btnYes);
            this.superTabControlPanel5.Controls.Add(this.dgUnCheckIn);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(1039, 558);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.stiNonCheckin;
            this.superTabControlPanel5.Visible = false;
            // 
            // btnNo
            // 
            this.btnNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnNo.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNo.ForeColor = System.Drawing.Color.Black;
            this.btnNo.Location = new System.Drawing.Point(340, 507);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(144, 54);
            this.btnNo.TabIndex = 33;
            this.btnNo.Text = "取消";
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Visible = false;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnYes
            // 
            this.btnYes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnYes.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnYes.ForeColor = System.Drawing.Color.Black;
            this.btnYes.Location = new System.Drawing.Point(122, 507);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(144, 54);
            this.btnYes.TabIndex = 32;
            this.btnYes.Text = "确定";
            this.btnYes.UseVisualStyleBackColor = false;
            this.btnYes.Visible = false;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // dgUnCheckIn
            // 
            this.dgUnCheckIn.AllowUserToAddRows = false;
            this.dgUnCheckIn.AllowUserToDeleteRows = false;
            this.dgUnCheckIn.AllowUserToResizeRows = false;
            this.dgUnCheckIn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgUnCheckIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.dgUnCheckIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgUnCheckIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgUnCheckIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColUnCheckInCheck,
            this.dgIndex2,
            this.ColUnCheckInQueueID,
            this.ColUnCheckInStateID,
            this.ColUnCheckInPrintQueueNO,
            this.ColUnCheckInPatiInfoID,
            this.ColUnCheckInPatiInfoName,
            this.ColUnCheckInSerialNumber,
            this.ColUnCheckInDepartmentID,
            this.ColUnCheckInDepartmentName,
            this.ColUnCheckInRoomID,
            this.ColUnCheckInRoomName,
            this.ColUnCheckInDoctorID,
            this.ColUnCheckInDoctorName,
            this.ColUnCheckInStateName,
            this.Column2,
            this.ColUnCheckInAppointmentTime,
            this.Column10,
            this.Column11,
            this.Column12,
            this.ColUnCheckInRsrctypeID});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgUnCheckIn.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgUnCheckIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUnCheckIn.EnableHeadersVisualStyles = false;
            this.dgUnCheckIn.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgUnCheckIn.HighlightSelectedColumnHeaders = false;
            this.dgUnCheckIn.Location = new System.Drawing.Point(0, 0);
            this.dgUnCheckIn.MultiSelect = false;
            this.dgUnCheckIn.Name = "dgUnCheckIn";
            this.dgUnCheckIn.PaintEnhancedSelection = false;
            this.dgUnCheckIn.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgUnCheckIn.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgUnCheckIn.RowHeadersVisible = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgUnCheckIn.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgUnCheckIn.RowTemplate.Height = 23;
            this.dgUnCheckIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgUnCheckIn.ShowCellToolTips = false;
            this.dgUnCheckIn.Size = new System.Drawing.Size(1039, 558);
            this.dgUnCheckIn.TabIndex = 31;
            this.dgUnCheckIn.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgUnCheckIn_CellClick);
            this.dgUnCheckIn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgUnCheckIn_CellDoubleClick);
            this.dgUnCheckIn.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgQueueAll_CellFormatting);
            // 
            // ColUnCheckInCheck
            // 
            this.ColUnCheckInCheck.HeaderText = "";
            this.ColUnCheckInCheck.Name = "ColUnCheckInCheck";
            this.ColUnCheckInCheck.ReadOnly = true;
            this.ColUnCheckInCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColUnCheckInCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColUnCheckInCheck.ToolTipText = "选择";
            this.ColUnCheckInCheck.Width = 50;
            // 
            // dgIndex2
            // 
            this.dgIndex2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgIndex2.HeaderText = "";
            this.dgIndex2.Name = "dgIndex2";
            this.dgIndex2.ReadOnly = true;
            this.dgIndex2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgIndex2.Width = 40;
            // 
            // ColUnCheckInQueueID
            // 
            this.ColUnCheckInQueueID.DataPropertyName = "QueueID";
            this.ColUnCheckInQueueID.FillWeight = 94.19064F;
            this.ColUnCheckInQueueID.HeaderText = "ID";
            this.ColUnCheckInQueueID.Name = "ColUnCheckInQueueID";
            this.ColUnCheckInQueueID.ReadOnly = true;
            this.ColUnCheckInQueueID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColUnCheckInQueueID.Visible = false;
            // 
            // ColUnCheckInStateID
            // 
            this.ColUnCheckInStateID.DataPropertyName = "StateID";
            this.ColUnCheckInStateID.HeaderText = "StateID";
            this.ColUnCheckInStateID.Name = "ColUnCheckInStateID";
            this.ColUnCheckInStateID.ReadOnly = true;
            this.ColUnCheckInStateID.Visible = false;
            // 
            // ColUnCheckInPrintQueueNO
            // 
            this.ColUnCheckInPrintQueueNO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnCheckInPrintQueueNO.DataPropertyName = "PrintQueueNO";
            this.ColUnCheckInPrintQueueNO.FillWeight = 94.19064F;
            this.ColUnCheckInPrintQueueNO.HeaderText = "序号";
            this.ColUnCheckInPrintQueueNO.Name = "ColUnCheckInPrintQueueNO";
            this.ColUnCheckInPrintQueueNO.ReadOnly = true;
            this.ColUnCheckInPrintQueueNO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnCheckInPrintQueueNO.Width = 60;
            // 
            // ColUnCheckInPatiInfoID
            // 
            this.ColUnCheckInPatiInfoID.DataPropertyName = "PatiInfoID";
            this.ColUnCheckInPatiInfoID.HeaderText = "患者ID";
            this.ColUnCheckInPatiInfoID.Name = "ColUnCheckInPatiInfoID";
            this.ColUnCheckInPatiInfoID.ReadOnly = true;
            this.ColUnCheckInPatiInfoID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnCheckInPatiInfoID.Width = 110;
            // 
            // ColUnCheckInPatiInfoName
            // 
            this.ColUnCheckInPatiInfoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnCheckInPatiInfoName.DataPropertyName = "PatiInfoName";
            this.ColUnCheckInPatiInfoName.FillWeight = 94.19064F;
            this.ColUnCheckInPatiInfoName.HeaderText = "姓名";
            this.ColUnCheckInPatiInfoName.Name = "ColUnCheckInPatiInfoName";
            this.ColUnCheckInPatiInfoName.ReadOnly = true;
            this.ColUnCheckInPatiInfoName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnCheckInPatiInfoName.Width = 80;
            // 
            // ColUnCheckInSerialNumber
            // 
            this.ColUnCheckInSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnCheckInSerialNumber.DataPropertyName = "SerialNumber";
            this.ColUnCheckInSerialNumber.FillWeight = 94.19064F;
            this.ColUnCheckInSerialNumber.HeaderText = "流水号";
            this.ColUnCheckInSerialNumber.Name = "ColUnCheckInSerialNumber";
            this.ColUnCheckInSerialNumber.ReadOnly = true;
            this.ColUnCheckInSerialNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnCheckInSerialNumber.Width = 80;
            // 
            // ColUnCheckInDepartmentID
            // 
            this.ColUnCheckInDepartmentID.DataPropertyName = "DepartmentID";
            this.ColUnCheckInDepartmentID.HeaderText = "科室ID";
            this.ColUnCheckInDepartmentID.Name = "ColUnCheckInDepartmentID";
            this.ColUnCheckInDepartmentID.ReadOnly = true;
            this.ColUnCheckInDepartmentID.Visible = false;
            // 
            // ColUnCheckInDepartmentName
            // 
            this.ColUnCheckInDepartmentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnCheckInDepartmentName.DataPropertyName = "DepartmentName";
            this.ColUnCheckInDepartmentName.FillWeight = 94.19064F;
            this.ColUnCheckInDepartmentName.HeaderText = "科室";
            this.ColUnCheckInDepartmentName.Name = "ColUnCheckInDepartmentName";
            this.ColUnCheckInDepartmentName.ReadOnly = true;
            this.ColUnCheckInDepartmentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnCheckInDepartmentName.Width = 80;
            // 
            // ColUnCheckInRoomID
            // 
            this.ColUnCheckInRoomID.DataPropertyName = "RoomID";
            this.ColUnCheckInRoomID.HeaderText = "诊室ID";
            this.ColUnCheckInRoomID.Name = "ColUnCheckInRoomID";
            this.ColUnCheckInRoomID.ReadOnly = true;
            this.ColUnCheckInRoomID.Visible = false;
            // 
            // ColUnCheckInRoomName
            // 
            this.ColUnCheckInRoomName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnCheckInRoomName.DataPropertyName = "RoomName";
            this.ColUnCheckInRoomName.FillWeight = 94.19064F;
            this.ColUnCheckInRoomName.HeaderText = "诊室";
            this.ColUnCheckInRoomName.Name = "ColUnCheckInRoomName";
            this.ColUnCheckInRoomName.ReadOnly = true;
            this.ColUnCheckInRoomName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColUnCheckInDoctorID
            // 
            this.ColUnCheckInDoctorID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnCheckInDoctorID.DataPropertyName = "DoctorID";
            this.ColUnCheckInDoctorID.HeaderText = "医生ID";
            this.ColUnCheckInDoctorID.Name = "ColUnCheckInDoctorID";
            this.ColUnCheckInDoctorID.ReadOnly = true;
            this.ColUnCheckInDoctorID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnCheckInDoctorID.Visible = false;
            // 
            // ColUnCheckInDoctorName
            // 
            this.ColUnCheckInDoctorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnCheckInDoctorName.DataPropertyName = "DoctorName";
            this.ColUnCheckInDoctorName.FillWeight = 94.19064F;
            this.ColUnCheckInDoctorName.HeaderText = "医生";
            this.ColUnCheckInDoctorName.Name = "ColUnCheckInDoctorName";
            this.ColUnCheckInDoctorName.ReadOnly = true;
            this.ColUnCheckInDoctorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnCheckInDoctorName.Width = 80;
            // 
            // ColUnCheckInStateName
            // 
            this.ColUnCheckInStateName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnCheckInStateName.DataPropertyName = "StateName";
            this.ColUnCheckInStateName.FillWeight = 94.19064F;
            this.ColUnCheckInStateName.HeaderText = "状态";
            this.ColUnCheckInStateName.Name = "ColUnCheckInStateName";
            this.ColUnCheckInStateName.ReadOnly = true;
            this.ColUnCheckInStateName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnCheckInStateName.Width = 80;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.DataPropertyName = "Note";
            this.Column2.HeaderText = "备注";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 80;
            // 
            // ColUnCheckInAppointmentTime
            // 
            this.ColUnCheckInAppointmentTime.DataPropertyName = "AppointmentTime";
            this.ColUnCheckInAppointmentTime.HeaderText = "挂号/预约时间";
            this.ColUnCheckInAppointmentTime.Name = "ColUnCheckInAppointmentTime";
            this.ColUnCheckInAppointmentTime.ReadOnly = true;
            this.ColUnCheckInAppointmentTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnCheckInAppointmentTime.Width = 185;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "CheckInTime";
            this.Column10.HeaderText = "报到/分诊时间";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 185;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "Treatmentbegintime";
            this.Column11.HeaderText = "就诊时间";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column11.Width = 185;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "PassNumberTime";
            this.Column12.HeaderText = "过号时间";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column12.Width = 185;
            // 
            // ColUnCheckInRsrctypeID
            // 
            this.ColUnCheckInRsrctypeID.DataPropertyName = "RsrctypeID";
            this.ColUnCheckInRsrctypeID.HeaderText = "项目名称";
            this.ColUnCheckInRsrctypeID.Name = "ColUnCheckInRsrctypeID";
            this.ColUnCheckInRsrctypeID.ReadOnly = true;
            this.ColUnCheckInRsrctypeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // stiNonCheckin
            // 
            this.stiNonCheckin.AttachedControl = this.superTabControlPanel5;
            this.stiNonCheckin.GlobalItem = false;
            this.stiNonCheckin.Name = "stiNonCheckin";
            this.stiNonCheckin.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Orange;
            this.stiNonCheckin.Text = "未报到(0)";
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Controls.Add(this.dgSeach);
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(822, 558);
            this.superTabControlPanel7.TabIndex = 1;
            this.superTabControlPanel7.TabItem = this.stiQueueSeach;
            this.superTabControlPanel7.Visible = false;
            // 
            // dgSeach
            // 
            this.dgSeach.AllowUserToAddRows = false;
            this.dgSeach.AllowUserToDeleteRows = false;
            this.dgSeach.AllowUserToResizeRows = false;
            this.dgSeach.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgSeach.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            this.dgSeach.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgSeach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSeach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgIndex6,
            this.dataGridViewLabelXColumn1,
            this.dataGridViewLabelXColumn2,
            this.dataGridViewLabelXColumn3,
            this.ColQueueSeachPatiInfoID,
            this.dataGridViewLabelXColumn4,
            this.ColQueueSeachSerialNumber,
            this.dataGridViewLabelXColumn6,
            this.dataGridViewLabelXColumn7,
            this.dataGridViewLabelXColumn8,
            this.dataGridViewLabelXColumn9,
            this.dataGridViewLabelXColumn10,
            this.dataGridViewLabelXColumn11,
            this.dataGridViewLabelXColumn12,
            this.Column6,
            this.dataGridViewLabelXColumn13,
            this.Column22,
            this.Column23,
            this.Column24,
            this.ColQueueSeachRsrctypeID});
            this.dgSeach.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSeach.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgSeach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSeach.EnableHeadersVisualStyles = false;
            this.dgSeach.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgSeach.HighlightSelectedColumnHeaders = false;
            this.dgSeach.Location = new System.Drawing.Point(0, 0);
            this.dgSeach.MultiSelect = false;
            this.dgSeach.Name = "dgSeach";
            this.dgSeach.PaintEnhancedSelection = false;
            this.dgSeach.ReadOnly = true;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.dgSeach.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgSeach.RowHeadersVisible = false;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.White;
            this.dgSeach.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgSeach.RowTemplate.Height = 23;
            this.dgSeach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSeach.ShowCellToolTips = false;
            this.dgSeach.Size = new System.Drawing.Size(822, 558);
            this.dgSeach.TabIndex = 31;
            this.dgSeach.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgQueueAll_CellFormatting);
            this.dgSeach.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgQueueAll_CellMouseDown);
            // 
            // dgIndex6
            // 
            this.dgIndex6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgIndex6.Frozen = true;
            this.dgIndex6.HeaderText = "";
            this.dgIndex6.Name = "dgIndex6";
            this.dgIndex6.ReadOnly = true;
            this.dgIndex6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgIndex6.Width = 40;
            // 
            // dataGridViewLabelXColumn1
            // 
            this.dataGridViewLabelXColumn1.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn1.HeaderText = "StateID";
            this.dataGridViewLabelXColumn1.Name = "dataGridViewLabelXColumn1";
            this.dataGridViewLabelXColumn1.ReadOnly = true;
            this.dataGridViewLabelXColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn1.Visible = false;
            // 
            // dataGridViewLabelXColumn2
            // 
            this.dataGridViewLabelXColumn2.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn2.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn2.HeaderText = "ID";
            this.dataGridViewLabelXColumn2.Name = "dataGridViewLabelXColumn2";
            this.dataGridViewLabelXColumn2.ReadOnly = true;
            this.dataGridViewLabelXColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn2.Visible = false;
            // 
            // dataGridViewLabelXColumn3
            // 
            this.dataGridViewLabelXColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn3.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn3.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn3.HeaderText = "序号";
            this.dataGridViewLabelXColumn3.Name = "dataGridViewLabelXColumn3";
            this.dataGridViewLabelXColumn3.ReadOnly = true;
            this.dataGridViewLabelXColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn3.Width = 60;
            // 
            // ColQueueSeachPatiInfoID
            // 
            this.ColQueueSeachPatiInfoID.DataPropertyName = "PatiInfoID";
            this.ColQueueSeachPatiInfoID.HeaderText = "患者ID";
            this.ColQueueSeachPatiInfoID.Name = "ColQueueSeachPatiInfoID";
            this.ColQueueSeachPatiInfoID.ReadOnly = true;
            this.ColQueueSeachPatiInfoID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueSeachPatiInfoID.Width = 110;
            // 
            // dataGridViewLabelXColumn4
            // 
            this.dataGridViewLabelXColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn4.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn4.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn4.HeaderText = "姓名";
            this.dataGridViewLabelXColumn4.Name = "dataGridViewLabelXColumn4";
            this.dataGridViewLabelXColumn4.ReadOnly = true;
            this.dataGridViewLabelXColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn4.Width = 80;
            // 
            // ColQueueSeachSerialNumber
            // 
            this.ColQueueSeachSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueueSeachSerialNumber.DataPropertyName = "SerialNumber";
            this.ColQueueSeachSerialNumber.FillWeight = 94.19064F;
            this.ColQueueSeachSerialNumber.HeaderText = "流水号";
            this.ColQueueSeachSerialNumber.Name = "ColQueueSeachSerialNumber";
            this.ColQueueSeachSerialNumber.ReadOnly = true;
            this.ColQueueSeachSerialNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueSeachSerialNumber.Width = 80;
            // 
            // dataGridViewLabelXColumn6
            // 
            this.dataGridViewLabelXColumn6.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn6.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn6.Name = "dataGridViewLabelXColumn6";
            this.dataGridViewLabelXColumn6.ReadOnly = true;
            this.dataGridViewLabelXColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn6.Visible = false;
            // 
            // dataGridViewLabelXColumn7
            // 
            this.dataGridViewLabelXColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn7.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn7.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn7.HeaderText = "科室";
            this.dataGridViewLabelXColumn7.Name = "dataGridViewLabelXColumn7";
            this.dataGridViewLabelXColumn7.ReadOnly = true;
            this.dataGridViewLabelXColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn7.Width = 80;
            // 
            // dataGridViewLabelXColumn8
            // 
            this.dataGridViewLabelXColumn8.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn8.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn8.Name = "dataGridViewLabelXColumn8";
            this.dataGridViewLabelXColumn8.ReadOnly = true;
            this.dataGridViewLabelXColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn8.Visible = false;
            // 
            // dataGridViewLabelXColumn9
            // 
            this.dataGridViewLabelXColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn9.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn9.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn9.HeaderText = "诊室";
            this.dataGridViewLabelXColumn9.Name = "dataGridViewLabelXColumn9";
            this.dataGridViewLabelXColumn9.ReadOnly = true;
            this.dataGridViewLabelXColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewLabelXColumn10
            // 
            this.dataGridViewLabelXColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn10.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn10.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn10.Name = "dataGridViewLabelXColumn10";
            this.dataGridViewLabelXColumn10.ReadOnly = true;
            this.dataGridViewLabelXColumn10.Visible = false;
            // 
            // dataGridViewLabelXColumn11
            // 
            this.dataGridViewLabelXColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn11.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn11.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn11.HeaderText = "医生";
            this.dataGridViewLabelXColumn11.Name = "dataGridViewLabelXColumn11";
            this.dataGridViewLabelXColumn11.ReadOnly = true;
            this.dataGridViewLabelXColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn11.Width = 80;
            // 
            // dataGridViewLabelXColumn12
            // 
            this.dataGridViewLabelXColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn12.DataPropertyName = "StateName";
            this.dataGridViewLabelXColumn12.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn12.HeaderText = "状态";
            this.dataGridViewLabelXColumn12.Name = "dataGridViewLabelXColumn12";
            this.dataGridViewLabelXColumn12.ReadOnly = true;
            this.dataGridViewLabelXColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn12.Width = 80;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column6.DataPropertyName = "Note";
            this.Column6.HeaderText = "备注";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 80;
            // 
            // dataGridViewLabelXColumn13
            // 
            this.dataGridViewLabelXColumn13.DataPropertyName = "AppointmentTime";
            this.dataGridViewLabelXColumn13.HeaderText = "挂号/预约时间";
            this.dataGridViewLabelXColumn13.Name = "dataGridViewLabelXColumn13";
            this.dataGridViewLabelXColumn13.ReadOnly = true;
            this.dataGridViewLabelXColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn13.Width = 185;
            // 
            // Column22
            // 
            this.Column22.DataPropertyName = "CheckInTime";
            this.Column22.HeaderText = "报到/分诊时间";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column22.Width = 185;
            // 
            // Column23
            // 
            this.Column23.DataPropertyName = "Treatmentbegintime";
            this.Column23.HeaderText = "就诊时间";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column23.Width = 185;
            // 
            // Column24
            // 
            this.Column24.DataPropertyName = "PassNumberTime";
            this.Column24.HeaderText = "过号时间";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column24.Width = 185;
            // 
            // ColQueueSeachRsrctypeID
            // 
            this.ColQueueSeachRsrctypeID.DataPropertyName = "RsrctypeID";
            this.ColQueueSeachRsrctypeID.HeaderText = "项目名称";
            this.ColQueueSeachRsrctypeID.Name = "ColQueueSeachRsrctypeID";
            this.ColQueueSeachRsrctypeID.ReadOnly = true;
            this.ColQueueSeachRsrctypeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // stiQueueSeach
            // 
            this.stiQueueSeach.AttachedControl = this.superTabControlPanel7;
            this.stiQueueSeach.GlobalItem = false;
            this.stiQueueSeach.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.stiQueueSeach.Name = "stiQueueSeach";
            this.stiQueueSeach.Text = "检索结果(0)";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.dgQueueOld);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(822, 558);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.stiQueueOld;
            this.superTabControlPanel3.Visible = false;
            // 
            // dgQueueOld
            // 
            this.dgQueueOld.AllowUserToAddRows = false;
            this.dgQueueOld.AllowUserToDeleteRows = false;
            this.dgQueueOld.AllowUserToResizeRows = false;
            this.dgQueueOld.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgQueueOld.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            this.dgQueueOld.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgQueueOld.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgQueueOld.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgIndex4,
            this.StateID4,
            this.ColQueueOldQueueID,
            this.ColQueueOldPrintQueueNO,
            this.ColQueueOldPatiInfoID,
            this.ColQueueOldPatiInfoName,
            this.ColQueueOldSerialNumber,
            this.ColQueueOldDepartmentID,
            this.ColQueueOldDepartmentName,
            this.ColQueueOldRoomID,
            this.ColQueueOldRoomName,
            this.ColQueueOldDoctorID,
            this.ColQueueOldDoctorName,
            this.ColQueueOldStateName,
            this.Column4,
            this.Column16,
            this.Column17,
            this.ColQueueOldTreatmentbegintime,
            this.Column18,
            this.ColQueueOldRsrctypeID});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgQueueOld.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgQueueOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgQueueOld.EnableHeadersVisualStyles = false;
            this.dgQueueOld.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgQueueOld.HighlightSelectedColumnHeaders = false;
            this.dgQueueOld.Location = new System.Drawing.Point(0, 0);
            this.dgQueueOld.MultiSelect = false;
            this.dgQueueOld.Name = "dgQueueOld";
            this.dgQueueOld.PaintEnhancedSelection = false;
            this.dgQueueOld.ReadOnly = true;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueueOld.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgQueueOld.RowHeadersVisible = false;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgQueueOld.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgQueueOld.RowTemplate.Height = 23;
            this.dgQueueOld.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQueueOld.ShowCellToolTips = false;
            this.dgQueueOld.Size = new System.Drawing.Size(822, 558);
            this.dgQueueOld.TabIndex = 31;
            this.dgQueueOld.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueOld_CellClick);
            this.dgQueueOld.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueOld_CellDoubleClick);
            this.dgQueueOld.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgQueueAll_CellFormatting);
            // 
            // dgIndex4
            // 
            this.dgIndex4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgIndex4.Frozen = true;
            this.dgIndex4.HeaderText = "";
            this.dgIndex4.Name = "dgIndex4";
            this.dgIndex4.ReadOnly = true;
            this.dgIndex4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgIndex4.Width = 40;
            // 
            // StateID4
            // 
            this.StateID4.DataPropertyName = "StateID";
            this.StateID4.HeaderText = "StateID4";
            this.StateID4.Name = "StateID4";
            this.StateID4.ReadOnly = true;
            this.StateID4.Visible = false;
            // 
            // ColQueueOldQueueID
            // 
            this.ColQueueOldQueueID.DataPropertyName = "QueueID";
            this.ColQueueOldQueueID.FillWeight = 94.19064F;
            this.ColQueueOldQueueID.HeaderText = "ID";
            this.ColQueueOldQueueID.Name = "ColQueueOldQueueID";
            this.ColQueueOldQueueID.ReadOnly = true;
            this.ColQueueOldQueueID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQueueOldQueueID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueOldQueueID.Visible = false;
            // 
            // ColQueueOldPrintQueueNO
            // 
            this.ColQueueOldPrintQueueNO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueueOldPrintQueueNO.DataPropertyName = "PrintQueueNO";
            this.ColQueueOldPrintQueueNO.FillWeight = 94.19064F;
            this.ColQueueOldPrintQueueNO.HeaderText = "序号";
            this.ColQueueOldPrintQueueNO.Name = "ColQueueOldPrintQueueNO";
            this.ColQueueOldPrintQueueNO.ReadOnly = true;
            this.ColQueueOldPrintQueueNO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueOldPrintQueueNO.Width = 60;
            // 
            // ColQueueOldPatiInfoID
            // 
            this.ColQueueOldPatiInfoID.DataPropertyName = "PatiInfoID";
            this.ColQueueOldPatiInfoID.HeaderText = "患者ID";
            this.ColQueueOldPatiInfoID.Name = "ColQueueOldPatiInfoID";
            this.ColQueueOldPatiInfoID.ReadOnly = true;
            this.ColQueueOldPatiInfoID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueOldPatiInfoID.Width = 110;
            // 
            // ColQueueOldPatiInfoName
            // 
            this.ColQueueOldPatiInfoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueueOldPatiInfoName.DataPropertyName = "PatiInfoName";
            this.ColQueueOldPatiInfoName.FillWeight = 94.19064F;
            this.ColQueueOldPatiInfoName.HeaderText = "姓名";
            this.ColQueueOldPatiInfoName.Name = "ColQueueOldPatiInfoName";
            this.ColQueueOldPatiInfoName.ReadOnly = true;
            this.ColQueueOldPatiInfoName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueOldPatiInfoName.Width = 80;
            // 
            // ColQueueOldSerialNumber
            // 
            this.ColQueueOldSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueueOldSerialNumber.DataPropertyName = "SerialNumber";
            this.ColQueueOldSerialNumber.FillWeight = 94.19064F;
            this.ColQueueOldSerialNumber.HeaderText = "流水号";
            this.ColQueueOldSerialNumber.Name = "ColQueueOldSerialNumber";
            this.ColQueueOldSerialNumber.ReadOnly = true;
            this.ColQueueOldSerialNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueOldSerialNumber.Width = 80;
            // 
            // ColQueueOldDepartmentID
            // 
            this.ColQueueOldDepartmentID.DataPropertyName = "DepartmentID";
            this.ColQueueOldDepartmentID.HeaderText = "科室ID";
            this.ColQueueOldDepartmentID.Name = "ColQueueOldDepartmentID";
            this.ColQueueOldDepartmentID.ReadOnly = true;
            this.ColQueueOldDepartmentID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueOldDepartmentID.Visible = false;
            // 
            // ColQueueOldDepartmentName
            // 
            this.ColQueueOldDepartmentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueueOldDepartmentName.DataPropertyName = "DepartmentName";
            this.ColQueueOldDepartmentName.FillWeight = 94.19064F;
            this.ColQueueOldDepartmentName.HeaderText = "科室";
            this.ColQueueOldDepartmentName.Name = "ColQueueOldDepartmentName";
            this.ColQueueOldDepartmentName.ReadOnly = true;
            this.ColQueueOldDepartmentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueOldDepartmentName.Width = 80;
            // 
            // ColQueueOldRoomID
            // 
            this.ColQueueOldRoomID.DataPropertyName = "RoomID";
            this.ColQueueOldRoomID.HeaderText = "诊室ID";
            this.ColQueueOldRoomID.Name = "ColQueueOldRoomID";
            this.ColQueueOldRoomID.ReadOnly = true;
            this.ColQueueOldRoomID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueOldRoomID.Visible = false;
            // 
            // ColQueueOldRoomName
            // 
            this.ColQueueOldRoomName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueueOldRoomName.DataPropertyName = "RoomName";
            this.ColQueueOldRoomName.FillWeight = 94.19064F;
            this.ColQueueOldRoomName.HeaderText = "诊室";
            this.ColQueueOldRoomName.Name = "ColQueueOldRoomName";
            this.ColQueueOldRoomName.ReadOnly = true;
            this.ColQueueOldRoomName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColQueueOldDoctorID
            // 
            this.ColQueueOldDoctorID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueueOldDoctorID.DataPropertyName = "DoctorID";
            this.ColQueueOldDoctorID.HeaderText = "医生ID";
            this.ColQueueOldDoctorID.Name = "ColQueueOldDoctorID";
            this.ColQueueOldDoctorID.ReadOnly = true;
            this.ColQueueOldDoctorID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueOldDoctorID.Visible = false;
            // 
            // ColQueueOldDoctorName
            // 
            this.ColQueueOldDoctorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueueOldDoctorName.DataPropertyName = "DoctorName";
            this.ColQueueOldDoctorName.FillWeight = 94.19064F;
            this.ColQueueOldDoctorName.HeaderText = "医生";
            this.ColQueueOldDoctorName.Name = "ColQueueOldDoctorName";
            this.ColQueueOldDoctorName.ReadOnly = true;
            this.ColQueueOldDoctorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueOldDoctorName.Width = 80;
            // 
            // ColQueueOldStateName
            // 
            this.ColQueueOldStateName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueueOldStateName.DataPropertyName = "StateName";
            this.ColQueueOldStateName.FillWeight = 94.19064F;
            this.ColQueueOldStateName.HeaderText = "状态";
            this.ColQueueOldStateName.Name = "ColQueueOldStateName";
            this.ColQueueOldStateName.ReadOnly = true;
            this.ColQueueOldStateName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueOldStateName.Width = 80;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column4.DataPropertyName = "Note";
            this.Column4.HeaderText = "备注";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 80;
            // 
            // Column16
            // 
            this.Column16.DataPropertyName = "AppointmentTime";
            this.Column16.HeaderText = "挂号/预约时间";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column16.Width = 185;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "CheckInTime";
            this.Column17.HeaderText = "报到/分诊时间";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column17.Width = 185;
            // 
            // ColQueueOldTreatmentbegintime
            // 
            this.ColQueueOldTreatmentbegintime.DataPropertyName = "Treatmentbegintime";
            this.ColQueueOldTreatmentbegintime.HeaderText = "就诊时间";
            this.ColQueueOldTreatmentbegintime.Name = "ColQueueOldTreatmentbegintime";
            this.ColQueueOldTreatmentbegintime.ReadOnly = true;
            this.ColQueueOldTreatmentbegintime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueueOldTreatmentbegintime.Width = 185;
            // 
            // Column18
            // 
            this.Column18.DataPropertyName = "PassNumberTime";
            this.Column18.HeaderText = "过号时间";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column18.Width = 185;
            // 
            // ColQueueOldRsrctypeID
            // 
            this.ColQueueOldRsrctypeID.DataPropertyName = "RsrctypeID";
            this.ColQueueOldRsrctypeID.HeaderText = "项目名称";
            this.ColQueueOldRsrctypeID.Name = "ColQueueOldRsrctypeID";
            this.ColQueueOldRsrctypeID.ReadOnly = true;
            this.ColQueueOldRsrctypeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // stiQueueOld
            // 
            this.stiQueueOld.AttachedControl = this.superTabControlPanel3;
            this.stiQueueOld.GlobalItem = false;
            this.stiQueueOld.Name = "stiQueueOld";
            this.stiQueueOld.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Yellow;
            this.stiQueueOld.Text = "已诊结(0)";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.dgQueuePass);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(822, 558);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.stiQueuePass;
            this.superTabControlPanel4.Visible = false;
            // 
            // dgQueuePass
            // 
            this.dgQueuePass.AllowUserToAddRows = false;
            this.dgQueuePass.AllowUserToDeleteRows = false;
            this.dgQueuePass.AllowUserToResizeRows = false;
            this.dgQueuePass.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgQueuePass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.Black;
            this.dgQueuePass.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgQueuePass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgQueuePass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgIndex5,
            this.ColQueuePassQueueID,
            this.ColQueuePassPrintQueueNO,
            this.ColQueuePassPatiInfoID,
            this.ColQueuePassPatiInfoName,
            this.ColQueuePassSerialNumber,
            this.ColQueuePassDepartmentID,
            this.ColQueuePassDepartmentName,
            this.ColQueuePassRoomID,
            this.ColQueuePassRoomName,
            this.ColQueuePassDoctorID,
            this.ColQueuePassDoctorName,
            this.ColQueuePassStateName,
            this.Column5,
            this.Column19,
            this.Column20,
            this.Column21,
            this.ColQueuePassPassNumberTime,
            this.ColQueuePassRsrctypeID});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle23.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgQueuePass.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgQueuePass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgQueuePass.EnableHeadersVisualStyles = false;
            this.dgQueuePass.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgQueuePass.HighlightSelectedColumnHeaders = false;
            this.dgQueuePass.Location = new System.Drawing.Point(0, 0);
            this.dgQueuePass.MultiSelect = false;
            this.dgQueuePass.Name = "dgQueuePass";
            this.dgQueuePass.PaintEnhancedSelection = false;
            this.dgQueuePass.ReadOnly = true;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueuePass.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgQueuePass.RowHeadersVisible = false;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgQueuePass.RowsDefaultCellStyle = dataGridViewCellStyle25;
            this.dgQueuePass.RowTemplate.Height = 23;
            this.dgQueuePass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQueuePass.ShowCellToolTips = false;
            this.dgQueuePass.Size = new System.Drawing.Size(822, 558);
            this.dgQueuePass.TabIndex = 31;
            this.dgQueuePass.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueuePass_CellClick);
            this.dgQueuePass.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueuePass_CellDoubleClick);
            this.dgQueuePass.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgQueueAll_CellFormatting);
            // 
            // dgIndex5
            // 
            this.dgIndex5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgIndex5.Frozen = true;
            this.dgIndex5.HeaderText = "";
            this.dgIndex5.Name = "dgIndex5";
            this.dgIndex5.ReadOnly = true;
            this.dgIndex5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgIndex5.Width = 40;
            // 
            // ColQueuePassQueueID
            // 
            this.ColQueuePassQueueID.DataPropertyName = "QueueID";
            this.ColQueuePassQueueID.FillWeight = 94.19064F;
            this.ColQueuePassQueueID.HeaderText = "ID";
            this.ColQueuePassQueueID.Name = "ColQueuePassQueueID";
            this.ColQueuePassQueueID.ReadOnly = true;
            this.ColQueuePassQueueID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQueuePassQueueID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueuePassQueueID.Visible = false;
            // 
            // ColQueuePassPrintQueueNO
            // 
            this.ColQueuePassPrintQueueNO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueuePassPrintQueueNO.DataPropertyName = "PrintQueueNO";
            this.ColQueuePassPrintQueueNO.FillWeight = 94.19064F;
            this.ColQueuePassPrintQueueNO.HeaderText = "序号";
            this.ColQueuePassPrintQueueNO.Name = "ColQueuePassPrintQueueNO";
            this.ColQueuePassPrintQueueNO.ReadOnly = true;
            this.ColQueuePassPrintQueueNO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueuePassPrintQueueNO.Width = 60;
            // 
            // ColQueuePassPatiInfoID
            // 
            this.ColQueuePassPatiInfoID.DataPropertyName = "PatiInfoID";
            this.ColQueuePassPatiInfoID.HeaderText = "患者ID";
            this.ColQueuePassPatiInfoID.Name = "ColQueuePassPatiInfoID";
            this.ColQueuePassPatiInfoID.ReadOnly = true;
            this.ColQueuePassPatiInfoID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueuePassPatiInfoID.Width = 110;
            // 
            // ColQueuePassPatiInfoName
            // 
            this.ColQueuePassPatiInfoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueuePassPatiInfoName.DataPropertyName = "PatiInfoName";
            this.ColQueuePassPatiInfoName.FillWeight = 94.19064F;
            this.ColQueuePassPatiInfoName.HeaderText = "姓名";
            this.ColQueuePassPatiInfoName.Name = "ColQueuePassPatiInfoName";
            this.ColQueuePassPatiInfoName.ReadOnly = true;
            this.ColQueuePassPatiInfoName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueuePassPatiInfoName.Width = 80;
            // 
            // ColQueuePassSerialNumber
            // 
            this.ColQueuePassSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueuePassSerialNumber.DataPropertyName = "SerialNumber";
            this.ColQueuePassSerialNumber.FillWeight = 94.19064F;
            this.ColQueuePassSerialNumber.HeaderText = "流水号";
            this.ColQueuePassSerialNumber.Name = "ColQueuePassSerialNumber";
            this.ColQueuePassSerialNumber.ReadOnly = true;
            this.ColQueuePassSerialNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueuePassSerialNumber.Width = 80;
            // 
            // ColQueuePassDepartmentID
            // 
            this.ColQueuePassDepartmentID.DataPropertyName = "DepartmentID";
            this.ColQueuePassDepartmentID.HeaderText = "科室ID";
            this.ColQueuePassDepartmentID.Name = "ColQueuePassDepartmentID";
            this.ColQueuePassDepartmentID.ReadOnly = true;
            this.ColQueuePassDepartmentID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueuePassDepartmentID.Visible = false;
            // 
            // ColQueuePassDepartmentName
            // 
            this.ColQueuePassDepartmentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueuePassDepartmentName.DataPropertyName = "DepartmentName";
            this.ColQueuePassDepartmentName.FillWeight = 94.19064F;
            this.ColQueuePassDepartmentName.HeaderText = "科室";
            this.ColQueuePassDepartmentName.Name = "ColQueuePassDepartmentName";
            this.ColQueuePassDepartmentName.ReadOnly = true;
            this.ColQueuePassDepartmentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueuePassDepartmentName.Width = 80;
            // 
            // ColQueuePassRoomID
            // 
            this.ColQueuePassRoomID.DataPropertyName = "RoomID";
            this.ColQueuePassRoomID.HeaderText = "诊室ID";
            this.ColQueuePassRoomID.Name = "ColQueuePassRoomID";
            this.ColQueuePassRoomID.ReadOnly = true;
            this.ColQueuePassRoomID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueuePassRoomID.Visible = false;
            // 
            // ColQueuePassRoomName
            // 
            this.ColQueuePassRoomName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueuePassRoomName.DataPropertyName = "RoomName";
            this.ColQueuePassRoomName.FillWeight = 94.19064F;
            this.ColQueuePassRoomName.HeaderText = "诊室";
            this.ColQueuePassRoomName.Name = "ColQueuePassRoomName";
            this.ColQueuePassRoomName.ReadOnly = true;
            this.ColQueuePassRoomName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColQueuePassDoctorID
            // 
            this.ColQueuePassDoctorID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueuePassDoctorID.DataPropertyName = "DoctorID";
            this.ColQueuePassDoctorID.HeaderText = "医生ID";
            this.ColQueuePassDoctorID.Name = "ColQueuePassDoctorID";
            this.ColQueuePassDoctorID.ReadOnly = true;
            this.ColQueuePassDoctorID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueuePassDoctorID.Visible = false;
            // 
            // ColQueuePassDoctorName
            // 
            this.ColQueuePassDoctorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueuePassDoctorName.DataPropertyName = "DoctorName";
            this.ColQueuePassDoctorName.FillWeight = 94.19064F;
            this.ColQueuePassDoctorName.HeaderText = "医生";
            this.ColQueuePassDoctorName.Name = "ColQueuePassDoctorName";
            this.ColQueuePassDoctorName.ReadOnly = true;
            this.ColQueuePassDoctorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueuePassDoctorName.Width = 80;
            // 
            // ColQueuePassStateName
            // 
            this.ColQueuePassStateName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQueuePassStateName.DataPropertyName = "StateName";
            this.ColQueuePassStateName.FillWeight = 94.19064F;
            this.ColQueuePassStateName.HeaderText = "状态";
            this.ColQueuePassStateName.Name = "ColQueuePassStateName";
            this.ColQueuePassStateName.ReadOnly = true;
            this.ColQueuePassStateName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueuePassStateName.Width = 80;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column5.DataPropertyName = "Note";
            this.Column5.HeaderText = "备注";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 80;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "AppointmentTime";
            this.Column19.HeaderText = "挂号/预约时间";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column19.Width = 185;
            // 
            // Column20
            // 
            this.Column20.DataPropertyName = "CheckInTime";
            this.Column20.HeaderText = "报到/分诊时间";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column20.Width = 185;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = "Treatmentbegintime";
            this.Column21.HeaderText = "就诊时间";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column21.Width = 185;
            // 
            // ColQueuePassPassNumberTime
            // 
            this.ColQueuePassPassNumberTime.DataPropertyName = "PassNumberTime";
            this.ColQueuePassPassNumberTime.HeaderText = "过号时间";
            this.ColQueuePassPassNumberTime.Name = "ColQueuePassPassNumberTime";
            this.ColQueuePassPassNumberTime.ReadOnly = true;
            this.ColQueuePassPassNumberTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQueuePassPassNumberTime.Width = 185;
            // 
            // ColQueuePassRsrctypeID
            // 
            this.ColQueuePassRsrctypeID.DataPropertyName = "RsrctypeID";
            this.ColQueuePassRsrctypeID.HeaderText = "项目名称";
            this.ColQueuePassRsrctypeID.Name = "ColQueuePassRsrctypeID";
            this.ColQueuePassRsrctypeID.ReadOnly = true;
            this.ColQueuePassRsrctypeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // stiQueuePass
            // 
            this.stiQueuePass.AttachedControl = this.superTabControlPanel4;
            this.stiQueuePass.GlobalItem = false;
            this.stiQueuePass.Name = "stiQueuePass";
            this.stiQueuePass.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.DarkBlue;
            this.stiQueuePass.Text = "已过号(0)";
            // 
            // panelUserInfo
            // 
            this.panelUserInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelUserInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelUserInfo.Controls.Add(this.UserInfo);
            this.panelUserInfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelUserInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUserInfo.Location = new System.Drawing.Point(1, 729);
            this.panelUserInfo.Name = "panelUserInfo";
            this.panelUserInfo.Size = new System.Drawing.Size(1285, 21);
            this.panelUserInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelUserInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelUserInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelUserInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelUserInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelUserInfo.Style.GradientAngle = 90;
            this.panelUserInfo.StyleMouseDown.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199)))));
            this.panelUserInfo.StyleMouseDown.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199)))));
            this.panelUserInfo.StyleMouseDown.ForeColor.Color = System.Drawing.Color.White;
            this.panelUserInfo.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panelUserInfo.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panelUserInfo.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.panelUserInfo.TabIndex = 14;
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
            this.UserInfo.Size = new System.Drawing.Size(1285, 21);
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
            this.lblDate.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // stuRoomInfo
            // 
            this.stuRoomInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            // 
            // 
            // 
            this.stuRoomInfo.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.stuRoomInfo.ControlBox.MenuBox.AutoHide = true;
            this.stuRoomInfo.ControlBox.MenuBox.Name = "";
            this.stuRoomInfo.ControlBox.MenuBox.Visible = false;
            this.stuRoomInfo.ControlBox.Name = "";
            this.stuRoomInfo.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stuRoomInfo.ControlBox.MenuBox,
            this.stuRoomInfo.ControlBox.CloseBox});
            this.stuRoomInfo.Controls.Add(this.superTabControlPanel6);
            this.stuRoomInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.stuRoomInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stuRoomInfo.ForeColor = System.Drawing.Color.Black;
            this.stuRoomInfo.Location = new System.Drawing.Point(1, 99);
            this.stuRoomInfo.Name = "stuRoomInfo";
            this.stuRoomInfo.ReorderTabsEnabled = true;
            this.stuRoomInfo.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stuRoomInfo.SelectedTabIndex = 0;
            this.stuRoomInfo.Size = new System.Drawing.Size(226, 630);
            this.stuRoomInfo.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stuRoomInfo.TabIndex = 18;
            this.stuRoomInfo.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.刷新卡片});
            this.stuRoomInfo.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.stuRoomInfo.Text = "superTabControl2";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.superTabControlPanel6.Controls.Add(this.panelEx7);
            this.superTabControlPanel6.Controls.Add(this.panelEx8);
            this.superTabControlPanel6.Controls.Add(this.panelEx5);
            this.superTabControlPanel6.Controls.Add(this.panelEx4);
            this.superTabControlPanel6.Controls.Add(this.panelEx1);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(226, 589);
            this.superTabControlPanel6.TabIndex = 1;
            this.superTabControlPanel6.TabItem = this.superTabItem1;
            // 
            // panelEx7
            // 
            this.panelEx7.AutoScroll = true;
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx7.Controls.Add(this.tvDoctorList);
            this.panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx7.Location = new System.Drawing.Point(0, 26);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(226, 532);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 66;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx8.Controls.Add(this.radioButton2);
            this.panelEx8.Controls.Add(this.rdoIsTreeModel);
            this.panelEx8.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx8.Location = new System.Drawing.Point(0, 558);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(226, 30);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 79;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.Color.Black;
            this.radioButton2.Location = new System.Drawing.Point(110, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(83, 23);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "卡片模式";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // rdoIsTreeModel
            // 
            this.rdoIsTreeModel.AutoSize = true;
            this.rdoIsTreeModel.Checked = true;
            this.rdoIsTreeModel.ForeColor = System.Drawing.Color.Black;
            this.rdoIsTreeModel.Location = new System.Drawing.Point(15, 4);
            this.rdoIsTreeModel.Name = "rdoIsTreeModel";
            this.rdoIsTreeModel.Size = new System.Drawing.Size(83, 23);
            this.rdoIsTreeModel.TabIndex = 0;
            this.rdoIsTreeModel.TabStop = true;
            this.rdoIsTreeModel.Text = "树形模式";
            this.rdoIsTreeModel.UseVisualStyleBackColor = true;
            this.rdoIsTreeModel.CheckedChanged += new System.EventHandler(this.rdoIsTreeModel_CheckedChanged);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelEx5.Location = new System.Drawing.Point(0, 588);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(226, 1);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 33;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx4.Controls.Add(this.txtVisitSeach);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.panelEx4.Size = new System.Drawing.Size(226, 26);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 26;
            // 
            // txtVisitSeach
            // 
            this.txtVisitSeach.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtVisitSeach.Border.Class = "TextBoxBorder";
            this.txtVisitSeach.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVisitSeach.DisabledBackColor = System.Drawing.Color.White;
            this.txtVisitSeach.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtVisitSeach.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtVisitSeach.ForeColor = System.Drawing.Color.Black;
            this.txtVisitSeach.Location = new System.Drawing.Point(1, 0);
            this.txtVisitSeach.Name = "txtVisitSeach";
            // 
            // 
            // 
            this.txtVisitSeach.PreventEnterBeep = true;
            this.txtVisitSeach.Size = new System.Drawing.Size(224, 26);
            this.txtVisitSeach.TabIndex = 0;
            this.txtVisitSeach.WatermarkText = "科室名称/诊室/医生姓名";
            this.txtVisitSeach.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVisitSeach_KeyDown);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx1.Controls.Add(this.textBoxX1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(638, 196);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(161, 102);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 22;
            this.panelEx1.Text = "panelEx1";
            this.panelEx1.Visible = false;
            // 
            // textBoxX1
            // 
            this.textBoxX1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxX1.Enabled = false;
            this.textBoxX1.ForeColor = System.Drawing.Color.Black;
            this.textBoxX1.Location = new System.Drawing.Point(0, 0);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = "textBoxX1";
            // 
            // 
            // 
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.Size = new System.Drawing.Size(161, 102);
            this.textBoxX1.TabIndex = 0;
            this.textBoxX1.Text = "医生：xxxx（xxxx）\r\n科室：xxxx（xxxx）\r\n诊室：xxxx\r\n候诊人数：xx人\r\n已接结：x人\r\n当前接诊：xxxx（x）";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel6;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Yellow;
            this.superTabItem1.Text = "出诊信息";
            // 
            // 刷新卡片
            // 
            this.刷新卡片.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.刷新卡片.Enabled = false;
            this.刷新卡片.Image = global::NORTATRO.PELDEZA.Client.Business.Properties.Resources.转诊1;
            this.刷新卡片.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.刷新卡片.Name = "刷新卡片";
            this.刷新卡片.NotificationMarkPosition = DevComponents.DotNetBar.eNotificationMarkPosition.Left;
            this.刷新卡片.Text = "刷新卡片";
            this.刷新卡片.Click += new System.EventHandler(this.刷新卡片_Click);
            // 
            // superTabItem5
            // 
            this.superTabItem5.GlobalItem = false;
            this.superTabItem5.Name = "superTabItem5";
            this.superTabItem5.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Magenta;
            this.superTabItem5.Text = "未报到(0)";
            // 
            // panelEx2
            // 
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx2.Location = new System.Drawing.Point(227, 99);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(0, 200, 0, 200);
            this.panelEx2.Size = new System.Drawing.Size(20, 630);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 19;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx3.Controls.Add(this.btnFold);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 200);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(20, 230);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            this.panelEx3.Text = "panelEx3";
            // 
            // btnFold
            // 
            // 
            // 
            // 
            this.btnFold.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnFold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFold.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFold.ForeColor = System.Drawing.Color.Black;
            this.btnFold.Location = new System.Drawing.Point(0, 0);
            this.btnFold.Name = "btnFold";
            this.btnFold.Size = new System.Drawing.Size(20, 230);
            this.btnFold.TabIndex = 0;
            this.btnFold.Text = "<\r\n<\r\n收\r\n缩\r\n出\r\n诊\r\n信\r\n息\r\n<\r\n<";
            this.btnFold.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnFold.Click += new System.EventHandler(this.btnFold_Click);
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx6.Location = new System.Drawing.Point(247, 728);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(1039, 1);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 26;
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx9.Controls.Add(this.txtSelectCardInfo);
            this.panelEx9.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx9.Location = new System.Drawing.Point(247, 698);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(1039, 30);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 36;
            this.panelEx9.Visible = false;
            // 
            // txtSelectCardInfo
            // 
            this.txtSelectCardInfo.AutoSize = true;
            this.txtSelectCardInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSelectCardInfo.ForeColor = System.Drawing.Color.Black;
            this.txtSelectCardInfo.Location = new System.Drawing.Point(3, 4);
            this.txtSelectCardInfo.Name = "txtSelectCardInfo";
            this.txtSelectCardInfo.Size = new System.Drawing.Size(427, 22);
            this.txtSelectCardInfo.TabIndex = 0;
            this.txtSelectCardInfo.Text = "当前查看的是医生号，科室 ：{0}，诊室 ：{1}，医生 ：{2}";
            // 
            // Nurse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1287, 751);
            this.Controls.Add(this.stcQueue);
            this.Controls.Add(this.panelEx9);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.stuRoomInfo);
            this.Controls.Add(this.panelUserInfo);
            this.Controls.Add(this.metroShell1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Nurse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Nurse_FormClosing);
            this.Load += new System.EventHandler(this.Nurse_Load);
            this.metroShell1.ResumeLayout(false);
            this.metroShell1.PerformLayout();
            this.metroTabPanel3.ResumeLayout(false);
            this.metroTabPanel2.ResumeLayout(false);
            this.metroTabPanel1.ResumeLayout(false);
            this.metroToolbar1.ResumeLayout(false);
            this.metroTabPanel4.ResumeLayout(false);
            this.metroTabPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stcQueue)).EndInit();
            this.stcQueue.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueAll)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelTipTree.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckIn)).EndInit();
            this.superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgUnCheckIn)).EndInit();
            this.superTabControlPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSeach)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueOld)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueuePass)).EndInit();
            this.panelUserInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stuRoomInfo)).EndInit();
            this.stuRoomInfo.ResumeLayout(false);
            this.superTabControlPanel6.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            this.panelEx9.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
