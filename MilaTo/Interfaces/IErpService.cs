/*
 * Declares how ERP versions are read: per instance path, either as text or as a Version, and for
 * the installer itself.
 */
using System;
using MilaTo.Shared;

namespace MilaTo.Interfaces
{
#pragma warning disable CS1591 // Brak komentarza XML dla widocznego publicznie typu lub składowej
    internal interface IErpService
#pragma warning restore CS1591 // Brak komentarza XML dla widocznego publicznie typu lub składowej
    {
        string GetErpVersionString(string instancePath);
        Version GetErpVersion(string instancePath);
        Version GetInstallerErpVersion();
    }
}
