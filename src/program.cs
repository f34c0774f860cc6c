/*
 * Chooses a log file path from the command line, or a default next to the executable, and then
 * runs a DataloggingForm with that path.
 */
using System;
using System.Windows.Forms;
using ZedGraph;

namespace iLog
{
    // ********
    static class Program
    // ********
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        /// 
        [STAThread]
        static void Main(string[] args)
        {
            // If two or more arguments are given, this stays empty and is passed to the form
            // unchanged.
            string logPath = "";

            if (args.Length == 1)
            {
                logPath = args[0];
            }
            else if (args.Length == 0)
            {
                logPath = System.IO.Path.Combine(Application.StartupPath, "iLog.csv");
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DataloggingForm(logPath));
        }
    }
}
