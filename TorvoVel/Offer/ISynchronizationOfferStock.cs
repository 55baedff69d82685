/*
 * Decimal stock quantity of a variant in one warehouse.
 */
namespace TorvoVel.Offer
{
    public interface ISynchronizationOfferStock
    {
        int WarehouseId { get; set; }
        decimal Quantity { get; set; }
    }
}
