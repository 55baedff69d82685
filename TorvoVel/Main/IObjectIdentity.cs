/*
 * Pair of nullable ids for an object and its object type, visible only inside its own assembly.
 */
namespace TorvoVel.Main

{
    internal interface IObjectIdentity
{
        int? ObjectId { get; set; }
       int? ObjeectTypeId { set; get; }
    }
}
