/*
 * Parameter value kinds 0–4; StringValue at 0 is the default.
 */
namespace TorvoVel.Enums
{
    public enum ParameterValueType
    {
        StringValue = 0,
        IntegerValue = 1,
        FloatValue = 2,
        CollectionValue = 3,
        MixedWithCustomValue = 4
    }
}
