using System;
using System.Windows.Forms;

namespace WindowServiceApp
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //开机时自动运行带参数启动
            if (args.Length > 0)
                Application.Run(new FormMain(args));
            else
                Application.Run(new FormMain());
        }
    }
}
