/*
 * Describes a measurement unit as a linear transform, raw * Ratio + Offset, with an id, title and
 * symbol. Only the data-contract members are serialized, while IsEmpty and IsNone are derived on
 * each read.
 */
using System.Runtime.Serialization;

namespace Obdator.Core.Crawler
{
    [DataContract]
    public class SensorUnit
    {
        /// <summary>
        /// Returns a fresh instance on each read, with Offset 0 and Ratio 1 so it scales nothing.
        /// </summary>
        public static SensorUnit None
        {
            get { return new SensorUnit(0, "None", "", 0, 1, true); }
        }

        [DataMember]
        public int Id { get; private set; }

        [DataMember]
        public bool IsDefault { get; private set; }

        public bool IsEmpty
        {
            get { return Offset == 0 && Ratio == 1; }
        }

        public bool IsNone
        {
            get { return IsDefault && IsEmpty && string.IsNullOrEmpty(Symbol); }
        }

        [DataMember]
        public float Offset { get; private set; }

        [DataMember]
        public float Ratio { get; private set; }

        [DataMember]
        public string Symbol { get; private set; }

        [DataMember]
        public string Title { get; private set; }

        public SensorUnit(int id, string title, string symbol, float offset, float ratio, bool isDefault)
        {
            Id = id;
            Title = title;
            Symbol = symbol;
            Offset = offset;
            Ratio = ratio;
            IsDefault = isDefault;
        }
    }
}
