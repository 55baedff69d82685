/*
 * Package sizes 1–3 whose StringValue labels equal their names; there is no zero member.
 */
namespace TorvoVel.Enums
{
    public enum PackageSize
    {
        [StringValue("A")]
        A = 1,
        [StringValue("B")]
        B = 2,
        [StringValue("C")]
        C = 3
    }
}
