/*
 * Attaches up to three strings to an enum member, read by GetStringValue, GetStringValue2 and
 * GetStringValue3 and by StatusColorExtensions.
 */
using System;

namespace TorvoVel.Enums
{
    public class StringValueAttribute : Attribute
    {
        public string StringValue { get; protected set; }

        public string StringValue2 { get; protected set; }
        
        public string StringValue3 { get; protected set; }

        /// <summary>
        /// Slots not passed to a constructor stay null, so GetStringValue2 on a member using this
        /// overload returns null.
        /// </summary>
        public StringValueAttribute(string value)
        {
            StringValue = value;
        }
        
        public StringValueAttribute(string value, string value2)
        {
            StringValue = value;
            StringValue2 = value2;
        }

        public StringValueAttribute(string value, string value2, string value3)
        {
            StringValue = value;
            StringValue2 = value2;
            StringValue3 = value3;
        }
    }
}
