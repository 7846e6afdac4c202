// Stand-in for IKVM's Java class library (java.lang, java.io): only the members the project calls.
namespace java.lang
{
    public class Object
    {
        public virtual string toString() => GetType().FullName + "@" + GetHashCode().ToString("x");

        public static bool instancehelper_equals(object obj, object other) => obj.Equals(other);
    }

    public static class String
    {
        public static int instancehelper_length(string str) => str.Length;

        // Java's trim: strips every char up to U+0020 at both ends.
        public static string instancehelper_trim(string str)
        {
            int start = 0, end = str.Length;
            while (start < end && str[start] <= ' ') start++;
            while (end > start && str[end - 1] <= ' ') end--;
            return str.Substring(start, end - start);
        }

        public static bool instancehelper_equalsIgnoreCase(string str, string other)
            => str.Equals(other, global::System.StringComparison.OrdinalIgnoreCase);

        // Java's compareTo: the first differing UTF-16 code units, else the lengths.
        public static int instancehelper_compareTo(string str, string other)
        {
            int n = global::System.Math.Min(str.Length, other.Length);
            for (int i = 0; i < n; i++)
            {
                if (str[i] != other[i]) return str[i] - other[i];
            }
            return str.Length - other.Length;
        }
    }

    /// <summary>
    /// Unlike Java's Integer, equals, hashCode and toString are not overridden, so equal values
    /// compare unequal and print as type and hash; valueOf never caches.
    /// </summary>
    public sealed class Integer : Object
    {
        private readonly int value;

        private Integer(int value) => this.value = value;

        public static Integer valueOf(int i) => new Integer(i);

        public int intValue() => value;
    }

    public sealed class StringBuilder : Object
    {
        private readonly global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();

        public StringBuilder append(string str)
        {
            text.Append(str ?? "null");
            return this;
        }

        public StringBuilder append(int i)
        {
            text.Append(i);
            return this;
        }

        public override string toString() => text.ToString();
    }

    public static class System
    {
        public static global::java.io.PrintStream @out { get; } = new global::java.io.PrintStream();
    }

    public class ClassLoader : Object
    {
        internal static readonly ClassLoader system = new ClassLoader();
    }

    public sealed class Class : Object
    {
        internal readonly global::System.Type type;

        internal Class(global::System.Type type) => this.type = type;

        /// <summary>
        /// Any class here gives the one shared loader and ignores the caller, where Java gives the
        /// class's own loader.
        /// </summary>
        public ClassLoader getClassLoader(global::ikvm.@internal.CallerID callerId) => ClassLoader.system;
    }
}

namespace java.io
{
    public sealed class PrintStream : global::java.lang.Object
    {
        // The console's current output is looked up at each call, so redirected output is seen.
        public void println(string str) => global::System.Console.Out.WriteLine(str);
    }
}
