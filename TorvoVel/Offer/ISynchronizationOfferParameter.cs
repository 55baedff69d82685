/*
 * Parameter entry whose value is an untyped object, with its type given as a string.
 */
namespace TorvoVel.Offer
{
    public interface ISynchronizationOfferParameter
    {
        int Id { get; set; }
        string Name { get; set; }
        object Value { get; set; }
        string ValueType { get; set; }
    }
}
