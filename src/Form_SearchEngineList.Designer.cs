namespace VELDATOR
{
    partial class Form_SearchEngineList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SearchEngineList));
            this.listView_engineList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改引擎模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.禁用引擎模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除引擎模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.全部勾选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部反选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.批量启用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量禁用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.批量删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入引擎模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.备份引擎模板ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.清空所有模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.关闭窗体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重新下载引擎模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建引擎模板ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBox_onlyShowEnabled = new System.Windows.Forms.CheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel_ad = new System.Windows.Forms.LinkLabel();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_engineList
            // 
            this.listView_engineList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_engineList.CheckBoxes = true;
            this.listView_engineList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView_engineList.ContextMenuStrip = this.contextMenuStrip1;
            this.listView_engineList.FullRowSelect = true;
            this.listView_engineList.GridLines = true;
            this.listView_engineList.Location = new System.Drawing.Point(0, 28);
            this.listView_engineList.Name = "listView_engineList";
            this.listView_engineList.Size = new System.Drawing.Size(431, 419);
            this.listView_engineList.TabIndex = 2;
            this.listView_engineList.UseCompatibleStateImageBehavior = false;
            this.listView_engineList.View = System.Windows.Forms.View.Details;
            this.listView_engineList.SelectedIndexChanged += new System.EventHandler(this.listView_engineList_SelectedIndexChanged);
            this.listView_engineList.DoubleClick += new System.EventHandler(this.listView_engineList_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "引擎名称";
            this.columnHeader2.Width = 84;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "区域";
            this.columnHeader3.Width = 75;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "状态";
            this.columnHeader4.Width = 97;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改引擎模板ToolStripMenuItem,
            this.禁用引擎模板ToolStripMenuItem,
            this.删除引擎模板ToolStripMenuItem,
            this.toolStripSeparator2,
            this.全部勾选ToolStripMenuItem,
            this.全部反选ToolStripMenuItem,
            this.toolStripSeparator3,
            this.批量启用ToolStripMenuItem,
            this.批量禁用ToolStripMenuItem,
            this.toolStripSeparator4,
            this.批量删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 198);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 修改引擎模板ToolStripMenuItem
            // 
            this.修改引擎模板ToolStripMenuItem.Name = "修改引擎模板ToolStripMenuItem";
            this.修改引擎模板ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.修改引擎模板ToolStripMenuItem.Text = "修改引擎";
            this.修改引擎模板ToolStripMenuItem.Click += new System.EventHandler(this.修改引擎模板ToolStripMenuItem_Click);
            // 
            // 禁用引擎模板ToolStripMenuItem
            // 
            this.禁用引擎模板ToolStripMenuItem.Name = "禁用引擎模板ToolStripMenuItem";
            this.禁用引擎模板ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.禁用引擎模板ToolStripMenuItem.Text = "禁用引擎";
            this.禁用引擎模板ToolStripMenuItem.Click += new System.EventHandler(this.禁用引擎模板ToolStripMenuItem_Click);
            // 
            // 删除引擎模板ToolStripMenuItem
            // 
            this.删除引擎模板ToolStripMenuItem.Name = "删除引擎模板ToolStripMenuItem";
            this.删除引擎模板ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除引擎模板ToolStripMenuItem.Text = "删除引擎";
            this.删除引擎模板ToolStripMenuItem.Click += new System.EventHandler(this.删除引擎模板ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // 全部勾选ToolStripMenuItem
            // 
            this.全部勾选ToolStripMenuItem.Name = "全部勾选ToolStripMenuItem";
            this.全部勾选ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.全部勾选ToolStripMenuItem.Text = "全部勾选";
            this.全部勾选ToolStripMenuItem.Click += new System.EventHandler(this.全部勾选ToolStripMenuItem_Click);
            // 
            // 全部反选ToolStripMenuItem
            // 
            this.全部反选ToolStripMenuItem.Name = "全部反选ToolStripMenuItem";
            this.全部反选ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.全部反选ToolStripMenuItem.Text = "全部反选";
            this.全部反选ToolStripMenuItem.Click += new System.EventHandler(this.全部反选ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(121, 6);
            // 
            // 批量启用ToolStripMenuItem
            // 
            this.批量启用ToolStripMenuItem.Name = "批量启用ToolStripMenuItem";
            this.批量启用ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.批量启用ToolStripMenuItem.Text = "批量启用";
            this.批量启用ToolStripMenuItem.Click += new System.EventHandler(this.批量启用ToolStripMenuItem_Click);
            // 
            // 批量禁用ToolStripMenuItem
            // 
            this.批量禁用ToolStripMenuItem.Name = "批量禁用ToolStripMenuItem";
            this.批量禁用ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.批量禁用ToolStripMenuItem.Text = "批量禁用";
            this.批量禁用ToolStripMenuItem.Click += new System.EventHandler(this.批量禁用ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(121, 6);
            // 
            // 批量删除ToolStripMenuItem
            // 
            this.批量删除ToolStripMenuItem.Name = "批量删除ToolStripMenuItem";
            this.批量删除ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.批量删除ToolStripMenuItem.Text = "批量删除";
            this.批量删除ToolStripMenuItem.Click += new System.EventHandler(this.批量删除ToolStripMenuItem_Click_1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 470);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(431, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(204, 17);
            this.toolStripStatusLabel1.Text = "定制任意搜索引擎模板 请与客服联系";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.重新下载引擎模板ToolStripMenuItem,
            this.新建引擎模板ToolStripMenuItem1,
            this.刷新列表ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(431, 25);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入引擎模板ToolStripMenuItem,
            this.备份引擎模板ToolStripMenuItem1,
            this.toolStripSeparator1,
            this.清空所有模板ToolStripMenuItem,
            this.toolStripSeparator5,
            this.关闭窗体ToolStripMenuItem});
            this.文件ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("文件ToolStripMenuItem.Image")));
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.文件ToolStripMenuItem.Text = "文件";
            this.文件ToolStripMenuItem.Click += new System.EventHandler(this.文件ToolStripMenuItem_Click);
            // 
            // 导入引擎模板ToolStripMenuItem
            // 
            this.导入引擎模板ToolStripMenuItem.Name = "导入引擎模板ToolStripMenuItem";
            this.导入引擎模板ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导入引擎模板ToolStripMenuItem.Text = "导入引擎模板";
            this.导入引擎模板ToolStripMenuItem.Click += new System.EventHandler(this.导入引擎模板ToolStripMenuItem_Click_1);
            // 
            // 备份引擎模板ToolStripMenuItem1
            // 
            this.备份引擎模板ToolStripMenuItem1.Name = "备份引擎模板ToolStripMenuItem1";
            this.备份引擎模板ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.备份引擎模板ToolStripMenuItem1.Text = "备份引擎模板";
            this.备份引擎模板ToolStripMenuItem1.Click += new System.EventHandler(this.备份引擎模板ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // 清空所有模板ToolStripMenuItem
            // 
            this.清空所有模板ToolStripMenuItem.Name = "清空所有模板ToolStripMenuItem";
            this.清空所有模板ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.清空所有模板ToolStripMenuItem.Text = "清空所有模板";
            this.清空所有模板ToolStripMenuItem.Click += new System.EventHandler(this.清空所有模板ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(145, 6);
            // 
            // 关闭窗体ToolStripMenuItem
            // 
            this.关闭窗体ToolStripMenuItem.Name = "关闭窗体ToolStripMenuItem";
            this.关闭窗体ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.关闭窗体ToolStripMenuItem.Text = "关闭窗体";
            this.关闭窗体ToolStripMenuItem.Click += new System.EventHandler(this.关闭窗体ToolStripMenuItem_Click);
            // 
            // 重新下载引擎模板ToolStripMenuItem
            // 
            this.重新下载引擎模板ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("重新下载引擎模板ToolStripMenuItem.Image")));
            this.重新下载引擎模板ToolStripMenuItem.Name = "重新下载引擎模板ToolStripMenuItem";
            this.重新下载引擎模板ToolStripMenuItem.Size = new System.Drawing.Size(132, 21);
            this.重新下载引擎模板ToolStripMenuItem.Text = "重新下载引擎模板";
            this.重新下载引擎模板ToolStripMenuItem.Click += new System.EventHandler(this.下载引擎模板ToolStripMenuItem_Click_1);
            // 
            // 新建引擎模板ToolStripMenuItem1
            // 
            this.新建引擎模板ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("新建引擎模板ToolStripMenuItem1.Image")));
            this.新建引擎模板ToolStripMenuItem1.Name = "新建引擎模板ToolStripMenuItem1";
            this.新建引擎模板ToolStripMenuItem1.Size = new System.Drawing.Size(120, 21);
            this.新建引擎模板ToolStripMenuItem1.Text = "自定义引擎模板";
            this.新建引擎模板ToolStripMenuItem1.Click += new System.EventHandler(this.新建引擎模板ToolStripMenuItem1_Click);
            // 
            // 刷新列表ToolStripMenuItem
            // 
            this.刷新列表ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("刷新列表ToolStripMenuItem.Image")));
            this.刷新列表ToolStripMenuItem.Name = "刷新列表ToolStripMenuItem";
            this.刷新列表ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.刷新列表ToolStripMenuItem.Text = "刷新列表";
            this.刷新列表ToolStripMenuItem.Click += new System.EventHandler(this.刷新列表ToolStripMenuItem_Click);
            // 
            // checkBox_onlyShowEnabled
            // 
            this.checkBox_onlyShowEnabled.AutoSize = true;
            this.checkBox_onlyShowEnabled.Location = new System.Drawing.Point(0, 451);
            this.checkBox_onlyShowEnabled.Name = "checkBox_onlyShowEnabled";
            this.checkBox_onlyShowEnabled.Size = new System.Drawing.Size(108, 16);
            this.checkBox_onlyShowEnabled.TabIndex = 7;
            this.checkBox_onlyShowEnabled.Text = "只显示可用引擎";
            this.checkBox_onlyShowEnabled.UseVisualStyleBackColor = true;
            this.checkBox_onlyShowEnabled.CheckedChanged += new System.EventHandler(this.checkBox_onlyShowEnabled_CheckedChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "page_white_stack.png");
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(246, 452);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(173, 12);
            this.linkLabel1.TabIndex = 8;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "如何只启用一个或两个搜索引擎";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel_ad
            // 
            this.linkLabel_ad.AutoSize = true;
            this.linkLabel_ad.Location = new System.Drawing.Point(55, 326);
            this.linkLabel_ad.Name = "linkLabel_ad";
            this.linkLabel_ad.Size = new System.Drawing.Size(341, 12);
            this.linkLabel_ad.TabIndex = 9;
            this.linkLabel_ad.TabStop = true;
            this.linkLabel_ad.Text = "使用谷歌等更多四百多个全球各地搜索引擎请登录官网联系客服";
            this.linkLabel_ad.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // Form_SearchEngineList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 492);
            this.Controls.Add(this.linkLabel_ad);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.checkBox_onlyShowEnabled);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.listView_engineList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_SearchEngineList";
            this.Text = "我的搜索引擎模板";
            this.Load += new System.EventHandler(this.Form_EngineList_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView listView_engineList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 修改引擎模板ToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 刷新列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建引擎模板ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入引擎模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 备份引擎模板ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 删除引擎模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 清空所有模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 全部勾选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重新下载引擎模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 禁用引擎模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部反选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 批量启用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量禁用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 批量删除ToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBox_onlyShowEnabled;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 关闭窗体ToolStripMenuItem;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel_ad;
    }
}
