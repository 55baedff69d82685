/*
 * Filter over definition-to-view links with an IsSpecified flag for each criterion. This matters
 * for IsDefault, where false is a real value.
 */
namespace TorvoVel.Print
{
    public interface IPrintDefinitionAppViewFilter
    {
        int AppViewId { get; set; }
        bool AppViewIdIsSpecified { get; set; }

        int PrintDefinitionId { get; set; }
        bool PrintDefinitionIdIsSpecified { get; set; }

        bool IsDefault { get; set; }
        bool IsDefaultIsSpecified { get; set; }
    }
}
