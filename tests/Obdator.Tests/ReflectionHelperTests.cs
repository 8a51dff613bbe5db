/*
 * xUnit tests for ReflectionHelper that use small nested plugin types and a nested enum catalogue
 * as fixtures alongside real enums. They check how titles and descriptions are read from member
 * attributes, with the member name as the fallback, and how all or sorted enum values are listed.
 * They also check how members are found by description or name, and how attribute maps are keyed
 * by value, name, type, property or member. Finally they check how derived types are found with
 * their attribute and how type names with array and generic suffixes are parsed.
 */
using Obdator.Common.Attributes;
using Obdator.Common.Enums.Control;
using Obdator.Common.Enums.SystemComponents;
using Obdator.Common.Helpers;
using Obdator.Control.Enum;
using Obdator.Core.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Obdator.Tests
{
    /// <summary>
    /// Enum titles and values, type and attribute reflection, type names.
    /// </summary>
    public class ReflectionHelperTests
    {
        /// <summary>
        /// AttributeTargets.All lets one attribute mark the plugin classes, a property and a
        /// method. ClassName is settable, and the derived type lookup fills it, as the assert on
        /// attributes[1] expects.
        /// </summary>
        [AttributeUsage(AttributeTargets.All)]
        public class PluginAttribute : Attribute
        {
            public string ClassName { get; set; }

            public string Title { get; }

            public PluginAttribute(string title)
            {
                Title = title;
            }
        }

        public abstract class PluginBase
        {
        }

        [Plugin("Lamp")]
        public class LampPlugin : PluginBase
        {
            [Plugin("Level")]
            public int Level { get; set; } = 3;

            /// <summary>
            /// Plain has no attribute, so the property maps below leave it out.
            /// </summary>
            public int Plain { get; set; }

            [Plugin("Reset")]
            public void Reset()
            {
            }
        }

        [Plugin("Camera")]
        public class CameraPlugin : PluginBase
        {
        }

        public class Catalogue
        {
            public enum Lights
            {
                [Title("Spot")]
                Spot = 1,

                /// <summary>
                /// Flood has no Title, so GetEnumTitle falls back to its name, and the value map
                /// holds null for it.
                /// </summary>
                Flood = 2
            }

            public enum Pumps
            {
                [Title("Main pump")]
                MainPump = 3
            }
        }

        [Fact]
        public void TitlesAndDescriptionsFollowTheirAttributes()
        {
            Assert.Equal("9,600 bps", ReflectionHelper.GetEnumTitle(BaudRate.BPS_9600));
            // For BPS_9600 the title and the description read alike, while TwoButton yields a
            // different string for each.
            Assert.Equal("9,600 bps", ReflectionHelper.GetEnumDescription(BaudRate.BPS_9600));
            Assert.Equal("TwoButtonActuatorUI", ReflectionHelper.GetEnumTitle(ActuatorUIType.TwoButton));
            Assert.Equal("Two button UI controls (no slider controls)", ReflectionHelper.GetEnumDescription(ActuatorUIType.TwoButton));
            Assert.Equal("Flood", ReflectionHelper.GetEnumTitle(Catalogue.Lights.Flood));
        }

        [Fact]
        public void AllEnumValuesListEveryMemberWithItsTitle()
        {
            var generic = ReflectionHelper.GetAllEnumValues<BaudRate>();
            var byType = ReflectionHelper.GetAllEnumValues(typeof(ActuatorUIType));

            Assert.Equal(new[] { "9,600 bps", "38,400 bps", "57,600 bps", "115,200 bps" }, generic.Select(i => i.Title));
            Assert.Equal(BaudRate.BPS_9600, generic[0].Value);
            Assert.Equal(Enum.GetValues(typeof(ActuatorUIType)).Length, byType.Count);
            Assert.Equal("Two button UI controls (no slider controls)", byType.Last().Description);
            // A type that is not an enum gives null rather than an empty list, and a combined flag
            // value with no member of its own gives null from GetEnumValue.
            Assert.Null(ReflectionHelper.GetAllEnumValues(typeof(string)));
            Assert.Null(ReflectionHelper.GetEnumValue(DeviceParameterFlags.CanRead | DeviceParameterFlags.Sensor));
        }

        [Fact]
        public void SortedValuesFollowSortOrderNotTheValue()
        {
            var roles = ReflectionHelper.GetSortedEnumValues<SystemComponentRole, SortOrderAttribute>(a => a.SortOrder)
                .Select(i => i.Value).ToList();

            Assert.Equal(SystemComponentRole.None, roles[0]);
            Assert.True(roles.IndexOf(SystemComponentRole.Front) < roles.IndexOf(SystemComponentRole.Left));
            // Left has a lower value than Front yet sorts after it, so the order comes from
            // SortOrder alone.
            Assert.True(SystemComponentRole.Left < SystemComponentRole.Front);
        }

        [Fact]
        public void MembersAreFoundByDescriptionAndByName()
        {
            var description = ReflectionHelper.GetEnumDescription(ApplicationType.RPT);

            Assert.Equal(ApplicationType.RPT, ReflectionHelper.GetEnumMemberFromDescription<ApplicationType>(description));
            Assert.Equal(FocusMode.Auto, ReflectionHelper.GetEnumMemberFromDescription<FocusMode>("Auto"));
            Assert.Equal(FocusMode.Auto, ReflectionHelper.GetEnumMemberFromName<FocusMode>("Auto"));
            // A type argument that is not an enum throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => ReflectionHelper.GetEnumMemberFromName<int>("Auto"));
        }

        [Fact]
        public void MemberAttributeMapsKeepEveryMember()
        {
            var byValue = ReflectionHelper.GetEnumMembersValueAttributeMap<Catalogue.Lights, TitleAttribute>();
            var byName = ReflectionHelper.GetEnumMembersNameAttributeMap<TitleAttribute>(typeof(Catalogue.Lights));
            var nested = ReflectionHelper.GetAllNestedMemberAttributes<Catalogue, TitleAttribute>();

            Assert.Equal("Spot", byValue[1].Title);
            Assert.Null(byValue[2]);
            // The name map holds only members that carry the attribute, unlike the value map,
            // which keeps Flood with null.
            Assert.Equal(new[] { "Spot" }, byName.Keys);
            // The nested map puts keys from Lights (1, 2) and from Pumps (3) into one dictionary
            // keyed by value.
            Assert.Equal(new[] { 1, 2, 3 }, nested.Keys.OrderBy(i => i));
            Assert.Equal("Main pump", nested[3].Title);
            Assert.Equal("Auto", FocusMode.Auto.GetEnumMemberAttribute<TitleAttribute>().Title);
        }

        [Fact]
        public void DerivedTypesAreListedWithTheirAttributes()
        {
            var attributes = ReflectionHelper.GetDerivedTypesAttributeS<PluginBase, PluginAttribute>();
            var map = ReflectionHelper.GetDerivedTypesTypeAttributeMap<PluginBase, PluginAttribute>();
            var inAssembly = ReflectionHelper.GetDerivedTypesTypeAttributeMap<PluginBase, PluginAttribute>(typeof(PluginBase).Assembly);

            Assert.Equal(new[] { "Camera", "Lamp" }, attributes.Select(i => i.Title));
            // The lookup fills ClassName with the derived type's full name.
            Assert.Equal(typeof(LampPlugin).FullName, attributes[1].ClassName);
            Assert.Equal("Lamp", map[typeof(LampPlugin)].Title);
            // Searching only the fixtures' assembly finds the same types as the default search.
            Assert.Equal(map.Keys, inAssembly.Keys);
        }

        [Fact]
        public void PropertyAndMemberMapsListOnlyMarkedMembers()
        {
            var level = typeof(LampPlugin).GetProperty("Level");

            // Level is the only property with the attribute; Reset is a method and appears only in
            // the member lists.
            Assert.Equal(new[] { level }, ReflectionHelper.GetTypePropertyInfoAttributeMap<PluginAttribute>(typeof(LampPlugin)).Keys);
            // The object map gives each marked property's current value, here 3 from Level's
            // initializer.
            Assert.Equal(3, ReflectionHelper.GetObjectPropertyInfoAttributeMap<PluginAttribute>(new LampPlugin())[level]);
            Assert.Equal(new[] { "Level" }, ReflectionHelper.GetTypePropertyNameAttributeMap<PluginAttribute>(typeof(LampPlugin)).Keys);
            Assert.Equal(new[] { "Level" }, ReflectionHelper.GetTypePropertyNameAttributeMap<LampPlugin, PluginAttribute>().Keys);
            Assert.Equal(new[] { "Level", "Reset" }, ReflectionHelper.GetTypeMembersAttributes<LampPlugin, PluginAttribute>().Select(i => i.Title).OrderBy(i => i));
            Assert.Equal(2, ReflectionHelper.GetTypeMembersAttributes<PluginAttribute>(typeof(LampPlugin)).Count);
            Assert.Equal(2, ReflectionHelper.GetTypeMemberAttributes<PluginAttribute>(level).Count);
            Assert.Equal(2, ReflectionHelper.GetTypeMemebersMemberInfoAttributeMap<LampPlugin, PluginAttribute>().Count);
            Assert.Equal(new[] { "Main pump" }, ReflectionHelper.GetNestedTypeMembersAttributes<Catalogue, TitleAttribute>(typeof(Catalogue.Pumps)).Select(i => i.Title));
        }

        [Fact]
        public void TypeNamesAreParsed()
        {
            Assert.Equal(typeof(int[]), ReflectionHelper.ParseType("System.Int32[]"));
            // Generic arguments are written in square brackets; List and Queue resolve without the
            // arity suffix, and Tuple resolves with it.
            Assert.Equal(typeof(List<string>), ReflectionHelper.ParseType("System.Collections.Generic.List[System.String]"));
            Assert.Equal(typeof(Queue<int>), ReflectionHelper.ParseType("System.Collections.Generic.Queue[System.Int32]"));
            Assert.Equal(typeof(Tuple<int, string>), ReflectionHelper.ParseType("System.Tuple`2[System.Int32,System.String]"));
            Assert.Equal(typeof(FocusMode), ReflectionHelper.ParseType("Obdator.Common.Enums.Control.FocusMode"));
            // A name that matches no type gives null rather than an exception.
            Assert.Null(ReflectionHelper.ParseType("Obdator.Common.Missing"));
        }
    }
}
