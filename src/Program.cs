/*
 * Starts the app with CheckVersion as the main form, first showing the update-success message when
 * the first argument is "updated".
 */
using System;
using System.Windows.Forms;

namespace Talranex
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0 && args[0] == "updated")
                MessageBox.Show(CheckVersion.updateSuccess);
            Application.Run(new CheckVersion());
        }
    }
}
