/*
 * Delivery location filter options with explicit values 0–7; DeliveryLocalization at 0 is the
 * default.
 */
namespace TorvoVel.Enums
{
    public enum LocalizationDeliveryFilterOption
    {
        DeliveryLocalization = 0,
        FullNormFit = 1,
        PartialNormFit = 2,
        LastKnownEmptyLocalization = 3,
        EmptyLocalization = 4,
        LastKnownLocalization = 5,
        EmptyNormFullFit = 6,
        EmptyNormPartialFit = 7
    }
}
