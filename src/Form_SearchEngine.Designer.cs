namespace VELDATOR
{
    partial class Form_SearchEngine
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
            this.label_page = new System.Windows.Forms.Label();
            this.textBox_page = new System.Windows.Forms.TextBox();
            this.label_count = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_page
            // 
            this.label_page.AutoSize = true;
            this.label_page.Location = new System.Drawing.Point(12, 15);
            this.label_page.Name = "label_page";
            this.label_page.Size = new System.Drawing.Size(59, 12);
            this.label_page.TabIndex = 0;
            this.label_page.Text = "当前页面:";
            // 
            // textBox_page
            // 
            this.textBox_page.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_page.Location = new System.Drawing.Point(77, 12);
            this.textBox_page.Name = "textBox_page";
            this.textBox_page.ReadOnly = true;
            this.textBox_page.Size = new System.Drawing.Size(395, 21);
            this.textBox_page.TabIndex = 1;
            // 
            // label_count
            // 
            this.label_count.AutoSize = true;
            this.label_count.Location = new System.Drawing.Point(12, 45);
            this.label_count.Name = "label_count";
            this.label_count.Size = new System.Drawing.Size(71, 12);
            this.label_count.TabIndex = 2;
            this.label_count.Text = "已找到网址:0";
            // 
            // Form_SearchEngine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 72);
            this.Controls.Add(this.label_count);
            this.Controls.Add(this.textBox_page);
            this.Controls.Add(this.label_page);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_SearchEngine";
            this.ShowInTaskbar = false;
            this.Text = "搜索引擎";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_page;
        private System.Windows.Forms.TextBox textBox_page;
        private System.Windows.Forms.Label label_count;
    }
}
