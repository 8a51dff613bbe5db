namespace Obdator.Common.DataStructure
{
    /// <summary>
    /// An enum member known by its number and name, with its title and description.
    /// </summary>
    public class EnumValue : EnumValueBase
    {
        private readonly int _index;

        public override int Index
        {
            get { return _index; }
        }

        public string Name { get; }

        public EnumValue(int index, string name, string title, string description) : base(title, description)
        {
            _index = index;
            Name = name;
        }
    }

    /// <summary>
    /// An enum member of a known enum type, with its title and description.
    /// </summary>
    public class EnumValue<TEnum> : EnumValueBase
    {
        public override int Index
        {
            get { return System.Convert.ToInt32(Value); }
        }

        public TEnum Value { get; }

        public EnumValue(TEnum value, string title, string description) : base(title, description)
        {
            Value = value;
        }
    }
}
