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
            {
                FormMain vForm = new FormMain(args);
                // Run(form) would show the form, so an "imh" start runs the loop without it and
                // only the tray icon shows until it brings the window up.
                if (args[0] == "imh")
                {
                    Application.Run();
                    GC.KeepAlive(vForm);
                }
                else
                    Application.Run(vForm);
            }
            else
                Application.Run(new FormMain());
        }
    }
}
