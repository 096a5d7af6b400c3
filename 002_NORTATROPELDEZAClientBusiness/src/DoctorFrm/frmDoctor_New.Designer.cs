namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    partial class frmDoctor_New
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDoctor_New));
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.buttoniteml = new DevComponents.DotNetBar.ButtonItem();
            this.panelUserInfo = new DevComponents.DotNetBar.PanelEx();
            this.UserInfo = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.lblName = new DevComponents.DotNetBar.LabelItem();
            this.lblEmpType = new DevComponents.DotNetBar.LabelItem();
            this.lblDepartmentName = new DevComponents.DotNetBar.LabelItem();
            this.lblRoomName = new DevComponents.DotNetBar.LabelItem();
            this.lblDate = new DevComponents.DotNetBar.LabelItem();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.stcQueue = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgQueuePass = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgIndex4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.SlotTimePass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.诊结ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stiQueuePass = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgCheckIn = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgIndex2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntryName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSerialNumber2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.ingSlotTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stiQueueing = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgUnCheckIn = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgIndex1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSerialNumber1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn59 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn62 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noSlotTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stiUnCheck = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgQueueOld = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgIndex3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLabelXColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.SlotTimeOld = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stiQueueOld = new DevComponents.DotNetBar.SuperTabItem();
            this.pelQueueTypeChange = new DevComponents.DotNetBar.PanelEx();
            this.lblText = new DevComponents.DotNetBar.LabelX();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.btnFold = new DevComponents.DotNetBar.ButtonX();
            this.pelCheck = new DevComponents.DotNetBar.PanelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.rdNotIsOrdinary = new System.Windows.Forms.RadioButton();
            this.rdIsOrdinary = new System.Windows.Forms.RadioButton();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPass = new System.Windows.Forms.Button();
            this.btnAppointmentCall = new System.Windows.Forms.Button();
            this.btnTreatmentEnd = new System.Windows.Forms.Button();
            this.btnCallAgain = new System.Windows.Forms.Button();
            this.btnCall = new System.Windows.Forms.Button();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.lblQueueNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPatiName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.metroToolbar3 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.btnReLogin = new DevComponents.DotNetBar.ButtonItem();
            this.btnClose = new DevComponents.DotNetBar.ButtonItem();
            this.btnTransferTreatment = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemind = new DevComponents.DotNetBar.ButtonItem();
            this.btnSetPassword = new DevComponents.DotNetBar.ButtonItem();
            this.loginState = new System.Windows.Forms.Timer(this.components);
            this.panelUserInfo.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stcQueue)).BeginInit();
            this.stcQueue.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueuePass)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckIn)).BeginInit();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnCheckIn)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueOld)).BeginInit();
            this.pelQueueTypeChange.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.pelCheck.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.White;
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
            this.metroShell1.TabIndex = 3;
            this.metroShell1.TabStripFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.Text = "metroShell1";
            this.metroShell1.UseCustomizeDialog = false;
            // 
            // buttoniteml
            // 
            this.buttoniteml.Name = "buttoniteml";
            this.buttoniteml.Text = "门诊呼叫窗口";
            // 
            // panelUserInfo
            // 
            this.panelUserInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelUserInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelUserInfo.Controls.Add(this.UserInfo);
            this.panelUserInfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelUserInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUserInfo.Location = new System.Drawing.Point(1, 528);
            this.panelUserInfo.Name = "panelUserInfo";
            this.panelUserInfo.Size = new System.Drawing.Size(448, 21);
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
            this.panelUserInfo.TabIndex = 22;
            // 
            // UserInfo
            // 
            this.UserInfo.BackColor = System.Drawing.Color.White;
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
            this.UserInfo.Size = new System.Drawing.Size(448, 21);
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
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Controls.Add(this.panelEx6);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(1, 31);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(448, 497);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 51;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.panelEx8);
            this.panelEx1.Controls.Add(this.panelEx7);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 32);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(448, 465);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 32;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx8.Controls.Add(this.stcQueue);
            this.panelEx8.Controls.Add(this.pelQueueTypeChange);
            this.panelEx8.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(0, 150);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(448, 315);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 47;
            // 
            // stcQueue
            // 
            this.stcQueue.BackColor = System.Drawing.Color.White;
            this.stcQueue.ControlBox.CloseBox.Name = "";
            this.stcQueue.ControlBox.MenuBox.AutoHide = true;
            this.stcQueue.ControlBox.MenuBox.Name = "";
            this.stcQueue.ControlBox.MenuBox.Visible = false;
            this.stcQueue.ControlBox.Name = "";
            this.stcQueue.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stcQueue.ControlBox.MenuBox,
            this.stcQueue.ControlBox.CloseBox});
            this.stcQueue.Controls.Add(this.superTabControlPanel1);
            this.stcQueue.Controls.Add(this.superTabControlPanel4);
            this.stcQueue.Controls.Add(this.superTabControlPanel5);
            this.stcQueue.Controls.Add(this.superTabControlPanel3);
            this.stcQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcQueue.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.ForeColor = System.Drawing.Color.Black;
            this.stcQueue.Location = new System.Drawing.Point(0, 0);
            this.stcQueue.Name = "stcQueue";
            this.stcQueue.ReorderTabsEnabled = true;
            this.stcQueue.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.SelectedTabIndex = 1;
            this.stcQueue.Size = new System.Drawing.Size(448, 285);
            this.stcQueue.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.TabIndex = 24;
            this.stcQueue.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiUnCheck,
            this.stiQueueing,
            this.stiQueueOld,
            this.stiQueuePass});
            this.stcQueue.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            this.stcQueue.Text = "superTabControl1";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.dgQueuePass);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(448, 244);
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgQueuePass.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgQueuePass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgQueuePass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgIndex4,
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
            this.dataGridViewLabelXColumn48,
            this.SlotTimePass});
            this.dgQueuePass.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgQueuePass.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgQueuePass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgQueuePass.EnableHeadersVisualStyles = false;
            this.dgQueuePass.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgQueuePass.HighlightSelectedColumnHeaders = false;
            this.dgQueuePass.Location = new System.Drawing.Point(0, 0);
            this.dgQueuePass.MultiSelect = false;
            this.dgQueuePass.Name = "dgQueuePass";
            this.dgQueuePass.PaintEnhancedSelection = false;
            this.dgQueuePass.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueuePass.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgQueuePass.RowHeadersVisible = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgQueuePass.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgQueuePass.RowTemplate.Height = 23;
            this.dgQueuePass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQueuePass.ShowCellToolTips = false;
            this.dgQueuePass.Size = new System.Drawing.Size(448, 244);
            this.dgQueuePass.TabIndex = 31;
            this.dgQueuePass.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueuePass_CellClick);
            this.dgQueuePass.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueuePass_CellDoubleClick);
            this.dgQueuePass.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgCheckIn_CellFormatting);
            // 
            // dgIndex4
            // 
            this.dgIndex4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgIndex4.HeaderText = "";
            this.dgIndex4.Name = "dgIndex4";
            this.dgIndex4.ReadOnly = true;
            this.dgIndex4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex4.Width = 35;
            // 
            // dataGridViewLabelXColumn33
            // 
            this.dataGridViewLabelXColumn33.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn33.HeaderText = "StateID";
            this.dataGridViewLabelXColumn33.Name = "dataGridViewLabelXColumn33";
            this.dataGridViewLabelXColumn33.ReadOnly = true;
            this.dataGridViewLabelXColumn33.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn33.Visible = false;
            // 
            // dataGridViewLabelXColumn34
            // 
            this.dataGridViewLabelXColumn34.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn34.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn34.HeaderText = "ID";
            this.dataGridViewLabelXColumn34.Name = "dataGridViewLabelXColumn34";
            this.dataGridViewLabelXColumn34.ReadOnly = true;
            this.dataGridViewLabelXColumn34.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn34.Visible = false;
            // 
            // dataGridViewLabelXColumn35
            // 
            this.dataGridViewLabelXColumn35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn35.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn35.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn35.HeaderText = "序号";
            this.dataGridViewLabelXColumn35.Name = "dataGridViewLabelXColumn35";
            this.dataGridViewLabelXColumn35.ReadOnly = true;
            this.dataGridViewLabelXColumn35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn35.Width = 60;
            // 
            // dataGridViewLabelXColumn36
            // 
            this.dataGridViewLabelXColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn36.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn36.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn36.HeaderText = "姓名";
            this.dataGridViewLabelXColumn36.Name = "dataGridViewLabelXColumn36";
            this.dataGridViewLabelXColumn36.ReadOnly = true;
            this.dataGridViewLabelXColumn36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn36.Width = 90;
            // 
            // EntryName3
            // 
            this.EntryName3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName3.DataPropertyName = "EntryName";
            this.EntryName3.HeaderText = "项目";
            this.EntryName3.Name = "EntryName3";
            this.EntryName3.ReadOnly = true;
            this.EntryName3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EntryName3.Visible = false;
            // 
            // ColSerialNumber4
            // 
            this.ColSerialNumber4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber4.DataPropertyName = "SerialNumber";
            this.ColSerialNumber4.FillWeight = 94.19064F;
            this.ColSerialNumber4.HeaderText = "病案号";
            this.ColSerialNumber4.Name = "ColSerialNumber4";
            this.ColSerialNumber4.ReadOnly = true;
            this.ColSerialNumber4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSerialNumber4.Visible = false;
            // 
            // dataGridViewLabelXColumn38
            // 
            this.dataGridViewLabelXColumn38.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn38.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn38.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn38.Name = "dataGridViewLabelXColumn38";
            this.dataGridViewLabelXColumn38.ReadOnly = true;
            this.dataGridViewLabelXColumn38.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn38.Visible = false;
            // 
            // dataGridViewLabelXColumn39
            // 
            this.dataGridViewLabelXColumn39.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn39.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn39.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn39.HeaderText = "医生";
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
            this.dataGridViewLabelXColumn40.Name = "dataGridViewLabelXColumn40";
            this.dataGridViewLabelXColumn40.ReadOnly = true;
            this.dataGridViewLabelXColumn40.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn40.Visible = false;
            // 
            // dataGridViewLabelXColumn41
            // 
            this.dataGridViewLabelXColumn41.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn41.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn41.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn41.HeaderText = "诊室";
            this.dataGridViewLabelXColumn41.Name = "dataGridViewLabelXColumn41";
            this.dataGridViewLabelXColumn41.ReadOnly = true;
            this.dataGridViewLabelXColumn41.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn41.Visible = false;
            // 
            // dataGridViewLabelXColumn42
            // 
            this.dataGridViewLabelXColumn42.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn42.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn42.Name = "dataGridViewLabelXColumn42";
            this.dataGridViewLabelXColumn42.ReadOnly = true;
            this.dataGridViewLabelXColumn42.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn42.Visible = false;
            // 
            // dataGridViewLabelXColumn43
            // 
            this.dataGridViewLabelXColumn43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn43.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn43.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn43.HeaderText = "科室";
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
            this.dataGridViewLabelXColumn47.Name = "dataGridViewLabelXColumn47";
            this.dataGridViewLabelXColumn47.ReadOnly = true;
            this.dataGridViewLabelXColumn47.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn47.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewLabelXColumn48
            // 
            this.dataGridViewLabelXColumn48.DataPropertyName = "PassNumberTime";
            this.dataGridViewLabelXColumn48.HeaderText = "过号时间";
            this.dataGridViewLabelXColumn48.Name = "dataGridViewLabelXColumn48";
            this.dataGridViewLabelXColumn48.ReadOnly = true;
            this.dataGridViewLabelXColumn48.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn48.Width = 140;
            // 
            // SlotTimePass
            // 
            this.SlotTimePass.DataPropertyName = "SlotTime";
            this.SlotTimePass.HeaderText = "预约时间段";
            this.SlotTimePass.Name = "SlotTimePass";
            this.SlotTimePass.ReadOnly = true;
            this.SlotTimePass.Visible = false;
            this.SlotTimePass.Width = 140;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.诊结ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 26);
            this.contextMenuStrip1.Text = "诊结取消";
            // 
            // 诊结ToolStripMenuItem
            // 
            this.诊结ToolStripMenuItem.Name = "诊结ToolStripMenuItem";
            this.诊结ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.诊结ToolStripMenuItem.Text = "诊结";
            this.诊结ToolStripMenuItem.Click += new System.EventHandler(this.诊结ToolStripMenuItem_Click);
            // 
            // stiQueuePass
            // 
            this.stiQueuePass.AttachedControl = this.superTabControlPanel4;
            this.stiQueuePass.GlobalItem = false;
            this.stiQueuePass.Name = "stiQueuePass";
            this.stiQueuePass.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Lavender;
            this.stiQueuePass.Text = "已过号(0)";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.dgCheckIn);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(448, 244);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.stiQueueing;
            // 
            // dgCheckIn
            // 
            this.dgCheckIn.AllowUserToAddRows = false;
            this.dgCheckIn.AllowUserToDeleteRows = false;
            this.dgCheckIn.AllowUserToResizeRows = false;
            this.dgCheckIn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgCheckIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.dgCheckIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgCheckIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCheckIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgIndex2,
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
            this.ingSlotTime});
            this.dgCheckIn.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCheckIn.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgCheckIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCheckIn.EnableHeadersVisualStyles = false;
            this.dgCheckIn.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgCheckIn.HighlightSelectedColumnHeaders = false;
            this.dgCheckIn.Location = new System.Drawing.Point(0, 0);
            this.dgCheckIn.MultiSelect = false;
            this.dgCheckIn.Name = "dgCheckIn";
            this.dgCheckIn.PaintEnhancedSelection = false;
            this.dgCheckIn.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckIn.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgCheckIn.RowHeadersVisible = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgCheckIn.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgCheckIn.RowTemplate.Height = 23;
            this.dgCheckIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheckIn.ShowCellToolTips = false;
            this.dgCheckIn.Size = new System.Drawing.Size(448, 244);
            this.dgCheckIn.TabIndex = 31;
            this.dgCheckIn.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheckIn_CellClick);
            this.dgCheckIn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheckIn_CellDoubleClick);
            this.dgCheckIn.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgCheckIn_CellFormatting);
            this.dgCheckIn.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgUnCheckIn_CellMouseDown);
            // 
            // dgIndex2
            // 
            this.dgIndex2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgIndex2.HeaderText = "";
            this.dgIndex2.Name = "dgIndex2";
            this.dgIndex2.ReadOnly = true;
            this.dgIndex2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgIndex2.Width = 35;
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
            this.dataGridViewLabelXColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // dataGridViewLabelXColumn4
            // 
            this.dataGridViewLabelXColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn4.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn4.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn4.HeaderText = "姓名";
            this.dataGridViewLabelXColumn4.Name = "dataGridViewLabelXColumn4";
            this.dataGridViewLabelXColumn4.ReadOnly = true;
            this.dataGridViewLabelXColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn4.Width = 90;
            // 
            // EntryName1
            // 
            this.EntryName1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName1.DataPropertyName = "EntryName";
            this.EntryName1.HeaderText = "项目";
            this.EntryName1.Name = "EntryName1";
            this.EntryName1.ReadOnly = true;
            this.EntryName1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EntryName1.Visible = false;
            // 
            // ColSerialNumber2
            // 
            this.ColSerialNumber2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber2.DataPropertyName = "SerialNumber";
            this.ColSerialNumber2.FillWeight = 94.19064F;
            this.ColSerialNumber2.HeaderText = "病案号";
            this.ColSerialNumber2.Name = "ColSerialNumber2";
            this.ColSerialNumber2.ReadOnly = true;
            this.ColSerialNumber2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSerialNumber2.Visible = false;
            // 
            // dataGridViewLabelXColumn6
            // 
            this.dataGridViewLabelXColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn6.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn6.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn6.Name = "dataGridViewLabelXColumn6";
            this.dataGridViewLabelXColumn6.ReadOnly = true;
            this.dataGridViewLabelXColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn6.Visible = false;
            // 
            // dataGridViewLabelXColumn7
            // 
            this.dataGridViewLabelXColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn7.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn7.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn7.HeaderText = "医生";
            this.dataGridViewLabelXColumn7.Name = "dataGridViewLabelXColumn7";
            this.dataGridViewLabelXColumn7.ReadOnly = true;
            this.dataGridViewLabelXColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn7.Visible = false;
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
            this.dataGridViewLabelXColumn9.Visible = false;
            // 
            // dataGridViewLabelXColumn10
            // 
            this.dataGridViewLabelXColumn10.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn10.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn10.Name = "dataGridViewLabelXColumn10";
            this.dataGridViewLabelXColumn10.ReadOnly = true;
            this.dataGridViewLabelXColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn10.Visible = false;
            // 
            // dataGridViewLabelXColumn11
            // 
            this.dataGridViewLabelXColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn11.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn11.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn11.HeaderText = "科室";
            this.dataGridViewLabelXColumn11.Name = "dataGridViewLabelXColumn11";
            this.dataGridViewLabelXColumn11.ReadOnly = true;
            this.dataGridViewLabelXColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn11.Visible = false;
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
            this.dataGridViewLabelXColumn12.Visible = false;
            this.dataGridViewLabelXColumn12.Width = 80;
            // 
            // dataGridViewLabelXColumn13
            // 
            this.dataGridViewLabelXColumn13.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn13.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn13.Name = "dataGridViewLabelXColumn13";
            this.dataGridViewLabelXColumn13.ReadOnly = true;
            this.dataGridViewLabelXColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn13.Visible = false;
            this.dataGridViewLabelXColumn13.Width = 80;
            // 
            // dataGridViewLabelXColumn14
            // 
            this.dataGridViewLabelXColumn14.DataPropertyName = "PassCount";
            this.dataGridViewLabelXColumn14.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn14.Name = "dataGridViewLabelXColumn14";
            this.dataGridViewLabelXColumn14.ReadOnly = true;
            this.dataGridViewLabelXColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn14.Visible = false;
            this.dataGridViewLabelXColumn14.Width = 80;
            // 
            // dataGridViewLabelXColumn15
            // 
            this.dataGridViewLabelXColumn15.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn15.HeaderText = "备注";
            this.dataGridViewLabelXColumn15.Name = "dataGridViewLabelXColumn15";
            this.dataGridViewLabelXColumn15.ReadOnly = true;
            this.dataGridViewLabelXColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewLabelXColumn16
            // 
            this.dataGridViewLabelXColumn16.DataPropertyName = "AppointmentTime";
            this.dataGridViewLabelXColumn16.HeaderText = "挂号/预约时间";
            this.dataGridViewLabelXColumn16.Name = "dataGridViewLabelXColumn16";
            this.dataGridViewLabelXColumn16.ReadOnly = true;
            this.dataGridViewLabelXColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn16.Width = 140;
            // 
            // ingSlotTime
            // 
            this.ingSlotTime.DataPropertyName = "SlotTime";
            this.ingSlotTime.HeaderText = "预约时间段";
            this.ingSlotTime.Name = "ingSlotTime";
            this.ingSlotTime.ReadOnly = true;
            this.ingSlotTime.Visible = false;
            this.ingSlotTime.Width = 140;
            // 
            // stiQueueing
            // 
            this.stiQueueing.AttachedControl = this.superTabControlPanel5;
            this.stiQueueing.GlobalItem = false;
            this.stiQueueing.Name = "stiQueueing";
            this.stiQueueing.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.stiQueueing.Text = "已报到(0)";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.dgUnCheckIn);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(448, 244);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.stiUnCheck;
            // 
            // dgUnCheckIn
            // 
            this.dgUnCheckIn.AllowUserToAddRows = false;
            this.dgUnCheckIn.AllowUserToDeleteRows = false;
            this.dgUnCheckIn.AllowUserToResizeRows = false;
            this.dgUnCheckIn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgUnCheckIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.dgUnCheckIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgUnCheckIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgUnCheckIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgIndex1,
            this.dataGridViewLabelXColumn5,
            this.dataGridViewLabelXColumn21,
            this.dataGridViewLabelXColumn37,
            this.dataGridViewLabelXColumn49,
            this.dataGridViewLabelXColumn50,
            this.ColSerialNumber1,
            this.dataGridViewLabelXColumn52,
            this.dataGridViewLabelXColumn53,
            this.dataGridViewLabelXColumn54,
            this.dataGridViewLabelXColumn55,
            this.dataGridViewLabelXColumn56,
            this.dataGridViewLabelXColumn57,
            this.dataGridViewLabelXColumn58,
            this.dataGridViewLabelXColumn59,
            this.dataGridViewLabelXColumn60,
            this.dataGridViewLabelXColumn61,
            this.dataGridViewLabelXColumn62,
            this.noSlotTime});
            this.dgUnCheckIn.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgUnCheckIn.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgUnCheckIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUnCheckIn.EnableHeadersVisualStyles = false;
            this.dgUnCheckIn.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgUnCheckIn.HighlightSelectedColumnHeaders = false;
            this.dgUnCheckIn.Location = new System.Drawing.Point(0, 0);
            this.dgUnCheckIn.MultiSelect = false;
            this.dgUnCheckIn.Name = "dgUnCheckIn";
            this.dgUnCheckIn.PaintEnhancedSelection = false;
            this.dgUnCheckIn.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgUnCheckIn.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgUnCheckIn.RowHeadersVisible = false;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgUnCheckIn.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgUnCheckIn.RowTemplate.Height = 23;
            this.dgUnCheckIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgUnCheckIn.ShowCellToolTips = false;
            this.dgUnCheckIn.Size = new System.Drawing.Size(448, 244);
            this.dgUnCheckIn.TabIndex = 31;
            this.dgUnCheckIn.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueuePass_CellDoubleClick);
            this.dgUnCheckIn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgUnCheckIn_CellDoubleClick);
            this.dgUnCheckIn.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgCheckIn_CellFormatting);
            this.dgUnCheckIn.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgUnCheckIn_CellMouseDown);
            // 
            // dgIndex1
            // 
            this.dgIndex1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgIndex1.HeaderText = "";
            this.dgIndex1.Name = "dgIndex1";
            this.dgIndex1.ReadOnly = true;
            this.dgIndex1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgIndex1.Width = 35;
            // 
            // dataGridViewLabelXColumn5
            // 
            this.dataGridViewLabelXColumn5.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn5.HeaderText = "StateID";
            this.dataGridViewLabelXColumn5.Name = "dataGridViewLabelXColumn5";
            this.dataGridViewLabelXColumn5.ReadOnly = true;
            this.dataGridViewLabelXColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn5.Visible = false;
            // 
            // dataGridViewLabelXColumn21
            // 
            this.dataGridViewLabelXColumn21.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn21.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn21.HeaderText = "ID";
            this.dataGridViewLabelXColumn21.Name = "dataGridViewLabelXColumn21";
            this.dataGridViewLabelXColumn21.ReadOnly = true;
            this.dataGridViewLabelXColumn21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn21.Visible = false;
            // 
            // dataGridViewLabelXColumn37
            // 
            this.dataGridViewLabelXColumn37.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn37.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn37.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn37.HeaderText = "序号";
            this.dataGridViewLabelXColumn37.Name = "dataGridViewLabelXColumn37";
            this.dataGridViewLabelXColumn37.ReadOnly = true;
            this.dataGridViewLabelXColumn37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn37.Width = 60;
            // 
            // dataGridViewLabelXColumn49
            // 
            this.dataGridViewLabelXColumn49.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn49.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn49.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn49.HeaderText = "姓名";
            this.dataGridViewLabelXColumn49.Name = "dataGridViewLabelXColumn49";
            this.dataGridViewLabelXColumn49.ReadOnly = true;
            this.dataGridViewLabelXColumn49.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn49.Width = 90;
            // 
            // dataGridViewLabelXColumn50
            // 
            this.dataGridViewLabelXColumn50.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn50.DataPropertyName = "EntryName";
            this.dataGridViewLabelXColumn50.HeaderText = "项目";
            this.dataGridViewLabelXColumn50.Name = "dataGridViewLabelXColumn50";
            this.dataGridViewLabelXColumn50.ReadOnly = true;
            this.dataGridViewLabelXColumn50.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn50.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn50.Visible = false;
            // 
            // ColSerialNumber1
            // 
            this.ColSerialNumber1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber1.DataPropertyName = "SerialNumber";
            this.ColSerialNumber1.FillWeight = 94.19064F;
            this.ColSerialNumber1.HeaderText = "病案号";
            this.ColSerialNumber1.Name = "ColSerialNumber1";
            this.ColSerialNumber1.ReadOnly = true;
            this.ColSerialNumber1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSerialNumber1.Visible = false;
            // 
            // dataGridViewLabelXColumn52
            // 
            this.dataGridViewLabelXColumn52.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn52.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn52.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn52.Name = "dataGridViewLabelXColumn52";
            this.dataGridViewLabelXColumn52.ReadOnly = true;
            this.dataGridViewLabelXColumn52.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn52.Visible = false;
            // 
            // dataGridViewLabelXColumn53
            // 
            this.dataGridViewLabelXColumn53.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn53.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn53.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn53.HeaderText = "医生";
            this.dataGridViewLabelXColumn53.Name = "dataGridViewLabelXColumn53";
            this.dataGridViewLabelXColumn53.ReadOnly = true;
            this.dataGridViewLabelXColumn53.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn53.Visible = false;
            this.dataGridViewLabelXColumn53.Width = 80;
            // 
            // dataGridViewLabelXColumn54
            // 
            this.dataGridViewLabelXColumn54.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn54.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn54.Name = "dataGridViewLabelXColumn54";
            this.dataGridViewLabelXColumn54.ReadOnly = true;
            this.dataGridViewLabelXColumn54.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn54.Visible = false;
            // 
            // dataGridViewLabelXColumn55
            // 
            this.dataGridViewLabelXColumn55.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn55.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn55.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn55.HeaderText = "诊室";
            this.dataGridViewLabelXColumn55.Name = "dataGridViewLabelXColumn55";
            this.dataGridViewLabelXColumn55.ReadOnly = true;
            this.dataGridViewLabelXColumn55.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn55.Visible = false;
            // 
            // dataGridViewLabelXColumn56
            // 
            this.dataGridViewLabelXColumn56.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn56.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn56.Name = "dataGridViewLabelXColumn56";
            this.dataGridViewLabelXColumn56.ReadOnly = true;
            this.dataGridViewLabelXColumn56.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn56.Visible = false;
            // 
            // dataGridViewLabelXColumn57
            // 
            this.dataGridViewLabelXColumn57.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn57.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn57.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn57.HeaderText = "科室";
            this.dataGridViewLabelXColumn57.Name = "dataGridViewLabelXColumn57";
            this.dataGridViewLabelXColumn57.ReadOnly = true;
            this.dataGridViewLabelXColumn57.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn57.Visible = false;
            this.dataGridViewLabelXColumn57.Width = 80;
            // 
            // dataGridViewLabelXColumn58
            // 
            this.dataGridViewLabelXColumn58.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn58.DataPropertyName = "StateName";
            this.dataGridViewLabelXColumn58.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn58.HeaderText = "状态";
            this.dataGridViewLabelXColumn58.Name = "dataGridViewLabelXColumn58";
            this.dataGridViewLabelXColumn58.ReadOnly = true;
            this.dataGridViewLabelXColumn58.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn58.Visible = false;
            this.dataGridViewLabelXColumn58.Width = 80;
            // 
            // dataGridViewLabelXColumn59
            // 
            this.dataGridViewLabelXColumn59.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn59.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn59.Name = "dataGridViewLabelXColumn59";
            this.dataGridViewLabelXColumn59.ReadOnly = true;
            this.dataGridViewLabelXColumn59.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn59.Visible = false;
            this.dataGridViewLabelXColumn59.Width = 80;
            // 
            // dataGridViewLabelXColumn60
            // 
            this.dataGridViewLabelXColumn60.DataPropertyName = "PassCount";
            this.dataGridViewLabelXColumn60.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn60.Name = "dataGridViewLabelXColumn60";
            this.dataGridViewLabelXColumn60.ReadOnly = true;
            this.dataGridViewLabelXColumn60.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn60.Visible = false;
            this.dataGridViewLabelXColumn60.Width = 80;
            // 
            // dataGridViewLabelXColumn61
            // 
            this.dataGridViewLabelXColumn61.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn61.HeaderText = "备注";
            this.dataGridViewLabelXColumn61.Name = "dataGridViewLabelXColumn61";
            this.dataGridViewLabelXColumn61.ReadOnly = true;
            this.dataGridViewLabelXColumn61.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn61.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewLabelXColumn62
            // 
            this.dataGridViewLabelXColumn62.DataPropertyName = "AppointmentTime";
            this.dataGridViewLabelXColumn62.HeaderText = "挂号/预约时间";
            this.dataGridViewLabelXColumn62.Name = "dataGridViewLabelXColumn62";
            this.dataGridViewLabelXColumn62.ReadOnly = true;
            this.dataGridViewLabelXColumn62.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn62.Width = 140;
            // 
            // noSlotTime
            // 
            this.noSlotTime.HeaderText = "预约时间段";
            this.noSlotTime.Name = "noSlotTime";
            this.noSlotTime.ReadOnly = true;
            this.noSlotTime.Visible = false;
            this.noSlotTime.Width = 140;
            // 
            // stiUnCheck
            // 
            this.stiUnCheck.AttachedControl = this.superTabControlPanel1;
            this.stiUnCheck.GlobalItem = false;
            this.stiUnCheck.Name = "stiUnCheck";
            this.stiUnCheck.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.stiUnCheck.Text = "未报到(0)";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.dgQueueOld);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(448, 244);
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
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.dgQueueOld.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgQueueOld.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgQueueOld.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgIndex3,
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
            this.dataGridViewLabelXColumn32,
            this.SlotTimeOld});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgQueueOld.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgQueueOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgQueueOld.EnableHeadersVisualStyles = false;
            this.dgQueueOld.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgQueueOld.HighlightSelectedColumnHeaders = false;
            this.dgQueueOld.Location = new System.Drawing.Point(0, 0);
            this.dgQueueOld.MultiSelect = false;
            this.dgQueueOld.Name = "dgQueueOld";
            this.dgQueueOld.PaintEnhancedSelection = false;
            this.dgQueueOld.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueueOld.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgQueueOld.RowHeadersVisible = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgQueueOld.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgQueueOld.RowTemplate.Height = 23;
            this.dgQueueOld.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQueueOld.ShowCellToolTips = false;
            this.dgQueueOld.Size = new System.Drawing.Size(448, 244);
            this.dgQueueOld.TabIndex = 31;
            this.dgQueueOld.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueOld_CellClick);
            this.dgQueueOld.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueOld_CellDoubleClick);
            this.dgQueueOld.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgCheckIn_CellFormatting);
            this.dgQueueOld.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgUnCheckIn_CellMouseDown);
            // 
            // dgIndex3
            // 
            this.dgIndex3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgIndex3.HeaderText = "";
            this.dgIndex3.Name = "dgIndex3";
            this.dgIndex3.ReadOnly = true;
            this.dgIndex3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgIndex3.Width = 35;
            // 
            // dataGridViewLabelXColumn17
            // 
            this.dataGridViewLabelXColumn17.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn17.HeaderText = "StateID";
            this.dataGridViewLabelXColumn17.Name = "dataGridViewLabelXColumn17";
            this.dataGridViewLabelXColumn17.ReadOnly = true;
            this.dataGridViewLabelXColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn17.Visible = false;
            // 
            // dataGridViewLabelXColumn18
            // 
            this.dataGridViewLabelXColumn18.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn18.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn18.HeaderText = "ID";
            this.dataGridViewLabelXColumn18.Name = "dataGridViewLabelXColumn18";
            this.dataGridViewLabelXColumn18.ReadOnly = true;
            this.dataGridViewLabelXColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn18.Visible = false;
            // 
            // dataGridViewLabelXColumn19
            // 
            this.dataGridViewLabelXColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn19.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn19.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn19.HeaderText = "序号";
            this.dataGridViewLabelXColumn19.Name = "dataGridViewLabelXColumn19";
            this.dataGridViewLabelXColumn19.ReadOnly = true;
            this.dataGridViewLabelXColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn19.Width = 60;
            // 
            // dataGridViewLabelXColumn20
            // 
            this.dataGridViewLabelXColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn20.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn20.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn20.HeaderText = "姓名";
            this.dataGridViewLabelXColumn20.Name = "dataGridViewLabelXColumn20";
            this.dataGridViewLabelXColumn20.ReadOnly = true;
            this.dataGridViewLabelXColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn20.Width = 90;
            // 
            // EntryName2
            // 
            this.EntryName2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName2.DataPropertyName = "EntryName";
            this.EntryName2.HeaderText = "项目";
            this.EntryName2.Name = "EntryName2";
            this.EntryName2.ReadOnly = true;
            this.EntryName2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EntryName2.Visible = false;
            // 
            // ColSerialNumber3
            // 
            this.ColSerialNumber3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber3.DataPropertyName = "SerialNumber";
            this.ColSerialNumber3.FillWeight = 94.19064F;
            this.ColSerialNumber3.HeaderText = "病案号";
            this.ColSerialNumber3.Name = "ColSerialNumber3";
            this.ColSerialNumber3.ReadOnly = true;
            this.ColSerialNumber3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSerialNumber3.Visible = false;
            // 
            // dataGridViewLabelXColumn22
            // 
            this.dataGridViewLabelXColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn22.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn22.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn22.Name = "dataGridViewLabelXColumn22";
            this.dataGridViewLabelXColumn22.ReadOnly = true;
            this.dataGridViewLabelXColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn22.Visible = false;
            // 
            // dataGridViewLabelXColumn23
            // 
            this.dataGridViewLabelXColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn23.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn23.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn23.HeaderText = "医生";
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
            this.dataGridViewLabelXColumn24.Name = "dataGridViewLabelXColumn24";
            this.dataGridViewLabelXColumn24.ReadOnly = true;
            this.dataGridViewLabelXColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn24.Visible = false;
            // 
            // dataGridViewLabelXColumn25
            // 
            this.dataGridViewLabelXColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn25.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn25.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn25.HeaderText = "诊室";
            this.dataGridViewLabelXColumn25.Name = "dataGridViewLabelXColumn25";
            this.dataGridViewLabelXColumn25.ReadOnly = true;
            this.dataGridViewLabelXColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn25.Visible = false;
            // 
            // dataGridViewLabelXColumn26
            // 
            this.dataGridViewLabelXColumn26.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn26.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn26.Name = "dataGridViewLabelXColumn26";
            this.dataGridViewLabelXColumn26.ReadOnly = true;
            this.dataGridViewLabelXColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn26.Visible = false;
            // 
            // dataGridViewLabelXColumn27
            // 
            this.dataGridViewLabelXColumn27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn27.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn27.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn27.HeaderText = "科室";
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
            this.dataGridViewLabelXColumn31.Name = "dataGridViewLabelXColumn31";
            this.dataGridViewLabelXColumn31.ReadOnly = true;
            this.dataGridViewLabelXColumn31.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewLabelXColumn32
            // 
            this.dataGridViewLabelXColumn32.DataPropertyName = "Treatmentbegintime";
            this.dataGridViewLabelXColumn32.HeaderText = "就诊时间";
            this.dataGridViewLabelXColumn32.Name = "dataGridViewLabelXColumn32";
            this.dataGridViewLabelXColumn32.ReadOnly = true;
            this.dataGridViewLabelXColumn32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewLabelXColumn32.Width = 140;
            // 
            // SlotTimeOld
            // 
            this.SlotTimeOld.DataPropertyName = "SlotTime";
            this.SlotTimeOld.HeaderText = "预约时间段";
            this.SlotTimeOld.Name = "SlotTimeOld";
            this.SlotTimeOld.ReadOnly = true;
            this.SlotTimeOld.Visible = false;
            this.SlotTimeOld.Width = 140;
            // 
            // stiQueueOld
            // 
            this.stiQueueOld.AttachedControl = this.superTabControlPanel3;
            this.stiQueueOld.GlobalItem = false;
            this.stiQueueOld.Name = "stiQueueOld";
            this.stiQueueOld.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Silver;
            this.stiQueueOld.Text = "已诊结(0)";
            // 
            // pelQueueTypeChange
            // 
            this.pelQueueTypeChange.CanvasColor = System.Drawing.SystemColors.Control;
            this.pelQueueTypeChange.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pelQueueTypeChange.Controls.Add(this.lblText);
            this.pelQueueTypeChange.DisabledBackColor = System.Drawing.Color.Empty;
            this.pelQueueTypeChange.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pelQueueTypeChange.Location = new System.Drawing.Point(0, 285);
            this.pelQueueTypeChange.Name = "pelQueueTypeChange";
            this.pelQueueTypeChange.Size = new System.Drawing.Size(448, 30);
            this.pelQueueTypeChange.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pelQueueTypeChange.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pelQueueTypeChange.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pelQueueTypeChange.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pelQueueTypeChange.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pelQueueTypeChange.Style.GradientAngle = 90;
            this.pelQueueTypeChange.TabIndex = 25;
            // 
            // lblText
            // 
            this.lblText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblText.ForeColor = System.Drawing.Color.Black;
            this.lblText.Location = new System.Drawing.Point(0, 0);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(448, 30);
            this.lblText.TabIndex = 2;
            this.lblText.Text = "患者需要跳号叫号请双击患者即可";
            this.lblText.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx7.Controls.Add(this.btnFold);
            this.panelEx7.Controls.Add(this.pelCheck);
            this.panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx7.Location = new System.Drawing.Point(0, 110);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(448, 40);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 40;
            // 
            // btnFold
            // 
            this.btnFold.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFold.BackColor = System.Drawing.Color.White;
            this.btnFold.ColorTable = DevComponents.DotNetBar.eButtonColor.Yellow;
            this.btnFold.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFold.Location = new System.Drawing.Point(357, 5);
            this.btnFold.Name = "btnFold";
            this.btnFold.Size = new System.Drawing.Size(89, 30);
            this.btnFold.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnFold.TabIndex = 8;
            this.btnFold.Text = "收 起";
            this.btnFold.Click += new System.EventHandler(this.btnFold_Click);
            // 
            // pelCheck
            // 
            this.pelCheck.CanvasColor = System.Drawing.SystemColors.Control;
            this.pelCheck.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pelCheck.Controls.Add(this.label3);
            this.pelCheck.Controls.Add(this.rdNotIsOrdinary);
            this.pelCheck.Controls.Add(this.rdIsOrdinary);
            this.pelCheck.DisabledBackColor = System.Drawing.Color.Empty;
            this.pelCheck.Location = new System.Drawing.Point(5, 1);
            this.pelCheck.Name = "pelCheck";
            this.pelCheck.Size = new System.Drawing.Size(346, 38);
            this.pelCheck.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pelCheck.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pelCheck.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pelCheck.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pelCheck.Style.GradientAngle = 90;
            this.pelCheck.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "请选择号源 : ";
            // 
            // rdNotIsOrdinary
            // 
            this.rdNotIsOrdinary.AutoSize = true;
            this.rdNotIsOrdinary.Checked = true;
            this.rdNotIsOrdinary.ForeColor = System.Drawing.Color.Black;
            this.rdNotIsOrdinary.Location = new System.Drawing.Point(110, 7);
            this.rdNotIsOrdinary.Name = "rdNotIsOrdinary";
            this.rdNotIsOrdinary.Size = new System.Drawing.Size(97, 24);
            this.rdNotIsOrdinary.TabIndex = 1;
            this.rdNotIsOrdinary.TabStop = true;
            this.rdNotIsOrdinary.Text = "专家号队列";
            this.rdNotIsOrdinary.UseVisualStyleBackColor = true;
            // 
            // rdIsOrdinary
            // 
            this.rdIsOrdinary.AutoSize = true;
            this.rdIsOrdinary.ForeColor = System.Drawing.Color.Black;
            this.rdIsOrdinary.Location = new System.Drawing.Point(213, 7);
            this.rdIsOrdinary.Name = "rdIsOrdinary";
            this.rdIsOrdinary.Size = new System.Drawing.Size(97, 24);
            this.rdIsOrdinary.TabIndex = 0;
            this.rdIsOrdinary.Text = "普通号队列";
            this.rdIsOrdinary.UseVisualStyleBackColor = true;
            this.rdIsOrdinary.CheckedChanged += new System.EventHandler(this.rdIsOrdinary_CheckedChanged);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(448, 110);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 39;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.btnStop);
            this.panelEx4.Controls.Add(this.btnPass);
            this.panelEx4.Controls.Add(this.btnAppointmentCall);
            this.panelEx4.Controls.Add(this.btnTreatmentEnd);
            this.panelEx4.Controls.Add(this.btnCallAgain);
            this.panelEx4.Controls.Add(this.btnCall);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(194, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(254, 110);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 7;
            // 
            // btnStop
            // 
            this.btnStop.BackgroundImage = global::NORTATRO.PELDEZA.Client.Business.Properties.Resources.停诊__2_;
            this.btnStop.ForeColor = System.Drawing.Color.Black;
            this.btnStop.Location = new System.Drawing.Point(173, 58);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(71, 47);
            this.btnStop.TabIndex = 15;
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPass
            // 
            this.btnPass.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPass.BackgroundImage")));
            this.btnPass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPass.ForeColor = System.Drawing.Color.Black;
            this.btnPass.Location = new System.Drawing.Point(92, 58);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(71, 47);
            this.btnPass.TabIndex = 14;
            this.btnPass.UseVisualStyleBackColor = false;
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // 
            // btnAppointmentCall
            // 
            this.btnAppointmentCall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAppointmentCall.BackgroundImage")));
            this.btnAppointmentCall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAppointmentCall.ForeColor = System.Drawing.Color.Black;
            this.btnAppointmentCall.Location = new System.Drawing.Point(11, 58);
            this.btnAppointmentCall.Name = "btnAppointmentCall";
            this.btnAppointmentCall.Size = new System.Drawing.Size(71, 47);
            this.btnAppointmentCall.TabIndex = 13;
            this.btnAppointmentCall.UseVisualStyleBackColor = false;
            this.btnAppointmentCall.Click += new System.EventHandler(this.btnAppointmentCall_Click);
            // 
            // btnTreatmentEnd
            // 
            this.btnTreatmentEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTreatmentEnd.BackgroundImage")));
            this.btnTreatmentEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTreatmentEnd.ForeColor = System.Drawing.Color.Black;
            this.btnTreatmentEnd.Location = new System.Drawing.Point(173, 5);
            this.btnTreatmentEnd.Name = "btnTreatmentEnd";
            this.btnTreatmentEnd.Size = new System.Drawing.Size(71, 47);
            this.btnTreatmentEnd.TabIndex = 12;
            this.btnTreatmentEnd.UseVisualStyleBackColor = false;
            this.btnTreatmentEnd.Click += new System.EventHandler(this.btnTreatmentEnd_Click);
            // 
            // btnCallAgain
            // 
            this.btnCallAgain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCallAgain.BackgroundImage")));
            this.btnCallAgain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCallAgain.ForeColor = System.Drawing.Color.Black;
            this.btnCallAgain.Location = new System.Drawing.Point(92, 5);
            this.btnCallAgain.Name = "btnCallAgain";
            this.btnCallAgain.Size = new System.Drawing.Size(71, 47);
            this.btnCallAgain.TabIndex = 11;
            this.btnCallAgain.UseVisualStyleBackColor = false;
            this.btnCallAgain.Click += new System.EventHandler(this.btnCallAgain_Click);
            // 
            // btnCall
            // 
            this.btnCall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCall.BackgroundImage")));
            this.btnCall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCall.ForeColor = System.Drawing.Color.Black;
            this.btnCall.Location = new System.Drawing.Point(11, 5);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(71, 47);
            this.btnCall.TabIndex = 10;
            this.btnCall.UseVisualStyleBackColor = false;
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.line2);
            this.panelEx3.Controls.Add(this.line1);
            this.panelEx3.Controls.Add(this.lblQueueNo);
            this.panelEx3.Controls.Add(this.label2);
            this.panelEx3.Controls.Add(this.lblPatiName);
            this.panelEx3.Controls.Add(this.label1);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(194, 110);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0;
            // 
            // line2
            // 
            this.line2.ForeColor = System.Drawing.Color.Black;
            this.line2.Location = new System.Drawing.Point(64, 10);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(1, 90);
            this.line2.TabIndex = 19;
            this.line2.Text = "line2";
            this.line2.VerticalLine = true;
            // 
            // line1
            // 
            this.line1.ForeColor = System.Drawing.Color.Black;
            this.line1.Location = new System.Drawing.Point(10, 47);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(171, 23);
            this.line1.TabIndex = 18;
            this.line1.Text = "line1";
            // 
            // lblQueueNo
            // 
            this.lblQueueNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQueueNo.ForeColor = System.Drawing.Color.Black;
            this.lblQueueNo.Location = new System.Drawing.Point(69, 68);
            this.lblQueueNo.Name = "lblQueueNo";
            this.lblQueueNo.Size = new System.Drawing.Size(115, 32);
            this.lblQueueNo.TabIndex = 1;
            this.lblQueueNo.Text = "0001";
            this.lblQueueNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(9, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 26);
            this.label2.TabIndex = 2;
            this.label2.Text = "姓名";
            // 
            // lblPatiName
            // 
            this.lblPatiName.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPatiName.ForeColor = System.Drawing.Color.Black;
            this.lblPatiName.Location = new System.Drawing.Point(69, 15);
            this.lblPatiName.Name = "lblPatiName";
            this.lblPatiName.Size = new System.Drawing.Size(112, 32);
            this.lblPatiName.TabIndex = 0;
            this.lblPatiName.Text = "张三三";
            this.lblPatiName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(9, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 26);
            this.label1.TabIndex = 3;
            this.label1.Text = "序号";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.metroToolbar3);
            this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.panelEx6.Size = new System.Drawing.Size(448, 32);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 44;
            // 
            // metroToolbar3
            // 
            this.metroToolbar3.BackColor = System.Drawing.Color.White;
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
            this.metroToolbar3.Size = new System.Drawing.Size(438, 30);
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
            this.btnReLogin.Click += new System.EventHandler(this.btnReLogin1_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "退出";
            this.btnClose.Click += new System.EventHandler(this.btnClose1_Click);
            // 
            // btnTransferTreatment
            // 
            this.btnTransferTreatment.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTransferTreatment.Image = ((System.Drawing.Image)(resources.GetObject("btnTransferTreatment.Image")));
            this.btnTransferTreatment.Name = "btnTransferTreatment";
            this.btnTransferTreatment.Text = "转诊";
            this.btnTransferTreatment.Click += new System.EventHandler(this.btnBatchTransferTreatment_Click);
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
            // loginState
            // 
            this.loginState.Tick += new System.EventHandler(this.loginState_Tick);
            // 
            // frmDoctor_New
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 550);
            this.Controls.Add(this.panelEx5);
            this.Controls.Add(this.panelUserInfo);
            this.Controls.Add(this.metroShell1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(450, 550);
            this.Name = "frmDoctor_New";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.frmDoctor_New_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDoctor_New_FormClosing);
            this.Load += new System.EventHandler(this.frmDoctor_New_Load);
            this.panelUserInfo.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stcQueue)).EndInit();
            this.stcQueue.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueuePass)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckIn)).EndInit();
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgUnCheckIn)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueOld)).EndInit();
            this.pelQueueTypeChange.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.pelCheck.ResumeLayout(false);
            this.pelCheck.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgCheckIn;
        private DevComponents.DotNetBar.SuperTabItem stiUnCheck;
        private DevComponents.DotNetBar.SuperTabItem stiQueueing;
        private DevComponents.DotNetBar.SuperTabItem stiQueuePass;
        private DevComponents.DotNetBar.SuperTabItem stiQueueOld;
        private DevComponents.DotNetBar.SuperTabControl stcQueue;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 诊结ToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx pelQueueTypeChange;
        private DevComponents.DotNetBar.LabelX lblText;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgUnCheckIn;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueueOld;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueuePass;
        private DevComponents.DotNetBar.PanelEx panelUserInfo;
        private DevComponents.DotNetBar.Metro.MetroStatusBar UserInfo;
        private DevComponents.DotNetBar.LabelItem lblName;
        private DevComponents.DotNetBar.LabelItem lblEmpType;
        private DevComponents.DotNetBar.LabelItem lblDepartmentName;
        private DevComponents.DotNetBar.LabelItem lblRoomName;
        private DevComponents.DotNetBar.LabelItem lblDate;
        private DevComponents.DotNetBar.ButtonItem buttoniteml;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar3;
        private DevComponents.DotNetBar.ButtonItem btnReLogin;
        private DevComponents.DotNetBar.ButtonItem btnClose;
        private DevComponents.DotNetBar.ButtonItem btnTransferTreatment;
        private DevComponents.DotNetBar.ButtonItem btnRemind;
        private DevComponents.DotNetBar.ButtonItem btnSetPassword;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnPass;
        private System.Windows.Forms.Button btnAppointmentCall;
        private System.Windows.Forms.Button btnTreatmentEnd;
        private System.Windows.Forms.Button btnCallAgain;
        private System.Windows.Forms.Button btnCall;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label lblQueueNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPatiName;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rdNotIsOrdinary;
        private System.Windows.Forms.RadioButton rdIsOrdinary;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private System.Windows.Forms.Timer loginState;

        private DevComponents.DotNetBar.PanelEx pelCheck;
        private DevComponents.DotNetBar.ButtonX btnFold;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgIndex4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSerialNumber4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn43;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn44;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn45;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn46;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn47;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn48;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlotTimePass;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgIndex2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSerialNumber2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn ingSlotTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgIndex1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn49;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn50;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSerialNumber1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn52;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn53;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn54;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn55;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn56;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn57;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn58;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn59;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn60;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn61;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn62;
        private System.Windows.Forms.DataGridViewTextBoxColumn noSlotTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgIndex3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSerialNumber3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewLabelXColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlotTimeOld;
    }
}
