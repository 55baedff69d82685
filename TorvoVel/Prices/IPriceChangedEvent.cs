/*
 * Price change notice: account, actual price value, platform, and a product id whose kind is given
 * by ProductIdType.
 */
namespace TorvoVel.Prices
{
    public interface IPriceChangedEvent
    {
        string Account { get; set; }
        decimal ActualPriceValue { get; set; }
        string PlatformId { get; set; }
        string ProductId { get; set; }
        string ProductIdType { get; set; }
    }
}
