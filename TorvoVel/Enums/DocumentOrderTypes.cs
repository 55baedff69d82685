/*
 * Order direction codes; SalesOrder is 0 and therefore the default value.
 */
namespace TorvoVel.Enums
{
    public enum DocumentOrderTypes
    {
        SalesOrder = 0,
        PurchaseOrder = 1
    }
}
