using System;
using System.Windows.Forms;

namespace FF4CCEditor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The editor reads and writes its files (EBOOT.BIN, backup, edited, the PAC files)
            // beside itself, by paths relative to the working folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
