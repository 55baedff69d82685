/*
 * Wrapper holding a list of promotions.
 */
using System.Collections.Generic;

namespace TorvoVel.Promotions
{
    public interface IPromotions
    {
        List<IPromotion> PromotionList { get; set; }
    }
}
