/*
 * Manages the blocklist window, with a database as the store and the list view as a mirror of it.
 * Each row keeps the database id in its Name, a 1-based sequence number in its Text, and the
 * address in its second column. Every remove path reads those ids back from the rows. The list is
 * filled by loadEmailList, which first runs on the timer's first tick after Load. Adding one
 * address and importing a file both go through insertBlockEmail, which writes to the database and
 * then appends a row. Backup reads addresses from the rows, not from the database.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace VELDATOR
{
    public partial class Form_EmailBlockList : Form
    {
        /// <summary>
        /// Holds the title captured in Load, so the import can put it back after using the title
        /// bar for progress.
        /// </summary>
        string myFormName;
        public Form_EmailBlockList()
        {
            InitializeComponent();
        }

        private void Form_blackList_Load(object sender, EventArgs e)
        {
            // The list is filled on the first timer tick rather than here, so Load returns before
            // the database is read.
            timer1.Enabled = true;
            myFormName = this.Text;
        }
        /// <summary>
        /// Rebuilds every row from the database. The sequence numbers restart at 1 each time, so
        /// three records give rows "1", "2" and "3".
        /// </summary>
        private void loadEmailList()
        {
            List<calriren_blockemail> blockemails = new List<calriren_blockemail>();
            listView_Email.Items.Clear();
            // blockemail_read fills the list and returns a count, and the rows are added only when
            // that count is positive.
            if (DataBase.blockemail_read(blockemails) > 0)
            {
                for (int i = 0; i < blockemails.Count; i++)
                {
                    ListViewItem lvItem = new ListViewItem();
                    lvItem.Name = blockemails[i].id.ToString();
                    lvItem.Text = (listView_Email.Items.Count + 1).ToString();
                    lvItem.SubItems.Add(blockemails[i].name);

                    listView_Email.Items.Add(lvItem);
                }
            }
        }
        /// <summary>
        /// Clears every check mark, whatever its state was.
        /// </summary>
        private void 全部反选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int itemcount = listView_Email.Items.Count;
            for (int i = 0; i < itemcount; i++)
            {
                listView_Email.Items[i].Checked = false;
            }
        }
        private void 批量移除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int CheckedItemCount = listView_Email.CheckedItems.Count;
            if (CheckedItemCount > 0)
            {
                string ids = "";
                // Joins the checked rows' database ids with commas, for example "3,7,12". The list
                // is then reloaded, so the remaining rows are renumbered.
                for (int i = 0; i < CheckedItemCount; i++)
                {
                    if (i == 0) ids = listView_Email.CheckedItems[i].Name;
                    else ids += "," + listView_Email.CheckedItems[i].Name;
                }
                DataBase.blockemail_remove(ids);
                loadEmailList();
            }
        }

        private void 从黑名单移除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (listView_Email.SelectedItems.Count > 0)
            {
                ListViewItem lvItem = listView_Email.SelectedItems[0];
                calriren_blockemail blockemail = new calriren_blockemail();
                // The row's Name is the database id set when the row was built, so it parses back
                // to the record key.
                blockemail.id = Int32.Parse(lvItem.Name);
                blockemail.name = lvItem.SubItems[1].Text;
                DataBase.blockemail_remove(blockemail);
                listView_Email.Items.Remove(lvItem);
                loadEmailList();
            }
        }
        private void 全部勾选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int itemcount = listView_Email.Items.Count;
            for (int i = 0; i < itemcount; i++)
            {
                listView_Email.Items[i].Checked = true;
            }
        }

        private void 清空黑名单ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
        }

        private void 刷新列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadEmailList();
        }

        /// <summary>
        /// The box is cleared only when insertBlockEmail reports success, so an invalid address
        /// stays there to be edited.
        /// </summary>
        private void button_insertEmail_Click(object sender, EventArgs e)
        {
            if (insertBlockEmail(textBox_Email.Text)>0)
            {
                textBox_Email.Text = "";
            }
        }
        /// <summary>
        /// 返回值 1成功 0不成功
        /// </summary>
        private int insertBlockEmail(string tempBlockEmailName)
        {
            // The address is trimmed before the check and the insert, so padded lines from an
            // imported file still match.
            tempBlockEmailName = tempBlockEmailName.Trim();
            if (StaticTools.isEmail(tempBlockEmailName))
            {
                int id = DataBase.blockemail_insert(tempBlockEmailName, 0);
                // A positive id means the insert succeeded. The new row is numbered from the
                // current row count, so with four rows it gets "5".
                if (id > 0)
                {
                    ListViewItem lvItem = new ListViewItem();
                    lvItem.Name = id.ToString();
                    lvItem.Text = (listView_Email.Items.Count + 1).ToString();
                    lvItem.SubItems.Add(tempBlockEmailName);
                    listView_Email.Items.Add(lvItem);
                    // Returning 1 or 0 lets the import total its successes by adding up the return
                    // values.
                    return 1;
                }
            }
            return 0;
        }
        private void textBox_tip_Click(object sender, EventArgs e)
        {
            // The tip box is drawn over the input box as a hint, and a click hides it and hands
            // focus to the real input.
            textBox_tip.Visible = false;
            textBox_Email.Focus();
        }

        private void textBox_Email_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_tip_TextChanged(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is turned off before loading, so the list is loaded once only.
            timer1.Enabled = false;
            loadEmailList();
        }

        private void listView_Email_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void 导入格式说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tip = "使用txt文本文件，一行一个邮址，邮址必须完整除@外不得含有任何标点 例如：\r\n\r\n   info@sample.example\r\n   user01@mail.example\r\n   someone@mail.example\r\n\r\n更多问题咨询QQ:10000000";
            MessageBox.Show(tip, "导入文件格式说明");
        }

        private void 导入阻止列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item is disabled for the whole import, because DoEvents in the loop lets
            // new clicks be processed.
            this.导入阻止列表ToolStripMenuItem.Enabled = false;

            OpenFileDialog OpenDialog = new OpenFileDialog();
            OpenDialog.DefaultExt = "txt";
            OpenDialog.Filter = "TXT文件(*.txt)|*.txt";
            if (OpenDialog.ShowDialog() != DialogResult.OK)
            {
                this.导入阻止列表ToolStripMenuItem.Enabled = true;
                return;
            }
            string fileName = OpenDialog.FileName;
            string tempString = StaticTools.readFile(fileName);

            // Lines are split at CRLF by first mapping each pair to a backtick. Blank lines and
            // lines that fail the address check add 0 to the count.
            tempString = tempString.Replace("\r\n", "`");
            string[] lines = tempString.Split('`');
            int count = 0;
            int len = lines.Length;
            for (int i = 0; i < len; i++)
            {
                // Shows progress in the title bar, for example "0/250" on the first line of a
                // 250-line file.
                this.Text = i + "/" + len;
                count += insertBlockEmail(lines[i]);
                Application.DoEvents();
            }
            this.导入阻止列表ToolStripMenuItem.Enabled = true;
            this.Text = this.myFormName;
            MessageBox.Show("成功导入记录" + count + "条");
        }

        private void 备份阻止列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.备份阻止列表ToolStripMenuItem.Enabled = false;
            SaveFileDialog SaveDialog = new SaveFileDialog();
            SaveDialog.DefaultExt = "txt";
            SaveDialog.Filter = "TXT文件(*.txt)|*.txt";
            if (SaveDialog.ShowDialog() != DialogResult.OK)
            {
                this.备份阻止列表ToolStripMenuItem.Enabled = true;
                return;
            }
            string fileName = SaveDialog.FileName;
            int itemcount = listView_Email.Items.Count;
            // Writes a header line first, then each address on its own line after a CRLF, so the
            // file ends without a trailing newline.
            System.Text.StringBuilder stb = new System.Text.StringBuilder("<MOA邮件地址黑名单备份文件>");
            for (int i = 0; i < itemcount; i++)
            {
                stb.Append("\r\n" + listView_Email.Items[i].SubItems[1].Text);
            }
            StaticTools.writeFile(stb.ToString(), fileName);
            this.备份阻止列表ToolStripMenuItem.Enabled = true;
            MessageBox.Show("成功备份记录" + itemcount + "条");
        }

        private void 关闭窗体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 清空阻止列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tip = "您确定要清空阻止列表么？\r\n\r\n本操作将清空列表中的所有内容并不可恢复";
            // Returns on Cancel. On OK, the database is cleared before the rows are.
            if (MessageBox.Show(tip, "警告", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            DataBase.blockemail_clear();
            this.listView_Email.Items.Clear();
        }
    }
}
