/*
 * Hosts the web service in a console process. Main sets the working directory to the program's
 * folder, loads the shared settings and opens one HTTP endpoint with OpenHost. It then logs that
 * endpoint's address and sleeps forever, so the host serves until the process ends. The assembly
 * attribute makes log4net read its configuration from the program's config file.
 */
using log4net;
using System;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Threading;

[assembly: log4net.Config.XmlConfigurator]

namespace QuataRel.Services
{
    /// <summary>
    /// The web service's console host: serves SOAPService at SoapAddress + "/SOAPService" until stopped.
    /// </summary>
    public class Program
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(Program));

        static void Main(string[] args)
        {
            // Relative paths used later resolve against the program's folder, even when it is
            // started from elsewhere.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
            RalvoNex.Settings.loadSettings();
            var host = OpenHost();
            // Endpoints[0] is the single endpoint OpenHost added.
            var message = string.Format("Nasłuchuję na {0}", host.Description.Endpoints[0].Address);
            Console.WriteLine(string.Format("{0}: {1}", DateTime.Now, message));
            logger.Info(message);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Opens the host from the loaded settings (SoapAddress, HTTPSMode).
        /// </summary>
        public static ServiceHost OpenHost()
        {
            // The int and long maxima lift WCF's default message size limits, so large messages
            // are accepted.
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = long.MaxValue
            };
            // Transport security needs an https SoapAddress.
            if (TalderixSettingsManager.SettingsManager.getConfigValueBool("HTTPSMode"))
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            var host = new ServiceHost(typeof(SOAPService));
            // TrimEnd avoids a double slash: a SoapAddress ending in '/' and one without it both
            // end in a single "/SOAPService".
            var address = TalderixSettingsManager.SettingsManager.getConfigValueString("SoapAddress").TrimEnd('/') + "/SOAPService";
            host.AddServiceEndpoint(typeof(ISOAPService), binding, address);
            host.Open();
            return host;
        }
    }
}
