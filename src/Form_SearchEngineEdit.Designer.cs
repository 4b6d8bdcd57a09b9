namespace VELDATOR
{
    partial class Form_SearchEngineEdit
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
            this.label_name = new System.Windows.Forms.Label();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.label_region = new System.Windows.Forms.Label();
            this.textBox_region = new System.Windows.Forms.TextBox();
            this.label_url = new System.Windows.Forms.Label();
            this.textBox_url = new System.Windows.Forms.TextBox();
            this.label_nextPageLabel = new System.Windows.Forms.Label();
            this.textBox_nextPageLabel = new System.Windows.Forms.TextBox();
            this.label_regularUrlA = new System.Windows.Forms.Label();
            this.textBox_regularUrlA = new System.Windows.Forms.TextBox();
            this.label_regularUrlB = new System.Windows.Forms.Label();
            this.textBox_regularUrlB = new System.Windows.Forms.TextBox();
            this.label_regularEnd = new System.Windows.Forms.Label();
            this.textBox_regularEnd = new System.Windows.Forms.TextBox();
            this.label_regularVcode = new System.Windows.Forms.Label();
            this.textBox_regularVcode = new System.Windows.Forms.TextBox();
            this.button_save = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(12, 18);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(89, 12);
            this.label_name.TabIndex = 0;
            this.label_name.Text = "引擎名称:";
            // 
            // textBox_name
            // 
            this.textBox_name.Location = new System.Drawing.Point(107, 15);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(445, 21);
            this.textBox_name.TabIndex = 1;
            // 
            // label_region
            // 
            this.label_region.AutoSize = true;
            this.label_region.Location = new System.Drawing.Point(12, 48);
            this.label_region.Name = "label_region";
            this.label_region.Size = new System.Drawing.Size(89, 12);
            this.label_region.TabIndex = 2;
            this.label_region.Text = "区域:";
            // 
            // textBox_region
            // 
            this.textBox_region.Location = new System.Drawing.Point(107, 45);
            this.textBox_region.Name = "textBox_region";
            this.textBox_region.Size = new System.Drawing.Size(445, 21);
            this.textBox_region.TabIndex = 3;
            // 
            // label_url
            // 
            this.label_url.AutoSize = true;
            this.label_url.Location = new System.Drawing.Point(12, 78);
            this.label_url.Name = "label_url";
            this.label_url.Size = new System.Drawing.Size(89, 12);
            this.label_url.TabIndex = 4;
            this.label_url.Text = "搜索网址:";
            // 
            // textBox_url
            // 
            this.textBox_url.Location = new System.Drawing.Point(107, 75);
            this.textBox_url.Name = "textBox_url";
            this.textBox_url.Size = new System.Drawing.Size(445, 21);
            this.textBox_url.TabIndex = 5;
            // 
            // label_nextPageLabel
            // 
            this.label_nextPageLabel.AutoSize = true;
            this.label_nextPageLabel.Location = new System.Drawing.Point(12, 108);
            this.label_nextPageLabel.Name = "label_nextPageLabel";
            this.label_nextPageLabel.Size = new System.Drawing.Size(89, 12);
            this.label_nextPageLabel.TabIndex = 6;
            this.label_nextPageLabel.Text = "下一页标签:";
            // 
            // textBox_nextPageLabel
            // 
            this.textBox_nextPageLabel.Location = new System.Drawing.Point(107, 105);
            this.textBox_nextPageLabel.Name = "textBox_nextPageLabel";
            this.textBox_nextPageLabel.Size = new System.Drawing.Size(445, 21);
            this.textBox_nextPageLabel.TabIndex = 7;
            // 
            // label_regularUrlA
            // 
            this.label_regularUrlA.AutoSize = true;
            this.label_regularUrlA.Location = new System.Drawing.Point(12, 138);
            this.label_regularUrlA.Name = "label_regularUrlA";
            this.label_regularUrlA.Size = new System.Drawing.Size(89, 12);
            this.label_regularUrlA.TabIndex = 8;
            this.label_regularUrlA.Text = "网址表达式A:";
            // 
            // textBox_regularUrlA
            // 
            this.textBox_regularUrlA.Location = new System.Drawing.Point(107, 135);
            this.textBox_regularUrlA.Name = "textBox_regularUrlA";
            this.textBox_regularUrlA.Size = new System.Drawing.Size(445, 21);
            this.textBox_regularUrlA.TabIndex = 9;
            // 
            // label_regularUrlB
            // 
            this.label_regularUrlB.AutoSize = true;
            this.label_regularUrlB.Location = new System.Drawing.Point(12, 168);
            this.label_regularUrlB.Name = "label_regularUrlB";
            this.label_regularUrlB.Size = new System.Drawing.Size(89, 12);
            this.label_regularUrlB.TabIndex = 10;
            this.label_regularUrlB.Text = "网址表达式B:";
            // 
            // textBox_regularUrlB
            // 
            this.textBox_regularUrlB.Location = new System.Drawing.Point(107, 165);
            this.textBox_regularUrlB.Name = "textBox_regularUrlB";
            this.textBox_regularUrlB.Size = new System.Drawing.Size(445, 21);
            this.textBox_regularUrlB.TabIndex = 11;
            // 
            // label_regularEnd
            // 
            this.label_regularEnd.AutoSize = true;
            this.label_regularEnd.Location = new System.Drawing.Point(12, 198);
            this.label_regularEnd.Name = "label_regularEnd";
            this.label_regularEnd.Size = new System.Drawing.Size(89, 12);
            this.label_regularEnd.TabIndex = 12;
            this.label_regularEnd.Text = "结束表达式:";
            // 
            // textBox_regularEnd
            // 
            this.textBox_regularEnd.Location = new System.Drawing.Point(107, 195);
            this.textBox_regularEnd.Name = "textBox_regularEnd";
            this.textBox_regularEnd.Size = new System.Drawing.Size(445, 21);
            this.textBox_regularEnd.TabIndex = 13;
            // 
            // label_regularVcode
            // 
            this.label_regularVcode.AutoSize = true;
            this.label_regularVcode.Location = new System.Drawing.Point(12, 228);
            this.label_regularVcode.Name = "label_regularVcode";
            this.label_regularVcode.Size = new System.Drawing.Size(89, 12);
            this.label_regularVcode.TabIndex = 14;
            this.label_regularVcode.Text = "验证码表达式:";
            // 
            // textBox_regularVcode
            // 
            this.textBox_regularVcode.Location = new System.Drawing.Point(107, 225);
            this.textBox_regularVcode.Name = "textBox_regularVcode";
            this.textBox_regularVcode.Size = new System.Drawing.Size(445, 21);
            this.textBox_regularVcode.TabIndex = 15;
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(370, 260);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 16;
            this.button_save.Text = "保存";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(477, 260);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 17;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // Form_SearchEngineEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 298);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.textBox_name);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.textBox_region);
            this.Controls.Add(this.label_region);
            this.Controls.Add(this.textBox_url);
            this.Controls.Add(this.label_url);
            this.Controls.Add(this.textBox_nextPageLabel);
            this.Controls.Add(this.label_nextPageLabel);
            this.Controls.Add(this.textBox_regularUrlA);
            this.Controls.Add(this.label_regularUrlA);
            this.Controls.Add(this.textBox_regularUrlB);
            this.Controls.Add(this.label_regularUrlB);
            this.Controls.Add(this.textBox_regularEnd);
            this.Controls.Add(this.label_regularEnd);
            this.Controls.Add(this.textBox_regularVcode);
            this.Controls.Add(this.label_regularVcode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_SearchEngineEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建引擎模板";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.Label label_region;
        private System.Windows.Forms.TextBox textBox_region;
        private System.Windows.Forms.Label label_url;
        private System.Windows.Forms.TextBox textBox_url;
        private System.Windows.Forms.Label label_nextPageLabel;
        private System.Windows.Forms.TextBox textBox_nextPageLabel;
        private System.Windows.Forms.Label label_regularUrlA;
        private System.Windows.Forms.TextBox textBox_regularUrlA;
        private System.Windows.Forms.Label label_regularUrlB;
        private System.Windows.Forms.TextBox textBox_regularUrlB;
        private System.Windows.Forms.Label label_regularEnd;
        private System.Windows.Forms.TextBox textBox_regularEnd;
        private System.Windows.Forms.Label label_regularVcode;
        private System.Windows.Forms.TextBox textBox_regularVcode;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_cancel;
    }
}
