/*
 * Exercises the shared settings store and the XML-building helpers of the service core. The
 * settings tests write a file through TestSettings, then use SettingsManager's typed setters and
 * getters on the file named by RalvoNex.Settings.SettingsFileName. One test loads
 * TalderixSettings.xml from the test run's base directory instead. The XML tests build a
 * RalvoNexService with empty arguments and check the exact text or the elements of its answers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using RalvoNex;
using TalderixSettingsManager;
using Xunit;

namespace Tests
{
    public class SharedCoreTests
    {
        [Fact]
        public void SettingsRoundTripThroughTheFile()
        {
            // Empty and Broken are written first. The setters then add the other keys before
            // saveSettings writes the file.
            TestSettings.Write(new Dictionary<string, string> { { "Empty", "" }, { "Broken", "tak" } });
            SettingsManager.setConfigValueString("SoapAddress", "http://127.0.0.1:8080/QuataRel");
            SettingsManager.setConfigValueBool("HTTPSMode", true);
            SettingsManager.setConfigValueInt("CustomerXmlMaxItemsCount", 25);
            SettingsManager.setConfigValueSemicolonStringList("WarehouseCodeList", new List<string> { "MAG", "MAG2" });
            SettingsManager.setConfigValueListOfString("ArticleHiddenAttriubes", new List<string> { "A;B", "C" });
            SettingsManager.setConfigValueDictionaryIntString("ArticlePriceListDic", new Dictionary<int, string> { { 3, "hurtowa" } });
            SettingsManager.saveSettings();

            // Re-initializing from the saved file means each getter below reads what saveSettings
            // wrote.
            SettingsManager.initialize(RalvoNex.Settings.SettingsFileName);
            Assert.Equal("http://127.0.0.1:8080/QuataRel", SettingsManager.getConfigValueString("SoapAddress"));
            Assert.True(SettingsManager.getConfigValueBool("HTTPSMode"));
            // All three bool getters agree on a stored true.
            Assert.True(SettingsManager.getConfigValueBool2("HTTPSMode"));
            Assert.True(SettingsManager.getConfigValueBoolNullable("HTTPSMode"));
            Assert.Equal(25, SettingsManager.getConfigValueInt("CustomerXmlMaxItemsCount"));
            Assert.Equal(25, SettingsManager.getConfigValueIntNullable("CustomerXmlMaxItemsCount"));
            // The two list kinds differ: the list-of-strings form keeps an item containing ';',
            // such as "A;B", whole.
            Assert.Equal(new List<string> { "MAG", "MAG2" }, SettingsManager.getConfigValueSemicolonStringList("WarehouseCodeList"));
            Assert.Equal(new List<string> { "A;B", "C" }, SettingsManager.getConfigValueListOfStrings("ArticleHiddenAttriubes"));
            Assert.Equal("hurtowa", SettingsManager.getConfigValueDictionaryIntString("ArticlePriceListDic")[3]);
        }

        [Fact]
        public void MissingAndEmptyKeysReadAsTheirDefaults()
        {
            // Missing keys read as null strings, false, 0 and empty collections. Empty values give
            // null from the nullable getters. Broken holds "tak", which getConfigValueBool2 reads
            // as false while getConfigValueBool throws FormatException.
            TestSettings.Write(new Dictionary<string, string> { { "Empty", "" }, { "Broken", "tak" } });
            Assert.Null(SettingsManager.getConfigValueString("Missing"));
            Assert.Equal("", SettingsManager.getConfigValueString("Empty"));
            Assert.False(SettingsManager.getConfigValueBool("Missing"));
            Assert.Null(SettingsManager.getConfigValueBoolNullable("Empty"));
            Assert.Null(SettingsManager.getConfigValueIntNullable("Empty"));
            Assert.Equal(0, SettingsManager.getConfigValueInt("Missing"));
            Assert.Empty(SettingsManager.getConfigValueSemicolonStringList("Missing"));
            Assert.Empty(SettingsManager.getConfigValueListOfStrings("Missing"));
            Assert.Empty(SettingsManager.getConfigValueDictionaryIntString("Missing"));
            Assert.False(SettingsManager.getConfigValueBool2("Broken"));
            Assert.Throws<FormatException>(() => SettingsManager.getConfigValueBool("Broken"));
        }

        [Fact]
        public void TheShippedSettingsFileGivesTheServiceAndLoaderValues()
        {
            // Points the settings file name at the copy in the base directory before loading it.
            // recivedFolder and CustomerMode come from RalvoNex.Settings, and the photo path and
            // item count come from SettingsMain.Default.
            RalvoNex.Settings.SettingsFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TalderixSettings.xml");
            RalvoNex.Settings.loadSettings();
            Assert.Equal("Data/Recived", RalvoNex.Settings.recivedFolder);
            Assert.Equal("", RalvoNex.Settings.CustomerMode);
            Assert.StartsWith("http://127.0.0.1:", SettingsManager.getConfigValueString("SoapAddress"));
            Assert.Equal("Data/Photo", QuataRel.Services.SettingsMain.Default.photoFilePath);
            Assert.Equal(100, QuataRel.Services.SettingsMain.Default.CustomerXmlMaxItemsCount);
            // LoginAndPass, read as a semicolon list, gives exactly one entry.
            Assert.Single(SettingsManager.getConfigValueSemicolonStringList("LoginAndPass"));
        }

        /// <summary>
        /// Columns.Add with only a name creates string columns, so rows below can be added as text.
        /// </summary>
        private static DataTable table(params string[] columns)
        {
            var t = new DataTable();
            foreach (var c in columns) t.Columns.Add(c);
            return t;
        }

        [Fact]
        public void XmlAnswers()
        {
            // The expected text is written with CRLF and converted to Environment.NewLine, so it
            // matches the indented output on any platform. Passing false gives ok 0 along with the
            // message and messageId.
            var service = new RalvoNexService("", "", "", "", false, "");
            Assert.Equal("<result>\r\n  <ok>0</ok>\r\n  <message>błędne dane</message>\r\n  <messageId>-2</messageId>\r\n</result>".Replace("\r\n", Environment.NewLine),
                RalvoNexService.getReturnXML_XDocument(false, "błędne dane", -2).ToString());
            // The string form starts with the XML declaration, and passing true gives ok 1.
            var xml = RalvoNexService.getReturnXML(true, "plik.xml");
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            Assert.Contains("<ok>1</ok>", xml);
            Assert.Contains("<message>Brak</message>", service.xmlErrorMsg("Brak"));
            // getOnlyNumbers drops every non-digit, so "PL 526-025-02-74" becomes "5260250274",
            // and null gives null.
            Assert.Equal("5260250274", service.getOnlyNumbers("PL 526-025-02-74"));
            Assert.Null(service.getOnlyNumbers(null));
        }

        [Fact]
        public void CustomerXmlFromDataTables()
        {
            var service = new RalvoNexService("", "", "", "", false, "");
            var customers = table("CustomerId", "CustomerCode");
            // The code "K<7>" checks that markup characters survive as text and read back
            // unescaped through Value.
            customers.Rows.Add("7", "K<7>");
            customers.Rows.Add("8", "K8");
            var attributes = table("Code", "Value");
            attributes.Rows.Add("KOLOR", "zielony");
            var accounts = table("AccountNumber");

            // Attributes nest as Attributes/Attribute/AttributeValue, and an accounts table with
            // no rows gives an empty Accounts element. The root holds at most one CustomerId
            // element, even though the table has two rows.
            var one = service.DataTableToCustomerXml(customers, attributes, accounts);
            Assert.NotNull(one.Declaration);
            Assert.Equal("K<7>", one.Root.Element("CustomerCode").Value);
            Assert.Equal("zielony", one.Root.Element("Attributes").Element("Attribute").Element("AttributeValue").Value);
            Assert.Empty(one.Root.Element("Accounts").Elements());
            Assert.Null(one.Root.Elements("CustomerId").Skip(1).FirstOrDefault());

            // The list form gives one Customer element per row, in row order.
            var list = service.DataTableToCustomerListXml(customers);
            Assert.Equal(new[] { "7", "8" }, list.Root.Elements("Customer").Select(c => c.Element("CustomerId").Value));
        }
    }
}
