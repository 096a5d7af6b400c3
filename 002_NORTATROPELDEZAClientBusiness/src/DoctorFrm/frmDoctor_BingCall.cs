/*
 * Builds the form's controls: call buttons, three queue grids that share one cell-formatting
 * handler, a toolbar and a status bar, and wires their events to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Client.Business.Properties;


namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    public partial class frmDoctor_BingCall : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// Layout is suspended on each container before children are added and resumed at the end,
        /// so docking is worked out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDoctor_BingCall));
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
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.txtCall = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnFold = new System.Windows.Forms.Label();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPass = new System.Windows.Forms.Button();
            this.btnAppointmentCall = new System.Windows.Forms.Button();
            this.btnTreatmentEnd = new System.Windows.Forms.Button();
            this.btnCallAgain = new System.Windows.Forms.Button();
            this.btnCall = new System.Windows.Forms.Button();
            this.UserInfo = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.lblName = new DevComponents.DotNetBar.LabelItem();
            this.lblEmpType = new DevComponents.DotNetBar.LabelItem();
            this.lblDepartmentName = new DevComponents.DotNetBar.LabelItem();
            this.lblRoomName = new DevComponents.DotNetBar.LabelItem();
            this.lblDate = new DevComponents.DotNetBar.LabelItem();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx13 = new DevComponents.DotNetBar.PanelEx();
            this.btnNan = new System.Windows.Forms.CheckBox();
            this.btnNv = new System.Windows.Forms.CheckBox();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.stcQueue = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgCheckIn = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewLabelXColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgIndex1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSerialNumber2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stiQueueing = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgQueuePass = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewLabelXColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgIndex3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntryName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSerialNumber4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stiQueuePass = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgQueueOld = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewLabelXColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgIndex2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntryName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSerialNumber3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stiQueueOld = new DevComponents.DotNetBar.SuperTabItem();
            this.pelQueueTypeChange = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtPage = new DevComponents.DotNetBar.LabelX();
            this.btnNextPage = new DevComponents.DotNetBar.LabelX();
            this.btnPreviousPage = new DevComponents.DotNetBar.LabelX();
            this.lblText = new DevComponents.DotNetBar.LabelX();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.txtQueueCallItem = new DevComponents.DotNetBar.LabelX();
            this.btnOpenCallItem = new DevComponents.DotNetBar.LabelX();
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.buttoniteml = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.metroToolbar3 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.btnReLogin = new DevComponents.DotNetBar.ButtonItem();
            this.btnClose = new DevComponents.DotNetBar.ButtonItem();
            this.btnTransferTreatment = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemind = new DevComponents.DotNetBar.ButtonItem();
            this.btnSetPassword = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx10.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelEx13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stcQueue)).BeginInit();
            this.stcQueue.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckIn)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueuePass)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueOld)).BeginInit();
            this.pelQueueTypeChange.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx9.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx4.Controls.Add(this.panelEx5);
            this.panelEx4.Controls.Add(this.panelEx10);
            this.panelEx4.Controls.Add(this.panelEx7);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(1, 63);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(448, 115);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 11;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx5.Controls.Add(this.txtCall);
            this.panelEx5.Controls.Add(this.label3);
            this.panelEx5.Controls.Add(this.btnFold);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 60);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Padding = new System.Windows.Forms.Padding(6, 1, 5, 1);
            this.panelEx5.Size = new System.Drawing.Size(448, 40);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 24;
            // 
            // txtCall
            // 
            this.txtCall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCall.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCall.ForeColor = System.Drawing.Color.Black;
            this.txtCall.Location = new System.Drawing.Point(121, 1);
            this.txtCall.Name = "txtCall";
            this.txtCall.Size = new System.Drawing.Size(242, 38);
            this.txtCall.TabIndex = 28;
            this.txtCall.Text = "请选择患者";
            this.txtCall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Image = global::NORTATRO.PELDEZA.Client.Business.Properties.Resources.顺序叫号1;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(6, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 38);
            this.label3.TabIndex = 26;
            this.label3.Text = "当前呼叫  :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFold
            // 
            this.btnFold.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnFold.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFold.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.btnFold.ForeColor = System.Drawing.Color.Black;
            this.btnFold.Image = global::NORTATRO.PELDEZA.Client.Business.Properties.Resources.退出1;
            this.btnFold.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFold.Location = new System.Drawing.Point(363, 1);
            this.btnFold.Name = "btnFold";
            this.btnFold.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnFold.Size = new System.Drawing.Size(80, 38);
            this.btnFold.TabIndex = 25;
            this.btnFold.Text = "收缩";
            this.btnFold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFold.Click += new System.EventHandler(this.btnFold_Click);
            this.btnFold.MouseEnter += new System.EventHandler(this.label2_MouseEnter);
            this.btnFold.MouseLeave += new System.EventHandler(this.label2_MouseLeave);
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx10.Controls.Add(this.line1);
            this.panelEx10.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx10.Location = new System.Drawing.Point(0, 100);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.panelEx10.Size = new System.Drawing.Size(448, 15);
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.TabIndex = 32;
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.line1.ForeColor = System.Drawing.Color.Black;
            this.line1.Location = new System.Drawing.Point(5, 1);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(438, 13);
            this.line1.TabIndex = 19;
            this.line1.Text = "line1";
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx7.Controls.Add(this.btnStop);
            this.panelEx7.Controls.Add(this.btnPass);
            this.panelEx7.Controls.Add(this.btnAppointmentCall);
            this.panelEx7.Controls.Add(this.btnTreatmentEnd);
            this.panelEx7.Controls.Add(this.btnCallAgain);
            this.panelEx7.Controls.Add(this.btnCall);
            this.panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx7.Location = new System.Drawing.Point(0, 0);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(448, 60);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 28;
            // 
            // btnStop
            // 
            this.btnStop.BackgroundImage = global::NORTATRO.PELDEZA.Client.Business.Properties.Resources.停诊__2_;
            this.btnStop.ForeColor = System.Drawing.Color.Black;
            this.btnStop.Location = new System.Drawing.Point(371, 7);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(71, 47);
            this.btnStop.TabIndex = 21;
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPass
            // 
            this.btnPass.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPass.BackgroundImage")));
            this.btnPass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPass.ForeColor = System.Drawing.Color.Black;
            this.btnPass.Location = new System.Drawing.Point(298, 7);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(71, 47);
            this.btnPass.TabIndex = 20;
            this.btnPass.UseVisualStyleBackColor = false;
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // 
            // btnAppointmentCall
            // 
            this.btnAppointmentCall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAppointmentCall.BackgroundImage")));
            this.btnAppointmentCall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAppointmentCall.ForeColor = System.Drawing.Color.Black;
            this.btnAppointmentCall.Location = new System.Drawing.Point(6, 7);
            this.btnAppointmentCall.Name = "btnAppointmentCall";
            this.btnAppointmentCall.Size = new System.Drawing.Size(71, 47);
            this.btnAppointmentCall.TabIndex = 19;
            this.btnAppointmentCall.UseVisualStyleBackColor = false;
            this.btnAppointmentCall.Click += new System.EventHandler(this.btnAppointmentCall_Click);
            // 
            // btnTreatmentEnd
            // 
            this.btnTreatmentEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTreatmentEnd.BackgroundImage")));
            this.btnTreatmentEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTreatmentEnd.ForeColor = System.Drawing.Color.Black;
            this.btnTreatmentEnd.Location = new System.Drawing.Point(225, 7);
            this.btnTreatmentEnd.Name = "btnTreatmentEnd";
            this.btnTreatmentEnd.Size = new System.Drawing.Size(71, 47);
            this.btnTreatmentEnd.TabIndex = 18;
            this.btnTreatmentEnd.UseVisualStyleBackColor = false;
            this.btnTreatmentEnd.Click += new System.EventHandler(this.btnTreatmentEnd_Click);
            // 
            // btnCallAgain
            // 
            this.btnCallAgain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCallAgain.BackgroundImage")));
            this.btnCallAgain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCallAgain.ForeColor = System.Drawing.Color.Black;
            this.btnCallAgain.Location = new System.Drawing.Point(152, 7);
            this.btnCallAgain.Name = "btnCallAgain";
            this.btnCallAgain.Size = new System.Drawing.Size(71, 47);
            this.btnCallAgain.TabIndex = 17;
            this.btnCallAgain.UseVisualStyleBackColor = false;
            this.btnCallAgain.Click += new System.EventHandler(this.btnCallAgain_Click);
            // 
            // btnCall
            // 
            this.btnCall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCall.BackgroundImage")));
            this.btnCall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCall.ForeColor = System.Drawing.Color.Black;
            this.btnCall.Location = new System.Drawing.Point(79, 7);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(71, 47);
            this.btnCall.TabIndex = 16;
            this.btnCall.UseVisualStyleBackColor = false;
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // UserInfo
            // 
            this.UserInfo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.UserInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.UserInfo.ContainerControlProcessDialogKey = true;
            this.UserInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UserInfo.DragDropSupport = true;
            this.UserInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UserInfo.ForeColor = System.Drawing.Color.Black;
            this.UserInfo.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblName,
            this.lblEmpType,
            this.lblDepartmentName,
            this.lblRoomName,
            this.lblDate});
            this.UserInfo.Location = new System.Drawing.Point(1, 505);
            this.UserInfo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.UserInfo.Name = "UserInfo";
            this.UserInfo.Size = new System.Drawing.Size(448, 21);
            this.UserInfo.TabIndex = 15;
            this.UserInfo.Text = "metroStatusBar1";
            // 
            // lblName
            // 
            this.lblName.Name = "lblName";
            this.lblName.Text = "李四";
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
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx8.Controls.Add(this.panelEx1);
            this.panelEx8.Controls.Add(this.stcQueue);
            this.panelEx8.Controls.Add(this.pelQueueTypeChange);
            this.panelEx8.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(0, 5);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(418, 321);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 51;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx1.Controls.Add(this.superTabControl1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(306, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(112, 296);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 61;
            this.panelEx1.Visible = false;
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.Transparent;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.AutoHide = true;
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Visible = false;
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(112, 296);
            this.superTabControl1.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 25;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panelEx11);
            this.superTabControlPanel1.Controls.Add(this.panelEx13);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(112, 271);
            this.superTabControlPanel1.TabIndex = 0;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx11.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx11.Location = new System.Drawing.Point(0, 26);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(112, 245);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 15;
            // 
            // panelEx13
            // 
            this.panelEx13.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx13.Controls.Add(this.btnNan);
            this.panelEx13.Controls.Add(this.btnNv);
            this.panelEx13.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx13.Location = new System.Drawing.Point(0, 0);
            this.panelEx13.Name = "panelEx13";
            this.panelEx13.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.panelEx13.Size = new System.Drawing.Size(112, 26);
            this.panelEx13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx13.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx13.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx13.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx13.Style.GradientAngle = 90;
            this.panelEx13.TabIndex = 25;
            // 
            // btnNan
            // 
            this.btnNan.Checked = true;
            this.btnNan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnNan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNan.Enabled = false;
            this.btnNan.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnNan.ForeColor = System.Drawing.Color.Black;
            this.btnNan.Location = new System.Drawing.Point(4, 0);
            this.btnNan.Name = "btnNan";
            this.btnNan.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnNan.Size = new System.Drawing.Size(53, 26);
            this.btnNan.TabIndex = 2;
            this.btnNan.Text = "男";
            this.btnNan.UseVisualStyleBackColor = true;
            this.btnNan.MouseEnter += new System.EventHandler(this.btnNan_MouseEnter);
            this.btnNan.MouseLeave += new System.EventHandler(this.btnNan_MouseLeave);
            // 
            // btnNv
            // 
            this.btnNv.Checked = true;
            this.btnNv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnNv.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNv.Enabled = false;
            this.btnNv.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnNv.ForeColor = System.Drawing.Color.Black;
            this.btnNv.Location = new System.Drawing.Point(57, 0);
            this.btnNv.Name = "btnNv";
            this.btnNv.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnNv.Size = new System.Drawing.Size(51, 26);
            this.btnNv.TabIndex = 1;
            this.btnNv.Text = "女";
            this.btnNv.UseVisualStyleBackColor = true;
            this.btnNv.MouseEnter += new System.EventHandler(this.btnNv_MouseEnter);
            this.btnNv.MouseLeave += new System.EventHandler(this.btnNv_MouseLeave);
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.superTabItem1.Text = "号源 (12)";
            // 
            // stcQueue
            // 
            this.stcQueue.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.stcQueue.ControlBox.CloseBox.Name = "";
            this.stcQueue.ControlBox.MenuBox.AutoHide = true;
            this.stcQueue.ControlBox.MenuBox.Name = "";
            this.stcQueue.ControlBox.Name = "";
            this.stcQueue.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stcQueue.ControlBox.MenuBox,
            this.stcQueue.ControlBox.CloseBox});
            this.stcQueue.Controls.Add(this.superTabControlPanel5);
            this.stcQueue.Controls.Add(this.superTabControlPanel4);
            this.stcQueue.Controls.Add(this.superTabControlPanel3);
            this.stcQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcQueue.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.ForeColor = System.Drawing.Color.Black;
            this.stcQueue.Location = new System.Drawing.Point(0, 0);
            this.stcQueue.Name = "stcQueue";
            this.stcQueue.ReorderTabsEnabled = true;
            this.stcQueue.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.SelectedTabIndex = 0;
            this.stcQueue.Size = new System.Drawing.Size(418, 296);
            this.stcQueue.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.TabIndex = 24;
            this.stcQueue.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiQueueing,
            this.stiQueueOld,
            this.stiQueuePass});
            this.stcQueue.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            this.stcQueue.Text = "superTabControl1";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.dgCheckIn);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 60);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(418, 236);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.stiQueueing;
            // 
            // dgCheckIn
            // 
            this.dgCheckIn.AllowUserToAddRows = false;
            this.dgCheckIn.AllowUserToDeleteRows = false;
            this.dgCheckIn.AllowUserToResizeColumns = false;
            this.dgCheckIn.AllowUserToResizeRows = false;
            this.dgCheckIn.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgCheckIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgCheckIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCheckIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewLabelXColumn1,
            this.dataGridViewLabelXColumn2,
            this.dgIndex1,
            this.dataGridViewLabelXColumn3,
            this.dataGridViewLabelXColumn4,
            this.dataGridViewLabelXColumn5,
            this.ColSerialNumber2,
            this.dataGridViewLabelXColumn7,
            this.dataGridViewLabelXColumn8,
            this.dataGridViewLabelXColumn9,
            this.dataGridViewLabelXColumn10,
            this.dataGridViewLabelXColumn11,
            this.dataGridViewLabelXColumn12,
            this.dataGridViewLabelXColumn13,
            this.dataGridViewLabelXColumn14,
            this.dataGridViewLabelXColumn15,
            this.dataGridViewLabelXColumn16,
            this.dataGridViewLabelXColumn21});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCheckIn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgCheckIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCheckIn.EnableHeadersVisualStyles = false;
            this.dgCheckIn.GridColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.dgCheckIn.HighlightSelectedColumnHeaders = false;
            this.dgCheckIn.Location = new System.Drawing.Point(0, 0);
            this.dgCheckIn.MultiSelect = false;
            this.dgCheckIn.Name = "dgCheckIn";
            this.dgCheckIn.PaintEnhancedSelection = false;
            this.dgCheckIn.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckIn.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgCheckIn.RowHeadersVisible = false;
            this.dgCheckIn.RowHeadersWidth = 62;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgCheckIn.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgCheckIn.RowTemplate.Height = 23;
            this.dgCheckIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheckIn.ShowCellToolTips = false;
            this.dgCheckIn.Size = new System.Drawing.Size(418, 236);
            this.dgCheckIn.TabIndex = 32;
            this.dgCheckIn.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheckIn_CellClick);
            this.dgCheckIn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheckIn_CellDoubleClick);
            this.dgCheckIn.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgCheckIn_CellFormatting);
            // 
            // dataGridViewLabelXColumn1
            // 
            this.dataGridViewLabelXColumn1.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn1.HeaderText = "StateID";
            this.dataGridViewLabelXColumn1.MinimumWidth = 8;
            this.dataGridViewLabelXColumn1.Name = "dataGridViewLabelXColumn1";
            this.dataGridViewLabelXColumn1.ReadOnly = true;
            this.dataGridViewLabelXColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn1.Visible = false;
            this.dataGridViewLabelXColumn1.Width = 150;
            // 
            // dataGridViewLabelXColumn2
            // 
            this.dataGridViewLabelXColumn2.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn2.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn2.HeaderText = "ID";
            this.dataGridViewLabelXColumn2.MinimumWidth = 8;
            this.dataGridViewLabelXColumn2.Name = "dataGridViewLabelXColumn2";
            this.dataGridViewLabelXColumn2.ReadOnly = true;
            this.dataGridViewLabelXColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn2.Visible = false;
            this.dataGridViewLabelXColumn2.Width = 150;
            // 
            // dgIndex1
            // 
            this.dgIndex1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgIndex1.HeaderText = "";
            this.dgIndex1.MinimumWidth = 8;
            this.dgIndex1.Name = "dgIndex1";
            this.dgIndex1.ReadOnly = true;
            this.dgIndex1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgIndex1.Width = 28;
            // 
            // dataGridViewLabelXColumn3
            // 
            this.dataGridViewLabelXColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn3.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn3.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn3.HeaderText = "序号";
            this.dataGridViewLabelXColumn3.MinimumWidth = 8;
            this.dataGridViewLabelXColumn3.Name = "dataGridViewLabelXColumn3";
            this.dataGridViewLabelXColumn3.ReadOnly = true;
            this.dataGridViewLabelXColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn3.Width = 85;
            // 
            // dataGridViewLabelXColumn4
            // 
            this.dataGridViewLabelXColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn4.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn4.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn4.HeaderText = "姓名";
            this.dataGridViewLabelXColumn4.MinimumWidth = 8;
            this.dataGridViewLabelXColumn4.Name = "dataGridViewLabelXColumn4";
            this.dataGridViewLabelXColumn4.ReadOnly = true;
            this.dataGridViewLabelXColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn4.Width = 80;
            // 
            // dataGridViewLabelXColumn5
            // 
            this.dataGridViewLabelXColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn5.DataPropertyName = "EntryName";
            this.dataGridViewLabelXColumn5.HeaderText = "项目";
            this.dataGridViewLabelXColumn5.MinimumWidth = 8;
            this.dataGridViewLabelXColumn5.Name = "dataGridViewLabelXColumn5";
            this.dataGridViewLabelXColumn5.ReadOnly = true;
            this.dataGridViewLabelXColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn5.Visible = false;
            this.dataGridViewLabelXColumn5.Width = 150;
            // 
            // ColSerialNumber2
            // 
            this.ColSerialNumber2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber2.DataPropertyName = "SerialNumber";
            this.ColSerialNumber2.FillWeight = 94.19064F;
            this.ColSerialNumber2.HeaderText = "病案号";
            this.ColSerialNumber2.MinimumWidth = 8;
            this.ColSerialNumber2.Name = "ColSerialNumber2";
            this.ColSerialNumber2.ReadOnly = true;
            this.ColSerialNumber2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSerialNumber2.Visible = false;
            this.ColSerialNumber2.Width = 150;
            // 
            // dataGridViewLabelXColumn7
            // 
            this.dataGridViewLabelXColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn7.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn7.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn7.MinimumWidth = 8;
            this.dataGridViewLabelXColumn7.Name = "dataGridViewLabelXColumn7";
            this.dataGridViewLabelXColumn7.ReadOnly = true;
            this.dataGridViewLabelXColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn7.Visible = false;
            this.dataGridViewLabelXColumn7.Width = 150;
            // 
            // dataGridViewLabelXColumn8
            // 
            this.dataGridViewLabelXColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn8.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn8.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn8.HeaderText = "医生";
            this.dataGridViewLabelXColumn8.MinimumWidth = 8;
            this.dataGridViewLabelXColumn8.Name = "dataGridViewLabelXColumn8";
            this.dataGridViewLabelXColumn8.ReadOnly = true;
            this.dataGridViewLabelXColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn8.Visible = false;
            this.dataGridViewLabelXColumn8.Width = 80;
            // 
            // dataGridViewLabelXColumn9
            // 
            this.dataGridViewLabelXColumn9.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn9.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn9.MinimumWidth = 8;
            this.dataGridViewLabelXColumn9.Name = "dataGridViewLabelXColumn9";
            this.dataGridViewLabelXColumn9.ReadOnly = true;
            this.dataGridViewLabelXColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn9.Visible = false;
            this.dataGridViewLabelXColumn9.Width = 150;
            // 
            // dataGridViewLabelXColumn10
            // 
            this.dataGridViewLabelXColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn10.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn10.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn10.HeaderText = "诊室";
            this.dataGridViewLabelXColumn10.MinimumWidth = 8;
            this.dataGridViewLabelXColumn10.Name = "dataGridViewLabelXColumn10";
            this.dataGridViewLabelXColumn10.ReadOnly = true;
            this.dataGridViewLabelXColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn10.Visible = false;
            this.dataGridViewLabelXColumn10.Width = 150;
            // 
            // dataGridViewLabelXColumn11
            // 
            this.dataGridViewLabelXColumn11.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn11.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn11.MinimumWidth = 8;
            this.dataGridViewLabelXColumn11.Name = "dataGridViewLabelXColumn11";
            this.dataGridViewLabelXColumn11.ReadOnly = true;
            this.dataGridViewLabelXColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn11.Visible = false;
            this.dataGridViewLabelXColumn11.Width = 150;
            // 
            // dataGridViewLabelXColumn12
            // 
            this.dataGridViewLabelXColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn12.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn12.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn12.HeaderText = "科室";
            this.dataGridViewLabelXColumn12.MinimumWidth = 8;
            this.dataGridViewLabelXColumn12.Name = "dataGridViewLabelXColumn12";
            this.dataGridViewLabelXColumn12.ReadOnly = true;
            this.dataGridViewLabelXColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn12.Visible = false;
            this.dataGridViewLabelXColumn12.Width = 80;
            // 
            // dataGridViewLabelXColumn13
            // 
            this.dataGridViewLabelXColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn13.DataPropertyName = "StateName";
            this.dataGridViewLabelXColumn13.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn13.HeaderText = "状态";
            this.dataGridViewLabelXColumn13.MinimumWidth = 8;
            this.dataGridViewLabelXColumn13.Name = "dataGridViewLabelXColumn13";
            this.dataGridViewLabelXColumn13.ReadOnly = true;
            this.dataGridViewLabelXColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn13.Visible = false;
            this.dataGridViewLabelXColumn13.Width = 80;
            // 
            // dataGridViewLabelXColumn14
            // 
            this.dataGridViewLabelXColumn14.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn14.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn14.MinimumWidth = 8;
            this.dataGridViewLabelXColumn14.Name = "dataGridViewLabelXColumn14";
            this.dataGridViewLabelXColumn14.ReadOnly = true;
            this.dataGridViewLabelXColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn14.Visible = false;
            this.dataGridViewLabelXColumn14.Width = 80;
            // 
            // dataGridViewLabelXColumn15
            // 
            this.dataGridViewLabelXColumn15.DataPropertyName = "PassCount";
            this.dataGridViewLabelXColumn15.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn15.MinimumWidth = 8;
            this.dataGridViewLabelXColumn15.Name = "dataGridViewLabelXColumn15";
            this.dataGridViewLabelXColumn15.ReadOnly = true;
            this.dataGridViewLabelXColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn15.Visible = false;
            this.dataGridViewLabelXColumn15.Width = 80;
            // 
            // dataGridViewLabelXColumn16
            // 
            this.dataGridViewLabelXColumn16.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn16.HeaderText = "备注";
            this.dataGridViewLabelXColumn16.MinimumWidth = 8;
            this.dataGridViewLabelXColumn16.Name = "dataGridViewLabelXColumn16";
            this.dataGridViewLabelXColumn16.ReadOnly = true;
            this.dataGridViewLabelXColumn16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn16.Width = 80;
            // 
            // dataGridViewLabelXColumn21
            // 
            this.dataGridViewLabelXColumn21.DataPropertyName = "AppointmentTime";
            this.dataGridViewLabelXColumn21.HeaderText = "挂号/预约时间";
            this.dataGridViewLabelXColumn21.MinimumWidth = 8;
            this.dataGridViewLabelXColumn21.Name = "dataGridViewLabelXColumn21";
            this.dataGridViewLabelXColumn21.ReadOnly = true;
            this.dataGridViewLabelXColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn21.Width = 125;
            // 
            // stiQueueing
            // 
            this.stiQueueing.AttachedControl = this.superTabControlPanel5;
            this.stiQueueing.GlobalItem = false;
            this.stiQueueing.Name = "stiQueueing";
            this.stiQueueing.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Yellow;
            this.stiQueueing.Text = "正在排队(0)";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.dgQueuePass);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(418, 255);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.stiQueuePass;
            this.superTabControlPanel4.Visible = false;
            // 
            // dgQueuePass
            // 
            this.dgQueuePass.AllowUserToAddRows = false;
            this.dgQueuePass.AllowUserToDeleteRows = false;
            this.dgQueuePass.AllowUserToResizeRows = false;
            this.dgQueuePass.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgQueuePass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueuePass.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgQueuePass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgQueuePass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewLabelXColumn33,
            this.dataGridViewLabelXColumn34,
            this.dgIndex3,
            this.dataGridViewLabelXColumn35,
            this.dataGridViewLabelXColumn36,
            this.EntryName3,
            this.ColSerialNumber4,
            this.dataGridViewLabelXColumn38,
            this.dataGridViewLabelXColumn39,
            this.dataGridViewLabelXColumn40,
            this.dataGridViewLabelXColumn41,
            this.dataGridViewLabelXColumn42,
            this.dataGridViewLabelXColumn43,
            this.dataGridViewLabelXColumn44,
            this.dataGridViewLabelXColumn45,
            this.dataGridViewLabelXColumn46,
            this.dataGridViewLabelXColumn47,
            this.dataGridViewLabelXColumn48});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgQueuePass.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgQueuePass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgQueuePass.EnableHeadersVisualStyles = false;
            this.dgQueuePass.GridColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.dgQueuePass.HighlightSelectedColumnHeaders = false;
            this.dgQueuePass.Location = new System.Drawing.Point(0, 0);
            this.dgQueuePass.Name = "dgQueuePass";
            this.dgQueuePass.PaintEnhancedSelection = false;
            this.dgQueuePass.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueuePass.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgQueuePass.RowHeadersVisible = false;
            this.dgQueuePass.RowHeadersWidth = 62;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgQueuePass.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgQueuePass.RowTemplate.Height = 23;
            this.dgQueuePass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQueuePass.ShowCellToolTips = false;
            this.dgQueuePass.Size = new System.Drawing.Size(418, 255);
            this.dgQueuePass.TabIndex = 31;
            this.dgQueuePass.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueuePass_CellClick);
            this.dgQueuePass.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueuePass_CellDoubleClick);
            this.dgQueuePass.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgCheckIn_CellFormatting);
            // 
            // dataGridViewLabelXColumn33
            // 
            this.dataGridViewLabelXColumn33.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn33.HeaderText = "StateID";
            this.dataGridViewLabelXColumn33.MinimumWidth = 8;
            this.dataGridViewLabelXColumn33.Name = "dataGridViewLabelXColumn33";
            this.dataGridViewLabelXColumn33.ReadOnly = true;
            this.dataGridViewLabelXColumn33.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn33.Visible = false;
            this.dataGridViewLabelXColumn33.Width = 150;
            // 
            // dataGridViewLabelXColumn34
            // 
            this.dataGridViewLabelXColumn34.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn34.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn34.HeaderText = "ID";
            this.dataGridViewLabelXColumn34.MinimumWidth = 8;
            this.dataGridViewLabelXColumn34.Name = "dataGridViewLabelXColumn34";
            this.dataGridViewLabelXColumn34.ReadOnly = true;
            this.dataGridViewLabelXColumn34.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn34.Visible = false;
            this.dataGridViewLabelXColumn34.Width = 150;
            // 
            // dgIndex3
            // 
            this.dgIndex3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgIndex3.HeaderText = "";
            this.dgIndex3.MinimumWidth = 8;
            this.dgIndex3.Name = "dgIndex3";
            this.dgIndex3.ReadOnly = true;
            this.dgIndex3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgIndex3.Width = 28;
            // 
            // dataGridViewLabelXColumn35
            // 
            this.dataGridViewLabelXColumn35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn35.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn35.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn35.HeaderText = "序号";
            this.dataGridViewLabelXColumn35.MinimumWidth = 8;
            this.dataGridViewLabelXColumn35.Name = "dataGridViewLabelXColumn35";
            this.dataGridViewLabelXColumn35.ReadOnly = true;
            this.dataGridViewLabelXColumn35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn35.Width = 85;
            // 
            // dataGridViewLabelXColumn36
            // 
            this.dataGridViewLabelXColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn36.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn36.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn36.HeaderText = "姓名";
            this.dataGridViewLabelXColumn36.MinimumWidth = 8;
            this.dataGridViewLabelXColumn36.Name = "dataGridViewLabelXColumn36";
            this.dataGridViewLabelXColumn36.ReadOnly = true;
            this.dataGridViewLabelXColumn36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn36.Width = 80;
            // 
            // EntryName3
            // 
            this.EntryName3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName3.DataPropertyName = "EntryName";
            this.EntryName3.HeaderText = "项目";
            this.EntryName3.MinimumWidth = 8;
            this.EntryName3.Name = "EntryName3";
            this.EntryName3.ReadOnly = true;
            this.EntryName3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EntryName3.Visible = false;
            this.EntryName3.Width = 150;
            // 
            // ColSerialNumber4
            // 
            this.ColSerialNumber4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber4.DataPropertyName = "SerialNumber";
            this.ColSerialNumber4.FillWeight = 94.19064F;
            this.ColSerialNumber4.HeaderText = "病案号";
            this.ColSerialNumber4.MinimumWidth = 8;
            this.ColSerialNumber4.Name = "ColSerialNumber4";
            this.ColSerialNumber4.ReadOnly = true;
            this.ColSerialNumber4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSerialNumber4.Visible = false;
            this.ColSerialNumber4.Width = 150;
            // 
            // dataGridViewLabelXColumn38
            // 
            this.dataGridViewLabelXColumn38.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn38.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn38.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn38.MinimumWidth = 8;
            this.dataGridViewLabelXColumn38.Name = "dataGridViewLabelXColumn38";
            this.dataGridViewLabelXColumn38.ReadOnly = true;
            this.dataGridViewLabelXColumn38.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn38.Visible = false;
            this.dataGridViewLabelXColumn38.Width = 150;
            // 
            // dataGridViewLabelXColumn39
            // 
            this.dataGridViewLabelXColumn39.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn39.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn39.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn39.HeaderText = "医生";
            this.dataGridViewLabelXColumn39.MinimumWidth = 8;
            this.dataGridViewLabelXColumn39.Name = "dataGridViewLabelXColumn39";
            this.dataGridViewLabelXColumn39.ReadOnly = true;
            this.dataGridViewLabelXColumn39.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn39.Visible = false;
            this.dataGridViewLabelXColumn39.Width = 80;
            // 
            // dataGridViewLabelXColumn40
            // 
            this.dataGridViewLabelXColumn40.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn40.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn40.MinimumWidth = 8;
            this.dataGridViewLabelXColumn40.Name = "dataGridViewLabelXColumn40";
            this.dataGridViewLabelXColumn40.ReadOnly = true;
            this.dataGridViewLabelXColumn40.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn40.Visible = false;
            this.dataGridViewLabelXColumn40.Width = 150;
            // 
            // dataGridViewLabelXColumn41
            // 
            this.dataGridViewLabelXColumn41.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn41.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn41.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn41.HeaderText = "诊室";
            this.dataGridViewLabelXColumn41.MinimumWidth = 8;
            this.dataGridViewLabelXColumn41.Name = "dataGridViewLabelXColumn41";
            this.dataGridViewLabelXColumn41.ReadOnly = true;
            this.dataGridViewLabelXColumn41.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn41.Visible = false;
            this.dataGridViewLabelXColumn41.Width = 150;
            // 
            // dataGridViewLabelXColumn42
            // 
            this.dataGridViewLabelXColumn42.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn42.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn42.MinimumWidth = 8;
            this.dataGridViewLabelXColumn42.Name = "dataGridViewLabelXColumn42";
            this.dataGridViewLabelXColumn42.ReadOnly = true;
            this.dataGridViewLabelXColumn42.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn42.Visible = false;
            this.dataGridViewLabelXColumn42.Width = 150;
            // 
            // dataGridViewLabelXColumn43
            // 
            this.dataGridViewLabelXColumn43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn43.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn43.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn43.HeaderText = "科室";
            this.dataGridViewLabelXColumn43.MinimumWidth = 8;
            this.dataGridViewLabelXColumn43.Name = "dataGridViewLabelXColumn43";
            this.dataGridViewLabelXColumn43.ReadOnly = true;
            this.dataGridViewLabelXColumn43.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn43.Visible = false;
            this.dataGridViewLabelXColumn43.Width = 80;
            // 
            // dataGridViewLabelXColumn44
            // 
            this.dataGridViewLabelXColumn44.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn44.DataPropertyName = "StateName";
            this.dataGridViewLabelXColumn44.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn44.HeaderText = "状态";
            this.dataGridViewLabelXColumn44.MinimumWidth = 8;
            this.dataGridViewLabelXColumn44.Name = "dataGridViewLabelXColumn44";
            this.dataGridViewLabelXColumn44.ReadOnly = true;
            this.dataGridViewLabelXColumn44.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn44.Visible = false;
            this.dataGridViewLabelXColumn44.Width = 80;
            // 
            // dataGridViewLabelXColumn45
            // 
            this.dataGridViewLabelXColumn45.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn45.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn45.MinimumWidth = 8;
            this.dataGridViewLabelXColumn45.Name = "dataGridViewLabelXColumn45";
            this.dataGridViewLabelXColumn45.ReadOnly = true;
            this.dataGridViewLabelXColumn45.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn45.Visible = false;
            this.dataGridViewLabelXColumn45.Width = 80;
            // 
            // dataGridViewLabelXColumn46
            // 
            this.dataGridViewLabelXColumn46.DataPropertyName = "PassCount";
            this.dataGridViewLabelXColumn46.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn46.MinimumWidth = 8;
            this.dataGridViewLabelXColumn46.Name = "dataGridViewLabelXColumn46";
            this.dataGridViewLabelXColumn46.ReadOnly = true;
            this.dataGridViewLabelXColumn46.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn46.Visible = false;
            this.dataGridViewLabelXColumn46.Width = 80;
            // 
            // dataGridViewLabelXColumn47
            // 
            this.dataGridViewLabelXColumn47.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn47.HeaderText = "备注";
            this.dataGridViewLabelXColumn47.MinimumWidth = 8;
            this.dataGridViewLabelXColumn47.Name = "dataGridViewLabelXColumn47";
            this.dataGridViewLabelXColumn47.ReadOnly = true;
            this.dataGridViewLabelXColumn47.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn47.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn47.Width = 80;
            // 
            // dataGridViewLabelXColumn48
            // 
            this.dataGridViewLabelXColumn48.DataPropertyName = "PassNumberTime";
            this.dataGridViewLabelXColumn48.HeaderText = "过号时间";
            this.dataGridViewLabelXColumn48.MinimumWidth = 8;
            this.dataGridViewLabelXColumn48.Name = "dataGridViewLabelXColumn48";
            this.dataGridViewLabelXColumn48.ReadOnly = true;
            this.dataGridViewLabelXColumn48.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn48.Width = 125;
            // 
            // stiQueuePass
            // 
            this.stiQueuePass.AttachedControl = this.superTabControlPanel4;
            this.stiQueuePass.GlobalItem = false;
            this.stiQueuePass.Name = "stiQueuePass";
            this.stiQueuePass.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Orange;
            this.stiQueuePass.Text = "已过号(0)";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.dgQueueOld);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(418, 255);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.stiQueueOld;
            this.superTabControlPanel3.Visible = false;
            // 
            // dgQueueOld
            // 
            this.dgQueueOld.AllowUserToAddRows = false;
            this.dgQueueOld.AllowUserToDeleteRows = false;
            this.dgQueueOld.AllowUserToResizeRows = false;
            this.dgQueueOld.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgQueueOld.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueueOld.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgQueueOld.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgQueueOld.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewLabelXColumn17,
            this.dataGridViewLabelXColumn18,
            this.dgIndex2,
            this.dataGridViewLabelXColumn19,
            this.dataGridViewLabelXColumn20,
            this.EntryName2,
            this.ColSerialNumber3,
            this.dataGridViewLabelXColumn22,
            this.dataGridViewLabelXColumn23,
            this.dataGridViewLabelXColumn24,
            this.dataGridViewLabelXColumn25,
            this.dataGridViewLabelXColumn26,
            this.dataGridViewLabelXColumn27,
            this.dataGridViewLabelXColumn28,
            this.dataGridViewLabelXColumn29,
            this.dataGridViewLabelXColumn30,
            this.dataGridViewLabelXColumn31,
            this.dataGridViewLabelXColumn32});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgQueueOld.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgQueueOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgQueueOld.EnableHeadersVisualStyles = false;
            this.dgQueueOld.GridColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.dgQueueOld.HighlightSelectedColumnHeaders = false;
            this.dgQueueOld.Location = new System.Drawing.Point(0, 0);
            this.dgQueueOld.Name = "dgQueueOld";
            this.dgQueueOld.PaintEnhancedSelection = false;
            this.dgQueueOld.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueueOld.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgQueueOld.RowHeadersVisible = false;
            this.dgQueueOld.RowHeadersWidth = 62;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgQueueOld.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgQueueOld.RowTemplate.Height = 23;
            this.dgQueueOld.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQueueOld.ShowCellToolTips = false;
            this.dgQueueOld.Size = new System.Drawing.Size(418, 255);
            this.dgQueueOld.TabIndex = 31;
            this.dgQueueOld.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueOld_CellClick);
            this.dgQueueOld.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueOld_CellDoubleClick);
            this.dgQueueOld.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgCheckIn_CellFormatting);
            // 
            // dataGridViewLabelXColumn17
            // 
            this.dataGridViewLabelXColumn17.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn17.HeaderText = "StateID";
            this.dataGridViewLabelXColumn17.MinimumWidth = 8;
            this.dataGridViewLabelXColumn17.Name = "dataGridViewLabelXColumn17";
            this.dataGridViewLabelXColumn17.ReadOnly = true;
            this.dataGridViewLabelXColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn17.Visible = false;
            this.dataGridViewLabelXColumn17.Width = 150;
            // 
            // dataGridViewLabelXColumn18
            // 
            this.dataGridViewLabelXColumn18.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn18.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn18.HeaderText = "ID";
            this.dataGridViewLabelXColumn18.MinimumWidth = 8;
            this.dataGridViewLabelXColumn18.Name = "dataGridViewLabelXColumn18";
            this.dataGridViewLabelXColumn18.ReadOnly = true;
            this.dataGridViewLabelXColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn18.Visible = false;
            this.dataGridViewLabelXColumn18.Width = 150;
            // 
            // dgIndex2
            // 
            this.dgIndex2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgIndex2.HeaderText = "";
            this.dgIndex2.MinimumWidth = 8;
            this.dgIndex2.Name = "dgIndex2";
            this.dgIndex2.ReadOnly = true;
            this.dgIndex2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgIndex2.Width = 28;
            // 
            // dataGridViewLabelXColumn19
            // 
            this.dataGridViewLabelXColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn19.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn19.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn19.HeaderText = "序号";
            this.dataGridViewLabelXColumn19.MinimumWidth = 8;
            this.dataGridViewLabelXColumn19.Name = "dataGridViewLabelXColumn19";
            this.dataGridViewLabelXColumn19.ReadOnly = true;
            this.dataGridViewLabelXColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn19.Width = 85;
            // 
            // dataGridViewLabelXColumn20
            // 
            this.dataGridViewLabelXColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn20.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn20.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn20.HeaderText = "姓名";
            this.dataGridViewLabelXColumn20.MinimumWidth = 8;
            this.dataGridViewLabelXColumn20.Name = "dataGridViewLabelXColumn20";
            this.dataGridViewLabelXColumn20.ReadOnly = true;
            this.dataGridViewLabelXColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn20.Width = 80;
            // 
            // EntryName2
            // 
            this.EntryName2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName2.DataPropertyName = "EntryName";
            this.EntryName2.HeaderText = "项目";
            this.EntryName2.MinimumWidth = 8;
            this.EntryName2.Name = "EntryName2";
            this.EntryName2.ReadOnly = true;
            this.EntryName2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EntryName2.Visible = false;
            this.EntryName2.Width = 150;
            // 
            // ColSerialNumber3
            // 
            this.ColSerialNumber3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber3.DataPropertyName = "SerialNumber";
            this.ColSerialNumber3.FillWeight = 94.19064F;
            this.ColSerialNumber3.HeaderText = "病案号";
            this.ColSerialNumber3.MinimumWidth = 8;
            this.ColSerialNumber3.Name = "ColSerialNumber3";
            this.ColSerialNumber3.ReadOnly = true;
            this.ColSerialNumber3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSerialNumber3.Visible = false;
            this.ColSerialNumber3.Width = 150;
            // 
            // dataGridViewLabelXColumn22
            // 
            this.dataGridViewLabelXColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn22.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn22.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn22.MinimumWidth = 8;
            this.dataGridViewLabelXColumn22.Name = "dataGridViewLabelXColumn22";
            this.dataGridViewLabelXColumn22.ReadOnly = true;
            this.dataGridViewLabelXColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn22.Visible = false;
            this.dataGridViewLabelXColumn22.Width = 150;
            // 
            // dataGridViewLabelXColumn23
            // 
            this.dataGridViewLabelXColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn23.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn23.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn23.HeaderText = "医生";
            this.dataGridViewLabelXColumn23.MinimumWidth = 8;
            this.dataGridViewLabelXColumn23.Name = "dataGridViewLabelXColumn23";
            this.dataGridViewLabelXColumn23.ReadOnly = true;
            this.dataGridViewLabelXColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn23.Visible = false;
            this.dataGridViewLabelXColumn23.Width = 80;
            // 
            // dataGridViewLabelXColumn24
            // 
            this.dataGridViewLabelXColumn24.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn24.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn24.MinimumWidth = 8;
            this.dataGridViewLabelXColumn24.Name = "dataGridViewLabelXColumn24";
            this.dataGridViewLabelXColumn24.ReadOnly = true;
            this.dataGridViewLabelXColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn24.Visible = false;
            this.dataGridViewLabelXColumn24.Width = 150;
            // 
            // dataGridViewLabelXColumn25
            // 
            this.dataGridViewLabelXColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn25.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn25.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn25.HeaderText = "诊室";
            this.dataGridViewLabelXColumn25.MinimumWidth = 8;
            this.dataGridViewLabelXColumn25.Name = "dataGridViewLabelXColumn25";
            this.dataGridViewLabelXColumn25.ReadOnly = true;
            this.dataGridViewLabelXColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn25.Visible = false;
            this.dataGridViewLabelXColumn25.Width = 150;
            // 
            // dataGridViewLabelXColumn26
            // 
            this.dataGridViewLabelXColumn26.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn26.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn26.MinimumWidth = 8;
            this.dataGridViewLabelXColumn26.Name = "dataGridViewLabelXColumn26";
            this.dataGridViewLabelXColumn26.ReadOnly = true;
            this.dataGridViewLabelXColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn26.Visible = false;
            this.dataGridViewLabelXColumn26.Width = 150;
            // 
            // dataGridViewLabelXColumn27
            // 
            this.dataGridViewLabelXColumn27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn27.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn27.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn27.HeaderText = "科室";
            this.dataGridViewLabelXColumn27.MinimumWidth = 8;
            this.dataGridViewLabelXColumn27.Name = "dataGridViewLabelXColumn27";
            this.dataGridViewLabelXColumn27.ReadOnly = true;
            this.dataGridViewLabelXColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn27.Visible = false;
            this.dataGridViewLabelXColumn27.Width = 80;
            // 
            // dataGridViewLabelXColumn28
            // 
            this.dataGridViewLabelXColumn28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn28.DataPropertyName = "StateName";
            this.dataGridViewLabelXColumn28.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn28.HeaderText = "状态";
            this.dataGridViewLabelXColumn28.MinimumWidth = 8;
            this.dataGridViewLabelXColumn28.Name = "dataGridViewLabelXColumn28";
            this.dataGridViewLabelXColumn28.ReadOnly = true;
            this.dataGridViewLabelXColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn28.Visible = false;
            this.dataGridViewLabelXColumn28.Width = 80;
            // 
            // dataGridViewLabelXColumn29
            // 
            this.dataGridViewLabelXColumn29.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn29.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn29.MinimumWidth = 8;
            this.dataGridViewLabelXColumn29.Name = "dataGridViewLabelXColumn29";
            this.dataGridViewLabelXColumn29.ReadOnly = true;
            this.dataGridViewLabelXColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn29.Visible = false;
            this.dataGridViewLabelXColumn29.Width = 80;
            // 
            // dataGridViewLabelXColumn30
            // 
            this.dataGridViewLabelXColumn30.DataPropertyName = "PassCount";
            this.dataGridViewLabelXColumn30.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn30.MinimumWidth = 8;
            this.dataGridViewLabelXColumn30.Name = "dataGridViewLabelXColumn30";
            this.dataGridViewLabelXColumn30.ReadOnly = true;
            this.dataGridViewLabelXColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn30.Visible = false;
            this.dataGridViewLabelXColumn30.Width = 80;
            // 
            // dataGridViewLabelXColumn31
            // 
            this.dataGridViewLabelXColumn31.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn31.HeaderText = "备注";
            this.dataGridViewLabelXColumn31.MinimumWidth = 8;
            this.dataGridViewLabelXColumn31.Name = "dataGridViewLabelXColumn31";
            this.dataGridViewLabelXColumn31.ReadOnly = true;
            this.dataGridViewLabelXColumn31.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn31.Width = 80;
            // 
            // dataGridViewLabelXColumn32
            // 
            this.dataGridViewLabelXColumn32.DataPropertyName = "Treatmentbegintime";
            this.dataGridViewLabelXColumn32.HeaderText = "就诊时间";
            this.dataGridViewLabelXColumn32.MinimumWidth = 8;
            this.dataGridViewLabelXColumn32.Name = "dataGridViewLabelXColumn32";
            this.dataGridViewLabelXColumn32.ReadOnly = true;
            this.dataGridViewLabelXColumn32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn32.Width = 125;
            // 
            // stiQueueOld
            // 
            this.stiQueueOld.AttachedControl = this.superTabControlPanel3;
            this.stiQueueOld.GlobalItem = false;
            this.stiQueueOld.Name = "stiQueueOld";
            this.stiQueueOld.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.stiQueueOld.Text = "已诊结(0)";
            // 
            // pelQueueTypeChange
            // 
            this.pelQueueTypeChange.CanvasColor = System.Drawing.SystemColors.Control;
            this.pelQueueTypeChange.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.pelQueueTypeChange.Controls.Add(this.panelEx3);
            this.pelQueueTypeChange.Controls.Add(this.lblText);
            this.pelQueueTypeChange.DisabledBackColor = System.Drawing.Color.Empty;
            this.pelQueueTypeChange.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pelQueueTypeChange.Location = new System.Drawing.Point(0, 296);
            this.pelQueueTypeChange.Name = "pelQueueTypeChange";
            this.pelQueueTypeChange.Size = new System.Drawing.Size(418, 25);
            this.pelQueueTypeChange.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pelQueueTypeChange.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pelQueueTypeChange.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pelQueueTypeChange.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pelQueueTypeChange.Style.GradientAngle = 90;
            this.pelQueueTypeChange.TabIndex = 58;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx3.Controls.Add(this.txtPage);
            this.panelEx3.Controls.Add(this.btnNextPage);
            this.panelEx3.Controls.Add(this.btnPreviousPage);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx3.Location = new System.Drawing.Point(306, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(112, 25);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 11;
            this.panelEx3.Visible = false;
            // 
            // txtPage
            // 
            this.txtPage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPage.ForeColor = System.Drawing.Color.Black;
            this.txtPage.Location = new System.Drawing.Point(38, 0);
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(36, 25);
            this.txtPage.TabIndex = 2;
            this.txtPage.Text = "9/9";
            this.txtPage.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnNextPage
            // 
            this.btnNextPage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnNextPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNextPage.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNextPage.ForeColor = System.Drawing.Color.Black;
            this.btnNextPage.Location = new System.Drawing.Point(74, 0);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(38, 25);
            this.btnNextPage.TabIndex = 1;
            this.btnNextPage.Text = "﹥﹥";
            this.btnNextPage.TextAlignment = System.Drawing.StringAlignment.Far;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            this.btnNextPage.MouseEnter += new System.EventHandler(this.labelX2_MouseEnter);
            this.btnNextPage.MouseLeave += new System.EventHandler(this.labelX2_MouseLeave);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnPreviousPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPreviousPage.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPreviousPage.ForeColor = System.Drawing.Color.Black;
            this.btnPreviousPage.Location = new System.Drawing.Point(0, 0);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(38, 25);
            this.btnPreviousPage.TabIndex = 0;
            this.btnPreviousPage.Text = "﹤﹤";
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            this.btnPreviousPage.MouseEnter += new System.EventHandler(this.labelX1_MouseEnter);
            this.btnPreviousPage.MouseLeave += new System.EventHandler(this.labelX1_MouseLeave);
            // 
            // lblText
            // 
            this.lblText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblText.ForeColor = System.Drawing.Color.Black;
            this.lblText.Location = new System.Drawing.Point(0, 0);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(418, 25);
            this.lblText.TabIndex = 2;
            this.lblText.Text = "需要跳号叫号请双击患者即可";
            this.lblText.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx9.Controls.Add(this.txtQueueCallItem);
            this.panelEx9.Controls.Add(this.btnOpenCallItem);
            this.panelEx9.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx9.Location = new System.Drawing.Point(419, 178);
            this.panelEx9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panelEx9.Size = new System.Drawing.Size(30, 327);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 69;
            // 
            // txtQueueCallItem
            // 
            this.txtQueueCallItem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQueueCallItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQueueCallItem.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQueueCallItem.ForeColor = System.Drawing.Color.Black;
            this.txtQueueCallItem.Location = new System.Drawing.Point(0, 53);
            this.txtQueueCallItem.Name = "txtQueueCallItem";
            this.txtQueueCallItem.Size = new System.Drawing.Size(30, 274);
            this.txtQueueCallItem.TabIndex = 2;
            this.txtQueueCallItem.Text = "请\r\n选\r\n择\r\n号\r\n源";
            this.txtQueueCallItem.TextAlignment = System.Drawing.StringAlignment.Center;
            this.txtQueueCallItem.TextLineAlignment = System.Drawing.StringAlignment.Far;
            this.txtQueueCallItem.MouseEnter += new System.EventHandler(this.btnOpenCallItem_MouseEnter);
            // 
            // btnOpenCallItem
            // 
            this.btnOpenCallItem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnOpenCallItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOpenCallItem.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOpenCallItem.ForeColor = System.Drawing.Color.Black;
            this.btnOpenCallItem.Location = new System.Drawing.Point(0, 5);
            this.btnOpenCallItem.Name = "btnOpenCallItem";
            this.btnOpenCallItem.Size = new System.Drawing.Size(30, 48);
            this.btnOpenCallItem.TabIndex = 0;
            this.btnOpenCallItem.Text = "号\r\n源";
            this.btnOpenCallItem.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnOpenCallItem.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.btnOpenCallItem.MouseEnter += new System.EventHandler(this.btnOpenCallItem_MouseEnter);
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShell1.CanCustomize = false;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroShell1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.Location = new System.Drawing.Point(1, 1);
            this.metroShell1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttoniteml});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(448, 30);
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
            this.metroShell1.TabIndex = 69;
            this.metroShell1.TabStripFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.Text = "metroShell1";
            this.metroShell1.UseCustomizeDialog = false;
            // 
            // buttoniteml
            // 
            this.buttoniteml.Name = "buttoniteml";
            this.buttoniteml.Text = "智能呼叫窗口";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx6.Controls.Add(this.metroToolbar3);
            this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(1, 31);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.panelEx6.Size = new System.Drawing.Size(448, 32);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 73;
            // 
            // metroToolbar3
            // 
            this.metroToolbar3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroToolbar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar3.ContainerControlProcessDialogKey = true;
            this.metroToolbar3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroToolbar3.DragDropSupport = true;
            this.metroToolbar3.ExpandButtonVisible = false;
            this.metroToolbar3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroToolbar3.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnReLogin,
            this.btnClose,
            this.btnTransferTreatment,
            this.btnRemind,
            this.btnSetPassword});
            this.metroToolbar3.Location = new System.Drawing.Point(5, 0);
            this.metroToolbar3.Name = "metroToolbar3";
            this.metroToolbar3.Size = new System.Drawing.Size(438, 48);
            this.metroToolbar3.TabIndex = 44;
            this.metroToolbar3.Text = "metroToolbar3";
            // 
            // btnReLogin
            // 
            this.btnReLogin.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnReLogin.Image")));
            this.btnReLogin.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnReLogin.Name = "btnReLogin";
            this.btnReLogin.Text = "切换账号";
            this.btnReLogin.Click += new System.EventHandler(this.btnReLogin_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "退出";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnTransferTreatment
            // 
            this.btnTransferTreatment.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTransferTreatment.Image = ((System.Drawing.Image)(resources.GetObject("btnTransferTreatment.Image")));
            this.btnTransferTreatment.Name = "btnTransferTreatment";
            this.btnTransferTreatment.Text = "转诊";
            this.btnTransferTreatment.Click += new System.EventHandler(this.btnTransferTreatment_Click);
            // 
            // btnRemind
            // 
            this.btnRemind.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRemind.Image = ((System.Drawing.Image)(resources.GetObject("btnRemind.Image")));
            this.btnRemind.Name = "btnRemind";
            this.btnRemind.Text = "语音播报";
            this.btnRemind.Click += new System.EventHandler(this.btnRemind_Click);
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSetPassword.Image = ((System.Drawing.Image)(resources.GetObject("btnSetPassword.Image")));
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Text = "修改密码";
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx2.Controls.Add(this.panelEx8);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(1, 178);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 1);
            this.panelEx2.Size = new System.Drawing.Size(418, 327);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 78;
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199))))));
            // 
            // superTabItem2
            // 
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.superTabItem2.Text = "已诊结(0)";
            // 
            // frmDoctor_BingCall
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 527);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx9);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.metroShell1);
            this.Controls.Add(this.UserInfo);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(450, 527);
            this.MinimumSize = new System.Drawing.Size(450, 200);
            this.Name = "frmDoctor_BingCall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDoctor_BingCall_FormClosing);
            this.Load += new System.EventHandler(this.frmDoctor_BingCall_Load);
            this.panelEx4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx10.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panelEx13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stcQueue)).EndInit();
            this.stcQueue.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckIn)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueuePass)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueOld)).EndInit();
            this.pelQueueTypeChange.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
