/*
 * Describes one order line: quantity in a main unit and an additional unit, several price fields,
 * currency, VAT, warehouse and attributes, on top of the article identification it extends.
 */
using TorvoVel.Article;
using TorvoVel.Attribute;
using TorvoVel.Vats;
using System.Collections.Generic;

namespace TorvoVel.Document.Order
{
    public interface IDocumentOrderItem : IArticleIdentification
    {
        int? Id { get; set; }
        string ItemDescription { get; set; }
        string Unit { get; set; }
        decimal? Quantity { get; set; }
        string AdditionalUnit { get; set; }
        decimal? AdditionalUnitQuantity { get; set; }
        bool ConvertToArticleSalesUnit { get; set; }
        /// <summary>
        /// The price fields sit side by side: before discount, discount percent, net, gross, plain
        /// price and value. The contract derives none of them from the others.
        /// </summary>
        decimal? PriceBeforeDiscount { get; set; }
        decimal? PriceDiscountPercent { get; set; }
        decimal? PriceGross { get; set; }
        decimal? PriceNet { get; set; }
        decimal? Price { get; set; }
        decimal? Value { get; set; }
        string CurrencyCode { get; set; }
        /// <summary>
        /// The currency rate is held as two nullable integers rather than one decimal.
        /// </summary>
        int? CurrencyRateNumerator { get; set; }
        int? CurrencyRateDenominator { get; set; }
        IVatRate VatRate { get; set; }
        List<IAttribute> AttributeList { get; set; }
        string WarehouseCode { get; set; }
        int? WarehouseId { get; set; }
        decimal? UnrealizedQuantity { set; get; }
        int? ForeignBatchId { set; get; }
        int? ArticleSetId { set; get; }
    }
}
