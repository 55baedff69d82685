/*
 * Promotion with optional start and end dates, type, priority and active flag, a foreign id, and
 * lists of the customers and articles it covers.
 */
using System;
using System.Collections.Generic;
using TorvoVel.Enums;

namespace TorvoVel.Promotions
{
    public interface IPromotion
    {
        int? Id { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        DateTime? DateStart { get; set; }
        DateTime? DateEnd { get; set; }
        PromotionType? PromotionType { get; set; }
        int? Priority { get; set; }
        bool? Active { get; set; }
        int? ForeignId { get; set; }
        List<IPromotionCustomer> PromotionCustomers { get; set; }
        List<IPromotionArticle> PromotionArticles { get; set; }
    }
}
