/*
 * Print template definition: raw template bytes, name, description, code, revision number, the app
 * views it is linked to, and predefined and default-for-view flags.
 */
using System.Collections.Generic;
using TorvoVel.AppView;
using TorvoVel.Main;

namespace TorvoVel.Print
{
    public interface IPrintDefinition : IWelbelioBusinessObject
    {
        int Id { get; set; }
        byte[] PrintData { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        List<IAppView> AppViews { get; set; }
        /// <summary>
        /// Nullable, so it can be left unknown as well as true or false.
        /// </summary>
        bool? IsDefualtForCurrentView { get; set; }
        bool IsPredefined { get; set; }
        string Code { get; set; }
        int? RevisionNumber { get; set; }
    }
}
