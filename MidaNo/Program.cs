using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MidaNo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The tests of the Testing page read their files (SendXmlText.xml) from the setup's folder.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormWebserviceSetupOptima());
        }
    }
}
