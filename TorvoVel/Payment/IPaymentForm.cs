/*
 * Payment form with an optional id, a name and an optional number of payment days.
 */
namespace TorvoVel.Payment
{
    public interface IPaymentForm
    {
        int? Id { get; set; }

        string Name { get; set; }

        int? PaymentDays { get; set; }
    }
}
