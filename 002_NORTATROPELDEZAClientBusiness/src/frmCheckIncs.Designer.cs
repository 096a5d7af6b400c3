namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmCheckIncs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckIncs));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.CheckIncs = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnReadCard = new DevComponents.DotNetBar.ButtonX();
            this.txtPatiInfoID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.QueuData = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lblMsg = new System.Windows.Forms.Label();
            this.ColAllStateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllQueueID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllPrintQueueNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllPatiInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllDepartmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllRoomID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllDoctorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllDoctorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAllAppointmentTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QueuData)).BeginInit();
            this.SuspendLayout();
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.CheckIncs});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(755, 30);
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
            // CheckIncs
            // 
            this.CheckIncs.Name = "CheckIncs";
            this.CheckIncs.Text = "刷卡窗口";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lblTip);
            this.panelEx1.Controls.Add(this.btnReadCard);
            this.panelEx1.Controls.Add(this.txtPatiInfoID);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(1, 31);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(755, 50);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 9;
            // 
            // lblTip
            // 
            this.lblTip.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTip.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTip.ForeColor = System.Drawing.Color.Black;
            this.lblTip.Location = new System.Drawing.Point(409, 0);
            this.lblTip.Name = "lblTip";
            this.lblTip.Padding = new System.Windows.Forms.Padding(0, 0, 50, 0);
            this.lblTip.Size = new System.Drawing.Size(346, 50);
            this.lblTip.TabIndex = 29;
            this.lblTip.Text = "* 注 : 双击表格患者进行报到";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReadCard
            // 
            this.btnReadCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadCard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReadCard.BackgroundImage")));
            this.btnReadCard.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadCard.Image = ((System.Drawing.Image)(resources.GetObject("btnReadCard.Image")));
            this.btnReadCard.Location = new System.Drawing.Point(267, 10);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(80, 30);
            this.btnReadCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadCard.TabIndex = 28;
            this.btnReadCard.Text = "刷卡";
            this.btnReadCard.Click += new System.EventHandler(this.Checkin_Click);
            // 
            // txtPatiInfoID
            // 
            this.txtPatiInfoID.BackColor = System.Drawing.Color.White;
            this.txtPatiInfoID.Border.Class = "TextBoxBorder";
            this.txtPatiInfoID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPatiInfoID.DisabledBackColor = System.Drawing.Color.White;
            this.txtPatiInfoID.ForeColor = System.Drawing.Color.Black;
            this.txtPatiInfoID.Location = new System.Drawing.Point(11, 12);
            this.txtPatiInfoID.Name = "txtPatiInfoID";
            this.txtPatiInfoID.PreventEnterBeep = true;
            this.txtPatiInfoID.Size = new System.Drawing.Size(250, 26);
            this.txtPatiInfoID.TabIndex = 27;
            this.txtPatiInfoID.WatermarkText = "请在此输入卡号";
            this.txtPatiInfoID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textdepName_KeyDown);
            // 
            // QueuData
            // 
            this.QueuData.AllowUserToAddRows = false;
            this.QueuData.AllowUserToDeleteRows = false;
            this.QueuData.AllowUserToResizeRows = false;
            this.QueuData.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.QueuData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.QueuData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.QueuData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.QueuData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAllStateID,
            this.ColAllQueueID,
            this.ColAllPrintQueueNO,
            this.ColAllPatiInfoName,
            this.ColAllSerialNumber,
            this.ColAllDepartmentID,
            this.ColAllDepartmentName,
            this.ColAllRoomID,
            this.ColAllRoomName,
            this.ColAllDoctorID,
            this.ColAllDoctorName,
            this.ColAllStateName,
            this.ColAllAppointmentTime});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.QueuData.DefaultCellStyle = dataGridViewCellStyle2;
            this.QueuData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QueuData.EnableHeadersVisualStyles = false;
            this.QueuData.GridColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.QueuData.HighlightSelectedColumnHeaders = false;
            this.QueuData.Location = new System.Drawing.Point(1, 81);
            this.QueuData.MultiSelect = false;
            this.QueuData.Name = "QueuData";
            this.QueuData.PaintEnhancedSelection = false;
            this.QueuData.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.QueuData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.QueuData.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.QueuData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.QueuData.RowTemplate.Height = 23;
            this.QueuData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.QueuData.ShowCellToolTips = false;
            this.QueuData.Size = new System.Drawing.Size(755, 381);
            this.QueuData.TabIndex = 31;
            this.QueuData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.QueuData_CellDoubleClick);
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(1, 462);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(755, 50);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "报到成功！";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMsg.Visible = false;
            // 
            // ColAllStateID
            // 
            this.ColAllStateID.DataPropertyName = "StateID";
            this.ColAllStateID.HeaderText = "StateID";
            this.ColAllStateID.Name = "ColAllStateID";
            this.ColAllStateID.ReadOnly = true;
            this.ColAllStateID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAllStateID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.ColAllQueueID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAllQueueID.Visible = false;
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
            // ColAllSerialNumber
            // 
            this.ColAllSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllSerialNumber.DataPropertyName = "SerialNumber";
            this.ColAllSerialNumber.FillWeight = 94.19064F;
            this.ColAllSerialNumber.HeaderText = "病案号";
            this.ColAllSerialNumber.Name = "ColAllSerialNumber";
            this.ColAllSerialNumber.ReadOnly = true;
            this.ColAllSerialNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAllSerialNumber.Width = 80;
            // 
            // ColAllDepartmentID
            // 
            this.ColAllDepartmentID.DataPropertyName = "DepartmentID";
            this.ColAllDepartmentID.HeaderText = "科室ID";
            this.ColAllDepartmentID.Name = "ColAllDepartmentID";
            this.ColAllDepartmentID.ReadOnly = true;
            this.ColAllDepartmentID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.ColAllRoomID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.ColAllDoctorID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // ColAllAppointmentTime
            // 
            this.ColAllAppointmentTime.DataPropertyName = "AppointmentTime";
            this.ColAllAppointmentTime.HeaderText = "挂号/预约时间";
            this.ColAllAppointmentTime.Name = "ColAllAppointmentTime";
            this.ColAllAppointmentTime.ReadOnly = true;
            this.ColAllAppointmentTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAllAppointmentTime.Width = 185;
            // 
            // frmCheckIncs
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(757, 513);
            this.Controls.Add(this.QueuData);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.metroShell1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(757, 513);
            this.MinimumSize = new System.Drawing.Size(757, 513);
            this.Name = "frmCheckIncs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCheckIncs_FormClosing);
            this.Load += new System.EventHandler(this.frmCheckIncs_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.QueuData)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.ButtonItem CheckIncs;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnReadCard;
        private DevComponents.DotNetBar.Controls.DataGridViewX QueuData;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblMsg;
        public DevComponents.DotNetBar.Controls.TextBoxX txtPatiInfoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllStateID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllQueueID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllPrintQueueNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllPatiInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllDepartmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllDepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllRoomID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllDoctorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllDoctorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAllAppointmentTime;
    }
}
