namespace NORTATRO.PELDEZA.Client.Business.CommFrm
{
    partial class frmSearchQueue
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchQueue));
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.CheckIncs = new DevComponents.DotNetBar.ButtonItem();
            this.microChartItem1 = new DevComponents.DotNetBar.MicroChartItem();
            this.dgvSearchQueue = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewLabelXColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColstateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsDrawbllod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDepartmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlNurse = new DevComponents.DotNetBar.PanelEx();
            this.btnRefreshNurse = new DevComponents.DotNetBar.ButtonX();
            this.lbl1 = new System.Windows.Forms.Label();
            this.btnVrine = new DevComponents.DotNetBar.ButtonX();
            this.btnPassRetrun = new DevComponents.DotNetBar.ButtonX();
            this.btnZhiDingItem = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelSingle = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelCheck = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.pnlPatiInfo = new DevComponents.DotNetBar.PanelEx();
            this.pnlInfo = new DevComponents.DotNetBar.PanelEx();
            this.lblLocalNumber = new DevComponents.DotNetBar.LabelX();
            this.lblLocal = new DevComponents.DotNetBar.LabelX();
            this.lblNetTips = new DevComponents.DotNetBar.LabelX();
            this.lblNext = new DevComponents.DotNetBar.LabelX();
            this.lblSex = new DevComponents.DotNetBar.LabelX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.lblPatiInfoID = new DevComponents.DotNetBar.LabelX();
            this.pnlDoctor = new DevComponents.DotNetBar.PanelEx();
            this.lbl2 = new System.Windows.Forms.Label();
            this.btnRefreshDoc = new DevComponents.DotNetBar.ButtonX();
            this.btnTreatmentEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnZhiDingItemDoc = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelSingleDoc = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelCheckDoc = new DevComponents.DotNetBar.ButtonX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchQueue)).BeginInit();
            this.pnlNurse.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.pnlPatiInfo.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.pnlDoctor.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.metroShell1.Location = new System.Drawing.Point(2, 2);
            this.metroShell1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CheckIncs});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(1558, 48);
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
            this.metroShell1.TabIndex = 4;
            this.metroShell1.TabStripFont = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroShell1.Text = "metroShell1";
            // 
            // CheckIncs
            // 
            this.CheckIncs.Name = "CheckIncs";
            this.CheckIncs.Text = "客户查询";
            // 
            // microChartItem1
            // 
            this.microChartItem1.Name = "microChartItem1";
            // 
            // dgvSearchQueue
            // 
            this.dgvSearchQueue.AllowUserToAddRows = false;
            this.dgvSearchQueue.AllowUserToDeleteRows = false;
            this.dgvSearchQueue.AllowUserToResizeRows = false;
            this.dgvSearchQueue.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvSearchQueue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSearchQueue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearchQueue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchQueue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewLabelXColumn2,
            this.dataGridViewLabelXColumn3,
            this.dataGridViewLabelXColumn4,
            this.ColDepartmentName,
            this.ColstateName,
            this.ColRoomName,
            this.dataGridViewLabelXColumn7,
            this.dataGridViewLabelXColumn9,
            this.dataGridViewLabelXColumn16,
            this.ColSerialNumber,
            this.ColIsDrawbllod,
            this.ColDepartmentID,
            this.ColNote});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSearchQueue.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSearchQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSearchQueue.EnableHeadersVisualStyles = false;
            this.dgvSearchQueue.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgvSearchQueue.HighlightSelectedColumnHeaders = false;
            this.dgvSearchQueue.Location = new System.Drawing.Point(0, 0);
            this.dgvSearchQueue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvSearchQueue.MultiSelect = false;
            this.dgvSearchQueue.Name = "dgvSearchQueue";
            this.dgvSearchQueue.PaintEnhancedSelection = false;
            this.dgvSearchQueue.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSearchQueue.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSearchQueue.RowHeadersVisible = false;
            this.dgvSearchQueue.RowHeadersWidth = 62;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvSearchQueue.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSearchQueue.RowTemplate.Height = 23;
            this.dgvSearchQueue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchQueue.ShowCellToolTips = false;
            this.dgvSearchQueue.Size = new System.Drawing.Size(1558, 479);
            this.dgvSearchQueue.TabIndex = 33;
            this.dgvSearchQueue.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSearchQueue_CellFormatting);
            // 
            // dataGridViewLabelXColumn2
            // 
            this.dataGridViewLabelXColumn2.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn2.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn2.HeaderText = "位置";
            this.dataGridViewLabelXColumn2.MinimumWidth = 8;
            this.dataGridViewLabelXColumn2.Name = "dataGridViewLabelXColumn2";
            this.dataGridViewLabelXColumn2.ReadOnly = true;
            this.dataGridViewLabelXColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewLabelXColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn2.Width = 48;
            // 
            // dataGridViewLabelXColumn3
            // 
            this.dataGridViewLabelXColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn3.DataPropertyName = "PatiInfoID";
            this.dataGridViewLabelXColumn3.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn3.HeaderText = "导检号";
            this.dataGridViewLabelXColumn3.MinimumWidth = 8;
            this.dataGridViewLabelXColumn3.Name = "dataGridViewLabelXColumn3";
            this.dataGridViewLabelXColumn3.ReadOnly = true;
            this.dataGridViewLabelXColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn3.Visible = false;
            this.dataGridViewLabelXColumn3.Width = 110;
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
            this.dataGridViewLabelXColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn4.Visible = false;
            this.dataGridViewLabelXColumn4.Width = 80;
            // 
            // ColDepartmentName
            // 
            this.ColDepartmentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDepartmentName.DataPropertyName = "DepartmentName";
            this.ColDepartmentName.FillWeight = 94.19064F;
            this.ColDepartmentName.HeaderText = "科室";
            this.ColDepartmentName.MinimumWidth = 8;
            this.ColDepartmentName.Name = "ColDepartmentName";
            this.ColDepartmentName.ReadOnly = true;
            this.ColDepartmentName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDepartmentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColstateName
            // 
            this.ColstateName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColstateName.DataPropertyName = "stateName";
            this.ColstateName.FillWeight = 94.19064F;
            this.ColstateName.HeaderText = "状态";
            this.ColstateName.MinimumWidth = 8;
            this.ColstateName.Name = "ColstateName";
            this.ColstateName.ReadOnly = true;
            this.ColstateName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColstateName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColstateName.Width = 80;
            // 
            // ColRoomName
            // 
            this.ColRoomName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColRoomName.DataPropertyName = "RoomName";
            this.ColRoomName.HeaderText = "诊室";
            this.ColRoomName.MinimumWidth = 8;
            this.ColRoomName.Name = "ColRoomName";
            this.ColRoomName.ReadOnly = true;
            // 
            // dataGridViewLabelXColumn7
            // 
            this.dataGridViewLabelXColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn7.DataPropertyName = "PatiSex";
            this.dataGridViewLabelXColumn7.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn7.HeaderText = "性别";
            this.dataGridViewLabelXColumn7.MinimumWidth = 8;
            this.dataGridViewLabelXColumn7.Name = "dataGridViewLabelXColumn7";
            this.dataGridViewLabelXColumn7.ReadOnly = true;
            this.dataGridViewLabelXColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn7.Visible = false;
            this.dataGridViewLabelXColumn7.Width = 48;
            // 
            // dataGridViewLabelXColumn9
            // 
            this.dataGridViewLabelXColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn9.DataPropertyName = "age";
            this.dataGridViewLabelXColumn9.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn9.HeaderText = "年龄";
            this.dataGridViewLabelXColumn9.MinimumWidth = 8;
            this.dataGridViewLabelXColumn9.Name = "dataGridViewLabelXColumn9";
            this.dataGridViewLabelXColumn9.ReadOnly = true;
            this.dataGridViewLabelXColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn9.Visible = false;
            this.dataGridViewLabelXColumn9.Width = 48;
            // 
            // dataGridViewLabelXColumn16
            // 
            this.dataGridViewLabelXColumn16.DataPropertyName = "CheckInTime";
            this.dataGridViewLabelXColumn16.HeaderText = "报到时间";
            this.dataGridViewLabelXColumn16.MinimumWidth = 8;
            this.dataGridViewLabelXColumn16.Name = "dataGridViewLabelXColumn16";
            this.dataGridViewLabelXColumn16.ReadOnly = true;
            this.dataGridViewLabelXColumn16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn16.Width = 170;
            // 
            // ColSerialNumber
            // 
            this.ColSerialNumber.DataPropertyName = "SerialNumber";
            this.ColSerialNumber.HeaderText = "SerialNumber";
            this.ColSerialNumber.MinimumWidth = 8;
            this.ColSerialNumber.Name = "ColSerialNumber";
            this.ColSerialNumber.ReadOnly = true;
            this.ColSerialNumber.Visible = false;
            this.ColSerialNumber.Width = 150;
            // 
            // ColIsDrawbllod
            // 
            this.ColIsDrawbllod.DataPropertyName = "IsDrawbllod";
            this.ColIsDrawbllod.HeaderText = "IsDrawbllod";
            this.ColIsDrawbllod.MinimumWidth = 8;
            this.ColIsDrawbllod.Name = "ColIsDrawbllod";
            this.ColIsDrawbllod.ReadOnly = true;
            this.ColIsDrawbllod.Visible = false;
            this.ColIsDrawbllod.Width = 150;
            // 
            // ColDepartmentID
            // 
            this.ColDepartmentID.DataPropertyName = "DepartmentID";
            this.ColDepartmentID.HeaderText = "DepartmentID";
            this.ColDepartmentID.MinimumWidth = 8;
            this.ColDepartmentID.Name = "ColDepartmentID";
            this.ColDepartmentID.ReadOnly = true;
            this.ColDepartmentID.Visible = false;
            this.ColDepartmentID.Width = 150;
            // 
            // ColNote
            // 
            this.ColNote.DataPropertyName = "Note";
            this.ColNote.HeaderText = "Note";
            this.ColNote.MinimumWidth = 8;
            this.ColNote.Name = "ColNote";
            this.ColNote.ReadOnly = true;
            this.ColNote.Visible = false;
            this.ColNote.Width = 150;
            // 
            // pnlNurse
            // 
            this.pnlNurse.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlNurse.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlNurse.Controls.Add(this.btnRefreshNurse);
            this.pnlNurse.Controls.Add(this.lbl1);
            this.pnlNurse.Controls.Add(this.btnVrine);
            this.pnlNurse.Controls.Add(this.btnPassRetrun);
            this.pnlNurse.Controls.Add(this.btnZhiDingItem);
            this.pnlNurse.Controls.Add(this.btnCancelSingle);
            this.pnlNurse.Controls.Add(this.btnCancelCheck);
            this.pnlNurse.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlNurse.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNurse.Location = new System.Drawing.Point(0, 0);
            this.pnlNurse.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlNurse.Name = "pnlNurse";
            this.pnlNurse.Size = new System.Drawing.Size(1558, 75);
            this.pnlNurse.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlNurse.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlNurse.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlNurse.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlNurse.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlNurse.Style.GradientAngle = 90;
            this.pnlNurse.TabIndex = 101;
            // 
            // btnRefreshNurse
            // 
            this.btnRefreshNurse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefreshNurse.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnRefreshNurse.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnRefreshNurse.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRefreshNurse.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshNurse.Image")));
            this.btnRefreshNurse.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.btnRefreshNurse.Location = new System.Drawing.Point(42, 15);
            this.btnRefreshNurse.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRefreshNurse.Name = "btnRefreshNurse";
            this.btnRefreshNurse.Size = new System.Drawing.Size(118, 45);
            this.btnRefreshNurse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefreshNurse.TabIndex = 1;
            this.btnRefreshNurse.Text = "刷新";
            this.btnRefreshNurse.Click += new System.EventHandler(this.btnRefreshNurse_Click);
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl1.ForeColor = System.Drawing.Color.Black;
            this.lbl1.Location = new System.Drawing.Point(1221, 22);
            this.lbl1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(373, 38);
            this.lbl1.TabIndex = 28;
            this.lbl1.Text = "000000000001  李明  男";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl1.Visible = false;
            // 
            // btnVrine
            // 
            this.btnVrine.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVrine.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnVrine.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnVrine.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnVrine.Image = ((System.Drawing.Image)(resources.GetObject("btnVrine.Image")));
            this.btnVrine.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnVrine.Location = new System.Drawing.Point(597, 15);
            this.btnVrine.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnVrine.Name = "btnVrine";
            this.btnVrine.Size = new System.Drawing.Size(153, 45);
            this.btnVrine.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnVrine.TabIndex = 4;
            this.btnVrine.Text = "憋尿归队";
            this.btnVrine.Click += new System.EventHandler(this.btnVrine_Click);
            // 
            // btnPassRetrun
            // 
            this.btnPassRetrun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPassRetrun.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnPassRetrun.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnPassRetrun.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPassRetrun.Image = ((System.Drawing.Image)(resources.GetObject("btnPassRetrun.Image")));
            this.btnPassRetrun.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnPassRetrun.Location = new System.Drawing.Point(399, 15);
            this.btnPassRetrun.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPassRetrun.Name = "btnPassRetrun";
            this.btnPassRetrun.Size = new System.Drawing.Size(153, 45);
            this.btnPassRetrun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPassRetrun.TabIndex = 3;
            this.btnPassRetrun.Text = "过号归队";
            this.btnPassRetrun.Click += new System.EventHandler(this.btnPassRetrun_Click);
            // 
            // btnZhiDingItem
            // 
            this.btnZhiDingItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZhiDingItem.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnZhiDingItem.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnZhiDingItem.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnZhiDingItem.Image = ((System.Drawing.Image)(resources.GetObject("btnZhiDingItem.Image")));
            this.btnZhiDingItem.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnZhiDingItem.Location = new System.Drawing.Point(202, 15);
            this.btnZhiDingItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnZhiDingItem.Name = "btnZhiDingItem";
            this.btnZhiDingItem.Size = new System.Drawing.Size(153, 45);
            this.btnZhiDingItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnZhiDingItem.TabIndex = 2;
            this.btnZhiDingItem.Text = "指定项目";
            this.btnZhiDingItem.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // btnCancelSingle
            // 
            this.btnCancelSingle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelSingle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnCancelSingle.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnCancelSingle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancelSingle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelSingle.Image")));
            this.btnCancelSingle.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnCancelSingle.Location = new System.Drawing.Point(796, 15);
            this.btnCancelSingle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancelSingle.Name = "btnCancelSingle";
            this.btnCancelSingle.Size = new System.Drawing.Size(153, 45);
            this.btnCancelSingle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelSingle.TabIndex = 5;
            this.btnCancelSingle.Text = "取消单项";
            this.btnCancelSingle.Click += new System.EventHandler(this.btnCancelSingle_Click);
            // 
            // btnCancelCheck
            // 
            this.btnCancelCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelCheck.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnCancelCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnCancelCheck.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancelCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelCheck.Image")));
            this.btnCancelCheck.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnCancelCheck.Location = new System.Drawing.Point(1000, 15);
            this.btnCancelCheck.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancelCheck.Name = "btnCancelCheck";
            this.btnCancelCheck.Size = new System.Drawing.Size(153, 45);
            this.btnCancelCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelCheck.TabIndex = 6;
            this.btnCancelCheck.Text = "取消检查";
            this.btnCancelCheck.Click += new System.EventHandler(this.btnCancelCheck_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEx5);
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(2, 50);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1558, 701);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 105;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.dgvSearchQueue);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 222);
            this.panelEx5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1558, 479);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 123;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.pnlPatiInfo);
            this.panelEx4.Controls.Add(this.pnlDoctor);
            this.panelEx4.Controls.Add(this.pnlNurse);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1558, 222);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 119;
            // 
            // pnlPatiInfo
            // 
            this.pnlPatiInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlPatiInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlPatiInfo.Controls.Add(this.pnlInfo);
            this.pnlPatiInfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlPatiInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPatiInfo.Location = new System.Drawing.Point(0, 150);
            this.pnlPatiInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlPatiInfo.Name = "pnlPatiInfo";
            this.pnlPatiInfo.Size = new System.Drawing.Size(1558, 72);
            this.pnlPatiInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlPatiInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlPatiInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlPatiInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlPatiInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlPatiInfo.Style.GradientAngle = 90;
            this.pnlPatiInfo.TabIndex = 119;
            // 
            // pnlInfo
            // 
            this.pnlInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlInfo.Controls.Add(this.lblLocalNumber);
            this.pnlInfo.Controls.Add(this.lblLocal);
            this.pnlInfo.Controls.Add(this.lblNetTips);
            this.pnlInfo.Controls.Add(this.lblNext);
            this.pnlInfo.Controls.Add(this.lblSex);
            this.pnlInfo.Controls.Add(this.lblName);
            this.pnlInfo.Controls.Add(this.lblPatiInfoID);
            this.pnlInfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlInfo.Location = new System.Drawing.Point(4, 12);
            this.pnlInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(1582, 51);
            this.pnlInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlInfo.Style.GradientAngle = 90;
            this.pnlInfo.TabIndex = 90;
            // 
            // lblLocalNumber
            // 
            this.lblLocalNumber.AutoSize = true;
            this.lblLocalNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLocalNumber.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLocalNumber.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblLocalNumber.ForeColor = System.Drawing.Color.Black;
            this.lblLocalNumber.Location = new System.Drawing.Point(1309, 0);
            this.lblLocalNumber.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblLocalNumber.Name = "lblLocalNumber";
            this.lblLocalNumber.Size = new System.Drawing.Size(67, 46);
            this.lblLocalNumber.TabIndex = 99;
            this.lblLocalNumber.Text = "235";
            this.lblLocalNumber.Paint += new System.Windows.Forms.PaintEventHandler(this.lblLocalNumber_Paint);
            // 
            // lblLocal
            // 
            this.lblLocal.AutoSize = true;
            this.lblLocal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLocal.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLocal.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLocal.ForeColor = System.Drawing.Color.Black;
            this.lblLocal.Location = new System.Drawing.Point(1003, 0);
            this.lblLocal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Size = new System.Drawing.Size(306, 46);
            this.lblLocal.TabIndex = 98;
            this.lblLocal.Text = "，该项目的队列位置：";
            // 
            // lblNetTips
            // 
            this.lblNetTips.AutoSize = true;
            this.lblNetTips.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNetTips.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNetTips.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblNetTips.ForeColor = System.Drawing.Color.Black;
            this.lblNetTips.Location = new System.Drawing.Point(538, 0);
            this.lblNetTips.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblNetTips.Name = "lblNetTips";
            this.lblNetTips.Size = new System.Drawing.Size(465, 46);
            this.lblNetTips.TabIndex = 96;
            this.lblNetTips.Text = "一般项目(4楼身高体重血压测量区)";
            this.lblNetTips.Paint += new System.Windows.Forms.PaintEventHandler(this.lblNetTips_Paint);
            // 
            // lblNext
            // 
            this.lblNext.AutoSize = true;
            this.lblNext.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNext.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblNext.ForeColor = System.Drawing.Color.Black;
            this.lblNext.Location = new System.Drawing.Point(363, 0);
            this.lblNext.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(175, 46);
            this.lblNext.TabIndex = 95;
            this.lblNext.Text = "下一项检查 :";
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSex.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSex.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblSex.ForeColor = System.Drawing.Color.Black;
            this.lblSex.Location = new System.Drawing.Point(321, 0);
            this.lblSex.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(42, 46);
            this.lblSex.TabIndex = 94;
            this.lblSex.Text = "男";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(220, 0);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(101, 46);
            this.lblName.TabIndex = 93;
            this.lblName.Text = "李明";
            // 
            // lblPatiInfoID
            // 
            this.lblPatiInfoID.AutoSize = true;
            this.lblPatiInfoID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPatiInfoID.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPatiInfoID.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblPatiInfoID.ForeColor = System.Drawing.Color.Black;
            this.lblPatiInfoID.Location = new System.Drawing.Point(0, 0);
            this.lblPatiInfoID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblPatiInfoID.Name = "lblPatiInfoID";
            this.lblPatiInfoID.Size = new System.Drawing.Size(220, 46);
            this.lblPatiInfoID.TabIndex = 92;
            this.lblPatiInfoID.Text = "000000000001";
            // 
            // pnlDoctor
            // 
            this.pnlDoctor.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlDoctor.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlDoctor.Controls.Add(this.lbl2);
            this.pnlDoctor.Controls.Add(this.btnRefreshDoc);
            this.pnlDoctor.Controls.Add(this.btnTreatmentEnd);
            this.pnlDoctor.Controls.Add(this.btnZhiDingItemDoc);
            this.pnlDoctor.Controls.Add(this.btnCancelSingleDoc);
            this.pnlDoctor.Controls.Add(this.btnCancelCheckDoc);
            this.pnlDoctor.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlDoctor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDoctor.Location = new System.Drawing.Point(0, 75);
            this.pnlDoctor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlDoctor.Name = "pnlDoctor";
            this.pnlDoctor.Size = new System.Drawing.Size(1558, 75);
            this.pnlDoctor.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlDoctor.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlDoctor.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlDoctor.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlDoctor.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlDoctor.Style.GradientAngle = 90;
            this.pnlDoctor.TabIndex = 115;
            this.pnlDoctor.Visible = false;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl2.ForeColor = System.Drawing.Color.Black;
            this.lbl2.Location = new System.Drawing.Point(962, 22);
            this.lbl2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(941, 38);
            this.lbl2.TabIndex = 29;
            this.lbl2.Text = "下一项检查：一般项目(4楼身高体重血压测量区)，该项目的队列位置：2";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl2.Visible = false;
            // 
            // btnRefreshDoc
            // 
            this.btnRefreshDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefreshDoc.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnRefreshDoc.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnRefreshDoc.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRefreshDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshDoc.Image")));
            this.btnRefreshDoc.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.btnRefreshDoc.Location = new System.Drawing.Point(42, 15);
            this.btnRefreshDoc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRefreshDoc.Name = "btnRefreshDoc";
            this.btnRefreshDoc.Size = new System.Drawing.Size(118, 45);
            this.btnRefreshDoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefreshDoc.TabIndex = 1;
            this.btnRefreshDoc.Text = "刷新";
            this.btnRefreshDoc.Click += new System.EventHandler(this.btnRefreshDoc_Click);
            // 
            // btnTreatmentEnd
            // 
            this.btnTreatmentEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTreatmentEnd.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnTreatmentEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnTreatmentEnd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTreatmentEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnTreatmentEnd.Image")));
            this.btnTreatmentEnd.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnTreatmentEnd.Location = new System.Drawing.Point(399, 15);
            this.btnTreatmentEnd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnTreatmentEnd.Name = "btnTreatmentEnd";
            this.btnTreatmentEnd.Size = new System.Drawing.Size(118, 45);
            this.btnTreatmentEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTreatmentEnd.TabIndex = 3;
            this.btnTreatmentEnd.Text = "诊结";
            this.btnTreatmentEnd.Click += new System.EventHandler(this.btnTreatmentEnd_Click);
            // 
            // btnZhiDingItemDoc
            // 
            this.btnZhiDingItemDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZhiDingItemDoc.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnZhiDingItemDoc.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnZhiDingItemDoc.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnZhiDingItemDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnZhiDingItemDoc.Image")));
            this.btnZhiDingItemDoc.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnZhiDingItemDoc.Location = new System.Drawing.Point(202, 15);
            this.btnZhiDingItemDoc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnZhiDingItemDoc.Name = "btnZhiDingItemDoc";
            this.btnZhiDingItemDoc.Size = new System.Drawing.Size(153, 45);
            this.btnZhiDingItemDoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnZhiDingItemDoc.TabIndex = 2;
            this.btnZhiDingItemDoc.Text = "指定项目";
            this.btnZhiDingItemDoc.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // btnCancelSingleDoc
            // 
            this.btnCancelSingleDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelSingleDoc.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnCancelSingleDoc.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnCancelSingleDoc.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancelSingleDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelSingleDoc.Image")));
            this.btnCancelSingleDoc.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnCancelSingleDoc.Location = new System.Drawing.Point(564, 15);
            this.btnCancelSingleDoc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancelSingleDoc.Name = "btnCancelSingleDoc";
            this.btnCancelSingleDoc.Size = new System.Drawing.Size(153, 45);
            this.btnCancelSingleDoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelSingleDoc.TabIndex = 4;
            this.btnCancelSingleDoc.Text = "取消单项";
            this.btnCancelSingleDoc.Click += new System.EventHandler(this.btnCancelSingle_Click);
            // 
            // btnCancelCheckDoc
            // 
            this.btnCancelCheckDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelCheckDoc.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnCancelCheckDoc.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnCancelCheckDoc.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancelCheckDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelCheckDoc.Image")));
            this.btnCancelCheckDoc.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnCancelCheckDoc.Location = new System.Drawing.Point(765, 15);
            this.btnCancelCheckDoc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancelCheckDoc.Name = "btnCancelCheckDoc";
            this.btnCancelCheckDoc.Size = new System.Drawing.Size(153, 45);
            this.btnCancelCheckDoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelCheckDoc.TabIndex = 5;
            this.btnCancelCheckDoc.Text = "取消检查";
            this.btnCancelCheckDoc.Click += new System.EventHandler(this.btnCancelCheck_Click);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.OfficeMobile2014;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199))))));
            // 
            // frmSearchQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1562, 753);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.metroShell1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchQueue";
            this.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSearchQueue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchQueue)).EndInit();
            this.pnlNurse.ResumeLayout(false);
            this.pnlNurse.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.pnlPatiInfo.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.pnlDoctor.ResumeLayout(false);
            this.pnlDoctor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.ButtonItem CheckIncs;
        private DevComponents.DotNetBar.MicroChartItem microChartItem1;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvSearchQueue;
        private DevComponents.DotNetBar.PanelEx pnlNurse;
        private DevComponents.DotNetBar.ButtonX btnCancelCheck;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnCancelSingle;
        private DevComponents.DotNetBar.ButtonX btnZhiDingItem;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx pnlPatiInfo;
        private DevComponents.DotNetBar.PanelEx pnlDoctor;
        private System.Windows.Forms.Label lbl1;
        private DevComponents.DotNetBar.ButtonX btnPassRetrun;
        private DevComponents.DotNetBar.ButtonX btnVrine;
        private System.Windows.Forms.Label lbl2;
        private DevComponents.DotNetBar.ButtonX btnTreatmentEnd;
        private DevComponents.DotNetBar.ButtonX btnZhiDingItemDoc;
        private DevComponents.DotNetBar.ButtonX btnCancelSingleDoc;
        private DevComponents.DotNetBar.ButtonX btnCancelCheckDoc;
        private DevComponents.DotNetBar.ButtonX btnRefreshDoc;
        private DevComponents.DotNetBar.ButtonX btnRefreshNurse;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColstateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsDrawbllod;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDepartmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNote;
        private DevComponents.DotNetBar.PanelEx pnlInfo;
        private DevComponents.DotNetBar.LabelX lblLocalNumber;
        private DevComponents.DotNetBar.LabelX lblLocal;
        private DevComponents.DotNetBar.LabelX lblNetTips;
        private DevComponents.DotNetBar.LabelX lblNext;
        private DevComponents.DotNetBar.LabelX lblSex;
        private DevComponents.DotNetBar.LabelX lblName;
        private DevComponents.DotNetBar.LabelX lblPatiInfoID;
    }
}
