/*
 * Reads custom attributes through reflection to build lists and dictionaries over enum values,
 * properties, members and derived types, and parses type-name strings into Type objects. Most enum
 * helpers look up the value's ToString() as a member and take display text from
 * TitleDescriptionAttribute, TitleAttribute or DescriptionAttribute, falling back to the member
 * name. Several overloads take a runtime Type and reach a generic version through
 * MakeGenericMethod and Invoke, so those generic method names and their generic parameter counts
 * must match the string lookups. Derived-type scans share one private search that sorts by full
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using Obdator.Common.Attributes;

namespace Obdator.Common.Helpers {
	public static class ReflectionHelper {
		/// <summary>
		/// Returns every type in the assembly assignable to T except T itself, so interfaces,
		/// abstract classes and implementers of an interface T all count; sorting by FullName gives
		/// callers a stable order.
		/// </summary>
		private static List<Type> GetAllDerivedTypes<T>(Assembly assembly) {
			var baseType = typeof(T);
			return assembly
				.GetTypes()
				.Where(t =>
					t != baseType &&
					baseType.IsAssignableFrom(t)
					).OrderBy(i=>i.FullName).ToList();
		}

		/// <summary>
		/// Searches only the assembly that defines T, so derived types declared in other assemblies
		/// are not found by this overload.
		/// </summary>
		private static List<Type> GetAllDerivedTypes<T>() {
			return GetAllDerivedTypes<T>(Assembly.GetAssembly(typeof(T)));
		}

		/// <summary>
		/// Precedence: TitleDescriptionAttribute gives title and description, TitleAttribute gives
		/// its title for both, DescriptionAttribute gives its description for both, otherwise the
		/// member name fills every text field.
		/// </summary>
		private static DataStructure.EnumValue GetEnumValue(object val) {
			// A value with no named member, such as 3 in an enum declaring only 1 and 2, formats
			// as "3", GetMember finds nothing and the method returns null.
			MemberInfo info = val.GetType().GetMember(val.ToString()).FirstOrDefault();
			if (info != null) {
				var attr = (TitleDescriptionAttribute)info.GetCustomAttributes(typeof(TitleDescriptionAttribute), false).FirstOrDefault();
				if (attr != null) {
					// The (int) cast unboxes the boxed enum, which succeeds only when the enum's
					// underlying type is int.
					return new DataStructure.EnumValue((int)val, val.ToString(), attr.Title, attr.Description);
				} else {
					var attr1 = (TitleAttribute)info.GetCustomAttributes(typeof(TitleAttribute), false).FirstOrDefault();
					if (attr1 != null) {
						return new DataStructure.EnumValue((int)val, val.ToString(), attr1.Title, attr1.Title);
					} else {
						var attr2 = (DescriptionAttribute)info.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault();
						if (attr2 != null) {
							return new DataStructure.EnumValue((int)val, val.ToString(), attr2.Description, attr2.Description);
						} else {
							return new DataStructure.EnumValue((int)val, val.ToString(), val.ToString(), val.ToString());
						}
					}
				}
			} else {
				return null;
			}
		}

		/// <summary>
		/// A struct TEnum that is not an enum returns null instead of throwing; otherwise there is
		/// one entry per value from Enum.GetValues, built by the generic GetEnumValue.
		/// </summary>
		public static List<DataStructure.EnumValue<TEnum>> GetAllEnumValues<TEnum>()
			where TEnum : struct, IConvertible, IComparable, IFormattable {
			if (!typeof(TEnum).IsEnum) {
				return null;
			} else {
				List<DataStructure.EnumValue<TEnum>> list = new List<DataStructure.EnumValue<TEnum>>();
				foreach (TEnum val in System.Enum.GetValues(typeof(TEnum))) {
					list.Add(GetEnumValue<TEnum>(val));
				}
				return list;
			}
		}

		/// <summary>
		/// Runtime-Type form of the generic overload; an entry is null when its value has no named
		/// member.
		/// </summary>
		public static List<DataStructure.EnumValue> GetAllEnumValues(Type type) {
			if (!type.IsEnum) {
				return null;
			} else {
				List<DataStructure.EnumValue> list = new List<DataStructure.EnumValue>();
				foreach (var val in Enum.GetValues(type)) {
					list.Add(GetEnumValue(val));
				}
				return list;
			}
		}

		/// <summary>
		/// Merges, for each public nested type of T, the value-to-attribute map from
		/// GetEnumMembersValueAttributeMap into one dictionary keyed by int value.
		/// </summary>
		public static Dictionary<int, AT> GetAllNestedMemberAttributes<T, AT>()
			where T : class
			where AT : Attribute {
			Dictionary<int, AT> dictionary = new Dictionary<int, AT>();
			foreach (var item in typeof(T).GetNestedTypes()) {
				// A nested type that is not an enum struct breaks the struct and interface
				// constraints of the target method, and MakeGenericMethod throws.
				var method = typeof(ReflectionHelper).GetMethod("GetEnumMembersValueAttributeMap");
				var dic = method.MakeGenericMethod(item, typeof(AT)).Invoke(null, null) as Dictionary<int, AT>;
				// Keys are plain ints across all nested enums, so two nested enums sharing a
				// numeric value make Add throw ArgumentException.
				foreach (var key in dic.Keys) {
					dictionary.Add(key, dic[key]);
				}
			}
			return dictionary;
		}

		/// <summary>
		/// Interfaces satisfy the class constraint but fail IsClass, so an interface BT yields
		/// null; results are reordered by short Name rather than FullName.
		/// </summary>
		public static List<AT> GetDerivedTypesAttributeS<BT, AT>()
			where BT : class
			where AT : Attribute {
			if (!typeof(BT).IsClass) {
				return null;
			} else {
				var att = new List<AT>();
				var derivedTypes = GetAllDerivedTypes<BT>();
				foreach (var derivedType in derivedTypes.OrderBy(i=>i.Name)) {
					if (derivedType.GetCustomAttribute<AT>() != null) {
						var attr = derivedType.GetCustomAttribute<AT>();
						// When the attribute type has a public ClassName property, the derived
						// type's FullName is written into it so each returned attribute names the
						// type that carried it; SetValue throws if that property has no setter.
						if (attr.GetType().GetProperty("ClassName") != null) {
							var prop = attr.GetType().GetProperty("ClassName");
							prop.SetValue(attr, derivedType.FullName);
						}
						att.Add(attr);
					}
				}
				return att;
			}
		}

		/// <summary>
		/// Types without AT are left out; like the list form, an interface BT returns null.
		/// </summary>
		public static Dictionary<Type, AT> GetDerivedTypesTypeAttributeMap<BT, AT>()
			where BT : class
			where AT : Attribute {
			if (!typeof(BT).IsClass) {
				return null;
			} else {
				var dict = new Dictionary<Type, AT>();
				var derivedTypes = GetAllDerivedTypes<BT>();
				foreach (var derivedType in derivedTypes) {
					if (derivedType.GetCustomAttribute<AT>() != null) {
						dict.Add(derivedType, derivedType.GetCustomAttribute<AT>());
					}
				}
				return dict;
			}
		}

		/// <summary>
		/// Unlike the parameterless overload, this searches the given assembly and accepts an
		/// interface BT, so it can map implementations of an interface.
		/// </summary>
		public static Dictionary<Type, AT> GetDerivedTypesTypeAttributeMap<BT, AT>(Assembly assembly)
			where BT : class
			where AT : Attribute {
			if (!typeof(BT).IsClass && !typeof(BT).IsInterface) {
				return null;
			} else {
				var dict = new Dictionary<Type, AT>();
				var derivedTypes = GetAllDerivedTypes<BT>(assembly);
				foreach (var derivedType in derivedTypes) {
					if (derivedType.GetCustomAttribute<AT>() != null) {
						dict.Add(derivedType, derivedType.GetCustomAttribute<AT>());
					}
				}
				return dict;
			}
		}

		/// <summary>
		/// Precedence: TitleAttribute first, then TitleDescriptionAttribute's Description, then
		/// DescriptionAttribute, then the member name.
		/// </summary>
		public static string GetEnumDescription(Enum value) {
			// GetField returns null for a value with no named member, such as a combined flags
			// value formatting as "A, B", and the next line then throws NullReferenceException.
			FieldInfo fi = value.GetType().GetField(value.ToString());

			var title = (TitleAttribute)fi.GetCustomAttributes(typeof(TitleAttribute), false).FirstOrDefault();
			if (title != null) {
				return title.Title;
			} else {
				var attr = (TitleDescriptionAttribute)fi.GetCustomAttributes(typeof(TitleDescriptionAttribute), false).FirstOrDefault();
				if (attr != null) {
					return attr.Description;
				} else {
					var attr1 = (DescriptionAttribute)fi.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault();
					if (attr1 != null) {
						return attr1.Description;
					} else {
						return value.ToString();
					}
				}
			}
		}

		/// <summary>
		/// Extension method returning the first AT on the enum member, or null when the member
		/// carries none.
		/// </summary>
		public static AT GetEnumMemberAttribute<AT>(this Enum enumVal) where AT : Attribute {
			var type = enumVal.GetType();
			var memInfo = type.GetMember(enumVal.ToString());
			// memInfo is empty for a value with no named member, so indexing it throws
			// IndexOutOfRangeException.
			var attributes = memInfo[0].GetCustomAttributes(typeof(AT), false);
			return (attributes.Length > 0) ? (AT)attributes[0] : null;
		}

		/// <summary>
		/// A field carrying DescriptionAttribute is matched only by its description text, never by
		/// its name. A non-enum T throws InvalidOperationException, and no match throws
		/// ArgumentException with a message from ResourceHelper.FindString.
		/// </summary>
		public static T GetEnumMemberFromDescription<T>(string description) {
			Type type = typeof(T);
			if (!type.IsEnum) {
				throw new InvalidOperationException();
			}
			//查找带有说明属性的值
			foreach (var fi in type.GetFields()) {
				var attr = System.Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute)) as DescriptionAttribute;
				if (attr != null) {
					if (attr.Description == description) {
						return (T)fi.GetValue(null);
					}
				} else {
					//没有说明属性，匹配值的名称
					if (fi.Name == description) {
						return (T)fi.GetValue(null);
					}
				}
			}
			throw new ArgumentException(ResourceHelper.FindString("NotFound"), "description");
		}

		/// <summary>
		/// GetField matches the exact, case-sensitive field name; an unknown name throws
		/// ArgumentException whose parameter name is "description".
		/// </summary>
		public static T GetEnumMemberFromName<T>(string name) {
			Type type = typeof(T);
			if (!type.IsEnum) {
				throw new InvalidOperationException();
			}
			var selectFi = type.GetField(name);
			if (selectFi != null) {
				return (T)selectFi.GetValue(null);
			} else {
				throw new ArgumentException(ResourceHelper.FindString("NotFound"), "description");
			}
		}

		/// <summary>
		/// Scans all public members of the enum, keeping only those carrying AT under their member
		/// name; a non-enum type returns null.
		/// </summary>
		public static Dictionary<string, AT> GetEnumMembersNameAttributeMap<AT>(Type T)
			where AT : Attribute {
			if (!T.IsEnum) {
				return null;
			} else {
				var dictionary = new Dictionary<string, AT>();
				foreach (var mem in T.GetMembers()) {
					if (mem != null) {
						var attr = (AT)mem.GetCustomAttributes(typeof(AT), false).FirstOrDefault();
						if (attr != null) {
							dictionary.Add(mem.Name, attr);
						}
					}
				}
				return dictionary;
			}
		}

		/// <summary>
		/// Every enum value gets an entry, with a null attribute when its member carries no AT;
		/// keys are the values cast to int.
		/// </summary>
		public static Dictionary<int, AT> GetEnumMembersValueAttributeMap<ET, AT>()
			where ET : struct, IConvertible, IFormattable, IComparable
			where AT : Attribute {
			if (!typeof(ET).IsEnum) {
				return null;
			} else {
				var dictionary = new Dictionary<int, AT>();
				foreach (var val in Enum.GetValues(typeof(ET))) {
					// val is boxed as ET, so val.GetType() is the enum type and the member is
					// found by the value's name.
					MemberInfo info = val.GetType().GetMember(val.ToString()).FirstOrDefault();

					if (info != null) {
						var attr = (AT)info.GetCustomAttributes(typeof(AT), false).FirstOrDefault();
						dictionary.Add((int)val, attr);
					}
				}
				return dictionary;
			}
		}

		/// <summary>
		/// Like GetEnumDescription, but the TitleDescriptionAttribute branch returns Title;
		/// DescriptionAttribute still supplies the text when neither title attribute is present.
		/// </summary>
		public static string GetEnumTitle(Enum value) {
			FieldInfo fi = value.GetType().GetField(value.ToString());

			var title = (TitleAttribute)fi.GetCustomAttributes(typeof(TitleAttribute), false).FirstOrDefault();
			if (title != null) {
				return title.Title;
			} else {
				var attr = (TitleDescriptionAttribute)fi.GetCustomAttributes(typeof(TitleDescriptionAttribute), false).FirstOrDefault();
				if (attr != null) {
					return attr.Title;
				} else {
					var attr1 = (DescriptionAttribute)fi.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault();
					if (attr1 != null) {
						return attr1.Description;
					} else {
						return value.ToString();
					}
				}
			}
		}

		public static DataStructure.EnumValue<TEnum> GetEnumValue<TEnum>(TEnum val)
			where TEnum : struct, IConvertible, IComparable, IFormattable {
			MemberInfo info = val.GetType().GetMember(val.ToString()).FirstOrDefault();
			if (info != null) {
				// Both texts start as the member name, so a member without any of the three
				// attributes keeps its name in both.
				string title = val.ToString(), description = val.ToString();
				var attr = (TitleDescriptionAttribute)info.GetCustomAttributes(typeof(TitleDescriptionAttribute), false).FirstOrDefault();
				if (attr != null) {
					title = attr.Title;
					description = attr.Description;
				} else {
					var attr1 = (TitleAttribute)info.GetCustomAttributes(typeof(TitleAttribute), false).FirstOrDefault();
					if (attr1 != null) {
						title = attr1.Title;
						description = attr1.Title;
					} else {
						var attr2 = (DescriptionAttribute)info.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault();
						if (attr2 != null) {
							title = attr2.Description;
							description = attr2.Description;
						}
					}
				}
				return new DataStructure.EnumValue<TEnum>(val, title, description);
			} else {
				return null;
			}
		}

		/// <summary>
		/// The nested type is matched by simple Name only, so a member from another type with the
		/// same name matches too; no match gives an empty list.
		/// </summary>
		public static List<AT> GetNestedTypeMembersAttributes<T, AT>(MemberInfo nestedType)
			where AT : Attribute {
			var lists = new List<AT>();
			var type = typeof(T).GetNestedTypes().FirstOrDefault(i => i.Name == nestedType.Name);
			if (type != null) {
				var members = type.GetMembers();
				foreach (var member in members) {
					if (member != null) {
						var attribute = (AT)member.GetCustomAttributes(typeof(AT), false).FirstOrDefault();
						if (attribute != null) {
							lists.Add(attribute);
						}
					}
				}
			}
			return lists;
		}

		/// <summary>
		/// Closes the two-parameter GetTypePropertyInfoAttributeMap over src's runtime type, then
		/// reads each attributed property's current value from src. src must not be null, and a
		/// value-type src breaks the class constraint so MakeGenericMethod throws.
		/// </summary>
		public static Dictionary<System.Reflection.PropertyInfo, object> GetObjectPropertyInfoAttributeMap<AT>(object src) {
			var typeOfSrc = src.GetType();
			var mi = typeof(ReflectionHelper).GetMethods().FirstOrDefault(m => m.Name == "GetTypePropertyInfoAttributeMap" && m.GetGenericArguments().Count() == 2);
			var gmi = mi.MakeGenericMethod(typeOfSrc, typeof(AT));
			var dict = gmi.Invoke(null, null) as Dictionary<System.Reflection.PropertyInfo, AT>;
			var result = new Dictionary<System.Reflection.PropertyInfo, object>();
			foreach (var item in dict) {
				result.Add(item.Key, item.Key.GetValue(src));
			}
			return result;
		}

		/// <summary>
		/// Members without AT pass null to keySelector, which must accept it. OrderBy is stable, so
		/// equal keys keep the order Enum.GetValues returned.
		/// </summary>
		public static List<DataStructure.EnumValue<TEnum>> GetSortedEnumValues<TEnum, AT>(Func<AT, IComparable> keySelector)
			where TEnum : struct, IConvertible, IComparable, IFormattable
			where AT : Attribute {
			var values = GetAllEnumValues<TEnum>();
			return values
				.Select(i => new Tuple<DataStructure.EnumValue<TEnum>, AT>(i, GetEnumMemberAttribute<AT>(i.Value as Enum)))
				.OrderBy(i=> keySelector(i.Item2))
				.Select(i => i.Item1).ToList();
		}

		//return all member attributes
		public static List<AT> GetTypeMemberAttributes<AT>(MemberInfo type)
			where AT : Attribute {
			var lists = new List<AT>();
			// ReflectedType is the type the member was obtained through, so this collects
			// attributes from all members of that containing type, not from the given member; a
			// top-level Type has no ReflectedType and this line throws.
			var members = type.ReflectedType.GetMembers();
			foreach (var member in members) {
				if (member != null) {
					var attribute = (AT)member.GetCustomAttributes(typeof(AT), false).FirstOrDefault();
					if (attribute != null) {
						lists.Add(attribute);
					}
				}
			}
			return lists;
		}

		//return all [AT] in type

		public static List<AT> GetTypeMembersAttributes<T, AT>()
			where AT : Attribute {
			var lists = new List<AT>();
			// GetMembers returns public members only, so attributes on private members are not
			// collected; only the first AT per member is taken.
			var members = typeof(T).GetMembers();
			foreach (var member in members) {
				if (member != null) {
					var attribute = (AT)member.GetCustomAttributes(typeof(AT), false).FirstOrDefault();
					if (attribute != null) {
						lists.Add(attribute);
					}
				}
			}
			return lists;
		}

		//return all member attributes
		public static List<AT> GetTypeMembersAttributes<AT>(Type type)
			where AT : Attribute {
			var lists = new List<AT>();
			var members = type.GetMembers();
			foreach (var member in members) {
				if (member != null) {
					var attribute = (AT)member.GetCustomAttributes(typeof(AT), false).FirstOrDefault();
					if (attribute != null) {
						lists.Add(attribute);
					}
				}
			}
			return lists;
		}

		//return all member and attribute map
		public static Dictionary<MemberInfo, AT> GetTypeMemebersMemberInfoAttributeMap<T, AT>()
			where AT : Attribute {
			var dictionary = new Dictionary<MemberInfo, AT>();
			// Keyed by MemberInfo so callers reach both the member and its attribute; public
			// members only.
			var members = typeof(T).GetMembers();
			foreach (var member in members) {
				if (member != null) {
					var attribute = (AT)member.GetCustomAttributes(typeof(AT), false).FirstOrDefault();
					if (attribute != null) {
						dictionary.Add(member, attribute);
					}
				}
			}
			return dictionary;
		}

		public static Dictionary<System.Reflection.PropertyInfo, AT> GetTypePropertyInfoAttributeMap<T, AT>()
			where T : class
			where AT : Attribute {
			// Interfaces pass the class constraint but fail IsClass and yield null; only public
			// properties bearing AT are mapped.
			if (!typeof(T).IsClass) {
				return null;
			} else {
				var dict = new Dictionary<System.Reflection.PropertyInfo, AT>();
				var props = typeof(T).GetProperties();
				foreach (var prop in props) {
					if (prop.GetCustomAttribute<AT>() != null) {
						dict.Add(prop, prop.GetCustomAttribute<AT>());
					}
				}
				return dict;
			}
		}

		public static Dictionary<System.Reflection.PropertyInfo, AT> GetTypePropertyInfoAttributeMap<AT>(Type type) {
			// Picks the overload with two generic parameters by name; a value-type argument fails
			// the class constraint and MakeGenericMethod throws, and an interface returns null
			// from the target.
			var mi = typeof(ReflectionHelper).GetMethods().FirstOrDefault(i => i.Name == "GetTypePropertyInfoAttributeMap" && i.GetGenericArguments().Count() == 2);
			var gmi = mi.MakeGenericMethod(type, typeof(AT));
			return gmi.Invoke(null, null) as Dictionary<System.Reflection.PropertyInfo, AT>;
		}

		public static Dictionary<string, AT> GetTypePropertyNameAttributeMap<T, AT>()
			where T : class
			where AT : Attribute {
			if (!typeof(T).IsClass) {
				return null;
			} else {
				var dict = new Dictionary<string, AT>();
				var props = typeof(T).GetProperties();
				foreach (var prop in props) {
					if (prop.GetCustomAttribute<AT>() != null) {
						dict.Add(prop.Name, prop.GetCustomAttribute<AT>());
					}
				}
				return dict;
			}
		}

		public static Dictionary<string, AT> GetTypePropertyNameAttributeMap<AT>(Type type) {
			// Same runtime-Type bridge as above, for the map keyed by property name; the closed
			// method takes no arguments, so Invoke passes null.
			var mi = typeof(ReflectionHelper).GetMethods().FirstOrDefault(m => m.Name == "GetTypePropertyNameAttributeMap" && m.GetGenericArguments().Count() == 2);

			var gmi = mi.MakeGenericMethod(type, typeof(AT));
			return gmi.Invoke(null, null) as Dictionary<string, AT>;
		}

		/// <summary>
		/// The tuple test runs first because a tuple name also matches the generic pattern, and the
		/// array test runs before the generic one because "X[]" also matches its bracket pattern.
		/// </summary>
		public static Type ParseType(string type) {
			System.Text.RegularExpressions.Regex regextuple = new System.Text.RegularExpressions.Regex(@"^System.Tuple[\`\d]*\[[.*,]*.*\]$");
			System.Text.RegularExpressions.Regex regexarray = new System.Text.RegularExpressions.Regex(@"^[\w\d\.]+[\`\d]*\[\]$");
			System.Text.RegularExpressions.Regex regexgeneric = new System.Text.RegularExpressions.Regex(@"[\w\d\.]+[\`\d]*\[.*\]");

			if (regextuple.IsMatch(type)) {
				// Example: "System.Tuple`2[System.Int32,System.String]" keeps the text between the
				// first '[' and last ']', splits it into two names, and case 2 builds
				// Tuple<int,string>.
				var argstr = type.Substring(type.IndexOf('[') + 1, type.LastIndexOf(']') - type.IndexOf('[') - 1).Trim();
				var argstrs = argstr.Split(',');

				switch (argstrs.Length) {
					case 2:
						return typeof(Tuple<,>).MakeGenericType(ParseType(argstrs[0]), ParseType(argstrs[1]));

					case 3:
						return typeof(Tuple<,,>).MakeGenericType(ParseType(argstrs[0]), ParseType(argstrs[1]), ParseType(argstrs[2]));

					case 4:
						return typeof(Tuple<,,,>).MakeGenericType(ParseType(argstrs[0]), ParseType(argstrs[1]), ParseType(argstrs[2]), ParseType(argstrs[3]));

					case 5:
						return typeof(Tuple<,,,,>).MakeGenericType(ParseType(argstrs[0]), ParseType(argstrs[1]), ParseType(argstrs[2]), ParseType(argstrs[3]), ParseType(argstrs[4]));

					case 6:
						return typeof(Tuple<,,,,,>).MakeGenericType(ParseType(argstrs[0]), ParseType(argstrs[1]), ParseType(argstrs[2]), ParseType(argstrs[3]), ParseType(argstrs[4]), ParseType(argstrs[5]));

					case 7:
						return typeof(Tuple<,,,,,,>).MakeGenericType(ParseType(argstrs[0]), ParseType(argstrs[1]), ParseType(argstrs[2]), ParseType(argstrs[3]), ParseType(argstrs[4]), ParseType(argstrs[5]), ParseType(argstrs[6]));

					default:
						// Any other count uses the first eight names, so fewer than eight makes
						// argstrs[7] throw IndexOutOfRangeException.
						return typeof(Tuple<,,,,,,,>).MakeGenericType(ParseType(argstrs[0]), ParseType(argstrs[1]), ParseType(argstrs[2]), ParseType(argstrs[3]), ParseType(argstrs[4]), ParseType(argstrs[5]), ParseType(argstrs[6]), ParseType(argstrs[7]));
				}
			}

			if (regexarray.IsMatch(type)) {
				// Example: "System.Int32[]" parses "System.Int32" recursively, and a one-element
				// array is created to read its type, int[].
				var itemstr = type.Substring(0, type.LastIndexOf('[')).Trim();
				Type itemType = ParseType(itemstr);
				return Array.CreateInstance(itemType, 1).GetType();
			}

			if (regexgeneric.IsMatch(type)) {
				// Example: "System.Collections.Generic.List`1[System.Int32]" gives item type int
				// and a prefix containing "List", hence List<int>; the check is a substring test,
				// so any prefix containing "List" maps to List<T>.
				var itemstr = type.Substring(type.IndexOf('[') + 1, type.LastIndexOf(']') - type.IndexOf('[') - 1).Trim();
				var itemType = ParseType(itemstr);
				var typestr = type.Substring(0, type.IndexOf('['));
				var collectiontype = itemType;
				// If no collection name matches, collectiontype stays the item type itself.
				// Activator.CreateInstance then needs a public parameterless constructor on that
				// type.
				if (typestr.Contains("List")) {
					collectiontype = typeof(List<>).MakeGenericType(new[] { itemType });
				} else if (typestr.Contains("Stack")) {
					collectiontype = typeof(Stack<>).MakeGenericType(new[] { itemType });
				} else if (typestr.Contains("Queue")) {
					collectiontype = typeof(Queue<>).MakeGenericType(new[] { itemType });
				} else if (typestr.Contains("ObservableCollection")) {
					collectiontype = typeof(System.Collections.ObjectModel.ObservableCollection<>).MakeGenericType(new[] { itemType });
				}
				return Activator.CreateInstance(collectiontype).GetType();
			} else {
				var segments = type.Split('.');
				// Names like "Obdator.X.Y", with at least three dot segments, are looked up among
				// the loaded assemblies whose names start with "Obdator". If none defines the
				// type, the result is null.
				if (segments.Length > 2 && segments[0] == "Obdator") {
					foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(i => i.GetName().Name.StartsWith("Obdator"))) {
						if (assembly.GetTypes().Any(i => i.FullName == type)) {
							return assembly.GetTypes().First(i => i.FullName == type);
						}
					}
					return null;
				} else {
					// Without an assembly-qualified name, Type.GetType searches the calling
					// assembly and the core library and returns null when nothing matches.
					return Type.GetType(type);
				}
			}
		}
	}
}
