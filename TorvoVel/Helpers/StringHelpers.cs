/*
 * Parses text as a decimal with invariant culture and any number style, returning null for blank
 * or unparsable input; "12.50" gives 12.50.
 */
using System;
using System.Globalization;

namespace TorvoVel.Helpers
{
    public static class StringHelpers
    {
        public const string PointOfDelivery = "Punkt odbioru";

        public static decimal? ConvertToDecimalNullable(this string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;

            if (Decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var result)) return result;

            return null;
        }
    }
}
