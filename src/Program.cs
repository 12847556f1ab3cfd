/*
 * Entry point that allows one running instance by process name before showing the login dialog.
 * When no other process shares the name, it shows LoginView and runs VideoDirectory as the main
 * form only if login returns OK. Otherwise it asks whether to restart, kills every other process
 * with the same name, and then follows the same login path.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Sylabex.Teaching.View;

namespace Sylabex.Teaching
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The count includes this process, so fewer than two means no other copy is running.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length < 2)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                LoginView logView = new LoginView();
                if (logView.ShowDialog() == DialogResult.OK)
                {
                    Application.Run(new VideoDirectory());
                }
            }
            else
            {
                DialogResult result = MessageBox.Show("程序已运行，是否关闭当前程序重新运行？", "信息", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    // The try also covers the login dialog and Application.Run, so an exception
                    // thrown out of them is shown in a message box instead of leaving Main
                    // unhandled.
                    try
                    {
                        foreach (var proc in Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName))
                        {
                            //关闭本程序的其他运行实例
                            if (proc.Id != Process.GetCurrentProcess().Id)
                            {
                                proc.Kill();
                            }

                        }
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        LoginView logView = new LoginView();
                        if (logView.ShowDialog() == DialogResult.OK)
                        {
                            Application.Run(new VideoDirectory());
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }
        }
       
    }
}
