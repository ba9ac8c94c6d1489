/*
 * Starts the Windows Forms application, keeping the main form in a static field, and can report
 * the folder the running assembly was loaded from.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Bentley.ContentManagementShuttle;

namespace Features_ImportExport_Excel
{
    static class Program
    {
        public static Form1 MainForm;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The form is stored before Application.Run blocks, so other code can reach it through
            // Program.MainForm while the application runs.
            MainForm = new Form1();
            Application.Run(MainForm);
        }

        public static string GetApplicationPath()
        {
            System.Reflection.AssemblyName _assName = System.Reflection.Assembly.GetExecutingAssembly().GetName();
            // CodeBase is a file URI, so it is turned into a local path before the directory part
            // is taken.
            string strPath = new Uri(_assName.CodeBase).LocalPath;
            strPath = System.IO.Path.GetDirectoryName(strPath);
            return strPath;
        }
    }
}
