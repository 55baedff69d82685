/*
 * Configuration value types numbered 1 to 4; no member is 0.
 */
namespace TorvoVel.Enums
{
    public enum ConfigurationValue
    {
        StringValue = 1,
        NumericValue = 2,
        DateTimeValue = 3,
        IntValue = 4,
    }
}
