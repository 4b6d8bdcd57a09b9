/*
 * Runs one search task on a background STA thread that hosts a Form_SearchEngine, and hands its
 * URLs back to the caller one at a time. The thread and the caller share a URL queue and a command
 * object, and both are passed to the engine form. start, stop, pause and resume only change the
 * command's flags, while getResult takes URLs from the queue. Call start before expecting results,
 * because a new command object begins in the stopped state and getResult returns nothing while
 * stopped.
 */
using System;
using System.Collections.Generic;



namespace VELDATOR
{
    /// <summary>
    /// 搜索引擎狩猎器
    /// </summary>
    class WebsiteHunter
    {
        /// <summary>
        /// 结果队列
        /// </summary>
        private Queue<string> resultUrlQueue = new Queue<String>();

        /// <summary>
        /// 搜索命令
        /// </summary>
        private calriren_searchOrder mySearchOrder = new calriren_searchOrder();

        /// <summary>
        /// 搜索任务
        /// </summary>
        private calriren_searchtask mySearchTask = new calriren_searchtask();



        public void start()
        {
            mySearchOrder.searchPause = false;
            mySearchOrder.searchStop  = false;
        }

        /// <summary>
        /// 开始一个搜索任务
        /// </summary>
        public void startTask(calriren_searchtask tempSearchTask)
        {
            // startEngine reads mySearchTask on the new thread, so the task has to be stored
            // before that thread starts.
            this.mySearchTask = tempSearchTask;

            //创建搜索引擎
            System.Threading.Thread mythread = new System.Threading.Thread(new System.Threading.ThreadStart(startEngine));
            // The apartment state must be set before Start, because Windows Forms UI needs a
            // single-threaded apartment and the state cannot change once the thread runs.
            mythread.SetApartmentState(System.Threading.ApartmentState.STA);
            mythread.Start();

            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void stop()
        {
            System.Console.WriteLine("执行停止操作 UrlHunter");
            mySearchOrder.searchStop = true;
        }


        /// <summary>
        /// 暂停
        /// </summary>
        public void pause()
        {
            mySearchOrder.searchPause = true;
        }

        /// <summary>
        /// 恢复
        /// </summary>
        public void resume()
        {
            mySearchOrder.searchPause = false;
        }

        /// <summary>
        ///  启动搜索引擎
        /// </summary>
        private void startEngine()
        {
            Form_SearchEngine  tempForm = new  Form_SearchEngine ();
            System.Console.WriteLine(mySearchTask.searchengine.name + "启动成功");
            tempForm.startEngine(this.resultUrlQueue, this.mySearchOrder,this.mySearchTask);


        }

        /// <summary>
        /// 获取搜索引擎的结果
        /// </summary>
        public List<string> getResult()
        {
            List<string> tempList = new List<string>();
            // Returns at most one URL per call, and none once stop has been called, even if URLs
            // are still queued.
            if (!this.mySearchOrder.searchStop)
            {
                lock (resultUrlQueue)
                {
                    if (resultUrlQueue.Count > 0)
                    {
                        tempList.Add(this.resultUrlQueue.Dequeue());
                    }
                }
            }

            return tempList;

        }



    }
}
