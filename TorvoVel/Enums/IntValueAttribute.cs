/*
 * Attaches one integer to an enum member, read back by EnumExtensions.GetIntValue.
 */
using System;

namespace TorvoVel.Enums
{
    public class IntValueAttribute : Attribute
    {
        public int IntValue { get; protected set; }

        public IntValueAttribute(int intValue)
        {
            IntValue = intValue;
        }
    }
}
