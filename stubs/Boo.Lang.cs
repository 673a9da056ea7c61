// Stand-in for the script language's runtime helpers (Boo.Lang is not served by NuGet).
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>Joins as the language does: null counts as empty.</summary>
        public static string op_Addition(string lhs, string rhs) => lhs + rhs;
        public static string op_Addition(string lhs, object rhs) => lhs + rhs;

        /// <summary>Compares boxed values by value.</summary>
        public static bool EqualityOperator(object lhs, object rhs) => Equals(lhs, rhs);
    }
}
