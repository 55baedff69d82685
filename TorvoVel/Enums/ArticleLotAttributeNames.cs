/*
 * Each member's StringValue repeats the member name exactly.
 */
namespace TorvoVel.Enums
{
    public enum ArticleLotAttributeNames
    {
        [StringValue("ALPOLWMSPARTIE")]
        ALPOLWMSPARTIE,
        [StringValue("CECHY_OPCJONALNE")]
        CECHY_OPCJONALNE,
        [StringValue("CECHY_WYMAGANE")]
        CECHY_WYMAGANE,
    }
}
