/*
 * Finds the member of T whose StringValueAttribute.StringValue equals the given text exactly and
 * case-sensitively, returning default(T) when none matches.
 */
using System;
using System.Reflection;

namespace TorvoVel.Enums.Extensions
{
    public static class StatusColorExtensions
    {
        public static T GetEnumByStringValueAttribute<T>(this string colorStringValue)
        {
            FieldInfo[] fields = typeof(T).GetFields();

            foreach (FieldInfo field in fields)
            {
                var objAttribute =
                    Attribute.GetCustomAttribute(field, typeof(StringValueAttribute)) as StringValueAttribute;

                if (objAttribute != null)
                {
                    if (objAttribute.StringValue == colorStringValue)
                    {
                        // GetValue(null) reads a static field, which is what enum members are;
                        // fields without the attribute were skipped above.
                        return (T) field.GetValue(null);
                    }
                }
            }

            return default(T);
        }
    }
}
