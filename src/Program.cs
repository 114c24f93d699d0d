using System;
using System.Windows.Forms;

namespace DorveFen
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1();
            // Form1's two worker threads are endless foreground loops that Invoke on the form, so
            // closing the window ends the process here, before they can touch the closed form.
            form.FormClosed += (s, e) => Environment.Exit(0);
            Application.Run(form);
        }
    }
}
