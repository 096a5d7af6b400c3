namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmQueueInput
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQueueInput));
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.panelUserInfo = new DevComponents.DotNetBar.PanelEx();
            this.UserInfo = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.lblName = new DevComponents.DotNetBar.LabelItem();
            this.lblEmpType = new DevComponents.DotNetBar.LabelItem();
            this.lblDepartmentName = new DevComponents.DotNetBar.LabelItem();
            this.lblRoomName = new DevComponents.DotNetBar.LabelItem();
            this.lblDate = new DevComponents.DotNetBar.LabelItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtDoctor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.txtRoom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtDep = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblCheckQueueType = new System.Windows.Forms.Label();
            this.txtQueueType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.lblCheckItem = new System.Windows.Forms.Label();
            this.lblCheckCardType = new System.Windows.Forms.Label();
            this.lblCheckName = new System.Windows.Forms.Label();
            this.lblCheckDoctor = new System.Windows.Forms.Label();
            this.lblCheckRoom = new System.Windows.Forms.Label();
            this.lblCheckDep = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtSex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.txtCardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.txtItem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblItem = new DevComponents.DotNetBar.LabelX();
            this.txtQueueNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtSerialNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCheckCard = new System.Windows.Forms.Label();
            this.txtCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnEmpty = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.panelUserInfo.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.metroShell1.Location = new System.Drawing.Point(1, 1);
            this.metroShell1.Name = "metroShell1";
            // 
            // 
            // 
            this.metroShell1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(616, 30);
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
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "录入窗口";
            // 
            // panelUserInfo
            // 
            // 
            // 
            // 
            this.panelUserInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelUserInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelUserInfo.Controls.Add(this.UserInfo);
            this.panelUserInfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelUserInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUserInfo.Location = new System.Drawing.Point(1, 280);
            this.panelUserInfo.Name = "panelUserInfo";
            this.panelUserInfo.Size = new System.Drawing.Size(616, 21);
            this.panelUserInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelUserInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelUserInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelUserInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelUserInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelUserInfo.Style.GradientAngle = 90;
            this.panelUserInfo.TabIndex = 5;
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
            this.UserInfo.Size = new System.Drawing.Size(616, 21);
            this.UserInfo.TabIndex = 14;
            this.UserInfo.Text = "metroStatusBar1";
            // 
            // lblName
            // 
            this.lblName.Name = "lblName";
            this.lblName.Text = "李明";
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
            // panelEx1
            // 
            // 
            // 
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(1, 31);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(1);
            this.panelEx1.Size = new System.Drawing.Size(616, 249);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 6;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx3.Controls.Add(this.txtDoctor);
            this.panelEx3.Controls.Add(this.txtRoom);
            this.panelEx3.Controls.Add(this.txtDep);
            this.panelEx3.Controls.Add(this.lblCheckQueueType);
            this.panelEx3.Controls.Add(this.txtQueueType);
            this.panelEx3.Controls.Add(this.lblCheckItem);
            this.panelEx3.Controls.Add(this.lblCheckCardType);
            this.panelEx3.Controls.Add(this.lblCheckName);
            this.panelEx3.Controls.Add(this.lblCheckDoctor);
            this.panelEx3.Controls.Add(this.lblCheckRoom);
            this.panelEx3.Controls.Add(this.lblCheckDep);
            this.panelEx3.Controls.Add(this.label1);
            this.panelEx3.Controls.Add(this.labelX6);
            this.panelEx3.Controls.Add(this.txtSex);
            this.panelEx3.Controls.Add(this.txtCardType);
            this.panelEx3.Controls.Add(this.txtItem);
            this.panelEx3.Controls.Add(this.lblItem);
            this.panelEx3.Controls.Add(this.txtQueueNo);
            this.panelEx3.Controls.Add(this.labelX10);
            this.panelEx3.Controls.Add(this.labelX7);
            this.panelEx3.Controls.Add(this.txtName);
            this.panelEx3.Controls.Add(this.labelX8);
            this.panelEx3.Controls.Add(this.labelX9);
            this.panelEx3.Controls.Add(this.labelX4);
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Controls.Add(this.txtSerialNumber);
            this.panelEx3.Controls.Add(this.labelX2);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(1, 51);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(614, 197);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0;
            // 
            // txtDoctor
            // 
            this.txtDoctor.DisplayMember = "Text";
            this.txtDoctor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtDoctor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtDoctor.ForeColor = System.Drawing.Color.Black;
            this.txtDoctor.FormattingEnabled = true;
            this.txtDoctor.ItemHeight = 21;
            this.txtDoctor.Location = new System.Drawing.Point(380, 86);
            this.txtDoctor.Name = "txtDoctor";
            this.txtDoctor.Size = new System.Drawing.Size(201, 27);
            this.txtDoctor.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.txtDoctor.TabIndex = 6;
            this.txtDoctor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDoctor_KeyDown);
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "普通号";
            // 
            // txtRoom
            // 
            this.txtRoom.DisplayMember = "Text";
            this.txtRoom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtRoom.ForeColor = System.Drawing.Color.Black;
            this.txtRoom.FormattingEnabled = true;
            this.txtRoom.ItemHeight = 21;
            this.txtRoom.Location = new System.Drawing.Point(83, 86);
            this.txtRoom.Name = "txtRoom";
            this.txtRoom.Size = new System.Drawing.Size(201, 27);
            this.txtRoom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.txtRoom.TabIndex = 5;
            this.txtRoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRoom_KeyDown);
            // 
            // txtDep
            // 
            this.txtDep.DisplayMember = "Text";
            this.txtDep.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtDep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtDep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtDep.ForeColor = System.Drawing.Color.Black;
            this.txtDep.FormattingEnabled = true;
            this.txtDep.ItemHeight = 21;
            this.txtDep.Location = new System.Drawing.Point(380, 50);
            this.txtDep.Name = "txtDep";
            this.txtDep.Size = new System.Drawing.Size(201, 27);
            this.txtDep.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.txtDep.TabIndex = 4;
            this.txtDep.SelectedIndexChanged += new System.EventHandler(this.txtDep_SelectedIndexChanged);
            this.txtDep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDep_KeyDown);
            // 
            // lblCheckQueueType
            // 
            this.lblCheckQueueType.AutoSize = true;
            this.lblCheckQueueType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckQueueType.ForeColor = System.Drawing.Color.Black;
            this.lblCheckQueueType.Location = new System.Drawing.Point(586, 18);
            this.lblCheckQueueType.Name = "lblCheckQueueType";
            this.lblCheckQueueType.Size = new System.Drawing.Size(16, 19);
            this.lblCheckQueueType.TabIndex = 28;
            this.lblCheckQueueType.Text = "*";
            this.lblCheckQueueType.Visible = false;
            // 
            // txtQueueType
            // 
            this.txtQueueType.DisplayMember = "Text";
            this.txtQueueType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtQueueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtQueueType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtQueueType.ForeColor = System.Drawing.Color.Black;
            this.txtQueueType.FormattingEnabled = true;
            this.txtQueueType.ItemHeight = 21;
            this.txtQueueType.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6});
            this.txtQueueType.Location = new System.Drawing.Point(493, 14);
            this.txtQueueType.Name = "txtQueueType";
            this.txtQueueType.Size = new System.Drawing.Size(87, 27);
            this.txtQueueType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.txtQueueType.TabIndex = 2;
            this.txtQueueType.SelectedIndexChanged += new System.EventHandler(this.txtQueueType_SelectedIndexChanged);
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "指定诊室";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "指定医师";
            // 
            // lblCheckItem
            // 
            this.lblCheckItem.AutoSize = true;
            this.lblCheckItem.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckItem.ForeColor = System.Drawing.Color.Black;
            this.lblCheckItem.Location = new System.Drawing.Point(586, 126);
            this.lblCheckItem.Name = "lblCheckItem";
            this.lblCheckItem.Size = new System.Drawing.Size(16, 19);
            this.lblCheckItem.TabIndex = 26;
            this.lblCheckItem.Text = "*";
            this.lblCheckItem.Visible = false;
            // 
            // lblCheckCardType
            // 
            this.lblCheckCardType.AutoSize = true;
            this.lblCheckCardType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckCardType.ForeColor = System.Drawing.Color.Black;
            this.lblCheckCardType.Location = new System.Drawing.Point(471, 18);
            this.lblCheckCardType.Name = "lblCheckCardType";
            this.lblCheckCardType.Size = new System.Drawing.Size(16, 19);
            this.lblCheckCardType.TabIndex = 24;
            this.lblCheckCardType.Text = "*";
            // 
            // lblCheckName
            // 
            this.lblCheckName.AutoSize = true;
            this.lblCheckName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckName.ForeColor = System.Drawing.Color.Black;
            this.lblCheckName.Location = new System.Drawing.Point(289, 54);
            this.lblCheckName.Name = "lblCheckName";
            this.lblCheckName.Size = new System.Drawing.Size(16, 19);
            this.lblCheckName.TabIndex = 23;
            this.lblCheckName.Text = "*";
            // 
            // lblCheckDoctor
            // 
            this.lblCheckDoctor.AutoSize = true;
            this.lblCheckDoctor.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckDoctor.ForeColor = System.Drawing.Color.Black;
            this.lblCheckDoctor.Location = new System.Drawing.Point(587, 90);
            this.lblCheckDoctor.Name = "lblCheckDoctor";
            this.lblCheckDoctor.Size = new System.Drawing.Size(16, 19);
            this.lblCheckDoctor.TabIndex = 22;
            this.lblCheckDoctor.Text = "*";
            this.lblCheckDoctor.Visible = false;
            // 
            // lblCheckRoom
            // 
            this.lblCheckRoom.AutoSize = true;
            this.lblCheckRoom.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckRoom.ForeColor = System.Drawing.Color.Black;
            this.lblCheckRoom.Location = new System.Drawing.Point(290, 90);
            this.lblCheckRoom.Name = "lblCheckRoom";
            this.lblCheckRoom.Size = new System.Drawing.Size(16, 19);
            this.lblCheckRoom.TabIndex = 21;
            this.lblCheckRoom.Text = "*";
            this.lblCheckRoom.Visible = false;
            // 
            // lblCheckDep
            // 
            this.lblCheckDep.AutoSize = true;
            this.lblCheckDep.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckDep.ForeColor = System.Drawing.Color.Black;
            this.lblCheckDep.Location = new System.Drawing.Point(587, 54);
            this.lblCheckDep.Name = "lblCheckDep";
            this.lblCheckDep.Size = new System.Drawing.Size(16, 19);
            this.lblCheckDep.TabIndex = 20;
            this.lblCheckDep.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(290, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 19);
            this.label1.TabIndex = 19;
            this.label1.Text = "*";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(195, 161);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(233, 23);
            this.labelX6.TabIndex = 18;
            this.labelX6.Text = "(当前不输入则默认排在队列最后面)";
            // 
            // txtSex
            // 
            this.txtSex.DisplayMember = "Text";
            this.txtSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtSex.ForeColor = System.Drawing.Color.Black;
            this.txtSex.FormattingEnabled = true;
            this.txtSex.ItemHeight = 21;
            this.txtSex.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4});
            this.txtSex.Location = new System.Drawing.Point(83, 122);
            this.txtSex.Name = "txtSex";
            this.txtSex.Size = new System.Drawing.Size(200, 27);
            this.txtSex.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.txtSex.TabIndex = 7;
            this.txtSex.Enter += new System.EventHandler(this.txtSex_Enter);
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "男";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "女";
            // 
            // txtCardType
            // 
            this.txtCardType.DisplayMember = "Text";
            this.txtCardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtCardType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtCardType.ForeColor = System.Drawing.Color.Black;
            this.txtCardType.FormattingEnabled = true;
            this.txtCardType.ItemHeight = 21;
            this.txtCardType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.txtCardType.Location = new System.Drawing.Point(380, 14);
            this.txtCardType.Name = "txtCardType";
            this.txtCardType.Size = new System.Drawing.Size(87, 27);
            this.txtCardType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.txtCardType.TabIndex = 1;
            this.txtCardType.SelectedIndexChanged += new System.EventHandler(this.txtCardType_SelectedIndexChanged);
            this.txtCardType.Enter += new System.EventHandler(this.txtCardType_Enter);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "普通号";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "专家号";
            // 
            // txtItem
            // 
            this.txtItem.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtItem.Border.Class = "TextBoxBorder";
            this.txtItem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtItem.DisabledBackColor = System.Drawing.Color.White;
            this.txtItem.Enabled = false;
            this.txtItem.ForeColor = System.Drawing.Color.Black;
            this.txtItem.Location = new System.Drawing.Point(380, 122);
            this.txtItem.Name = "txtItem";
            this.txtItem.PreventEnterBeep = true;
            this.txtItem.Size = new System.Drawing.Size(200, 26);
            this.txtItem.TabIndex = 8;
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            // 
            // 
            // 
            this.lblItem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblItem.ForeColor = System.Drawing.Color.Black;
            this.lblItem.Location = new System.Drawing.Point(305, 124);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(84, 23);
            this.lblItem.TabIndex = 17;
            this.lblItem.Text = "检查项目 ：";
            // 
            // txtQueueNo
            // 
            this.txtQueueNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtQueueNo.Border.Class = "TextBoxBorder";
            this.txtQueueNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQueueNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtQueueNo.ForeColor = System.Drawing.Color.Black;
            this.txtQueueNo.Location = new System.Drawing.Point(83, 158);
            this.txtQueueNo.Name = "txtQueueNo";
            this.txtQueueNo.PreventEnterBeep = true;
            this.txtQueueNo.Size = new System.Drawing.Size(106, 26);
            this.txtQueueNo.TabIndex = 9;
            this.txtQueueNo.WatermarkText = "指定队列号";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(25, 160);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(69, 23);
            this.labelX10.TabIndex = 14;
            this.labelX10.Text = "队列号 ：";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(37, 124);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(55, 23);
            this.labelX7.TabIndex = 10;
            this.labelX7.Text = "性别 ：";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.DisabledBackColor = System.Drawing.Color.White;
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(83, 50);
            this.txtName.Name = "txtName";
            this.txtName.PreventEnterBeep = true;
            this.txtName.Size = new System.Drawing.Size(200, 26);
            this.txtName.TabIndex = 3;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(8, 52);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(84, 23);
            this.labelX8.TabIndex = 6;
            this.labelX8.Text = "患者姓名 ：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(334, 16);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(55, 23);
            this.labelX9.TabIndex = 7;
            this.labelX9.Text = "号型 ：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(334, 88);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(55, 23);
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "医生 ：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(37, 88);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(55, 23);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "诊室 ：";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSerialNumber.Border.Class = "TextBoxBorder";
            this.txtSerialNumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSerialNumber.DisabledBackColor = System.Drawing.Color.White;
            this.txtSerialNumber.ForeColor = System.Drawing.Color.Black;
            this.txtSerialNumber.Location = new System.Drawing.Point(83, 14);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.PreventEnterBeep = true;
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(200, 26);
            this.txtSerialNumber.TabIndex = 0;
            this.txtSerialNumber.Text = "20181217135533";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(334, 52);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(55, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "科室 ：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(23, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(69, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "流水号 ：";
            // 
            // panelEx2
            // 
            // 
            // 
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx2.Controls.Add(this.label2);
            this.panelEx2.Controls.Add(this.lblCheckCard);
            this.panelEx2.Controls.Add(this.txtCardNo);
            this.panelEx2.Controls.Add(this.btnClose);
            this.panelEx2.Controls.Add(this.btnEmpty);
            this.panelEx2.Controls.Add(this.btnAdd);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(614, 50);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(332, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 20);
            this.label2.TabIndex = 25;
            this.label2.Text = "卡号 :";
            // 
            // lblCheckCard
            // 
            this.lblCheckCard.AutoSize = true;
            this.lblCheckCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckCard.ForeColor = System.Drawing.Color.Black;
            this.lblCheckCard.Location = new System.Drawing.Point(586, 16);
            this.lblCheckCard.Name = "lblCheckCard";
            this.lblCheckCard.Size = new System.Drawing.Size(16, 19);
            this.lblCheckCard.TabIndex = 24;
            this.lblCheckCard.Text = "*";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCardNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCardNo.Border.Class = "TextBoxBorder";
            this.txtCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtCardNo.ForeColor = System.Drawing.Color.Black;
            this.txtCardNo.Location = new System.Drawing.Point(380, 12);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.PreventEnterBeep = true;
            this.txtCardNo.Size = new System.Drawing.Size(200, 26);
            this.txtCardNo.TabIndex = 3;
            this.txtCardNo.WatermarkText = "请刷卡或者手动输入卡号";
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2016WithBackground;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(178, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 30);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEmpty
            // 
            this.btnEmpty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEmpty.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnEmpty.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2016WithBackground;
            this.btnEmpty.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEmpty.Image = ((System.Drawing.Image)(resources.GetObject("btnEmpty.Image")));
            this.btnEmpty.Location = new System.Drawing.Point(92, 10);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(80, 30);
            this.btnEmpty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnEmpty.TabIndex = 1;
            this.btnEmpty.Text = "清空";
            this.btnEmpty.Click += new System.EventHandler(this.btnEmpty_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2016WithBackground;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(6, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 30);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "专家号";
            // 
            // frmQueueInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(618, 302);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelUserInfo);
            this.Controls.Add(this.metroShell1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmQueueInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmQueueInput_Load);
            this.panelUserInfo.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.PanelEx panelUserInfo;
        private DevComponents.DotNetBar.Metro.MetroStatusBar UserInfo;
        private DevComponents.DotNetBar.LabelItem lblDate;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnEmpty;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNo;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private System.Windows.Forms.Label lblCheckCard;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label lblCheckItem;
        private System.Windows.Forms.Label lblCheckCardType;
        private System.Windows.Forms.Label lblCheckName;
        private System.Windows.Forms.Label lblCheckDoctor;
        private System.Windows.Forms.Label lblCheckRoom;
        private System.Windows.Forms.Label lblCheckDep;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtSex;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtCardType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtItem;
        private DevComponents.DotNetBar.LabelX lblItem;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQueueNo;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSerialNumber;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtQueueType;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private System.Windows.Forms.Label lblCheckQueueType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtDep;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtRoom;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtDoctor;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.LabelItem lblName;
        private DevComponents.DotNetBar.LabelItem lblEmpType;
        private DevComponents.DotNetBar.LabelItem lblDepartmentName;
        private DevComponents.DotNetBar.LabelItem lblRoomName;
    }
}
