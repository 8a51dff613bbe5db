using System;

namespace Obdator.Common.Attributes
{
    /// <summary>
    /// The display title of an enum member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TitleAttribute : Attribute
    {
        public string Title { get; }

        public TitleAttribute(string title)
        {
            Title = title;
        }
    }
}
