namespace VELDATOR
{
    partial class Form_advancedWebsiteFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_advancedWebsiteFilter));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl_WebsiteFilter = new System.Windows.Forms.TabControl();
            this.tabPage_country = new System.Windows.Forms.TabPage();
            this.textBox_country = new System.Windows.Forms.TextBox();
            this.menuStripCountry = new System.Windows.Forms.MenuStrip();
            this.国家保存修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_homepage = new System.Windows.Forms.TabPage();
            this.textBox_url = new System.Windows.Forms.TextBox();
            this.menuStripUrl = new System.Windows.Forms.MenuStrip();
            this.网址保存修改ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_title = new System.Windows.Forms.TabPage();
            this.textBox_title = new System.Windows.Forms.TextBox();
            this.menuStripTitle = new System.Windows.Forms.MenuStrip();
            this.标题保存修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_desc1 = new System.Windows.Forms.TabPage();
            this.textBox_desc1 = new System.Windows.Forms.TextBox();
            this.menuStripBody = new System.Windows.Forms.MenuStrip();
            this.描述保存修改ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_email = new System.Windows.Forms.TabPage();
            this.textBox_email = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.保存修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_urllist = new System.Windows.Forms.TabPage();
            this.listView_urlad = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打开网页ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.使用说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下载缓存表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空缓存表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.tabControl_WebsiteFilter.SuspendLayout();
            this.tabPage_country.SuspendLayout();
            this.menuStripCountry.SuspendLayout();
            this.tabPage_homepage.SuspendLayout();
            this.menuStripUrl.SuspendLayout();
            this.tabPage_title.SuspendLayout();
            this.menuStripTitle.SuspendLayout();
            this.tabPage_desc1.SuspendLayout();
            this.menuStripBody.SuspendLayout();
            this.tabPage_email.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabPage_urllist.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 427);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(582, 22);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(368, 17);
            this.toolStripStatusLabel1.Text = "注意：请谨慎设置上述诸项，错误的设置可能会使搜索无法正常进行";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.IsLink = true;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(84, 17);
            this.toolStripStatusLabel2.Text = "过滤设置示例 ";
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // tabControl_WebsiteFilter
            // 
            this.tabControl_WebsiteFilter.Controls.Add(this.tabPage_country);
            this.tabControl_WebsiteFilter.Controls.Add(this.tabPage_homepage);
            this.tabControl_WebsiteFilter.Controls.Add(this.tabPage_title);
            this.tabControl_WebsiteFilter.Controls.Add(this.tabPage_desc1);
            this.tabControl_WebsiteFilter.Controls.Add(this.tabPage_email);
            this.tabControl_WebsiteFilter.Controls.Add(this.tabPage_urllist);
            this.tabControl_WebsiteFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_WebsiteFilter.ImageList = this.imageList1;
            this.tabControl_WebsiteFilter.Location = new System.Drawing.Point(0, 0);
            this.tabControl_WebsiteFilter.Name = "tabControl_WebsiteFilter";
            this.tabControl_WebsiteFilter.SelectedIndex = 0;
            this.tabControl_WebsiteFilter.Size = new System.Drawing.Size(582, 427);
            this.tabControl_WebsiteFilter.TabIndex = 12;
            // 
            // tabPage_country
            // 
            this.tabPage_country.Controls.Add(this.textBox_country);
            this.tabPage_country.Controls.Add(this.menuStripCountry);
            this.tabPage_country.ImageIndex = 0;
            this.tabPage_country.Location = new System.Drawing.Point(4, 23);
            this.tabPage_country.Name = "tabPage_country";
            this.tabPage_country.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_country.Size = new System.Drawing.Size(574, 400);
            this.tabPage_country.TabIndex = 0;
            this.tabPage_country.Text = "国家过滤";
            this.tabPage_country.UseVisualStyleBackColor = true;
            // 
            // textBox_country
            // 
            this.textBox_country.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_country.Location = new System.Drawing.Point(3, 28);
            this.textBox_country.Multiline = true;
            this.textBox_country.Name = "textBox_country";
            this.textBox_country.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_country.Size = new System.Drawing.Size(568, 369);
            this.textBox_country.TabIndex = 2;
            // 
            // menuStripCountry
            // 
            this.menuStripCountry.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.国家保存修改ToolStripMenuItem});
            this.menuStripCountry.Location = new System.Drawing.Point(3, 3);
            this.menuStripCountry.Name = "menuStripCountry";
            this.menuStripCountry.Size = new System.Drawing.Size(568, 25);
            this.menuStripCountry.TabIndex = 0;
            this.menuStripCountry.Text = "menuStrip1";
            this.menuStripCountry.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStripCountry_ItemClicked);
            // 
            // 国家保存修改ToolStripMenuItem
            // 
            this.国家保存修改ToolStripMenuItem.Name = "国家保存修改ToolStripMenuItem";
            this.国家保存修改ToolStripMenuItem.Size = new System.Drawing.Size(116, 21);
            this.国家保存修改ToolStripMenuItem.Text = "保存国家过滤设置";
            this.国家保存修改ToolStripMenuItem.Click += new System.EventHandler(this.国家保存修改ToolStripMenuItem_Click);
            // 
            // tabPage_homepage
            // 
            this.tabPage_homepage.Controls.Add(this.textBox_url);
            this.tabPage_homepage.Controls.Add(this.menuStripUrl);
            this.tabPage_homepage.ImageIndex = 1;
            this.tabPage_homepage.Location = new System.Drawing.Point(4, 23);
            this.tabPage_homepage.Name = "tabPage_homepage";
            this.tabPage_homepage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_homepage.Size = new System.Drawing.Size(574, 400);
            this.tabPage_homepage.TabIndex = 1;
            this.tabPage_homepage.Text = "网址过滤";
            this.tabPage_homepage.UseVisualStyleBackColor = true;
            // 
            // textBox_url
            // 
            this.textBox_url.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_url.Location = new System.Drawing.Point(3, 28);
            this.textBox_url.Multiline = true;
            this.textBox_url.Name = "textBox_url";
            this.textBox_url.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_url.Size = new System.Drawing.Size(568, 369);
            this.textBox_url.TabIndex = 2;
            // 
            // menuStripUrl
            // 
            this.menuStripUrl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.网址保存修改ToolStripMenuItem1});
            this.menuStripUrl.Location = new System.Drawing.Point(3, 3);
            this.menuStripUrl.Name = "menuStripUrl";
            this.menuStripUrl.Size = new System.Drawing.Size(568, 25);
            this.menuStripUrl.TabIndex = 0;
            this.menuStripUrl.Text = "menuStrip2";
            // 
            // 网址保存修改ToolStripMenuItem1
            // 
            this.网址保存修改ToolStripMenuItem1.Name = "网址保存修改ToolStripMenuItem1";
            this.网址保存修改ToolStripMenuItem1.Size = new System.Drawing.Size(116, 21);
            this.网址保存修改ToolStripMenuItem1.Text = "保存网址过滤设置";
            this.网址保存修改ToolStripMenuItem1.Click += new System.EventHandler(this.网址保存修改ToolStripMenuItem1_Click);
            // 
            // tabPage_title
            // 
            this.tabPage_title.Controls.Add(this.textBox_title);
            this.tabPage_title.Controls.Add(this.menuStripTitle);
            this.tabPage_title.ImageIndex = 2;
            this.tabPage_title.Location = new System.Drawing.Point(4, 23);
            this.tabPage_title.Name = "tabPage_title";
            this.tabPage_title.Size = new System.Drawing.Size(574, 400);
            this.tabPage_title.TabIndex = 2;
            this.tabPage_title.Text = "标题过滤";
            this.tabPage_title.UseVisualStyleBackColor = true;
            // 
            // textBox_title
            // 
            this.textBox_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_title.Location = new System.Drawing.Point(0, 25);
            this.textBox_title.Multiline = true;
            this.textBox_title.Name = "textBox_title";
            this.textBox_title.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_title.Size = new System.Drawing.Size(574, 375);
            this.textBox_title.TabIndex = 1;
            // 
            // menuStripTitle
            // 
            this.menuStripTitle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标题保存修改ToolStripMenuItem});
            this.menuStripTitle.Location = new System.Drawing.Point(0, 0);
            this.menuStripTitle.Name = "menuStripTitle";
            this.menuStripTitle.Size = new System.Drawing.Size(574, 25);
            this.menuStripTitle.TabIndex = 0;
            this.menuStripTitle.Text = "menuStrip3";
            // 
            // 标题保存修改ToolStripMenuItem
            // 
            this.标题保存修改ToolStripMenuItem.Name = "标题保存修改ToolStripMenuItem";
            this.标题保存修改ToolStripMenuItem.Size = new System.Drawing.Size(116, 21);
            this.标题保存修改ToolStripMenuItem.Text = "保存标题过滤设置";
            this.标题保存修改ToolStripMenuItem.Click += new System.EventHandler(this.标题保存修改ToolStripMenuItem_Click);
            // 
            // tabPage_desc1
            // 
            this.tabPage_desc1.Controls.Add(this.textBox_desc1);
            this.tabPage_desc1.Controls.Add(this.menuStripBody);
            this.tabPage_desc1.ImageIndex = 3;
            this.tabPage_desc1.Location = new System.Drawing.Point(4, 23);
            this.tabPage_desc1.Name = "tabPage_desc1";
            this.tabPage_desc1.Size = new System.Drawing.Size(574, 400);
            this.tabPage_desc1.TabIndex = 3;
            this.tabPage_desc1.Text = "描述过滤";
            this.tabPage_desc1.UseVisualStyleBackColor = true;
            this.tabPage_desc1.Click += new System.EventHandler(this.tabPage_body_Click);
            // 
            // textBox_desc1
            // 
            this.textBox_desc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_desc1.Location = new System.Drawing.Point(0, 25);
            this.textBox_desc1.Multiline = true;
            this.textBox_desc1.Name = "textBox_desc1";
            this.textBox_desc1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_desc1.Size = new System.Drawing.Size(574, 375);
            this.textBox_desc1.TabIndex = 1;
            // 
            // menuStripBody
            // 
            this.menuStripBody.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.描述保存修改ToolStripMenuItem1});
            this.menuStripBody.Location = new System.Drawing.Point(0, 0);
            this.menuStripBody.Name = "menuStripBody";
            this.menuStripBody.Size = new System.Drawing.Size(574, 25);
            this.menuStripBody.TabIndex = 0;
            this.menuStripBody.Text = "menuStrip4";
            // 
            // 描述保存修改ToolStripMenuItem1
            // 
            this.描述保存修改ToolStripMenuItem1.Name = "描述保存修改ToolStripMenuItem1";
            this.描述保存修改ToolStripMenuItem1.Size = new System.Drawing.Size(116, 21);
            this.描述保存修改ToolStripMenuItem1.Text = "保存描述过滤设置";
            this.描述保存修改ToolStripMenuItem1.Click += new System.EventHandler(this.描述保存修改ToolStripMenuItem1_Click);
            // 
            // tabPage_email
            // 
            this.tabPage_email.Controls.Add(this.textBox_email);
            this.tabPage_email.Controls.Add(this.menuStrip1);
            this.tabPage_email.ImageIndex = 4;
            this.tabPage_email.Location = new System.Drawing.Point(4, 23);
            this.tabPage_email.Name = "tabPage_email";
            this.tabPage_email.Size = new System.Drawing.Size(574, 400);
            this.tabPage_email.TabIndex = 4;
            this.tabPage_email.Text = "邮址过滤";
            this.tabPage_email.UseVisualStyleBackColor = true;
            // 
            // textBox_email
            // 
            this.textBox_email.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_email.Location = new System.Drawing.Point(0, 25);
            this.textBox_email.Multiline = true;
            this.textBox_email.Name = "textBox_email";
            this.textBox_email.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_email.Size = new System.Drawing.Size(574, 375);
            this.textBox_email.TabIndex = 1;
            this.textBox_email.TextChanged += new System.EventHandler(this.textBox_email_TextChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存修改ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(574, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 保存修改ToolStripMenuItem
            // 
            this.保存修改ToolStripMenuItem.Name = "保存修改ToolStripMenuItem";
            this.保存修改ToolStripMenuItem.Size = new System.Drawing.Size(116, 21);
            this.保存修改ToolStripMenuItem.Text = "保存邮址过滤设置";
            this.保存修改ToolStripMenuItem.Click += new System.EventHandler(this.保存修改ToolStripMenuItem_Click);
            // 
            // tabPage_urllist
            // 
            this.tabPage_urllist.Controls.Add(this.listView_urlad);
            this.tabPage_urllist.Controls.Add(this.menuStrip2);
            this.tabPage_urllist.Location = new System.Drawing.Point(4, 23);
            this.tabPage_urllist.Name = "tabPage_urllist";
            this.tabPage_urllist.Size = new System.Drawing.Size(574, 400);
            this.tabPage_urllist.TabIndex = 5;
            this.tabPage_urllist.Text = "高级过滤缓存表";
            this.tabPage_urllist.UseVisualStyleBackColor = true;
            // 
            // listView_urlad
            // 
            this.listView_urlad.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView_urlad.ContextMenuStrip = this.contextMenuStrip1;
            this.listView_urlad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_urlad.FullRowSelect = true;
            this.listView_urlad.GridLines = true;
            this.listView_urlad.Location = new System.Drawing.Point(0, 25);
            this.listView_urlad.Name = "listView_urlad";
            this.listView_urlad.Size = new System.Drawing.Size(574, 375);
            this.listView_urlad.TabIndex = 1;
            this.listView_urlad.UseCompatibleStateImageBehavior = false;
            this.listView_urlad.View = System.Windows.Forms.View.Details;
            this.listView_urlad.SelectedIndexChanged += new System.EventHandler(this.listView_urlad_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "网址";
            this.columnHeader2.Width = 297;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "收录时间";
            this.columnHeader3.Width = 167;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开网页ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // 打开网页ToolStripMenuItem
            // 
            this.打开网页ToolStripMenuItem.Name = "打开网页ToolStripMenuItem";
            this.打开网页ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.打开网页ToolStripMenuItem.Text = "打开网页";
            this.打开网页ToolStripMenuItem.Click += new System.EventHandler(this.打开网页ToolStripMenuItem_Click);
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用说明ToolStripMenuItem,
            this.下载缓存表ToolStripMenuItem,
            this.清空缓存表ToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(574, 25);
            this.menuStrip2.TabIndex = 0;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // 使用说明ToolStripMenuItem
            // 
            this.使用说明ToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.使用说明ToolStripMenuItem.Name = "使用说明ToolStripMenuItem";
            this.使用说明ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.使用说明ToolStripMenuItem.Text = "使用说明";
            this.使用说明ToolStripMenuItem.Click += new System.EventHandler(this.使用说明ToolStripMenuItem_Click);
            // 
            // 下载缓存表ToolStripMenuItem
            // 
            this.下载缓存表ToolStripMenuItem.Name = "下载缓存表ToolStripMenuItem";
            this.下载缓存表ToolStripMenuItem.Size = new System.Drawing.Size(80, 21);
            this.下载缓存表ToolStripMenuItem.Text = "下载缓存表";
            this.下载缓存表ToolStripMenuItem.Click += new System.EventHandler(this.下载缓存表ToolStripMenuItem_Click);
            // 
            // 清空缓存表ToolStripMenuItem
            // 
            this.清空缓存表ToolStripMenuItem.Name = "清空缓存表ToolStripMenuItem";
            this.清空缓存表ToolStripMenuItem.Size = new System.Drawing.Size(80, 21);
            this.清空缓存表ToolStripMenuItem.Text = "清空缓存表";
            this.清空缓存表ToolStripMenuItem.Click += new System.EventHandler(this.清空缓存表ToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "flag_blue.png");
            this.imageList1.Images.SetKeyName(1, "link.png");
            this.imageList1.Images.SetKeyName(2, "text_heading_1.png");
            this.imageList1.Images.SetKeyName(3, "text_dropcaps.png");
            this.imageList1.Images.SetKeyName(4, "book_addresses.png");
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // Form_advancedWebsiteFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 449);
            this.Controls.Add(this.tabControl_WebsiteFilter);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MainMenuStrip = this.menuStripCountry;
            this.Name = "Form_advancedWebsiteFilter";
            this.Text = "网站过滤设置";
            this.Load += new System.EventHandler(this.Form_filter_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl_WebsiteFilter.ResumeLayout(false);
            this.tabPage_country.ResumeLayout(false);
            this.tabPage_country.PerformLayout();
            this.menuStripCountry.ResumeLayout(false);
            this.menuStripCountry.PerformLayout();
            this.tabPage_homepage.ResumeLayout(false);
            this.tabPage_homepage.PerformLayout();
            this.menuStripUrl.ResumeLayout(false);
            this.menuStripUrl.PerformLayout();
            this.tabPage_title.ResumeLayout(false);
            this.tabPage_title.PerformLayout();
            this.menuStripTitle.ResumeLayout(false);
            this.menuStripTitle.PerformLayout();
            this.tabPage_desc1.ResumeLayout(false);
            this.tabPage_desc1.PerformLayout();
            this.menuStripBody.ResumeLayout(false);
            this.menuStripBody.PerformLayout();
            this.tabPage_email.ResumeLayout(false);
            this.tabPage_email.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabPage_urllist.ResumeLayout(false);
            this.tabPage_urllist.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TabControl tabControl_WebsiteFilter;
        private System.Windows.Forms.TabPage tabPage_country;
        private System.Windows.Forms.MenuStrip menuStripCountry;
        private System.Windows.Forms.ToolStripMenuItem 国家保存修改ToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage_homepage;
        private System.Windows.Forms.MenuStrip menuStripUrl;
        private System.Windows.Forms.ToolStripMenuItem 网址保存修改ToolStripMenuItem1;
        private System.Windows.Forms.TabPage tabPage_title;
        private System.Windows.Forms.TabPage tabPage_desc1;
        private System.Windows.Forms.MenuStrip menuStripTitle;
        private System.Windows.Forms.ToolStripMenuItem 标题保存修改ToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStripBody;
        private System.Windows.Forms.ToolStripMenuItem 描述保存修改ToolStripMenuItem1;
        private System.Windows.Forms.TextBox textBox_country;
        private System.Windows.Forms.TextBox textBox_url;
        private System.Windows.Forms.TextBox textBox_title;
        private System.Windows.Forms.TextBox textBox_desc1;
        private System.Windows.Forms.TabPage tabPage_email;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 保存修改ToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox_email;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.TabPage tabPage_urllist;
        private System.Windows.Forms.ListView listView_urlad;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 清空缓存表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使用说明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下载缓存表ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 打开网页ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
    }
}
