/*
 * xUnit tests for ObdatorIdentifier. Text of the form D<id|role> is parsed into a number and a
 * SystemComponentRole, and other text yields the Empty identifier. Identifiers built from text or
 * from numbers compare, hash and use == alike.
 */
using Obdator.Common.DataStructure;
using Obdator.Common.Enums.SystemComponents;
using Xunit;

namespace Obdator.Tests
{
    /// <summary>
    /// Component identifiers.
    /// </summary>
    public class ObdatorIdentifierTests
    {
        [Fact]
        public void MatchingTextIsParsed()
        {
            var identifier = new ObdatorIdentifier("D<1234|Main>");

            Assert.Equal(1234, identifier.Id);
            Assert.Equal(SystemComponentRole.Main, identifier.Role);
            // ToString writes angle brackets and spaces around the bar but no leading D.
            Assert.Equal("<1234 | Main>", identifier.ToString());
        }

        [Fact]
        public void OtherTextGivesTheEmptyIdentifier()
        {
            var identifier = new ObdatorIdentifier("1234|Main");

            Assert.True(identifier.IsEmpty);
            Assert.True(identifier == ObdatorIdentifier.Empty);
        }

        [Fact]
        public void EqualIdentifiersCompareAndHashAlike()
        {
            // The role is given as a number here; for a and b to be equal, 10 has to be the value
            // of Main.
            var a = new ObdatorIdentifier(1234, 10);
            var b = new ObdatorIdentifier("D<1234|Main>");

            Assert.True(a == b);
            Assert.False(a != b);
            Assert.True(a.Equals((object)b));
            Assert.True(a.Equals(b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.False(a == new ObdatorIdentifier(1234, 11));
            Assert.False(a == null);
        }
    }
}
