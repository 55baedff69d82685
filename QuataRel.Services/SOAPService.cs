/*
 * Holds what SOAPService's operations share: the lazily built database service, the login check
 * and the logging helpers, which write each event both to the console and to log4net. PerCall
 * makes WCF build a new SOAPService for every call, so _atom is created afresh on each call. The
 * static generator thread, count and lock are shared by all calls.
 */
using log4net;
using RalvoNex;
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;

namespace QuataRel.Services
{
    /// <summary>
    /// The service's own half: the database service, the login check and the console and file log.
    /// </summary>
    [ServiceBehavior(Namespace = "http://RalvoNex.Server.Services", InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class SOAPService
    {
        public enum sayTypes
        {
            odbieram,
            zwracam
        }

        private static readonly ILog logger = LogManager.GetLogger(typeof(SOAPService));

        /// <summary>
        /// The one customer package generator thread, the count it was started for and the lock
        /// around starting it.
        /// </summary>
        internal static Thread customerPackageGenerator;
        internal static int lastCustomerPackageCount;
        internal static readonly object customerPackageGeneratorLock = new object();

        private RalvoNexService _atom;

        /// <summary>
        /// The object is built on a call's first use. ToUpper makes the CustomerMode match
        /// case-insensitive. The static mode is set before the service is created, and nothing here
        /// resets it.
        /// </summary>
        private RalvoNexService atom
        {
            get
            {
                if (_atom == null)
                {
                    if (Settings.CustomerMode != null && Settings.CustomerMode.ToUpper() == "BELMETIA")
                        RalvoNexService.CustomerMode = RalvoNexService.CustomerModes.Belmetia;
                    _atom = new RalvoNexService(Settings.SQLServerName, Settings.SQLUserID, Settings.SQLPassword, Settings.SQLDatabase, Settings.SQLTrustedConnection, Settings.SQLDatabaseConfiguration);
                }
                return _atom;
            }
        }

        /// <summary>
        /// The "LoginAndPass" setting holds "user password" pairs separated by ';'.
        /// </summary>
        private bool UserAndPasswordIsOk(string user, string password)
        {
            // A pair counts only if it splits into exactly two words, compared exactly and
            // case-sensitively. The entry "u1 p1" accepts user u1 with password p1, while a
            // password containing a space never matches.
            return TalderixSettingsManager.SettingsManager.getConfigValueSemicolonStringList("LoginAndPass")
                .Select(pair => pair.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Any(pair => pair.Length == 2 && pair[0] == user && pair[1] == password);
        }

        /// <summary>
        /// The text is the sayTypes member name, user, method and message, separated by spaces.
        /// Only the console line gets a timestamp.
        /// </summary>
        private void say(sayTypes type, string user, string method, string message)
        {
            var text = string.Format("{0} {1} {2} {3}", type, user, method, message);
            Console.WriteLine(string.Format("{0}: {1}", DateTime.Now, text));
            logger.Info(text);
        }

        private void sayException(string user, string method, Exception ex)
        {
            sayException(user, method, ex.Message, ex);
        }

        /// <summary>
        /// The earlier console colour is restored after the red line, and log4net receives the
        /// exception with the text.
        /// </summary>
        private void sayException(string user, string method, string message, Exception ex)
        {
            var text = string.Format("{0} {1}: {2}", user, method, message);
            var color = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(string.Format("{0} : Błąd        -> {1}", DateTime.Now, text));
            Console.ForegroundColor = color;
            logger.Error(text, ex);
        }
    }
}
