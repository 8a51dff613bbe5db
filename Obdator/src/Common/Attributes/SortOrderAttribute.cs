using System;

namespace Obdator.Common.Attributes
{
    /// <summary>
    /// The place of an enum member in a sorted list, independent of its value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class SortOrderAttribute : Attribute
    {
        public float SortOrder { get; }

        public SortOrderAttribute(float sortOrder)
        {
            SortOrder = sortOrder;
        }
    }
}
