/*
 * Shares state across forms through one lazily created instance. It carries the last registration
 * query result, a flag the registration form sets after a successful registration, and the date
 * text for the status bar.
 */
using System.Data;

namespace WindowServiceApp
{
    public class ModelClass
    {
        private static ModelClass instance = null;

        public static ModelClass GetInstance()
        {
            if (instance == null)
            {
                instance = new ModelClass();
            }
            return instance;
        }

        /// <summary>
        /// 注册表查询结果
        /// </summary>
        public DataTable ResultDataTable { get; set; }

        /// <summary>
        /// 注册窗体是否已注册
        /// </summary>
        public bool IsDataChanged { get; set; }

        /// <summary>
        /// 状态栏显示的系统日期
        /// </summary>
        public string StringSystemDateTime { get; set; }
    }
}
