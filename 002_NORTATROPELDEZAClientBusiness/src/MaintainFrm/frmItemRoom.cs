/*
 * Provides a screen for binding check-up items to rooms. Searching loads rooms into NurseData,
 * clicking a room loads its items into DeptData, clicking an item row toggles its check box, and
 * saving rewrites the room's bindings. All handlers share the single param object, each setting
 * the IDs it needs just before calling a business-layer method. Saving depends on a room being the
 * current NurseData row and on DeptData holding that room's items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace NORTATRO.PELDEZA.Client.Business.MaintainFrm
{
    public class frmItemRoom : Form
    {
        /// <summary>
        /// Shared across handlers; DepartmentID is overwritten by the search text and later by the
        /// clicked room's department.
        /// </summary>
        Param param = new Param();
        AdminNurseBFL adminNurseBfl = new AdminNurseBFL();
        NurseRoomBFL nurseRoomBfl = new NurseRoomBFL();

        public frmItemRoom()
        {
            InitializeComponent();
        }

        private void Selectbut_Click(object sender, EventArgs e)
        {
            // The trimmed text is passed as DepartmentID as-is, so an empty box sends an empty
            // string.
            string strdepName = textName.Text.Trim().ToString();
            param.DepartmentID = strdepName;
            List<Room> m = adminNurseBfl.GetRoomByDepId(param);

            NurseData.AutoGenerateColumns = false;
            NurseData.DataSource = m;
            // Clearing the item grid makes Save stop with its message until a room is clicked
            // again.
            DeptData.DataSource = null;
        }

        private void NurseData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row.
            if (e.RowIndex == -1)
                return;

            param.RoomID = NurseData.CurrentRow.Cells["RoomID"].Value.ToString();
            // DepartmentID is a hidden column but still bound, so its cell value can be read here.
            param.DepartmentID = NurseData.CurrentRow.Cells["DepartmentID"].Value.ToString();
            List<CheckUpItemModel> m = nurseRoomBfl.GetCheckUpItemModel(param);
            DeptData.AutoGenerateColumns = false;
            DeptData.DataSource = m;
            NurseData.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Zero rows means no room has been chosen since the last search, or the room has no
            // items.
            if (DeptData.Rows.Count == 0)
            {
                Msg.Show("当前没有要绑定的数据");
                return;
            }
            param.RoomID = NurseData.CurrentRow.Cells["RoomID"].Value.ToString();
            param.DepartmentID = NurseData.CurrentRow.Cells["DepartmentID"].Value.ToString();
            // Existing bindings for the room are deleted first, so after saving only the rows
            // checked now stay bound.
            nurseRoomBfl.DeleteItemRoomSpecialBind(param);
            for (int i = 0; i < DeptData.RowCount; i++)
            {
                CheckUpItemModel ins = new CheckUpItemModel();
                // Commits any pending cell edit so the check box value read next is current.
                this.DeptData.EndEdit();
                DataGridViewCheckBoxCell dgvchkModel = (DataGridViewCheckBoxCell)DeptData.Rows[i].Cells["ischeck"];
                // Convert.ToBoolean turns a null cell value into false, so unset rows are skipped.
                bool result = Convert.ToBoolean(dgvchkModel.Value);
                if (result)
                {
                    ins.DepID = NurseData.CurrentRow.Cells["DepartmentID"].Value.ToString();
                    ins.ItemID = DeptData.Rows[i].Cells["ItemID"].Value.ToString();
                    ins.RoomID = NurseData.CurrentRow.Cells["RoomID"].Value.ToString();
                    Reslut r = nurseRoomBfl.InsertItemRoomSpecialBind(ins);
                }

            }
            Msg.Show("保存成功！");
        }

        private void DeptData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            if (e.ColumnIndex == -1)
                return;
            // The grid and the ischeck column are read-only, so the check box is flipped here
            // instead. A click on any cell of the row toggles it.
            if (Convert.ToBoolean(DeptData.Rows[e.RowIndex].Cells["ischeck"].Value))
            {
                DeptData.Rows[e.RowIndex].Cells["ischeck"].Value = false;
            }
            else
            {
                DeptData.Rows[e.RowIndex].Cells["ischeck"].Value = true;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are bound by DataPropertyName because the handlers turn off AutoGenerateColumns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemRoom));
            DataGridViewCellStyle nurseHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nurseCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nurseRowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nurseRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle deptHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle deptCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle deptRowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle deptRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle itemNameCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle itemIdCellStyle = new DataGridViewCellStyle();
            this.Selectbut = new ButtonX();
            this.panelEx3 = new PanelEx();
            this.NurseData = new DataGridViewX();
            this.panelEx4 = new PanelEx();
            this.textName = new TextBoxX();
            this.panelEx6 = new PanelEx();
            this.panelEx5 = new PanelEx();
            this.DeptData = new DataGridViewX();
            this.panelEx2 = new PanelEx();
            this.panelEx1 = new PanelEx();
            this.Save = new ButtonX();
            this.styleManager1 = new StyleManager(this.components);
            this.metroShell1 = new MetroShell();
            this.buttonItem2 = new ButtonItem();
            this.buttonItem1 = new ButtonItem();
            this.ischeck = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.ItemID = new DataGridViewTextBoxColumn();
            this.RoomName = new DataGridViewTextBoxColumn();
            this.DepartmentName = new DataGridViewTextBoxColumn();
            this.RoomID = new DataGridViewTextBoxColumn();
            this.DepartmentID = new DataGridViewTextBoxColumn();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NurseData)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeptData)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Selectbut
            // 
            this.Selectbut.AccessibleRole = AccessibleRole.PushButton;
            this.Selectbut.BackgroundImage = ((Image)(resources.GetObject("Selectbut.BackgroundImage")));
            this.Selectbut.ColorTable = eButtonColor.OrangeWithBackground;
            this.Selectbut.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.Selectbut.Image = ((Image)(resources.GetObject("Selectbut.Image")));
            this.Selectbut.Location = new Point(175, 10);
            this.Selectbut.Name = "Selectbut";
            this.Selectbut.Size = new Size(98, 30);
            this.Selectbut.Style = eDotNetBarStyle.StyleManagerControlled;
            this.Selectbut.TabIndex = 1;
            this.Selectbut.Text = "检索诊室";
            this.Selectbut.Click += new EventHandler(this.Selectbut_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.NurseData);
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Location = new Point(1, 31);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(318, 474);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 25;
            // 
            // NurseData
            // 
            this.NurseData.AllowUserToAddRows = false;
            this.NurseData.AllowUserToDeleteRows = false;
            this.NurseData.AllowUserToResizeColumns = false;
            this.NurseData.AllowUserToResizeRows = false;
            this.NurseData.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.NurseData.BorderStyle = BorderStyle.Fixed3D;
            nurseHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            nurseHeaderStyle.BackColor = SystemColors.ButtonHighlight;
            nurseHeaderStyle.Font = new Font("微软雅黑", 10.5F);
            nurseHeaderStyle.ForeColor = Color.Black;
            nurseHeaderStyle.SelectionBackColor = Color.SteelBlue;
            nurseHeaderStyle.SelectionForeColor = Color.Black;
            nurseHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.NurseData.ColumnHeadersDefaultCellStyle = nurseHeaderStyle;
            this.NurseData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.NurseData.Columns.AddRange(new DataGridViewColumn[] {
            this.RoomName,
            this.DepartmentName,
            this.RoomID,
            this.DepartmentID});
            nurseCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            nurseCellStyle.BackColor = Color.FromArgb(255, 255, 255);
            nurseCellStyle.Font = new Font("微软雅黑", 10.5F);
            nurseCellStyle.ForeColor = Color.Black;
            nurseCellStyle.SelectionBackColor = Color.SteelBlue;
            nurseCellStyle.SelectionForeColor = Color.White;
            nurseCellStyle.WrapMode = DataGridViewTriState.False;
            this.NurseData.DefaultCellStyle = nurseCellStyle;
            this.NurseData.Dock = DockStyle.Fill;
            this.NurseData.EnableHeadersVisualStyles = false;
            this.NurseData.GridColor = Color.FromArgb(200, 200, 200);
            this.NurseData.HighlightSelectedColumnHeaders = false;
            this.NurseData.ImeMode = ImeMode.NoControl;
            this.NurseData.Location = new Point(0, 50);
            this.NurseData.MultiSelect = false;
            this.NurseData.Name = "NurseData";
            this.NurseData.PaintEnhancedSelection = false;
            this.NurseData.ReadOnly = true;
            nurseRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            nurseRowHeaderStyle.BackColor = SystemColors.Control;
            nurseRowHeaderStyle.Font = new Font("微软雅黑", 10.5F);
            nurseRowHeaderStyle.ForeColor = Color.Black;
            nurseRowHeaderStyle.SelectionBackColor = SystemColors.ControlLightLight;
            nurseRowHeaderStyle.SelectionForeColor = Color.Black;
            nurseRowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.NurseData.RowHeadersDefaultCellStyle = nurseRowHeaderStyle;
            this.NurseData.RowHeadersVisible = false;
            nurseRowsStyle.BackColor = Color.White;
            nurseRowsStyle.Font = new Font("微软雅黑", 12F);
            nurseRowsStyle.SelectionBackColor = Color.SteelBlue;
            nurseRowsStyle.SelectionForeColor = Color.Black;
            this.NurseData.RowsDefaultCellStyle = nurseRowsStyle;
            this.NurseData.RowTemplate.Height = 23;
            this.NurseData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.NurseData.Size = new Size(318, 424);
            this.NurseData.TabIndex = 0;
            this.NurseData.CellClick += new DataGridViewCellEventHandler(this.NurseData_CellClick);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.Selectbut);
            this.panelEx4.Controls.Add(this.textName);
            this.panelEx4.DisabledBackColor = Color.Empty;
            this.panelEx4.Dock = DockStyle.Top;
            this.panelEx4.Location = new Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(318, 50);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.Border = eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 16;
            // 
            // textName
            // 
            this.textName.BackColor = Color.White;
            this.textName.Border.Class = "TextBoxBorder";
            this.textName.Border.CornerType = eCornerType.Square;
            this.textName.DisabledBackColor = Color.White;
            this.textName.ForeColor = Color.Black;
            this.textName.Location = new Point(8, 12);
            this.textName.Name = "textName";
            this.textName.PreventEnterBeep = true;
            this.textName.Size = new Size(161, 26);
            this.textName.TabIndex = 0;
            this.textName.WatermarkText = "录入科室名称";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = SystemColors.ButtonHighlight;
            this.panelEx6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.DisabledBackColor = Color.Empty;
            this.panelEx6.Dock = DockStyle.Bottom;
            this.panelEx6.Location = new Point(0, 395);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new Size(514, 29);
            this.panelEx6.Style.Alignment = StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx6.Style.Border = eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 5;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.DeptData);
            this.panelEx5.Controls.Add(this.panelEx6);
            this.panelEx5.DisabledBackColor = Color.Empty;
            this.panelEx5.Dock = DockStyle.Fill;
            this.panelEx5.Location = new Point(0, 50);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new Size(514, 424);
            this.panelEx5.Style.Alignment = StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx5.Style.Border = eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 13;
            this.panelEx5.Text = "panelEx5";
            // 
            // DeptData
            // 
            this.DeptData.AllowUserToAddRows = false;
            this.DeptData.AllowUserToDeleteRows = false;
            this.DeptData.AllowUserToResizeColumns = false;
            this.DeptData.AllowUserToResizeRows = false;
            this.DeptData.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.DeptData.BorderStyle = BorderStyle.Fixed3D;
            deptHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            deptHeaderStyle.BackColor = SystemColors.Control;
            deptHeaderStyle.Font = new Font("微软雅黑", 10.5F);
            deptHeaderStyle.ForeColor = Color.Black;
            deptHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            deptHeaderStyle.SelectionForeColor = Color.Black;
            deptHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.DeptData.ColumnHeadersDefaultCellStyle = deptHeaderStyle;
            this.DeptData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DeptData.Columns.AddRange(new DataGridViewColumn[] {
            this.ischeck,
            this.dataGridViewTextBoxColumn2,
            this.ItemID});
            deptCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            deptCellStyle.BackColor = Color.FromArgb(255, 255, 255);
            deptCellStyle.Font = new Font("微软雅黑", 10.5F);
            deptCellStyle.ForeColor = Color.Black;
            deptCellStyle.SelectionBackColor = SystemColors.Highlight;
            deptCellStyle.SelectionForeColor = Color.White;
            deptCellStyle.WrapMode = DataGridViewTriState.False;
            this.DeptData.DefaultCellStyle = deptCellStyle;
            this.DeptData.Dock = DockStyle.Fill;
            this.DeptData.EnableHeadersVisualStyles = false;
            this.DeptData.GridColor = Color.FromArgb(200, 200, 200);
            this.DeptData.HighlightSelectedColumnHeaders = false;
            this.DeptData.Location = new Point(0, 0);
            this.DeptData.MultiSelect = false;
            this.DeptData.Name = "DeptData";
            this.DeptData.PaintEnhancedSelection = false;
            this.DeptData.ReadOnly = true;
            deptRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            deptRowHeaderStyle.BackColor = SystemColors.ButtonHighlight;
            deptRowHeaderStyle.Font = new Font("微软雅黑", 10.5F);
            deptRowHeaderStyle.ForeColor = Color.Black;
            deptRowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            deptRowHeaderStyle.SelectionForeColor = Color.Black;
            deptRowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.DeptData.RowHeadersDefaultCellStyle = deptRowHeaderStyle;
            this.DeptData.RowHeadersVisible = false;
            deptRowsStyle.BackColor = Color.White;
            deptRowsStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            deptRowsStyle.SelectionBackColor = Color.SteelBlue;
            deptRowsStyle.SelectionForeColor = Color.Black;
            this.DeptData.RowsDefaultCellStyle = deptRowsStyle;
            this.DeptData.RowTemplate.Height = 23;
            this.DeptData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DeptData.Size = new Size(514, 395);
            this.DeptData.TabIndex = 1;
            this.DeptData.CellClick += new DataGridViewCellEventHandler(this.DeptData_CellClick);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEx5);
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(320, 31);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(514, 474);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 24;
            this.panelEx2.Text = "panelEx2";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.ButtonHighlight;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.Save);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(514, 50);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // Save
            // 
            this.Save.AccessibleRole = AccessibleRole.PushButton;
            this.Save.BackgroundImage = ((Image)(resources.GetObject("Save.BackgroundImage")));
            this.Save.ColorTable = eButtonColor.OrangeWithBackground;
            this.Save.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.Save.Image = ((Image)(resources.GetObject("Save.Image")));
            this.Save.Location = new Point(12, 10);
            this.Save.Name = "Save";
            this.Save.Size = new Size(80, 30);
            this.Save.Style = eDotNetBarStyle.StyleManagerControlled;
            this.Save.TabIndex = 25;
            this.Save.Text = "绑定";
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = eStyle.Metro;
            this.styleManager1.MetroColorParameters = new MetroColorGeneratorParameters(Color.FromArgb(255, 255, 255), Color.FromArgb(1, 115, 199));
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = Color.FromArgb(255, 255, 255);
            this.metroShell1.BackgroundStyle.CornerType = eCornerType.Square;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Dock = DockStyle.Top;
            this.metroShell1.ForeColor = Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.KeyTipsFont = new Font("Tahoma", 7F);
            this.metroShell1.Location = new Point(0, 0);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new BaseItem[] {
            this.buttonItem2});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new Size(835, 30);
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
            this.metroShell1.TabIndex = 23;
            this.metroShell1.TabStripFont = new Font("Segoe UI", 10.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.metroShell1.Text = "metroShell1";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "护士管理";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "科室绑定";
            // 
            // ischeck
            // 
            this.ischeck.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ischeck.DataPropertyName = "ischeck";
            this.ischeck.HeaderText = "选择";
            this.ischeck.Name = "ischeck";
            this.ischeck.ReadOnly = true;
            this.ischeck.Resizable = DataGridViewTriState.True;
            this.ischeck.Width = 45;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ItemName";
            itemNameCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = itemNameCellStyle;
            this.dataGridViewTextBoxColumn2.FillWeight = 120F;
            this.dataGridViewTextBoxColumn2.HeaderText = "项目名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // ItemID
            // 
            this.ItemID.DataPropertyName = "ItemID";
            itemIdCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ItemID.DefaultCellStyle = itemIdCellStyle;
            this.ItemID.FillWeight = 120F;
            this.ItemID.HeaderText = "项目编码";
            this.ItemID.Name = "ItemID";
            this.ItemID.ReadOnly = true;
            this.ItemID.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // RoomName
            // 
            this.RoomName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.RoomName.DataPropertyName = "RoomName";
            this.RoomName.HeaderText = "诊室名称";
            this.RoomName.Name = "RoomName";
            this.RoomName.ReadOnly = true;
            this.RoomName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.RoomName.Width = 80;
            // 
            // DepartmentName
            // 
            this.DepartmentName.DataPropertyName = "DepartmentName";
            this.DepartmentName.HeaderText = "科室名称";
            this.DepartmentName.Name = "DepartmentName";
            this.DepartmentName.ReadOnly = true;
            this.DepartmentName.Width = 111;
            // 
            // RoomID
            // 
            this.RoomID.DataPropertyName = "RoomID";
            this.RoomID.HeaderText = "诊室编码";
            this.RoomID.Name = "RoomID";
            this.RoomID.ReadOnly = true;
            // 
            // DepartmentID
            // 
            this.DepartmentID.DataPropertyName = "DepartmentID";
            this.DepartmentID.HeaderText = "DepartmentID";
            this.DepartmentID.Name = "DepartmentID";
            this.DepartmentID.ReadOnly = true;
            this.DepartmentID.Visible = false;
            // 
            // frmItemRoom
            // 
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(835, 506);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.metroShell1);
            this.Font = new Font("微软雅黑", 10.5F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "frmItemRoom";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NurseData)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DeptData)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ButtonX Selectbut;
        private PanelEx panelEx3;
        private DataGridViewX NurseData;
        private PanelEx panelEx4;
        private TextBoxX textName;
        private PanelEx panelEx6;
        private PanelEx panelEx5;
        private DataGridViewX DeptData;
        private PanelEx panelEx2;
        private PanelEx panelEx1;
        private ButtonX Save;
        private StyleManager styleManager1;
        private MetroShell metroShell1;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem1;
        private DataGridViewTextBoxColumn RoomName;
        private DataGridViewTextBoxColumn DepartmentName;
        private DataGridViewTextBoxColumn RoomID;
        private DataGridViewTextBoxColumn DepartmentID;
        /// <summary>
        /// Toggled only by DeptData_CellClick and read by Save_Click.
        /// </summary>
        private DataGridViewCheckBoxColumn ischeck;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn ItemID;
    }
}
