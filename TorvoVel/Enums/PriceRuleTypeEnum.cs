/*
 * Price rule kinds 0–4, each with a DescriptionAttribute holding an upper-case underscore name,
 * such as EXCHANGE_RATE for ExchangeRate. Unknown is 0 and the default.
 */
using System.ComponentModel;

namespace TorvoVel.Enums
{
    public enum PriceRuleTypeEnum
    {
        [Description("UNKNOWN")]
        Unknown = 0,
        [Description("EXCHANGE_RATE")]
        ExchangeRate = 1,
        [Description("FOLLOW_BY_ALLEGRO_MIN_PRICE")]
        FollowByAllegroMinPrice = 2,
        [Description("FOLLOW_BY_MARKET_MIN_PRICE")]
        FollowByMarketMinPrice = 3,
        [Description("FOLLOW_BY_TOP_OFFER_PRICE ")]
        FollowByTopOfferPrice = 4
    }
}
