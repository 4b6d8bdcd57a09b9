/*
 * Shows eight site-category filter flags from Config as checkboxes and writes them back only when
 * OK is clicked. Cancel or closing the window leaves Config unchanged.
 */
using System;
using System.Windows.Forms;

namespace VELDATOR
{
    public partial class Form_basicWebFilter : Form
    {
        public Form_basicWebFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load, after InitializeComponent has created the boxes, so each box starts from
        /// the current Config value.
        /// </summary>
        private void Form_basicWebFilter_Load(object sender, EventArgs e)
        {
            checkBox_B2B.Checked = Config.basicFilterB2B;
            checkBox_BBS.Checked = Config.basicFilterBBS;
            checkBox_china.Checked = Config.basicFilterChina;
            checkBox_News.Checked = Config.basicFilterNews;
            checkBox_Org.Checked = Config.basicFilterOrg;
            checkBox_Others.Checked = Config.basicFilterOthers;

            checkBox_SE.Checked = Config.basicFilterSE;
            checkBox_Video.Checked = Config.basicFilterVideo;

        }

        private void button_ok_Click(object sender, EventArgs e)
        {


            // Each box maps to one Config flag. A new box needs a matching line here and in the
            // Load handler, or its state is never saved or shown.
            Config.basicFilterB2B = checkBox_B2B.Checked;
            Config.basicFilterChina = checkBox_china.Checked;
            Config.basicFilterNews = checkBox_News.Checked;
            Config.basicFilterOrg = checkBox_Org.Checked;
            Config.basicFilterSE = checkBox_SE.Checked;
            Config.basicFilterVideo = checkBox_Video.Checked;
            Config.basicFilterBBS = checkBox_BBS.Checked;
            Config.basicFilterOthers = checkBox_Others.Checked;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closes without writing to Config, so any box changes are discarded.
            this.Close();
        }
    }
}
