/*
 * Shows the user's search-engine templates in a check-box list view and runs every list action
 * against the DataBase store, then updates the rows to match. loadEngineList is the single place
 * rows are built: each row's Name carries the template id, and SubItems[3] carries the status text
 * that the toggle and batch handlers read back. Single-row actions act on the first selected row;
 * batch and backup actions act on checked rows. Batch enable and disable send one comma-joined id
 * string to DataBase, while single actions pass one int id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace VELDATOR
{
    public partial class Form_SearchEngineList : Form
    {
        public Form_SearchEngineList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the columns in code, so the four designer columns are dropped and a fifth
        /// remark column is added. loadEngineList adds only three subitems, so the remark column
        /// stays blank. The list is filled before the check box is synced from Config.
        /// </summary>
        private void Form_EngineList_Load(object sender, EventArgs e)
        {
            listView_engineList.Columns.Clear();
            listView_engineList.Columns.Add("序号");
            listView_engineList.Columns.Add("引擎名称");
            listView_engineList.Columns.Add("区域");
            listView_engineList.Columns.Add("状态");
            listView_engineList.Columns.Add("备注");
            listView_engineList.Columns[1].Width = 200;
            loadEngineList();
            checkBox_onlyShowEnabled.Checked = Config.onlyShowEnabledEngine;

            // The upgrade link is hidden only when RightCode contains the marker string. The
            // custom-template handler below applies the same test to block free users.
            if (Result_UserLogin.RightCode.Contains("moaexpertb") == true)
            {
                linkLabel_ad.Visible = false;
            }
            else
            {
                linkLabel_ad.Visible = true;
            }
        }

        /// <summary>
        /// Reloads from DataBase, filtered by Config.onlyShowEnabledEngine, and numbers the rows
        /// from 1. The position in Text is separate from the id in Name. For example, the third row
        /// shows "3" while its Name may be "17", and every handler uses Name for database calls.
        /// </summary>
        private void loadEngineList()
        {
            listView_engineList.Items.Clear();

            List<calriren_searchengine> tempSearchEngineList = new List<calriren_searchengine>();
            DataBase.searchEngine_read(tempSearchEngineList, Config.onlyShowEnabledEngine);
            for (int i = 0; i < tempSearchEngineList.Count; i++)
            {
                ListViewItem tempItem = new ListViewItem();
                tempItem.Name = tempSearchEngineList[i].id.ToString();
                tempItem.Text = (i + 1).ToString();
                tempItem.SubItems.Add(tempSearchEngineList[i].name);
                tempItem.SubItems.Add(tempSearchEngineList[i].region);
                // Any enabled value above zero counts as enabled. The status words written here
                // are the exact strings that the toggle, batch and context-menu handlers compare
                // against later.
                if (tempSearchEngineList[i].enabled > 0)
                {
                    tempItem.SubItems.Add("可用");
                    tempItem.ForeColor = Color.Black;
                }
                else
                {
                    tempItem.SubItems.Add("禁用");
                    tempItem.ForeColor = Color.Brown;
                }
                listView_engineList.Items.Add(tempItem);
            }
        }

        private void 新建引擎模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_SearchEngineEdit tempForm_SearchEngineEdit = new Form_SearchEngineEdit();
            // Passes 0 where the edit handlers pass a row's id. Unlike the menu-bar handler, this
            // one performs no rights check.
            tempForm_SearchEngineEdit.showMe(0);
        }

        private void 修改引擎模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView_engineList.SelectedItems.Count > 0)
            {
                ListViewItem tempItem = listView_engineList.SelectedItems[0];
                // Name holds the id written by loadEngineList, so parsing succeeds for rows built
                // there. Nothing here reloads the list after the edit form is shown; use refresh
                // to see changes.
                int tempId = int.Parse(tempItem.Name);

                Form_SearchEngineEdit tempForm_SearchEngineEdit = new Form_SearchEngineEdit();
                tempForm_SearchEngineEdit.showMe(tempId);
            }
        }

        private void listView_engineList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does the same thing as the edit menu item: it opens the first selected row by its id.
        /// </summary>
        private void listView_engineList_DoubleClick(object sender, EventArgs e)
        {
            if (listView_engineList.SelectedItems.Count > 0)
            {
                ListViewItem tempItem = listView_engineList.SelectedItems[0];
                int tempId = int.Parse(tempItem.Name);

                Form_SearchEngineEdit tempForm_SearchEngineEdit = new Form_SearchEngineEdit();
                tempForm_SearchEngineEdit.showMe(tempId);
            }
        }

        private void 刷新列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadEngineList();
        }

        //备份引擎模板
        static void searchEnginebackup(List<calriren_searchengine> tempSearchEngineList, string tempFileName)
        {
            // The file starts with a header string. Each template is appended as a backtick
            // followed by name, enabled and codedata tags. For two templates A and B the result is
            // header`<name>A</name><enabled>1</enabled><codedata>…</codedata>`<name>B</name>…. The
            // template text is written exactly as stored.
            StringBuilder builder = new StringBuilder("<VELDATOR引擎备份文件>");

            for (int i = 0; i < tempSearchEngineList.Count; i++)
            {

                builder.Append("`");
                builder.Append("<name>" + tempSearchEngineList[i].name + "</name>");
                builder.Append("<enabled>" + tempSearchEngineList[i].enabled + "</enabled>");
                builder.Append("<codedata>" + tempSearchEngineList[i].text + "</codedata>");
            }

            StaticTools.writeFile(builder.ToString(), tempFileName);
        }

        /// <summary>
        /// Cancelling the dialog returns before anything changes. After a confirmed import the list
        /// is rebuilt so that new rows appear.
        /// </summary>
        private void 导入引擎模板ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog dlgImp = new OpenFileDialog();
            dlgImp.DefaultExt = "calriren";
            dlgImp.Filter = "moa文件(*.calriren)|*.calriren";

            if (dlgImp.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string tempSearchEnginePath = dlgImp.FileName;

            //导入
            DataBase.searchEngine_import(tempSearchEnginePath);
            loadEngineList();
        }

        private void 备份引擎模板ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Collects the checked rows, not the selected one. Each template is re-read from
            // DataBase by id so the full template text is available, because the list itself holds
            // only name, region and status. If no row is checked, no save dialog opens and no file
            // is written.
            List<calriren_searchengine> tempSearchEngineList = new List<calriren_searchengine>();
            for (int i = 0; i < listView_engineList.Items.Count; i++)
            {
                if (listView_engineList.Items[i].Checked == true)
                {
                    calriren_searchengine tempSearchEngine = new calriren_searchengine();
                    tempSearchEngine.id = int.Parse(listView_engineList.Items[i].Name);
                    DataBase.searchEngine_read(tempSearchEngine);
                    tempSearchEngineList.Add(tempSearchEngine);
                }
            }

            if (tempSearchEngineList.Count > 0)
            {
                SaveFileDialog dlgSv = new SaveFileDialog();
                dlgSv.DefaultExt = "calriren";
                dlgSv.Filter = "moa文件(*.calriren)|*.calriren";

                if (dlgSv.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string tempSearchEnginePath = dlgSv.FileName;
                searchEnginebackup(tempSearchEngineList, tempSearchEnginePath);
            }
        }

        private void 新建引擎模板ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Users whose RightCode lacks the marker get a message and no edit form.
            if (Result_UserLogin.RightCode.Contains("moaexpertb") == false)
            {
                MessageBox.Show("您是免费用户，不能使用自定义模板功能");
                return;
            }
            Form_SearchEngineEdit tempForm_SearchEngineEdit = new Form_SearchEngineEdit();
            tempForm_SearchEngineEdit.showMe(0);
        }

        private void 删除引擎模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView_engineList.SelectedItems.Count > 0)
            {
                ListViewItem tempItem = listView_engineList.SelectedItems[0];
                // The name is read before the prompt so the confirmation text can name the
                // template.
                string tempName = tempItem.SubItems[1].Text;
                int tempId = int.Parse(tempItem.Name);
                if (MessageBox.Show("您是否确定删除引擎模板[" + tempName + "]么？", "摩雅软件提醒您", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                DataBase.searchEngine_delete(tempId);
                // The row is removed without reloading, so the remaining row numbers keep a gap.
                // Deleting row 2 of 3 leaves rows numbered 1 and 3 until the next refresh.
                listView_engineList.Items.Remove(tempItem);
            }
        }

        private void 清空所有模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您是要删除所有引擎模板么？", "摩雅软件提醒您", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            // The database is cleared first and then the view, which leaves the list empty without
            // a reload.
            DataBase.searchEngine_clear();
            listView_engineList.Items.Clear();
        }

        private void 批量删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The checked count is taken once, before any rows are removed.
            int tempCount = listView_engineList.CheckedItems.Count;

            if (tempCount > 0)
            {
                if (MessageBox.Show("您是否确定删除这些引擎模板么？", "摩雅软件提醒您", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                for (int i = 0; i < tempCount; i++)
                {
                    // Indexes from the end of CheckedItems because removing a row shrinks that
                    // collection. Walking backward keeps the indices of the rows still to be
                    // visited valid. With 3 checked rows, it reads indices 2, 1 and 0.
                    ListViewItem tempItem = listView_engineList.CheckedItems[tempCount - i - 1];
                    int tempId = int.Parse(tempItem.Name);

                    DataBase.searchEngine_delete(tempId);
                    listView_engineList.Items.Remove(tempItem);
                }
                // Lets the list repaint the removals before the modal message box blocks the UI
                // thread.
                Application.DoEvents();
                MessageBox.Show("删除完成");
            }
        }

        private void 全部勾选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tempCount = listView_engineList.Items.Count;

            if (tempCount > 0)
            {
                for (int i = 0; i < tempCount; i++)
                {
                    // Sets every row's check box, which feeds the batch actions and backup.
                    listView_engineList.Items[i].Checked = true;
                }
            }
        }

        private void 下载引擎模板ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Deletes the cached template file so that it can be fetched again on the next start.
            // If the file is missing, nothing happens and no message is shown.
            if (File.Exists("tempEngineTemplet\\tempEngineTemplet20150624.calriren"))
            {
                File.Delete("tempEngineTemplet\\tempEngineTemplet20150624.calriren");
                MessageBox.Show("引擎模板已重置，请重启软件以下载模板");
            }
        }

        private void 禁用引擎模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView_engineList.SelectedItems.Count > 0)
            {
                ListViewItem tempItem = listView_engineList.SelectedItems[0];
                // Toggles based on the status text shown in the row. It updates the text and
                // colour first, then writes 0 or 1 for that single id.
                if (tempItem.SubItems[3].Text.Equals("可用") == true)
                {
                    tempItem.SubItems[3].Text = "禁用";
                    tempItem.ForeColor = Color.Brown;
                    DataBase.searchEngine_setEnabled(int.Parse(tempItem.Name), 0);
                }
                else
                {
                    tempItem.SubItems[3].Text = "可用";
                    tempItem.ForeColor = Color.Black;
                    DataBase.searchEngine_setEnabled(int.Parse(tempItem.Name), 1);
                }
            }
        }

        private void 全部反选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tempCount = listView_engineList.Items.Count;

            if (tempCount > 0)
            {
                for (int i = 0; i < tempCount; i++)
                {
                    // Clears every row's check box.
                    listView_engineList.Items[i].Checked = false;
                }
            }
        }

        private void 批量启用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tempCount = listView_engineList.CheckedItems.Count;
            // Builds one comma-joined id string from the checked rows that show the disabled
            // status and skips rows that are already enabled. For example, checked ids 4
            // (disabled), 7 (enabled) and 9 (disabled) give "4,9". Rows are relabelled inside the
            // loop, before the single DataBase call.
            string tempEngineIds = "";
            int tempEngineIdsCount = 0;

            if (tempCount > 0)
            {
                for (int i = 0; i < tempCount; i++)
                {
                    ListViewItem tempItem = listView_engineList.CheckedItems[i];
                    if (tempItem.SubItems[3].Text.Equals("禁用") == true)
                    {
                        if (tempEngineIdsCount == 0)
                        {
                            tempEngineIds = tempItem.Name;
                        }
                        else
                        {
                            tempEngineIds = tempEngineIds + "," + tempItem.Name;
                        }
                        tempItem.SubItems[3].Text = "可用";
                        tempItem.ForeColor = Color.Black;
                        tempEngineIdsCount++;
                    }
                }

                // If every checked row was already enabled, the database call is skipped.
                if (tempEngineIdsCount > 0)
                {
                    DataBase.searchEngine_setEnabled(tempEngineIds, 1);
                }
            }
        }

        private void checkBox_onlyShowEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Only stores the setting. The rows are filtered the next time loadEngineList runs,
            // for example after a refresh.
            Config.onlyShowEnabledEngine = checkBox_onlyShowEnabled.Checked;
        }

        /// <summary>
        /// Relabels the single toggle item to disable or enable so it matches the selected row's
        /// status. With no selection, the item keeps its previous text.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (listView_engineList.SelectedItems.Count > 0)
            {
                ListViewItem tempItem = listView_engineList.SelectedItems[0];
                if (tempItem.SubItems[3].Text.Equals("可用") == true)
                {
                    禁用引擎模板ToolStripMenuItem.Text = "禁用引擎";
                }
                else
                {
                    禁用引擎模板ToolStripMenuItem.Text = "启用引擎";
                }
            }
        }

        private void 批量禁用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tempCount = listView_engineList.CheckedItems.Count;
            string tempEngineIds = "";
            int tempEngineIdsCount = 0;

            if (tempCount > 0)
            {
                for (int i = 0; i < tempCount; i++)
                {
                    // Mirrors the batch-enable loop: only rows showing the enabled status are
                    // collected and relabelled. For example, checked ids 2 (enabled) and 5
                    // (disabled) give "2".
                    ListViewItem tempItem = listView_engineList.CheckedItems[i];
                    if (tempItem.SubItems[3].Text.Equals("可用") == true)
                    {
                        if (tempEngineIdsCount == 0)
                        {
                            tempEngineIds = tempItem.Name;
                        }
                        else
                        {
                            tempEngineIds = tempEngineIds + "," + tempItem.Name;
                        }
                        tempItem.SubItems[3].Text = "禁用";
                        tempItem.ForeColor = Color.Brown;
                        tempEngineIdsCount++;
                    }
                }

                if (tempEngineIdsCount > 0)
                {
                    DataBase.searchEngine_setEnabled(tempEngineIds, 0);
                }
            }
        }

        /// <summary>
        /// Joins the ids of every checked row, such as "3,8", and deletes them with one DataBase
        /// call. The full reload that follows renumbers the rows with no gaps.
        /// </summary>
        private void 批量删除ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            int tempCount = listView_engineList.CheckedItems.Count;
            string tempEngineIds = "";
            int tempEngineIdsCount = 0;

            if (tempCount > 0)
            {
                for (int i = 0; i < tempCount; i++)
                {
                    ListViewItem tempItem = listView_engineList.CheckedItems[i];
                    if (tempEngineIdsCount == 0)
                    {
                        tempEngineIds = tempItem.Name;
                    }
                    else
                    {
                        tempEngineIds = tempEngineIds + "," + tempItem.Name;
                    }
                    tempEngineIdsCount++;
                }

                if (tempEngineIdsCount > 0)
                {
                    DataBase.searchEngine_delete(tempEngineIds);
                    loadEngineList();
                }
            }
        }

        private void 文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 关闭窗体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes only this window.
            this.Close();
        }

        /// <summary>
        /// Opens a fixed help page through StaticTools.openWebsite.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StaticTools.openWebsite("http://note.youdao.com/share/?id=03ae6cc9cc36f294eb083680be1e7f03&type=note");
        }

        /// <summary>
        /// Handles the upgrade link, which the Load handler shows only to users without the marker.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StaticTools.openWebsite("http://www.alvolio.com.cn");
        }
    }
}
