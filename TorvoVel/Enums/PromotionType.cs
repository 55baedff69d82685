/*
 * Promotion kinds numbered 1–12, with names kept as they stand; there is no zero member.
 */
namespace TorvoVel.Enums
{
    public enum PromotionType
    {
        KNT = 1,
        PLT = 2,
        TWU = 3,
        KNU = 4,
        PRM = 5,
        GLO = 6,
        CENNIK = 7,
        WTR = 8,
        BUDZET_OPE = 9,
        BUDZET_KNT = 10,
        ALL_CUSTOMERS = 11,
        ALL_ARTICLES = 12
    }
}
