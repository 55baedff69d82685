/*
 * Names Amazon marketplaces for a second set of service addresses. Each member is tagged with a
 * two-letter code, an identifier string and a base address, in that order.
 */
namespace TorvoVel.Enums
{
    /// <summary>
    /// Members take implicit values from 0, Brazil first and Ireland last at 19. These numbers do
    /// not line up with AmazonMarketplace: casting Spain, which is 6 here, to AmazonMarketplace
    /// yields Germany. Inserting a member also renumbers all that follow.
    /// </summary>
    public enum AmazonMarketplaceEnum
    {
        [StringValue("BR", "A2Q3Y263D00KWC", "https://mws.amazonservices.com")]
        Brazil,

        [StringValue("CA", "A2EUQ1WTGCTBG2", "https://mws.amazonservices.ca")]
        Canada,

        [StringValue("MX", "A1AM78C64UM0Y8", "\thttps://mws.amazonservices.com.mx")]
        Mexico,

        [StringValue("US", "ATVPDKIKX0DER", "https://mws.amazonservices.com")]
        US,

        [StringValue("AE", "A2VIGQ35RCS4UG", "https://mws.amazonservices.ae")]
        UnitedArabEmirates,

        /// <summary>
        /// Ten members share one regional address: Germany, Spain, France, UK, Italy, Turkey,
        /// Egypt, Netherlands, Saudi Arabia and Ireland. Brazil, US and China share another.
        /// </summary>
        [StringValue("DE", "A1PA6795UKMFR9", "https://mws-eu.amazonservices.com")]
        Germany,

        [StringValue("ES", "A1RKKUPIHCS9HS", "https://mws-eu.amazonservices.com")]
        Spain,

        [StringValue("FR", "A13V1IB3VIYZZH", "https://mws-eu.amazonservices.com")]
        France,

        [StringValue("GB", "A1F83G8C2ARO7P", "https://mws-eu.amazonservices.com")]
        UK,

        [StringValue("IN", "A21TJRUUN4KGV", "https://mws.amazonservices.in")]
        India,

        [StringValue("IT", "APJ6JRA9NG5V4", "https://mws-eu.amazonservices.com")]
        Italy,

        [StringValue("TR", "A33AVAJ2PDY3EV", "https://mws-eu.amazonservices.com")]
        Turkey,

        [StringValue("AU", "A39IBJ37TRP1C6", "https://mws.amazonservices.com.au")]
        Australia,

        [StringValue("JP", "A1VC38T7YXB528", "https://mws.amazonservices.jp")]
        Japan,

        [StringValue("CN", "AAHKV2X7AFYLW", "https://mws.amazonservices.com")]
        China,

        [StringValue("EG", "ARBP9OOSHTCHU", "https://mws-eu.amazonservices.com")]
        Egypt,

        [StringValue("NL", "A1805IZSGTT6HS", "https://mws-eu.amazonservices.com")]
        Netherlands,

        [StringValue("SA", "A17E79C6D8DWNP", "https://mws-eu.amazonservices.com")]
        SaudiArabia,

        [StringValue("SG", "A19VAU5U5O7RUS", "https://mws-fe.amazonservices.com\t")]
        Singapore,

        [StringValue("IE", "A28R8C7NBKEWEA", "https://mws-eu.amazonservices.com")]
        Ireland,

    }
}
