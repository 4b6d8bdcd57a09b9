namespace VELDATOR
{
    partial class Form_WebsiteBlockList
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入阻止列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.备份阻止列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空阻止列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.导入格式说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭窗体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listView_website = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.在浏览器中打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.从阻止列表移除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.全部勾选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部反选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.批量移除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.textBox_website = new System.Windows.Forms.TextBox();
            this.button_insertwebsite = new System.Windows.Forms.Button();
            this.textBox_tip = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.刷新列表ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(509, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入阻止列表ToolStripMenuItem,
            this.备份阻止列表ToolStripMenuItem,
            this.清空阻止列表ToolStripMenuItem,
            this.toolStripSeparator3,
            this.导入格式说明ToolStripMenuItem,
            this.关闭窗体ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // 导入阻止列表ToolStripMenuItem
            // 
            this.导入阻止列表ToolStripMenuItem.Name = "导入阻止列表ToolStripMenuItem";
            this.导入阻止列表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导入阻止列表ToolStripMenuItem.Text = "导入阻止列表";
            this.导入阻止列表ToolStripMenuItem.Click += new System.EventHandler(this.导入阻止列表ToolStripMenuItem_Click);
            // 
            // 备份阻止列表ToolStripMenuItem
            // 
            this.备份阻止列表ToolStripMenuItem.Name = "备份阻止列表ToolStripMenuItem";
            this.备份阻止列表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.备份阻止列表ToolStripMenuItem.Text = "备份阻止列表";
            this.备份阻止列表ToolStripMenuItem.Click += new System.EventHandler(this.备份阻止列表ToolStripMenuItem_Click);
            // 
            // 清空阻止列表ToolStripMenuItem
            // 
            this.清空阻止列表ToolStripMenuItem.Name = "清空阻止列表ToolStripMenuItem";
            this.清空阻止列表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.清空阻止列表ToolStripMenuItem.Text = "清空阻止列表";
            this.清空阻止列表ToolStripMenuItem.Click += new System.EventHandler(this.清空阻止列表ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(145, 6);
            // 
            // 导入格式说明ToolStripMenuItem
            // 
            this.导入格式说明ToolStripMenuItem.Name = "导入格式说明ToolStripMenuItem";
            this.导入格式说明ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导入格式说明ToolStripMenuItem.Text = "导入格式说明";
            this.导入格式说明ToolStripMenuItem.Click += new System.EventHandler(this.导入格式说明ToolStripMenuItem_Click);
            // 
            // 关闭窗体ToolStripMenuItem
            // 
            this.关闭窗体ToolStripMenuItem.Name = "关闭窗体ToolStripMenuItem";
            this.关闭窗体ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.关闭窗体ToolStripMenuItem.Text = "关闭窗体";
            this.关闭窗体ToolStripMenuItem.Click += new System.EventHandler(this.关闭窗体ToolStripMenuItem_Click);
            // 
            // 刷新列表ToolStripMenuItem
            // 
            this.刷新列表ToolStripMenuItem.Name = "刷新列表ToolStripMenuItem";
            this.刷新列表ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.刷新列表ToolStripMenuItem.Text = "刷新列表";
            this.刷新列表ToolStripMenuItem.Click += new System.EventHandler(this.刷新列表ToolStripMenuItem_Click);
            // 
            // listView_website
            // 
            this.listView_website.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_website.CheckBoxes = true;
            this.listView_website.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView_website.ContextMenuStrip = this.contextMenuStrip1;
            this.listView_website.FullRowSelect = true;
            this.listView_website.GridLines = true;
            this.listView_website.Location = new System.Drawing.Point(0, 55);
            this.listView_website.Name = "listView_website";
            this.listView_website.Size = new System.Drawing.Size(509, 393);
            this.listView_website.TabIndex = 1;
            this.listView_website.UseCompatibleStateImageBehavior = false;
            this.listView_website.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "网站地址";
            this.columnHeader2.Width = 445;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.在浏览器中打开ToolStripMenuItem,
            this.从阻止列表移除ToolStripMenuItem,
            this.toolStripSeparator1,
            this.全部勾选ToolStripMenuItem,
            this.全部反选ToolStripMenuItem,
            this.toolStripSeparator2,
            this.批量移除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 126);
            // 
            // 在浏览器中打开ToolStripMenuItem
            // 
            this.在浏览器中打开ToolStripMenuItem.Name = "在浏览器中打开ToolStripMenuItem";
            this.在浏览器中打开ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.在浏览器中打开ToolStripMenuItem.Text = "在浏览器中打开";
            this.在浏览器中打开ToolStripMenuItem.Click += new System.EventHandler(this.在浏览器中打开ToolStripMenuItem_Click);
            // 
            // 从阻止列表移除ToolStripMenuItem
            // 
            this.从阻止列表移除ToolStripMenuItem.Name = "从阻止列表移除ToolStripMenuItem";
            this.从阻止列表移除ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.从阻止列表移除ToolStripMenuItem.Text = "从阻止列表移除";
            this.从阻止列表移除ToolStripMenuItem.Click += new System.EventHandler(this.从阻止列表移除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // 全部勾选ToolStripMenuItem
            // 
            this.全部勾选ToolStripMenuItem.Name = "全部勾选ToolStripMenuItem";
            this.全部勾选ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.全部勾选ToolStripMenuItem.Text = "全部勾选";
            this.全部勾选ToolStripMenuItem.Click += new System.EventHandler(this.全部勾选ToolStripMenuItem_Click);
            // 
            // 全部反选ToolStripMenuItem
            // 
            this.全部反选ToolStripMenuItem.Name = "全部反选ToolStripMenuItem";
            this.全部反选ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.全部反选ToolStripMenuItem.Text = "全部反选";
            this.全部反选ToolStripMenuItem.Click += new System.EventHandler(this.全部反选ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // 批量移除ToolStripMenuItem
            // 
            this.批量移除ToolStripMenuItem.Name = "批量移除ToolStripMenuItem";
            this.批量移除ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.批量移除ToolStripMenuItem.Text = "批量移除";
            this.批量移除ToolStripMenuItem.Click += new System.EventHandler(this.批量移除ToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 451);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(509, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(242, 17);
            this.toolStripStatusLabel1.Text = "摩雅软件出品 http://www.vendor-site.example";
            // 
            // textBox_website
            // 
            this.textBox_website.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_website.Location = new System.Drawing.Point(0, 28);
            this.textBox_website.Name = "textBox_website";
            this.textBox_website.Size = new System.Drawing.Size(465, 21);
            this.textBox_website.TabIndex = 3;
            // 
            // button_insertwebsite
            // 
            this.button_insertwebsite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_insertwebsite.Location = new System.Drawing.Point(471, 26);
            this.button_insertwebsite.Name = "button_insertwebsite";
            this.button_insertwebsite.Size = new System.Drawing.Size(38, 23);
            this.button_insertwebsite.TabIndex = 4;
            this.button_insertwebsite.Text = "添加";
            this.button_insertwebsite.UseVisualStyleBackColor = true;
            this.button_insertwebsite.Click += new System.EventHandler(this.button_insertwebsite_Click);
            // 
            // textBox_tip
            // 
            this.textBox_tip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_tip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_tip.Location = new System.Drawing.Point(3, 31);
            this.textBox_tip.Name = "textBox_tip";
            this.textBox_tip.Size = new System.Drawing.Size(456, 14);
            this.textBox_tip.TabIndex = 5;
            this.textBox_tip.Text = "请输入要阻止的网站地址,例如:http://www.baidu.com";
            this.textBox_tip.Click += new System.EventHandler(this.textBox_tip_Click);
            this.textBox_tip.TextChanged += new System.EventHandler(this.textBox_tip_TextChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_WebsiteBlockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 473);
            this.Controls.Add(this.textBox_tip);
            this.Controls.Add(this.button_insertwebsite);
            this.Controls.Add(this.textBox_website);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.listView_website);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_WebsiteBlockList";
            this.Text = "网站阻止列表（黑名单)";
            this.Load += new System.EventHandler(this.Form_WebsiteBlockList_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 刷新列表ToolStripMenuItem;
        private System.Windows.Forms.ListView listView_website;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TextBox textBox_website;
        private System.Windows.Forms.Button button_insertwebsite;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 在浏览器中打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 从阻止列表移除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 全部勾选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部反选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 批量移除ToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox_tip;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入阻止列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 备份阻止列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 导入格式说明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭窗体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空阻止列表ToolStripMenuItem;
    }
}
