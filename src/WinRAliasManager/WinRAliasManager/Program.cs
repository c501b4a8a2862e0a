using System;
using System.Windows.Forms;

namespace WinRAliasManager
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1();
            if (args.Length > 0 && args[0] == "-systemwide")
            {
                // Started by EditForm with elevated privileges: applies the stored system-wide alias and ends.
                form.DeleteAlias(form.GetStoredData("Delete"));
                form.CreateAlias(form.GetStoredData("Edit"));
                return;
            }
            Application.Run(form);
        }
    }
}
