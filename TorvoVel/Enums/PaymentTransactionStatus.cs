/*
 * Payment states with implicit values, so the default is Finished (0) and New is 2.
 */
namespace TorvoVel.Enums
{
    public enum PaymentTransactionStatus
    {
        Finished,
        Canceled,
        New
    }
}
