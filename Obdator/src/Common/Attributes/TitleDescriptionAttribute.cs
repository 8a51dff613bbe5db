using System;

namespace Obdator.Common.Attributes
{
    /// <summary>
    /// The display title and description of an enum member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TitleDescriptionAttribute : Attribute
    {
        public string Description { get; }

        public string Title { get; }

        public TitleDescriptionAttribute(string title, string description)
        {
            Title = title;
            Description = description;
        }
    }
}
