/*
 * Runs a window that lists blacklisted websites and keeps the list view in step with the DataBase
 * table. Each row's Name holds the database id returned on insert or read, and remove calls send
 * that id back to DataBase. Adding one URL and importing from a text file both go through
 * insertBlockWebsite, which checks, stores and shows each entry. The first load waits for timer1's
 * first tick after Load, and backup writes the visible rows in the same line format that import
 * reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace VELDATOR
{
    public partial class Form_WebsiteBlockList : Form
    {
        /// <summary>
        /// Keeps the window title captured on Load, so the import loop can restore it after using
        /// the title to show progress.
        /// </summary>
        private string myFormName = "";

        public Form_WebsiteBlockList()
        {
            InitializeComponent();
        }


        private void 导入ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 刷新列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the whole view from the database, which also renumbers the sequence column.
            loadWebsiteList();
        }


        /// <summary>
        /// 添加一个要阻止的网站地址
        /// </summary>
        private void button_insertwebsite_Click(object sender, EventArgs e)
        {
            int tempResult = insertBlockWebsite(textBox_website.Text);
            // The box is cleared only on success, so a rejected entry stays for the user to
            // correct.
            if (tempResult > 0) { textBox_website.Text = ""; }
        }
        /// <summary>
        /// 插入一个新网址
        /// </summary>
        /// <param name="tempUrl"></param>
        /// <returns></returns>
        private int insertBlockWebsite(string tempUrl)
        {
            tempUrl = tempUrl.Trim();
            if (tempUrl.EndsWith("/")) { tempUrl = tempUrl.Substring(0, tempUrl.Length - 1); }
            // The entry must contain a dot and also pass StaticTools.isUrl, otherwise nothing is
            // stored and 0 is returned.
            if (tempUrl.Contains(".") && StaticTools.isUrl(tempUrl))
            {
                // A positive result is taken as the new row's id; zero or less means nothing is
                // added to the view.
                int result = DataBase.website_BlockInsert(tempUrl);
                if (result > 0)
                {
                    ListViewItem tempLvi = new ListViewItem();
                    // The id is kept in Name so single and batch removal can pass it back to
                    // DataBase.
                    tempLvi.Name = result.ToString();
                    // The sequence number is the row count plus one, so with 4 rows the new row
                    // shows 5.
                    tempLvi.Text = (listView_website.Items.Count + 1).ToString();
                    tempLvi.SubItems.Add(tempUrl);
                    listView_website.Items.Add(tempLvi);
                    // Returns 1 rather than the id so that callers such as the import loop can add
                    // up successes.
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// 在浏览器中打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 在浏览器中打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView_website.SelectedItems.Count > 0)
            {
                var tempLvi = listView_website.SelectedItems[0];
                // Only the first selected row is used, and its URL is read from the second column.
                StaticTools.openWebsite(tempLvi.SubItems[1].Text);
            }
        }

        private void 从阻止列表移除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView_website.SelectedItems.Count > 0)
            {
                var tempLvi = listView_website.SelectedItems[0];
                if (MessageBox.Show("您确定要将网址" + tempLvi.SubItems[1].Text + "从黑名单中移除么?", "摩雅软件提醒您", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Name holds the id as a string, so it is parsed back to an int for DataBase.
                    DataBase.website_BlockRemove(int.Parse(tempLvi.Name));
                    listView_website.Items.Remove(tempLvi);
                    loadWebsiteList();
                }
            }
        }

        private void 全部勾选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tempCount = listView_website.Items.Count;
            for (int i = 0; i < tempCount; i++)
            {
                listView_website.Items[i].Checked = true;
            }

        }

        private void 全部反选ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            int tempCount = listView_website.Items.Count;
            for (int i = 0; i < tempCount; i++)
            {
                listView_website.Items[i].Checked = false;
            }
        }

        private void 批量移除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tempCount = listView_website.CheckedItems.Count;
            if (tempCount > 0)
            {
                string tempIds = "";
                for (int i = 0; i < tempCount; i++)
                {
                    // Joins the checked rows' ids with commas, so ids 3, 7 and 9 give "3,7,9".
                    if (i == 0) { tempIds = listView_website.CheckedItems[i].Name; }
                    else
                    {
                        tempIds = tempIds + "," + listView_website.CheckedItems[i].Name;
                    }
                }
                DataBase.website_BlockRemove(tempIds);
                loadWebsiteList();
            }
        }

        private void 清空列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 载入黑名单列表
        /// </summary>
        private void loadWebsiteList()
        {
            List<calriren_website> tempList = new List<calriren_website>();
            // DataBase fills the list that is passed in, and the view is cleared only after that
            // call returns.
            DataBase.website_BlockListRead(tempList);
            listView_website.Items.Clear();
            int aCount = tempList.Count;
            for (int i = 0; i < aCount; i++)
            {
                ListViewItem tempLvi = new ListViewItem();
                // The number is taken from the running count, so rows are numbered 1, 2, 3 in the
                // order they were read.
                tempLvi.Text = (listView_website.Items.Count + 1).ToString();
                tempLvi.Name = tempList[i].id.ToString();
                tempLvi.SubItems.Add(tempList[i].homepage);
                listView_website.Items.Add(tempLvi);

            }
        }

        private void textBox_tip_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void textBox_tip_Click(object sender, EventArgs e)
        {
            textBox_tip.Visible = false;
            textBox_website.Focus();
        }

        private void Form_WebsiteBlockList_Load(object sender, EventArgs e)
        {
            // The first load is deferred to the timer's first tick, so Load returns before the
            // list is filled.
            timer1.Enabled = true;
            myFormName = this.Text;
        }



        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is switched off before loading, so the list loads only once.
            timer1.Enabled = false;
            //同步线程中载入黑名单列表，以防止卡顿
            loadWebsiteList();

        }

        private void 导入格式说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tempStr = "使用txt文本文件，一行一个网址，网址必须完整 例如：\r\n\r\n" +
                "   http://www.vendor-site.example\r\n" +
                "   http://www.sina.com.cn\r\n" +
                "   http://www.weibo.com\r\n\r\n"+
                "更多问题咨询QQ:100000000";
            MessageBox.Show(tempStr, "导入文件格式说明");
        }

        private void 备份阻止列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item stays disabled until the backup ends or the dialog is cancelled.
            备份阻止列表ToolStripMenuItem.Enabled = false;
            SaveFileDialog s = new SaveFileDialog();
            s.DefaultExt = "txt";
            s.Filter = "TXT文件(*.txt)|*.txt";
            if (s.ShowDialog() != DialogResult.OK) { 备份阻止列表ToolStripMenuItem.Enabled = true; return; }
            string tempFile = s.FileName;

            int tempTotal = listView_website.Items.Count;
            // The file starts with a header line, and each URL then follows on its own
            // CRLF-separated line.
            StringBuilder tempSb = new StringBuilder("<MOA网址黑名单备份文件>");
            for (int i = 0; i < tempTotal; i++)
            {
                tempSb.Append("\r\n" + listView_website.Items[i].SubItems[1].Text);
            }
            StaticTools.writeFile(tempSb.ToString(), tempFile);
            备份阻止列表ToolStripMenuItem.Enabled = true;
            MessageBox.Show("成功备份记录" + tempTotal + "条");
        }

        private void 导入阻止列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disabled during the import because DoEvents in the loop could otherwise let the user
            // start a second one.
            导入阻止列表ToolStripMenuItem.Enabled = false;
            OpenFileDialog o = new OpenFileDialog();
            o.DefaultExt = "txt";
            o.Filter = "TXT文件(*.txt)|*.txt";
            if (o.ShowDialog() != DialogResult.OK) { 导入阻止列表ToolStripMenuItem.Enabled = true; return; }
            string tempFile = o.FileName;
            string tempStr = StaticTools.readFile(tempFile);
            // CRLF line breaks are turned into backticks, and the text is then split on that
            // character to get one entry per line.
            tempStr = tempStr.Replace("\r\n", "`");
            string[] tempArray = tempStr.Split('`');

            int tempSuccessCount = 0;

            int tempTotal = tempArray.Length;
            for (int i = 0; i < tempTotal; i++)
            {
                // Shows progress in the title, such as "0/120" for the first of 120 lines.
                this.Text = i + "/" + tempTotal;
                // Each line goes through the same checks as a manual add, so the backup header,
                // which has no dot, is rejected and not counted.
                int tempResult = insertBlockWebsite(tempArray[i]);
                tempSuccessCount = tempSuccessCount + tempResult;
                // Lets the window repaint and show the progress title between inserts.
                Application.DoEvents();
            }
            导入阻止列表ToolStripMenuItem.Enabled = true;
            // Restores the title captured in Form_WebsiteBlockList_Load.
            this.Text = myFormName;
            MessageBox.Show("成功导入记录" + tempSuccessCount + "条");
        }

        private void 关闭窗体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 清空阻止列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tempStr = "您确定要清空阻止列表么？\r\n\r\n本操作将清空列表中的所有内容并不可恢复";
            // Any answer except Cancel goes on to clear the list.
            if (MessageBox.Show(tempStr, "警告", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            // Empties the database first, then the view.
            DataBase.website_BlockListClear();
            listView_website.Items.Clear();
        }

    }
}
