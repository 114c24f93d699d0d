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
            // Under Mono, a control whose window is made while hidden never paints when it is
            // shown later, and the link dot (panel1) is hidden in the designer. It is made shown
            // and hidden again once the window is up; IndicatorThrFunc blinks it from then on.
            Control linkDot = form.Controls["panel1"];
            linkDot.Visible = true;
            form.Shown += (s, e) => linkDot.Visible = false;
            Application.Run(form);
        }
    }
}
