/*
 * One article rule of a promotion: a value for an article or category, a currency, a net/gross
 * flag, a type, and optional threshold and limit settings.
 */
using TorvoVel.Article;

namespace TorvoVel.Promotions
{
    public interface IPromotionArticle
    {
        decimal Value { get; set; }
        IArticleIdentification Article { get; set; }
        int? CategoryId { get; set; }
        string Currency { get; set; }
        bool NetGrossFlag { get; set; }
        int? ForeignId { get; set; }
        int Type { get; set; }
        /// <summary>
        /// Threshold sits beside ThresholdType and ThresholdValue, and all three are optional.
        /// </summary>
        decimal? Threshold { get; set; }
        int? LimitType { get; set; }
        decimal? LimitValue { get; set; }
        int? ThresholdType { get; set; }
        decimal? ThresholdValue { get; set; }
    }
}
