namespace NORTATRO.PELDEZA.Drive
{
    partial class FrmTest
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

        private void InitializeComponent()
        {
            this.cboReader = new System.Windows.Forms.ComboBox();
            this.btnInit = new System.Windows.Forms.Button();
            this.btnHaveCard = new System.Windows.Forms.Button();
            this.btnReadCard = new System.Windows.Forms.Button();
            this.btnDestory = new System.Windows.Forms.Button();
            this.btnXYCardId = new System.Windows.Forms.Button();
            this.textResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cboReader
            // 
            this.cboReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReader.Location = new System.Drawing.Point(12, 12);
            this.cboReader.Name = "cboReader";
            this.cboReader.Size = new System.Drawing.Size(200, 20);
            this.cboReader.TabIndex = 0;
            // 
            // btnInit
            // 
            this.btnInit.Location = new System.Drawing.Point(12, 44);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(90, 23);
            this.btnInit.TabIndex = 1;
            this.btnInit.Text = "初始化";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // btnHaveCard
            // 
            this.btnHaveCard.Location = new System.Drawing.Point(122, 44);
            this.btnHaveCard.Name = "btnHaveCard";
            this.btnHaveCard.Size = new System.Drawing.Size(90, 23);
            this.btnHaveCard.TabIndex = 2;
            this.btnHaveCard.Text = "是否有卡";
            this.btnHaveCard.UseVisualStyleBackColor = true;
            this.btnHaveCard.Click += new System.EventHandler(this.btnHaveCard_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.Location = new System.Drawing.Point(12, 76);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(90, 23);
            this.btnReadCard.TabIndex = 3;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.UseVisualStyleBackColor = true;
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // btnDestory
            // 
            this.btnDestory.Location = new System.Drawing.Point(122, 76);
            this.btnDestory.Name = "btnDestory";
            this.btnDestory.Size = new System.Drawing.Size(90, 23);
            this.btnDestory.TabIndex = 4;
            this.btnDestory.Text = "销毁";
            this.btnDestory.UseVisualStyleBackColor = true;
            this.btnDestory.Click += new System.EventHandler(this.btnDestory_Click);
            // 
            // btnXYCardId
            // 
            this.btnXYCardId.Location = new System.Drawing.Point(12, 108);
            this.btnXYCardId.Name = "btnXYCardId";
            this.btnXYCardId.Size = new System.Drawing.Size(200, 23);
            this.btnXYCardId.TabIndex = 5;
            this.btnXYCardId.Text = "XY读卡号";
            this.btnXYCardId.UseVisualStyleBackColor = true;
            this.btnXYCardId.Click += new System.EventHandler(this.btnXYCardId_Click);
            // 
            // textResult
            // 
            this.textResult.Location = new System.Drawing.Point(224, 12);
            this.textResult.Multiline = true;
            this.textResult.Name = "textResult";
            this.textResult.ReadOnly = true;
            this.textResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textResult.Size = new System.Drawing.Size(400, 300);
            this.textResult.TabIndex = 6;
            // 
            // FrmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 324);
            this.Controls.Add(this.textResult);
            this.Controls.Add(this.btnXYCardId);
            this.Controls.Add(this.btnDestory);
            this.Controls.Add(this.btnReadCard);
            this.Controls.Add(this.btnHaveCard);
            this.Controls.Add(this.btnInit);
            this.Controls.Add(this.cboReader);
            this.Name = "FrmTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "读卡器测试";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboReader;
        private System.Windows.Forms.Button btnInit;
        private System.Windows.Forms.Button btnHaveCard;
        private System.Windows.Forms.Button btnReadCard;
        private System.Windows.Forms.Button btnDestory;
        private System.Windows.Forms.Button btnXYCardId;
        private System.Windows.Forms.TextBox textResult;
    }
}
