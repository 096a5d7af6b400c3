using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using System.Windows.Forms;

namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmDoctor_Pharmacy : MetroAppForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDoctor_Pharmacy));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.metroTabPanel1 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.btnDispense = new DevComponents.DotNetBar.ButtonItem();
            this.btnBatchCheckIn = new DevComponents.DotNetBar.ButtonItem();
            this.btnDispenseReLogin1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnDispenseClose1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPass = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabPanel3 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroToolbar3 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.btnSetPassword = new DevComponents.DotNetBar.ButtonItem();
            this.btnDispenseReLogin3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnDispenseClose3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnStop = new DevComponents.DotNetBar.ButtonItem();
            this.btnStart = new DevComponents.DotNetBar.ButtonItem();
            this.mtiCheckin = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mtiSytem = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.txtSearch = new DevComponents.DotNetBar.TextBoxItem();
            this.btnSeach = new DevComponents.DotNetBar.ButtonItem();
            this.txtCallTip = new DevComponents.DotNetBar.LabelItem();
            this.btnCallAgain = new DevComponents.DotNetBar.ButtonItem();
            this.btnTreatmentEnd = new DevComponents.DotNetBar.ButtonItem();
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
            this.ColAllStateID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllQueueID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllPrintQueueNO = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllSerialNumber = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColAllPatiInfoName = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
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
            this.stiAll = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgDispensing = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewCheckBoxXColumn5 = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.dataGridViewLabelXColumn65 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn66 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn67 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColDispensingSerialNumber = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn68 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn70 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn71 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn72 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn73 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn74 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn75 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn76 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn77 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn78 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn79 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn80 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.panelTipTree = new DevComponents.DotNetBar.PanelEx();
            this.txtBoxTree = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.stiDispensing = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgDispenseOld = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewCheckBoxXColumn3 = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.dataGridViewLabelXColumn33 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn34 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn35 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColDispenseOldSerialNumber = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn36 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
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
            this.dataGridViewLabelXColumn48 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.stiQueueOld = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgDispense = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewCheckBoxXColumn2 = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.dataGridViewLabelXColumn17 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn18 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn19 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColDispenseSerialNumber = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn20 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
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
            this.dataGridViewLabelXColumn32 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.stiQueueing = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgUnDispense = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewCheckBoxXColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.dataGridViewLabelXColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn2 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn3 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColUnDispenseSerialNumber = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn4 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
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
            this.stiNonCheckin = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgDispensePass = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewCheckBoxXColumn4 = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.dataGridViewLabelXColumn49 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn50 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn51 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn52 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ColDispensePassSerialNumber = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn54 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn55 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn56 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn57 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn58 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn59 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn60 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn61 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn62 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn63 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn64 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.stiQueuePass = new DevComponents.DotNetBar.SuperTabItem();
            this.pelQueueTypeChange = new DevComponents.DotNetBar.PanelEx();
            this.pelCheck = new DevComponents.DotNetBar.PanelEx();
            this.rdAllWindow = new System.Windows.Forms.RadioButton();
            this.rdThisWindow = new System.Windows.Forms.RadioButton();
            this.lblText = new DevComponents.DotNetBar.LabelX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);

            this.metroShell1.SuspendLayout();
            this.metroTabPanel1.SuspendLayout();
            this.metroTabPanel3.SuspendLayout();
            this.panelUserInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stcQueue)).BeginInit();
            this.stcQueue.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueAll)).BeginInit();
            this.superTabControlPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDispensing)).BeginInit();
            this.panelTipTree.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDispenseOld)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDispense)).BeginInit();
            this.superTabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnDispense)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDispensePass)).BeginInit();
            this.pelCheck.SuspendLayout();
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
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroShell1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mtiCheckin,
            this.mtiSytem,
            this.txtSearch,
            this.btnSeach,
            this.txtCallTip,
            this.btnCallAgain,
            this.btnTreatmentEnd});
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroShell1.Location = new System.Drawing.Point(1, 1);
            this.metroShell1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[]{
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
            // 
            // metroTabPanel1
            // 
            this.metroTabPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.metroTabPanel1.Controls.Add(this.metroToolbar1);
            this.metroTabPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel1.Location = new System.Drawing.Point(0, 65);
            this.metroTabPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.metroTabPanel1.Name = "metroTabPanel1";
            this.metroTabPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 4);
            this.metroTabPanel1.Size = new System.Drawing.Size(798, 33);
            this.metroTabPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.TabIndex = 1;
            // 
            // metroToolbar1
            // 
            this.metroToolbar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroToolbar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar1.ContainerControlProcessDialogKey = true;
            this.metroToolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroToolbar1.DragDropSupport = true;
            this.metroToolbar1.ExpandButtonVisible = false;
            this.metroToolbar1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroToolbar1.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDispense,
            this.btnBatchCheckIn,
            this.btnDispenseReLogin1,
            this.btnDispenseClose1,
            this.btnPass});
            this.metroToolbar1.Location = new System.Drawing.Point(3, 0);
            this.metroToolbar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(792, 32);
            this.metroToolbar1.TabIndex = 0;
            this.metroToolbar1.Text = "mtbCheckin";
            // 
            // btnDispense
            // 
            this.btnDispense.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDispense.Image = ((System.Drawing.Image)(resources.GetObject("btnDispense.Image")));
            this.btnDispense.Enabled = false;
            this.btnDispense.Name = "btnDispense";
            this.btnDispense.Text = "开始配药";
            this.btnDispense.Click += new System.EventHandler(this.btnDispense_Click);
            // 
            // btnBatchCheckIn
            // 
            this.btnBatchCheckIn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBatchCheckIn.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchCheckIn.Image")));
            this.btnBatchCheckIn.Name = "btnBatchCheckIn";
            this.btnBatchCheckIn.Text = "呼叫";
            this.btnBatchCheckIn.Click += new System.EventHandler(this.btnBatchCheckIn_Click);
            // 
            // btnDispenseReLogin1
            // 
            this.btnDispenseReLogin1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDispenseReLogin1.Image = ((System.Drawing.Image)(resources.GetObject("btnDispenseReLogin1.Image")));
            this.btnDispenseReLogin1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.btnDispenseReLogin1.Name = "btnDispenseReLogin1";
            this.btnDispenseReLogin1.Text = "重新登录";
            this.btnDispenseReLogin1.Click += new System.EventHandler(this.btnDispenseReLogin1_Click);
            // 
            // btnDispenseClose1
            // 
            this.btnDispenseClose1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDispenseClose1.Image = ((System.Drawing.Image)(resources.GetObject("btnDispenseClose1.Image")));
            this.btnDispenseClose1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.btnDispenseClose1.Name = "btnDispenseClose1";
            this.btnDispenseClose1.Text = "退出";
            this.btnDispenseClose1.Click += new System.EventHandler(this.btnDispenseClose1_Click);
            // 
            // btnPass
            // 
            this.btnPass.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPass.Image = ((System.Drawing.Image)(resources.GetObject("btnPass.Image")));
            this.btnPass.Name = "btnPass";
            this.btnPass.Text = "过号";
            this.btnPass.Visible = false;
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // 
            // metroTabPanel3
            // 
            this.metroTabPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.metroTabPanel3.Controls.Add(this.metroToolbar3);
            this.metroTabPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel3.Enabled = false;
            this.metroTabPanel3.Location = new System.Drawing.Point(0, 65);
            this.metroTabPanel3.Name = "metroTabPanel3";
            this.metroTabPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.metroTabPanel3.Size = new System.Drawing.Size(798, 33);
            this.metroTabPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel3.TabIndex = 3;
            this.metroTabPanel3.Visible = false;
            // 
            // metroToolbar3
            // 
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
            this.btnDispenseReLogin3,
            this.btnDispenseClose3,
            this.btnStop,
            this.btnStart});
            this.metroToolbar3.Location = new System.Drawing.Point(3, 0);
            this.metroToolbar3.Name = "metroToolbar3";
            this.metroToolbar3.Size = new System.Drawing.Size(792, 32);
            this.metroToolbar3.TabIndex = 0;
            this.metroToolbar3.Text = "metroToolbar3";
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSetPassword.Image = ((System.Drawing.Image)(resources.GetObject("btnSetPassword.Image")));
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Text = "修改密码";
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            // 
            // btnDispenseReLogin3
            // 
            this.btnDispenseReLogin3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDispenseReLogin3.Image = ((System.Drawing.Image)(resources.GetObject("btnDispenseReLogin3.Image")));
            this.btnDispenseReLogin3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.btnDispenseReLogin3.Name = "btnDispenseReLogin3";
            this.btnDispenseReLogin3.Text = "重新登录";
            this.btnDispenseReLogin3.Click += new System.EventHandler(this.btnDispenseReLogin3_Click);
            // 
            // btnDispenseClose3
            // 
            this.btnDispenseClose3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDispenseClose3.Image = ((System.Drawing.Image)(resources.GetObject("btnDispenseClose3.Image")));
            this.btnDispenseClose3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.btnDispenseClose3.Name = "btnDispenseClose3";
            this.btnDispenseClose3.Text = "退出";
            this.btnDispenseClose3.Click += new System.EventHandler(this.btnDispenseClose3_Click);
            // 
            // btnStop
            // 
            this.btnStop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.Image")));
            this.btnStop.Name = "btnStop";
            this.btnStop.Text = "停诊";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.Image")));
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "开诊";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // mtiCheckin
            // 
            this.mtiCheckin.Checked = true;
            this.mtiCheckin.Name = "mtiCheckin";
            this.mtiCheckin.Panel = this.metroTabPanel1;
            this.mtiCheckin.Text = "常用操作";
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
            this.txtSearch.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextBoxWidth = 250;
            this.txtSearch.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtSearch.WatermarkText = "请刷卡、扫码或者手工输入完整卡号";
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // btnSeach
            //
            this.btnSeach.Image = ((System.Drawing.Image)(resources.GetObject("btnSeach.Image")));
            this.btnSeach.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.btnSeach.Name = "btnSeach";
            this.btnSeach.Text = "Search";
            this.btnSeach.Click += new System.EventHandler(this.btnSeach_Click);
            // 
            // txtCallTip
            //
            this.txtCallTip.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCallTip.ForeColor = System.Drawing.Color.PaleGoldenrod;
            this.txtCallTip.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.txtCallTip.Name = "txtCallTip";
            this.txtCallTip.Text = "正在发药 : ";
            this.txtCallTip.TextAlignment = System.Drawing.StringAlignment.Far;
            this.txtCallTip.Width = 150;
            // 
            // btnCallAgain
            //
            this.btnCallAgain.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCallAgain.Image = ((System.Drawing.Image)(resources.GetObject("btnCallAgain.Image")));
            this.btnCallAgain.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnCallAgain.Name = "btnCallAgain";
            this.btnCallAgain.Text = "重呼";
            this.btnCallAgain.Click += new System.EventHandler(this.btnCallAgain_Click);
            // 
            // btnTreatmentEnd
            // 
            this.btnTreatmentEnd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTreatmentEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnTreatmentEnd.Image")));
            this.btnTreatmentEnd.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnTreatmentEnd.Name = "btnTreatmentEnd";
            this.btnTreatmentEnd.Text = "发药完成";
            this.btnTreatmentEnd.Click += new System.EventHandler(this.btnTreatmentEnd_Click);
            // 
            // buttoniteml
            // 
            this.buttoniteml.Name = "buttoniteml";
            this.buttoniteml.Text = "医师发药窗口";
            // 
            // panelUserInfo
            // 
            this.panelUserInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelUserInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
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
            // 
            // UserInfo
            // 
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
            this.lblDate.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "2018年09月20日";
            this.lblDate.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // stcQueue
            // 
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
            this.stcQueue.Controls.Add(this.superTabControlPanel6);
            this.stcQueue.Controls.Add(this.superTabControlPanel3);
            this.stcQueue.Controls.Add(this.superTabControlPanel2);
            this.stcQueue.Controls.Add(this.superTabControlPanel5);
            this.stcQueue.Controls.Add(this.superTabControlPanel4);
            this.stcQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcQueue.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.ForeColor = System.Drawing.Color.Black;
            this.stcQueue.ItemPadding.Left = 100;
            this.stcQueue.ItemPadding.Top =  -10 ;
            this.stcQueue.Location = new System.Drawing.Point(1, 99);
            this.stcQueue.Name = "stcQueue";
            this.stcQueue.ReorderTabsEnabled = true;
            this.stcQueue.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.SelectedTabIndex = 2;
            this.stcQueue.Size = new System.Drawing.Size(798, 439);
            this.stcQueue.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.TabIndex = 24;
            this.stcQueue.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiAll,
            this.stiNonCheckin,
            this.stiQueueing,
            this.stiDispensing,
            this.stiQueueOld,
            this.stiQueuePass});
            this.stcQueue.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            this.stcQueue.Text = "superTabControl1";
            this.stcQueue.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.stcQueue_SelectedTabChanged);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.superTabControlPanel1.Controls.Add(this.dgQueueAll);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(798, 398);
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
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueueAll.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgQueueAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgQueueAll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAllCheck,
            this.ColAllStateID,
            this.ColAllQueueID,
            this.ColAllPrintQueueNO,
            this.ColAllSerialNumber,
            this.ColAllPatiInfoName,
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
            this.ColAllAppointmentTime});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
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
            this.dgQueueAll.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgQueueAll.RowTemplate.Height = 23;
            this.dgQueueAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQueueAll.ShowCellToolTips = false;
            this.dgQueueAll.Size = new System.Drawing.Size(798, 398);
            this.dgQueueAll.TabIndex = 30;
            this.dgQueueAll.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueAll_CellClick_1);
            this.dgQueueAll.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueAll_CellDoubleClick_1);
            // 
            // ColAllCheck
            // 
            this.ColAllCheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllCheck.Checked = true;
            this.ColAllCheck.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ColAllCheck.CheckValue = "N";
            this.ColAllCheck.FillWeight = 152.2843F;
            this.ColAllCheck.HeaderText = "选择";
            this.ColAllCheck.Name = "ColAllCheck";
            this.ColAllCheck.Visible = false;
            this.ColAllCheck.Width = 45;
            // 
            // ColAllStateID
            // 
            this.ColAllStateID.DataPropertyName = "StateID";
            this.ColAllStateID.HeaderText = "StateID";
            this.ColAllStateID.Name = "ColAllStateID";
            this.ColAllStateID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAllStateID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColAllStateID.Visible = false;
            // 
            // ColAllQueueID
            // 
            this.ColAllQueueID.DataPropertyName = "QueueID";
            this.ColAllQueueID.FillWeight = 94.19064F;
            this.ColAllQueueID.HeaderText = "ID";
            this.ColAllQueueID.Name = "ColAllQueueID";
            this.ColAllQueueID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAllQueueID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColAllQueueID.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllQueueID.Visible = false;
            // 
            // ColAllPrintQueueNO
            // 
            this.ColAllPrintQueueNO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllPrintQueueNO.DataPropertyName = "PrintQueueNO";
            this.ColAllPrintQueueNO.FillWeight = 94.19064F;
            this.ColAllPrintQueueNO.HeaderText = "排队号";
            this.ColAllPrintQueueNO.Name = "ColAllPrintQueueNO";
            this.ColAllPrintQueueNO.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllPrintQueueNO.Visible = false;
            this.ColAllPrintQueueNO.Width = 60;
            // 
            // ColAllSerialNumber
            //
            this.ColAllSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllSerialNumber.DataPropertyName = "SerialNumber";
            this.ColAllSerialNumber.FillWeight = 94.19064F;
            this.ColAllSerialNumber.HeaderText = "病案号";
            this.ColAllSerialNumber.Name = "ColAllSerialNumber";
            this.ColAllSerialNumber.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllSerialNumber.Width = 150;
            // 
            // ColAllPatiInfoName
            // 
            this.ColAllPatiInfoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllPatiInfoName.DataPropertyName = "PatiInfoName";
            this.ColAllPatiInfoName.FillWeight = 94.19064F;
            this.ColAllPatiInfoName.HeaderText = "姓名";
            this.ColAllPatiInfoName.Name = "ColAllPatiInfoName";
            this.ColAllPatiInfoName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllPatiInfoName.Width = 90;
            // 
            // ColAllDoctorID
            // 
            this.ColAllDoctorID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllDoctorID.DataPropertyName = "DoctorID";
            this.ColAllDoctorID.HeaderText = "医生ID";
            this.ColAllDoctorID.Name = "ColAllDoctorID";
            this.ColAllDoctorID.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllDoctorID.Visible = false;
            // 
            // ColAllDoctorName
            // 
            this.ColAllDoctorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllDoctorName.DataPropertyName = "DoctorName";
            this.ColAllDoctorName.FillWeight = 94.19064F;
            this.ColAllDoctorName.HeaderText = "医生";
            this.ColAllDoctorName.Name = "ColAllDoctorName";
            this.ColAllDoctorName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllDoctorName.Visible = false;
            this.ColAllDoctorName.Width = 80;
            // 
            // ColAllRoomID
            // 
            this.ColAllRoomID.DataPropertyName = "RoomID";
            this.ColAllRoomID.HeaderText = "诊室ID";
            this.ColAllRoomID.Name = "ColAllRoomID";
            this.ColAllRoomID.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllRoomID.Visible = false;
            // 
            // ColAllRoomName
            // 
            this.ColAllRoomName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllRoomName.DataPropertyName = "RoomName";
            this.ColAllRoomName.FillWeight = 94.19064F;
            this.ColAllRoomName.HeaderText = "诊室";
            this.ColAllRoomName.Name = "ColAllRoomName";
            this.ColAllRoomName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllRoomName.Visible = false;
            // 
            // ColAllDepartmentID
            // 
            this.ColAllDepartmentID.DataPropertyName = "DepartmentID";
            this.ColAllDepartmentID.HeaderText = "科室ID";
            this.ColAllDepartmentID.Name = "ColAllDepartmentID";
            this.ColAllDepartmentID.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllDepartmentID.Visible = false;
            // 
            // ColAllDepartmentName
            // 
            this.ColAllDepartmentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllDepartmentName.DataPropertyName = "DepartmentName";
            this.ColAllDepartmentName.FillWeight = 94.19064F;
            this.ColAllDepartmentName.HeaderText = "科室";
            this.ColAllDepartmentName.Name = "ColAllDepartmentName";
            this.ColAllDepartmentName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllDepartmentName.Visible = false;
            this.ColAllDepartmentName.Width = 80;
            // 
            // ColAllStateName
            // 
            this.ColAllStateName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAllStateName.DataPropertyName = "StateName";
            this.ColAllStateName.FillWeight = 94.19064F;
            this.ColAllStateName.HeaderText = "状态";
            this.ColAllStateName.Name = "ColAllStateName";
            this.ColAllStateName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColAllStateName.Width = 90;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "CallCount";
            this.Column1.HeaderText = "呼叫次数";
            this.Column1.Name = "Column1";
            this.Column1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "过号次数";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // Note
            // 
            this.Note.DataPropertyName = "Note";
            this.Note.HeaderText = "备注";
            this.Note.Name = "Note";
            this.Note.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Note.Width = 150;
            // 
            // ColAllAppointmentTime
            // 
            this.ColAllAppointmentTime.DataPropertyName = "AppointmentTime";
            this.ColAllAppointmentTime.HeaderText = "缴费时间";
            this.ColAllAppointmentTime.Name = "ColAllAppointmentTime";
            this.ColAllAppointmentTime.Width = 200;
            // 
            // stiAll
            // 
            this.stiAll.AttachedControl = this.superTabControlPanel1;
            this.stiAll.GlobalItem = false;
            this.stiAll.Name = "stiAll";
            this.stiAll.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Yellow;
            this.stiAll.Text = "全部(0)";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.dgDispensing);
            this.superTabControlPanel6.Controls.Add(this.panelTipTree);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(798, 398);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.stiDispensing;
            this.superTabControlPanel6.Visible = false;
            // 
            // dgDispensing
            // 
            this.dgDispensing.AllowUserToAddRows = false;
            this.dgDispensing.AllowUserToDeleteRows = false;
            this.dgDispensing.AllowUserToResizeRows = false;
            this.dgDispensing.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgDispensing.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDispensing.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgDispensing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDispensing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxXColumn5,
            this.dataGridViewLabelXColumn65,
            this.dataGridViewLabelXColumn66,
            this.dataGridViewLabelXColumn67,
            this.ColDispensingSerialNumber,
            this.dataGridViewLabelXColumn68,
            this.dataGridViewLabelXColumn70,
            this.dataGridViewLabelXColumn71,
            this.dataGridViewLabelXColumn72,
            this.dataGridViewLabelXColumn73,
            this.dataGridViewLabelXColumn74,
            this.dataGridViewLabelXColumn75,
            this.dataGridViewLabelXColumn76,
            this.dataGridViewLabelXColumn77,
            this.dataGridViewLabelXColumn78,
            this.dataGridViewLabelXColumn79,
            this.dataGridViewLabelXColumn80});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDispensing.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgDispensing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDispensing.EnableHeadersVisualStyles = false;
            this.dgDispensing.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));

            this.dgDispensing.HighlightSelectedColumnHeaders = false;
            this.dgDispensing.Location = new System.Drawing.Point(0, 0);
            this.dgDispensing.MultiSelect = false;
            this.dgDispensing.Name = "dgDispensing";
            this.dgDispensing.PaintEnhancedSelection = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDispensing.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgDispensing.RowHeadersVisible = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgDispensing.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgDispensing.RowTemplate.Height = 23;
            this.dgDispensing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDispensing.ShowCellToolTips = false;
            this.dgDispensing.Size = new System.Drawing.Size(798, 398);
            this.dgDispensing.TabIndex = 32;
            this.dgDispensing.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDispensing_CellClick);
            this.dgDispensing.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDispensing_CellDoubleClick);
            // 
            // dataGridViewCheckBoxXColumn5
            // 
            this.dataGridViewCheckBoxXColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxXColumn5.Checked = true;
            this.dataGridViewCheckBoxXColumn5.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.dataGridViewCheckBoxXColumn5.CheckValue = "N";
            this.dataGridViewCheckBoxXColumn5.FillWeight = 152.2843F;
            this.dataGridViewCheckBoxXColumn5.HeaderText = "选择";
            this.dataGridViewCheckBoxXColumn5.Name = "dataGridViewCheckBoxXColumn5";
            this.dataGridViewCheckBoxXColumn5.Visible = false;
            this.dataGridViewCheckBoxXColumn5.Width = 45;
            // 
            // dataGridViewLabelXColumn65
            // 
            this.dataGridViewLabelXColumn65.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn65.HeaderText = "StateID";
            this.dataGridViewLabelXColumn65.Name = "dataGridViewLabelXColumn65";
            this.dataGridViewLabelXColumn65.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn65.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn65.Visible = false;
            // 
            // dataGridViewLabelXColumn66
            // 
            this.dataGridViewLabelXColumn66.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn66.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn66.HeaderText = "ID";
            this.dataGridViewLabelXColumn66.Name = "dataGridViewLabelXColumn66";
            this.dataGridViewLabelXColumn66.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn66.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn66.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn66.Visible = false;
            // 
            // dataGridViewLabelXColumn67
            // 
            this.dataGridViewLabelXColumn67.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn67.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn67.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn67.HeaderText = "序号";
            this.dataGridViewLabelXColumn67.Name = "dataGridViewLabelXColumn67";
            this.dataGridViewLabelXColumn67.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn67.Visible = false;
            this.dataGridViewLabelXColumn67.Width = 60;
            // 
            // ColDispensingSerialNumber
            //
            this.ColDispensingSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDispensingSerialNumber.DataPropertyName = "SerialNumber";
            this.ColDispensingSerialNumber.FillWeight = 94.19064F;
            this.ColDispensingSerialNumber.HeaderText = "病案号";
            this.ColDispensingSerialNumber.Name = "ColDispensingSerialNumber";
            this.ColDispensingSerialNumber.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColDispensingSerialNumber.Width = 150;
            // 
            // dataGridViewLabelXColumn68
            // 
            this.dataGridViewLabelXColumn68.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn68.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn68.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn68.HeaderText = "姓名";
            this.dataGridViewLabelXColumn68.Name = "dataGridViewLabelXColumn68";
            this.dataGridViewLabelXColumn68.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn68.Width = 90;
            // 
            // dataGridViewLabelXColumn70
            // 
            this.dataGridViewLabelXColumn70.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn70.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn70.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn70.Name = "dataGridViewLabelXColumn70";
            this.dataGridViewLabelXColumn70.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn70.Visible = false;
            // 
            // dataGridViewLabelXColumn71
            // 
            this.dataGridViewLabelXColumn71.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn71.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn71.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn71.HeaderText = "医生";
            this.dataGridViewLabelXColumn71.Name = "dataGridViewLabelXColumn71";
            this.dataGridViewLabelXColumn71.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn71.Visible = false;
            this.dataGridViewLabelXColumn71.Width = 80;
            // 
            // dataGridViewLabelXColumn72
            // 
            this.dataGridViewLabelXColumn72.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn72.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn72.Name = "dataGridViewLabelXColumn72";
            this.dataGridViewLabelXColumn72.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn72.Visible = false;
            // 
            // dataGridViewLabelXColumn73
            // 
            this.dataGridViewLabelXColumn73.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn73.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn73.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn73.HeaderText = "诊室";
            this.dataGridViewLabelXColumn73.Name = "dataGridViewLabelXColumn73";
            this.dataGridViewLabelXColumn73.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn73.Visible = false;
            // 
            // dataGridViewLabelXColumn74
            // 
            this.dataGridViewLabelXColumn74.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn74.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn74.Name = "dataGridViewLabelXColumn74";
            this.dataGridViewLabelXColumn74.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn74.Visible = false;
            // 
            // dataGridViewLabelXColumn75
            // 
            this.dataGridViewLabelXColumn75.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn75.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn75.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn75.HeaderText = "科室";
            this.dataGridViewLabelXColumn75.Name = "dataGridViewLabelXColumn75";
            this.dataGridViewLabelXColumn75.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn75.Visible = false;
            this.dataGridViewLabelXColumn75.Width = 80;
            // 
            // dataGridViewLabelXColumn76
            // 
            this.dataGridViewLabelXColumn76.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn76.DataPropertyName = "StateName";
            this.dataGridViewLabelXColumn76.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn76.HeaderText = "状态";
            this.dataGridViewLabelXColumn76.Name = "dataGridViewLabelXColumn76";
            this.dataGridViewLabelXColumn76.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn76.Width = 90;
            // 
            // dataGridViewLabelXColumn77
            // 
            this.dataGridViewLabelXColumn77.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn77.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn77.Name = "dataGridViewLabelXColumn77";
            this.dataGridViewLabelXColumn77.Width = 80;
            // 
            // dataGridViewLabelXColumn78
            // 
            this.dataGridViewLabelXColumn78.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn78.Name = "dataGridViewLabelXColumn78";
            this.dataGridViewLabelXColumn78.Visible = false;
            // 
            // dataGridViewLabelXColumn79
            // 
            this.dataGridViewLabelXColumn79.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn79.HeaderText = "备注";
            this.dataGridViewLabelXColumn79.Name = "dataGridViewLabelXColumn79";
            this.dataGridViewLabelXColumn79.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn79.Width = 150;
            // 
            // dataGridViewLabelXColumn80
            // 
            this.dataGridViewLabelXColumn80.DataPropertyName = "TreatmentbeginTime";
            this.dataGridViewLabelXColumn80.HeaderText = "开始发药时间";
            this.dataGridViewLabelXColumn80.Name = "dataGridViewLabelXColumn80";
            this.dataGridViewLabelXColumn80.Width = 200;
            // 
            // panelTipTree
            // 
            this.panelTipTree.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTipTree.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.panelTipTree.Controls.Add(this.txtBoxTree);
            this.panelTipTree.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTipTree.Location = new System.Drawing.Point(617, 121);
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
            this.txtBoxTree.Text = "医生：xxxx（xxxx）\r\n科室：xxxx（xxxx）\r\n诊室：xxxx\r\n候诊人数：xx人\r\n已接结：x人\r\n当前接诊：xxxx（x）";
            // 
            // stiDispensing
            // 
            this.stiDispensing.AttachedControl = this.superTabControlPanel6;
            this.stiDispensing.GlobalItem = false;
            this.stiDispensing.Name = "stiDispensing";
            this.stiDispensing.Text = "配药完成，待发药(0)";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.dgDispenseOld);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(798, 398);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.stiQueueOld;
            this.superTabControlPanel3.Visible = false;
            // 
            // dgDispenseOld
            // 
            this.dgDispenseOld.AllowUserToAddRows = false;
            this.dgDispenseOld.AllowUserToDeleteRows = false;
            this.dgDispenseOld.AllowUserToResizeRows = false;
            this.dgDispenseOld.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgDispenseOld.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDispenseOld.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgDispenseOld.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDispenseOld.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxXColumn3,
            this.dataGridViewLabelXColumn33,
            this.dataGridViewLabelXColumn34,
            this.dataGridViewLabelXColumn35,
            this.ColDispenseOldSerialNumber,
            this.dataGridViewLabelXColumn36,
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
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDispenseOld.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgDispenseOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDispenseOld.EnableHeadersVisualStyles = false;
            this.dgDispenseOld.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgDispenseOld.HighlightSelectedColumnHeaders = false;
            this.dgDispenseOld.Location = new System.Drawing.Point(0, 0);
            this.dgDispenseOld.MultiSelect = false;
            this.dgDispenseOld.Name = "dgDispenseOld";
            this.dgDispenseOld.PaintEnhancedSelection = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDispenseOld.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgDispenseOld.RowHeadersVisible = false;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgDispenseOld.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgDispenseOld.RowTemplate.Height = 23;
            this.dgDispenseOld.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDispenseOld.ShowCellToolTips = false;
            this.dgDispenseOld.Size = new System.Drawing.Size(798, 398);
            this.dgDispenseOld.TabIndex = 31;
            this.dgDispenseOld.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDispenseOld_CellClick);
            this.dgDispenseOld.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDispenseOld_CellDoubleClick);
            // 
            // dataGridViewCheckBoxXColumn3
            // 
            this.dataGridViewCheckBoxXColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxXColumn3.Checked = true;
            this.dataGridViewCheckBoxXColumn3.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.dataGridViewCheckBoxXColumn3.CheckValue = "N";
            this.dataGridViewCheckBoxXColumn3.FillWeight = 152.2843F;
            this.dataGridViewCheckBoxXColumn3.HeaderText = "选择";
            this.dataGridViewCheckBoxXColumn3.Name = "dataGridViewCheckBoxXColumn3";
            this.dataGridViewCheckBoxXColumn3.Visible = false;
            this.dataGridViewCheckBoxXColumn3.Width = 45;
            // 
            // dataGridViewLabelXColumn33
            //
            this.dataGridViewLabelXColumn33.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn33.HeaderText = "StateID";
            this.dataGridViewLabelXColumn33.Name = "dataGridViewLabelXColumn33";
            this.dataGridViewLabelXColumn33.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn33.Visible = false;
            // 
            // dataGridViewLabelXColumn34
            // 
            this.dataGridViewLabelXColumn34.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn34.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn34.HeaderText = "ID";
            this.dataGridViewLabelXColumn34.Name = "dataGridViewLabelXColumn34";
            this.dataGridViewLabelXColumn34.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn34.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn34.Visible = false;
            // 
            // dataGridViewLabelXColumn35
            // 
            this.dataGridViewLabelXColumn35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn35.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn35.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn35.HeaderText = "序号";
            this.dataGridViewLabelXColumn35.Name = "dataGridViewLabelXColumn35";
            this.dataGridViewLabelXColumn35.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn35.Visible = false;
            this.dataGridViewLabelXColumn35.Width = 60;
            // 
            // ColDispenseOldSerialNumber
            //
            this.ColDispenseOldSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDispenseOldSerialNumber.DataPropertyName = "SerialNumber";
            this.ColDispenseOldSerialNumber.FillWeight = 94.19064F;
            this.ColDispenseOldSerialNumber.HeaderText = "病案号";
            this.ColDispenseOldSerialNumber.Name = "ColDispenseOldSerialNumber";
            this.ColDispenseOldSerialNumber.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColDispenseOldSerialNumber.Width = 150;
            // 
            // dataGridViewLabelXColumn36
            // 
            this.dataGridViewLabelXColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn36.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn36.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn36.HeaderText = "姓名";
            this.dataGridViewLabelXColumn36.Name = "dataGridViewLabelXColumn36";
            this.dataGridViewLabelXColumn36.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn36.Width = 90;
            // 
            // dataGridViewLabelXColumn38
            // 
            this.dataGridViewLabelXColumn38.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn38.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn38.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn38.Name = "dataGridViewLabelXColumn38";
            this.dataGridViewLabelXColumn38.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn38.Visible = false;
            // 
            // dataGridViewLabelXColumn39
            // 
            this.dataGridViewLabelXColumn39.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn39.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn39.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn39.HeaderText = "医生";
            this.dataGridViewLabelXColumn39.Name = "dataGridViewLabelXColumn39";
            this.dataGridViewLabelXColumn39.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn39.Visible = false;
            this.dataGridViewLabelXColumn39.Width = 80;
            // 
            // dataGridViewLabelXColumn40
            // 
            this.dataGridViewLabelXColumn40.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn40.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn40.Name = "dataGridViewLabelXColumn40";
            this.dataGridViewLabelXColumn40.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn40.Visible = false;
            // 
            // dataGridViewLabelXColumn41
            // 
            this.dataGridViewLabelXColumn41.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn41.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn41.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn41.HeaderText = "诊室";
            this.dataGridViewLabelXColumn41.Name = "dataGridViewLabelXColumn41";
            this.dataGridViewLabelXColumn41.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn41.Visible = false;
            // 
            // dataGridViewLabelXColumn42
            // 
            this.dataGridViewLabelXColumn42.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn42.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn42.Name = "dataGridViewLabelXColumn42";
            this.dataGridViewLabelXColumn42.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn42.Visible = false;
            // 
            // dataGridViewLabelXColumn43
            // 
            this.dataGridViewLabelXColumn43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn43.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn43.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn43.HeaderText = "科室";
            this.dataGridViewLabelXColumn43.Name = "dataGridViewLabelXColumn43";
            this.dataGridViewLabelXColumn43.TextAlignment = System.Drawing.StringAlignment.Center;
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
            this.dataGridViewLabelXColumn44.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn44.Width = 90;
            // 
            // dataGridViewLabelXColumn45
            // 
            this.dataGridViewLabelXColumn45.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn45.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn45.Name = "dataGridViewLabelXColumn45";
            this.dataGridViewLabelXColumn45.Width = 80;
            // 
            // dataGridViewLabelXColumn46
            // 
            this.dataGridViewLabelXColumn46.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn46.Name = "dataGridViewLabelXColumn46";
            this.dataGridViewLabelXColumn46.Visible = false;
            // 
            // dataGridViewLabelXColumn47
            // 
            this.dataGridViewLabelXColumn47.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn47.HeaderText = "备注";
            this.dataGridViewLabelXColumn47.Name = "dataGridViewLabelXColumn47";
            this.dataGridViewLabelXColumn47.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn47.Width = 150;
            // 
            // dataGridViewLabelXColumn48
            // 
            this.dataGridViewLabelXColumn48.DataPropertyName = "AppointmentTime";
            this.dataGridViewLabelXColumn48.HeaderText = "发药完成时间";
            this.dataGridViewLabelXColumn48.Name = "dataGridViewLabelXColumn48";
            this.dataGridViewLabelXColumn48.Width = 200;
            // 
            // stiQueueOld
            // 
            this.stiQueueOld.AttachedControl = this.superTabControlPanel3;
            this.stiQueueOld.GlobalItem = false;
            this.stiQueueOld.Name = "stiQueueOld";
            this.stiQueueOld.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Lime;
            this.stiQueueOld.Text = "已发药(0)";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.superTabControlPanel2.Controls.Add(this.dgDispense);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(798, 398);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.stiQueueing;
            // 
            // dgDispense
            // 
            this.dgDispense.AllowUserToAddRows = false;
            this.dgDispense.AllowUserToDeleteRows = false;
            this.dgDispense.AllowUserToResizeRows = false;
            this.dgDispense.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgDispense.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDispense.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgDispense.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDispense.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxXColumn2,
            this.dataGridViewLabelXColumn17,
            this.dataGridViewLabelXColumn18,
            this.dataGridViewLabelXColumn19,
            this.ColDispenseSerialNumber,
            this.dataGridViewLabelXColumn20,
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
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle33.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDispense.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgDispense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDispense.EnableHeadersVisualStyles = false;
            this.dgDispense.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgDispense.HighlightSelectedColumnHeaders = false;
            this.dgDispense.Location = new System.Drawing.Point(0, 0);
            this.dgDispense.MultiSelect = false;
            this.dgDispense.Name = "dgDispense";
            this.dgDispense.PaintEnhancedSelection = false;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDispense.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.dgDispense.RowHeadersVisible = false;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgDispense.RowsDefaultCellStyle = dataGridViewCellStyle35;
            this.dgDispense.RowTemplate.Height = 23;
            this.dgDispense.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDispense.ShowCellToolTips = false;
            this.dgDispense.Size = new System.Drawing.Size(798, 398);
            this.dgDispense.TabIndex = 31;
            this.dgDispense.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDispense_CellClick);
            this.dgDispense.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDispense_CellDoubleClick);
            // 
            // dataGridViewCheckBoxXColumn2
            // 
            this.dataGridViewCheckBoxXColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxXColumn2.Checked = true;
            this.dataGridViewCheckBoxXColumn2.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.dataGridViewCheckBoxXColumn2.CheckValue = "N";
            this.dataGridViewCheckBoxXColumn2.FillWeight = 152.2843F;
            this.dataGridViewCheckBoxXColumn2.HeaderText = "选择";
            this.dataGridViewCheckBoxXColumn2.Name = "dataGridViewCheckBoxXColumn2";
            this.dataGridViewCheckBoxXColumn2.Visible = false;
            this.dataGridViewCheckBoxXColumn2.Width = 45;
            // 
            // dataGridViewLabelXColumn17
            // 
            this.dataGridViewLabelXColumn17.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn17.HeaderText = "StateID";
            this.dataGridViewLabelXColumn17.Name = "dataGridViewLabelXColumn17";
            this.dataGridViewLabelXColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn17.Visible = false;
            // 
            // dataGridViewLabelXColumn18
            // 
            this.dataGridViewLabelXColumn18.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn18.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn18.HeaderText = "ID";
            this.dataGridViewLabelXColumn18.Name = "dataGridViewLabelXColumn18";
            this.dataGridViewLabelXColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn18.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn18.Visible = false;
            // 
            // dataGridViewLabelXColumn19
            // 
            this.dataGridViewLabelXColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn19.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn19.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn19.HeaderText = "序号";
            this.dataGridViewLabelXColumn19.Name = "dataGridViewLabelXColumn19";
            this.dataGridViewLabelXColumn19.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn19.Visible = false;
            this.dataGridViewLabelXColumn19.Width = 60;
            // 
            // ColDispenseSerialNumber
            //
            this.ColDispenseSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDispenseSerialNumber.DataPropertyName = "SerialNumber";
            this.ColDispenseSerialNumber.FillWeight = 94.19064F;
            this.ColDispenseSerialNumber.HeaderText = "病案号";
            this.ColDispenseSerialNumber.Name = "ColDispenseSerialNumber";
            this.ColDispenseSerialNumber.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColDispenseSerialNumber.Width = 150;
            // 
            // dataGridViewLabelXColumn20
            // 
            this.dataGridViewLabelXColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn20.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn20.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn20.HeaderText = "姓名";
            this.dataGridViewLabelXColumn20.Name = "dataGridViewLabelXColumn20";
            this.dataGridViewLabelXColumn20.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn20.Width = 90;
            // 
            // dataGridViewLabelXColumn22
            // 
            this.dataGridViewLabelXColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn22.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn22.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn22.Name = "dataGridViewLabelXColumn22";
            this.dataGridViewLabelXColumn22.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn22.Visible = false;
            // 
            // dataGridViewLabelXColumn23
            // 
            this.dataGridViewLabelXColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn23.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn23.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn23.HeaderText = "医生";
            this.dataGridViewLabelXColumn23.Name = "dataGridViewLabelXColumn23";
            this.dataGridViewLabelXColumn23.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn23.Visible = false;
            this.dataGridViewLabelXColumn23.Width = 80;
            // 
            // dataGridViewLabelXColumn24
            // 
            this.dataGridViewLabelXColumn24.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn24.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn24.Name = "dataGridViewLabelXColumn24";
            this.dataGridViewLabelXColumn24.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn24.Visible = false;
            // 
            // dataGridViewLabelXColumn25
            // 
            this.dataGridViewLabelXColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn25.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn25.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn25.HeaderText = "诊室";
            this.dataGridViewLabelXColumn25.Name = "dataGridViewLabelXColumn25";
            this.dataGridViewLabelXColumn25.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn25.Visible = false;
            // 
            // dataGridViewLabelXColumn26
            // 
            this.dataGridViewLabelXColumn26.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn26.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn26.Name = "dataGridViewLabelXColumn26";
            this.dataGridViewLabelXColumn26.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn26.Visible = false;
            // 
            // dataGridViewLabelXColumn27
            // 
            this.dataGridViewLabelXColumn27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn27.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn27.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn27.HeaderText = "科室";
            this.dataGridViewLabelXColumn27.Name = "dataGridViewLabelXColumn27";
            this.dataGridViewLabelXColumn27.TextAlignment = System.Drawing.StringAlignment.Center;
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
            this.dataGridViewLabelXColumn28.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn28.Width = 90;
            // 
            // dataGridViewLabelXColumn29
            // 
            this.dataGridViewLabelXColumn29.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn29.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn29.Name = "dataGridViewLabelXColumn29";
            this.dataGridViewLabelXColumn29.Width = 80;
            // 
            // dataGridViewLabelXColumn30
            // 
            this.dataGridViewLabelXColumn30.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn30.Name = "dataGridViewLabelXColumn30";
            this.dataGridViewLabelXColumn30.Visible = false;
            // 
            // dataGridViewLabelXColumn31
            // 
            this.dataGridViewLabelXColumn31.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn31.HeaderText = "备注";
            this.dataGridViewLabelXColumn31.Name = "dataGridViewLabelXColumn31";
            this.dataGridViewLabelXColumn31.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn31.Width = 150;
            // 
            // dataGridViewLabelXColumn32
            // 
            this.dataGridViewLabelXColumn32.DataPropertyName = "CheckInTime";
            this.dataGridViewLabelXColumn32.HeaderText = "开始配药时间";
            this.dataGridViewLabelXColumn32.Name = "dataGridViewLabelXColumn32";
            this.dataGridViewLabelXColumn32.Width = 200;
            // 
            // stiQueueing
            // 
            this.stiQueueing.AttachedControl = this.superTabControlPanel2;
            this.stiQueueing.GlobalItem = false;
            this.stiQueueing.Name = "stiQueueing";
            this.stiQueueing.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.stiQueueing.Text = "配药中(0)";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.dgUnDispense);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(798, 398);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.stiNonCheckin;
            this.superTabControlPanel5.Visible = false;
            // 
            // dgUnDispense
            // 
            this.dgUnDispense.AllowUserToAddRows = false;
            this.dgUnDispense.AllowUserToDeleteRows = false;
            this.dgUnDispense.AllowUserToResizeRows = false;
            this.dgUnDispense.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgUnDispense.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgUnDispense.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.dgUnDispense.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgUnDispense.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxXColumn1,
            this.dataGridViewLabelXColumn1,
            this.dataGridViewLabelXColumn2,
            this.dataGridViewLabelXColumn3,
            this.ColUnDispenseSerialNumber,
            this.dataGridViewLabelXColumn4,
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
            this.dataGridViewLabelXColumn16});
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle49.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgUnDispense.DefaultCellStyle = dataGridViewCellStyle49;
            this.dgUnDispense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUnDispense.EnableHeadersVisualStyles = false;
            this.dgUnDispense.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgUnDispense.HighlightSelectedColumnHeaders = false;
            this.dgUnDispense.Location = new System.Drawing.Point(0, 0);
            this.dgUnDispense.MultiSelect = false;
            this.dgUnDispense.Name = "dgUnDispense";
            this.dgUnDispense.PaintEnhancedSelection = false;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle50.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle50.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgUnDispense.RowHeadersDefaultCellStyle = dataGridViewCellStyle50;
            this.dgUnDispense.RowHeadersVisible = false;
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgUnDispense.RowsDefaultCellStyle = dataGridViewCellStyle51;
            this.dgUnDispense.RowTemplate.Height = 23;
            this.dgUnDispense.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgUnDispense.ShowCellToolTips = false;
            this.dgUnDispense.Size = new System.Drawing.Size(798, 398);
            this.dgUnDispense.TabIndex = 31;
            this.dgUnDispense.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgUnDispense_CellClick);
            this.dgUnDispense.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgUnDispense_CellDoubleClick);
            // 
            // dataGridViewCheckBoxXColumn1
            // 
            this.dataGridViewCheckBoxXColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxXColumn1.Checked = true;
            this.dataGridViewCheckBoxXColumn1.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.dataGridViewCheckBoxXColumn1.CheckValue = "N";
            this.dataGridViewCheckBoxXColumn1.FillWeight = 152.2843F;
            this.dataGridViewCheckBoxXColumn1.HeaderText = "选择";
            this.dataGridViewCheckBoxXColumn1.Name = "dataGridViewCheckBoxXColumn1";
            this.dataGridViewCheckBoxXColumn1.Visible = false;
            this.dataGridViewCheckBoxXColumn1.Width = 45;
            // 
            // dataGridViewLabelXColumn1
            // 
            this.dataGridViewLabelXColumn1.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn1.HeaderText = "StateID";
            this.dataGridViewLabelXColumn1.Name = "dataGridViewLabelXColumn1";
            this.dataGridViewLabelXColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn1.Visible = false;
            // 
            // dataGridViewLabelXColumn2
            // 
            this.dataGridViewLabelXColumn2.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn2.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn2.HeaderText = "ID";
            this.dataGridViewLabelXColumn2.Name = "dataGridViewLabelXColumn2";
            this.dataGridViewLabelXColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn2.Visible = false;
            // 
            // dataGridViewLabelXColumn3
            // 
            this.dataGridViewLabelXColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn3.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn3.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn3.HeaderText = "排队号";
            this.dataGridViewLabelXColumn3.Name = "dataGridViewLabelXColumn3";
            this.dataGridViewLabelXColumn3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn3.Visible = false;
            this.dataGridViewLabelXColumn3.Width = 60;
            // 
            // ColUnDispenseSerialNumber
            //
            this.ColUnDispenseSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnDispenseSerialNumber.DataPropertyName = "SerialNumber";
            this.ColUnDispenseSerialNumber.FillWeight = 94.19064F;
            this.ColUnDispenseSerialNumber.HeaderText = "病案号";
            this.ColUnDispenseSerialNumber.Name = "ColUnDispenseSerialNumber";
            this.ColUnDispenseSerialNumber.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColUnDispenseSerialNumber.Width = 150;
            // 
            // dataGridViewLabelXColumn4
            // 
            this.dataGridViewLabelXColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn4.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn4.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn4.HeaderText = "姓名";
            this.dataGridViewLabelXColumn4.Name = "dataGridViewLabelXColumn4";
            this.dataGridViewLabelXColumn4.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn4.Width = 90;
            // 
            // dataGridViewLabelXColumn6
            // 
            this.dataGridViewLabelXColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn6.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn6.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn6.Name = "dataGridViewLabelXColumn6";
            this.dataGridViewLabelXColumn6.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn6.Visible = false;
            // 
            // dataGridViewLabelXColumn7
            // 
            this.dataGridViewLabelXColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn7.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn7.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn7.HeaderText = "医生";
            this.dataGridViewLabelXColumn7.Name = "dataGridViewLabelXColumn7";
            this.dataGridViewLabelXColumn7.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn7.Visible = false;
            this.dataGridViewLabelXColumn7.Width = 80;
            // 
            // dataGridViewLabelXColumn8
            // 
            this.dataGridViewLabelXColumn8.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn8.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn8.Name = "dataGridViewLabelXColumn8";
            this.dataGridViewLabelXColumn8.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn8.Visible = false;
            // 
            // dataGridViewLabelXColumn9
            // 
            this.dataGridViewLabelXColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn9.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn9.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn9.HeaderText = "诊室";
            this.dataGridViewLabelXColumn9.Name = "dataGridViewLabelXColumn9";
            this.dataGridViewLabelXColumn9.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn9.Visible = false;
            // 
            // dataGridViewLabelXColumn10
            // 
            this.dataGridViewLabelXColumn10.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn10.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn10.Name = "dataGridViewLabelXColumn10";
            this.dataGridViewLabelXColumn10.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn10.Visible = false;
            // 
            // dataGridViewLabelXColumn11
            // 
            this.dataGridViewLabelXColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn11.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn11.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn11.HeaderText = "科室";
            this.dataGridViewLabelXColumn11.Name = "dataGridViewLabelXColumn11";
            this.dataGridViewLabelXColumn11.TextAlignment = System.Drawing.StringAlignment.Center;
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
            this.dataGridViewLabelXColumn12.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn12.Width = 90;
            // 
            // dataGridViewLabelXColumn13
            // 
            this.dataGridViewLabelXColumn13.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn13.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn13.Name = "dataGridViewLabelXColumn13";
            this.dataGridViewLabelXColumn13.Width = 80;
            // 
            // dataGridViewLabelXColumn14
            // 
            this.dataGridViewLabelXColumn14.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn14.Name = "dataGridViewLabelXColumn14";
            this.dataGridViewLabelXColumn14.Visible = false;
            // 
            // dataGridViewLabelXColumn15
            // 
            this.dataGridViewLabelXColumn15.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn15.HeaderText = "备注";
            this.dataGridViewLabelXColumn15.Name = "dataGridViewLabelXColumn15";
            this.dataGridViewLabelXColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn15.Width = 150;
            // 
            // dataGridViewLabelXColumn16
            // 
            this.dataGridViewLabelXColumn16.DataPropertyName = "AppointmentTime";
            this.dataGridViewLabelXColumn16.HeaderText = "缴费时间";
            this.dataGridViewLabelXColumn16.Name = "dataGridViewLabelXColumn16";
            this.dataGridViewLabelXColumn16.Width = 200;
            // 
            // stiNonCheckin
            // 
            this.stiNonCheckin.AttachedControl = this.superTabControlPanel5;
            this.stiNonCheckin.GlobalItem = false;
            this.stiNonCheckin.Name = "stiNonCheckin";
            this.stiNonCheckin.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.stiNonCheckin.Text = "未配药(0)";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.dgDispensePass);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(798, 398);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.stiQueuePass;
            this.superTabControlPanel4.Visible = false;
            // 
            // dgDispensePass
            // 
            this.dgDispensePass.AllowUserToAddRows = false;
            this.dgDispensePass.AllowUserToDeleteRows = false;
            this.dgDispensePass.AllowUserToResizeRows = false;
            this.dgDispensePass.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgDispensePass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDispensePass.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle45;
            this.dgDispensePass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDispensePass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxXColumn4,
            this.dataGridViewLabelXColumn49,
            this.dataGridViewLabelXColumn50,
            this.dataGridViewLabelXColumn51,
            this.dataGridViewLabelXColumn52,
            this.ColDispensePassSerialNumber,
            this.dataGridViewLabelXColumn54,
            this.dataGridViewLabelXColumn55,
            this.dataGridViewLabelXColumn56,
            this.dataGridViewLabelXColumn57,
            this.dataGridViewLabelXColumn58,
            this.dataGridViewLabelXColumn59,
            this.dataGridViewLabelXColumn60,
            this.dataGridViewLabelXColumn61,
            this.dataGridViewLabelXColumn62,
            this.dataGridViewLabelXColumn63,
            this.dataGridViewLabelXColumn64});
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle46.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle46.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDispensePass.DefaultCellStyle = dataGridViewCellStyle46;
            this.dgDispensePass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDispensePass.EnableHeadersVisualStyles = false;
            this.dgDispensePass.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgDispensePass.HighlightSelectedColumnHeaders = false;
            this.dgDispensePass.Location = new System.Drawing.Point(0, 0);
            this.dgDispensePass.Name = "dgDispensePass";
            this.dgDispensePass.PaintEnhancedSelection = false;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle47.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle47.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDispensePass.RowHeadersDefaultCellStyle = dataGridViewCellStyle47;
            this.dgDispensePass.RowHeadersVisible = false;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle48.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgDispensePass.RowsDefaultCellStyle = dataGridViewCellStyle48;
            this.dgDispensePass.RowTemplate.Height = 23;
            this.dgDispensePass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDispensePass.ShowCellToolTips = false;
            this.dgDispensePass.Size = new System.Drawing.Size(798, 398);
            this.dgDispensePass.TabIndex = 31;
            this.dgDispensePass.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDispensePass_CellClick);
            this.dgDispensePass.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDispensePass_CellDoubleClick);
            // 
            // dataGridViewCheckBoxXColumn4
            // 
            this.dataGridViewCheckBoxXColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxXColumn4.Checked = true;
            this.dataGridViewCheckBoxXColumn4.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.dataGridViewCheckBoxXColumn4.CheckValue = "N";
            this.dataGridViewCheckBoxXColumn4.FillWeight = 152.2843F;
            this.dataGridViewCheckBoxXColumn4.HeaderText = "选择";
            this.dataGridViewCheckBoxXColumn4.Name = "dataGridViewCheckBoxXColumn4";
            this.dataGridViewCheckBoxXColumn4.Visible = false;
            this.dataGridViewCheckBoxXColumn4.Width = 45;
            // 
            // dataGridViewLabelXColumn49
            // 
            this.dataGridViewLabelXColumn49.DataPropertyName = "StateID";
            this.dataGridViewLabelXColumn49.HeaderText = "StateID";
            this.dataGridViewLabelXColumn49.Name = "dataGridViewLabelXColumn49";
            this.dataGridViewLabelXColumn49.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn49.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn49.Visible = false;
            // 
            // dataGridViewLabelXColumn50
            // 
            this.dataGridViewLabelXColumn50.DataPropertyName = "QueueID";
            this.dataGridViewLabelXColumn50.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn50.HeaderText = "ID";
            this.dataGridViewLabelXColumn50.Name = "dataGridViewLabelXColumn50";
            this.dataGridViewLabelXColumn50.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn50.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn50.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn50.Visible = false;
            // 
            // dataGridViewLabelXColumn51
            // 
            this.dataGridViewLabelXColumn51.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn51.DataPropertyName = "PrintQueueNO";
            this.dataGridViewLabelXColumn51.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn51.HeaderText = "序号";
            this.dataGridViewLabelXColumn51.Name = "dataGridViewLabelXColumn51";
            this.dataGridViewLabelXColumn51.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn51.Visible = false;
            this.dataGridViewLabelXColumn51.Width = 60;
            // 
            // dataGridViewLabelXColumn52
            // 
            this.dataGridViewLabelXColumn52.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn52.DataPropertyName = "PatiInfoName";
            this.dataGridViewLabelXColumn52.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn52.HeaderText = "姓名";
            this.dataGridViewLabelXColumn52.Name = "dataGridViewLabelXColumn52";
            this.dataGridViewLabelXColumn52.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn52.Width = 80;
            // 
            // ColDispensePassSerialNumber
            //
            this.ColDispensePassSerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDispensePassSerialNumber.DataPropertyName = "SerialNumber";
            this.ColDispensePassSerialNumber.FillWeight = 94.19064F;
            this.ColDispensePassSerialNumber.HeaderText = "病案号";
            this.ColDispensePassSerialNumber.Name = "ColDispensePassSerialNumber";
            this.ColDispensePassSerialNumber.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColDispensePassSerialNumber.Width = 80;
            // 
            // dataGridViewLabelXColumn54
            // 
            this.dataGridViewLabelXColumn54.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn54.DataPropertyName = "DoctorID";
            this.dataGridViewLabelXColumn54.HeaderText = "医生ID";
            this.dataGridViewLabelXColumn54.Name = "dataGridViewLabelXColumn54";
            this.dataGridViewLabelXColumn54.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn54.Visible = false;
            // 
            // dataGridViewLabelXColumn55
            // 
            this.dataGridViewLabelXColumn55.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn55.DataPropertyName = "DoctorName";
            this.dataGridViewLabelXColumn55.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn55.HeaderText = "医生";
            this.dataGridViewLabelXColumn55.Name = "dataGridViewLabelXColumn55";
            this.dataGridViewLabelXColumn55.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn55.Visible = false;
            this.dataGridViewLabelXColumn55.Width = 80;
            // 
            // dataGridViewLabelXColumn56
            // 
            this.dataGridViewLabelXColumn56.DataPropertyName = "RoomID";
            this.dataGridViewLabelXColumn56.HeaderText = "诊室ID";
            this.dataGridViewLabelXColumn56.Name = "dataGridViewLabelXColumn56";
            this.dataGridViewLabelXColumn56.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn56.Visible = false;
            // 
            // dataGridViewLabelXColumn57
            // 
            this.dataGridViewLabelXColumn57.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn57.DataPropertyName = "RoomName";
            this.dataGridViewLabelXColumn57.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn57.HeaderText = "诊室";
            this.dataGridViewLabelXColumn57.Name = "dataGridViewLabelXColumn57";
            this.dataGridViewLabelXColumn57.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn57.Visible = false;
            // 
            // dataGridViewLabelXColumn58
            // 
            this.dataGridViewLabelXColumn58.DataPropertyName = "DepartmentID";
            this.dataGridViewLabelXColumn58.HeaderText = "科室ID";
            this.dataGridViewLabelXColumn58.Name = "dataGridViewLabelXColumn58";
            this.dataGridViewLabelXColumn58.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn58.Visible = false;
            // 
            // dataGridViewLabelXColumn59
            // 
            this.dataGridViewLabelXColumn59.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn59.DataPropertyName = "DepartmentName";
            this.dataGridViewLabelXColumn59.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn59.HeaderText = "科室";
            this.dataGridViewLabelXColumn59.Name = "dataGridViewLabelXColumn59";
            this.dataGridViewLabelXColumn59.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn59.Visible = false;
            this.dataGridViewLabelXColumn59.Width = 80;
            // 
            // dataGridViewLabelXColumn60
            // 
            this.dataGridViewLabelXColumn60.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewLabelXColumn60.DataPropertyName = "StateName";
            this.dataGridViewLabelXColumn60.FillWeight = 94.19064F;
            this.dataGridViewLabelXColumn60.HeaderText = "状态";
            this.dataGridViewLabelXColumn60.Name = "dataGridViewLabelXColumn60";
            this.dataGridViewLabelXColumn60.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn60.Width = 80;
            // 
            // dataGridViewLabelXColumn61
            // 
            this.dataGridViewLabelXColumn61.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn61.Name = "dataGridViewLabelXColumn61";
            // 
            // dataGridViewLabelXColumn62
            // 
            this.dataGridViewLabelXColumn62.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn62.Name = "dataGridViewLabelXColumn62";
            // 
            // dataGridViewLabelXColumn63
            // 
            this.dataGridViewLabelXColumn63.HeaderText = "备注";
            this.dataGridViewLabelXColumn63.Name = "dataGridViewLabelXColumn63";
            this.dataGridViewLabelXColumn63.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            // dataGridViewLabelXColumn64
            // 
            this.dataGridViewLabelXColumn64.DataPropertyName = "AppointmentTime";
            this.dataGridViewLabelXColumn64.HeaderText = "过号时间";
            this.dataGridViewLabelXColumn64.Name = "dataGridViewLabelXColumn64";
            this.dataGridViewLabelXColumn64.Width = 150;
            // 
            // stiQueuePass
            //
            this.stiQueuePass.AttachedControl = this.superTabControlPanel4;
            this.stiQueuePass.GlobalItem = false;
            this.stiQueuePass.Name = "stiQueuePass";
            this.stiQueuePass.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.stiQueuePass.Text = "已过号(0)";
            this.stiQueuePass.Visible = false;

            // 
            // pelQueueTypeChange
            //
            this.pelQueueTypeChange.CanvasColor = System.Drawing.SystemColors.Control;
            this.pelQueueTypeChange.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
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
            // 
            // pelCheck
            // 
            this.pelCheck.CanvasColor = System.Drawing.SystemColors.Control;
            this.pelCheck.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.pelCheck.Controls.Add(this.rdAllWindow);
            this.pelCheck.Controls.Add(this.rdThisWindow);
            this.pelCheck.DisabledBackColor = System.Drawing.Color.Empty;
            this.pelCheck.Location = new System.Drawing.Point(2, 4);
            this.pelCheck.Name = "pelCheck";
            this.pelCheck.Size = new System.Drawing.Size(214, 33);
            this.pelCheck.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pelCheck.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pelCheck.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pelCheck.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pelCheck.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pelCheck.Style.GradientAngle = 90;
            this.pelCheck.TabIndex = 2;
            //
            // rdAllWindow
            // 
            this.rdAllWindow.AutoSize = true;
            this.rdAllWindow.ForeColor = System.Drawing.Color.Black;
            this.rdAllWindow.Location = new System.Drawing.Point(109, 4);
            this.rdAllWindow.Name = "rdAllWindow";
            this.rdAllWindow.Size = new System.Drawing.Size(83, 16);
            this.rdAllWindow.TabIndex = 0;
            this.rdAllWindow.Text = "全窗口队列";
            this.rdAllWindow.UseVisualStyleBackColor = true;
            this.rdAllWindow.CheckedChanged += new System.EventHandler(this.rdAllWindow_CheckedChanged);
            // 
            // rdThisWindow
            // 
            this.rdThisWindow.AutoSize = true;
            this.rdThisWindow.Checked = true;
            this.rdThisWindow.ForeColor = System.Drawing.Color.Black;
            this.rdThisWindow.Location = new System.Drawing.Point(6, 4);
            this.rdThisWindow.Name = "rdThisWindow";
            this.rdThisWindow.Size = new System.Drawing.Size(83, 16);
            this.rdThisWindow.TabIndex = 1;
            this.rdThisWindow.TabStop = true;
            this.rdThisWindow.Text = "本窗口队列";
            this.rdThisWindow.UseVisualStyleBackColor = true;
            //
            // lblText
            // 
            this.lblText.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.lblText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblText.ForeColor = System.Drawing.Color.Black;
            this.lblText.Location = new System.Drawing.Point(13, 7);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(773, 26);
            this.lblText.TabIndex = 6;
            this.lblText.Text = "患者配药完成，双击患者即可呼叫，进行取药";
            this.lblText.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199))))));
            // 
            // frmDoctor_Pharmacy
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.stcQueue);
            this.Controls.Add(this.pelQueueTypeChange);
            this.Controls.Add(this.panelUserInfo);
            this.Controls.Add(this.metroShell1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmDoctor_Pharmacy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDoctor_Pharmacy_FormClosing);
            this.Load += new System.EventHandler(this.frmDoctor_Pharmacy_Load);

            this.metroShell1.ResumeLayout(false);
            this.metroShell1.PerformLayout();
            this.metroTabPanel1.ResumeLayout(false);
            this.metroTabPanel3.ResumeLayout(false);
            this.panelUserInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stcQueue)).EndInit();
            this.stcQueue.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueAll)).EndInit();
            this.superTabControlPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDispensing)).EndInit();
            this.panelTipTree.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDispenseOld)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDispense)).EndInit();
            this.superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgUnDispense)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDispensePass)).EndInit();
            this.pelCheck.ResumeLayout(false);
            this.pelCheck.PerformLayout();
            this.ResumeLayout(false);



        }

        #endregion

    }
}
