/*
 * Price rule definition with local and foreign ids, a name, an optional type, free-text extra
 * information, integer min and max price settings, and flags for base and foreign marketplaces.
 */
namespace TorvoVel.PriceRules
{
    public interface IPriceRuleDefinition
    {
        int Id { get; set; }
        string ForeignId { get; set; }
        string Name { get; set; }
        int? Type { get; set; }
        string AdditionalInformation { get; set; }
        int MinPriceSetting { get; set; }
        int MaxPriceSetting { get; set; }
        bool BaseMarketplace { get; set; }
        bool ForeignMarketplace { get; set; }
    }
}
