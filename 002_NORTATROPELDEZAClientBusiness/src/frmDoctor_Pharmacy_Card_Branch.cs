/*
 * A small choice dialog in which each of its three buttons, or the keys 1, 2 and 3, writes one
 * OperationType into the owning frmDoctor_Pharmacy form's operationType and then closes. The
 * caller reads that value once the dialog has closed, so frm must be assigned before the dialog is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;
using NORTATRO.PELDEZA.Client.Common;

namespace NORTATRO.PELDEZA.Client.Business {
	public class frmDoctor_Pharmacy_Card_Branch : MetroAppForm
	{
        /// <summary>
        /// Every handler writes through this reference, and nothing in this class assigns it.
        /// </summary>
        public frmDoctor_Pharmacy frm;
        private MetroShell metroShell1;
        private ButtonItem buttonItem2;
        private PanelEx panelEx2;
        private Button btnClose;
        private Button btnQueueInput;
        private Button btnCallAgain;
        private LabelX lblMsg;
        private IContainer components = null;

		public frmDoctor_Pharmacy_Card_Branch() {
			InitializeComponent();
		}

        private void btnQueueInput_Click(object sender, EventArgs e)
        {
            frm.operationType = OperationType.QUEUEINPUT;
            this.Close();
        }

        private void btnCallAgain_Click(object sender, EventArgs e)
        {
            frm.operationType = OperationType.CALLAGAIN;
            this.Close();
        }

        /// <summary>
        /// InitializeComponent wires this handler to btnClose, so that button yields PASS.
        /// </summary>
        private void btnPass_Click(object sender, EventArgs e)
        {
            frm.operationType = OperationType.PASS;
            this.Close();
        }

        /// <summary>
        /// This works because KeyPreview is true, so digits reach the form even while a button has
        /// focus. Only the top-row digit keys match here, not the numeric keypad.
        /// </summary>
        private void frmDoctor_Pharmacy_Card_Branch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.D1:
                    this.btnQueueInput_Click(null, null);
                    break;
                case Keys.D2:
                    this.btnCallAgain_Click(null, null);
                    break;
                case Keys.D3:
                    this.btnPass_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Overrides the black colour that InitializeComponent sets on this label.
        /// </summary>
        private void frmDoctor_Pharmacy_Card_Branch_Load(object sender, EventArgs e)
        {
            lblMsg.ForeColor = Color.Red;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDoctor_Pharmacy_Card_Branch));
            this.metroShell1 = new MetroShell();
            this.buttonItem2 = new ButtonItem();
            this.panelEx2 = new PanelEx();
            this.btnClose = new Button();
            this.btnCallAgain = new Button();
            this.btnQueueInput = new Button();
            this.lblMsg = new LabelX();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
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
            this.metroShell1.QuickToolbarItems.AddRange(new BaseItem[] { this.buttonItem2 });
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new Size(405, 30);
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
            this.metroShell1.TabIndex = 26;
            this.metroShell1.TabStripFont = new Font("Segoe UI", 10.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.metroShell1.Text = "metroShell1";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "请选择操作";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btnClose);
            this.panelEx2.Controls.Add(this.btnCallAgain);
            this.panelEx2.Controls.Add(this.btnQueueInput);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Dock = DockStyle.Bottom;
            this.panelEx2.Location = new Point(1, 148);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(405, 60);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 30;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImageLayout = ImageLayout.Center;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.ForeColor = Color.Black;
            this.btnClose.Location = new Point(272, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 35);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "取消 (3)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnPass_Click);
            // 
            // btnCallAgain
            // 
            this.btnCallAgain.BackgroundImageLayout = ImageLayout.Center;
            this.btnCallAgain.FlatStyle = FlatStyle.Flat;
            this.btnCallAgain.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnCallAgain.ForeColor = Color.Black;
            this.btnCallAgain.Location = new Point(179, 13);
            this.btnCallAgain.Name = "btnCallAgain";
            this.btnCallAgain.Size = new Size(80, 35);
            this.btnCallAgain.TabIndex = 8;
            this.btnCallAgain.Text = "呼叫 (2)";
            this.btnCallAgain.UseVisualStyleBackColor = false;
            this.btnCallAgain.Click += new EventHandler(this.btnCallAgain_Click);
            // 
            // btnQueueInput
            // 
            this.btnQueueInput.BackgroundImageLayout = ImageLayout.Center;
            this.btnQueueInput.FlatStyle = FlatStyle.Flat;
            this.btnQueueInput.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnQueueInput.ForeColor = Color.Black;
            this.btnQueueInput.Location = new Point(53, 13);
            this.btnQueueInput.Name = "btnQueueInput";
            this.btnQueueInput.Size = new Size(113, 35);
            this.btnQueueInput.TabIndex = 8;
            this.btnQueueInput.Text = "发药完成 (1)";
            this.btnQueueInput.UseVisualStyleBackColor = false;
            this.btnQueueInput.Click += new EventHandler(this.btnQueueInput_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = Color.Transparent;
            this.lblMsg.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMsg.Dock = DockStyle.Fill;
            this.lblMsg.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = Color.Black;
            this.lblMsg.Location = new Point(1, 31);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(405, 117);
            this.lblMsg.TabIndex = 31;
            this.lblMsg.Text = "请点击按钮或输入快捷键选择下步操作！";
            this.lblMsg.TextAlignment = StringAlignment.Center;
            // 
            // frmDoctor_Pharmacy_Card_Branch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(407, 209);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.metroShell1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDoctor_Pharmacy_Card_Branch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmDoctor_Pharmacy_Card_Branch_Load);
            this.KeyDown += new KeyEventHandler(this.frmDoctor_Pharmacy_Card_Branch_KeyDown);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

	}
}
