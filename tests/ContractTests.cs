/*
 * Uses reflection to render each public member of a contract as a text signature and compares the
 * whole set against an expected list, so adding, removing or retyping a member fails a test. A
 * theory also pins each enum's names to their numeric values in declared order.
 */
namespace Valtanix.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using Valtanix.Data;
    using Valtanix.Utility;
    using Valtanix.Web;
    using Xunit;

    /// <summary>
    /// Checks each contract's members and each enum's values, which implementers and callers rely on.
    /// </summary>
    public class ContractTests
    {
        [Fact]
        public void ObjectPool()
        {
            AssertMembers(
                typeof(IObjectPool<>),
                "System.Int32 Count { get; }",
                "System.Int32 Active { get; }",
                "System.Int32 Inactive { get; }",
                "System.UInt32 MaximumInactiveElements { get; set; }",
                "T Get()",
                "System.Void Release(T)",
                "System.Void Clear()",
                "System.Void Populate(System.UInt32)");
        }

        [Fact]
        public void SmartProperties()
        {
            AssertMembers(
                typeof(ISmartProperty),
                "System.Object Value { get; set; }",
                "event System.Action`1[Valtanix.Data.ISmartProperty] ValueChanged");
            AssertMembers(
                typeof(IReadonlySmartProperty<>),
                "T Value { get; }",
                "event System.Action`1[T] ValueChanged");
        }

        [Fact]
        public void ContentUpdateNotifier()
        {
            AssertMembers(typeof(IContentUpdateNotifier<>), "event System.Action`1[T] ValueChanged");
        }

        [Fact]
        public void ExternalUpdates()
        {
            AssertMembers(typeof(IExternalUpdateController), "System.Boolean WantsExternalUpdates { get; }");
            AssertMembers(typeof(IExternalUpdateNotifier), "System.Void UpdatedExternally()");
        }

        [Fact]
        public void WebRequestPayload()
        {
            AssertMembers(
                typeof(IWebRequestPayload),
                "System.String Payload { get; }",
                "System.String ContentType { get; }",
                "System.String DefaultMethod { get; }",
                "System.Boolean AttachToUri { get; }",
                "System.Byte[] BinaryData { get; }");
        }

        [Theory]
        [InlineData(typeof(TargetDirectory), "Global", "DataPath", "PersistentDataPath", "Cache", "StreamingAssets")]
        [InlineData(typeof(TextCaseFormat), "Raw", "UpperCase", "LowerCase", "SentenceCase", "TitleCase")]
        public void EnumValues(Type type, params string[] names)
        {
            // Each name's index is its expected value, e.g. "Raw = 0", "UpperCase = 1".
            // Enum.GetValues returns values sorted by number and the comparison keeps order, so a
            // renamed, reordered or renumbered member fails.
            Assert.Equal(names.Select((name, value) => $"{name} = {value}"),
                Enum.GetValues(type).Cast<Enum>().Select(v => $"{v} = {Convert.ToInt32(v)}"));
        }

        private static void AssertMembers(Type type, params string[] expected)
        {
            // Accessor and add/remove methods are special names that Describe maps to null, so
            // each property or event appears once; members inherited from base interfaces are not
            // returned for an interface type.
            var actual = type.GetMembers().Select(Describe).Where(d => d != null);
            // Both sides are sorted ordinally so the check does not depend on the order reflection
            // returns members in; a duplicate still has to match.
            Assert.Equal(expected.OrderBy(d => d, StringComparer.Ordinal), actual.OrderBy(d => d, StringComparer.Ordinal));
        }

        private static string Describe(MemberInfo member)
        {
            switch (member)
            {
                case PropertyInfo p:
                    // Doubled braces are literal braces, so a get-only int property renders as
                    // "System.Int32 Count { get; }", and an open generic property type renders as
                    // "T".
                    return $"{p.PropertyType} {p.Name} {{ {(p.CanRead ? "get; " : "")}{(p.CanWrite ? "set; " : "")}}}";
                case EventInfo e:
                    return $"event {e.EventHandlerType} {e.Name}";
                case MethodInfo m when !m.IsSpecialName:
                    // Parameter types are joined with ", ", e.g. "System.Void
                    // Populate(System.UInt32)".
                    return $"{m.ReturnType} {m.Name}({string.Join(", ", m.GetParameters().Select(p => p.ParameterType))})";
                default:
                    // Constructors, fields, nested types and accessor methods return null and are
                    // filtered out by the caller.
                    return null;
            }
        }
    }
}
