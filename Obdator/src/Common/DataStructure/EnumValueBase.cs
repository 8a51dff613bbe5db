/*
 * Abstract base for enum-like values: each subclass supplies its own Index, while a title and
 * description are fixed once by the constructor.
 */
using System.ComponentModel;

namespace Obdator.Common.DataStructure
{
    public abstract class EnumValueBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public abstract int Index { get; }

        public virtual string Description { get; }

        public virtual string Title { get; }

        /// <summary>
        /// Arguments come title first; Title and Description are get-only, so only this constructor
        /// sets them.
        /// </summary>
        protected EnumValueBase(string title, string description)
        {
            Description = description;
            Title = title;
        }
    }
}
