namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmConfigs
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigs));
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
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.metroTabPanel2 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.tvConfigList = new System.Windows.Forms.TreeView();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtParamValue = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.txtDep = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtConfigName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.txtNote = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtDefaultValue = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnUpdateDepConfig = new DevComponents.DotNetBar.ButtonX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.btnSeach = new DevComponents.DotNetBar.ButtonX();
            this.btnDelDepConfig = new DevComponents.DotNetBar.ButtonX();
            this.txtSeach = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAddDepConfig = new DevComponents.DotNetBar.ButtonX();
            this.metroTabPanel6 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.dgDeptList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDeptID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDeptName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDeptType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDeptIntroduction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtDeptSearch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnDeptClear = new DevComponents.DotNetBar.ButtonX();
            this.btnDeptSearch = new DevComponents.DotNetBar.ButtonX();
            this.btnChangeDept = new DevComponents.DotNetBar.ButtonX();
            this.btnDeleteDept = new DevComponents.DotNetBar.ButtonX();
            this.btnAddDept = new DevComponents.DotNetBar.ButtonX();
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
            this.ColRoomAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRoomNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCallItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtRoomSearch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnRoomClear = new DevComponents.DotNetBar.ButtonX();
            this.btnChangeRoom = new DevComponents.DotNetBar.ButtonX();
            this.btnRoomSearch = new DevComponents.DotNetBar.ButtonX();
            this.btnDeleteRoom = new DevComponents.DotNetBar.ButtonX();
            this.btnAddRoom = new DevComponents.DotNetBar.ButtonX();
            this.metroTabPanel7 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.dgEmployeeList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColEmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDoctorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDoctorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEmployeeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDoctorTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDepartmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDoctorIntroduction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDoctorSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEmployeeNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsVisit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx12 = new DevComponents.DotNetBar.PanelEx();
            this.txtEmployeeSearch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnEmployeeClear = new DevComponents.DotNetBar.ButtonX();
            this.btnChangeEmployee = new DevComponents.DotNetBar.ButtonX();
            this.btnEmployeeSearch = new DevComponents.DotNetBar.ButtonX();
            this.btnDeleteEmployee = new DevComponents.DotNetBar.ButtonX();
            this.btnAddEmployee = new DevComponents.DotNetBar.ButtonX();
            this.metroTabItem2 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem6 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem7 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem8 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panelUserInfo = new DevComponents.DotNetBar.PanelEx();
            this.UserInfo = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.lblName = new DevComponents.DotNetBar.LabelItem();
            this.lblEmpType = new DevComponents.DotNetBar.LabelItem();
            this.lblDepartmentName = new DevComponents.DotNetBar.LabelItem();
            this.lblRoomName = new DevComponents.DotNetBar.LabelItem();
            this.lblDate = new DevComponents.DotNetBar.LabelItem();
            this.metroShell1.SuspendLayout();
            this.metroTabPanel2.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.metroTabPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDeptList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.metroTabPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRoomList)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.metroTabPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEmployeeList)).BeginInit();
            this.panelEx12.SuspendLayout();
            this.panelUserInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShell1.CanCustomize = false;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Controls.Add(this.metroTabPanel2);
            this.metroShell1.Controls.Add(this.metroTabPanel8);
            this.metroShell1.Controls.Add(this.metroTabPanel7);
            this.metroShell1.Controls.Add(this.metroTabPanel6);
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroShell1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTabItem2,
            this.metroTabItem6,
            this.metroTabItem7,
            this.metroTabItem8});
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.Location = new System.Drawing.Point(1, 1);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(798, 577);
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
            // 
            // metroTabPanel2
            // 
            this.metroTabPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel2.Controls.Add(this.panelEx6);
            this.metroTabPanel2.Controls.Add(this.panelEx2);
            this.metroTabPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel2.Location = new System.Drawing.Point(0, 64);
            this.metroTabPanel2.Name = "metroTabPanel2";
            this.metroTabPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.metroTabPanel2.Size = new System.Drawing.Size(798, 513);
            this.metroTabPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.TabIndex = 2;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.panelEx8);
            this.panelEx6.Controls.Add(this.panelEx4);
            this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx6.Location = new System.Drawing.Point(1, 51);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(796, 461);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 35;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.tvConfigList);
            this.panelEx8.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Padding = new System.Windows.Forms.Padding(1);
            this.panelEx8.Size = new System.Drawing.Size(539, 461);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 47;
            this.panelEx8.Text = "panelEx8";
            // 
            // tvConfigList
            // 
            this.tvConfigList.BackColor = System.Drawing.Color.White;
            this.tvConfigList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvConfigList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvConfigList.ForeColor = System.Drawing.Color.Black;
            this.tvConfigList.Location = new System.Drawing.Point(1, 1);
            this.tvConfigList.Name = "tvConfigList";
            this.tvConfigList.Size = new System.Drawing.Size(537, 459);
            this.tvConfigList.TabIndex = 46;
            this.tvConfigList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvConfigList_AfterSelect);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.txtParamValue);
            this.panelEx4.Controls.Add(this.txtDep);
            this.panelEx4.Controls.Add(this.labelX5);
            this.panelEx4.Controls.Add(this.txtConfigName);
            this.panelEx4.Controls.Add(this.lblMsg);
            this.panelEx4.Controls.Add(this.btnSave);
            this.panelEx4.Controls.Add(this.txtNote);
            this.panelEx4.Controls.Add(this.labelX3);
            this.panelEx4.Controls.Add(this.txtDefaultValue);
            this.panelEx4.Controls.Add(this.labelX2);
            this.panelEx4.Controls.Add(this.labelX1);
            this.panelEx4.Controls.Add(this.labelX4);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx4.Location = new System.Drawing.Point(539, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(257, 461);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 23;
            // 
            // txtParamValue
            // 
            this.txtParamValue.BackgroundStyle.Class = "RichTextBoxBorder";
            this.txtParamValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtParamValue.ForeColor = System.Drawing.Color.Black;
            this.txtParamValue.Location = new System.Drawing.Point(87, 104);
            this.txtParamValue.Name = "txtParamValue";
            this.txtParamValue.Rtf = resources.GetString("txtParamValue.Rtf");
            this.txtParamValue.Size = new System.Drawing.Size(150, 50);
            this.txtParamValue.TabIndex = 18;
            // 
            // txtDep
            // 
            this.txtDep.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtDep.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtDep.DisplayMember = "Text";
            this.txtDep.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtDep.ForeColor = System.Drawing.Color.Black;
            this.txtDep.FormattingEnabled = true;
            this.txtDep.ItemHeight = 21;
            this.txtDep.Location = new System.Drawing.Point(87, 71);
            this.txtDep.Name = "txtDep";
            this.txtDep.Size = new System.Drawing.Size(150, 27);
            this.txtDep.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtDep.TabIndex = 17;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(2, 41);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(84, 23);
            this.labelX5.TabIndex = 11;
            this.labelX5.Text = "配置名称 ：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtConfigName
            // 
            this.txtConfigName.BackColor = System.Drawing.Color.White;
            this.txtConfigName.Border.Class = "TextBoxBorder";
            this.txtConfigName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtConfigName.DisabledBackColor = System.Drawing.Color.White;
            this.txtConfigName.Enabled = false;
            this.txtConfigName.ForeColor = System.Drawing.Color.Black;
            this.txtConfigName.Location = new System.Drawing.Point(87, 39);
            this.txtConfigName.Name = "txtConfigName";
            this.txtConfigName.PreventEnterBeep = true;
            this.txtConfigName.Size = new System.Drawing.Size(150, 26);
            this.txtConfigName.TabIndex = 10;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(24, 11);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(209, 23);
            this.lblMsg.TabIndex = 9;
            this.lblMsg.Text = "注：只能对科室参数做配置操作";
            this.lblMsg.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(87, 422);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtNote
            // 
            this.txtNote.BackgroundStyle.Class = "RichTextBoxBorder";
            this.txtNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNote.ForeColor = System.Drawing.Color.Black;
            this.txtNote.Location = new System.Drawing.Point(87, 216);
            this.txtNote.Name = "txtNote";
            this.txtNote.Rtf = resources.GetString("txtNote.Rtf");
            this.txtNote.Size = new System.Drawing.Size(150, 200);
            this.txtNote.TabIndex = 4;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(31, 214);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(55, 23);
            this.labelX3.TabIndex = 8;
            this.labelX3.Text = "说明 ：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDefaultValue
            // 
            this.txtDefaultValue.BackgroundStyle.Class = "RichTextBoxBorder";
            this.txtDefaultValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDefaultValue.Enabled = false;
            this.txtDefaultValue.ForeColor = System.Drawing.Color.Black;
            this.txtDefaultValue.Location = new System.Drawing.Point(87, 160);
            this.txtDefaultValue.Name = "txtDefaultValue";
            this.txtDefaultValue.Rtf = resources.GetString("txtDefaultValue.Rtf");
            this.txtDefaultValue.Size = new System.Drawing.Size(150, 50);
            this.txtDefaultValue.TabIndex = 3;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(17, 105);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(69, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "参数值 ：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(31, 73);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(55, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "科室 ：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(17, 159);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(69, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "默认值 ：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btnUpdateDepConfig);
            this.panelEx2.Controls.Add(this.btnClear);
            this.panelEx2.Controls.Add(this.btnSeach);
            this.panelEx2.Controls.Add(this.btnDelDepConfig);
            this.panelEx2.Controls.Add(this.txtSeach);
            this.panelEx2.Controls.Add(this.btnAddDepConfig);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(796, 50);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // btnUpdateDepConfig
            // 
            this.btnUpdateDepConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdateDepConfig.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnUpdateDepConfig.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdateDepConfig.Enabled = false;
            this.btnUpdateDepConfig.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateDepConfig.Image")));
            this.btnUpdateDepConfig.Location = new System.Drawing.Point(181, 10);
            this.btnUpdateDepConfig.Name = "btnUpdateDepConfig";
            this.btnUpdateDepConfig.Size = new System.Drawing.Size(80, 30);
            this.btnUpdateDepConfig.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdateDepConfig.TabIndex = 0;
            this.btnUpdateDepConfig.Text = "修改";
            this.btnUpdateDepConfig.Click += new System.EventHandler(this.btnUpdateDepConfig_Click);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.Location = new System.Drawing.Point(709, 10);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 30);
            this.btnClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSeach
            // 
            this.btnSeach.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSeach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeach.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnSeach.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSeach.Image = ((System.Drawing.Image)(resources.GetObject("btnSeach.Image")));
            this.btnSeach.Location = new System.Drawing.Point(623, 10);
            this.btnSeach.Name = "btnSeach";
            this.btnSeach.Size = new System.Drawing.Size(80, 30);
            this.btnSeach.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSeach.TabIndex = 1;
            this.btnSeach.Text = "检索";
            this.btnSeach.Click += new System.EventHandler(this.btnSeach_Click);
            // 
            // btnDelDepConfig
            // 
            this.btnDelDepConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelDepConfig.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnDelDepConfig.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelDepConfig.Enabled = false;
            this.btnDelDepConfig.Image = ((System.Drawing.Image)(resources.GetObject("btnDelDepConfig.Image")));
            this.btnDelDepConfig.Location = new System.Drawing.Point(95, 10);
            this.btnDelDepConfig.Name = "btnDelDepConfig";
            this.btnDelDepConfig.Size = new System.Drawing.Size(80, 30);
            this.btnDelDepConfig.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelDepConfig.TabIndex = 0;
            this.btnDelDepConfig.Text = "删除";
            this.btnDelDepConfig.Click += new System.EventHandler(this.btnDelDepConfig_Click);
            // 
            // txtSeach
            // 
            this.txtSeach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSeach.BackColor = System.Drawing.Color.White;
            this.txtSeach.Border.Class = "TextBoxBorder";
            this.txtSeach.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSeach.DisabledBackColor = System.Drawing.Color.White;
            this.txtSeach.ForeColor = System.Drawing.Color.Black;
            this.txtSeach.Location = new System.Drawing.Point(417, 12);
            this.txtSeach.Name = "txtSeach";
            this.txtSeach.PreventEnterBeep = true;
            this.txtSeach.Size = new System.Drawing.Size(200, 26);
            this.txtSeach.TabIndex = 0;
            this.txtSeach.WatermarkText = "配置名称/科室名称";
            this.txtSeach.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeach_KeyDown);
            // 
            // btnAddDepConfig
            // 
            this.btnAddDepConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddDepConfig.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnAddDepConfig.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddDepConfig.Enabled = false;
            this.btnAddDepConfig.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDepConfig.Image")));
            this.btnAddDepConfig.Location = new System.Drawing.Point(9, 10);
            this.btnAddDepConfig.Name = "btnAddDepConfig";
            this.btnAddDepConfig.Size = new System.Drawing.Size(80, 30);
            this.btnAddDepConfig.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddDepConfig.TabIndex = 0;
            this.btnAddDepConfig.Text = "新增";
            this.btnAddDepConfig.Click += new System.EventHandler(this.btnAddDepConfig_Click);
            // 
            // metroTabPanel6
            // 
            this.metroTabPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel6.Controls.Add(this.dgDeptList);
            this.metroTabPanel6.Controls.Add(this.panelEx1);
            this.metroTabPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroTabPanel6.Location = new System.Drawing.Point(0, 64);
            this.metroTabPanel6.Name = "metroTabPanel6";
            this.metroTabPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.metroTabPanel6.Size = new System.Drawing.Size(798, 513);
            this.metroTabPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel6.TabIndex = 6;
            this.metroTabPanel6.Visible = false;
            // 
            // dgDeptList
            // 
            this.dgDeptList.AllowUserToAddRows = false;
            this.dgDeptList.AllowUserToDeleteRows = false;
            this.dgDeptList.AllowUserToResizeRows = false;
            this.dgDeptList.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgDeptList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDeptList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDeptList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDeptList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColID,
            this.ColDeptID,
            this.ColDeptName,
            this.ColDeptType,
            this.ColDeptIntroduction,
            this.ColNote});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDeptList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgDeptList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDeptList.EnableHeadersVisualStyles = false;
            this.dgDeptList.GridColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.dgDeptList.HighlightSelectedColumnHeaders = false;
            this.dgDeptList.Location = new System.Drawing.Point(1, 51);
            this.dgDeptList.MultiSelect = false;
            this.dgDeptList.Name = "dgDeptList";
            this.dgDeptList.PaintEnhancedSelection = false;
            this.dgDeptList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDeptList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgDeptList.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgDeptList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgDeptList.RowTemplate.Height = 23;
            this.dgDeptList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDeptList.ShowCellToolTips = false;
            this.dgDeptList.Size = new System.Drawing.Size(796, 461);
            this.dgDeptList.TabIndex = 31;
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
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtDeptSearch);
            this.panelEx1.Controls.Add(this.btnDeptClear);
            this.panelEx1.Controls.Add(this.btnDeptSearch);
            this.panelEx1.Controls.Add(this.btnChangeDept);
            this.panelEx1.Controls.Add(this.btnDeleteDept);
            this.panelEx1.Controls.Add(this.btnAddDept);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(796, 50);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 97;
            // 
            // txtDeptSearch
            // 
            this.txtDeptSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeptSearch.BackColor = System.Drawing.Color.White;
            this.txtDeptSearch.Border.Class = "TextBoxBorder";
            this.txtDeptSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDeptSearch.DisabledBackColor = System.Drawing.Color.White;
            this.txtDeptSearch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDeptSearch.ForeColor = System.Drawing.Color.Black;
            this.txtDeptSearch.Location = new System.Drawing.Point(417, 12);
            this.txtDeptSearch.Name = "txtDeptSearch";
            this.txtDeptSearch.PreventEnterBeep = true;
            this.txtDeptSearch.Size = new System.Drawing.Size(200, 26);
            this.txtDeptSearch.TabIndex = 43;
            this.txtDeptSearch.WatermarkText = "科室编号/科室名称";
            this.txtDeptSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDeptSearch_KeyUp);
            // 
            // btnDeptClear
            // 
            this.btnDeptClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeptClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeptClear.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnDeptClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeptClear.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeptClear.Image = ((System.Drawing.Image)(resources.GetObject("btnDeptClear.Image")));
            this.btnDeptClear.Location = new System.Drawing.Point(709, 10);
            this.btnDeptClear.Name = "btnDeptClear";
            this.btnDeptClear.Size = new System.Drawing.Size(80, 30);
            this.btnDeptClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeptClear.TabIndex = 42;
            this.btnDeptClear.Text = "清空";
            this.btnDeptClear.Click += new System.EventHandler(this.btnDeptClear_Click);
            // 
            // btnDeptSearch
            // 
            this.btnDeptSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeptSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeptSearch.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnDeptSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeptSearch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeptSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnDeptSearch.Image")));
            this.btnDeptSearch.Location = new System.Drawing.Point(623, 10);
            this.btnDeptSearch.Name = "btnDeptSearch";
            this.btnDeptSearch.Size = new System.Drawing.Size(80, 30);
            this.btnDeptSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeptSearch.TabIndex = 41;
            this.btnDeptSearch.Text = "检索";
            this.btnDeptSearch.Click += new System.EventHandler(this.btnDeptSearch_Click);
            // 
            // btnChangeDept
            // 
            this.btnChangeDept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChangeDept.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnChangeDept.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChangeDept.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChangeDept.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeDept.Image")));
            this.btnChangeDept.Location = new System.Drawing.Point(95, 10);
            this.btnChangeDept.Name = "btnChangeDept";
            this.btnChangeDept.Size = new System.Drawing.Size(80, 30);
            this.btnChangeDept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChangeDept.TabIndex = 38;
            this.btnChangeDept.Text = "修改";
            this.btnChangeDept.Click += new System.EventHandler(this.btnChangeDept_Click);
            // 
            // btnDeleteDept
            // 
            this.btnDeleteDept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteDept.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnDeleteDept.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteDept.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeleteDept.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteDept.Image")));
            this.btnDeleteDept.Location = new System.Drawing.Point(181, 10);
            this.btnDeleteDept.Name = "btnDeleteDept";
            this.btnDeleteDept.Size = new System.Drawing.Size(80, 30);
            this.btnDeleteDept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteDept.TabIndex = 36;
            this.btnDeleteDept.Text = "删除";
            this.btnDeleteDept.Click += new System.EventHandler(this.btnDeleteDept_Click);
            // 
            // btnAddDept
            // 
            this.btnAddDept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddDept.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnAddDept.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddDept.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddDept.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDept.Image")));
            this.btnAddDept.Location = new System.Drawing.Point(9, 10);
            this.btnAddDept.Name = "btnAddDept";
            this.btnAddDept.Size = new System.Drawing.Size(80, 30);
            this.btnAddDept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddDept.TabIndex = 37;
            this.btnAddDept.Text = "新增";
            this.btnAddDept.Click += new System.EventHandler(this.btnAddDept_Click);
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
            this.metroTabPanel8.Size = new System.Drawing.Size(798, 513);
            this.metroTabPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel8.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel8.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel8.TabIndex = 8;
            this.metroTabPanel8.Visible = false;
            // 
            // dgRoomList
            // 
            this.dgRoomList.AllowUserToAddRows = false;
            this.dgRoomList.AllowUserToDeleteRows = false;
            this.dgRoomList.AllowUserToResizeRows = false;
            this.dgRoomList.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgRoomList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgRoomList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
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
            this.ColRoomAddress,
            this.ColRoomNote,
            this.ColCallItem});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgRoomList.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgRoomList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgRoomList.EnableHeadersVisualStyles = false;
            this.dgRoomList.GridColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.dgRoomList.HighlightSelectedColumnHeaders = false;
            this.dgRoomList.Location = new System.Drawing.Point(1, 51);
            this.dgRoomList.MultiSelect = false;
            this.dgRoomList.Name = "dgRoomList";
            this.dgRoomList.PaintEnhancedSelection = false;
            this.dgRoomList.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgRoomList.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgRoomList.RowHeadersVisible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            this.dgRoomList.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgRoomList.RowTemplate.Height = 23;
            this.dgRoomList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgRoomList.ShowCellToolTips = false;
            this.dgRoomList.Size = new System.Drawing.Size(796, 461);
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
            this.ColRoomID.MinimumWidth = 100;
            this.ColRoomID.Name = "ColRoomID";
            this.ColRoomID.ReadOnly = true;
            this.ColRoomID.Visible = false;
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
            // 
            // ColRoomDeptID
            // 
            this.ColRoomDeptID.DataPropertyName = "DepartmentID";
            this.ColRoomDeptID.HeaderText = "科室编号";
            this.ColRoomDeptID.MinimumWidth = 100;
            this.ColRoomDeptID.Name = "ColRoomDeptID";
            this.ColRoomDeptID.ReadOnly = true;
            // 
            // ColRoomDeptName
            // 
            this.ColRoomDeptName.DataPropertyName = "DepartmentName";
            this.ColRoomDeptName.HeaderText = "科室名称";
            this.ColRoomDeptName.MinimumWidth = 100;
            this.ColRoomDeptName.Name = "ColRoomDeptName";
            this.ColRoomDeptName.ReadOnly = true;
            // 
            // ColRoomModelID
            // 
            this.ColRoomModelID.HeaderText = "模式标识";
            this.ColRoomModelID.MinimumWidth = 100;
            this.ColRoomModelID.Name = "ColRoomModelID";
            this.ColRoomModelID.ReadOnly = true;
            // 
            // ColRoomStopFlag
            // 
            this.ColRoomStopFlag.HeaderText = "停诊标识";
            this.ColRoomStopFlag.MinimumWidth = 100;
            this.ColRoomStopFlag.Name = "ColRoomStopFlag";
            this.ColRoomStopFlag.ReadOnly = true;
            // 
            // ColRoomIsShowOrdinary
            // 
            this.ColRoomIsShowOrdinary.HeaderText = "是否显示普通号";
            this.ColRoomIsShowOrdinary.MinimumWidth = 150;
            this.ColRoomIsShowOrdinary.Name = "ColRoomIsShowOrdinary";
            this.ColRoomIsShowOrdinary.ReadOnly = true;
            this.ColRoomIsShowOrdinary.Width = 150;
            // 
            // ColRoomAddress
            // 
            this.ColRoomAddress.DataPropertyName = "HisRoomNo";
            this.ColRoomAddress.HeaderText = "HIS窗口号";
            this.ColRoomAddress.MinimumWidth = 120;
            this.ColRoomAddress.Name = "ColRoomAddress";
            this.ColRoomAddress.ReadOnly = true;
            this.ColRoomAddress.Width = 120;
            // 
            // ColRoomNote
            // 
            this.ColRoomNote.DataPropertyName = "Note";
            this.ColRoomNote.HeaderText = "备注";
            this.ColRoomNote.MinimumWidth = 70;
            this.ColRoomNote.Name = "ColRoomNote";
            this.ColRoomNote.ReadOnly = true;
            // 
            // ColCallItem
            // 
            this.ColCallItem.HeaderText = "显示诊室名";
            this.ColCallItem.Name = "ColCallItem";
            this.ColCallItem.ReadOnly = true;
            this.ColCallItem.Width = 110;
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
            this.panelEx3.Size = new System.Drawing.Size(796, 50);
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
            this.txtRoomSearch.Location = new System.Drawing.Point(417, 12);
            this.txtRoomSearch.Name = "txtRoomSearch";
            this.txtRoomSearch.PreventEnterBeep = true;
            this.txtRoomSearch.Size = new System.Drawing.Size(200, 26);
            this.txtRoomSearch.TabIndex = 40;
            this.txtRoomSearch.WatermarkText = "科室名称/诊室名称";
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
            this.btnRoomClear.Location = new System.Drawing.Point(709, 10);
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
            this.btnRoomSearch.Location = new System.Drawing.Point(623, 10);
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
            this.btnAddRoom.Location = new System.Drawing.Point(9, 10);
            this.btnAddRoom.Name = "btnAddRoom";
            this.btnAddRoom.Size = new System.Drawing.Size(80, 30);
            this.btnAddRoom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddRoom.TabIndex = 38;
            this.btnAddRoom.Text = "新增";
            this.btnAddRoom.Click += new System.EventHandler(this.btnAddRoom_Click);
            // 
            // metroTabPanel7
            // 
            this.metroTabPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel7.Controls.Add(this.dgEmployeeList);
            this.metroTabPanel7.Controls.Add(this.panelEx12);
            this.metroTabPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroTabPanel7.Location = new System.Drawing.Point(0, 64);
            this.metroTabPanel7.Name = "metroTabPanel7";
            this.metroTabPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.metroTabPanel7.Size = new System.Drawing.Size(798, 513);
            this.metroTabPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel7.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel7.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel7.TabIndex = 7;
            this.metroTabPanel7.Visible = false;
            // 
            // dgEmployeeList
            // 
            this.dgEmployeeList.AllowUserToAddRows = false;
            this.dgEmployeeList.AllowUserToDeleteRows = false;
            this.dgEmployeeList.AllowUserToResizeRows = false;
            this.dgEmployeeList.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgEmployeeList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEmployeeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgEmployeeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEmployeeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColEmployeeID,
            this.ColDoctorID,
            this.ColDoctorName,
            this.ColEmployeeType,
            this.ColDoctorTitle,
            this.ColDepartmentID,
            this.ColDepartmentName,
            this.ColDoctorIntroduction,
            this.ColDoctorSex,
            this.ColEmployeeNote,
            this.ColPassword,
            this.ColIsVisit});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgEmployeeList.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgEmployeeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgEmployeeList.EnableHeadersVisualStyles = false;
            this.dgEmployeeList.GridColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.dgEmployeeList.HighlightSelectedColumnHeaders = false;
            this.dgEmployeeList.Location = new System.Drawing.Point(1, 51);
            this.dgEmployeeList.MultiSelect = false;
            this.dgEmployeeList.Name = "dgEmployeeList";
            this.dgEmployeeList.PaintEnhancedSelection = false;
            this.dgEmployeeList.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEmployeeList.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgEmployeeList.RowHeadersVisible = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            this.dgEmployeeList.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgEmployeeList.RowTemplate.Height = 23;
            this.dgEmployeeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEmployeeList.ShowCellToolTips = false;
            this.dgEmployeeList.Size = new System.Drawing.Size(796, 461);
            this.dgEmployeeList.TabIndex = 32;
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
            this.ColDoctorID.Width = 70;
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
            this.ColDoctorName.Width = 80;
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
            // panelEx12
            // 
            this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx12.Controls.Add(this.txtEmployeeSearch);
            this.panelEx12.Controls.Add(this.btnEmployeeClear);
            this.panelEx12.Controls.Add(this.btnChangeEmployee);
            this.panelEx12.Controls.Add(this.btnEmployeeSearch);
            this.panelEx12.Controls.Add(this.btnDeleteEmployee);
            this.panelEx12.Controls.Add(this.btnAddEmployee);
            this.panelEx12.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx12.Location = new System.Drawing.Point(1, 1);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(796, 50);
            this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx12.Style.GradientAngle = 90;
            this.panelEx12.TabIndex = 52;
            // 
            // txtEmployeeSearch
            // 
            this.txtEmployeeSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmployeeSearch.BackColor = System.Drawing.Color.White;
            this.txtEmployeeSearch.Border.Class = "TextBoxBorder";
            this.txtEmployeeSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmployeeSearch.DisabledBackColor = System.Drawing.Color.White;
            this.txtEmployeeSearch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEmployeeSearch.ForeColor = System.Drawing.Color.Black;
            this.txtEmployeeSearch.Location = new System.Drawing.Point(417, 12);
            this.txtEmployeeSearch.Name = "txtEmployeeSearch";
            this.txtEmployeeSearch.PreventEnterBeep = true;
            this.txtEmployeeSearch.Size = new System.Drawing.Size(200, 26);
            this.txtEmployeeSearch.TabIndex = 40;
            this.txtEmployeeSearch.WatermarkText = "工号/姓名/科室编号";
            this.txtEmployeeSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyUp);
            // 
            // btnEmployeeClear
            // 
            this.btnEmployeeClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEmployeeClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmployeeClear.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnEmployeeClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEmployeeClear.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEmployeeClear.Image = ((System.Drawing.Image)(resources.GetObject("btnEmployeeClear.Image")));
            this.btnEmployeeClear.Location = new System.Drawing.Point(709, 10);
            this.btnEmployeeClear.Name = "btnEmployeeClear";
            this.btnEmployeeClear.Size = new System.Drawing.Size(80, 30);
            this.btnEmployeeClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEmployeeClear.TabIndex = 39;
            this.btnEmployeeClear.Text = "清空";
            this.btnEmployeeClear.Click += new System.EventHandler(this.btnEmployeeClear_Click);
            // 
            // btnChangeEmployee
            // 
            this.btnChangeEmployee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChangeEmployee.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnChangeEmployee.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChangeEmployee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChangeEmployee.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeEmployee.Image")));
            this.btnChangeEmployee.Location = new System.Drawing.Point(95, 10);
            this.btnChangeEmployee.Name = "btnChangeEmployee";
            this.btnChangeEmployee.Size = new System.Drawing.Size(80, 30);
            this.btnChangeEmployee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChangeEmployee.TabIndex = 39;
            this.btnChangeEmployee.Text = "修改";
            this.btnChangeEmployee.Click += new System.EventHandler(this.btnChangeEmployee_Click);
            // 
            // btnEmployeeSearch
            // 
            this.btnEmployeeSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEmployeeSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmployeeSearch.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnEmployeeSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEmployeeSearch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEmployeeSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnEmployeeSearch.Image")));
            this.btnEmployeeSearch.Location = new System.Drawing.Point(623, 10);
            this.btnEmployeeSearch.Name = "btnEmployeeSearch";
            this.btnEmployeeSearch.Size = new System.Drawing.Size(80, 30);
            this.btnEmployeeSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEmployeeSearch.TabIndex = 38;
            this.btnEmployeeSearch.Text = "检索";
            this.btnEmployeeSearch.Click += new System.EventHandler(this.btnEmployeeSearch_Click);
            // 
            // btnDeleteEmployee
            // 
            this.btnDeleteEmployee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteEmployee.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnDeleteEmployee.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteEmployee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeleteEmployee.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteEmployee.Image")));
            this.btnDeleteEmployee.Location = new System.Drawing.Point(181, 10);
            this.btnDeleteEmployee.Name = "btnDeleteEmployee";
            this.btnDeleteEmployee.Size = new System.Drawing.Size(80, 30);
            this.btnDeleteEmployee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteEmployee.TabIndex = 37;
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
            this.btnAddEmployee.Location = new System.Drawing.Point(9, 10);
            this.btnAddEmployee.Name = "btnAddEmployee";
            this.btnAddEmployee.Size = new System.Drawing.Size(80, 30);
            this.btnAddEmployee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddEmployee.TabIndex = 38;
            this.btnAddEmployee.Text = "新增";
            this.btnAddEmployee.Click += new System.EventHandler(this.btnAddEmployee_Click);
            // 
            // metroTabItem2
            // 
            this.metroTabItem2.Checked = true;
            this.metroTabItem2.Name = "metroTabItem2";
            this.metroTabItem2.Panel = this.metroTabPanel2;
            this.metroTabItem2.Text = "系统参数配置";
            // 
            // metroTabItem6
            // 
            this.metroTabItem6.Name = "metroTabItem6";
            this.metroTabItem6.Panel = this.metroTabPanel6;
            this.metroTabItem6.Text = "科室维护";
            this.metroTabItem6.Click += new System.EventHandler(this.metroTabItem6_Click);
            // 
            // metroTabItem7
            // 
            this.metroTabItem7.Name = "metroTabItem7";
            this.metroTabItem7.Panel = this.metroTabPanel7;
            this.metroTabItem7.Text = "人员维护";
            this.metroTabItem7.Click += new System.EventHandler(this.metroTabItem7_Click);
            // 
            // metroTabItem8
            // 
            this.metroTabItem8.Name = "metroTabItem8";
            this.metroTabItem8.Panel = this.metroTabPanel8;
            this.metroTabItem8.Text = "诊室维护";
            this.metroTabItem8.Click += new System.EventHandler(this.metroTabItem8_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "配置窗口";
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(1, 115, 199));
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // panelUserInfo
            // 
            this.panelUserInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelUserInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelUserInfo.Controls.Add(this.UserInfo);
            this.panelUserInfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelUserInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUserInfo.Location = new System.Drawing.Point(1, 578);
            this.panelUserInfo.Name = "panelUserInfo";
            this.panelUserInfo.Size = new System.Drawing.Size(798, 21);
            this.panelUserInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelUserInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelUserInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelUserInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelUserInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelUserInfo.Style.GradientAngle = 90;
            this.panelUserInfo.TabIndex = 1;
            // 
            // UserInfo
            // 
            this.UserInfo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.UserInfo.Size = new System.Drawing.Size(798, 21);
            this.UserInfo.TabIndex = 14;
            this.UserInfo.Text = "metroStatusBar1";
            // 
            // lblName
            // 
            this.lblName.Name = "lblName";
            this.lblName.Text = "示例用户";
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
            // 
            // frmConfigs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.metroShell1);
            this.Controls.Add(this.panelUserInfo);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmConfigs_Load);
            this.metroShell1.ResumeLayout(false);
            this.metroShell1.PerformLayout();
            this.metroTabPanel2.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.metroTabPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDeptList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.metroTabPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgRoomList)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.metroTabPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgEmployeeList)).EndInit();
            this.panelEx12.ResumeLayout(false);
            this.panelUserInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel2;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnAddDepConfig;
        private DevComponents.DotNetBar.ButtonX btnUpdateDepConfig;
        private DevComponents.DotNetBar.ButtonX btnDelDepConfig;
        private DevComponents.DotNetBar.ButtonX btnSeach;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSeach;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx txtDefaultValue;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private System.Windows.Forms.TreeView tvConfigList;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx txtNote;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtConfigName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtDep;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx txtParamValue;
        private DevComponents.DotNetBar.PanelEx panelUserInfo;
        private DevComponents.DotNetBar.Metro.MetroStatusBar UserInfo;
        public DevComponents.DotNetBar.LabelItem lblName;
        public DevComponents.DotNetBar.LabelItem lblEmpType;
        public DevComponents.DotNetBar.LabelItem lblDepartmentName;
        public DevComponents.DotNetBar.LabelItem lblRoomName;
        private DevComponents.DotNetBar.LabelItem lblDate;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel6;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem6;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel7;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnChangeDept;
        private DevComponents.DotNetBar.ButtonX btnDeleteDept;
        private DevComponents.DotNetBar.ButtonX btnAddDept;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDeptList;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgEmployeeList;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEmployeeSearch;
        private DevComponents.DotNetBar.ButtonX btnEmployeeClear;
        private DevComponents.DotNetBar.ButtonX btnChangeEmployee;
        private DevComponents.DotNetBar.ButtonX btnEmployeeSearch;
        private DevComponents.DotNetBar.ButtonX btnDeleteEmployee;
        private DevComponents.DotNetBar.ButtonX btnAddEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDeptID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDeptName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDeptType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDeptIntroduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNote;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDeptSearch;
        private DevComponents.DotNetBar.ButtonX btnDeptClear;
        private DevComponents.DotNetBar.ButtonX btnDeptSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmployeeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDoctorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDoctorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmployeeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDoctorTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDepartmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDoctorIntroduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDoctorSex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmployeeNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsVisit;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIDRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomDeptID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomDeptName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomModelID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomStopFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomIsShowOrdinary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRoomNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCallItem;
    }
}
