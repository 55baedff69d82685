/*
 * Runs one pass of a file loader. Main first points the working directory at the program's folder
 * and loads the settings. It then takes a named system mutex through a watchdog so that only one
 * worker handles the received folder at a time, and opens the ERP connection that LoaderService
 * keeps in a static field. Each XML or JSON file is claimed by moving it into a Processing
 * subfolder, handled by RunTask according to its name prefix, and then moved to the loaded or bad
 * folder. The mutex is released in finally, even when setup throws.
 */
using CalsaVo.Common;
using FuturitiOptimaConnect;
using log4net;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using TalderixSettingsManager;

[assembly: log4net.Config.XmlConfigurator]

namespace CalsaVo
{
    /// <summary>
    /// The loader worker: takes each XML/JSON file from the received folder, oldest first, runs the
    /// task its name gives and moves it to the loaded folder, or on an error to the bad folder.
    /// </summary>
    public class Program
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(Program));

        /// <summary>
        /// The worker ends by itself when one file keeps it longer than this.
        /// </summary>
        private static readonly TimeSpan blockTime = TimeSpan.FromMinutes(30);

        public static void Main(string[] args)
        {
            // Relative paths used later are resolved against the executable's folder, not the
            // folder the process was started from.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
            // This must run before the reads of RalvoNex.Settings.recivedFolder below.
            RalvoNex.Settings.loadSettings();
            var watchdog = new MutexWatchdog(new Mutex(false, "EvraTo!AtomStoreXmlLoaderWorker"));
            // If the watchdog does not get the mutex, Main returns without touching any file.
            if (!watchdog.WaitOneAndBlockFor(blockTime))
                return;
            try
            {
                // The connection is assigned once per run, before the loop, because the
                // LoaderService task calls made by RunTask run after it.
                LoaderService.aoc = new FuturitiOptimaConnectService(SettingsManager.getConfigValueString("OptimaPath"),
                    SettingsManager.getConfigValueString("OptimaDatabase"), SettingsManager.getConfigValueString("OptimaLogin"),
                    SettingsManager.getConfigValueString("OptimaPassword"));
                var loadedFolder = SettingsManager.getConfigValueString("RecivedLoadedFolder");
                var badFolder = SettingsManager.getConfigValueString("RecivedBadFolder");
                // The work folder sits inside the received folder. GetFiles below does not
                // recurse, so files already parked in Processing are not listed again.
                var workFolder = Path.Combine(RalvoNex.Settings.recivedFolder, "Processing");
                // CreateDirectory does nothing when the folder already exists, so these calls are
                // safe to repeat on every run.
                Directory.CreateDirectory(loadedFolder);
                Directory.CreateDirectory(badFolder);
                Directory.CreateDirectory(workFolder);

                // The listing is taken once, so files that arrive during the loop wait for the
                // next run. The extension is compared in upper case, so "a.Xml" matches and
                // "a.txt" does not.
                var files = new DirectoryInfo(RalvoNex.Settings.recivedFolder).GetFiles()
                    .Where(f => f.Extension.ToUpper() == ".XML" || f.Extension.ToUpper() == ".JSON")
                    .OrderBy(f => f.LastWriteTime);
                foreach (var file in files)
                {
                    // Claimed by moving it away first: another worker may have taken it already.
                    var fileName = Path.Combine(workFolder, file.Name);
                    try
                    {
                        // MoveTo changes file's path but not file.Name. It throws IOException when
                        // the file is gone or a file of the same name is already in Processing,
                        // and such a file is skipped.
                        file.MoveTo(fileName);
                    }
                    catch (IOException)
                    {
                        continue;
                    }
                    try
                    {
                        // The result is only logged. A task signals failure by throwing.
                        var result = RunTask(file.Name, fileName);
                        say(string.Format("{0}: wynik {1}", file.Name, result));
                        // This move is inside the try, so if moving to the loaded folder throws,
                        // the catch moves the file to the bad folder instead.
                        moveTo(fileName, loadedFolder);
                    }
                    catch (Exception ex)
                    {
                        sayException(ex, file.Name);
                        moveTo(fileName, badFolder);
                    }
                    // The block window restarts after every file, including failed ones.
                    watchdog.ResetBlockTime();
                }
            }
            finally
            {
                watchdog.ReleaseMutex();
            }
        }

        /// <summary>
        /// The task type is the XmlFileType name that the file name starts with, before a '_', in any
        /// case, e.g. "generateWZFromRO_1.json" (a type's own '_' included: "GenerateFA_PAFromRO_1.json").
        /// </summary>
        private static int RunTask(string name, string fileName)
        {
            // GetNames returns the enum names and the first one that prefixes the file name wins.
            // The trailing "_" keeps "GenerateFAFromWZConfirmSettlement_1.json" from matching
            // GenerateFAFromWZ, because after "GenerateFAFromWZ" comes "C", not "_".
            var typeName = Enum.GetNames(typeof(XmlFileType)).FirstOrDefault(n => name.StartsWith(n + "_", StringComparison.OrdinalIgnoreCase));
            if (typeName == null)
                throw new Exception(string.Format("Nieobsłużony typ pliku: {0}", name));
            // Parse cannot fail here, because typeName came from GetNames.
            switch ((XmlFileType)Enum.Parse(typeof(XmlFileType), typeName))
            {
                case XmlFileType.ConfirmDocument:
                    var state = LoaderService.ConfirmDocument(LoaderService.GetFileTaskFromFile(fileName));
                    // Only ConfirmDocument treats a nonzero return as an error that sends the file
                    // to the bad folder. The other tasks' return values are just logged.
                    if (state != 0)
                        throw new Exception(string.Format("Wystąpił błąd podczas próby zatwierdzenia dokumentu: {0}", state));
                    return state;
                case XmlFileType.GenerateFAFromWZ:
                    return LoaderService.GenerateFAFromWZ(LoaderService.GetFileTaskFromFile(fileName));
                case XmlFileType.GeneratePAFromWZ:
                    return LoaderService.GeneratePAFromWZ(LoaderService.GetFileTaskFromFile(fileName));
                case XmlFileType.GenerateFA_PAFromRO:
                    return LoaderService.GenerateFA_PAFromRO(LoaderService.GetFileTaskFromFile(fileName));
                case XmlFileType.GenerateWZFromRO:
                    return LoaderService.GenerateWZFromRO(LoaderService.GetFileTaskFromFile(fileName));
                case XmlFileType.InvoiceSettlement:
                    return LoaderService.InvoiceSettlement(LoaderService.GetFileTaskFromFile(fileName));
                case XmlFileType.GenerateFAFromWZConfirmSettlement:
                    return LoaderService.GenerateFAFromWZConfirmSettlement(LoaderService.GetFileTaskFromFile(fileName));
                case XmlFileType.GenerateFAFromROConfirmSettlement:
                    return LoaderService.GenerateFAFromROConfirmSettlement(LoaderService.GetFileTaskFromFile(fileName));
                // This case is reached by enum members that have no case above.
                default:
                    throw new Exception(string.Format("Nieobsłużony typ pliku: {0}", typeName));
            }
        }

        private static void moveTo(string fileName, string folder)
        {
            // A file of the same name already in the target folder is deleted first, so File.Move
            // does not throw on it.
            var target = Path.Combine(folder, Path.GetFileName(fileName));
            if (File.Exists(target))
                File.Delete(target);
            File.Move(fileName, target);
        }

        private static void say(string message)
        {
            Console.WriteLine(string.Format("{0}: {1}", DateTime.Now, message));
            logger.Info(message);
        }

        private static void sayException(Exception ex, string topic)
        {
            // Argument {2} is the topic and {1} the message, so the line reads "time : Błąd ->
            // file: message".
            Console.WriteLine(string.Format("{0} : Błąd        -> {2}: {1}", DateTime.Now, ex.Message, topic));
            logger.Error(topic, ex);
        }
    }
}
