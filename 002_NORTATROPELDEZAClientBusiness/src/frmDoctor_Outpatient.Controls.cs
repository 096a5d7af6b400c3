namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmDoctor_Outpatient
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDoctor_Outpatient));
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
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.metroTabPanel1 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.btnAppointmentCall = new DevComponents.DotNetBar.ButtonItem();
            this.btnCall = new DevComponents.DotNetBar.ButtonItem();
            this.btnTreatmentEnd = new DevComponents.DotNetBar.ButtonItem();
            this.btnPass = new DevComponents.DotNetBar.ButtonItem();
            this.btnTransferTreatment = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemind = new DevComponents.DotNetBar.ButtonItem();
            this.btnReLogin1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnClose1 = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabPanel3 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroToolbar3 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.btnSetPassword = new DevComponents.DotNetBar.ButtonItem();
            this.btnReLogin2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnClose2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnStop = new DevComponents.DotNetBar.ButtonItem();
            this.btnStart = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableConfig = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabPanel2 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroToolbar2 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.btnBacthAppointmentCall = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnBatchTransferTreatment = new DevComponents.DotNetBar.ButtonItem();
            this.mtiCheckin = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem1 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mtiSytem = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.txtSearch = new DevComponents.DotNetBar.TextBoxItem();
            this.btnSeach = new DevComponents.DotNetBar.ButtonItem();
            this.txtCallTip = new DevComponents.DotNetBar.LabelItem();
            this.btnCallAgain = new DevComponents.DotNetBar.ButtonItem();
            this.buttoniteml = new DevComponents.DotNetBar.ButtonItem();
            this.panelUserInfo = new DevComponents.DotNetBar.PanelEx();
            this.UserInfo = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.lblName = new DevComponents.DotNetBar.LabelItem();
            this.lblEmpType = new DevComponents.DotNetBar.LabelItem();
            this.lblDepartmentName = new DevComponents.DotNetBar.LabelItem();
            this.lblRoomName = new DevComponents.DotNetBar.LabelItem();
            this.lblDate = new DevComponents.DotNetBar.LabelItem();
            this.stcQueue = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgQueueAll = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColAllCheck = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.ColStateID1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllQueueID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllPrintQueueNO = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllPatiInfoName = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.EntryName = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColSerialNumber1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllDoctorID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllDoctorName = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllRoomID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllRoomName = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllDepartmentID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllDepartmentName = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllStateName = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column2 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Note = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllAppointmentTime = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column3 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column4 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllRsrctypeID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.panelTipTree = new DevComponents.DotNetBar.PanelEx();
            this.txtBoxTree = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.stiAll = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgSeach = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewCheckBoxXColumn4 = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.dataGridViewLabelXColumn5 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn21 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn37 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn49 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.EntryName4 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColSerialNumber5 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn51 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn52 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn53 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn54 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn55 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn56 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn57 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn58 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn59 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn60 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column11 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column12 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn61 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColQueueSeachRsrctypeID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.stiQueueSeach = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgQueuePass = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewCheckBoxXColumn3 = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.dataGridViewLabelXColumn33 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn34 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn35 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn36 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.EntryName3 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColSerialNumber4 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn38 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn39 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn40 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn41 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn42 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn43 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn44 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn45 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn46 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn47 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column9 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column10 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn48 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColQueuePassRsrctypeID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.stiQueuePass = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgQueueOld = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewCheckBoxXColumn2 = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.dataGridViewLabelXColumn17 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn18 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn19 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn20 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.EntryName2 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColSerialNumber3 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn22 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn23 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn24 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn25 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn26 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn27 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn28 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn29 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn30 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn31 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column7 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn32 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column8 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColQueueOldRsrctypeID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.stiQueueOld = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgCheckIn = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewCheckBoxXColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.dataGridViewLabelXColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn2 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn3 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn4 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.EntryName1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColSerialNumber2 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn6 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn7 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn8 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn9 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn10 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn11 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn12 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn13 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn14 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn15 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn16 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column5 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Column6 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColCheckInRsrctypeID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.stiQueueing = new DevComponents.DotNetBar.SuperTabItem();
            this.pelQueueTypeChange = new DevComponents.DotNetBar.PanelEx();
            this.pelCheck = new DevComponents.DotNetBar.PanelEx();
            this.rdNotIsOrdinary = new System.Windows.Forms.RadioButton();
            this.rdIsOrdinary = new System.Windows.Forms.RadioButton();
            this.lblText = new DevComponents.DotNetBar.LabelX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.metroShell1.SuspendLayout();
            this.metroTabPanel1.SuspendLayout();
            this.metroTabPanel3.SuspendLayout();
            this.metroTabPanel2.SuspendLayout();
            this.panelUserInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stcQueue)).BeginInit();
            this.stcQueue.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueAll)).BeginInit();
            this.panelTipTree.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSeach)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueuePass)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueOld)).BeginInit();
            this.superTabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckIn)).BeginInit();
            this.pelQueueTypeChange.SuspendLayout();
            this.pelCheck.SuspendLayout();
            this.SuspendLayout();
            // metroShell1
            this.metroShell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShell1.CanCustomize = false;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Controls.Add(this.metroTabPanel1);
            this.metroShell1.Controls.Add(this.metroTabPanel3);
            this.metroShell1.Controls.Add(this.metroTabPanel2);
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroShell1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mtiCheckin,
            this.metroTabItem1,
            this.mtiSytem,
            this.txtSearch,
            this.btnSeach,
            this.txtCallTip,
            this.btnCallAgain});
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.Location = new System.Drawing.Point(1, 1);
            this.metroShell1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttoniteml});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(798, 98);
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
            this.metroShell1.UseCustomizeDialog = false;
            // metroTabPanel1
            this.metroTabPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.metroTabPanel1.Controls.Add(this.metroToolbar1);
            this.metroTabPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel1.Location = new System.Drawing.Point(0, 65);
            this.metroTabPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.metroTabPanel1.Name = "metroTabPanel1";
            this.metroTabPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 4);
            this.metroTabPanel1.Size = new System.Drawing.Size(798, 33);
            this.metroTabPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.TabIndex = 1;
            // metroToolbar1
            this.metroToolbar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroToolbar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar1.ContainerControlProcessDialogKey = true;
            this.metroToolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroToolbar1.DragDropSupport = true;
            this.metroToolbar1.ExpandButtonVisible = false;
            this.metroToolbar1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroToolbar1.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAppointmentCall,
            this.btnCall,
            this.btnTreatmentEnd,
            this.btnPass,
            this.btnTransferTreatment,
            this.btnRemind,
            this.btnReLogin1,
            this.btnClose1});
            this.metroToolbar1.Location = new System.Drawing.Point(3, 0);
            this.metroToolbar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(795, 32);
            this.metroToolbar1.TabIndex = 0;
            this.metroToolbar1.Text = "mtbCheckin";
            // btnAppointmentCall
            this.btnAppointmentCall.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAppointmentCall.Image = ((System.Drawing.Image)(resources.GetObject("btnAppointmentCall.Image")));
            this.btnAppointmentCall.Name = "btnAppointmentCall";
            this.btnAppointmentCall.Text = "预叫";
            this.btnAppointmentCall.Click += new System.EventHandler(this.btnAppointmentCall_Click);
            // btnCall
            this.btnCall.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCall.Image = ((System.Drawing.Image)(resources.GetObject("btnCall.Image")));
            this.btnCall.Name = "btnCall";
            this.btnCall.Text = "顺序叫号";
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // btnTreatmentEnd
            this.btnTreatmentEnd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTreatmentEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnTreatmentEnd.Image")));
            this.btnTreatmentEnd.Name = "btnTreatmentEnd";
            this.btnTreatmentEnd.Stretch = true;
            this.btnTreatmentEnd.Text = "诊结";
            this.btnTreatmentEnd.Click += new System.EventHandler(this.btnTreatmentEnd_Click);
            // btnPass
            this.btnPass.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPass.Image = ((System.Drawing.Image)(resources.GetObject("btnPass.Image")));
            this.btnPass.Name = "btnPass";
            this.btnPass.Text = "过号";
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // btnTransferTreatment
            this.btnTransferTreatment.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTransferTreatment.Image = ((System.Drawing.Image)(resources.GetObject("btnTransferTreatment.Image")));
            this.btnTransferTreatment.Name = "btnTransferTreatment";
            this.btnTransferTreatment.Text = "转诊";
            this.btnTransferTreatment.Visible = false;
            this.btnTransferTreatment.Click += new System.EventHandler(this.btnTransferTreatment_Click);
            // btnRemind
            this.btnRemind.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRemind.Image = ((System.Drawing.Image)(resources.GetObject("btnRemind.Image")));
            this.btnRemind.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnRemind.Name = "btnRemind";
            this.btnRemind.Text = "语音播报";
            this.btnRemind.Click += new System.EventHandler(this.btnRemind_Click);
            // btnReLogin1
            this.btnReLogin1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReLogin1.Image = ((System.Drawing.Image)(resources.GetObject("btnReLogin1.Image")));
            this.btnReLogin1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnReLogin1.Name = "btnReLogin1";
            this.btnReLogin1.Text = "重新登录";
            this.btnReLogin1.Click += new System.EventHandler(this.btnReLogin1_Click);
            // btnClose1
            this.btnClose1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClose1.Image = ((System.Drawing.Image)(resources.GetObject("btnClose1.Image")));
            this.btnClose1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnClose1.Name = "btnClose1";
            this.btnClose1.Text = "退出";
            this.btnClose1.Click += new System.EventHandler(this.btnClose1_Click);
            // metroTabPanel3
            this.metroTabPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.metroTabPanel3.Controls.Add(this.metroToolbar3);
            this.metroTabPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel3.Enabled = false;
            this.metroTabPanel3.Location = new System.Drawing.Point(0, 65);
            this.metroTabPanel3.Name = "metroTabPanel3";
            this.metroTabPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.metroTabPanel3.Size = new System.Drawing.Size(798, 33);
            this.metroTabPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel3.TabIndex = 3;
            this.metroTabPanel3.Visible = false;
            // metroToolbar3
            this.metroToolbar3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroToolbar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar3.ContainerControlProcessDialogKey = true;
            this.metroToolbar3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroToolbar3.DragDropSupport = true;
            this.metroToolbar3.ExpandButtonVisible = false;
            this.metroToolbar3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroToolbar3.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSetPassword,
            this.btnReLogin2,
            this.btnClose2,
            this.btnStop,
            this.btnStart,
            this.btnTableConfig});
            this.metroToolbar3.Location = new System.Drawing.Point(3, 0);
            this.metroToolbar3.Name = "metroToolbar3";
            this.metroToolbar3.Size = new System.Drawing.Size(795, 32);
            this.metroToolbar3.TabIndex = 0;
            this.metroToolbar3.Text = "metroToolbar3";
            // btnSetPassword
            this.btnSetPassword.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSetPassword.Image = ((System.Drawing.Image)(resources.GetObject("btnSetPassword.Image")));
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Text = "修改密码";
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            // btnReLogin2
            this.btnReLogin2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReLogin2.Image = ((System.Drawing.Image)(resources.GetObject("btnReLogin2.Image")));
            this.btnReLogin2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnReLogin2.Name = "btnReLogin2";
            this.btnReLogin2.Text = "重新登录";
            this.btnReLogin2.Click += new System.EventHandler(this.btnReLogin2_Click);
            // btnClose2
            this.btnClose2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClose2.Image = ((System.Drawing.Image)(resources.GetObject("btnClose2.Image")));
            this.btnClose2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Text = "退出";
            this.btnClose2.Click += new System.EventHandler(this.btnClose2_Click);
            // btnStop
            this.btnStop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.Image")));
            this.btnStop.Name = "btnStop";
            this.btnStop.Text = "停诊";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // btnStart
            this.btnStart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.Image")));
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "开诊";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // btnTableConfig
            this.btnTableConfig.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableConfig.Image = global::NORTATRO.PELDEZA.Client.Business.Properties.Resources.表格设置;
            this.btnTableConfig.Name = "btnTableConfig";
            this.btnTableConfig.Text = "表格设置";
            this.btnTableConfig.Visible = false;
            this.btnTableConfig.Click += new System.EventHandler(this.btnTableConfig_Click);
            // metroTabPanel2
            this.metroTabPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.metroTabPanel2.Controls.Add(this.metroToolbar2);
            this.metroTabPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel2.Location = new System.Drawing.Point(0, 65);
            this.metroTabPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.metroTabPanel2.Name = "metroTabPanel2";
            this.metroTabPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.metroTabPanel2.Size = new System.Drawing.Size(798, 33);
            this.metroTabPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.TabIndex = 4;
            this.metroTabPanel2.Visible = false;
            // metroToolbar2
            this.metroToolbar2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroToolbar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar2.ContainerControlProcessDialogKey = true;
            this.metroToolbar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroToolbar2.DragDropSupport = true;
            this.metroToolbar2.ExpandButtonVisible = false;
            this.metroToolbar2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroToolbar2.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBacthAppointmentCall,
            this.buttonItem2,
            this.buttonItem3,
            this.btnBatchTransferTreatment});
            this.metroToolbar2.Location = new System.Drawing.Point(3, 0);
            this.metroToolbar2.Name = "metroToolbar2";
            this.metroToolbar2.Size = new System.Drawing.Size(795, 32);
            this.metroToolbar2.TabIndex = 1;
            this.metroToolbar2.Text = "metroToolbar2";
            // btnBacthAppointmentCall
            this.btnBacthAppointmentCall.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBacthAppointmentCall.Image = ((System.Drawing.Image)(resources.GetObject("btnBacthAppointmentCall.Image")));
            this.btnBacthAppointmentCall.Name = "btnBacthAppointmentCall";
            this.btnBacthAppointmentCall.Text = "批量预叫";
            this.btnBacthAppointmentCall.Visible = false;
            this.btnBacthAppointmentCall.Click += new System.EventHandler(this.btnBacthAppointmentCall_Click);
            // buttonItem2
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem2.Image")));
            this.buttonItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "重新登录";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // buttonItem3
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3.Image")));
            this.buttonItem3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "退出";
            this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click);
            // btnBatchTransferTreatment
            this.btnBatchTransferTreatment.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBatchTransferTreatment.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchTransferTreatment.Image")));
            this.btnBatchTransferTreatment.Name = "btnBatchTransferTreatment";
            this.btnBatchTransferTreatment.Text = "批量转诊";
            this.btnBatchTransferTreatment.Click += new System.EventHandler(this.btnBatchTransferTreatment_Click);
            // mtiCheckin
            this.mtiCheckin.Checked = true;
            this.mtiCheckin.Name = "mtiCheckin";
            this.mtiCheckin.Panel = this.metroTabPanel1;
            this.mtiCheckin.Text = "常用";
            // metroTabItem1
            this.metroTabItem1.Name = "metroTabItem1";
            this.metroTabItem1.Panel = this.metroTabPanel2;
            this.metroTabItem1.Text = "批量操作";
            // mtiSytem
            this.mtiSytem.Name = "mtiSytem";
            this.mtiSytem.Panel = this.metroTabPanel3;
            this.mtiSytem.Text = "管理";
            // txtSearch
            this.txtSearch.ClickAutoRepeat = true;
            this.txtSearch.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextBoxWidth = 130;
            this.txtSearch.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // btnSeach
            this.btnSeach.Image = ((System.Drawing.Image)(resources.GetObject("btnSeach.Image")));
            this.btnSeach.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnSeach.Name = "btnSeach";
            this.btnSeach.Text = "Search";
            this.btnSeach.Click += new System.EventHandler(this.btnSeach_Click);
            // txtCallTip
            this.txtCallTip.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCallTip.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.txtCallTip.Name = "txtCallTip";
            this.txtCallTip.Text = "正在就诊 : 张三三(333),下一位 : 李思思(444)";
            this.txtCallTip.TextAlignment = System.Drawing.StringAlignment.Far;
            this.txtCallTip.Width = 350;
            // btnCallAgain
            this.btnCallAgain.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCallAgain.Image = ((System.Drawing.Image)(resources.GetObject("btnCallAgain.Image")));
            this.btnCallAgain.Name = "btnCallAgain";
            this.btnCallAgain.Text = "重呼";
            this.btnCallAgain.Click += new System.EventHandler(this.btnCallAgain_Click);
            // buttoniteml
            this.buttoniteml.Name = "buttoniteml";
            this.buttoniteml.Text = "门诊呼叫窗口";
            // panelUserInfo
            this.panelUserInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelUserInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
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
            this.panelUserInfo.StyleMouseDown.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199)))));
            this.panelUserInfo.StyleMouseDown.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199)))));
            this.panelUserInfo.StyleMouseDown.ForeColor.Color = System.Drawing.Color.White;
            this.panelUserInfo.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panelUserInfo.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panelUserInfo.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.panelUserInfo.TabIndex = 18;
            // UserInfo
            this.UserInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            // lblName
            this.lblName.Name = "lblName";
            this.lblName.Text = "张曼玉";
            // lblEmpType
            this.lblEmpType.Name = "lblEmpType";
            this.lblEmpType.Text = "分诊员";
            // lblDepartmentName
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Text = "门诊内科";
            // lblRoomName
            this.lblRoomName.Name = "lblRoomName";
            this.lblRoomName.Text = "诊室一";
            this.lblRoomName.TextAlignment = System.Drawing.StringAlignment.Center;
            // lblDate
            this.lblDate.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "2018年09月20日";
            this.lblDate.TextAlignment = System.Drawing.StringAlignment.Center;
            // stcQueue
            this.stcQueue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.stcQueue.ControlBox.CloseBox.Name = "";
            this.stcQueue.ControlBox.MenuBox.AutoHide = true;
            this.stcQueue.ControlBox.MenuBox.Name = "";
            this.stcQueue.ControlBox.MenuBox.Visible = false;
            this.stcQueue.ControlBox.Name = "";
            this.stcQueue.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stcQueue.ControlBox.MenuBox,
            this.stcQueue.ControlBox.CloseBox});
            this.stcQueue.Controls.Add(this.superTabControlPanel1);
            this.stcQueue.Controls.Add(this.superTabControlPanel2);
            this.stcQueue.Controls.Add(this.superTabControlPanel4);
            this.stcQueue.Controls.Add(this.superTabControlPanel3);
            this.stcQueue.Controls.Add(this.superTabControlPanel5);
            this.stcQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcQueue.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.ForeColor = System.Drawing.Color.Black;
            this.stcQueue.Location = new System.Drawing.Point(1, 99);
            this.stcQueue.Name = "stcQueue";
            this.stcQueue.ReorderTabsEnabled = true;
            this.stcQueue.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.SelectedTabIndex = 1;
            this.stcQueue.Size = new System.Drawing.Size(798, 439);
            this.stcQueue.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.TabIndex = 24;
            this.stcQueue.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiAll,
            this.stiQueueing,
            this.stiQueueOld,
            this.stiQueuePass,
            this.stiQueueSeach});
            this.stcQueue.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.stcQueue.Text = "superTabControl1";
            // superTabControlPanel1
            this.superTabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTabControlPanel1.Controls.Add(this.dgQueueAll);
            this.superTabControlPanel1.Controls.Add(this.panelTipTree);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(798, 398);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.stiAll;
            // dgQueueAll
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
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueueAll.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgQueueAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgQueueAll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAllCheck,
            this.ColStateID1,
            this.ColAllQueueID,
            this.ColAllPrintQueueNO,
            this.ColAllPatiInfoName,
            this.EntryName,
            this.ColSerialNumber1,
            this.ColAllDoctorID,
            this.ColAllDoctorName,
            this.ColAllRoomID,
            this.ColAllRoomName,
            this.ColAllDepartmentID,
            this.ColAllDepartmentName,
            this.ColAllStateName,
            this.Column1,
            this.Column2,
            this.Note,
            this.ColAllAppointmentTime,
            this.Column3,
            this.Column4,
            this.ColAllRsrctypeID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueueAll.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgQueueAll.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgQueueAll.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgQueueAll.RowTemplate.Height = 23;
            this.dgQueueAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQueueAll.ShowCellToolTips = false;
            this.dgQueueAll.Size = new System.Drawing.Size(798, 398);
            this.dgQueueAll.TabIndex = 30;
            this.dgQueueAll.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueAll_CellClick);
            this.dgQueueAll.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueAll_CellDoubleClick);
            // ColAllCheck
            this.ColAllCheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllCheck.Checked = true;
            this.ColAllCheck.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ColAllCheck.CheckValue = "N";
            this.ColAllCheck.FillWeight = 152.2843F;
            this.ColAllCheck.HeaderText = "选择";
            this.ColAllCheck.Name = "ColAllCheck";
            this.ColAllCheck.Visible = false;
            this.ColAllCheck.Width = 45;
            // ColStateID1
            this.ColStateID1.DataPropertyName = "StateID";
            this.ColStateID1.HeaderText = "StateID";
            this.ColStateID1.Name = "ColStateID1";
            this.ColStateID1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColStateID1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColStateID1.Visible = false;
            // ColAllQueueID
            this.ColAllQueueID.DataPropertyName = "QueueID";
            this.ColAllQueueID.FillWeight = 94.19064F;
            this.ColAllQueueID.HeaderText = "ID";
            this.ColAllQueueID.Name = "ColAllQueueID";
            this.ColAllQueueID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAllQueueID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColAllQueueID.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllQueueID.Visible = false;
            // ColAllPrintQueueNO
            this.ColAllPrintQueueNO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllPrintQueueNO.DataPropertyName = "PrintQueueNO";
            this.ColAllPrintQueueNO.FillWeight = 94.19064F;
            this.ColAllPrintQueueNO.HeaderText = "序号";
            this.ColAllPrintQueueNO.Name = "ColAllPrintQueueNO";
            this.ColAllPrintQueueNO.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllPrintQueueNO.Width = 60;
            // ColAllPatiInfoName
            this.ColAllPatiInfoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllPatiInfoName.DataPropertyName = "PatiInfoName";
            this.ColAllPatiInfoName.FillWeight = 94.19064F;
            this.ColAllPatiInfoName.HeaderText = "姓名";
            this.ColAllPatiInfoName.Name = "ColAllPatiInfoName";
            this.ColAllPatiInfoName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllPatiInfoName.Width = 90;
            // EntryName
            this.EntryName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName.DataPropertyName = "EntryName";
            this.EntryName.HeaderText = "项目";
            this.EntryName.Name = "EntryName";
            this.EntryName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName.TextAlignment = System.Drawing.StringAlignment.Center;
            // ColSerialNumber1
            this.ColSerialNumber1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber1.DataPropertyName = "SerialNumber";
            this.ColSerialNumber1.FillWeight = 94.19064F;
            this.ColSerialNumber1.HeaderText = "病案号";
            this.ColSerialNumber1.Name = "ColSerialNumber1";
            this.ColSerialNumber1.TextAlignment = System.Drawing.StringAlignment.Center;
            // ColAllDoctorID
            this.ColAllDoctorID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllDoctorID.DataPropertyName = "DoctorID";
            this.ColAllDoctorID.HeaderText = "医生ID";
            this.ColAllDoctorID.Name = "ColAllDoctorID";
            this.ColAllDoctorID.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllDoctorID.Visible = false;
            // ColAllDoctorName
            this.ColAllDoctorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllDoctorName.DataPropertyName = "DoctorName";
            this.ColAllDoctorName.FillWeight = 94.19064F;
            this.ColAllDoctorName.HeaderText = "医生";
            this.ColAllDoctorName.Name = "ColAllDoctorName";
            this.ColAllDoctorName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllDoctorName.Visible = false;
            this.ColAllDoctorName.Width = 80;
            // ColAllRoomID
            this.ColAllRoomID.DataPropertyName = "RoomID";
            this.ColAllRoomID.HeaderText = "诊室ID";
            this.ColAllRoomID.Name = "ColAllRoomID";
            this.ColAllRoomID.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllRoomID.Visible = false;
            // ColAllRoomName
            this.ColAllRoomName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllRoomName.DataPropertyName = "RoomName";
            this.ColAllRoomName.FillWeight = 94.19064F;
            this.ColAllRoomName.HeaderText = "诊室";
            this.ColAllRoomName.Name = "ColAllRoomName";
            this.ColAllRoomName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllRoomName.Visible = false;
            // ColAllDepartmentID
            this.ColAllDepartmentID.DataPropertyName = "DepartmentID";
            this.ColAllDepartmentID.HeaderText = "科室ID";
            this.ColAllDepartmentID.Name = "ColAllDepartmentID";
            this.ColAllDepartmentID.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllDepartmentID.Visible = false;
            // ColAllDepartmentName
            this.ColAllDepartmentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllDepartmentName.DataPropertyName = "DepartmentName";
            this.ColAllDepartmentName.FillWeight = 94.19064F;
            this.ColAllDepartmentName.HeaderText = "科室";
            this.ColAllDepartmentName.Name = "ColAllDepartmentName";
            this.ColAllDepartmentName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllDepartmentName.Visible = false;
            this.ColAllDepartmentName.Width = 80;
            // ColAllStateName
            this.ColAllStateName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllStateName.DataPropertyName = "StateName";
            this.ColAllStateName.FillWeight = 94.19064F;
            this.ColAllStateName.HeaderText = "状态";
            this.ColAllStateName.Name = "ColAllStateName";
            this.ColAllStateName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllStateName.Width = 80;
            // Column1
            this.Column1.DataPropertyName = "CallCount";
            this.Column1.HeaderText = "呼叫次数";
            this.Column1.Name = "Column1";
            this.Column1.Width = 80;
            // Column2
            this.Column2.DataPropertyName = "PassCount";
            this.Column2.HeaderText = "过号次数";
            this.Column2.Name = "Column2";
            this.Column2.Width = 80;
            // Note
            this.Note.DataPropertyName = "Note";
            this.Note.HeaderText = "备注";
            this.Note.Name = "Note";
            this.Note.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // ColAllAppointmentTime
            this.ColAllAppointmentTime.DataPropertyName = "AppointmentTime";
            this.ColAllAppointmentTime.HeaderText = "挂号/预约时间";
            this.ColAllAppointmentTime.Name = "ColAllAppointmentTime";
            this.ColAllAppointmentTime.Width = 185;
            // Column3
            this.Column3.DataPropertyName = "Treatmentbegintime";
            this.Column3.HeaderText = "就诊时间";
            this.Column3.Name = "Column3";
            this.Column3.Width = 185;
            // Column4
            this.Column4.DataPropertyName = "PassNumberTime";
            this.Column4.HeaderText = "过号时间";
            this.Column4.Name = "Column4";
            this.Column4.Width = 185;
            // ColAllRsrctypeID
            this.ColAllRsrctypeID.DataPropertyName = "RsrctypeID";
            this.ColAllRsrctypeID.HeaderText = "项目名称";
            this.ColAllRsrctypeID.Name = "ColAllRsrctypeID";
            // panelTipTree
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
            // txtBoxTree
            this.txtBoxTree.BackColor = System.Drawing.Color.White;
            this.txtBoxTree.Border.Class = "TextBoxBorder";
            this.txtBoxTree.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxTree.DisabledBackColor = System.Drawing.Color.White;
            this.txtBoxTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBoxTree.Enabled = false;
            this.txtBoxTree.ForeColor = System.Drawing.Color.Black;
            this.txtBoxTree.Location = new System.Drawing.Point(0, 0);
            this.txtBoxTree.Multiline = true;
            this.txtBoxTree.Name = "txtBoxTree";
            this.txtBoxTree.PreventEnterBeep = true;
            this.txtBoxTree.Size = new System.Drawing.Size(161, 102);
            this.txtBoxTree.TabIndex = 0;
            this.txtBoxTree.Text = "医生：xxxx（xxxx）\r\n科室：xxxx（xxxx）\r\n诊室：xxxx\r\n候诊人数：xx人\r\n已接结：x人\r\n当前接诊：xxxx" +
                "（x）";
            // stiAll
            this.stiAll.AttachedControl = this.superTabControlPanel1;
            this.stiAll.GlobalItem = false;
            this.stiAll.Name = "stiAll";
            this.stiAll.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Gold;
            this.stiAll.Text = "全部(0)";
            // superTabControlPanel2
            this.superTabControlPanel2.Controls.Add(this.dgSeach);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(798, 398);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.stiQueueSeach;
            // dgSeach
            this.dgSeach.AllowUserToAddRows = false;
            this.dgSeach.AllowUserToDeleteRows = false;
            this.dgSeach.AllowUserToResizeRows = false;
            this.dgSeach.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgSeach.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSeach.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgSeach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSeach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxXColumn4,
            this.dataGridViewLabelXColumn5,
            this.dataGridViewLabelXColumn21,
            this.dataGridViewLabelXColumn37,
            this.dataGridViewLabelXColumn49,
            this.EntryName4,
            this.ColSerialNumber5,
            this.dataGridViewLabelXColumn51,
            this.dataGridViewLabelXColumn52,
            this.dataGridViewLabelXColumn53,
            this.dataGridViewLabelXColumn54,
            this.dataGridViewLabelXColumn55,
            this.dataGridViewLabelXColumn56,
            this.dataGridViewLabelXColumn57,
            this.dataGridViewLabelXColumn58,
            this.dataGridViewLabelXColumn59,
            this.dataGridViewLabelXColumn60,
            this.Column11,
            this.Column12,
            this.dataGridViewLabelXColumn61,
            this.ColQueueSeachRsrctypeID});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSeach.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgSeach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSeach.EnableHeadersVisualStyles = false;
            this.dgSeach.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgSeach.HighlightSelectedColumnHeaders = false;
            this.dgSeach.Location = new System.Drawing.Point(0, 0);
            this.dgSeach.Name = "dgSeach";
            this.dgSeach.PaintEnhancedSelection = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSeach.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgSeach.RowHeadersVisible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgSeach.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgSeach.RowTemplate.Height = 23;
            this.dgSeach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSeach.ShowCellToolTips = false;
            this.dgSeach.Size = new System.Drawing.Size(798, 398);
            this.dgSeach.TabIndex = 32;
            this.dgSeach.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSeach_CellDoubleClick);
            // dataGridViewCheckBoxXColumn4
            this.dataGridViewCheckBoxXColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxXColumn4.Checked = true;
            this.dataGridViewCheckBoxXColumn4.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.dataGridViewCheckBoxXColumn4.CheckValue = "N";
            this.dataGridViewCheckBoxXColumn4.FillWeight = 152.2843F;
            this.dataGridViewCheckBoxXColumn4.HeaderText = "选择";
            this.dataGridViewCheckBoxXColumn4.Name = "dataGridViewCheckBoxXColumn4";
            this.dataGridViewCheckBoxXColumn4.Visible = false;
            this.dataGridViewCheckBoxXColumn4.Width = 45;
            // dataGridViewLabelXColumn5
            this.dataGridViewLabelXColumn5.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn5.HeaderText = "StateID";
            this.dataGridViewLabelXColumn5.Name = "dataGridViewLabelXColumn5";
            this.dataGridViewLabelXColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn5.Visible = false;
            // dataGridViewLabelXColumn21
            this.dataGridViewLabelXColumn21.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn21.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn21.HeaderText = "ID";
            this.dataGridViewLabelXColumn21.Name = "dataGridViewLabelXColumn21";
            this.dataGridViewLabelXColumn21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn21.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn21.Visible = false;
            // dataGridViewLabelXColumn37
            this.dataGridViewLabelXColumn37.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn37.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn37.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn37.HeaderText = "序号";
            this.dataGridViewLabelXColumn37.Name = "dataGridViewLabelXColumn37";
            this.dataGridViewLabelXColumn37.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn37.Width = 60;
            // dataGridViewLabelXColumn49
            this.dataGridViewLabelXColumn49.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn49.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn49.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn49.HeaderText = "姓名";
            this.dataGridViewLabelXColumn49.Name = "dataGridViewLabelXColumn49";
            this.dataGridViewLabelXColumn49.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn49.Width = 90;
            // EntryName4
            this.EntryName4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName4.DataPropertyName = "EntryName";
            this.EntryName4.HeaderText = "项目";
            this.EntryName4.Name = "EntryName4";
            this.EntryName4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName4.TextAlignment = System.Drawing.StringAlignment.Center;
            // ColSerialNumber5
            this.ColSerialNumber5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber5.DataPropertyName = "SerialNumber";
            this.ColSerialNumber5.FillWeight = 94.19064F;
            this.ColSerialNumber5.HeaderText = "病案号";
            this.ColSerialNumber5.Name = "ColSerialNumber5";
            this.ColSerialNumber5.TextAlignment = System.Drawing.StringAlignment.Center;
            // dataGridViewLabelXColumn51
            this.dataGridViewLabelXColumn51.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn51.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn51.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn51.Name = "dataGridViewLabelXColumn51";
            this.dataGridViewLabelXColumn51.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn51.Visible = false;
            // dataGridViewLabelXColumn52
            this.dataGridViewLabelXColumn52.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn52.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn52.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn52.HeaderText = "医生";
            this.dataGridViewLabelXColumn52.Name = "dataGridViewLabelXColumn52";
            this.dataGridViewLabelXColumn52.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn52.Visible = false;
            this.dataGridViewLabelXColumn52.Width = 80;
            // dataGridViewLabelXColumn53
            this.dataGridViewLabelXColumn53.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn53.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn53.Name = "dataGridViewLabelXColumn53";
            this.dataGridViewLabelXColumn53.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn53.Visible = false;
            // dataGridViewLabelXColumn54
            this.dataGridViewLabelXColumn54.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn54.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn54.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn54.HeaderText = "诊室";
            this.dataGridViewLabelXColumn54.Name = "dataGridViewLabelXColumn54";
            this.dataGridViewLabelXColumn54.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn54.Visible = false;
            // dataGridViewLabelXColumn55
            this.dataGridViewLabelXColumn55.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn55.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn55.Name = "dataGridViewLabelXColumn55";
            this.dataGridViewLabelXColumn55.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn55.Visible = false;
            // dataGridViewLabelXColumn56
            this.dataGridViewLabelXColumn56.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn56.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn56.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn56.HeaderText = "科室";
            this.dataGridViewLabelXColumn56.Name = "dataGridViewLabelXColumn56";
            this.dataGridViewLabelXColumn56.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn56.Visible = false;
            this.dataGridViewLabelXColumn56.Width = 80;
            // dataGridViewLabelXColumn57
            this.dataGridViewLabelXColumn57.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn57.DataPropertyName = "StateName";
            this.dataGridViewLabelXColumn57.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn57.HeaderText = "状态";
            this.dataGridViewLabelXColumn57.Name = "dataGridViewLabelXColumn57";
            this.dataGridViewLabelXColumn57.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn57.Width = 80;
            // dataGridViewLabelXColumn58
            this.dataGridViewLabelXColumn58.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn58.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn58.Name = "dataGridViewLabelXColumn58";
            this.dataGridViewLabelXColumn58.Width = 80;
            // dataGridViewLabelXColumn59
            this.dataGridViewLabelXColumn59.DataPropertyName = "PassCount";
            this.dataGridViewLabelXColumn59.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn59.Name = "dataGridViewLabelXColumn59";
            this.dataGridViewLabelXColumn59.Width = 80;
            // dataGridViewLabelXColumn60
            this.dataGridViewLabelXColumn60.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn60.HeaderText = "备注";
            this.dataGridViewLabelXColumn60.Name = "dataGridViewLabelXColumn60";
            this.dataGridViewLabelXColumn60.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // Column11
            this.Column11.DataPropertyName = "AppointmentTime";
            this.Column11.HeaderText = "挂号/预约时间";
            this.Column11.Name = "Column11";
            this.Column11.Width = 185;
            // Column12
            this.Column12.DataPropertyName = "Treatmentbegintime";
            this.Column12.HeaderText = "就诊时间";
            this.Column12.Name = "Column12";
            this.Column12.Width = 185;
            // dataGridViewLabelXColumn61
            this.dataGridViewLabelXColumn61.DataPropertyName = "PassNumberTime";
            this.dataGridViewLabelXColumn61.HeaderText = "过号时间";
            this.dataGridViewLabelXColumn61.Name = "dataGridViewLabelXColumn61";
            this.dataGridViewLabelXColumn61.Width = 185;
            // ColQueueSeachRsrctypeID
            this.ColQueueSeachRsrctypeID.DataPropertyName = "RsrctypeID";
            this.ColQueueSeachRsrctypeID.HeaderText = "项目名称";
            this.ColQueueSeachRsrctypeID.Name = "ColQueueSeachRsrctypeID";
            // stiQueueSeach
            this.stiQueueSeach.AttachedControl = this.superTabControlPanel2;
            this.stiQueueSeach.GlobalItem = false;
            this.stiQueueSeach.Name = "stiQueueSeach";
            this.stiQueueSeach.Text = "检索结果(0)";
            // superTabControlPanel4
            this.superTabControlPanel4.Controls.Add(this.dgQueuePass);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(798, 398);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.stiQueuePass;
            this.superTabControlPanel4.Visible = false;
            // dgQueuePass
            this.dgQueuePass.AllowUserToAddRows = false;
            this.dgQueuePass.AllowUserToDeleteRows = false;
            this.dgQueuePass.AllowUserToResizeRows = false;
            this.dgQueuePass.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgQueuePass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueuePass.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgQueuePass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgQueuePass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxXColumn3,
            this.dataGridViewLabelXColumn33,
            this.dataGridViewLabelXColumn34,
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
            this.Column9,
            this.Column10,
            this.dataGridViewLabelXColumn48,
            this.ColQueuePassRsrctypeID});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgQueuePass.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgQueuePass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgQueuePass.EnableHeadersVisualStyles = false;
            this.dgQueuePass.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgQueuePass.HighlightSelectedColumnHeaders = false;
            this.dgQueuePass.Location = new System.Drawing.Point(0, 0);
            this.dgQueuePass.Name = "dgQueuePass";
            this.dgQueuePass.PaintEnhancedSelection = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueuePass.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgQueuePass.RowHeadersVisible = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgQueuePass.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgQueuePass.RowTemplate.Height = 23;
            this.dgQueuePass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQueuePass.ShowCellToolTips = false;
            this.dgQueuePass.Size = new System.Drawing.Size(798, 398);
            this.dgQueuePass.TabIndex = 31;
            this.dgQueuePass.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueuePass_CellClick);
            this.dgQueuePass.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueuePass_CellDoubleClick);
            // dataGridViewCheckBoxXColumn3
            this.dataGridViewCheckBoxXColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxXColumn3.Checked = true;
            this.dataGridViewCheckBoxXColumn3.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.dataGridViewCheckBoxXColumn3.CheckValue = "N";
            this.dataGridViewCheckBoxXColumn3.FillWeight = 152.2843F;
            this.dataGridViewCheckBoxXColumn3.HeaderText = "选择";
            this.dataGridViewCheckBoxXColumn3.Name = "dataGridViewCheckBoxXColumn3";
            this.dataGridViewCheckBoxXColumn3.Visible = false;
            this.dataGridViewCheckBoxXColumn3.Width = 45;
            // dataGridViewLabelXColumn33
            this.dataGridViewLabelXColumn33.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn33.HeaderText = "StateID";
            this.dataGridViewLabelXColumn33.Name = "dataGridViewLabelXColumn33";
            this.dataGridViewLabelXColumn33.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn33.Visible = false;
            // dataGridViewLabelXColumn34
            this.dataGridViewLabelXColumn34.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn34.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn34.HeaderText = "ID";
            this.dataGridViewLabelXColumn34.Name = "dataGridViewLabelXColumn34";
            this.dataGridViewLabelXColumn34.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn34.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn34.Visible = false;
            // dataGridViewLabelXColumn35
            this.dataGridViewLabelXColumn35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn35.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn35.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn35.HeaderText = "序号";
            this.dataGridViewLabelXColumn35.Name = "dataGridViewLabelXColumn35";
            this.dataGridViewLabelXColumn35.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn35.Width = 60;
            // dataGridViewLabelXColumn36
            this.dataGridViewLabelXColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn36.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn36.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn36.HeaderText = "姓名";
            this.dataGridViewLabelXColumn36.Name = "dataGridViewLabelXColumn36";
            this.dataGridViewLabelXColumn36.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn36.Width = 90;
            // EntryName3
            this.EntryName3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName3.DataPropertyName = "EntryName";
            this.EntryName3.HeaderText = "项目";
            this.EntryName3.Name = "EntryName3";
            this.EntryName3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName3.TextAlignment = System.Drawing.StringAlignment.Center;
            // ColSerialNumber4
            this.ColSerialNumber4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber4.DataPropertyName = "SerialNumber";
            this.ColSerialNumber4.FillWeight = 94.19064F;
            this.ColSerialNumber4.HeaderText = "病案号";
            this.ColSerialNumber4.Name = "ColSerialNumber4";
            this.ColSerialNumber4.TextAlignment = System.Drawing.StringAlignment.Center;
            // dataGridViewLabelXColumn38
            this.dataGridViewLabelXColumn38.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn38.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn38.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn38.Name = "dataGridViewLabelXColumn38";
            this.dataGridViewLabelXColumn38.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn38.Visible = false;
            // dataGridViewLabelXColumn39
            this.dataGridViewLabelXColumn39.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn39.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn39.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn39.HeaderText = "医生";
            this.dataGridViewLabelXColumn39.Name = "dataGridViewLabelXColumn39";
            this.dataGridViewLabelXColumn39.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn39.Visible = false;
            this.dataGridViewLabelXColumn39.Width = 80;
            // dataGridViewLabelXColumn40
            this.dataGridViewLabelXColumn40.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn40.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn40.Name = "dataGridViewLabelXColumn40";
            this.dataGridViewLabelXColumn40.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn40.Visible = false;
            // dataGridViewLabelXColumn41
            this.dataGridViewLabelXColumn41.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn41.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn41.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn41.HeaderText = "诊室";
            this.dataGridViewLabelXColumn41.Name = "dataGridViewLabelXColumn41";
            this.dataGridViewLabelXColumn41.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn41.Visible = false;
            // dataGridViewLabelXColumn42
            this.dataGridViewLabelXColumn42.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn42.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn42.Name = "dataGridViewLabelXColumn42";
            this.dataGridViewLabelXColumn42.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn42.Visible = false;
            // dataGridViewLabelXColumn43
            this.dataGridViewLabelXColumn43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn43.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn43.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn43.HeaderText = "科室";
            this.dataGridViewLabelXColumn43.Name = "dataGridViewLabelXColumn43";
            this.dataGridViewLabelXColumn43.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn43.Visible = false;
            this.dataGridViewLabelXColumn43.Width = 80;
            // dataGridViewLabelXColumn44
            this.dataGridViewLabelXColumn44.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn44.DataPropertyName = "StateName";
            this.dataGridViewLabelXColumn44.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn44.HeaderText = "状态";
            this.dataGridViewLabelXColumn44.Name = "dataGridViewLabelXColumn44";
            this.dataGridViewLabelXColumn44.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn44.Width = 80;
            // dataGridViewLabelXColumn45
            this.dataGridViewLabelXColumn45.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn45.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn45.Name = "dataGridViewLabelXColumn45";
            this.dataGridViewLabelXColumn45.Width = 80;
            // dataGridViewLabelXColumn46
            this.dataGridViewLabelXColumn46.DataPropertyName = "PassCount";
            this.dataGridViewLabelXColumn46.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn46.Name = "dataGridViewLabelXColumn46";
            this.dataGridViewLabelXColumn46.Width = 80;
            // dataGridViewLabelXColumn47
            this.dataGridViewLabelXColumn47.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn47.HeaderText = "备注";
            this.dataGridViewLabelXColumn47.Name = "dataGridViewLabelXColumn47";
            this.dataGridViewLabelXColumn47.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // Column9
            this.Column9.DataPropertyName = "AppointmentTime";
            this.Column9.HeaderText = "挂号/预约时间";
            this.Column9.Name = "Column9";
            this.Column9.Width = 185;
            // Column10
            this.Column10.DataPropertyName = "Treatmentbegintime";
            this.Column10.HeaderText = "就诊时间";
            this.Column10.Name = "Column10";
            this.Column10.Width = 185;
            // dataGridViewLabelXColumn48
            this.dataGridViewLabelXColumn48.DataPropertyName = "PassNumberTime";
            this.dataGridViewLabelXColumn48.HeaderText = "过号时间";
            this.dataGridViewLabelXColumn48.Name = "dataGridViewLabelXColumn48";
            this.dataGridViewLabelXColumn48.Width = 185;
            // ColQueuePassRsrctypeID
            this.ColQueuePassRsrctypeID.DataPropertyName = "RsrctypeID";
            this.ColQueuePassRsrctypeID.HeaderText = "项目名称";
            this.ColQueuePassRsrctypeID.Name = "ColQueuePassRsrctypeID";
            // stiQueuePass
            this.stiQueuePass.AttachedControl = this.superTabControlPanel4;
            this.stiQueuePass.GlobalItem = false;
            this.stiQueuePass.Name = "stiQueuePass";
            this.stiQueuePass.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Lavender;
            this.stiQueuePass.Text = "已过号(0)";
            // superTabControlPanel3
            this.superTabControlPanel3.Controls.Add(this.dgQueueOld);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(798, 398);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.stiQueueOld;
            this.superTabControlPanel3.Visible = false;
            // dgQueueOld
            this.dgQueueOld.AllowUserToAddRows = false;
            this.dgQueueOld.AllowUserToDeleteRows = false;
            this.dgQueueOld.AllowUserToResizeRows = false;
            this.dgQueueOld.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgQueueOld.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueueOld.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgQueueOld.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgQueueOld.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxXColumn2,
            this.dataGridViewLabelXColumn17,
            this.dataGridViewLabelXColumn18,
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
            this.Column7,
            this.dataGridViewLabelXColumn32,
            this.Column8,
            this.ColQueueOldRsrctypeID});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgQueueOld.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgQueueOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgQueueOld.EnableHeadersVisualStyles = false;
            this.dgQueueOld.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgQueueOld.HighlightSelectedColumnHeaders = false;
            this.dgQueueOld.Location = new System.Drawing.Point(0, 0);
            this.dgQueueOld.Name = "dgQueueOld";
            this.dgQueueOld.PaintEnhancedSelection = false;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueueOld.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgQueueOld.RowHeadersVisible = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgQueueOld.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgQueueOld.RowTemplate.Height = 23;
            this.dgQueueOld.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQueueOld.ShowCellToolTips = false;
            this.dgQueueOld.Size = new System.Drawing.Size(798, 398);
            this.dgQueueOld.TabIndex = 31;
            this.dgQueueOld.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueOld_CellClick);
            this.dgQueueOld.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueOld_CellDoubleClick);
            // dataGridViewCheckBoxXColumn2
            this.dataGridViewCheckBoxXColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxXColumn2.Checked = true;
            this.dataGridViewCheckBoxXColumn2.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.dataGridViewCheckBoxXColumn2.CheckValue = "N";
            this.dataGridViewCheckBoxXColumn2.FillWeight = 152.2843F;
            this.dataGridViewCheckBoxXColumn2.HeaderText = "选择";
            this.dataGridViewCheckBoxXColumn2.Name = "dataGridViewCheckBoxXColumn2";
            this.dataGridViewCheckBoxXColumn2.Visible = false;
            this.dataGridViewCheckBoxXColumn2.Width = 45;
            // dataGridViewLabelXColumn17
            this.dataGridViewLabelXColumn17.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn17.HeaderText = "StateID";
            this.dataGridViewLabelXColumn17.Name = "dataGridViewLabelXColumn17";
            this.dataGridViewLabelXColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn17.Visible = false;
            // dataGridViewLabelXColumn18
            this.dataGridViewLabelXColumn18.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn18.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn18.HeaderText = "ID";
            this.dataGridViewLabelXColumn18.Name = "dataGridViewLabelXColumn18";
            this.dataGridViewLabelXColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn18.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn18.Visible = false;
            // dataGridViewLabelXColumn19
            this.dataGridViewLabelXColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn19.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn19.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn19.HeaderText = "序号";
            this.dataGridViewLabelXColumn19.Name = "dataGridViewLabelXColumn19";
            this.dataGridViewLabelXColumn19.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn19.Width = 60;
            // dataGridViewLabelXColumn20
            this.dataGridViewLabelXColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn20.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn20.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn20.HeaderText = "姓名";
            this.dataGridViewLabelXColumn20.Name = "dataGridViewLabelXColumn20";
            this.dataGridViewLabelXColumn20.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn20.Width = 90;
            // EntryName2
            this.EntryName2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName2.DataPropertyName = "EntryName";
            this.EntryName2.HeaderText = "项目";
            this.EntryName2.Name = "EntryName2";
            this.EntryName2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName2.TextAlignment = System.Drawing.StringAlignment.Center;
            // ColSerialNumber3
            this.ColSerialNumber3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber3.DataPropertyName = "SerialNumber";
            this.ColSerialNumber3.FillWeight = 94.19064F;
            this.ColSerialNumber3.HeaderText = "病案号";
            this.ColSerialNumber3.Name = "ColSerialNumber3";
            this.ColSerialNumber3.TextAlignment = System.Drawing.StringAlignment.Center;
            // dataGridViewLabelXColumn22
            this.dataGridViewLabelXColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn22.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn22.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn22.Name = "dataGridViewLabelXColumn22";
            this.dataGridViewLabelXColumn22.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn22.Visible = false;
            // dataGridViewLabelXColumn23
            this.dataGridViewLabelXColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn23.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn23.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn23.HeaderText = "医生";
            this.dataGridViewLabelXColumn23.Name = "dataGridViewLabelXColumn23";
            this.dataGridViewLabelXColumn23.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn23.Visible = false;
            this.dataGridViewLabelXColumn23.Width = 80;
            // dataGridViewLabelXColumn24
            this.dataGridViewLabelXColumn24.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn24.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn24.Name = "dataGridViewLabelXColumn24";
            this.dataGridViewLabelXColumn24.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn24.Visible = false;
            // dataGridViewLabelXColumn25
            this.dataGridViewLabelXColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn25.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn25.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn25.HeaderText = "诊室";
            this.dataGridViewLabelXColumn25.Name = "dataGridViewLabelXColumn25";
            this.dataGridViewLabelXColumn25.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn25.Visible = false;
            // dataGridViewLabelXColumn26
            this.dataGridViewLabelXColumn26.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn26.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn26.Name = "dataGridViewLabelXColumn26";
            this.dataGridViewLabelXColumn26.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn26.Visible = false;
            // dataGridViewLabelXColumn27
            this.dataGridViewLabelXColumn27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn27.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn27.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn27.HeaderText = "科室";
            this.dataGridViewLabelXColumn27.Name = "dataGridViewLabelXColumn27";
            this.dataGridViewLabelXColumn27.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn27.Visible = false;
            this.dataGridViewLabelXColumn27.Width = 80;
            // dataGridViewLabelXColumn28
            this.dataGridViewLabelXColumn28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn28.DataPropertyName = "StateName";
            this.dataGridViewLabelXColumn28.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn28.HeaderText = "状态";
            this.dataGridViewLabelXColumn28.Name = "dataGridViewLabelXColumn28";
            this.dataGridViewLabelXColumn28.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn28.Width = 80;
            // dataGridViewLabelXColumn29
            this.dataGridViewLabelXColumn29.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn29.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn29.Name = "dataGridViewLabelXColumn29";
            this.dataGridViewLabelXColumn29.Width = 80;
            // dataGridViewLabelXColumn30
            this.dataGridViewLabelXColumn30.DataPropertyName = "PassCount";
            this.dataGridViewLabelXColumn30.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn30.Name = "dataGridViewLabelXColumn30";
            this.dataGridViewLabelXColumn30.Width = 80;
            // dataGridViewLabelXColumn31
            this.dataGridViewLabelXColumn31.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn31.HeaderText = "备注";
            this.dataGridViewLabelXColumn31.Name = "dataGridViewLabelXColumn31";
            this.dataGridViewLabelXColumn31.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // Column7
            this.Column7.DataPropertyName = "AppointmentTime";
            this.Column7.HeaderText = "挂号/预约时间";
            this.Column7.Name = "Column7";
            this.Column7.Width = 185;
            // dataGridViewLabelXColumn32
            this.dataGridViewLabelXColumn32.DataPropertyName = "Treatmentbegintime";
            this.dataGridViewLabelXColumn32.HeaderText = "就诊时间";
            this.dataGridViewLabelXColumn32.Name = "dataGridViewLabelXColumn32";
            this.dataGridViewLabelXColumn32.Width = 185;
            // Column8
            this.Column8.DataPropertyName = "PassNumberTime";
            this.Column8.HeaderText = "过号时间";
            this.Column8.Name = "Column8";
            this.Column8.Width = 185;
            // ColQueueOldRsrctypeID
            this.ColQueueOldRsrctypeID.DataPropertyName = "RsrctypeID";
            this.ColQueueOldRsrctypeID.HeaderText = "项目名称";
            this.ColQueueOldRsrctypeID.Name = "ColQueueOldRsrctypeID";
            // stiQueueOld
            this.stiQueueOld.AttachedControl = this.superTabControlPanel3;
            this.stiQueueOld.GlobalItem = false;
            this.stiQueueOld.Name = "stiQueueOld";
            this.stiQueueOld.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Olive;
            this.stiQueueOld.Text = "已诊结(0)";
            // superTabControlPanel5
            this.superTabControlPanel5.Controls.Add(this.dgCheckIn);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(798, 398);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.stiQueueing;
            this.superTabControlPanel5.Visible = false;
            // dgCheckIn
            this.dgCheckIn.AllowUserToAddRows = false;
            this.dgCheckIn.AllowUserToDeleteRows = false;
            this.dgCheckIn.AllowUserToResizeRows = false;
            this.dgCheckIn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgCheckIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgCheckIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCheckIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxXColumn1,
            this.dataGridViewLabelXColumn1,
            this.dataGridViewLabelXColumn2,
            this.dataGridViewLabelXColumn3,
            this.dataGridViewLabelXColumn4,
            this.EntryName1,
            this.ColSerialNumber2,
            this.dataGridViewLabelXColumn6,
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
            this.Column5,
            this.Column6,
            this.ColCheckInRsrctypeID});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCheckIn.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgCheckIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCheckIn.EnableHeadersVisualStyles = false;
            this.dgCheckIn.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgCheckIn.HighlightSelectedColumnHeaders = false;
            this.dgCheckIn.Location = new System.Drawing.Point(0, 0);
            this.dgCheckIn.MultiSelect = false;
            this.dgCheckIn.Name = "dgCheckIn";
            this.dgCheckIn.PaintEnhancedSelection = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckIn.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgCheckIn.RowHeadersVisible = false;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgCheckIn.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgCheckIn.RowTemplate.Height = 23;
            this.dgCheckIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheckIn.ShowCellToolTips = false;
            this.dgCheckIn.Size = new System.Drawing.Size(798, 398);
            this.dgCheckIn.TabIndex = 31;
            this.dgCheckIn.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheckIn_CellClick);
            this.dgCheckIn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheckIn_CellDoubleClick);
            // dataGridViewCheckBoxXColumn1
            this.dataGridViewCheckBoxXColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxXColumn1.Checked = true;
            this.dataGridViewCheckBoxXColumn1.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.dataGridViewCheckBoxXColumn1.CheckValue = "N";
            this.dataGridViewCheckBoxXColumn1.FillWeight = 152.2843F;
            this.dataGridViewCheckBoxXColumn1.HeaderText = "选择";
            this.dataGridViewCheckBoxXColumn1.Name = "dataGridViewCheckBoxXColumn1";
            this.dataGridViewCheckBoxXColumn1.Visible = false;
            this.dataGridViewCheckBoxXColumn1.Width = 45;
            // dataGridViewLabelXColumn1
            this.dataGridViewLabelXColumn1.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn1.HeaderText = "StateID";
            this.dataGridViewLabelXColumn1.Name = "dataGridViewLabelXColumn1";
            this.dataGridViewLabelXColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn1.Visible = false;
            // dataGridViewLabelXColumn2
            this.dataGridViewLabelXColumn2.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn2.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn2.HeaderText = "ID";
            this.dataGridViewLabelXColumn2.Name = "dataGridViewLabelXColumn2";
            this.dataGridViewLabelXColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn2.Visible = false;
            // dataGridViewLabelXColumn3
            this.dataGridViewLabelXColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn3.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn3.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn3.HeaderText = "序号";
            this.dataGridViewLabelXColumn3.Name = "dataGridViewLabelXColumn3";
            this.dataGridViewLabelXColumn3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn3.Width = 60;
            // dataGridViewLabelXColumn4
            this.dataGridViewLabelXColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn4.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn4.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn4.HeaderText = "姓名";
            this.dataGridViewLabelXColumn4.Name = "dataGridViewLabelXColumn4";
            this.dataGridViewLabelXColumn4.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn4.Width = 90;
            // EntryName1
            this.EntryName1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName1.DataPropertyName = "EntryName";
            this.EntryName1.HeaderText = "项目";
            this.EntryName1.Name = "EntryName1";
            this.EntryName1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName1.TextAlignment = System.Drawing.StringAlignment.Center;
            // ColSerialNumber2
            this.ColSerialNumber2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber2.DataPropertyName = "SerialNumber";
            this.ColSerialNumber2.FillWeight = 94.19064F;
            this.ColSerialNumber2.HeaderText = "病案号";
            this.ColSerialNumber2.Name = "ColSerialNumber2";
            this.ColSerialNumber2.TextAlignment = System.Drawing.StringAlignment.Center;
            // dataGridViewLabelXColumn6
            this.dataGridViewLabelXColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn6.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn6.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn6.Name = "dataGridViewLabelXColumn6";
            this.dataGridViewLabelXColumn6.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn6.Visible = false;
            // dataGridViewLabelXColumn7
            this.dataGridViewLabelXColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn7.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn7.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn7.HeaderText = "医生";
            this.dataGridViewLabelXColumn7.Name = "dataGridViewLabelXColumn7";
            this.dataGridViewLabelXColumn7.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn7.Visible = false;
            this.dataGridViewLabelXColumn7.Width = 80;
            // dataGridViewLabelXColumn8
            this.dataGridViewLabelXColumn8.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn8.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn8.Name = "dataGridViewLabelXColumn8";
            this.dataGridViewLabelXColumn8.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn8.Visible = false;
            // dataGridViewLabelXColumn9
            this.dataGridViewLabelXColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn9.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn9.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn9.HeaderText = "诊室";
            this.dataGridViewLabelXColumn9.Name = "dataGridViewLabelXColumn9";
            this.dataGridViewLabelXColumn9.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn9.Visible = false;
            // dataGridViewLabelXColumn10
            this.dataGridViewLabelXColumn10.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn10.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn10.Name = "dataGridViewLabelXColumn10";
            this.dataGridViewLabelXColumn10.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn10.Visible = false;
            // dataGridViewLabelXColumn11
            this.dataGridViewLabelXColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn11.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn11.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn11.HeaderText = "科室";
            this.dataGridViewLabelXColumn11.Name = "dataGridViewLabelXColumn11";
            this.dataGridViewLabelXColumn11.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn11.Visible = false;
            this.dataGridViewLabelXColumn11.Width = 80;
            // dataGridViewLabelXColumn12
            this.dataGridViewLabelXColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn12.DataPropertyName = "StateName";
            this.dataGridViewLabelXColumn12.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn12.HeaderText = "状态";
            this.dataGridViewLabelXColumn12.Name = "dataGridViewLabelXColumn12";
            this.dataGridViewLabelXColumn12.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn12.Width = 80;
            // dataGridViewLabelXColumn13
            this.dataGridViewLabelXColumn13.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn13.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn13.Name = "dataGridViewLabelXColumn13";
            this.dataGridViewLabelXColumn13.Width = 80;
            // dataGridViewLabelXColumn14
            this.dataGridViewLabelXColumn14.DataPropertyName = "PassCount";
            this.dataGridViewLabelXColumn14.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn14.Name = "dataGridViewLabelXColumn14";
            this.dataGridViewLabelXColumn14.Width = 80;
            // dataGridViewLabelXColumn15
            this.dataGridViewLabelXColumn15.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn15.HeaderText = "备注";
            this.dataGridViewLabelXColumn15.Name = "dataGridViewLabelXColumn15";
            this.dataGridViewLabelXColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // dataGridViewLabelXColumn16
            this.dataGridViewLabelXColumn16.DataPropertyName = "AppointmentTime";
            this.dataGridViewLabelXColumn16.HeaderText = "挂号/预约时间";
            this.dataGridViewLabelXColumn16.Name = "dataGridViewLabelXColumn16";
            this.dataGridViewLabelXColumn16.Width = 185;
            // Column5
            this.Column5.DataPropertyName = "Treatmentbegintime";
            this.Column5.HeaderText = "就诊时间";
            this.Column5.Name = "Column5";
            this.Column5.Width = 185;
            // Column6
            this.Column6.DataPropertyName = "PassNumberTime";
            this.Column6.HeaderText = "过号时间";
            this.Column6.Name = "Column6";
            this.Column6.Width = 185;
            // ColCheckInRsrctypeID
            this.ColCheckInRsrctypeID.DataPropertyName = "RsrctypeID";
            this.ColCheckInRsrctypeID.HeaderText = "项目名称";
            this.ColCheckInRsrctypeID.Name = "ColCheckInRsrctypeID";
            // stiQueueing
            this.stiQueueing.AttachedControl = this.superTabControlPanel5;
            this.stiQueueing.GlobalItem = false;
            this.stiQueueing.Name = "stiQueueing";
            this.stiQueueing.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Orange;
            this.stiQueueing.Text = "正在排队(0)";
            // pelQueueTypeChange
            this.pelQueueTypeChange.CanvasColor = System.Drawing.SystemColors.Control;
            this.pelQueueTypeChange.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pelQueueTypeChange.Controls.Add(this.pelCheck);
            this.pelQueueTypeChange.Controls.Add(this.lblText);
            this.pelQueueTypeChange.DisabledBackColor = System.Drawing.Color.Empty;
            this.pelQueueTypeChange.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pelQueueTypeChange.Location = new System.Drawing.Point(1, 538);
            this.pelQueueTypeChange.Name = "pelQueueTypeChange";
            this.pelQueueTypeChange.Size = new System.Drawing.Size(798, 40);
            this.pelQueueTypeChange.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pelQueueTypeChange.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pelQueueTypeChange.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pelQueueTypeChange.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pelQueueTypeChange.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pelQueueTypeChange.Style.GradientAngle = 90;
            this.pelQueueTypeChange.TabIndex = 25;
            // pelCheck
            this.pelCheck.CanvasColor = System.Drawing.SystemColors.Control;
            this.pelCheck.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pelCheck.Controls.Add(this.rdNotIsOrdinary);
            this.pelCheck.Controls.Add(this.rdIsOrdinary);
            this.pelCheck.DisabledBackColor = System.Drawing.Color.Empty;
            this.pelCheck.Location = new System.Drawing.Point(3, 0);
            this.pelCheck.Name = "pelCheck";
            this.pelCheck.Size = new System.Drawing.Size(225, 40);
            this.pelCheck.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pelCheck.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pelCheck.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pelCheck.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pelCheck.Style.GradientAngle = 90;
            this.pelCheck.TabIndex = 3;
            // rdNotIsOrdinary
            this.rdNotIsOrdinary.AutoSize = true;
            this.rdNotIsOrdinary.Checked = true;
            this.rdNotIsOrdinary.ForeColor = System.Drawing.Color.Black;
            this.rdNotIsOrdinary.Location = new System.Drawing.Point(3, 8);
            this.rdNotIsOrdinary.Name = "rdNotIsOrdinary";
            this.rdNotIsOrdinary.Size = new System.Drawing.Size(97, 24);
            this.rdNotIsOrdinary.TabIndex = 1;
            this.rdNotIsOrdinary.TabStop = true;
            this.rdNotIsOrdinary.Text = "专家号队列";
            this.rdNotIsOrdinary.UseVisualStyleBackColor = true;
            // rdIsOrdinary
            this.rdIsOrdinary.AutoSize = true;
            this.rdIsOrdinary.ForeColor = System.Drawing.Color.Black;
            this.rdIsOrdinary.Location = new System.Drawing.Point(106, 8);
            this.rdIsOrdinary.Name = "rdIsOrdinary";
            this.rdIsOrdinary.Size = new System.Drawing.Size(97, 24);
            this.rdIsOrdinary.TabIndex = 0;
            this.rdIsOrdinary.Text = "普通号队列";
            this.rdIsOrdinary.UseVisualStyleBackColor = true;
            this.rdIsOrdinary.CheckedChanged += new System.EventHandler(this.rdIsOrdinary_CheckedChanged);
            // lblText
            this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblText.ForeColor = System.Drawing.Color.Black;
            this.lblText.Location = new System.Drawing.Point(278, 7);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(509, 26);
            this.lblText.TabIndex = 2;
            this.lblText.Text = "患者需要跳号叫号请双击患者即可";
            this.lblText.TextAlignment = System.Drawing.StringAlignment.Far;
            // styleManager1
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2012Light;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199))))));
            // frmDoctor_Outpatient
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.stcQueue);
            this.Controls.Add(this.pelQueueTypeChange);
            this.Controls.Add(this.panelUserInfo);
            this.Controls.Add(this.metroShell1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmDoctor_Outpatient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDoctor_Outpatient_FormClosing);
            this.Load += new System.EventHandler(this.frmDoctor_Outpatient_Load);
            this.metroShell1.ResumeLayout(false);
            this.metroShell1.PerformLayout();
            this.metroTabPanel1.ResumeLayout(false);
            this.metroTabPanel3.ResumeLayout(false);
            this.metroTabPanel2.ResumeLayout(false);
            this.panelUserInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stcQueue)).EndInit();
            this.stcQueue.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueAll)).EndInit();
            this.panelTipTree.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSeach)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueuePass)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueOld)).EndInit();
            this.superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckIn)).EndInit();
            this.pelQueueTypeChange.ResumeLayout(false);
            this.pelCheck.ResumeLayout(false);
            this.pelCheck.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel1;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        private DevComponents.DotNetBar.ButtonItem btnAppointmentCall;
        private DevComponents.DotNetBar.ButtonItem btnCall;
        private DevComponents.DotNetBar.ButtonItem btnTreatmentEnd;
        private DevComponents.DotNetBar.ButtonItem btnPass;
        private DevComponents.DotNetBar.ButtonItem btnTransferTreatment;
        private DevComponents.DotNetBar.ButtonItem btnClose1;
        private DevComponents.DotNetBar.ButtonItem btnReLogin1;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel3;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar3;
        private DevComponents.DotNetBar.ButtonItem btnSetPassword;
        private DevComponents.DotNetBar.ButtonItem btnReLogin2;
        private DevComponents.DotNetBar.ButtonItem btnClose2;
        private DevComponents.DotNetBar.ButtonItem btnStop;
        private DevComponents.DotNetBar.ButtonItem btnSeach;
        private DevComponents.DotNetBar.TextBoxItem txtSearch;
        private DevComponents.DotNetBar.PanelEx panelUserInfo;
        private DevComponents.DotNetBar.Metro.MetroStatusBar UserInfo;
        private DevComponents.DotNetBar.LabelItem lblName;
        private DevComponents.DotNetBar.LabelItem lblEmpType;
        private DevComponents.DotNetBar.LabelItem lblDepartmentName;
        private DevComponents.DotNetBar.LabelItem lblRoomName;
        private DevComponents.DotNetBar.LabelItem lblDate;
        private DevComponents.DotNetBar.SuperTabControl stcQueue;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueueOld;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgSeach;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.PanelEx panelTipTree;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBoxTree;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueuePass;
        private DevComponents.DotNetBar.SuperTabItem stiAll;
        private DevComponents.DotNetBar.SuperTabItem stiQueueSeach;
        private DevComponents.DotNetBar.SuperTabItem stiQueuePass;
        private DevComponents.DotNetBar.SuperTabItem stiQueueOld;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgCheckIn;
        private DevComponents.DotNetBar.SuperTabItem stiQueueing;
        private DevComponents.DotNetBar.PanelEx pelQueueTypeChange;
        private DevComponents.DotNetBar.PanelEx pelCheck;
        private System.Windows.Forms.RadioButton rdNotIsOrdinary;
        private System.Windows.Forms.RadioButton rdIsOrdinary;
        private DevComponents.DotNetBar.LabelX lblText;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiCheckin;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiSytem;
        private DevComponents.DotNetBar.LabelItem txtCallTip;
        private DevComponents.DotNetBar.ButtonItem btnRemind;
        private DevComponents.DotNetBar.ButtonItem btnCallAgain;
        private DevComponents.DotNetBar.ButtonItem buttoniteml;
        private DevComponents.DotNetBar.ButtonItem btnStart;
        private DevComponents.DotNetBar.ButtonItem btnTableConfig;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel2;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar2;
        private DevComponents.DotNetBar.ButtonItem btnBacthAppointmentCall;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueueAll;
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem1;
        private DevComponents.DotNetBar.ButtonItem btnBatchTransferTreatment;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn ColAllCheck;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColStateID1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllQueueID;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllPrintQueueNO;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllPatiInfoName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EntryName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColSerialNumber1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllDoctorID;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllDoctorName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllRoomID;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllRoomName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllDepartmentID;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllDepartmentName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllStateName;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Note;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllAppointmentTime;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column3;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column4;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColAllRsrctypeID;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn4;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn5;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn21;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn37;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn49;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EntryName4;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColSerialNumber5;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn51;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn52;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn53;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn54;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn55;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn56;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn57;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn58;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn59;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn60;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column11;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column12;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn61;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColQueueSeachRsrctypeID;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn17;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn18;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn19;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn20;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EntryName2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColSerialNumber3;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn22;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn23;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn24;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn25;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn26;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn27;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn28;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn29;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn30;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn31;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column7;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn32;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column8;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColQueueOldRsrctypeID;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn3;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn33;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn34;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn35;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn36;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EntryName3;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColSerialNumber4;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn38;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn39;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn40;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn41;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn42;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn43;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn44;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn45;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn46;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn47;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column9;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column10;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn48;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColQueuePassRsrctypeID;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn dataGridViewCheckBoxXColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn3;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn4;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EntryName1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColSerialNumber2;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn6;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn7;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn8;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn9;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn10;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn11;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn12;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn13;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn14;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn15;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn16;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column5;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Column6;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ColCheckInRsrctypeID;
    }
}
