/*
 * Option of a sales parameter with local and foreign ids, a value, an optional SalesDefinitionId
 * and metadata text.
 */
namespace TorvoVel.SalesParameter
{
    public interface ISalesParameterOption
    {
        int Id { get; set; }
        string ForeignId { get; set; }
        string Value { get; set; }
        int? SalesDefinitionId { get; set; }
        string Metadata { get; set; }
    }
}
