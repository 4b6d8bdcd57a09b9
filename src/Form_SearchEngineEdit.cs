/*
 * Edits one search-engine template: its name, region, search url with {keyword}, next-page link
 * text and the four regular expressions (result addresses A and B, last page, captcha page).
 * showMe(0) opens it empty for a new template, showMe(id) fills it from DataBase. Save refuses an
 * empty name or url; otherwise it packs the fields with saveToText and stores them through
 * searchEngine_insertEx, which edits the template with that id or name, or inserts a new one.
 */
using System;
using System.Windows.Forms;

namespace VELDATOR
{
    public partial class Form_SearchEngineEdit : Form
    {
        /// <summary>
        /// 正在编辑的引擎模板
        /// </summary>
        private calriren_searchengine mySearchEngine = new calriren_searchengine();

        public Form_SearchEngineEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示编辑窗体 0为新建
        /// </summary>
        public void showMe(int tempId)
        {
            mySearchEngine = new calriren_searchengine();
            if (tempId > 0)
            {
                mySearchEngine.id = tempId;
                DataBase.searchEngine_read(mySearchEngine);
                this.Text = "修改引擎模板";
            }
            textBox_name.Text = mySearchEngine.name;
            textBox_region.Text = mySearchEngine.region;
            textBox_url.Text = mySearchEngine.url;
            textBox_nextPageLabel.Text = mySearchEngine.nextPageLabel;
            textBox_regularUrlA.Text = mySearchEngine.regularUrlA;
            textBox_regularUrlB.Text = mySearchEngine.regularUrlB;
            textBox_regularEnd.Text = mySearchEngine.regularEnd;
            textBox_regularVcode.Text = mySearchEngine.regularVcode;
            this.Show();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            if (textBox_name.Text.Trim().Length < 1 || textBox_url.Text.Trim().Length < 1)
            {
                MessageBox.Show("引擎名称和搜索网址不能为空");
                return;
            }
            mySearchEngine.name = textBox_name.Text.Trim();
            mySearchEngine.region = textBox_region.Text.Trim();
            mySearchEngine.url = textBox_url.Text.Trim();
            mySearchEngine.nextPageLabel = textBox_nextPageLabel.Text.Trim();
            mySearchEngine.regularUrlA = textBox_regularUrlA.Text.Trim();
            mySearchEngine.regularUrlB = textBox_regularUrlB.Text.Trim();
            mySearchEngine.regularEnd = textBox_regularEnd.Text.Trim();
            mySearchEngine.regularVcode = textBox_regularVcode.Text.Trim();
            mySearchEngine.saveToText();
            DataBase.searchEngine_insertEx(mySearchEngine);
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
