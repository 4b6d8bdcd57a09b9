/*
 * Holds the pause and stop flags that a controller sets and a running search engine reads. A new
 * instance starts stopped and not paused, so a caller has to clear the stop flag explicitly before
 * a search counts as running. The properties only get and set the backing fields.
 */
using System;


using System.Data.SQLite;//sqlite


using System.Windows.Forms;
using System.Net.Mail;

namespace VELDATOR
{
    /// <summary>
    /// 搜索引擎控制命令
    /// </summary>
    public class calriren_searchOrder
    {

        /// <summary>
        /// 是否需要暂停
        /// </summary>
        private Boolean mySearchPause = false;

        /// <summary>
        /// 是否需要暂停
        /// </summary>
        public Boolean searchPause
        {
            get
            {
                return this.mySearchPause;
            }

            set
            {
                this.mySearchPause = value;
            }
        }


        /// <summary>
        /// 是否需要停止
        /// </summary>
        private Boolean mySearchStop = true;

        /// <summary>
        /// 是否需要停止
        /// </summary>
        public Boolean searchStop
        {
            get
            {
                return this.mySearchStop;
            }

            set
            {
                this.mySearchStop = value;
            }
        }
    }
}
