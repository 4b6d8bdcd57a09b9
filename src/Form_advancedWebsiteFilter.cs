/*
 * Loads five stored keyword strings into text boxes when the window opens: four from
 * AdvancedWebsiteFilter and one from EmailFilter. Each tab's save menu item writes only its own
 * box back through the matching setter and confirms with a message box. The cache tab works on its
 * own: it fills listView_urlad from DataBase on request. Its open, delete and clear actions work
 * only on rows already shown, so the list must be loaded first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VELDATOR
{
    public partial class Form_advancedWebsiteFilter : Form
    {
        public Form_advancedWebsiteFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once on Load, so the boxes show the stored values before any save writes them back.
        /// </summary>
        private void Form_filter_Load(object sender, EventArgs e)
        {
            //载入 -高级过滤 的设置
            this.textBox_country.Text =  AdvancedWebsiteFilter.getCountryKeyword();
            this.textBox_desc1.Text =  AdvancedWebsiteFilter.getDesc1Keyword();
            this.textBox_title.Text =  AdvancedWebsiteFilter.getTitleKeyword();
            this.textBox_url.Text =  AdvancedWebsiteFilter.getUrlKeyword();
            //邮箱过滤
            this.textBox_email.Text = EmailFilter.getEmailKeyword();
        }

        private void tabPage_body_Click(object sender, EventArgs e)
        {

        }

        private void menuStripCountry_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void 国家保存修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //保存高级过滤的国家过滤
            AdvancedWebsiteFilter.setCountryKeyword(textBox_country.Text);
            MessageBox.Show("国家过滤设置保存成功");
        }

        private void 网址保存修改ToolStripMenuItem1_Click(object sender, EventArgs e)
         {
            //保存高级过滤的网址过滤
            AdvancedWebsiteFilter.setUrlKeyword(textBox_url.Text);
            MessageBox.Show("网址过滤设置保存成功");
        }

        private void 标题保存修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //保存高级过滤的标题过滤
            AdvancedWebsiteFilter.setTitleKeyword(textBox_title.Text);
            MessageBox.Show("标题过滤设置保存成功");
        }

        private void 描述保存修改ToolStripMenuItem1_Click(object sender, EventArgs e)
        {            
            //高级过滤的描述过滤
            AdvancedWebsiteFilter.setDesc1Keyword(textBox_desc1.Text);
            MessageBox.Show("描述过滤设置保存成功");
        }

        private void 保存修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //保存邮箱过滤设置
            EmailFilter.setEmailKeyword(textBox_email.Text);
            MessageBox.Show("邮址过滤设置保存成功");
        }

        private void textBox_email_TextChanged(object sender, EventArgs e)
        {

        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            StaticTools.openWebsite("http://note.youdao.com/share/?id=f1532e8c37fad874961de2d1f104459d&type=note");

        }

        /// <summary>
        /// The list is emptied first so that loading twice doesn't duplicate rows. adfilturl_read
        /// fills the list passed to it.
        /// </summary>
        private void 下载缓存表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listView_urlad.Items.Clear();
            List<calriren_adfilturl> tempAdList = new List<calriren_adfilturl>();
            DataBase.adfilturl_read(tempAdList);
            foreach(calriren_adfilturl tempAd in tempAdList)
            {
                showAdToListView(tempAd);
                // DoEvents lets the window repaint and take input between rows while a long table
                // is added.
                Application.DoEvents();
            }
        }

        private void showAdToListView(calriren_adfilturl tempAd)
        {
          ListViewItem item =  new ListViewItem();
          // Name keeps the record id and Text the row number. Subitem 1 holds the URL, which the
          // open and delete handlers read back.
          item.Name = tempAd.id.ToString();
          // The number is the count before adding, plus one. With 2 rows already shown, the new
          // row shows 3.
          item.Text = (this.listView_urlad.Items.Count + 1).ToString();
          item.SubItems.Add(tempAd.url);
          item.SubItems.Add(tempAd.logtime.ToString());
          this.listView_urlad.Items.Add(item);
        }



        private void listView_urlad_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void 清空缓存表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The table is cleared only when the list has rows, so an unloaded or empty list only
            // shows a prompt.
            if (this.listView_urlad.Items.Count > 0)
            {
                DataBase.adfilturl_clear();
                listView_urlad.Items.Clear();
            }else
            {
                MessageBox.Show("请先下载缓存表");
                return;
            }
        }

        private void 打开网页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView_urlad.SelectedItems.Count > 0)
            {
                ListViewItem item = listView_urlad.SelectedItems[0];
                // Only the first selected row is opened, using its URL subitem.
                StaticTools.openWebsite(item.SubItems[1].Text);
            }
        }

        private void 使用说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
                StaticTools.openWebsite("http://note.youdao.com/share/?id=0acb0c8b40f55cd30a8a3ed2cd9fd3ac&type=note");
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView_urlad.SelectedItems.Count > 0)
            {
                ListViewItem item = listView_urlad.SelectedItems[0];
                // The database row is deleted by its URL text rather than the id kept in Name. The
                // list row is removed after that call.
                DataBase.adfilturl_delete(item.SubItems[1].Text);

             this.listView_urlad.Items.Remove(item);
            }
        }

    }
}
