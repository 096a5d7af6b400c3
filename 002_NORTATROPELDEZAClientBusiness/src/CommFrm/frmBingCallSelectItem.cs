/*
 * Shows a dialog for choosing which rooms and doctors get bound to the doctor and room held in
 * v_DepCallItemInfo. On load, one list is fetched through BingCallItemBFL and split by IsRoom into
 * a room grid and a doctor grid. Row clicks and the two select-all boxes flip the check cells and
 * keep AddList in step with them. The bind button turns AddList into DoctorBingCall records, saves
 * them in one InsertList call, and sets DialogResult to OK when the save succeeds. The caller must
 * set v_DepCallItemInfo before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.View;

namespace NORTATRO.PELDEZA.Client.Business.CommFrm
{
    public class frmBingCallSelectItem : MetroAppForm
    {
        #region 全局变量
        BingCallItemBFL oBingCallItemBFL = new BingCallItemBFL();//BFL业务逻辑类
        /// <summary>
        /// Every item from the last load; select-all copies items from here, so both grids show
        /// filtered views of these same objects.
        /// </summary>
        List<V_DepCallItemInfo> BingList = new List<V_DepCallItemInfo>();//绑定的医生诊室列表
        /// <summary>
        /// Checked items from both grids together, told apart by IsRoom; Remove finds entries with
        /// List.Remove, so entries must be the grid's own bound items.
        /// </summary>
        List<V_DepCallItemInfo> AddList = new List<V_DepCallItemInfo>();//已选择号源
        /// <summary>
        /// Set by the caller before loading; it is the query argument, and its DoctorID and RoomID
        /// become the owner of every saved binding.
        /// </summary>
        public V_DepCallItemInfo v_DepCallItemInfo = null; //医生信息
        #endregion
        public frmBingCallSelectItem()
        {
            InitializeComponent();
        }

        private void frmBingCallSelectItem_Load(object sender, EventArgs e)
        {
            // Keeps only the designer's check and name columns, which read RoomName and DoctorName
            // through DataPropertyName.
            this.dgRoomInfo.AutoGenerateColumns = false;
            this.dgDoctorInfo.AutoGenerateColumns = false;
            //加载数据
            LoadTable();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadTable()
        {
            // When this is null nothing loads, AddList stays empty, and binding stops at the
            // empty-selection check.
            if (null != v_DepCallItemInfo)
            {
                // Rows with IsRoom 1 go to the room grid and rows with 0 to the doctor grid; any
                // other value shows in neither.
                BingList = oBingCallItemBFL.GetCallItemInfo(v_DepCallItemInfo);
                //绑定诊室 
                dgRoomInfo.DataSource = BingList.Where(a => a.IsRoom == 1).ToList();

                //绑定医生
                dgDoctorInfo.DataSource = BingList.Where(a => a.IsRoom == 0).ToList();
            }

        }

        /// <summary>
        /// 选择要绑定的诊室
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgRoomInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex or ColumnIndex of -1 means a header was clicked, which selects nothing.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                var a = dgRoomInfo.CurrentRow.DataBoundItem as V_DepCallItemInfo;
                // The check column is read-only, so the click doesn't tick the box itself; this
                // handler flips it and mirrors the change in AddList. A null cell converts to
                // false and counts as unchecked.
                if (Convert.ToBoolean(dgRoomInfo.Rows[e.RowIndex].Cells["check1"].Value))
                {
                    dgRoomInfo.Rows[e.RowIndex].Cells["check1"].Value = false;
                    AddList.Remove(a);
                }
                else
                {
                    dgRoomInfo.Rows[e.RowIndex].Cells["check1"].Value = true;
                    AddList.Add(a);
                }
            }
        }

        /// <summary>
        /// 选择要绑定的医生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgDoctorInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // Works like the room handler but on the doctor grid and its check2 column.
                var a = dgDoctorInfo.CurrentRow.DataBoundItem as V_DepCallItemInfo;
                if (Convert.ToBoolean(dgDoctorInfo.Rows[e.RowIndex].Cells["check2"].Value))
                {
                    dgDoctorInfo.Rows[e.RowIndex].Cells["check2"].Value = false;
                    AddList.Remove(a);
                }
                else
                {
                    dgDoctorInfo.Rows[e.RowIndex].Cells["check2"].Value = true;
                    AddList.Add(a);
                }
            }
        }

        private void ckRoom_CheckedChanged(object sender, EventArgs e)
        {
            // The returned caption is "取消全选" while the box is checked and "全选" otherwise.
            ckRoom.Text = UpdateTableRowCheck(dgRoomInfo, ckRoom, "check1");
        }

        private void ckDoctor_CheckedChanged(object sender, EventArgs e)
        {
            ckDoctor.Text = UpdateTableRowCheck(dgDoctorInfo, ckDoctor, "check2");
        }

        /// <summary>
        /// 全选/取消
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="ckBox"></param>
        /// <param name="checkColumn"></param>
        /// <returns></returns>
        private string UpdateTableRowCheck(DataGridViewX dg, CheckBox ckBox, string checkColumn)
        {
            // First drops this grid's kind from AddList so that select-all can't add duplicates of
            // rows already clicked. ToList takes a snapshot, because removing items while the live
            // Where query is being enumerated would throw.
            if (dg.Name == "dgRoomInfo")
            {
                foreach (var item in AddList.Where(a => a.IsRoom == 1).ToList())
                {
                    AddList.Remove(item);
                }
            }
            else
            {
                foreach (var item in AddList.Where(a => a.IsRoom == 0).ToList())
                {
                    AddList.Remove(item);
                }
            }

            //全选
            if (ckBox.Checked == true)
            {
                // Example: with 3 rooms, 1 of them clicked, the step above removes 1, this ticks 3
                // cells, and AddRange adds 3, so AddList holds 3 room entries.
                for (int i = 0; i < dg.RowCount; i++)
                {
                    dg.Rows[i].Cells[checkColumn].Value = true;
                }

                if (dg.Name == "dgRoomInfo")
                {
                    AddList.AddRange(BingList.Where(a => a.IsRoom == 1).ToList());
                }
                else
                {
                    AddList.AddRange(BingList.Where(a => a.IsRoom == 0).ToList());
                }

                return "取消全选";
            }
            else //取消全选
            {
                // AddList was already cleared of this kind above, so only the cells need
                // resetting.
                for (int i = 0; i < dg.RowCount; i++)
                {
                    dg.Rows[i].Cells[checkColumn].Value = false;
                }
                return "全选";
            }
        }

        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBIng_Click(object sender, EventArgs e)
        {
            if (AddList.Count() == 0)
            {
                Msg.Show("还没有勾选号源，请勾选号源后重试！");
                return;
            }
            List<DoctorBingCall> DoctorBingCalllist = new List<DoctorBingCall>();

            //遍历所有勾选的诊室或医生
            foreach (var item in AddList)
            {
                // Each selected item yields one record. Example: 2 rooms and 1 doctor give 3
                // records, all sharing the same DoctorID and RoomID as owner.
                DoctorBingCalllist.Add(new DoctorBingCall()
                {
                    DoctorID = v_DepCallItemInfo.DoctorID,
                    RoomID = v_DepCallItemInfo.RoomID,
                    CallDepID = item.DepartmentID,
                    CallDoctorID = item.DoctorID,
                    CallRoomID = item.RoomID
                });

            }

            //批量保存绑定
            Reslut MReslut = oBingCallItemBFL.InsertList(DoctorBingCalllist);
            // The message is shown whether the save succeeded or failed, as long as it isn't
            // empty.
            if (!string.IsNullOrEmpty(MReslut.Msg))
            {
                Msg.Show(MReslut.Msg);
            }
            // On failure the form stays open with its selections intact, so the user can try
            // again.
            if (MReslut.IsSuccess)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private StyleManager styleManager1;
        private MetroShell metroShell1;
        private ButtonItem buttonItem2;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        private ButtonX btnBIng;
        private PanelEx panelEx5;
        private LabelX txtSelect;
        private PanelEx panelEx6;
        private Line line1;
        private PanelEx panelEx7;
        private LabelX labelX1;
        private PanelEx panelEx11;
        private Line line2;
        private DataGridViewX dgRoomInfo;
        private DataGridViewX dgDoctorInfo;
        private PanelEx panelEx8;
        private PanelEx panelEx9;
        private CheckBox ckDoctor;
        private PanelEx panelEx10;
        private CheckBox ckRoom;
        private DataGridViewCheckBoxColumn check2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn check1;
        private DataGridViewTextBoxColumn Column1;

        /// <summary>
        /// Releases the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a room panel on the left, an 8-pixel spacer, a doctor panel filling the rest, and
        /// a bottom bar holding the bind button, and wires all the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBingCallSelectItem));
            this.styleManager1 = new StyleManager(this.components);
            this.metroShell1 = new MetroShell();
            this.buttonItem2 = new ButtonItem();
            this.panelEx1 = new PanelEx();
            this.panelEx3 = new PanelEx();
            this.dgDoctorInfo = new DataGridViewX();
            this.check2 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.panelEx9 = new PanelEx();
            this.ckDoctor = new CheckBox();
            this.panelEx6 = new PanelEx();
            this.line1 = new Line();
            this.panelEx7 = new PanelEx();
            this.labelX1 = new LabelX();
            this.panelEx8 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.dgRoomInfo = new DataGridViewX();
            this.check1 = new DataGridViewCheckBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.panelEx10 = new PanelEx();
            this.ckRoom = new CheckBox();
            this.panelEx11 = new PanelEx();
            this.line2 = new Line();
            this.panelEx5 = new PanelEx();
            this.txtSelect = new LabelX();
            this.panelEx4 = new PanelEx();
            this.btnBIng = new ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDoctorInfo)).BeginInit();
            this.panelEx9.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRoomInfo)).BeginInit();
            this.panelEx10.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.FromArgb(255, 255, 255), Color.FromArgb(1, 115, 199));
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
            this.metroShell1.Location = new Point(1, 1);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new BaseItem[] {
            this.buttonItem2});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new Size(798, 30);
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
            this.metroShell1.TabIndex = 27;
            this.metroShell1.TabStripFont = new Font("Segoe UI", 10.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.metroShell1.Text = "metroShell1";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "科室号源选择";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx8);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(1, 31);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new Padding(8, 5, 8, 5);
            this.panelEx1.Size = new Size(798, 468);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 28;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.dgDoctorInfo);
            this.panelEx3.Controls.Add(this.panelEx9);
            this.panelEx3.Controls.Add(this.panelEx6);
            this.panelEx3.Controls.Add(this.panelEx7);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Dock = DockStyle.Fill;
            this.panelEx3.Location = new Point(403, 5);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(387, 398);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 36;
            // 
            // dgDoctorInfo
            // 
            this.dgDoctorInfo.AllowUserToAddRows = false;
            this.dgDoctorInfo.AllowUserToDeleteRows = false;
            this.dgDoctorInfo.AllowUserToResizeColumns = false;
            this.dgDoctorInfo.AllowUserToResizeRows = false;
            this.dgDoctorInfo.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.dgDoctorInfo.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = Color.White;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgDoctorInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDoctorInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDoctorInfo.Columns.AddRange(new DataGridViewColumn[] {
            this.check2,
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgDoctorInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgDoctorInfo.Dock = DockStyle.Fill;
            this.dgDoctorInfo.EnableHeadersVisualStyles = false;
            this.dgDoctorInfo.GridColor = Color.FromArgb(200, 200, 200);
            this.dgDoctorInfo.HighlightSelectedColumnHeaders = false;
            this.dgDoctorInfo.Location = new Point(0, 45);
            this.dgDoctorInfo.MultiSelect = false;
            this.dgDoctorInfo.Name = "dgDoctorInfo";
            this.dgDoctorInfo.PaintEnhancedSelection = false;
            this.dgDoctorInfo.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.ButtonHighlight;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgDoctorInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgDoctorInfo.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = Color.White;
            this.dgDoctorInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgDoctorInfo.RowTemplate.Height = 23;
            this.dgDoctorInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDoctorInfo.Size = new Size(387, 323);
            this.dgDoctorInfo.TabIndex = 66;
            this.dgDoctorInfo.CellClick += new DataGridViewCellEventHandler(this.dgDoctorInfo_CellClick);
            // 
            // check2
            // 
            this.check2.HeaderText = "选择";
            this.check2.Name = "check2";
            this.check2.ReadOnly = true;
            this.check2.Resizable = DataGridViewTriState.True;
            this.check2.Width = 45;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DoctorName";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn1.HeaderText = "医生号/医生名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.ckDoctor);
            this.panelEx9.DisabledBackColor = Color.Empty;
            this.panelEx9.Dock = DockStyle.Bottom;
            this.panelEx9.Location = new Point(0, 368);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Padding = new Padding(17, 0, 0, 0);
            this.panelEx9.Size = new Size(387, 30);
            this.panelEx9.Style.Alignment = StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx9.Style.Border = eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 76;
            // 
            // ckDoctor
            // 
            this.ckDoctor.Dock = DockStyle.Fill;
            this.ckDoctor.ForeColor = Color.Black;
            this.ckDoctor.Location = new Point(17, 0);
            this.ckDoctor.Name = "ckDoctor";
            this.ckDoctor.Size = new Size(370, 30);
            this.ckDoctor.TabIndex = 0;
            this.ckDoctor.Text = "全选";
            this.ckDoctor.UseVisualStyleBackColor = true;
            this.ckDoctor.CheckedChanged += new EventHandler(this.ckDoctor_CheckedChanged);
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.line1);
            this.panelEx6.DisabledBackColor = Color.Empty;
            this.panelEx6.Dock = DockStyle.Top;
            this.panelEx6.Location = new Point(0, 30);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Padding = new Padding(5, 1, 5, 1);
            this.panelEx6.Size = new Size(387, 15);
            this.panelEx6.Style.Alignment = StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 65;
            // 
            // line1
            // 
            this.line1.Dock = DockStyle.Fill;
            this.line1.ForeColor = Color.Black;
            this.line1.Location = new Point(5, 1);
            this.line1.Name = "line1";
            this.line1.Size = new Size(377, 13);
            this.line1.TabIndex = 19;
            this.line1.Text = "line1";
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.labelX1);
            this.panelEx7.DisabledBackColor = Color.Empty;
            this.panelEx7.Dock = DockStyle.Top;
            this.panelEx7.Location = new Point(0, 0);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new Size(387, 30);
            this.panelEx7.Style.Alignment = StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 64;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Dock = DockStyle.Fill;
            this.labelX1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = Color.Black;
            this.labelX1.Location = new Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(387, 30);
            this.labelX1.TabIndex = 49;
            this.labelX1.Text = "医生号";
            this.labelX1.TextAlignment = StringAlignment.Center;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.DisabledBackColor = Color.Empty;
            this.panelEx8.Dock = DockStyle.Left;
            this.panelEx8.Location = new Point(395, 5);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new Size(8, 398);
            this.panelEx8.Style.Alignment = StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 46;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.dgRoomInfo);
            this.panelEx2.Controls.Add(this.panelEx10);
            this.panelEx2.Controls.Add(this.panelEx11);
            this.panelEx2.Controls.Add(this.panelEx5);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Dock = DockStyle.Left;
            this.panelEx2.Location = new Point(8, 5);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(387, 398);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 32;
            // 
            // dgRoomInfo
            // 
            this.dgRoomInfo.AllowUserToAddRows = false;
            this.dgRoomInfo.AllowUserToDeleteRows = false;
            this.dgRoomInfo.AllowUserToResizeColumns = false;
            this.dgRoomInfo.AllowUserToResizeRows = false;
            this.dgRoomInfo.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.dgRoomInfo.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = Color.White;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgRoomInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgRoomInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRoomInfo.Columns.AddRange(new DataGridViewColumn[] {
            this.check1,
            this.Column1});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle7.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = Color.White;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgRoomInfo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgRoomInfo.Dock = DockStyle.Fill;
            this.dgRoomInfo.EnableHeadersVisualStyles = false;
            this.dgRoomInfo.GridColor = Color.FromArgb(200, 200, 200);
            this.dgRoomInfo.HighlightSelectedColumnHeaders = false;
            this.dgRoomInfo.Location = new Point(0, 45);
            this.dgRoomInfo.MultiSelect = false;
            this.dgRoomInfo.Name = "dgRoomInfo";
            this.dgRoomInfo.PaintEnhancedSelection = false;
            this.dgRoomInfo.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.ButtonHighlight;
            dataGridViewCellStyle8.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = Color.White;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dgRoomInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgRoomInfo.RowHeadersVisible = false;
            dataGridViewCellStyle9.BackColor = Color.White;
            dataGridViewCellStyle9.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle9.SelectionForeColor = Color.White;
            this.dgRoomInfo.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgRoomInfo.RowTemplate.Height = 23;
            this.dgRoomInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgRoomInfo.Size = new Size(387, 323);
            this.dgRoomInfo.TabIndex = 58;
            this.dgRoomInfo.CellClick += new DataGridViewCellEventHandler(this.dgRoomInfo_CellClick);
            // 
            // check1
            // 
            this.check1.HeaderText = "选择";
            this.check1.Name = "check1";
            this.check1.ReadOnly = true;
            this.check1.Resizable = DataGridViewTriState.True;
            this.check1.Width = 45;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "RoomName";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column1.HeaderText = "诊室号/诊室名称";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Controls.Add(this.ckRoom);
            this.panelEx10.DisabledBackColor = Color.Empty;
            this.panelEx10.Dock = DockStyle.Bottom;
            this.panelEx10.Location = new Point(0, 368);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Padding = new Padding(17, 0, 0, 0);
            this.panelEx10.Size = new Size(387, 30);
            this.panelEx10.Style.Alignment = StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx10.Style.Border = eBorderType.SingleLine;
            this.panelEx10.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx10.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.TabIndex = 68;
            // 
            // ckRoom
            // 
            this.ckRoom.Dock = DockStyle.Fill;
            this.ckRoom.ForeColor = Color.Black;
            this.ckRoom.Location = new Point(17, 0);
            this.ckRoom.Name = "ckRoom";
            this.ckRoom.Size = new Size(370, 30);
            this.ckRoom.TabIndex = 0;
            this.ckRoom.Text = "全选";
            this.ckRoom.UseVisualStyleBackColor = true;
            this.ckRoom.CheckedChanged += new EventHandler(this.ckRoom_CheckedChanged);
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Controls.Add(this.line2);
            this.panelEx11.DisabledBackColor = Color.Empty;
            this.panelEx11.Dock = DockStyle.Top;
            this.panelEx11.Location = new Point(0, 30);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Padding = new Padding(5, 1, 5, 1);
            this.panelEx11.Size = new Size(387, 15);
            this.panelEx11.Style.Alignment = StringAlignment.Center;
            this.panelEx11.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx11.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 57;
            // 
            // line2
            // 
            this.line2.Dock = DockStyle.Fill;
            this.line2.ForeColor = Color.Black;
            this.line2.Location = new Point(5, 1);
            this.line2.Name = "line2";
            this.line2.Size = new Size(377, 13);
            this.line2.TabIndex = 19;
            this.line2.Text = "line2";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.txtSelect);
            this.panelEx5.DisabledBackColor = Color.Empty;
            this.panelEx5.Dock = DockStyle.Top;
            this.panelEx5.Location = new Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new Size(387, 30);
            this.panelEx5.Style.Alignment = StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 8;
            // 
            // txtSelect
            // 
            this.txtSelect.BackgroundStyle.CornerType = eCornerType.Square;
            this.txtSelect.Dock = DockStyle.Fill;
            this.txtSelect.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.txtSelect.ForeColor = Color.Black;
            this.txtSelect.Location = new Point(0, 0);
            this.txtSelect.Name = "txtSelect";
            this.txtSelect.Size = new Size(387, 30);
            this.txtSelect.TabIndex = 49;
            this.txtSelect.Text = "诊室号";
            this.txtSelect.TextAlignment = StringAlignment.Center;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.btnBIng);
            this.panelEx4.DisabledBackColor = Color.Empty;
            this.panelEx4.Dock = DockStyle.Bottom;
            this.panelEx4.Location = new Point(8, 403);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(782, 60);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 40;
            // 
            // btnBIng
            // 
            this.btnBIng.AccessibleRole = AccessibleRole.PushButton;
            this.btnBIng.BackgroundImage = ((Image)(resources.GetObject("btnBIng.BackgroundImage")));
            this.btnBIng.ColorTable = eButtonColor.BlueWithBackground;
            this.btnBIng.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnBIng.Image = ((Image)(resources.GetObject("btnBIng.Image")));
            this.btnBIng.Location = new Point(304, 10);
            this.btnBIng.Name = "btnBIng";
            this.btnBIng.Size = new Size(180, 40);
            this.btnBIng.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnBIng.TabIndex = 27;
            this.btnBIng.Text = " 绑 定";
            this.btnBIng.Click += new EventHandler(this.btnBIng_Click);
            // 
            // frmBingCallSelectItem
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.metroShell1);
            this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmBingCallSelectItem";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new EventHandler(this.frmBingCallSelectItem_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDoctorInfo)).EndInit();
            this.panelEx9.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgRoomInfo)).EndInit();
            this.panelEx10.ResumeLayout(false);
            this.panelEx11.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
