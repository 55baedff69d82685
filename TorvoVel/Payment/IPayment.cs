/*
 * Payment amount tied to a waybill number given as text.
 */
namespace TorvoVel.Payment
{
    public interface IPayment
    {
        string Waybill { get; set; }

        decimal Amount { get; set; }
    }
}
