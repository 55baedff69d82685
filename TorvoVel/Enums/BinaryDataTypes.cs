/*
 * Binary data kinds; Photo is 0, so an unassigned value reads as Photo.
 */
namespace TorvoVel.Enums
{
    public enum BinaryDataTypes
    {
        Photo,
        PDF,
        Other
    }
}
