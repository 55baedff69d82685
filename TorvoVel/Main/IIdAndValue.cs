/*
 * Minimal lookup item pairing an optional numeric id with a code and a text value.
 */
namespace TorvoVel.Main
{
    public interface IIdAndValue
    {
        int? Id { get; set; }

        string Code { get; set; }

        string Value { get; set; }
    }
}
