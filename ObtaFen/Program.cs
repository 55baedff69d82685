/*
 * Starts a worker executable and keeps it running while the received folder named in RalvoNex
 * settings still holds XML or JSON files. Main starts the worker, loads the settings after a
 * two-second pause, then loops: while such files remain it starts another worker instance, unless
 * more than one is already running. Any exception is printed in red with a timestamp and stack
 * trace, logged through log4net, and rethrown.
 */
using RalvoNex;
using log4net;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;

namespace ObtaFen
{
    class Program
    {
        private readonly static ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private static ConsoleColor? consoleColorTmp = null;
        public static void sayException(System.Exception ex, string topic = "")
        {
            if (Console.CursorLeft > 0) Console.WriteLine();
            var outTxt = new StringBuilder();
            if (topic != null && topic.Length > 0)
                outTxt.AppendFormat("{0} : Błąd        -> {2}: {1}", System.DateTime.Now, ex.Message, topic);
            else
                outTxt.AppendFormat("{0} : Błąd        -> {1}", System.DateTime.Now, ex.Message);
            outTxt.AppendLine();
            outTxt.Append(ex.StackTrace);

            // Captured only on the first error, so later calls restore the console's original
            // colour.
            if (Program.consoleColorTmp == null) Program.consoleColorTmp = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(outTxt.ToString());
            Console.ForegroundColor = (ConsoleColor)Program.consoleColorTmp;

            logger.Error(topic, ex);
        }
        public static void sayMessage(string message, bool logTofile = false)
        {
            Console.WriteLine(string.Format("{0}: {1}", System.DateTime.Now, message));
            if (logTofile) logger.Info(message);
        }

        static void Main(string[] args)
        {
            try
            {
                // The worker is started by relative file name, so the current directory must be
                // the executable's folder.
                Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));

                var worker = "EvraTo!AtomStoreXmlLoaderWorker.exe";
                var processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(worker));
                // Starts the worker when zero or one instance is running, so a single running
                // instance still gets a second one.
                if (processes.Count() <= 1)
                    Process.Start(worker);

                Thread.Sleep(2000);
                RalvoNex.Settings.loadSettings();

                // Ends once no XML or JSON file remains, or when more than one worker process is
                // found.
                while (FilesExists())
                {
                    processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(worker));
                    if (processes.Count() > 1)
                        break;
                    Process.Start(worker);
                    Thread.Sleep(2000);
                }
            }
            catch (System.Exception ex)
            {
                sayException(ex);
                throw;
            }
        }

        private static bool FilesExists()
        {
            // GetFiles throws if the folder is missing; the exception reaches the catch in Main.
            var di = new DirectoryInfo(RalvoNex.Settings.recivedFolder);
            var files = di.GetFiles();
            if (files != null && files.Length > 0 && files.Count() > 0)
            {
                foreach (var fi in files)
                {
                    // Upper-casing makes the match case-insensitive, so ".Xml" counts; files with
                    // other extensions are ignored.
                    if (fi.Extension.ToUpper() == ".XML" || fi.Extension.ToUpper() == ".JSON")
                        return true;
                }
            }
            return false;
        }
    }
}
