namespace NORTATRO.PELDEZA.Client.Business.MaintainFrm
{
    partial class frmRoomMaintain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoomMaintain));
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.metroTabPanel8 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.dgRoomList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColIDRoom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRoomID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRoomDeptID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRoomDeptName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRoomModelID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRoomStopFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRoomIsShowOrdinary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColHisRoomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCallItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSexFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRegionFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDistributionFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRoomNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsLimitsNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLimitsNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsMaxNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMaxNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtRoomSearch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnRoomClear = new DevComponents.DotNetBar.ButtonX();
            this.btnChangeRoom = new DevComponents.DotNetBar.ButtonX();
            this.btnRoomSearch = new DevComponents.DotNetBar.ButtonX();
            this.btnDeleteRoom = new DevComponents.DotNetBar.ButtonX();
            this.btnAddRoom = new DevComponents.DotNetBar.ButtonX();
            this.metroTabItem8 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabItem6 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem7 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroShell1.SuspendLayout();
            this.metroTabPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRoomList)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShell1.CanCustomize = false;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Controls.Add(this.metroTabPanel8);
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroShell1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTabItem8});
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.Location = new System.Drawing.Point(1, 1);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(747, 567);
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
            this.metroShell1.TabIndex = 2;
            this.metroShell1.TabStripFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.Text = "metroShell1";
            // 
            // metroTabPanel8
            // 
            this.metroTabPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel8.Controls.Add(this.dgRoomList);
            this.metroTabPanel8.Controls.Add(this.panelEx3);
            this.metroTabPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroTabPanel8.Location = new System.Drawing.Point(0, 64);
            this.metroTabPanel8.Name = "metroTabPanel8";
            this.metroTabPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.metroTabPanel8.Size = new System.Drawing.Size(747, 503);
            this.metroTabPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel8.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel8.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel8.TabIndex = 8;
            // 
            // dgRoomList
            // 
            this.dgRoomList.AllowUserToAddRows = false;
            this.dgRoomList.AllowUserToDeleteRows = false;
            this.dgRoomList.AllowUserToResizeRows = false;
            this.dgRoomList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgRoomList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgRoomList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgRoomList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRoomList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIDRoom,
            this.ColRoomID,
            this.ColRoomNo,
            this.ColRoomName,
            this.ColRoomDeptID,
            this.ColRoomDeptName,
            this.ColRoomModelID,
            this.ColRoomStopFlag,
            this.ColRoomIsShowOrdinary,
            this.ColHisRoomNo,
            this.ColCallItem,
            this.ColSexFlag,
            this.ColRegionFlag,
            this.ColDistributionFlag,
            this.ColRoomNote,
            this.ColIsLimitsNumber,
            this.ColLimitsNumber,
            this.ColIsMaxNumber,
            this.ColMaxNumber});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgRoomList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgRoomList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgRoomList.EnableHeadersVisualStyles = false;
            this.dgRoomList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgRoomList.HighlightSelectedColumnHeaders = false;
            this.dgRoomList.Location = new System.Drawing.Point(1, 51);
            this.dgRoomList.MultiSelect = false;
            this.dgRoomList.Name = "dgRoomList";
            this.dgRoomList.PaintEnhancedSelection = false;
            this.dgRoomList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgRoomList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgRoomList.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgRoomList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgRoomList.RowTemplate.Height = 23;
            this.dgRoomList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgRoomList.ShowCellToolTips = false;
            this.dgRoomList.Size = new System.Drawing.Size(745, 451);
            this.dgRoomList.TabIndex = 56;
            // 
            // ColIDRoom
            // 
            this.ColIDRoom.DataPropertyName = "ID";
            this.ColIDRoom.HeaderText = "ID";
            this.ColIDRoom.Name = "ColIDRoom";
            this.ColIDRoom.ReadOnly = true;
            this.ColIDRoom.Visible = false;
            // 
            // ColRoomID
            // 
            this.ColRoomID.DataPropertyName = "RoomID";
            this.ColRoomID.HeaderText = "诊室编号";
            this.ColRoomID.MinimumWidth = 90;
            this.ColRoomID.Name = "ColRoomID";
            this.ColRoomID.ReadOnly = true;
            this.ColRoomID.Visible = false;
            this.ColRoomID.Width = 90;
            // 
            // ColRoomNo
            // 
            this.ColRoomNo.DataPropertyName = "RoomNo";
            this.ColRoomNo.HeaderText = "诊室序号";
            this.ColRoomNo.MinimumWidth = 100;
            this.ColRoomNo.Name = "ColRoomNo";
            this.ColRoomNo.ReadOnly = true;
            // 
            // ColRoomName
            // 
            this.ColRoomName.DataPropertyName = "RoomName";
            this.ColRoomName.HeaderText = "诊室名称";
            this.ColRoomName.MinimumWidth = 100;
            this.ColRoomName.Name = "ColRoomName";
            this.ColRoomName.ReadOnly = true;
            this.ColRoomName.Width = 170;
            // 
            // ColRoomDeptID
            // 
            this.ColRoomDeptID.DataPropertyName = "DepartmentID";
            this.ColRoomDeptID.HeaderText = "科室编号";
            this.ColRoomDeptID.MinimumWidth = 100;
            this.ColRoomDeptID.Name = "ColRoomDeptID";
            this.ColRoomDeptID.ReadOnly = true;
            this.ColRoomDeptID.Visible = false;
            // 
            // ColRoomDeptName
            // 
            this.ColRoomDeptName.DataPropertyName = "DepartmentName";
            this.ColRoomDeptName.HeaderText = "科室名称";
            this.ColRoomDeptName.MinimumWidth = 150;
            this.ColRoomDeptName.Name = "ColRoomDeptName";
            this.ColRoomDeptName.ReadOnly = true;
            this.ColRoomDeptName.Width = 150;
            // 
            // ColRoomModelID
            // 
            this.ColRoomModelID.HeaderText = "模式标识";
            this.ColRoomModelID.MinimumWidth = 90;
            this.ColRoomModelID.Name = "ColRoomModelID";
            this.ColRoomModelID.ReadOnly = true;
            this.ColRoomModelID.Width = 90;
            // 
            // ColRoomStopFlag
            // 
            this.ColRoomStopFlag.HeaderText = "停诊标识";
            this.ColRoomStopFlag.MinimumWidth = 90;
            this.ColRoomStopFlag.Name = "ColRoomStopFlag";
            this.ColRoomStopFlag.ReadOnly = true;
            this.ColRoomStopFlag.Width = 90;
            // 
            // ColRoomIsShowOrdinary
            // 
            this.ColRoomIsShowOrdinary.HeaderText = "是否显示普通号";
            this.ColRoomIsShowOrdinary.MinimumWidth = 150;
            this.ColRoomIsShowOrdinary.Name = "ColRoomIsShowOrdinary";
            this.ColRoomIsShowOrdinary.ReadOnly = true;
            this.ColRoomIsShowOrdinary.Width = 150;
            // 
            // ColHisRoomNo
            // 
            this.ColHisRoomNo.DataPropertyName = "HisRoomNo";
            this.ColHisRoomNo.HeaderText = "HIS窗口号";
            this.ColHisRoomNo.MinimumWidth = 120;
            this.ColHisRoomNo.Name = "ColHisRoomNo";
            this.ColHisRoomNo.ReadOnly = true;
            this.ColHisRoomNo.Visible = false;
            this.ColHisRoomNo.Width = 120;
            // 
            // ColCallItem
            // 
            this.ColCallItem.HeaderText = "显示诊室名";
            this.ColCallItem.Name = "ColCallItem";
            this.ColCallItem.ReadOnly = true;
            this.ColCallItem.Width = 110;
            // 
            // ColSexFlag
            // 
            this.ColSexFlag.HeaderText = "性别标识";
            this.ColSexFlag.Name = "ColSexFlag";
            this.ColSexFlag.ReadOnly = true;
            this.ColSexFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSexFlag.Width = 90;
            // 
            // ColRegionFlag
            // 
            this.ColRegionFlag.HeaderText = "楼层标识";
            this.ColRegionFlag.Name = "ColRegionFlag";
            this.ColRegionFlag.ReadOnly = true;
            this.ColRegionFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRegionFlag.Width = 90;
            // 
            // ColDistributionFlag
            // 
            this.ColDistributionFlag.HeaderText = "护士分配标识";
            this.ColDistributionFlag.Name = "ColDistributionFlag";
            this.ColDistributionFlag.ReadOnly = true;
            this.ColDistributionFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDistributionFlag.Width = 130;
            // 
            // ColRoomNote
            // 
            this.ColRoomNote.DataPropertyName = "Note";
            this.ColRoomNote.HeaderText = "备注";
            this.ColRoomNote.MinimumWidth = 70;
            this.ColRoomNote.Name = "ColRoomNote";
            this.ColRoomNote.ReadOnly = true;
            this.ColRoomNote.Width = 150;
            // 
            // ColIsLimitsNumber
            // 
            this.ColIsLimitsNumber.DataPropertyName = "IsLimitsNumber";
            this.ColIsLimitsNumber.HeaderText = "限制排号人数开关";
            this.ColIsLimitsNumber.Name = "ColIsLimitsNumber";
            this.ColIsLimitsNumber.ReadOnly = true;
            this.ColIsLimitsNumber.Visible = false;
            // 
            // ColLimitsNumber
            // 
            this.ColLimitsNumber.DataPropertyName = "LimitsNumber";
            this.ColLimitsNumber.HeaderText = "限制排号人数";
            this.ColLimitsNumber.Name = "ColLimitsNumber";
            this.ColLimitsNumber.ReadOnly = true;
            this.ColLimitsNumber.Visible = false;
            // 
            // ColIsMaxNumber
            // 
            this.ColIsMaxNumber.DataPropertyName = "IsMaxNumber";
            this.ColIsMaxNumber.HeaderText = "限制最大人数开关";
            this.ColIsMaxNumber.Name = "ColIsMaxNumber";
            this.ColIsMaxNumber.ReadOnly = true;
            this.ColIsMaxNumber.Visible = false;
            // 
            // ColMaxNumber
            // 
            this.ColMaxNumber.DataPropertyName = "MaxNumber";
            this.ColMaxNumber.HeaderText = "最大人数";
            this.ColMaxNumber.Name = "ColMaxNumber";
            this.ColMaxNumber.ReadOnly = true;
            this.ColMaxNumber.Visible = false;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.txtRoomSearch);
            this.panelEx3.Controls.Add(this.btnRoomClear);
            this.panelEx3.Controls.Add(this.btnChangeRoom);
            this.panelEx3.Controls.Add(this.btnRoomSearch);
            this.panelEx3.Controls.Add(this.btnDeleteRoom);
            this.panelEx3.Controls.Add(this.btnAddRoom);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(1, 1);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(745, 50);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 57;
            // 
            // txtRoomSearch
            // 
            this.txtRoomSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRoomSearch.BackColor = System.Drawing.Color.White;
            this.txtRoomSearch.Border.Class = "TextBoxBorder";
            this.txtRoomSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRoomSearch.DisabledBackColor = System.Drawing.Color.White;
            this.txtRoomSearch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRoomSearch.ForeColor = System.Drawing.Color.Black;
            this.txtRoomSearch.Location = new System.Drawing.Point(366, 12);
            this.txtRoomSearch.Name = "txtRoomSearch";
            this.txtRoomSearch.PreventEnterBeep = true;
            this.txtRoomSearch.Size = new System.Drawing.Size(200, 26);
            this.txtRoomSearch.TabIndex = 40;
            this.txtRoomSearch.WatermarkText = "诊室名称";
            this.txtRoomSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRoomSearch_KeyUp);
            // 
            // btnRoomClear
            // 
            this.btnRoomClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRoomClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRoomClear.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnRoomClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRoomClear.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRoomClear.Image = ((System.Drawing.Image)(resources.GetObject("btnRoomClear.Image")));
            this.btnRoomClear.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnRoomClear.Location = new System.Drawing.Point(658, 10);
            this.btnRoomClear.Name = "btnRoomClear";
            this.btnRoomClear.Size = new System.Drawing.Size(80, 30);
            this.btnRoomClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRoomClear.TabIndex = 39;
            this.btnRoomClear.Text = "清空";
            this.btnRoomClear.Click += new System.EventHandler(this.btnRoomClear_Click);
            // 
            // btnChangeRoom
            // 
            this.btnChangeRoom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChangeRoom.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnChangeRoom.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChangeRoom.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChangeRoom.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeRoom.Image")));
            this.btnChangeRoom.ImageFixedSize = new System.Drawing.Size(25, 28);
            this.btnChangeRoom.Location = new System.Drawing.Point(95, 10);
            this.btnChangeRoom.Name = "btnChangeRoom";
            this.btnChangeRoom.Size = new System.Drawing.Size(80, 30);
            this.btnChangeRoom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChangeRoom.TabIndex = 39;
            this.btnChangeRoom.Text = "修改";
            this.btnChangeRoom.Click += new System.EventHandler(this.btnChangeRoom_Click);
            // 
            // btnRoomSearch
            // 
            this.btnRoomSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRoomSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRoomSearch.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnRoomSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRoomSearch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRoomSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnRoomSearch.Image")));
            this.btnRoomSearch.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnRoomSearch.Location = new System.Drawing.Point(572, 10);
            this.btnRoomSearch.Name = "btnRoomSearch";
            this.btnRoomSearch.Size = new System.Drawing.Size(80, 30);
            this.btnRoomSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRoomSearch.TabIndex = 38;
            this.btnRoomSearch.Text = "检索";
            this.btnRoomSearch.Click += new System.EventHandler(this.btnRoomSearch_Click);
            // 
            // btnDeleteRoom
            // 
            this.btnDeleteRoom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteRoom.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnDeleteRoom.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteRoom.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeleteRoom.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteRoom.Image")));
            this.btnDeleteRoom.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnDeleteRoom.Location = new System.Drawing.Point(181, 10);
            this.btnDeleteRoom.Name = "btnDeleteRoom";
            this.btnDeleteRoom.Size = new System.Drawing.Size(80, 30);
            this.btnDeleteRoom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteRoom.TabIndex = 37;
            this.btnDeleteRoom.Text = "删除";
            this.btnDeleteRoom.Click += new System.EventHandler(this.btnDeleteRoom_Click);
            // 
            // btnAddRoom
            // 
            this.btnAddRoom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddRoom.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnAddRoom.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddRoom.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddRoom.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRoom.Image")));
            this.btnAddRoom.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnAddRoom.Location = new System.Drawing.Point(9, 10);
            this.btnAddRoom.Name = "btnAddRoom";
            this.btnAddRoom.Size = new System.Drawing.Size(80, 30);
            this.btnAddRoom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddRoom.TabIndex = 38;
            this.btnAddRoom.Text = "新增";
            this.btnAddRoom.Click += new System.EventHandler(this.btnAddRoom_Click);
            // 
            // metroTabItem8
            // 
            this.metroTabItem8.Checked = true;
            this.metroTabItem8.Name = "metroTabItem8";
            this.metroTabItem8.Panel = this.metroTabPanel8;
            this.metroTabItem8.Text = "诊室维护";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "诊室窗口";
            // 
            // metroTabItem6
            // 
            this.metroTabItem6.Checked = true;
            this.metroTabItem6.Name = "metroTabItem6";
            this.metroTabItem6.Text = "科室维护";
            // 
            // metroTabItem7
            // 
            this.metroTabItem7.Checked = true;
            this.metroTabItem7.Name = "metroTabItem7";
            this.metroTabItem7.Text = "人员维护";
            // 
            // frmRoomMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 569);
            this.Controls.Add(this.metroShell1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(749, 569);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(749, 569);
            this.Name = "frmRoomMaintain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmRoomMaintain_Load);
            this.metroShell1.ResumeLayout(false);
            this.metroShell1.PerformLayout();
            this.metroTabPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgRoomList)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel8;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgRoomList;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRoomSearch;
        private DevComponents.DotNetBar.ButtonX btnRoomClear;
        private DevComponents.DotNetBar.ButtonX btnChangeRoom;
        private DevComponents.DotNetBar.ButtonX btnRoomSearch;
        private DevComponents.DotNetBar.ButtonX btnDeleteRoom;
        private DevComponents.DotNetBar.ButtonX btnAddRoom;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem6;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem7;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIDRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomDeptID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomDeptName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomModelID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomStopFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomIsShowOrdinary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColHisRoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCallItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSexFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRegionFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDistributionFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsLimitsNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLimitsNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsMaxNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMaxNumber;
    }
}
