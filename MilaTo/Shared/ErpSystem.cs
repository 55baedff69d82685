/*
 * Lists the two ERP systems that IWebserviceERPInstanceSettings.ErpSystem can name.
 */
namespace MilaTo.Shared
{
#pragma warning disable CS1591 // Brak komentarza XML dla widocznego publicznie typu lub składowej
    public enum ErpSystem
    {
        ComarchErpOptima,
        ComarchErpXl
    }
#pragma warning restore CS1591 // Brak komentarza XML dla widocznego publicznie typu lub składowej
}
