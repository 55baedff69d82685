using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Microsoft.Win32;
using MilaTo.Shared;

namespace MilaTo.Interfaces
{
    /// <summary>
    /// Describes, per ERP, the names and paths used to find the program and to build a new instance
    /// from the base one.
    /// </summary>
    public interface IWebserviceERPInstanceSettings
    {
        // nazwa programu konfiguratora, tutaj przykładowo XL
        string ConfiguratorName { get; }
        // nazwa wykonywalnego programu którego pokazuję użytkownikowi
        string SearchProgram { get; }
        // nazwa handlowa erp (do përezentacji u użytkownika), tutaj przykładowo Comarch ERP XL
        string ERPName { get; }
        // domyślna ścieżka nowej instancji
        string NewInstanceDefaultPath { get; }
        // bazowa - wirtualna instancja, powinna zawierać już wszystkie bazowe xmle (slownik, alerty, profile, ustawienia serwera) oraz ustawienia metadanych. np D:/ProgramData/Comarch/XL
        string BaseInstancePath { get; }
        // nazwa głównego pliku konfiguracyjnego. Jego istnienie w danej nazwie wskazuje na lokalizację programu Np. NWebserwer.xml
        string SettingsFileName { get; }
        // nazwa plików konfiguracyjnych dla programów i loaderów np. LXLBrowser.xml, LXLConfigurator.xml. Uwzględniając LXL* zostaną one dodane do nowej instancji
        IEnumerable<string> LoaderSettingsFileNames { get; }
        /// <summary>
        /// Tells which ERP these settings belong to.
        /// </summary>
        ErpSystem ErpSystem { get; }

    }
}
