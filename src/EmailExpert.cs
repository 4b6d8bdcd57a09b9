/*
 * Hands address lists to the companion bulk-mailing program started through
 * StaticTools.startSoft("emailexpert"), or just launches it. sendEmail makes sure the program
 * runs, then drops a receiver list and a matching label file into folders under its install
 * directory. The return conventions differ: sendEmail returns a count with 0 for failure, while
 * showSoft returns 1 for failure and 0 for success.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;
using System.Windows.Forms;
using System.ServiceModel;
using System.IO;

namespace VELDATOR
{
    class EmailExpert
    {
        public static int sendEmail(List<calriren_email> tempEmailList)
        {
            if (StaticTools.startSoft("emailexpert") == 0)
            {
                MessageBox.Show("MOA邮件群发专家启动失败,请检查其安装是否正确");
               
                return 0;
            }
            string path = StaticTools.getDir("emailexpert");
            if (path.Length > 1)
            {
                string tempReceiverFilesDir = path + "\\tempReceiverFiles";
                string tempReceiverLabelsDir = path + "\\tempReceiverlabels";
                // The file time of the current moment names both files, so the list and its label
                // share one stem. If either name already exists, the call gives up rather than
                // overwrite.
                string tempFileName = DateTime.Now.ToFileTime().ToString();
                string tempReceiverFileName = tempReceiverFilesDir + "\\" + tempFileName + ".txt";
                //标签文件
                string tempReceiverFileLabel = tempReceiverLabelsDir + "\\" + tempFileName + ".label";
                if (File.Exists(tempReceiverFileLabel) || File.Exists(tempReceiverFileName))
                {
                    return 0;
                }
                FileStream fs = new FileStream(tempReceiverFileName, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                for (int i = 0;i < tempEmailList.Count;i++)
                {
                    sw.Write(tempEmailList[i].name + "\r\n");
                    // Yields to the UI message loop at i = 0, 100, 200 and so on, so a long list
                    // does not freeze the window.
                    if (i % 100 == 0)
                    {
                        Application.DoEvents();
                    }
                }

                sw.Close();
                fs.Close();
                // The label is written only after the list file is closed, so its presence marks a
                // complete list.
                StaticTools.writeFile(DateTime.Now.ToString(), tempReceiverFileLabel);
                // An empty list still writes both files and returns 0, the same value as a
                // failure.
                return tempEmailList.Count;
            }
            return 0;
        }
        public static int showSoft()
        {
            if (StaticTools.startSoft("emailexpert") == 0)
            {
                // Falls back to starting the program from the working directory under either file
                // name. It still shows the failure message and returns 1 even when one of those
                // starts.
                if (File.Exists("MOA邮件群发专家.exe"))
                {
                    System.Diagnostics.Process.Start("MOA邮件群发专家.exe");
                }
                else if (File.Exists("emailexpert.exe"))
                {
                    System.Diagnostics.Process.Start("emailexpert.exe");
                }
                MessageBox.Show("MOA邮件群发专家启动失败,请检查其安装是否正确");
                return 1;
            }
            return 0;
        }
    }
}
