/*
 * Sales order states 0–3; Unknown at 0 is the default.
 */
namespace TorvoVel.Enums
{
    public enum SalesOrderRealizationStates
    {
        Unknown = 0,
        DocumentOrderBuffer = 1,
        DocumentOrderAccepted = 2,
        DocumentSalesAccepted = 3
    }
}
