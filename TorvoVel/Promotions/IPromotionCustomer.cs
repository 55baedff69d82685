/*
 * Customer scope of a promotion, given by customer code or customer group id.
 */
namespace TorvoVel.Promotions
{
    public interface IPromotionCustomer
    {
        string CustomerCode { get; set; }
        int? ForeignId { get; set; }
        int? CustomerGroupId { get; set; }
    }
}
