/*
 * Reads metadata attached to enum members through reflection, and looks members up by display name
 * or by name. The attribute readers find the member's field from the value's ToString, so a value
 * that names no single member, such as a cast number or a combined flag, finds no field. The
 * string readers tolerate that and return null, while the order, int and display-name readers
 * expect a declared member. GetFlagEnumIds instead splits an integer mask over AttachmentType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace TorvoVel.Enums.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// A null value, a value with no matching field, or a member without StringValueAttribute
        /// all give null; for a null value the ?. chain skips GetField, so value.ToString never
        /// runs.
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            // Get the type
            var type = value?.GetType();
            var fieldInfo = type?.GetField(value.ToString());

            // Get the stringvalue attributes
            var attribs = fieldInfo?.GetCustomAttributes(typeof(StringValueAttribute), false) as StringValueAttribute[];
            
            // Return the first if there was a match.
            return attribs?.Length > 0 ? attribs[0].StringValue : null;
        }
        
        public static string GetStringValue2(this Enum value)
        {
            // Get the stringvalue attributes
            StringValueAttribute[] attribs = AsStringValueAttribute(value);

            // Return the first if there was a match.
            return attribs?.Length > 0 ? attribs[0].StringValue2 : null;
        }
        
        public static string GetStringValue3(this Enum value)
        {
            // Get the stringvalue attributes
            StringValueAttribute[] attribs = AsStringValueAttribute(value);

            // Return the first if there was a match.
            return attribs?.Length > 0 ? attribs[0].StringValue3 : null;
        }

        private static StringValueAttribute[] AsStringValueAttribute(Enum value)
        {
            // Get the type
            var type = value?.GetType();
            var fieldInfo = type?.GetField(value.ToString());

            // Get the stringvalue attributes
            var attribs = fieldInfo?.GetCustomAttributes(typeof(StringValueAttribute), false) as StringValueAttribute[];
            return attribs;
        }

        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        /// <summary>
        /// Returns the first item whose DisplayAttribute name equals displayName exactly, or
        /// default(T), the enum's zero value, when none does. Each item is cast to Enum, so T must
        /// be an enum type.
        /// </summary>
        public static T GetEnumByDisplayName<T>(this string displayName, IEnumerable<T> list)
        {
            foreach (var item in list)
            {
                var enumItem = item as Enum;
                if (displayName == enumItem.GetDisplayName())
                    return (T)Enum.ToObject(typeof(T), enumItem);
            }

            return default(T);
        }
        
        /// <summary>
        /// Zwraca enuma na podstawie wartości tekstowej lub rzuca wyjątek
        /// </summary>
        /// <typeparam name="T">Typ wyliczeniowy.</typeparam>
        /// <param name="name">Wartość tekstowa członka wyliczenia.</param>
        /// <returns>Odpowiadający mu członek typu wyliczeniowego.</returns>
        public static T GetEnumByNameOrThrow<T>(this string name) where T : Enum
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("The name cannot be null or empty.", nameof(name));

            // Trimming plus the case-insensitive comparison below means " inbound " resolves to
            // DocumentStorageOperationTypes.Inbound.
            name = name.Trim();

            foreach (T enumValue in Enum.GetValues(typeof(T)))
            {
                if (Enum.GetName(typeof(T), enumValue)?.Equals(name, StringComparison.OrdinalIgnoreCase) == true)
                {
                    return enumValue;
                }
            }

            // Reached only when no member name matches; the message carries the trimmed name.
            throw new ArgumentException("No enum value found for name: " + name, nameof(name));
        }

        /// <summary>
        /// Null when the member has no DisplayAttribute.
        /// </summary>
        public static string GetDisplayName(this Enum enumValue)
        {
            return enumValue.GetType().GetMember(enumValue.ToString()).First()?.GetCustomAttribute<DisplayAttribute>()?.Name;
        }
        
        /// <summary>
        /// Null when the member carries no SortOrderAttribute; otherwise the OrderIndex of the
        /// first one.
        /// </summary>
        public static int? GetOrderValue(this Enum value)
        {            
            // Get the stringvalue attributes
            var attribs = AsOrderValueAttribute(value);

            return attribs.Length == 0 ? default(int?) : attribs[0].OrderIndex;
        }
        
        private static SortOrderAttribute[] AsOrderValueAttribute(Enum value)
        {
            // Get the type
            var type = value.GetType();
            var fieldInfo = type.GetField(value.ToString());

            // Get the stringvalue attributes
            return fieldInfo.GetCustomAttributes(typeof(SortOrderAttribute), false) as SortOrderAttribute[];
        }
        
        public static int? GetIntValue(this Enum value)
        {
            
            // Get the stringvalue attributes
            var attribs = AsIntValueAttribute(value);

            return attribs.Length == 0 ? default(int?) : attribs[0].IntValue;
        }
        
        private static IntValueAttribute[] AsIntValueAttribute(Enum value)
        {
            // Get the type
            var type = value.GetType();
            var fieldInfo = type.GetField(value.ToString());

            // Get the stringvalue attributes
            return fieldInfo.GetCustomAttributes(typeof(IntValueAttribute), false) as IntValueAttribute[];
        }
        
        /// <summary>
        /// Splits a bit mask into the AttachmentType values it overlaps: if the enum held 1, 2 and
        /// 4, a mask of 5 gives [1, 4]. A member valued 0 is never returned, and a combined member
        /// is returned whenever it shares any bit with the mask.
        /// </summary>
        public static List<int> GetFlagEnumIds(int attachmentTypes)
        {
            var result = new List<int>();
            foreach (int attachmentType in Enum.GetValues(typeof(AttachmentType)))
            {
                if ((attachmentTypes & attachmentType) != 0)
                {
                    result.Add(attachmentType);
                }
            }
            return result;
        }
    }
}
