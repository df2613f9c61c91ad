using System;
using System.Windows.Forms;

namespace VideoPlayer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. Form1(string[]) needs at least one argument.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 ? new Form1(args) : new Form1());
        }
    }
}
