/*
 * Attaches an ordering index to an enum member, read back by EnumExtensions.GetOrderValue.
 */
using System;

namespace TorvoVel.Enums
{
    public class SortOrderAttribute : Attribute
    {
        public int OrderIndex { get; set; }

        public SortOrderAttribute(int orderIndex)
        {
            OrderIndex = orderIndex;
        }
    }
}
