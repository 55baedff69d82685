/*
 * Narrows long to int, throwing OverflowException instead of letting the cast wrap: 3000000000
 * throws, while -5 returns -5. The nullable overload passes null through.
 */
using System;

namespace TorvoVel.Extensions
{
    public static class LongIntExtensions
    {
        public static int GetIntValue(this long value)
        {
            if (value < int.MinValue || value > int.MaxValue)
            {
                throw new OverflowException(
                    "TorvoVel LongIntExtensions long value is out of range for an int.");
            }
            return (int)value;
        }

        public static int? GetIntValue(this long? value)
        {
            if(value == null) return null;
            return GetIntValue(value.Value);
        }
    }
}
