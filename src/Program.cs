/*
 * Starts the main window only when no other copy of this program is running. Otherwise it brings
 * the running copy's window to the front and exits without opening a window of its own.
 * RunningInstance looks through processes with the same process name, skipping its own id.
 * HandleRunningInstance restores and activates that process's main window through two User32
 * calls.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Reflection;

namespace VELDATOR
{
    static class Program
    {

        /// <summary>
        /// Show command passed to ShowWindowAsync; it displays the window in its normal size and
        /// position, restoring it if it is minimised.
        /// </summary>
        private const int SW_SHOWNORMAL = 1;

        [DllImport("User32.dll")]

        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);//异步强制显示窗口

        [DllImport("User32.dll")]

        private static extern bool SetForegroundWindow(IntPtr hWnd);//激活前台窗口

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Process instance = RunningInstance();
            if (instance == null)
            {
                Application.Run(new Form_Main());
            }
            else
            {
                HandleRunningInstance(instance);
            }
        }

        public static Process RunningInstance()
        {

            Process current = Process.GetCurrentProcess();

            Process[] processes = Process.GetProcessesByName(current.ProcessName);



            //遍历与当前进程名称相同的进程列表

            foreach (Process process in processes)
            {

                //如果实例已经存在则忽略当前进程 

                if (process.Id != current.Id)
                {

                    //保证要打开的进程同已经存在的进程来自同一文件路径

                    if (System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == process.MainModule.FileName)
                    {

                        //返回已经存在的进程

                        return process;

                    }

                }

            }

            return null;

        }



        public static void HandleRunningInstance(Process instance)
        {
            

            // ShowWindowAsync posts the show request without waiting for the other process to
            // handle it, and SetForegroundWindow then activates that window.
            ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNORMAL);

            //调用api函数，把窗口显示到最前端

            SetForegroundWindow(instance.MainWindowHandle);

        }
    }
}
