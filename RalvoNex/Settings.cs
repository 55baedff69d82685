using System;
using System.IO;
using TalderixSettingsManager;

namespace RalvoNex
{
    /// <summary>
    /// The settings the loader reads, from the one settings file that sits beside the programs.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// The shared settings file; every program reads and the setup window writes this one.
        /// </summary>
        public static string SettingsFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TalderixSettings.xml");

        public static string recivedFolder;
        public static string CustomerMode;
        public static string SQLServerName;
        public static string SQLUserID;
        public static string SQLPassword;
        public static string SQLDatabase;
        public static bool SQLTrustedConnection;
        public static string SQLDatabaseConfiguration;

        public static void loadSettings()
        {
            SettingsManager.initialize(SettingsFileName);
            recivedFolder = SettingsManager.getConfigValueString("RecivedFolder");
            CustomerMode = SettingsManager.getConfigValueString("CustomerMode");
            SQLServerName = SettingsManager.getConfigValueString("SQLServerName");
            SQLUserID = SettingsManager.getConfigValueString("SQLUserID");
            SQLPassword = SettingsManager.getConfigValueString("SQLPassword");
            SQLDatabase = SettingsManager.getConfigValueString("SQLDatabase");
            SQLTrustedConnection = SettingsManager.getConfigValueBool("SQLTrustedConnection");
            SQLDatabaseConfiguration = SettingsManager.getConfigValueString("SQLDatabaseConfiguration");
        }
    }
}
