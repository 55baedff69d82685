/*
 * Names Amazon marketplaces with fixed numbers 1 to 22. Each member is tagged with three strings
 * in this order: an identifier string, a two-letter country code and a seller-central base
 * address. AmazonMarketplaceEnum swaps the first two positions, so code that reads them by index
 * must know which enum it holds.
 */
namespace TorvoVel.Enums
{
    public enum AmazonMarketplace
    {
        /// <summary>
        /// Spain, the United Kingdom, France, Germany, Italy and Ireland share one European
        /// seller-central address; every other member has its own.
        /// </summary>
        [StringValue("A1RKKUPIHCS9HS", "ES", "https://sellercentral-europe.amazon.com")]
        Spain = 1,
        
        /// <summary>
        /// Here the United Kingdom's code is UK, while AmazonMarketplaceEnum uses GB with the same
        /// identifier. Match the two enums by identifier, not by code.
        /// </summary>
        [StringValue("A1F83G8C2ARO7P", "UK", "https://sellercentral-europe.amazon.com")]
        UnitedKingdom = 2,
        
        [StringValue("A13V1IB3VIYZZH", "FR", "https://sellercentral-europe.amazon.com")]
        France = 3,
        
        [StringValue("AMEN7PMS3EDWL", "BE", "https://sellercentral.amazon.com.be")]
        Belgium = 4,
        
        [StringValue("A1805IZSGTT6HS", "NL", "https://sellercentral.amazon.nl")]
        Netherlands = 5,
        
        [StringValue("A1PA6795UKMFR9", "DE", "https://sellercentral-europe.amazon.com")]
        Germany = 6,
        
        [StringValue("APJ6JRA9NG5V4", "IT", "https://sellercentral-europe.amazon.com")]
        Italy = 7,
        
        [StringValue("A2NODRKZP88ZB9", "SE", "https://sellercentral.amazon.se")]
        Sweden = 8,
        
        /// <summary>
        /// Poland, Sweden and Belgium appear here but not in AmazonMarketplaceEnum, which in turn
        /// has China, a member this enum lacks.
        /// </summary>
        [StringValue("A1C3SOZRARQ6R3", "PL", "https://sellercentral.amazon.pl")]
        Poland = 9,
        
        [StringValue("ARBP9OOSHTCHU", "EG", "https://sellercentral.amazon.eg")]
        Egypt = 10,
        
        [StringValue("A33AVAJ2PDY3EV", "TR", "https://sellercentral.amazon.com.tr")]
        Turkey = 11,
        
        [StringValue("A17E79C6D8DWNP", "SA", "https://sellercentral.amazon.com.sa")]
        SaudiArabia = 12,
        
        [StringValue("A2VIGQ35RCS4UG", "AE", "https://sellercentral.amazon.ae")]
        UnitedArabEmirates = 13,
        
        [StringValue("A21TJRUUN4KGV", "IN", "https://sellercentral.amazon.in")]
        India = 14,
        
        [StringValue("A2EUQ1WTGCTBG2", "CA", "https://sellercentral.amazon.ca")]
        Canada = 15,
        
        /// <summary>
        /// The numbers are explicit, so reordering members does not change their stored values.
        /// </summary>
        [StringValue("ATVPDKIKX0DER", "US", "https://sellercentral.amazon.com")]
        UnitedStatesOfAmerica = 16,
        
        [StringValue("A1AM78C64UM0Y8", "MX", "https://sellercentral.amazon.com.mx")]
        Mexico = 17,

        [StringValue("A2Q3Y263D00KWC", "BR", "https://sellercentral.amazon.com.br")]
        Brazil = 18,
        
        [StringValue("A19VAU5U5O7RUS", "SG", "https://sellercentral.amazon.sg")]
        Singapore = 19,
        
        [StringValue("A39IBJ37TRP1C6", "AU", "https://sellercentral.amazon.com.au")]
        Australia = 20,
        
        [StringValue("A1VC38T7YXB528", "JP", "https://sellercentral.amazon.co.jp")]
        Japan = 21,

        [StringValue("A28R8C7NBKEWEA", "IE", "https://sellercentral-europe.amazon.com")]
        Ireland = 22,
    }
}
