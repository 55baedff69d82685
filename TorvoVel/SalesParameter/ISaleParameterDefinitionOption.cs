/*
 * One option of a sales parameter definition: local id, foreign id and text value.
 */
namespace TorvoVel.SalesParameter
{
    public interface ISaleParameterDefinitionOption
    {
        int Id { get; set; }
        string ForeignId { get; set; }
        string Value { get; set; }
    }
}
