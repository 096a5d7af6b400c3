namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    partial class frmDoctor_Clinic_Mini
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDoctor_Clinic_Mini));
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
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiRemind = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.stcQueue = new DevComponents.DotNetBar.SuperTabControl();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControl2 = new DevComponents.DotNetBar.SuperTabControl();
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
            this.dataGridViewLabelXColumn32 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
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
            this.stiQueueing = new DevComponents.DotNetBar.SuperTabItem();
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
            this.dataGridViewLabelXColumn48 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.stiQueuePass = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnCallAgain = new System.Windows.Forms.Button();
            this.btnFold = new DevComponents.DotNetBar.ButtonX();
            this.btnCall = new System.Windows.Forms.Button();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPatiName = new System.Windows.Forms.Label();
            this.lblTitel = new DevComponents.DotNetBar.LabelX();
            this.btnPass = new System.Windows.Forms.Button();
            this.btnTreatmentEnd = new System.Windows.Forms.Button();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stcQueue)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).BeginInit();
            this.superTabControl2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueOld)).BeginInit();
            this.superTabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckIn)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueuePass)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "分诊系统";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRemind,
            this.tsmiSetPassword,
            this.tsmiReLogin,
            this.tsmiClose});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 92);
            // 
            // tsmiRemind
            // 
            this.tsmiRemind.Name = "tsmiRemind";
            this.tsmiRemind.Size = new System.Drawing.Size(124, 22);
            this.tsmiRemind.Text = "温馨提示";
            this.tsmiRemind.Click += new System.EventHandler(this.tsmiRemind_Click);
            // 
            // tsmiSetPassword
            // 
            this.tsmiSetPassword.Name = "tsmiSetPassword";
            this.tsmiSetPassword.Size = new System.Drawing.Size(124, 22);
            this.tsmiSetPassword.Text = "修改密码";
            this.tsmiSetPassword.Click += new System.EventHandler(this.tsmiSetPassword_Click);
            // 
            // tsmiReLogin
            // 
            this.tsmiReLogin.Name = "tsmiReLogin";
            this.tsmiReLogin.Size = new System.Drawing.Size(124, 22);
            this.tsmiReLogin.Text = "切换账号";
            this.tsmiReLogin.Click += new System.EventHandler(this.tsmiReLogin_Click);
            // 
            // tsmiClose
            // 
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new System.Drawing.Size(124, 22);
            this.tsmiClose.Text = "退出";
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // stcQueue
            // 
            this.stcQueue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            // 
            // 
            // 
            this.stcQueue.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.stcQueue.ControlBox.MenuBox.AutoHide = true;
            this.stcQueue.ControlBox.MenuBox.Name = "";
            this.stcQueue.ControlBox.MenuBox.Visible = false;
            this.stcQueue.ControlBox.Name = "";
            this.stcQueue.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stcQueue.ControlBox.MenuBox,
            this.stcQueue.ControlBox.CloseBox});
            this.stcQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcQueue.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.ForeColor = System.Drawing.Color.Black;
            this.stcQueue.Location = new System.Drawing.Point(0, 0);
            this.stcQueue.Name = "stcQueue";
            this.stcQueue.ReorderTabsEnabled = true;
            this.stcQueue.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.SelectedTabIndex = 0;
            this.stcQueue.Size = new System.Drawing.Size(881, 289);
            this.stcQueue.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcQueue.TabIndex = 25;
            this.stcQueue.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panelEx8);
            this.panelEx3.Controls.Add(this.panelEx2);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(1, 1);
            this.panelEx3.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(513, 298);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 27;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.superTabControl2);
            this.panelEx8.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(0, 70);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(513, 228);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 51;
            // 
            // superTabControl2
            // 
            this.superTabControl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl2.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl2.ControlBox.MenuBox.AutoHide = true;
            this.superTabControl2.ControlBox.MenuBox.Name = "";
            this.superTabControl2.ControlBox.MenuBox.Visible = false;
            this.superTabControl2.ControlBox.Name = "";
            this.superTabControl2.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl2.ControlBox.MenuBox,
            this.superTabControl2.ControlBox.CloseBox});
            this.superTabControl2.Controls.Add(this.superTabControlPanel5);
            this.superTabControl2.Controls.Add(this.superTabControlPanel4);
            this.superTabControl2.Controls.Add(this.superTabControlPanel3);
            this.superTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl2.ForeColor = System.Drawing.Color.Black;
            this.superTabControl2.Location = new System.Drawing.Point(0, 0);
            this.superTabControl2.Name = "superTabControl2";
            this.superTabControl2.ReorderTabsEnabled = true;
            this.superTabControl2.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl2.SelectedTabIndex = 0;
            this.superTabControl2.Size = new System.Drawing.Size(513, 228);
            this.superTabControl2.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl2.TabIndex = 24;
            this.superTabControl2.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiQueueing,
            this.stiQueueOld,
            this.stiQueuePass});
            this.superTabControl2.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            this.superTabControl2.Text = "superTabControl1";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.dgQueueOld);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(513, 187);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueueOld.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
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
            this.dataGridViewLabelXColumn32});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgQueueOld.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgQueueOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgQueueOld.EnableHeadersVisualStyles = false;
            this.dgQueueOld.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgQueueOld.HighlightSelectedColumnHeaders = false;
            this.dgQueueOld.Location = new System.Drawing.Point(0, 0);
            this.dgQueueOld.Name = "dgQueueOld";
            this.dgQueueOld.PaintEnhancedSelection = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgQueueOld.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgQueueOld.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgQueueOld.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgQueueOld.RowTemplate.Height = 23;
            this.dgQueueOld.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQueueOld.ShowCellToolTips = false;
            this.dgQueueOld.Size = new System.Drawing.Size(513, 187);
            this.dgQueueOld.TabIndex = 31;
            this.dgQueueOld.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueueOld_CellDoubleClick);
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
            this.dataGridViewLabelXColumn19.Width = 60;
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
            // EntryName2
            // 
            this.EntryName2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName2.DataPropertyName = "EntryName";
            this.EntryName2.HeaderText = "项目";
            this.EntryName2.Name = "EntryName2";
            this.EntryName2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.EntryName2.Visible = false;
            // 
            // ColSerialNumber3
            // 
            this.ColSerialNumber3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber3.DataPropertyName = "SerialNumber";
            this.ColSerialNumber3.FillWeight = 94.19064F;
            this.ColSerialNumber3.HeaderText = "病案号";
            this.ColSerialNumber3.Name = "ColSerialNumber3";
            this.ColSerialNumber3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColSerialNumber3.Visible = false;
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
            this.dataGridViewLabelXColumn28.Visible = false;
            this.dataGridViewLabelXColumn28.Width = 80;
            // 
            // dataGridViewLabelXColumn29
            // 
            this.dataGridViewLabelXColumn29.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn29.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn29.Name = "dataGridViewLabelXColumn29";
            this.dataGridViewLabelXColumn29.Visible = false;
            this.dataGridViewLabelXColumn29.Width = 80;
            // 
            // dataGridViewLabelXColumn30
            // 
            this.dataGridViewLabelXColumn30.DataPropertyName = "PassCount";
            this.dataGridViewLabelXColumn30.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn30.Name = "dataGridViewLabelXColumn30";
            this.dataGridViewLabelXColumn30.Visible = false;
            this.dataGridViewLabelXColumn30.Width = 80;
            // 
            // dataGridViewLabelXColumn31
            // 
            this.dataGridViewLabelXColumn31.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn31.HeaderText = "备注";
            this.dataGridViewLabelXColumn31.Name = "dataGridViewLabelXColumn31";
            this.dataGridViewLabelXColumn31.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewLabelXColumn32
            // 
            this.dataGridViewLabelXColumn32.DataPropertyName = "Treatmentbegintime";
            this.dataGridViewLabelXColumn32.HeaderText = "就诊时间";
            this.dataGridViewLabelXColumn32.Name = "dataGridViewLabelXColumn32";
            this.dataGridViewLabelXColumn32.Width = 185;
            // 
            // stiQueueOld
            // 
            this.stiQueueOld.AttachedControl = this.superTabControlPanel3;
            this.stiQueueOld.GlobalItem = false;
            this.stiQueueOld.Name = "stiQueueOld";
            this.stiQueueOld.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.RedWithBackground;
            this.stiQueueOld.Text = "已诊结(0)";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.dgCheckIn);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(513, 187);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.stiQueueing;
            this.superTabControlPanel5.Visible = false;
            // 
            // dgCheckIn
            // 
            this.dgCheckIn.AllowUserToAddRows = false;
            this.dgCheckIn.AllowUserToDeleteRows = false;
            this.dgCheckIn.AllowUserToResizeRows = false;
            this.dgCheckIn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgCheckIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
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
            this.dataGridViewLabelXColumn16});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCheckIn.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgCheckIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCheckIn.EnableHeadersVisualStyles = false;
            this.dgCheckIn.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgCheckIn.HighlightSelectedColumnHeaders = false;
            this.dgCheckIn.Location = new System.Drawing.Point(0, 0);
            this.dgCheckIn.MultiSelect = false;
            this.dgCheckIn.Name = "dgCheckIn";
            this.dgCheckIn.PaintEnhancedSelection = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckIn.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgCheckIn.RowHeadersVisible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgCheckIn.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgCheckIn.RowTemplate.Height = 23;
            this.dgCheckIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheckIn.ShowCellToolTips = false;
            this.dgCheckIn.Size = new System.Drawing.Size(513, 187);
            this.dgCheckIn.TabIndex = 31;
            this.dgCheckIn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheckIn_CellDoubleClick);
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
            this.dataGridViewLabelXColumn3.HeaderText = "序号";
            this.dataGridViewLabelXColumn3.Name = "dataGridViewLabelXColumn3";
            this.dataGridViewLabelXColumn3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataGridViewLabelXColumn3.Width = 60;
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
            // EntryName1
            // 
            this.EntryName1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName1.DataPropertyName = "EntryName";
            this.EntryName1.HeaderText = "项目";
            this.EntryName1.Name = "EntryName1";
            this.EntryName1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.EntryName1.Visible = false;
            // 
            // ColSerialNumber2
            // 
            this.ColSerialNumber2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber2.DataPropertyName = "SerialNumber";
            this.ColSerialNumber2.FillWeight = 94.19064F;
            this.ColSerialNumber2.HeaderText = "病案号";
            this.ColSerialNumber2.Name = "ColSerialNumber2";
            this.ColSerialNumber2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColSerialNumber2.Visible = false;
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
            this.dataGridViewLabelXColumn12.Visible = false;
            this.dataGridViewLabelXColumn12.Width = 80;
            // 
            // dataGridViewLabelXColumn13
            // 
            this.dataGridViewLabelXColumn13.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn13.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn13.Name = "dataGridViewLabelXColumn13";
            this.dataGridViewLabelXColumn13.Visible = false;
            this.dataGridViewLabelXColumn13.Width = 80;
            // 
            // dataGridViewLabelXColumn14
            // 
            this.dataGridViewLabelXColumn14.DataPropertyName = "PassCount";
            this.dataGridViewLabelXColumn14.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn14.Name = "dataGridViewLabelXColumn14";
            this.dataGridViewLabelXColumn14.Visible = false;
            this.dataGridViewLabelXColumn14.Width = 80;
            // 
            // dataGridViewLabelXColumn15
            // 
            this.dataGridViewLabelXColumn15.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn15.HeaderText = "备注";
            this.dataGridViewLabelXColumn15.Name = "dataGridViewLabelXColumn15";
            this.dataGridViewLabelXColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewLabelXColumn16
            // 
            this.dataGridViewLabelXColumn16.DataPropertyName = "AppointmentTime";
            this.dataGridViewLabelXColumn16.HeaderText = "挂号/预约时间";
            this.dataGridViewLabelXColumn16.Name = "dataGridViewLabelXColumn16";
            this.dataGridViewLabelXColumn16.Width = 185;
            // 
            // stiQueueing
            // 
            this.stiQueueing.AttachedControl = this.superTabControlPanel5;
            this.stiQueueing.GlobalItem = false;
            this.stiQueueing.Name = "stiQueueing";
            this.stiQueueing.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.YellowWithBackground;
            this.stiQueueing.Text = "正在排队(0)";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.dgQueuePass);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(513, 187);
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
            this.dataGridViewLabelXColumn48});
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
            this.dgQueuePass.Size = new System.Drawing.Size(513, 187);
            this.dgQueuePass.TabIndex = 31;
            this.dgQueuePass.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQueuePass_CellDoubleClick);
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
            this.dataGridViewLabelXColumn35.Width = 60;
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
            // EntryName3
            // 
            this.EntryName3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EntryName3.DataPropertyName = "EntryName";
            this.EntryName3.HeaderText = "项目";
            this.EntryName3.Name = "EntryName3";
            this.EntryName3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EntryName3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.EntryName3.Visible = false;
            // 
            // ColSerialNumber4
            // 
            this.ColSerialNumber4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSerialNumber4.DataPropertyName = "SerialNumber";
            this.ColSerialNumber4.FillWeight = 94.19064F;
            this.ColSerialNumber4.HeaderText = "病案号";
            this.ColSerialNumber4.Name = "ColSerialNumber4";
            this.ColSerialNumber4.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ColSerialNumber4.Visible = false;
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
            this.dataGridViewLabelXColumn44.Visible = false;
            this.dataGridViewLabelXColumn44.Width = 80;
            // 
            // dataGridViewLabelXColumn45
            // 
            this.dataGridViewLabelXColumn45.DataPropertyName = "CallCount";
            this.dataGridViewLabelXColumn45.HeaderText = "呼叫次数";
            this.dataGridViewLabelXColumn45.Name = "dataGridViewLabelXColumn45";
            this.dataGridViewLabelXColumn45.Visible = false;
            this.dataGridViewLabelXColumn45.Width = 80;
            // 
            // dataGridViewLabelXColumn46
            // 
            this.dataGridViewLabelXColumn46.DataPropertyName = "PassCount";
            this.dataGridViewLabelXColumn46.HeaderText = "过号次数";
            this.dataGridViewLabelXColumn46.Name = "dataGridViewLabelXColumn46";
            this.dataGridViewLabelXColumn46.Visible = false;
            this.dataGridViewLabelXColumn46.Width = 80;
            // 
            // dataGridViewLabelXColumn47
            // 
            this.dataGridViewLabelXColumn47.DataPropertyName = "Note";
            this.dataGridViewLabelXColumn47.HeaderText = "备注";
            this.dataGridViewLabelXColumn47.Name = "dataGridViewLabelXColumn47";
            this.dataGridViewLabelXColumn47.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewLabelXColumn48
            // 
            this.dataGridViewLabelXColumn48.DataPropertyName = "PassNumberTime";
            this.dataGridViewLabelXColumn48.HeaderText = "过号时间";
            this.dataGridViewLabelXColumn48.Name = "dataGridViewLabelXColumn48";
            this.dataGridViewLabelXColumn48.Width = 185;
            // 
            // stiQueuePass
            // 
            this.stiQueuePass.AttachedControl = this.superTabControlPanel4;
            this.stiQueuePass.GlobalItem = false;
            this.stiQueuePass.Name = "stiQueuePass";
            this.stiQueuePass.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.OrangeWithBackground;
            this.stiQueuePass.Text = "已过号(0)";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btnCallAgain);
            this.panelEx2.Controls.Add(this.btnFold);
            this.panelEx2.Controls.Add(this.btnCall);
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Controls.Add(this.lblTitel);
            this.panelEx2.Controls.Add(this.btnPass);
            this.panelEx2.Controls.Add(this.btnTreatmentEnd);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(513, 70);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 27;
            this.panelEx2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEx2_MouseDown);
            // 
            // btnCallAgain
            // 
            this.btnCallAgain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCallAgain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCallAgain.BackgroundImage")));
            this.btnCallAgain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCallAgain.ForeColor = System.Drawing.Color.Black;
            this.btnCallAgain.Location = new System.Drawing.Point(358, 18);
            this.btnCallAgain.Name = "btnCallAgain";
            this.btnCallAgain.Size = new System.Drawing.Size(71, 47);
            this.btnCallAgain.TabIndex = 31;
            this.btnCallAgain.UseVisualStyleBackColor = false;
            this.btnCallAgain.Click += new System.EventHandler(this.btnCallAgain_Click);
            // 
            // btnFold
            // 
            this.btnFold.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFold.BackColor = System.Drawing.Color.White;
            this.btnFold.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFold.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFold.Location = new System.Drawing.Point(435, 18);
            this.btnFold.Name = "btnFold";
            this.btnFold.Size = new System.Drawing.Size(71, 47);
            this.btnFold.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFold.TabIndex = 35;
            this.btnFold.Text = "收 起";
            this.btnFold.Click += new System.EventHandler(this.btnFold_Click);
            // 
            // btnCall
            // 
            this.btnCall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCall.BackgroundImage")));
            this.btnCall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCall.ForeColor = System.Drawing.Color.Black;
            this.btnCall.Location = new System.Drawing.Point(127, 18);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(71, 47);
            this.btnCall.TabIndex = 32;
            this.btnCall.UseVisualStyleBackColor = false;
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.line2);
            this.panelEx4.Controls.Add(this.label2);
            this.panelEx4.Controls.Add(this.lblPatiName);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx4.Location = new System.Drawing.Point(0, 18);
            this.panelEx4.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(122, 52);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 27;
            // 
            // line2
            // 
            this.line2.ForeColor = System.Drawing.Color.Black;
            this.line2.Location = new System.Drawing.Point(49, 9);
            this.line2.Margin = new System.Windows.Forms.Padding(2);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(10, 29);
            this.line2.TabIndex = 19;
            this.line2.Text = "line2";
            this.line2.VerticalLine = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(5, 12);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 26);
            this.label2.TabIndex = 2;
            this.label2.Text = "姓名";
            // 
            // lblPatiName
            // 
            this.lblPatiName.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPatiName.ForeColor = System.Drawing.Color.Black;
            this.lblPatiName.Location = new System.Drawing.Point(47, 12);
            this.lblPatiName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPatiName.Name = "lblPatiName";
            this.lblPatiName.Size = new System.Drawing.Size(84, 26);
            this.lblPatiName.TabIndex = 0;
            this.lblPatiName.Text = "张三三";
            this.lblPatiName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitel
            // 
            this.lblTitel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblTitel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitel.ForeColor = System.Drawing.Color.Black;
            this.lblTitel.Location = new System.Drawing.Point(0, 0);
            this.lblTitel.Margin = new System.Windows.Forms.Padding(2);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(513, 18);
            this.lblTitel.TabIndex = 23;
            this.lblTitel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTitel_MouseDown);
            // 
            // btnPass
            // 
            this.btnPass.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPass.BackgroundImage")));
            this.btnPass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPass.ForeColor = System.Drawing.Color.Black;
            this.btnPass.Location = new System.Drawing.Point(204, 18);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(71, 47);
            this.btnPass.TabIndex = 34;
            this.btnPass.UseVisualStyleBackColor = false;
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // 
            // btnTreatmentEnd
            // 
            this.btnTreatmentEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTreatmentEnd.BackgroundImage")));
            this.btnTreatmentEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTreatmentEnd.ForeColor = System.Drawing.Color.Black;
            this.btnTreatmentEnd.Location = new System.Drawing.Point(281, 18);
            this.btnTreatmentEnd.Name = "btnTreatmentEnd";
            this.btnTreatmentEnd.Size = new System.Drawing.Size(71, 47);
            this.btnTreatmentEnd.TabIndex = 33;
            this.btnTreatmentEnd.UseVisualStyleBackColor = false;
            this.btnTreatmentEnd.Click += new System.EventHandler(this.btnTreatmentEnd_Click);
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabIndex = -1;
            this.superTabControl1.Size = new System.Drawing.Size(200, 100);
            this.superTabControl1.TabIndex = 0;
            // 
            // superTabItem1
            // 
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            // 
            // frmDoctor_Clinic_Mini
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 300);
            this.Controls.Add(this.panelEx3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(515, 300);
            this.MinimizeBox = false;
            this.Name = "frmDoctor_Clinic_Mini";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmDoctor_Clinic_Mini_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmDoctor_Clinic_Mini_MouseDown);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stcQueue)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).EndInit();
            this.superTabControl2.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueueOld)).EndInit();
            this.superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckIn)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQueuePass)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemind;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetPassword;
        private System.Windows.Forms.ToolStripMenuItem tsmiReLogin;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private DevComponents.DotNetBar.SuperTabControl stcQueue;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX lblTitel;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.Line line2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPatiName;
        private System.Windows.Forms.Button btnCallAgain;
        private System.Windows.Forms.Button btnTreatmentEnd;
        private System.Windows.Forms.Button btnCall;
        private System.Windows.Forms.Button btnPass;
        private DevComponents.DotNetBar.ButtonX btnFold;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.SuperTabControl superTabControl2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgCheckIn;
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
        private DevComponents.DotNetBar.SuperTabItem stiQueueing;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueueOld;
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
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn32;
        private DevComponents.DotNetBar.SuperTabItem stiQueueOld;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgQueuePass;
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
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn48;
        private DevComponents.DotNetBar.SuperTabItem stiQueuePass;
    }
}
