using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TalderixSettingsManager
{
    /// <summary>
    /// One plain XML file of key/value pairs, shared by the web service, the loader and the setup
    /// window: &lt;settings&gt;&lt;setting key="..."&gt;value&lt;/setting&gt;&lt;/settings&gt;. Lists of strings and
    /// int->string dictionaries are kept as &lt;item&gt; children of their setting.
    /// </summary>
    public static class SettingsManager
    {
        private static string fileName;
        private static readonly Dictionary<string, XElement> values = new Dictionary<string, XElement>();

        /// <summary>
        /// Loads the file; a missing file is an empty set that saveSettings creates.
        /// </summary>
        public static void initialize(string settingsFileName)
        {
            fileName = settingsFileName;
            values.Clear();
            if (!File.Exists(fileName))
                return;
            foreach (var e in XDocument.Load(fileName).Root.Elements("setting"))
                values[(string)e.Attribute("key")] = e;
        }

        public static void saveSettings()
        {
            new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement("settings", values.Values)).Save(fileName);
        }

        private static XElement set(string key)
        {
            var e = new XElement("setting", new XAttribute("key", key));
            values[key] = e;
            return e;
        }

        /// <summary>
        /// Null when the key is missing.
        /// </summary>
        public static string getConfigValueString(string key)
        {
            XElement e;
            return values.TryGetValue(key, out e) ? e.Value : null;
        }

        /// <summary>
        /// False when the key is missing or empty; a stored value that is not a bool throws.
        /// </summary>
        public static bool getConfigValueBool(string key)
        {
            return getConfigValueBoolNullable(key) ?? false;
        }

        /// <summary>
        /// Never throws: a missing, empty or unreadable value is false.
        /// </summary>
        public static bool getConfigValueBool2(string key)
        {
            bool result;
            return bool.TryParse(getConfigValueString(key), out result) && result;
        }

        /// <summary>
        /// Null when the key is missing or empty.
        /// </summary>
        public static bool? getConfigValueBoolNullable(string key)
        {
            var v = getConfigValueString(key);
            return string.IsNullOrWhiteSpace(v) ? (bool?)null : bool.Parse(v);
        }

        /// <summary>
        /// 0 when the key is missing or empty.
        /// </summary>
        public static int getConfigValueInt(string key)
        {
            return getConfigValueIntNullable(key) ?? 0;
        }

        /// <summary>
        /// Null when the key is missing or empty.
        /// </summary>
        public static int? getConfigValueIntNullable(string key)
        {
            var v = getConfigValueString(key);
            return string.IsNullOrWhiteSpace(v) ? (int?)null : int.Parse(v);
        }

        /// <summary>
        /// The ';'-separated entries, without empty ones; an empty list when the key is missing.
        /// </summary>
        public static List<string> getConfigValueSemicolonStringList(string key)
        {
            return (getConfigValueString(key) ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// An empty list when the key is missing.
        /// </summary>
        public static List<string> getConfigValueListOfStrings(string key)
        {
            XElement e;
            return values.TryGetValue(key, out e) ? e.Elements("item").Select(i => i.Value).ToList() : new List<string>();
        }

        /// <summary>
        /// An empty dictionary when the key is missing.
        /// </summary>
        public static Dictionary<int, string> getConfigValueDictionaryIntString(string key)
        {
            XElement e;
            return values.TryGetValue(key, out e) ? e.Elements("item").ToDictionary(i => (int)i.Attribute("key"), i => i.Value) : new Dictionary<int, string>();
        }

        public static void setConfigValueString(string key, string value)
        {
            set(key).Value = value ?? string.Empty;
        }

        public static void setConfigValueBool(string key, bool value)
        {
            setConfigValueString(key, value.ToString().ToLower());
        }

        public static void setConfigValueInt(string key, int value)
        {
            setConfigValueString(key, value.ToString());
        }

        public static void setConfigValueSemicolonStringList(string key, List<string> value)
        {
            setConfigValueString(key, string.Join(";", value));
        }

        public static void setConfigValueListOfString(string key, List<string> value)
        {
            set(key).Add(value.Select(v => new XElement("item", v)));
        }

        public static void setConfigValueDictionaryIntString(string key, Dictionary<int, string> value)
        {
            set(key).Add(value.Select(v => new XElement("item", new XAttribute("key", v.Key), v.Value)));
        }
    }
}
