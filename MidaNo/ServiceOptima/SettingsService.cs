using System;
using System.IO;

namespace MidaNo.ServiceOptima
{
    /// <summary>
    /// Where the Optima web service keeps its settings and what its programs are called.
    /// </summary>
    public class SettingsService
    {
        /// <summary>
        /// The settings file that the web service and the loader read.
        /// </summary>
        public string SettingsFileName { get { return RalvoNex.Settings.SettingsFileName; } }

        public string ServiceName { get { return "TalderixOptimaWebService"; } }

        /// <summary>
        /// The instance manager, which checks for updates; it is not part of this code and is
        /// expected beside the setup.
        /// </summary>
        public string InstanceManagerPath { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstanceManager.exe"); } }
    }
}
