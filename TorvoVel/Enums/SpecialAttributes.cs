/*
 * A single member whose StringValue is a fixed upper-case key string.
 */
namespace TorvoVel.Enums
{
    public enum SpecialAttributes
    {
        [StringValue("ARTICLE_CODE__SPECIAL_ATTRIBUTE")]
        ArticleCode = 0
    }
}
