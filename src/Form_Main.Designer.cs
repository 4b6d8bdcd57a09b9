namespace VELDATOR
{
    partial class Form_Main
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
            this.工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.邮件群发ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入待搜网址ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出全部网站ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出勾选网站ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.基础过滤ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.高级过滤ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.邮址黑名单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.网站黑名单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.搜索引擎模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.创建桌面快捷方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.压缩数据库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空数据库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发送邮址ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开群发软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_keyword = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除关键词ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空关键词ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_task = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.重置任务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_website = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打开网站ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除网站ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.屏蔽网站ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.屏蔽勾选网站ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_email = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除邮址ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.屏蔽邮址ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_keyword = new System.Windows.Forms.GroupBox();
            this.groupBox_task = new System.Windows.Forms.GroupBox();
            this.groupBox_setting = new System.Windows.Forms.GroupBox();
            this.textBox_keyword = new System.Windows.Forms.TextBox();
            this.button_addKeyword = new System.Windows.Forms.Button();
            this.listView_keyword = new System.Windows.Forms.ListView();
            this.columnHeader_keyword1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_keyword2 = new System.Windows.Forms.ColumnHeader();
            this.listView_task = new System.Windows.Forms.ListView();
            this.columnHeader_task1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_task2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_task3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_task4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_task5 = new System.Windows.Forms.ColumnHeader();
            this.label_searchThread = new System.Windows.Forms.Label();
            this.numericUpDown_searchThread = new System.Windows.Forms.NumericUpDown();
            this.label_searchMaxSubUrl = new System.Windows.Forms.Label();
            this.numericUpDown_searchMaxSubUrl = new System.Windows.Forms.NumericUpDown();
            this.label_searchMode = new System.Windows.Forms.Label();
            this.comboBox_searchMode = new System.Windows.Forms.ComboBox();
            this.checkBox_engineFace = new System.Windows.Forms.CheckBox();
            this.checkBox_autoShutdown = new System.Windows.Forms.CheckBox();
            this.button_saveConfig = new System.Windows.Forms.Button();
            this.button_search = new System.Windows.Forms.Button();
            this.button_pause = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.label_country = new System.Windows.Forms.Label();
            this.comboBox_country = new System.Windows.Forms.ComboBox();
            this.checkBox_onlyEmail = new System.Windows.Forms.CheckBox();
            this.checkBox_date = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_start = new System.Windows.Forms.DateTimePicker();
            this.label_to = new System.Windows.Forms.Label();
            this.dateTimePicker_end = new System.Windows.Forms.DateTimePicker();
            this.button_query = new System.Windows.Forms.Button();
            this.listView_website = new System.Windows.Forms.ListView();
            this.columnHeader_website1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_website2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_website3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_website4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_website5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_website6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_website7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_website8 = new System.Windows.Forms.ColumnHeader();
            this.button_prevPage = new System.Windows.Forms.Button();
            this.button_nextPage = new System.Windows.Forms.Button();
            this.label_page = new System.Windows.Forms.Label();
            this.listView_email = new System.Windows.Forms.ListView();
            this.columnHeader_email1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_email2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_email3 = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_state = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_emailCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer_search = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip_keyword.SuspendLayout();
            this.contextMenuStrip_task.SuspendLayout();
            this.contextMenuStrip_website.SuspendLayout();
            this.contextMenuStrip_email.SuspendLayout();
            this.groupBox_keyword.SuspendLayout();
            this.groupBox_task.SuspendLayout();
            this.groupBox_setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_searchThread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_searchMaxSubUrl)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.工具ToolStripMenuItem,
            this.数据库ToolStripMenuItem,
            this.邮件群发ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入待搜网址ToolStripMenuItem,
            this.导出全部网站ToolStripMenuItem,
            this.导出勾选网站ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // 工具ToolStripMenuItem
            // 
            this.工具ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.基础过滤ToolStripMenuItem,
            this.高级过滤ToolStripMenuItem,
            this.邮址黑名单ToolStripMenuItem,
            this.网站黑名单ToolStripMenuItem,
            this.搜索引擎模板ToolStripMenuItem,
            this.创建桌面快捷方式ToolStripMenuItem});
            this.工具ToolStripMenuItem.Name = "工具ToolStripMenuItem";
            this.工具ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.工具ToolStripMenuItem.Text = "工具";
            // 
            // 数据库ToolStripMenuItem
            // 
            this.数据库ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.压缩数据库ToolStripMenuItem,
            this.清空数据库ToolStripMenuItem});
            this.数据库ToolStripMenuItem.Name = "数据库ToolStripMenuItem";
            this.数据库ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.数据库ToolStripMenuItem.Text = "数据库";
            // 
            // 邮件群发ToolStripMenuItem
            // 
            this.邮件群发ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.发送邮址ToolStripMenuItem,
            this.打开群发软件ToolStripMenuItem});
            this.邮件群发ToolStripMenuItem.Name = "邮件群发ToolStripMenuItem";
            this.邮件群发ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.邮件群发ToolStripMenuItem.Text = "邮件群发";
            // 
            // 导入待搜网址ToolStripMenuItem
            // 
            this.导入待搜网址ToolStripMenuItem.Name = "导入待搜网址ToolStripMenuItem";
            this.导入待搜网址ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.导入待搜网址ToolStripMenuItem.Text = "导入待搜网址";
            this.导入待搜网址ToolStripMenuItem.Click += new System.EventHandler(this.导入待搜网址ToolStripMenuItem_Click);
            // 
            // 导出全部网站ToolStripMenuItem
            // 
            this.导出全部网站ToolStripMenuItem.Name = "导出全部网站ToolStripMenuItem";
            this.导出全部网站ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.导出全部网站ToolStripMenuItem.Text = "导出全部网站";
            this.导出全部网站ToolStripMenuItem.Click += new System.EventHandler(this.导出全部网站ToolStripMenuItem_Click);
            // 
            // 导出勾选网站ToolStripMenuItem
            // 
            this.导出勾选网站ToolStripMenuItem.Name = "导出勾选网站ToolStripMenuItem";
            this.导出勾选网站ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.导出勾选网站ToolStripMenuItem.Text = "导出勾选网站";
            this.导出勾选网站ToolStripMenuItem.Click += new System.EventHandler(this.导出勾选网站ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 基础过滤ToolStripMenuItem
            // 
            this.基础过滤ToolStripMenuItem.Name = "基础过滤ToolStripMenuItem";
            this.基础过滤ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.基础过滤ToolStripMenuItem.Text = "基础过滤设置";
            this.基础过滤ToolStripMenuItem.Click += new System.EventHandler(this.基础过滤ToolStripMenuItem_Click);
            // 
            // 高级过滤ToolStripMenuItem
            // 
            this.高级过滤ToolStripMenuItem.Name = "高级过滤ToolStripMenuItem";
            this.高级过滤ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.高级过滤ToolStripMenuItem.Text = "高级过滤设置";
            this.高级过滤ToolStripMenuItem.Click += new System.EventHandler(this.高级过滤ToolStripMenuItem_Click);
            // 
            // 邮址黑名单ToolStripMenuItem
            // 
            this.邮址黑名单ToolStripMenuItem.Name = "邮址黑名单ToolStripMenuItem";
            this.邮址黑名单ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.邮址黑名单ToolStripMenuItem.Text = "邮址黑名单";
            this.邮址黑名单ToolStripMenuItem.Click += new System.EventHandler(this.邮址黑名单ToolStripMenuItem_Click);
            // 
            // 网站黑名单ToolStripMenuItem
            // 
            this.网站黑名单ToolStripMenuItem.Name = "网站黑名单ToolStripMenuItem";
            this.网站黑名单ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.网站黑名单ToolStripMenuItem.Text = "网站黑名单";
            this.网站黑名单ToolStripMenuItem.Click += new System.EventHandler(this.网站黑名单ToolStripMenuItem_Click);
            // 
            // 搜索引擎模板ToolStripMenuItem
            // 
            this.搜索引擎模板ToolStripMenuItem.Name = "搜索引擎模板ToolStripMenuItem";
            this.搜索引擎模板ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.搜索引擎模板ToolStripMenuItem.Text = "搜索引擎模板";
            this.搜索引擎模板ToolStripMenuItem.Click += new System.EventHandler(this.搜索引擎模板ToolStripMenuItem_Click);
            // 
            // 创建桌面快捷方式ToolStripMenuItem
            // 
            this.创建桌面快捷方式ToolStripMenuItem.Name = "创建桌面快捷方式ToolStripMenuItem";
            this.创建桌面快捷方式ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.创建桌面快捷方式ToolStripMenuItem.Text = "创建桌面快捷方式";
            this.创建桌面快捷方式ToolStripMenuItem.Click += new System.EventHandler(this.创建桌面快捷方式ToolStripMenuItem_Click);
            // 
            // 压缩数据库ToolStripMenuItem
            // 
            this.压缩数据库ToolStripMenuItem.Name = "压缩数据库ToolStripMenuItem";
            this.压缩数据库ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.压缩数据库ToolStripMenuItem.Text = "压缩数据库";
            this.压缩数据库ToolStripMenuItem.Click += new System.EventHandler(this.压缩数据库ToolStripMenuItem_Click);
            // 
            // 清空数据库ToolStripMenuItem
            // 
            this.清空数据库ToolStripMenuItem.Name = "清空数据库ToolStripMenuItem";
            this.清空数据库ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.清空数据库ToolStripMenuItem.Text = "清空数据库";
            this.清空数据库ToolStripMenuItem.Click += new System.EventHandler(this.清空数据库ToolStripMenuItem_Click);
            // 
            // 发送邮址ToolStripMenuItem
            // 
            this.发送邮址ToolStripMenuItem.Name = "发送邮址ToolStripMenuItem";
            this.发送邮址ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.发送邮址ToolStripMenuItem.Text = "发送邮址到群发软件";
            this.发送邮址ToolStripMenuItem.Click += new System.EventHandler(this.发送邮址ToolStripMenuItem_Click);
            // 
            // 打开群发软件ToolStripMenuItem
            // 
            this.打开群发软件ToolStripMenuItem.Name = "打开群发软件ToolStripMenuItem";
            this.打开群发软件ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.打开群发软件ToolStripMenuItem.Text = "打开群发软件";
            this.打开群发软件ToolStripMenuItem.Click += new System.EventHandler(this.打开群发软件ToolStripMenuItem_Click);
            // 
            // contextMenuStrip_keyword
            // 
            this.contextMenuStrip_keyword.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除关键词ToolStripMenuItem,
            this.清空关键词ToolStripMenuItem});
            this.contextMenuStrip_keyword.Name = "contextMenuStrip_keyword";
            this.contextMenuStrip_keyword.Size = new System.Drawing.Size(149, 48);
            // 
            // 删除关键词ToolStripMenuItem
            // 
            this.删除关键词ToolStripMenuItem.Name = "删除关键词ToolStripMenuItem";
            this.删除关键词ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.删除关键词ToolStripMenuItem.Text = "删除关键词";
            this.删除关键词ToolStripMenuItem.Click += new System.EventHandler(this.删除关键词ToolStripMenuItem_Click);
            // 
            // 清空关键词ToolStripMenuItem
            // 
            this.清空关键词ToolStripMenuItem.Name = "清空关键词ToolStripMenuItem";
            this.清空关键词ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.清空关键词ToolStripMenuItem.Text = "清空关键词";
            this.清空关键词ToolStripMenuItem.Click += new System.EventHandler(this.清空关键词ToolStripMenuItem_Click);
            // 
            // contextMenuStrip_task
            // 
            this.contextMenuStrip_task.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.重置任务ToolStripMenuItem});
            this.contextMenuStrip_task.Name = "contextMenuStrip_task";
            this.contextMenuStrip_task.Size = new System.Drawing.Size(149, 26);
            // 
            // 重置任务ToolStripMenuItem
            // 
            this.重置任务ToolStripMenuItem.Name = "重置任务ToolStripMenuItem";
            this.重置任务ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.重置任务ToolStripMenuItem.Text = "重置任务";
            this.重置任务ToolStripMenuItem.Click += new System.EventHandler(this.重置任务ToolStripMenuItem_Click);
            // 
            // contextMenuStrip_website
            // 
            this.contextMenuStrip_website.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开网站ToolStripMenuItem,
            this.删除网站ToolStripMenuItem,
            this.屏蔽网站ToolStripMenuItem,
            this.屏蔽勾选网站ToolStripMenuItem});
            this.contextMenuStrip_website.Name = "contextMenuStrip_website";
            this.contextMenuStrip_website.Size = new System.Drawing.Size(149, 92);
            // 
            // 打开网站ToolStripMenuItem
            // 
            this.打开网站ToolStripMenuItem.Name = "打开网站ToolStripMenuItem";
            this.打开网站ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.打开网站ToolStripMenuItem.Text = "打开网站";
            this.打开网站ToolStripMenuItem.Click += new System.EventHandler(this.打开网站ToolStripMenuItem_Click);
            // 
            // 删除网站ToolStripMenuItem
            // 
            this.删除网站ToolStripMenuItem.Name = "删除网站ToolStripMenuItem";
            this.删除网站ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.删除网站ToolStripMenuItem.Text = "删除网站";
            this.删除网站ToolStripMenuItem.Click += new System.EventHandler(this.删除网站ToolStripMenuItem_Click);
            // 
            // 屏蔽网站ToolStripMenuItem
            // 
            this.屏蔽网站ToolStripMenuItem.Name = "屏蔽网站ToolStripMenuItem";
            this.屏蔽网站ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.屏蔽网站ToolStripMenuItem.Text = "屏蔽网站";
            this.屏蔽网站ToolStripMenuItem.Click += new System.EventHandler(this.屏蔽网站ToolStripMenuItem_Click);
            // 
            // 屏蔽勾选网站ToolStripMenuItem
            // 
            this.屏蔽勾选网站ToolStripMenuItem.Name = "屏蔽勾选网站ToolStripMenuItem";
            this.屏蔽勾选网站ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.屏蔽勾选网站ToolStripMenuItem.Text = "屏蔽勾选网站";
            this.屏蔽勾选网站ToolStripMenuItem.Click += new System.EventHandler(this.屏蔽勾选网站ToolStripMenuItem_Click);
            // 
            // contextMenuStrip_email
            // 
            this.contextMenuStrip_email.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除邮址ToolStripMenuItem,
            this.屏蔽邮址ToolStripMenuItem});
            this.contextMenuStrip_email.Name = "contextMenuStrip_email";
            this.contextMenuStrip_email.Size = new System.Drawing.Size(149, 48);
            // 
            // 删除邮址ToolStripMenuItem
            // 
            this.删除邮址ToolStripMenuItem.Name = "删除邮址ToolStripMenuItem";
            this.删除邮址ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.删除邮址ToolStripMenuItem.Text = "删除邮址";
            this.删除邮址ToolStripMenuItem.Click += new System.EventHandler(this.删除邮址ToolStripMenuItem_Click);
            // 
            // 屏蔽邮址ToolStripMenuItem
            // 
            this.屏蔽邮址ToolStripMenuItem.Name = "屏蔽邮址ToolStripMenuItem";
            this.屏蔽邮址ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.屏蔽邮址ToolStripMenuItem.Text = "屏蔽邮址";
            this.屏蔽邮址ToolStripMenuItem.Click += new System.EventHandler(this.屏蔽邮址ToolStripMenuItem_Click);
            // 
            // groupBox_keyword
            // 
            this.groupBox_keyword.Controls.Add(this.textBox_keyword);
            this.groupBox_keyword.Controls.Add(this.button_addKeyword);
            this.groupBox_keyword.Controls.Add(this.listView_keyword);
            this.groupBox_keyword.Location = new System.Drawing.Point(12, 27);
            this.groupBox_keyword.Name = "groupBox_keyword";
            this.groupBox_keyword.Size = new System.Drawing.Size(260, 250);
            this.groupBox_keyword.TabIndex = 1;
            this.groupBox_keyword.Text = "关键词";
            this.groupBox_keyword.TabStop = false;
            // 
            // groupBox_task
            // 
            this.groupBox_task.Controls.Add(this.listView_task);
            this.groupBox_task.Location = new System.Drawing.Point(12, 283);
            this.groupBox_task.Name = "groupBox_task";
            this.groupBox_task.Size = new System.Drawing.Size(260, 180);
            this.groupBox_task.TabIndex = 2;
            this.groupBox_task.Text = "搜索任务";
            this.groupBox_task.TabStop = false;
            // 
            // groupBox_setting
            // 
            this.groupBox_setting.Controls.Add(this.label_searchThread);
            this.groupBox_setting.Controls.Add(this.numericUpDown_searchThread);
            this.groupBox_setting.Controls.Add(this.label_searchMaxSubUrl);
            this.groupBox_setting.Controls.Add(this.numericUpDown_searchMaxSubUrl);
            this.groupBox_setting.Controls.Add(this.label_searchMode);
            this.groupBox_setting.Controls.Add(this.comboBox_searchMode);
            this.groupBox_setting.Controls.Add(this.checkBox_engineFace);
            this.groupBox_setting.Controls.Add(this.checkBox_autoShutdown);
            this.groupBox_setting.Controls.Add(this.button_saveConfig);
            this.groupBox_setting.Location = new System.Drawing.Point(12, 469);
            this.groupBox_setting.Name = "groupBox_setting";
            this.groupBox_setting.Size = new System.Drawing.Size(260, 170);
            this.groupBox_setting.TabIndex = 3;
            this.groupBox_setting.Text = "搜索设置";
            this.groupBox_setting.TabStop = false;
            // 
            // textBox_keyword
            // 
            this.textBox_keyword.Location = new System.Drawing.Point(6, 20);
            this.textBox_keyword.Name = "textBox_keyword";
            this.textBox_keyword.Size = new System.Drawing.Size(170, 21);
            this.textBox_keyword.TabIndex = 4;
            // 
            // button_addKeyword
            // 
            this.button_addKeyword.Location = new System.Drawing.Point(182, 18);
            this.button_addKeyword.Name = "button_addKeyword";
            this.button_addKeyword.Size = new System.Drawing.Size(72, 23);
            this.button_addKeyword.TabIndex = 5;
            this.button_addKeyword.Text = "添加";
            this.button_addKeyword.UseVisualStyleBackColor = true;
            this.button_addKeyword.Click += new System.EventHandler(this.button_addKeyword_Click);
            // 
            // listView_keyword
            // 
            this.listView_keyword.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_keyword1,
            this.columnHeader_keyword2});
            this.listView_keyword.Location = new System.Drawing.Point(6, 47);
            this.listView_keyword.Name = "listView_keyword";
            this.listView_keyword.Size = new System.Drawing.Size(248, 197);
            this.listView_keyword.TabIndex = 6;
            this.listView_keyword.FullRowSelect = true;
            this.listView_keyword.HideSelection = false;
            this.listView_keyword.MultiSelect = false;
            this.listView_keyword.UseCompatibleStateImageBehavior = false;
            this.listView_keyword.View = System.Windows.Forms.View.Details;
            this.listView_keyword.ContextMenuStrip = this.contextMenuStrip_keyword;
            this.listView_keyword.SelectedIndexChanged += new System.EventHandler(this.listView_keyword_SelectedIndexChanged);
            // 
            // columnHeader_keyword1
            // 
            this.columnHeader_keyword1.Text = "序号";
            this.columnHeader_keyword1.Width = 40;
            // 
            // columnHeader_keyword2
            // 
            this.columnHeader_keyword2.Text = "关键词";
            this.columnHeader_keyword2.Width = 180;
            // 
            // listView_task
            // 
            this.listView_task.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_task1,
            this.columnHeader_task2,
            this.columnHeader_task3,
            this.columnHeader_task4,
            this.columnHeader_task5});
            this.listView_task.Location = new System.Drawing.Point(6, 20);
            this.listView_task.Name = "listView_task";
            this.listView_task.Size = new System.Drawing.Size(248, 154);
            this.listView_task.TabIndex = 7;
            this.listView_task.FullRowSelect = true;
            this.listView_task.HideSelection = false;
            this.listView_task.MultiSelect = false;
            this.listView_task.UseCompatibleStateImageBehavior = false;
            this.listView_task.View = System.Windows.Forms.View.Details;
            this.listView_task.ContextMenuStrip = this.contextMenuStrip_task;
            // 
            // columnHeader_task1
            // 
            this.columnHeader_task1.Text = "引擎";
            this.columnHeader_task1.Width = 75;
            // 
            // columnHeader_task2
            // 
            this.columnHeader_task2.Text = "区域";
            this.columnHeader_task2.Width = 45;
            // 
            // columnHeader_task3
            // 
            this.columnHeader_task3.Text = "状态";
            this.columnHeader_task3.Width = 55;
            // 
            // columnHeader_task4
            // 
            this.columnHeader_task4.Text = "网址数";
            this.columnHeader_task4.Width = 45;
            // 
            // columnHeader_task5
            // 
            this.columnHeader_task5.Text = "失败";
            this.columnHeader_task5.Width = 35;
            // 
            // label_searchThread
            // 
            this.label_searchThread.AutoSize = true;
            this.label_searchThread.Location = new System.Drawing.Point(6, 24);
            this.label_searchThread.Name = "label_searchThread";
            this.label_searchThread.Size = new System.Drawing.Size(65, 12);
            this.label_searchThread.TabIndex = 8;
            this.label_searchThread.Text = "搜索线程:";
            // 
            // numericUpDown_searchThread
            // 
            this.numericUpDown_searchThread.Location = new System.Drawing.Point(90, 20);
            this.numericUpDown_searchThread.Name = "numericUpDown_searchThread";
            this.numericUpDown_searchThread.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_searchThread.TabIndex = 9;
            this.numericUpDown_searchThread.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numericUpDown_searchThread.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_searchThread.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_searchMaxSubUrl
            // 
            this.label_searchMaxSubUrl.AutoSize = true;
            this.label_searchMaxSubUrl.Location = new System.Drawing.Point(6, 51);
            this.label_searchMaxSubUrl.Name = "label_searchMaxSubUrl";
            this.label_searchMaxSubUrl.Size = new System.Drawing.Size(65, 12);
            this.label_searchMaxSubUrl.TabIndex = 10;
            this.label_searchMaxSubUrl.Text = "每站页数:";
            // 
            // numericUpDown_searchMaxSubUrl
            // 
            this.numericUpDown_searchMaxSubUrl.Location = new System.Drawing.Point(90, 47);
            this.numericUpDown_searchMaxSubUrl.Name = "numericUpDown_searchMaxSubUrl";
            this.numericUpDown_searchMaxSubUrl.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_searchMaxSubUrl.TabIndex = 11;
            this.numericUpDown_searchMaxSubUrl.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_searchMaxSubUrl.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_searchMaxSubUrl.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_searchMode
            // 
            this.label_searchMode.AutoSize = true;
            this.label_searchMode.Location = new System.Drawing.Point(6, 78);
            this.label_searchMode.Name = "label_searchMode";
            this.label_searchMode.Size = new System.Drawing.Size(65, 12);
            this.label_searchMode.TabIndex = 12;
            this.label_searchMode.Text = "搜索模式:";
            // 
            // comboBox_searchMode
            // 
            this.comboBox_searchMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_searchMode.Location = new System.Drawing.Point(90, 74);
            this.comboBox_searchMode.Name = "comboBox_searchMode";
            this.comboBox_searchMode.Size = new System.Drawing.Size(100, 20);
            this.comboBox_searchMode.TabIndex = 13;
            this.comboBox_searchMode.FormattingEnabled = true;
            this.comboBox_searchMode.Items.AddRange(new object[] {
            "普通模式",
            "经典模式",
            "快速模式"});
            // 
            // checkBox_engineFace
            // 
            this.checkBox_engineFace.AutoSize = true;
            this.checkBox_engineFace.Location = new System.Drawing.Point(8, 104);
            this.checkBox_engineFace.Name = "checkBox_engineFace";
            this.checkBox_engineFace.Size = new System.Drawing.Size(100, 16);
            this.checkBox_engineFace.TabIndex = 14;
            this.checkBox_engineFace.Text = "显示搜索引擎";
            this.checkBox_engineFace.UseVisualStyleBackColor = true;
            // 
            // checkBox_autoShutdown
            // 
            this.checkBox_autoShutdown.AutoSize = true;
            this.checkBox_autoShutdown.Location = new System.Drawing.Point(120, 104);
            this.checkBox_autoShutdown.Name = "checkBox_autoShutdown";
            this.checkBox_autoShutdown.Size = new System.Drawing.Size(110, 16);
            this.checkBox_autoShutdown.TabIndex = 15;
            this.checkBox_autoShutdown.Text = "完成后自动关机";
            this.checkBox_autoShutdown.UseVisualStyleBackColor = true;
            // 
            // button_saveConfig
            // 
            this.button_saveConfig.Location = new System.Drawing.Point(90, 134);
            this.button_saveConfig.Name = "button_saveConfig";
            this.button_saveConfig.Size = new System.Drawing.Size(75, 23);
            this.button_saveConfig.TabIndex = 16;
            this.button_saveConfig.Text = "保存设置";
            this.button_saveConfig.UseVisualStyleBackColor = true;
            this.button_saveConfig.Click += new System.EventHandler(this.button_saveConfig_Click);
            // 
            // button_search
            // 
            this.button_search.Location = new System.Drawing.Point(278, 27);
            this.button_search.Name = "button_search";
            this.button_search.Size = new System.Drawing.Size(75, 23);
            this.button_search.TabIndex = 17;
            this.button_search.Text = "开始搜索";
            this.button_search.UseVisualStyleBackColor = true;
            this.button_search.Click += new System.EventHandler(this.button_search_Click);
            // 
            // button_pause
            // 
            this.button_pause.Location = new System.Drawing.Point(359, 27);
            this.button_pause.Name = "button_pause";
            this.button_pause.Size = new System.Drawing.Size(75, 23);
            this.button_pause.TabIndex = 18;
            this.button_pause.Text = "暂停搜索";
            this.button_pause.UseVisualStyleBackColor = true;
            this.button_pause.Click += new System.EventHandler(this.button_pause_Click);
            // 
            // button_stop
            // 
            this.button_stop.Location = new System.Drawing.Point(440, 27);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(75, 23);
            this.button_stop.TabIndex = 19;
            this.button_stop.Text = "停止搜索";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // label_country
            // 
            this.label_country.AutoSize = true;
            this.label_country.Location = new System.Drawing.Point(278, 62);
            this.label_country.Name = "label_country";
            this.label_country.Size = new System.Drawing.Size(35, 12);
            this.label_country.TabIndex = 20;
            this.label_country.Text = "国家:";
            // 
            // comboBox_country
            // 
            this.comboBox_country.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_country.Location = new System.Drawing.Point(315, 58);
            this.comboBox_country.Name = "comboBox_country";
            this.comboBox_country.Size = new System.Drawing.Size(110, 20);
            this.comboBox_country.TabIndex = 21;
            this.comboBox_country.FormattingEnabled = true;
            // 
            // checkBox_onlyEmail
            // 
            this.checkBox_onlyEmail.AutoSize = true;
            this.checkBox_onlyEmail.Location = new System.Drawing.Point(435, 60);
            this.checkBox_onlyEmail.Name = "checkBox_onlyEmail";
            this.checkBox_onlyEmail.Size = new System.Drawing.Size(96, 16);
            this.checkBox_onlyEmail.TabIndex = 22;
            this.checkBox_onlyEmail.Text = "只看有邮址的";
            this.checkBox_onlyEmail.UseVisualStyleBackColor = true;
            // 
            // checkBox_date
            // 
            this.checkBox_date.AutoSize = true;
            this.checkBox_date.Location = new System.Drawing.Point(540, 60);
            this.checkBox_date.Name = "checkBox_date";
            this.checkBox_date.Size = new System.Drawing.Size(54, 16);
            this.checkBox_date.TabIndex = 23;
            this.checkBox_date.Text = "日期:";
            this.checkBox_date.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_start
            // 
            this.dateTimePicker_start.Location = new System.Drawing.Point(595, 57);
            this.dateTimePicker_start.Name = "dateTimePicker_start";
            this.dateTimePicker_start.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker_start.TabIndex = 24;
            this.dateTimePicker_start.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label_to
            // 
            this.label_to.AutoSize = true;
            this.label_to.Location = new System.Drawing.Point(702, 62);
            this.label_to.Name = "label_to";
            this.label_to.Size = new System.Drawing.Size(17, 12);
            this.label_to.TabIndex = 25;
            this.label_to.Text = "至";
            // 
            // dateTimePicker_end
            // 
            this.dateTimePicker_end.Location = new System.Drawing.Point(722, 57);
            this.dateTimePicker_end.Name = "dateTimePicker_end";
            this.dateTimePicker_end.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker_end.TabIndex = 26;
            this.dateTimePicker_end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // button_query
            // 
            this.button_query.Location = new System.Drawing.Point(832, 56);
            this.button_query.Name = "button_query";
            this.button_query.Size = new System.Drawing.Size(75, 23);
            this.button_query.TabIndex = 27;
            this.button_query.Text = "查询";
            this.button_query.UseVisualStyleBackColor = true;
            this.button_query.Click += new System.EventHandler(this.button_query_Click);
            // 
            // listView_website
            // 
            this.listView_website.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_website1,
            this.columnHeader_website2,
            this.columnHeader_website3,
            this.columnHeader_website4,
            this.columnHeader_website5,
            this.columnHeader_website6,
            this.columnHeader_website7,
            this.columnHeader_website8});
            this.listView_website.CheckBoxes = true;
            this.listView_website.Location = new System.Drawing.Point(278, 86);
            this.listView_website.Name = "listView_website";
            this.listView_website.Size = new System.Drawing.Size(710, 330);
            this.listView_website.TabIndex = 28;
            this.listView_website.FullRowSelect = true;
            this.listView_website.HideSelection = false;
            this.listView_website.MultiSelect = false;
            this.listView_website.UseCompatibleStateImageBehavior = false;
            this.listView_website.View = System.Windows.Forms.View.Details;
            this.listView_website.ContextMenuStrip = this.contextMenuStrip_website;
            this.listView_website.SelectedIndexChanged += new System.EventHandler(this.listView_website_SelectedIndexChanged);
            // 
            // columnHeader_website1
            // 
            this.columnHeader_website1.Text = "序号";
            this.columnHeader_website1.Width = 50;
            // 
            // columnHeader_website2
            // 
            this.columnHeader_website2.Text = "网址";
            this.columnHeader_website2.Width = 170;
            // 
            // columnHeader_website3
            // 
            this.columnHeader_website3.Text = "标题";
            this.columnHeader_website3.Width = 150;
            // 
            // columnHeader_website4
            // 
            this.columnHeader_website4.Text = "国家";
            this.columnHeader_website4.Width = 50;
            // 
            // columnHeader_website5
            // 
            this.columnHeader_website5.Text = "邮址数";
            this.columnHeader_website5.Width = 50;
            // 
            // columnHeader_website6
            // 
            this.columnHeader_website6.Text = "页面数";
            this.columnHeader_website6.Width = 50;
            // 
            // columnHeader_website7
            // 
            this.columnHeader_website7.Text = "邮址";
            this.columnHeader_website7.Width = 170;
            // 
            // columnHeader_website8
            // 
            this.columnHeader_website8.Text = "时间";
            this.columnHeader_website8.Width = 120;
            // 
            // button_prevPage
            // 
            this.button_prevPage.Location = new System.Drawing.Point(278, 422);
            this.button_prevPage.Name = "button_prevPage";
            this.button_prevPage.Size = new System.Drawing.Size(75, 23);
            this.button_prevPage.TabIndex = 29;
            this.button_prevPage.Text = "上一页";
            this.button_prevPage.UseVisualStyleBackColor = true;
            this.button_prevPage.Click += new System.EventHandler(this.button_prevPage_Click);
            // 
            // button_nextPage
            // 
            this.button_nextPage.Location = new System.Drawing.Point(359, 422);
            this.button_nextPage.Name = "button_nextPage";
            this.button_nextPage.Size = new System.Drawing.Size(75, 23);
            this.button_nextPage.TabIndex = 30;
            this.button_nextPage.Text = "下一页";
            this.button_nextPage.UseVisualStyleBackColor = true;
            this.button_nextPage.Click += new System.EventHandler(this.button_nextPage_Click);
            // 
            // label_page
            // 
            this.label_page.AutoSize = true;
            this.label_page.Location = new System.Drawing.Point(445, 427);
            this.label_page.Name = "label_page";
            this.label_page.Size = new System.Drawing.Size(113, 12);
            this.label_page.TabIndex = 31;
            this.label_page.Text = "第1/1页 共0个网站";
            // 
            // listView_email
            // 
            this.listView_email.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_email1,
            this.columnHeader_email2,
            this.columnHeader_email3});
            this.listView_email.Location = new System.Drawing.Point(278, 451);
            this.listView_email.Name = "listView_email";
            this.listView_email.Size = new System.Drawing.Size(710, 188);
            this.listView_email.TabIndex = 32;
            this.listView_email.FullRowSelect = true;
            this.listView_email.HideSelection = false;
            this.listView_email.MultiSelect = false;
            this.listView_email.UseCompatibleStateImageBehavior = false;
            this.listView_email.View = System.Windows.Forms.View.Details;
            this.listView_email.ContextMenuStrip = this.contextMenuStrip_email;
            // 
            // columnHeader_email1
            // 
            this.columnHeader_email1.Text = "序号";
            this.columnHeader_email1.Width = 45;
            // 
            // columnHeader_email2
            // 
            this.columnHeader_email2.Text = "邮址";
            this.columnHeader_email2.Width = 220;
            // 
            // columnHeader_email3
            // 
            this.columnHeader_email3.Text = "来源页面";
            this.columnHeader_email3.Width = 400;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_state,
            this.toolStripStatusLabel_emailCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 646);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip1.TabIndex = 33;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_state
            // 
            this.toolStripStatusLabel_state.Name = "toolStripStatusLabel_state";
            this.toolStripStatusLabel_state.Size = new System.Drawing.Size(600, 17);
            this.toolStripStatusLabel_state.Text = "就绪";
            // 
            // toolStripStatusLabel_emailCount
            // 
            this.toolStripStatusLabel_emailCount.Name = "toolStripStatusLabel_emailCount";
            this.toolStripStatusLabel_emailCount.Size = new System.Drawing.Size(300, 17);
            this.toolStripStatusLabel_emailCount.Text = "当前关键词邮址:0";
            // 
            // timer_search
            // 
            this.timer_search.Interval = 200;
            this.timer_search.Tick += new System.EventHandler(this.timer_search_Tick);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 668);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.listView_email);
            this.Controls.Add(this.label_page);
            this.Controls.Add(this.button_nextPage);
            this.Controls.Add(this.button_prevPage);
            this.Controls.Add(this.listView_website);
            this.Controls.Add(this.button_query);
            this.Controls.Add(this.dateTimePicker_end);
            this.Controls.Add(this.label_to);
            this.Controls.Add(this.dateTimePicker_start);
            this.Controls.Add(this.checkBox_date);
            this.Controls.Add(this.checkBox_onlyEmail);
            this.Controls.Add(this.comboBox_country);
            this.Controls.Add(this.label_country);
            this.Controls.Add(this.button_stop);
            this.Controls.Add(this.button_pause);
            this.Controls.Add(this.button_search);
            this.Controls.Add(this.groupBox_setting);
            this.Controls.Add(this.groupBox_task);
            this.Controls.Add(this.groupBox_keyword);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VELDATOR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip_keyword.ResumeLayout(false);
            this.contextMenuStrip_task.ResumeLayout(false);
            this.contextMenuStrip_website.ResumeLayout(false);
            this.contextMenuStrip_email.ResumeLayout(false);
            this.groupBox_keyword.ResumeLayout(false);
            this.groupBox_keyword.PerformLayout();
            this.groupBox_task.ResumeLayout(false);
            this.groupBox_task.PerformLayout();
            this.groupBox_setting.ResumeLayout(false);
            this.groupBox_setting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_searchThread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_searchMaxSubUrl)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工具ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 邮件群发ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入待搜网址ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出全部网站ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出勾选网站ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 基础过滤ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 高级过滤ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 邮址黑名单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 网站黑名单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 搜索引擎模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 创建桌面快捷方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 压缩数据库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空数据库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 发送邮址ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开群发软件ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_keyword;
        private System.Windows.Forms.ToolStripMenuItem 删除关键词ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空关键词ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_task;
        private System.Windows.Forms.ToolStripMenuItem 重置任务ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_website;
        private System.Windows.Forms.ToolStripMenuItem 打开网站ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除网站ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 屏蔽网站ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 屏蔽勾选网站ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_email;
        private System.Windows.Forms.ToolStripMenuItem 删除邮址ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 屏蔽邮址ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox_keyword;
        private System.Windows.Forms.GroupBox groupBox_task;
        private System.Windows.Forms.GroupBox groupBox_setting;
        private System.Windows.Forms.TextBox textBox_keyword;
        private System.Windows.Forms.Button button_addKeyword;
        private System.Windows.Forms.ListView listView_keyword;
        private System.Windows.Forms.ColumnHeader columnHeader_keyword1;
        private System.Windows.Forms.ColumnHeader columnHeader_keyword2;
        private System.Windows.Forms.ListView listView_task;
        private System.Windows.Forms.ColumnHeader columnHeader_task1;
        private System.Windows.Forms.ColumnHeader columnHeader_task2;
        private System.Windows.Forms.ColumnHeader columnHeader_task3;
        private System.Windows.Forms.ColumnHeader columnHeader_task4;
        private System.Windows.Forms.ColumnHeader columnHeader_task5;
        private System.Windows.Forms.Label label_searchThread;
        private System.Windows.Forms.NumericUpDown numericUpDown_searchThread;
        private System.Windows.Forms.Label label_searchMaxSubUrl;
        private System.Windows.Forms.NumericUpDown numericUpDown_searchMaxSubUrl;
        private System.Windows.Forms.Label label_searchMode;
        private System.Windows.Forms.ComboBox comboBox_searchMode;
        private System.Windows.Forms.CheckBox checkBox_engineFace;
        private System.Windows.Forms.CheckBox checkBox_autoShutdown;
        private System.Windows.Forms.Button button_saveConfig;
        private System.Windows.Forms.Button button_search;
        private System.Windows.Forms.Button button_pause;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.Label label_country;
        private System.Windows.Forms.ComboBox comboBox_country;
        private System.Windows.Forms.CheckBox checkBox_onlyEmail;
        private System.Windows.Forms.CheckBox checkBox_date;
        private System.Windows.Forms.DateTimePicker dateTimePicker_start;
        private System.Windows.Forms.Label label_to;
        private System.Windows.Forms.DateTimePicker dateTimePicker_end;
        private System.Windows.Forms.Button button_query;
        private System.Windows.Forms.ListView listView_website;
        private System.Windows.Forms.ColumnHeader columnHeader_website1;
        private System.Windows.Forms.ColumnHeader columnHeader_website2;
        private System.Windows.Forms.ColumnHeader columnHeader_website3;
        private System.Windows.Forms.ColumnHeader columnHeader_website4;
        private System.Windows.Forms.ColumnHeader columnHeader_website5;
        private System.Windows.Forms.ColumnHeader columnHeader_website6;
        private System.Windows.Forms.ColumnHeader columnHeader_website7;
        private System.Windows.Forms.ColumnHeader columnHeader_website8;
        private System.Windows.Forms.Button button_prevPage;
        private System.Windows.Forms.Button button_nextPage;
        private System.Windows.Forms.Label label_page;
        private System.Windows.Forms.ListView listView_email;
        private System.Windows.Forms.ColumnHeader columnHeader_email1;
        private System.Windows.Forms.ColumnHeader columnHeader_email2;
        private System.Windows.Forms.ColumnHeader columnHeader_email3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_state;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_emailCount;
        private System.Windows.Forms.Timer timer_search;
    }
}
