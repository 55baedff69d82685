/*
 * A price in one currency given as nullable net, gross, VAT rate and VAT value, so any of them can
 * be left unset.
 */
namespace TorvoVel.Offer
{
    public interface IPriceDetails
    {
        decimal? ValueNet { get; set; }

        decimal? ValueGross { get; set; }

        decimal? VatRate { get; set; }

        decimal? VatValue { get; set; }

        string Currency { get; set; }
    }
}
