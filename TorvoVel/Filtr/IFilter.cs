/*
 * Declared without an access modifier, so this filter interface is internal to its assembly.
 */
namespace TorvoVel.Filtr
{
    interface IFilter: TorvoVel.Main.IWelbelioBusinessObject
    {
        int? Id { get; set; }
        string Name { get; set; }
        string Where { get; set; }
        bool IsActive { get; set; }
    }
}
