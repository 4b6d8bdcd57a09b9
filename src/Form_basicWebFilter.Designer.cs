using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELDATOR
{
    partial class Form_basicWebFilter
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
            this.groupBox_basicFilter = new System.Windows.Forms.GroupBox();
            this.checkBox_Others = new System.Windows.Forms.CheckBox();
            this.checkBox_SE = new System.Windows.Forms.CheckBox();
            this.checkBox_BBS = new System.Windows.Forms.CheckBox();
            this.checkBox_Video = new System.Windows.Forms.CheckBox();
            this.checkBox_News = new System.Windows.Forms.CheckBox();
            this.checkBox_B2B = new System.Windows.Forms.CheckBox();
            this.checkBox_Org = new System.Windows.Forms.CheckBox();
            this.checkBox_china = new System.Windows.Forms.CheckBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox_basicFilter.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_basicFilter
            // 
            this.groupBox_basicFilter.Controls.Add(this.checkBox_Others);
            this.groupBox_basicFilter.Controls.Add(this.checkBox_SE);
            this.groupBox_basicFilter.Controls.Add(this.checkBox_BBS);
            this.groupBox_basicFilter.Controls.Add(this.checkBox_Video);
            this.groupBox_basicFilter.Controls.Add(this.checkBox_News);
            this.groupBox_basicFilter.Controls.Add(this.checkBox_B2B);
            this.groupBox_basicFilter.Controls.Add(this.checkBox_Org);
            this.groupBox_basicFilter.Controls.Add(this.checkBox_china);
            this.groupBox_basicFilter.Location = new System.Drawing.Point(12, 12);
            this.groupBox_basicFilter.Name = "groupBox_basicFilter";
            this.groupBox_basicFilter.Size = new System.Drawing.Size(309, 201);
            this.groupBox_basicFilter.TabIndex = 28;
            this.groupBox_basicFilter.TabStop = false;
            this.groupBox_basicFilter.Text = "基础过滤设置(以下诸项建议全部勾选)";
            // 
            // checkBox_Others
            // 
            this.checkBox_Others.AutoSize = true;
            this.checkBox_Others.Location = new System.Drawing.Point(20, 174);
            this.checkBox_Others.Name = "checkBox_Others";
            this.checkBox_Others.Size = new System.Drawing.Size(186, 16);
            this.checkBox_Others.TabIndex = 7;
            this.checkBox_Others.Text = "过滤其它类网站(维基百科等）";
            this.checkBox_Others.UseVisualStyleBackColor = true;
            // 
            // checkBox_SE
            // 
            this.checkBox_SE.AutoSize = true;
            this.checkBox_SE.Location = new System.Drawing.Point(20, 152);
            this.checkBox_SE.Name = "checkBox_SE";
            this.checkBox_SE.Size = new System.Drawing.Size(246, 16);
            this.checkBox_SE.TabIndex = 6;
            this.checkBox_SE.Text = "过滤搜索引擎网站(yahoo,google,bing等)";
            this.checkBox_SE.UseVisualStyleBackColor = true;
            // 
            // checkBox_BBS
            // 
            this.checkBox_BBS.AutoSize = true;
            this.checkBox_BBS.Location = new System.Drawing.Point(20, 130);
            this.checkBox_BBS.Name = "checkBox_BBS";
            this.checkBox_BBS.Size = new System.Drawing.Size(246, 16);
            this.checkBox_BBS.TabIndex = 5;
            this.checkBox_BBS.Text = "过滤社交论坛网站（facebook,twitter等)";
            this.checkBox_BBS.UseVisualStyleBackColor = true;
            // 
            // checkBox_Video
            // 
            this.checkBox_Video.AutoSize = true;
            this.checkBox_Video.Location = new System.Drawing.Point(20, 108);
            this.checkBox_Video.Name = "checkBox_Video";
            this.checkBox_Video.Size = new System.Drawing.Size(234, 16);
            this.checkBox_Video.TabIndex = 4;
            this.checkBox_Video.Text = "过滤视频娱乐类网站(youtube,youku等)";
            this.checkBox_Video.UseVisualStyleBackColor = true;
            // 
            // checkBox_News
            // 
            this.checkBox_News.AutoSize = true;
            this.checkBox_News.Location = new System.Drawing.Point(20, 86);
            this.checkBox_News.Name = "checkBox_News";
            this.checkBox_News.Size = new System.Drawing.Size(228, 16);
            this.checkBox_News.TabIndex = 3;
            this.checkBox_News.Text = "过滤新闻门户类网站(CNN,VOA,AOL等）";
            this.checkBox_News.UseVisualStyleBackColor = true;
            // 
            // checkBox_B2B
            // 
            this.checkBox_B2B.AutoSize = true;
            this.checkBox_B2B.Location = new System.Drawing.Point(20, 64);
            this.checkBox_B2B.Name = "checkBox_B2B";
            this.checkBox_B2B.Size = new System.Drawing.Size(276, 16);
            this.checkBox_B2B.TabIndex = 2;
            this.checkBox_B2B.Text = "过滤电子商务类网站（alibaba,madeinchina等)";
            this.checkBox_B2B.UseVisualStyleBackColor = true;
            // 
            // checkBox_Org
            // 
            this.checkBox_Org.AutoSize = true;
            this.checkBox_Org.Location = new System.Drawing.Point(20, 42);
            this.checkBox_Org.Name = "checkBox_Org";
            this.checkBox_Org.Size = new System.Drawing.Size(240, 16);
            this.checkBox_Org.TabIndex = 1;
            this.checkBox_Org.Text = "过滤组织机构类网站(含政府,协会,教育)";
            this.checkBox_Org.UseVisualStyleBackColor = true;
            // 
            // checkBox_china
            // 
            this.checkBox_china.AutoSize = true;
            this.checkBox_china.Location = new System.Drawing.Point(20, 20);
            this.checkBox_china.Name = "checkBox_china";
            this.checkBox_china.Size = new System.Drawing.Size(216, 16);
            this.checkBox_china.TabIndex = 0;
            this.checkBox_china.Text = "过滤国内网站(含香港、澳门、台湾)";
            this.checkBox_china.UseVisualStyleBackColor = true;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(66, 231);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 29;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(162, 231);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 30;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 271);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(328, 22);
            this.statusStrip1.TabIndex = 31;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(242, 17);
            this.toolStripStatusLabel1.Text = "示例软件出品 http://www.vendor.example";
            // 
            // Form_basicWebFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 293);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.groupBox_basicFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_basicWebFilter";
            this.Text = "基础过滤设置";
            this.Load += new System.EventHandler(this.Form_basicWebFilter_Load);
            this.groupBox_basicFilter.ResumeLayout(false);
            this.groupBox_basicFilter.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_basicFilter;
        private System.Windows.Forms.CheckBox checkBox_Others;
        private System.Windows.Forms.CheckBox checkBox_SE;
        private System.Windows.Forms.CheckBox checkBox_BBS;
        private System.Windows.Forms.CheckBox checkBox_Video;
        private System.Windows.Forms.CheckBox checkBox_News;
        private System.Windows.Forms.CheckBox checkBox_B2B;
        private System.Windows.Forms.CheckBox checkBox_Org;
        private System.Windows.Forms.CheckBox checkBox_china;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
