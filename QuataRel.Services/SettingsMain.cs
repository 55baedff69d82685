/*
 * Exposes the web service's settings as properties through the shared Default instance. The class
 * keeps no copy of its own, and each getter calls SettingsManager when read.
 */
using TalderixSettingsManager;

namespace QuataRel.Services
{
    /// <summary>
    /// The web service's values, read from the shared settings file.
    /// </summary>
    public class SettingsMain
    {
        public static readonly SettingsMain Default = new SettingsMain();

        public string photoFilePath { get { return SettingsManager.getConfigValueString("photoFilePath"); } }
        public string RecivedFolder { get { return SettingsManager.getConfigValueString("RecivedFolder"); } }
        public string articleGroupName_GetCustomerListByNIP { get { return SettingsManager.getConfigValueString("articleGroupName_GetCustomerListByNIP"); } }
        public string CustomerPackageTempFolder { get { return SettingsManager.getConfigValueString("CustomerPackageTempFolder"); } }
        /// <summary>
        /// This is the only number; it is read with getConfigValueInt, while the others are
        /// strings.
        /// </summary>
        public int CustomerXmlMaxItemsCount { get { return SettingsManager.getConfigValueInt("CustomerXmlMaxItemsCount"); } }
        public string CustomerSubGroup { get { return SettingsManager.getConfigValueString("CustomerSubGroup"); } }
    }
}
