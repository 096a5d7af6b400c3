namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmCheckUpItemMaintain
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

        private void InitializeComponent()
        {
            this.lblItemID = new System.Windows.Forms.Label();
            this.txtItemID = new System.Windows.Forms.TextBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblWaitTime = new System.Windows.Forms.Label();
            this.txtWaitTime = new System.Windows.Forms.TextBox();
            this.lblIsBeforeMeal = new System.Windows.Forms.Label();
            this.chkIsBeforeMeal = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgItemList = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgItemList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgItemList
            // 
            this.dgItemList.AllowUserToAddRows = false;
            this.dgItemList.Location = new System.Drawing.Point(20, 15);
            this.dgItemList.MultiSelect = false;
            this.dgItemList.Name = "dgItemList";
            this.dgItemList.ReadOnly = true;
            this.dgItemList.RowHeadersVisible = false;
            this.dgItemList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgItemList.Size = new System.Drawing.Size(420, 190);
            this.dgItemList.TabIndex = 10;
            this.dgItemList.SelectionChanged += new System.EventHandler(this.dgItemList_SelectionChanged);
            // 
            // lblItemID
            // 
            this.lblItemID.Location = new System.Drawing.Point(20, 233);
            this.lblItemID.Name = "lblItemID";
            this.lblItemID.Size = new System.Drawing.Size(80, 20);
            this.lblItemID.Text = "项目编号";
            // 
            // txtItemID
            // 
            this.txtItemID.Location = new System.Drawing.Point(105, 230);
            this.txtItemID.Name = "txtItemID";
            this.txtItemID.Size = new System.Drawing.Size(335, 20);
            this.txtItemID.TabIndex = 0;
            // 
            // lblItemName
            // 
            this.lblItemName.Location = new System.Drawing.Point(20, 268);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(80, 20);
            this.lblItemName.Text = "项目名称";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(105, 265);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(335, 20);
            this.txtItemName.TabIndex = 1;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(20, 303);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(80, 20);
            this.lblAddress.Text = "检查地址";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(105, 300);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(335, 20);
            this.txtAddress.TabIndex = 2;
            // 
            // lblWaitTime
            // 
            this.lblWaitTime.Location = new System.Drawing.Point(20, 338);
            this.lblWaitTime.Name = "lblWaitTime";
            this.lblWaitTime.Size = new System.Drawing.Size(80, 20);
            this.lblWaitTime.Text = "等候时间";
            // 
            // txtWaitTime
            // 
            this.txtWaitTime.Location = new System.Drawing.Point(105, 335);
            this.txtWaitTime.Name = "txtWaitTime";
            this.txtWaitTime.Size = new System.Drawing.Size(335, 20);
            this.txtWaitTime.TabIndex = 3;
            // 
            // lblIsBeforeMeal
            // 
            this.lblIsBeforeMeal.Location = new System.Drawing.Point(20, 373);
            this.lblIsBeforeMeal.Name = "lblIsBeforeMeal";
            this.lblIsBeforeMeal.Size = new System.Drawing.Size(80, 20);
            this.lblIsBeforeMeal.Text = "餐前检查";
            // 
            // chkIsBeforeMeal
            // 
            this.chkIsBeforeMeal.Location = new System.Drawing.Point(105, 370);
            this.chkIsBeforeMeal.Name = "chkIsBeforeMeal";
            this.chkIsBeforeMeal.Size = new System.Drawing.Size(335, 20);
            this.chkIsBeforeMeal.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(70, 410);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 30);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(165, 410);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(85, 30);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(260, 410);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 30);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(355, 410);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "关闭";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // frmCheckUpItemMaintain
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(460, 455);
            this.Controls.Add(this.dgItemList);
            this.Controls.Add(this.lblItemID);
            this.Controls.Add(this.txtItemID);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblWaitTime);
            this.Controls.Add(this.txtWaitTime);
            this.Controls.Add(this.lblIsBeforeMeal);
            this.Controls.Add(this.chkIsBeforeMeal);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckUpItemMaintain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "检查项目维护";
            this.Load += new System.EventHandler(this.frmCheckUpItemMaintain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgItemList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgItemList;
        private System.Windows.Forms.Label lblItemID;
        private System.Windows.Forms.TextBox txtItemID;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblWaitTime;
        private System.Windows.Forms.TextBox txtWaitTime;
        private System.Windows.Forms.Label lblIsBeforeMeal;
        private System.Windows.Forms.CheckBox chkIsBeforeMeal;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancel;
    }
}
