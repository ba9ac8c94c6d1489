/*
 * Starts the application: builds the main form, puts an optional command-line path into its path
 * box, and runs the message loop. Units is shared state, Imperial at start, that the form's unit
 * buttons overwrite.
 */
using System;
using System.Windows.Forms;

namespace Civil_ElementTemplate_Utility
{
    static class Program
    {
        public static Form1 MainForm;
        public static UnitSystem Units = UnitSystem.Imperial;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm = new Form1();

            // Only the first argument is used; Form1_Shown later copies it as the XML source path.
            if (args.Length > 0)
            {
                MainForm.txtSourceFile.Text = args[0];              
            }

            Application.Run(MainForm);
            
        }
    }
}
