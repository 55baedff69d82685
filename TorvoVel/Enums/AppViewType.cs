/*
 * Numbers the application's views, both single screens and lists, starting from 1.
 */
namespace TorvoVel.Enums
{
    public enum AppViewType
    {
        DocumentList = 1,
        LocalizationList = 2,
        Document = 3,
        DocumentMp = 4,
        DocumentWm = 5,
        DocumentPm = 6,
        Localization = 7,
        Article = 8,
        ArticleList = 9,
        ArticleHistory = 10,
        Stock = 11,
        DocumentMpList = 12,
        DocumentWmList = 13,
        DocumentPmList = 14,
        DocumentInl = 15,
        DocumentIna = 16,
        DocumentIno = 17,
        DocumentInk = 18,
        DocumentInlList = 19,
        DocumentInaList = 20,
        DocumentInoList = 21,
        DocumentInkList = 22,
        DocumentZsList = 23,
        PackageList = 24,
        Configuration = 25,
        ConfigurationList = 26,
        DocumentElement = 27,
        /// <summary>
        /// DocumentElementList has no explicit number, so it gets 28, one past DocumentElement's
        /// 27. No member is 0, so default(AppViewType) matches none of them.
        /// </summary>
        DocumentElementList
    }
}
