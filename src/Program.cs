/*
 * Runs the Main form as the application's message loop, on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace R_DT_EVO_UHF_USB_SDK.NET_DEMO
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
