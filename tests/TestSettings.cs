/*
 * Gives each test its own settings file, a way to read it back, and unused loopback ports. Write
 * saves the pairs as setting elements in a new GUID-named temporary folder, points
 * RalvoNex.Settings.SettingsFileName at it and loads it, so later settings calls use this file.
 * Read reloads the file from disk on each call. Test parallelization is disabled so that tests
 * cannot switch this shared file name under each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A settings file of the test's own in a new temporary folder, made the programs' settings file.
    /// </summary>
    public static class TestSettings
    {
        public static string Write(Dictionary<string, string> values)
        {
            var folder = Path.Combine(Path.GetTempPath(), "talderix-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var fileName = Path.Combine(folder, "TalderixSettings.xml");
            // Each pair becomes a setting element with a key attribute and the value as its text.
            // An empty value gives an empty element.
            new XDocument(new XElement("settings", values.Select(v => new XElement("setting", new XAttribute("key", v.Key), v.Value)))).Save(fileName);
            RalvoNex.Settings.SettingsFileName = fileName;
            RalvoNex.Settings.loadSettings();
            return folder;
        }

        public static string Read(string key)
        {
            // Returns null when the key is absent and the element text otherwise, so an empty
            // setting reads as "".
            return XDocument.Load(RalvoNex.Settings.SettingsFileName).Root.Elements("setting").FirstOrDefault(e => (string)e.Attribute("key") == key)?.Value;
        }

        /// <summary>
        /// A loopback port that nothing listens on.
        /// </summary>
        public static int FreePort()
        {
            // Port 0 lets the system choose an unused port. The listener stops before returning,
            // so the port is free again, though another process could take it before the test uses
            // it.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
