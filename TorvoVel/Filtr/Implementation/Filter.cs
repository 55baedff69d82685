/*
 * Holds a named filter record with an active flag, whose Where text is stored as given.
 */
using TorvoVel.Main.Implementation;

namespace TorvoVel.Filtr.Implementation
{
    public class Filter : WelbelioBusinessObject, IFilter
    {
        public int? Id { get; set; }
        public bool IsActive { get; set; }
        public string Name { get; set; }
        public string Where { get; set; }
    }
}
