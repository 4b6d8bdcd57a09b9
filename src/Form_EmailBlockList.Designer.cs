namespace VELDATOR
{
    partial class Form_EmailBlockList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip_email = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.从黑名单移除ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.全部勾选ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.全部反选ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.批量移除ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.button_insertEmail = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入阻止列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.备份阻止列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空阻止列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.导入格式说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭窗体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox_Email = new System.Windows.Forms.TextBox();
            this.listView_Email = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.textBox_tip = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.清空黑名单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip_email.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 494);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(486, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(242, 17);
            this.toolStripStatusLabel1.Text = "摩雅软件出品 http://www.vendor.example";
            // 
            // contextMenuStrip_email
            // 
            this.contextMenuStrip_email.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.从黑名单移除ToolStripMenuItem1,
            this.toolStripSeparator3,
            this.全部勾选ToolStripMenuItem1,
            this.全部反选ToolStripMenuItem1,
            this.toolStripSeparator4,
            this.批量移除ToolStripMenuItem1});
            this.contextMenuStrip_email.Name = "contextMenuStrip_email";
            this.contextMenuStrip_email.Size = new System.Drawing.Size(161, 104);
            // 
            // 从黑名单移除ToolStripMenuItem1
            // 
            this.从黑名单移除ToolStripMenuItem1.Name = "从黑名单移除ToolStripMenuItem1";
            this.从黑名单移除ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.从黑名单移除ToolStripMenuItem1.Text = "从阻止列表移除";
            this.从黑名单移除ToolStripMenuItem1.Click += new System.EventHandler(this.从黑名单移除ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // 全部勾选ToolStripMenuItem1
            // 
            this.全部勾选ToolStripMenuItem1.Name = "全部勾选ToolStripMenuItem1";
            this.全部勾选ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.全部勾选ToolStripMenuItem1.Text = "全部勾选";
            this.全部勾选ToolStripMenuItem1.Click += new System.EventHandler(this.全部勾选ToolStripMenuItem1_Click);
            // 
            // 全部反选ToolStripMenuItem1
            // 
            this.全部反选ToolStripMenuItem1.Name = "全部反选ToolStripMenuItem1";
            this.全部反选ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.全部反选ToolStripMenuItem1.Text = "全部反选";
            this.全部反选ToolStripMenuItem1.Click += new System.EventHandler(this.全部反选ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(157, 6);
            // 
            // 批量移除ToolStripMenuItem1
            // 
            this.批量移除ToolStripMenuItem1.Name = "批量移除ToolStripMenuItem1";
            this.批量移除ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.批量移除ToolStripMenuItem1.Text = "批量移除";
            this.批量移除ToolStripMenuItem1.Click += new System.EventHandler(this.批量移除ToolStripMenuItem1_Click);
            // 
            // button_insertEmail
            // 
            this.button_insertEmail.Location = new System.Drawing.Point(431, 28);
            this.button_insertEmail.Name = "button_insertEmail";
            this.button_insertEmail.Size = new System.Drawing.Size(55, 23);
            this.button_insertEmail.TabIndex = 2;
            this.button_insertEmail.Text = "添加";
            this.button_insertEmail.UseVisualStyleBackColor = true;
            this.button_insertEmail.Click += new System.EventHandler(this.button_insertEmail_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.刷新列表ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(486, 25);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入阻止列表ToolStripMenuItem,
            this.备份阻止列表ToolStripMenuItem,
            this.清空阻止列表ToolStripMenuItem,
            this.toolStripSeparator1,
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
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
            // textBox_Email
            // 
            this.textBox_Email.Location = new System.Drawing.Point(0, 30);
            this.textBox_Email.Name = "textBox_Email";
            this.textBox_Email.Size = new System.Drawing.Size(425, 21);
            this.textBox_Email.TabIndex = 4;
            this.textBox_Email.TextChanged += new System.EventHandler(this.textBox_Email_TextChanged);
            // 
            // listView_Email
            // 
            this.listView_Email.CheckBoxes = true;
            this.listView_Email.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView_Email.ContextMenuStrip = this.contextMenuStrip_email;
            this.listView_Email.FullRowSelect = true;
            this.listView_Email.GridLines = true;
            this.listView_Email.Location = new System.Drawing.Point(0, 57);
            this.listView_Email.Name = "listView_Email";
            this.listView_Email.Size = new System.Drawing.Size(486, 434);
            this.listView_Email.SmallImageList = this.imageList1;
            this.listView_Email.TabIndex = 5;
            this.listView_Email.UseCompatibleStateImageBehavior = false;
            this.listView_Email.View = System.Windows.Forms.View.Details;
            this.listView_Email.SelectedIndexChanged += new System.EventHandler(this.listView_Email_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "电子邮件";
            this.columnHeader2.Width = 420;
            // 
            // textBox_tip
            // 
            this.textBox_tip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_tip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_tip.Location = new System.Drawing.Point(3, 33);
            this.textBox_tip.Name = "textBox_tip";
            this.textBox_tip.Size = new System.Drawing.Size(418, 14);
            this.textBox_tip.TabIndex = 6;
            this.textBox_tip.Text = "输入要阻止的邮件地址 例如:user@mail.example";
            this.textBox_tip.Click += new System.EventHandler(this.textBox_tip_Click);
            this.textBox_tip.TextChanged += new System.EventHandler(this.textBox_tip_TextChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // 清空黑名单ToolStripMenuItem1
            // 
            this.清空黑名单ToolStripMenuItem1.Name = "清空黑名单ToolStripMenuItem1";
            this.清空黑名单ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.清空黑名单ToolStripMenuItem1.Text = "清空黑名单";
            this.清空黑名单ToolStripMenuItem1.Click += new System.EventHandler(this.清空黑名单ToolStripMenuItem1_Click);
            // 
            // Form_EmailBlockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 516);
            this.Controls.Add(this.textBox_tip);
            this.Controls.Add(this.listView_Email);
            this.Controls.Add(this.textBox_Email);
            this.Controls.Add(this.button_insertEmail);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_EmailBlockList";
            this.Text = "邮件阻止列表(黑名单)";
            this.Load += new System.EventHandler(this.Form_blackList_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip_email.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_email;
        private System.Windows.Forms.ToolStripMenuItem 从黑名单移除ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 全部勾选ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 全部反选ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 批量移除ToolStripMenuItem1;
        private System.Windows.Forms.Button button_insertEmail;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 刷新列表ToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox_Email;
        private System.Windows.Forms.ListView listView_Email;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TextBox textBox_tip;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入阻止列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 备份阻止列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 导入格式说明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭窗体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空阻止列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空黑名单ToolStripMenuItem1;
    }
}
