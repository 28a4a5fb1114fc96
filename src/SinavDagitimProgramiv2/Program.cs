/*
 * Starts the Windows Forms app with anasayfa as its main form.
 */
using System;
using System.Windows.Forms;

namespace SinavDagitimProgramiv2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // A UI-thread exception opens the standard error dialog; Abort ends the process, and
            // the other choices go back to the app.
            Application.ThreadException += (s, e) => { if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Environment.Exit(0); };
            Application.Run(new anasayfa());
        }
    }
}
