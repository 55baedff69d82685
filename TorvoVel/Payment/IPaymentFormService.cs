/*
 * Looks up a payment form either by numeric id or by name.
 */
namespace TorvoVel.Payment
{
    public interface IPaymentFormService
    {
        IPaymentForm GetPaymentFormById(int paymentFormId);
        IPaymentForm GetPaymentFormByName(string paymentFormName);
    }
}
