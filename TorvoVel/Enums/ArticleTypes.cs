/*
 * Article kinds; Unset is 0, the default for an unassigned value.
 */
namespace TorvoVel.Enums
{
    public enum ArticleTypes
    {
        Unset,
        Article,
        Product,
        Cost,
        Service,
        Auction
    }
}
