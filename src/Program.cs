using System;
using System.Windows.Forms;

namespace Valbevo.XmlEditor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application; the first argument, if any, names the file
        /// to open.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new formXmlEditor(args));
        }
    }
}
