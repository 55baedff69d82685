/*
 * Base contract for editable business objects: UI check and selection flags, plus new, dirty and
 * deleted state that callers change only through the Mark methods.
 */
namespace TorvoVel.Main
{
    public interface IWelbelioBusinessObject
    {
        bool IsChecked { get; set; }
        bool IsSelected { get; set; }
        bool IsDirty { get; }
        bool IsDeleted { get; }
        bool IsNew { get; }
        void MarkDeleted();
        void MarkNew();
        void MarkOld();
        void MarkDirty();
    }
}
