/*
 * Runs an AF_EditCom form as the application's main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Aciqra
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new AF_EditCom());
        }
    }
}
