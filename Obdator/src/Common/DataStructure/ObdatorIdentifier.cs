/*
 * Identifier that pairs a numeric Id with a SystemComponentRole and is serializable as a data
 * contract. It is built from the two parts or parsed from bracketed text. Equality and hashing
 * both compare the Id and the Role.
 */
using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Obdator.Common.Enums.SystemComponents;

namespace Obdator.Common.DataStructure
{
    [DataContract]
    public class ObdatorIdentifier : IEquatable<ObdatorIdentifier>
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public SystemComponentRole Role { get; set; }

        /// <summary>
        /// Each access returns a new instance, so changing one never affects another.
        /// </summary>
        public static ObdatorIdentifier Empty => new ObdatorIdentifier(0);

        public bool IsEmpty => Id == 0 && Role == SystemComponentRole.None;

        public ObdatorIdentifier()
        {
        }

        public ObdatorIdentifier(string identifier)
        {
            // Accepts one uppercase letter, then "<", four to six digits, "|", a run of letters
            // and ">", e.g. "A<1234|Name>".
            var regex = new Regex(@"^[A-Z][<]\d{4,6}[|]([A-z]+)[>]$");
            // Text that fails the pattern yields Id 0 and Role None instead of throwing.
            if (!regex.IsMatch(identifier))
            {
                Id = 0;
                Role = SystemComponentRole.None;
            }
            else
            {
                // Text that matches is parsed; throws when the role name is not a
                // SystemComponentRole member.
                Id = Convert.ToInt32(identifier.Substring(1).Trim('<', '>').Split('|')[0]);
                // "A<1234|Name>" becomes "<1234|Name>", then "1234|Name"; index 1 is the role
                // name.
                Role = (SystemComponentRole) Enum.Parse(typeof(SystemComponentRole),
                    identifier.Substring(1).Trim('<', '>').Split('|')[1]);
            }
        }

        /// <summary>
        /// The role byte 0 is cast to SystemComponentRole.
        /// </summary>
        public ObdatorIdentifier(int id) : this(id, 0)
        {
        }

        public ObdatorIdentifier(int id, byte role)
        {
            Id = id;
            // Any byte converts, including one that no enum member names.
            Role = (SystemComponentRole) role;
        }

        public static bool operator !=(ObdatorIdentifier a, ObdatorIdentifier b)
        {
            return !(a == b);
        }

        public static bool operator ==(ObdatorIdentifier a, ObdatorIdentifier b)
        {
            // Two nulls compare equal; a null and an instance never do.
            return a?.Id == b?.Id && a?.Role == b?.Role;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is ObdatorIdentifier))
                return false;

            var other = obj as ObdatorIdentifier;
            return Id == other.Id && Role == other.Role;
        }

        public bool Equals(ObdatorIdentifier other)
        {
            // A null argument gives false.
            return Id == other?.Id && Role == other?.Role;
        }

        public override int GetHashCode()
        {
            // Uses the same two fields as Equals, so equal identifiers hash alike.
            var hash = 17;
            hash = hash * 23 + Id.GetHashCode();
            hash = hash * 23 + Role.GetHashCode();
            return hash;
        }

        public override string ToString()
        {
            // The output has no leading letter and contains spaces, so the string constructor does
            // not parse it back.
            return $"<{Id} | {Role}>";
        }
    }
}
