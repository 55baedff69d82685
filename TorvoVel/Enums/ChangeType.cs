/*
 * Kinds of change, numbered 0 to 11 in order. None is 0 and the default, and DocumentItemChanged
 * is 11.
 */
namespace TorvoVel.Enums
{
    public enum ChangeType
    {
        None,
        Quantity,
        Price,
        Created,
        StatusChanged,
        WarehouseChanged,
        OfferChanged,
        OfferIntegrationChanged,
        OfferParameterChanged,
        DocumentItemAdded,
        DocumentItemRemoved,
        DocumentItemChanged
    }
}
