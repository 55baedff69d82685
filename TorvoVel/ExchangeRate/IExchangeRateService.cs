/*
 * Converts a decimal amount between two currencies given as code strings.
 */
namespace TorvoVel.ExchangeRate
{
    public interface IExchangeRateService
    {
        decimal ConvertValueAtTheExchangeRate(decimal value, string currencyISOFrom, string currencyISOTo);
    }
}
