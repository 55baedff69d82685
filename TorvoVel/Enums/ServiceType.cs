/*
 * Service kinds with Unset at 0 and two further values, 1 and 2.
 */
namespace TorvoVel.Enums
{
    public enum ServiceType
    {
        Unset = 0,
        Optima = 1,
        XL = 2
    }
}
