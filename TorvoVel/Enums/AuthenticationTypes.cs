/*
 * Authentication channels; Email is 0, so it is the default value.
 */
namespace TorvoVel.Enums
{
    public enum AuthenticationTypes
    {
        Email,
        SMS
    }
}
