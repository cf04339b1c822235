using System;
using System.IO;
using System.Windows.Forms;

namespace BBOB.Tests
{
    /// <summary>
    /// Run by the exit test in a process of its own: opens the program's window as Program does
    /// and picks File &gt; Exit once it shows.
    /// </summary>
    static class ExitProbe
    {
        [STAThread]
        static int Main()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            BBOBForm form = new BBOBForm();
            form.Shown += (sender, e) => Driver.Click(form, "exitToolStripMenuItem");
            Application.Run(form);
            return 3;
        }
    }
}
