namespace NORTATRO.PELDEZA.Client.Business.MaintainFrm
{
    partial class frmDepartmentMaintain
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDepartmentMaintain));
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.metroTabPanel1 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.dgvEmployee = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDoctorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDoctorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEmployeeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDoctorTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDepartmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDoctorSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDoctorIntroduction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEmployeeNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsVisit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsAdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsRoomAdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtEmployee = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.btnSearchEmployee = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdateEmployee = new DevComponents.DotNetBar.ButtonX();
            this.btnDeleteEmployee = new DevComponents.DotNetBar.ButtonX();
            this.btnAddEmployee = new DevComponents.DotNetBar.ButtonX();
            this.metroTabPanel6 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.dgvDepartment = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnProject = new DevComponents.DotNetBar.ButtonX();
            this.btnRoom = new DevComponents.DotNetBar.ButtonX();
            this.txtSearchDepartment = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnClearDepartment = new DevComponents.DotNetBar.ButtonX();
            this.btnSearchDepartment = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdateDepartment = new DevComponents.DotNetBar.ButtonX();
            this.btnDeleteDepartment = new DevComponents.DotNetBar.ButtonX();
            this.btnAddDepartment = new DevComponents.DotNetBar.ButtonX();
            this.metroTabItem6 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem1 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabItem7 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem8 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDeptID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDeptName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDeptType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDeptIntroduction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsDrawbllod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsSexDrawbllod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStopFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsUseWaitTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColWaitTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsAdditionalTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdditionalTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attention = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTips = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOrderFalg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateOrderFalg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDepartmentNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroShell1.SuspendLayout();
            this.metroTabPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.metroTabPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepartment)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShell1.CanCustomize = false;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Controls.Add(this.metroTabPanel6);
            this.metroShell1.Controls.Add(this.metroTabPanel1);
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroShell1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTabItem6,
            this.metroTabItem1});
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.Location = new System.Drawing.Point(1, 1);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(1024, 617);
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
            // metroTabPanel1
            // 
            this.metroTabPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel1.Controls.Add(this.dgvEmployee);
            this.metroTabPanel1.Controls.Add(this.panelEx2);
            this.metroTabPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel1.Location = new System.Drawing.Point(0, 64);
            this.metroTabPanel1.Name = "metroTabPanel1";
            this.metroTabPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.metroTabPanel1.Size = new System.Drawing.Size(1024, 553);
            this.metroTabPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.TabIndex = 7;
            this.metroTabPanel1.Visible = false;
            // 
            // dgvEmployee
            // 
            this.dgvEmployee.AllowUserToAddRows = false;
            this.dgvEmployee.AllowUserToDeleteRows = false;
            this.dgvEmployee.AllowUserToResizeRows = false;
            this.dgvEmployee.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvEmployee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployee.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.ColEmployeeID,
            this.ColDoctorID,
            this.ColDoctorName,
            this.ColEmployeeType,
            this.ColDoctorTitle,
            this.ColDepartmentID,
            this.ColDepartmentName,
            this.ColDoctorSex,
            this.ColDoctorIntroduction,
            this.ColEmployeeNote,
            this.ColPassword,
            this.ColIsVisit,
            this.ColIsAdmin,
            this.ColIsRoomAdmin});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmployee.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmployee.EnableHeadersVisualStyles = false;
            this.dgvEmployee.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgvEmployee.HighlightSelectedColumnHeaders = false;
            this.dgvEmployee.Location = new System.Drawing.Point(1, 51);
            this.dgvEmployee.MultiSelect = false;
            this.dgvEmployee.Name = "dgvEmployee";
            this.dgvEmployee.PaintEnhancedSelection = false;
            this.dgvEmployee.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployee.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEmployee.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvEmployee.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvEmployee.RowTemplate.Height = 23;
            this.dgvEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployee.ShowCellToolTips = false;
            this.dgvEmployee.Size = new System.Drawing.Size(1022, 501);
            this.dgvEmployee.TabIndex = 102;
            this.dgvEmployee.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvEmployee_CellFormatting);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "位置";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // ColEmployeeID
            // 
            this.ColEmployeeID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColEmployeeID.DataPropertyName = "ID";
            this.ColEmployeeID.HeaderText = "ID";
            this.ColEmployeeID.Name = "ColEmployeeID";
            this.ColEmployeeID.ReadOnly = true;
            this.ColEmployeeID.Visible = false;
            this.ColEmployeeID.Width = 5;
            // 
            // ColDoctorID
            // 
            this.ColDoctorID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDoctorID.DataPropertyName = "DoctorID";
            this.ColDoctorID.FillWeight = 228.4264F;
            this.ColDoctorID.HeaderText = "工号";
            this.ColDoctorID.MinimumWidth = 70;
            this.ColDoctorID.Name = "ColDoctorID";
            this.ColDoctorID.ReadOnly = true;
            this.ColDoctorID.Width = 90;
            // 
            // ColDoctorName
            // 
            this.ColDoctorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDoctorName.DataPropertyName = "DoctorName";
            this.ColDoctorName.FillWeight = 83.9467F;
            this.ColDoctorName.HeaderText = "姓名";
            this.ColDoctorName.MinimumWidth = 80;
            this.ColDoctorName.Name = "ColDoctorName";
            this.ColDoctorName.ReadOnly = true;
            this.ColDoctorName.Width = 110;
            // 
            // ColEmployeeType
            // 
            this.ColEmployeeType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColEmployeeType.DataPropertyName = "EmployeeType";
            this.ColEmployeeType.FillWeight = 83.9467F;
            this.ColEmployeeType.HeaderText = "人员类型";
            this.ColEmployeeType.MinimumWidth = 100;
            this.ColEmployeeType.Name = "ColEmployeeType";
            this.ColEmployeeType.ReadOnly = true;
            this.ColEmployeeType.Visible = false;
            // 
            // ColDoctorTitle
            // 
            this.ColDoctorTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDoctorTitle.DataPropertyName = "DoctorTitle";
            this.ColDoctorTitle.FillWeight = 83.9467F;
            this.ColDoctorTitle.HeaderText = "人员职称";
            this.ColDoctorTitle.MinimumWidth = 100;
            this.ColDoctorTitle.Name = "ColDoctorTitle";
            this.ColDoctorTitle.ReadOnly = true;
            // 
            // ColDepartmentID
            // 
            this.ColDepartmentID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDepartmentID.DataPropertyName = "DepartmentID";
            this.ColDepartmentID.FillWeight = 83.9467F;
            this.ColDepartmentID.HeaderText = "科室编号";
            this.ColDepartmentID.MinimumWidth = 100;
            this.ColDepartmentID.Name = "ColDepartmentID";
            this.ColDepartmentID.ReadOnly = true;
            this.ColDepartmentID.Visible = false;
            // 
            // ColDepartmentName
            // 
            this.ColDepartmentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDepartmentName.DataPropertyName = "DepartmentName";
            this.ColDepartmentName.FillWeight = 83.9467F;
            this.ColDepartmentName.HeaderText = "科室名称";
            this.ColDepartmentName.MinimumWidth = 100;
            this.ColDepartmentName.Name = "ColDepartmentName";
            this.ColDepartmentName.ReadOnly = true;
            this.ColDepartmentName.Visible = false;
            // 
            // ColDoctorSex
            // 
            this.ColDoctorSex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDoctorSex.DataPropertyName = "DoctorSex";
            this.ColDoctorSex.FillWeight = 83.9467F;
            this.ColDoctorSex.HeaderText = "性别";
            this.ColDoctorSex.MinimumWidth = 70;
            this.ColDoctorSex.Name = "ColDoctorSex";
            this.ColDoctorSex.ReadOnly = true;
            this.ColDoctorSex.Width = 70;
            // 
            // ColDoctorIntroduction
            // 
            this.ColDoctorIntroduction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDoctorIntroduction.DataPropertyName = "DoctorIntroduction";
            this.ColDoctorIntroduction.FillWeight = 83.9467F;
            this.ColDoctorIntroduction.HeaderText = "人员简介";
            this.ColDoctorIntroduction.MinimumWidth = 100;
            this.ColDoctorIntroduction.Name = "ColDoctorIntroduction";
            this.ColDoctorIntroduction.ReadOnly = true;
            // 
            // ColEmployeeNote
            // 
            this.ColEmployeeNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColEmployeeNote.DataPropertyName = "Note";
            this.ColEmployeeNote.FillWeight = 83.9467F;
            this.ColEmployeeNote.HeaderText = "备注";
            this.ColEmployeeNote.MinimumWidth = 70;
            this.ColEmployeeNote.Name = "ColEmployeeNote";
            this.ColEmployeeNote.ReadOnly = true;
            // 
            // ColPassword
            // 
            this.ColPassword.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPassword.DataPropertyName = "Password";
            this.ColPassword.HeaderText = "登录密码";
            this.ColPassword.Name = "ColPassword";
            this.ColPassword.ReadOnly = true;
            this.ColPassword.Visible = false;
            this.ColPassword.Width = 5;
            // 
            // ColIsVisit
            // 
            this.ColIsVisit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColIsVisit.DataPropertyName = "IsVisit";
            this.ColIsVisit.HeaderText = "IsVisit";
            this.ColIsVisit.Name = "ColIsVisit";
            this.ColIsVisit.ReadOnly = true;
            this.ColIsVisit.Visible = false;
            this.ColIsVisit.Width = 5;
            // 
            // ColIsAdmin
            // 
            this.ColIsAdmin.DataPropertyName = "IsAdmin";
            this.ColIsAdmin.HeaderText = "IsAdmin";
            this.ColIsAdmin.Name = "ColIsAdmin";
            this.ColIsAdmin.ReadOnly = true;
            this.ColIsAdmin.Visible = false;
            // 
            // ColIsRoomAdmin
            // 
            this.ColIsRoomAdmin.DataPropertyName = "IsRoomAdmin";
            this.ColIsRoomAdmin.HeaderText = "IsRoomAdmin";
            this.ColIsRoomAdmin.Name = "ColIsRoomAdmin";
            this.ColIsRoomAdmin.ReadOnly = true;
            this.ColIsRoomAdmin.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtEmployee);
            this.panelEx2.Controls.Add(this.btnClear);
            this.panelEx2.Controls.Add(this.btnSearchEmployee);
            this.panelEx2.Controls.Add(this.btnUpdateEmployee);
            this.panelEx2.Controls.Add(this.btnDeleteEmployee);
            this.panelEx2.Controls.Add(this.btnAddEmployee);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1022, 50);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 101;
            // 
            // txtEmployee
            // 
            this.txtEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmployee.BackColor = System.Drawing.Color.White;
            this.txtEmployee.Border.Class = "TextBoxBorder";
            this.txtEmployee.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmployee.DisabledBackColor = System.Drawing.Color.White;
            this.txtEmployee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEmployee.ForeColor = System.Drawing.Color.Black;
            this.txtEmployee.Location = new System.Drawing.Point(643, 12);
            this.txtEmployee.Name = "txtEmployee";
            this.txtEmployee.PreventEnterBeep = true;
            this.txtEmployee.Size = new System.Drawing.Size(200, 26);
            this.txtEmployee.TabIndex = 43;
            this.txtEmployee.WatermarkText = "人员工号/人员名称";
            this.txtEmployee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployee_KeyDown);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnClear.Location = new System.Drawing.Point(935, 10);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 30);
            this.btnClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClear.TabIndex = 42;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearchEmployee
            // 
            this.btnSearchEmployee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearchEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchEmployee.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnSearchEmployee.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearchEmployee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearchEmployee.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchEmployee.Image")));
            this.btnSearchEmployee.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnSearchEmployee.Location = new System.Drawing.Point(849, 10);
            this.btnSearchEmployee.Name = "btnSearchEmployee";
            this.btnSearchEmployee.Size = new System.Drawing.Size(80, 30);
            this.btnSearchEmployee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearchEmployee.TabIndex = 41;
            this.btnSearchEmployee.Text = "检索";
            this.btnSearchEmployee.Click += new System.EventHandler(this.btnSearchEmployee_Click);
            // 
            // btnUpdateEmployee
            // 
            this.btnUpdateEmployee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdateEmployee.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnUpdateEmployee.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdateEmployee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdateEmployee.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateEmployee.Image")));
            this.btnUpdateEmployee.ImageFixedSize = new System.Drawing.Size(25, 28);
            this.btnUpdateEmployee.Location = new System.Drawing.Point(95, 10);
            this.btnUpdateEmployee.Name = "btnUpdateEmployee";
            this.btnUpdateEmployee.Size = new System.Drawing.Size(80, 30);
            this.btnUpdateEmployee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdateEmployee.TabIndex = 38;
            this.btnUpdateEmployee.Text = "修改";
            this.btnUpdateEmployee.Click += new System.EventHandler(this.btnUpdateEmployee_Click);
            // 
            // btnDeleteEmployee
            // 
            this.btnDeleteEmployee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteEmployee.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnDeleteEmployee.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteEmployee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeleteEmployee.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteEmployee.Image")));
            this.btnDeleteEmployee.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnDeleteEmployee.Location = new System.Drawing.Point(181, 10);
            this.btnDeleteEmployee.Name = "btnDeleteEmployee";
            this.btnDeleteEmployee.Size = new System.Drawing.Size(80, 30);
            this.btnDeleteEmployee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteEmployee.TabIndex = 36;
            this.btnDeleteEmployee.Text = "删除";
            this.btnDeleteEmployee.Click += new System.EventHandler(this.btnDeleteEmployee_Click);
            // 
            // btnAddEmployee
            // 
            this.btnAddEmployee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddEmployee.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnAddEmployee.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddEmployee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddEmployee.Image = ((System.Drawing.Image)(resources.GetObject("btnAddEmployee.Image")));
            this.btnAddEmployee.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnAddEmployee.Location = new System.Drawing.Point(9, 10);
            this.btnAddEmployee.Name = "btnAddEmployee";
            this.btnAddEmployee.Size = new System.Drawing.Size(80, 30);
            this.btnAddEmployee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddEmployee.TabIndex = 37;
            this.btnAddEmployee.Text = "新增";
            this.btnAddEmployee.Click += new System.EventHandler(this.btnAddEmployee_Click);
            // 
            // metroTabPanel6
            // 
            this.metroTabPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel6.Controls.Add(this.dgvDepartment);
            this.metroTabPanel6.Controls.Add(this.panelEx1);
            this.metroTabPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroTabPanel6.Location = new System.Drawing.Point(0, 64);
            this.metroTabPanel6.Name = "metroTabPanel6";
            this.metroTabPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.metroTabPanel6.Size = new System.Drawing.Size(1024, 553);
            this.metroTabPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel6.TabIndex = 6;
            // 
            // dgvDepartment
            // 
            this.dgvDepartment.AllowUserToAddRows = false;
            this.dgvDepartment.AllowUserToDeleteRows = false;
            this.dgvDepartment.AllowUserToResizeRows = false;
            this.dgvDepartment.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDepartment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDepartment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDepartment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDepartment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.ColID,
            this.ColDeptID,
            this.ColDeptName,
            this.ColDeptType,
            this.ColDeptIntroduction,
            this.ColNote,
            this.ColIsDrawbllod,
            this.ColIsSexDrawbllod,
            this.ColStopFlag,
            this.ColIsUseWaitTime,
            this.ColWaitTime,
            this.IsAdditionalTime,
            this.AdditionalTime,
            this.CheckItem,
            this.attention,
            this.ColTips,
            this.ColOrderFalg,
            this.ColDateOrderFalg,
            this.ColDepartmentNo});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDepartment.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDepartment.EnableHeadersVisualStyles = false;
            this.dgvDepartment.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgvDepartment.HighlightSelectedColumnHeaders = false;
            this.dgvDepartment.Location = new System.Drawing.Point(1, 51);
            this.dgvDepartment.MultiSelect = false;
            this.dgvDepartment.Name = "dgvDepartment";
            this.dgvDepartment.PaintEnhancedSelection = false;
            this.dgvDepartment.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDepartment.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvDepartment.RowHeadersVisible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            this.dgvDepartment.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvDepartment.RowTemplate.Height = 23;
            this.dgvDepartment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDepartment.ShowCellToolTips = false;
            this.dgvDepartment.Size = new System.Drawing.Size(1022, 501);
            this.dgvDepartment.TabIndex = 31;
            this.dgvDepartment.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDepartment_CellFormatting);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnProject);
            this.panelEx1.Controls.Add(this.btnRoom);
            this.panelEx1.Controls.Add(this.txtSearchDepartment);
            this.panelEx1.Controls.Add(this.btnClearDepartment);
            this.panelEx1.Controls.Add(this.btnSearchDepartment);
            this.panelEx1.Controls.Add(this.btnUpdateDepartment);
            this.panelEx1.Controls.Add(this.btnDeleteDepartment);
            this.panelEx1.Controls.Add(this.btnAddDepartment);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1022, 50);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 97;
            // 
            // btnProject
            // 
            this.btnProject.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProject.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnProject.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnProject.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProject.Image = ((System.Drawing.Image)(resources.GetObject("btnProject.Image")));
            this.btnProject.ImageFixedSize = new System.Drawing.Size(35, 15);
            this.btnProject.Location = new System.Drawing.Point(378, 10);
            this.btnProject.Name = "btnProject";
            this.btnProject.Size = new System.Drawing.Size(105, 30);
            this.btnProject.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnProject.TabIndex = 45;
            this.btnProject.Text = "查看项目";
            this.btnProject.Click += new System.EventHandler(this.btnProject_Click);
            // 
            // btnRoom
            // 
            this.btnRoom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRoom.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnRoom.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRoom.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRoom.Image = ((System.Drawing.Image)(resources.GetObject("btnRoom.Image")));
            this.btnRoom.ImageFixedSize = new System.Drawing.Size(35, 15);
            this.btnRoom.Location = new System.Drawing.Point(267, 10);
            this.btnRoom.Name = "btnRoom";
            this.btnRoom.Size = new System.Drawing.Size(105, 30);
            this.btnRoom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRoom.TabIndex = 44;
            this.btnRoom.Text = "查看诊室";
            this.btnRoom.Click += new System.EventHandler(this.btnRoom_Click);
            // 
            // txtSearchDepartment
            // 
            this.txtSearchDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchDepartment.BackColor = System.Drawing.Color.White;
            this.txtSearchDepartment.Border.Class = "TextBoxBorder";
            this.txtSearchDepartment.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchDepartment.DisabledBackColor = System.Drawing.Color.White;
            this.txtSearchDepartment.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSearchDepartment.ForeColor = System.Drawing.Color.Black;
            this.txtSearchDepartment.Location = new System.Drawing.Point(643, 12);
            this.txtSearchDepartment.Name = "txtSearchDepartment";
            this.txtSearchDepartment.PreventEnterBeep = true;
            this.txtSearchDepartment.Size = new System.Drawing.Size(200, 26);
            this.txtSearchDepartment.TabIndex = 43;
            this.txtSearchDepartment.WatermarkText = "科室编号/科室名称";
            this.txtSearchDepartment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchDepartment_KeyUp);
            // 
            // btnClearDepartment
            // 
            this.btnClearDepartment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClearDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearDepartment.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnClearDepartment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClearDepartment.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearDepartment.Image = ((System.Drawing.Image)(resources.GetObject("btnClearDepartment.Image")));
            this.btnClearDepartment.ImageFixedSize = new System.Drawing.Size(28, 25);
            this.btnClearDepartment.Location = new System.Drawing.Point(935, 10);
            this.btnClearDepartment.Name = "btnClearDepartment";
            this.btnClearDepartment.Size = new System.Drawing.Size(80, 30);
            this.btnClearDepartment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClearDepartment.TabIndex = 42;
            this.btnClearDepartment.Text = "清空";
            this.btnClearDepartment.Click += new System.EventHandler(this.btnClearDepartment_Click);
            // 
            // btnSearchDepartment
            // 
            this.btnSearchDepartment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearchDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchDepartment.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnSearchDepartment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearchDepartment.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearchDepartment.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchDepartment.Image")));
            this.btnSearchDepartment.ImageFixedSize = new System.Drawing.Size(25, 25);
            this.btnSearchDepartment.Location = new System.Drawing.Point(849, 10);
            this.btnSearchDepartment.Name = "btnSearchDepartment";
            this.btnSearchDepartment.Size = new System.Drawing.Size(80, 30);
            this.btnSearchDepartment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearchDepartment.TabIndex = 41;
            this.btnSearchDepartment.Text = "检索";
            this.btnSearchDepartment.Click += new System.EventHandler(this.btnSearchDepartment_Click);
            // 
            // btnUpdateDepartment
            // 
            this.btnUpdateDepartment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdateDepartment.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnUpdateDepartment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdateDepartment.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdateDepartment.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateDepartment.Image")));
            this.btnUpdateDepartment.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnUpdateDepartment.Location = new System.Drawing.Point(95, 10);
            this.btnUpdateDepartment.Name = "btnUpdateDepartment";
            this.btnUpdateDepartment.Size = new System.Drawing.Size(80, 30);
            this.btnUpdateDepartment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdateDepartment.TabIndex = 38;
            this.btnUpdateDepartment.Text = "修改";
            this.btnUpdateDepartment.Click += new System.EventHandler(this.btnUpdateDepartment_Click);
            // 
            // btnDeleteDepartment
            // 
            this.btnDeleteDepartment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteDepartment.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnDeleteDepartment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteDepartment.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeleteDepartment.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteDepartment.Image")));
            this.btnDeleteDepartment.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnDeleteDepartment.Location = new System.Drawing.Point(181, 10);
            this.btnDeleteDepartment.Name = "btnDeleteDepartment";
            this.btnDeleteDepartment.Size = new System.Drawing.Size(80, 30);
            this.btnDeleteDepartment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteDepartment.TabIndex = 36;
            this.btnDeleteDepartment.Text = "删除";
            this.btnDeleteDepartment.Click += new System.EventHandler(this.btnDeleteDepartment_Click);
            // 
            // btnAddDepartment
            // 
            this.btnAddDepartment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddDepartment.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnAddDepartment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddDepartment.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddDepartment.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDepartment.Image")));
            this.btnAddDepartment.ImageFixedSize = new System.Drawing.Size(30, 25);
            this.btnAddDepartment.Location = new System.Drawing.Point(9, 10);
            this.btnAddDepartment.Name = "btnAddDepartment";
            this.btnAddDepartment.Size = new System.Drawing.Size(80, 30);
            this.btnAddDepartment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddDepartment.TabIndex = 37;
            this.btnAddDepartment.Text = "新增";
            this.btnAddDepartment.Click += new System.EventHandler(this.btnAddDepartment_Click);
            // 
            // metroTabItem6
            // 
            this.metroTabItem6.Checked = true;
            this.metroTabItem6.Name = "metroTabItem6";
            this.metroTabItem6.Panel = this.metroTabPanel6;
            this.metroTabItem6.Text = "科室维护";
            // 
            // metroTabItem1
            // 
            this.metroTabItem1.Name = "metroTabItem1";
            this.metroTabItem1.Panel = this.metroTabPanel1;
            this.metroTabItem1.Text = "人员维护";
            this.metroTabItem1.Click += new System.EventHandler(this.metroTabItem1_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "维护窗口";
            // 
            // metroTabItem7
            // 
            this.metroTabItem7.Checked = true;
            this.metroTabItem7.Name = "metroTabItem7";
            this.metroTabItem7.Text = "人员维护";
            // 
            // metroTabItem8
            // 
            this.metroTabItem8.Checked = true;
            this.metroTabItem8.Name = "metroTabItem8";
            this.metroTabItem8.Text = "诊室维护";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "位置";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 80;
            // 
            // ColID
            // 
            this.ColID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColID.DataPropertyName = "ID";
            this.ColID.HeaderText = "ID";
            this.ColID.Name = "ColID";
            this.ColID.ReadOnly = true;
            this.ColID.Visible = false;
            // 
            // ColDeptID
            // 
            this.ColDeptID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDeptID.DataPropertyName = "DepartmentID";
            this.ColDeptID.HeaderText = "科室编号";
            this.ColDeptID.MinimumWidth = 90;
            this.ColDeptID.Name = "ColDeptID";
            this.ColDeptID.ReadOnly = true;
            // 
            // ColDeptName
            // 
            this.ColDeptName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDeptName.DataPropertyName = "DepartmentName";
            this.ColDeptName.HeaderText = "科室名称";
            this.ColDeptName.MinimumWidth = 90;
            this.ColDeptName.Name = "ColDeptName";
            this.ColDeptName.ReadOnly = true;
            // 
            // ColDeptType
            // 
            this.ColDeptType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDeptType.DataPropertyName = "DepartmentType";
            this.ColDeptType.HeaderText = "科室类型";
            this.ColDeptType.MinimumWidth = 90;
            this.ColDeptType.Name = "ColDeptType";
            this.ColDeptType.ReadOnly = true;
            // 
            // ColDeptIntroduction
            // 
            this.ColDeptIntroduction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDeptIntroduction.DataPropertyName = "DepartIntroduction";
            this.ColDeptIntroduction.HeaderText = "科室简介";
            this.ColDeptIntroduction.MinimumWidth = 90;
            this.ColDeptIntroduction.Name = "ColDeptIntroduction";
            this.ColDeptIntroduction.ReadOnly = true;
            // 
            // ColNote
            // 
            this.ColNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColNote.DataPropertyName = "Note";
            this.ColNote.HeaderText = "备注";
            this.ColNote.MinimumWidth = 70;
            this.ColNote.Name = "ColNote";
            this.ColNote.ReadOnly = true;
            this.ColNote.Visible = false;
            // 
            // ColIsDrawbllod
            // 
            this.ColIsDrawbllod.DataPropertyName = "IsDrawbllod";
            this.ColIsDrawbllod.HeaderText = "是否导检模式开关";
            this.ColIsDrawbllod.Name = "ColIsDrawbllod";
            this.ColIsDrawbllod.ReadOnly = true;
            this.ColIsDrawbllod.Visible = false;
            // 
            // ColIsSexDrawbllod
            // 
            this.ColIsSexDrawbllod.DataPropertyName = "IsSexDrawbllod";
            this.ColIsSexDrawbllod.HeaderText = "取号模式下区分性别开关";
            this.ColIsSexDrawbllod.Name = "ColIsSexDrawbllod";
            this.ColIsSexDrawbllod.ReadOnly = true;
            this.ColIsSexDrawbllod.Visible = false;
            // 
            // ColStopFlag
            // 
            this.ColStopFlag.HeaderText = "启用标识";
            this.ColStopFlag.Name = "ColStopFlag";
            this.ColStopFlag.ReadOnly = true;
            // 
            // ColIsUseWaitTime
            // 
            this.ColIsUseWaitTime.DataPropertyName = "IsUseWaitTime";
            this.ColIsUseWaitTime.HeaderText = "检查时间开关";
            this.ColIsUseWaitTime.Name = "ColIsUseWaitTime";
            this.ColIsUseWaitTime.ReadOnly = true;
            this.ColIsUseWaitTime.Visible = false;
            // 
            // ColWaitTime
            // 
            this.ColWaitTime.DataPropertyName = "WaitTime";
            this.ColWaitTime.HeaderText = "等待时间";
            this.ColWaitTime.Name = "ColWaitTime";
            this.ColWaitTime.ReadOnly = true;
            this.ColWaitTime.Visible = false;
            // 
            // IsAdditionalTime
            // 
            this.IsAdditionalTime.DataPropertyName = "IsAdditionalTime";
            this.IsAdditionalTime.HeaderText = "附加时间开关";
            this.IsAdditionalTime.Name = "IsAdditionalTime";
            this.IsAdditionalTime.ReadOnly = true;
            this.IsAdditionalTime.Visible = false;
            // 
            // AdditionalTime
            // 
            this.AdditionalTime.DataPropertyName = "AdditionalTime";
            this.AdditionalTime.HeaderText = "附加时间";
            this.AdditionalTime.Name = "AdditionalTime";
            this.AdditionalTime.ReadOnly = true;
            this.AdditionalTime.Visible = false;
            // 
            // CheckItem
            // 
            this.CheckItem.DataPropertyName = "CheckItem";
            this.CheckItem.HeaderText = "检查内容";
            this.CheckItem.Name = "CheckItem";
            this.CheckItem.ReadOnly = true;
            this.CheckItem.Visible = false;
            // 
            // attention
            // 
            this.attention.DataPropertyName = "attention";
            this.attention.HeaderText = "注意事项";
            this.attention.Name = "attention";
            this.attention.ReadOnly = true;
            this.attention.Visible = false;
            // 
            // ColTips
            // 
            this.ColTips.DataPropertyName = "Tips";
            this.ColTips.HeaderText = "温馨提示";
            this.ColTips.Name = "ColTips";
            this.ColTips.ReadOnly = true;
            this.ColTips.Visible = false;
            // 
            // ColOrderFalg
            // 
            this.ColOrderFalg.DataPropertyName = "OrderFalg";
            this.ColOrderFalg.HeaderText = "OrderFalg";
            this.ColOrderFalg.Name = "ColOrderFalg";
            this.ColOrderFalg.ReadOnly = true;
            this.ColOrderFalg.Visible = false;
            // 
            // ColDateOrderFalg
            // 
            this.ColDateOrderFalg.DataPropertyName = "DateOrderFalg";
            this.ColDateOrderFalg.HeaderText = "DateOrderFalg";
            this.ColDateOrderFalg.Name = "ColDateOrderFalg";
            this.ColDateOrderFalg.ReadOnly = true;
            this.ColDateOrderFalg.Visible = false;
            // 
            // ColDepartmentNo
            // 
            this.ColDepartmentNo.DataPropertyName = "DepartmentNo";
            this.ColDepartmentNo.HeaderText = "DepartmentNo";
            this.ColDepartmentNo.Name = "ColDepartmentNo";
            this.ColDepartmentNo.ReadOnly = true;
            this.ColDepartmentNo.Visible = false;
            // 
            // frmDepartmentMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1026, 619);
            this.Controls.Add(this.metroShell1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDepartmentMaintain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmDepartmentMaintain_Load);
            this.metroShell1.ResumeLayout(false);
            this.metroShell1.PerformLayout();
            this.metroTabPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.metroTabPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepartment)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDepartment;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchDepartment;
        private DevComponents.DotNetBar.ButtonX btnClearDepartment;
        private DevComponents.DotNetBar.ButtonX btnSearchDepartment;
        private DevComponents.DotNetBar.ButtonX btnUpdateDepartment;
        private DevComponents.DotNetBar.ButtonX btnDeleteDepartment;
        private DevComponents.DotNetBar.ButtonX btnAddDepartment;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem6;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem7;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonX btnProject;
        private DevComponents.DotNetBar.ButtonX btnRoom;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEmployee;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.ButtonX btnSearchEmployee;
        private DevComponents.DotNetBar.ButtonX btnUpdateEmployee;
        private DevComponents.DotNetBar.ButtonX btnDeleteEmployee;
        private DevComponents.DotNetBar.ButtonX btnAddEmployee;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmployeeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDoctorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDoctorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmployeeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDoctorTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDepartmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDoctorSex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDoctorIntroduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmployeeNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsVisit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsAdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsRoomAdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDeptID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDeptName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDeptType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDeptIntroduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsDrawbllod;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsSexDrawbllod;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStopFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsUseWaitTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColWaitTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsAdditionalTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdditionalTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn attention;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTips;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOrderFalg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateOrderFalg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDepartmentNo;
    }
}
