// Stand-in for IKVM's Java class library (java.util.Comparator), with its default methods
// composing comparators for real.
using java.util.function;

namespace java.util
{
    public interface Comparator
    {
        int compare(object obj1, object obj2);

        bool equals(object obj);

        Comparator reversed() => __DefaultMethods.reversed(this);

        Comparator thenComparing(Comparator other) => __DefaultMethods.thenComparing(this, other);

        Comparator thenComparing(Function key, Comparator keyComparator) => __DefaultMethods.thenComparing(this, key, keyComparator);

        /// <summary>
        /// A key that is this stub's Integer is not IComparable, so comparing it throws
        /// InvalidCastException, where Java's Integer compares by value.
        /// </summary>
        Comparator thenComparing(Function key) => __DefaultMethods.thenComparing(this, key);

        Comparator thenComparingInt(ToIntFunction key) => __DefaultMethods.thenComparingInt(this, key);

        Comparator thenComparingLong(ToLongFunction key) => __DefaultMethods.thenComparingLong(this, key);

        Comparator thenComparingDouble(ToDoubleFunction key) => __DefaultMethods.thenComparingDouble(this, key);

        public static class __DefaultMethods
        {
            public static Comparator reversed(Comparator c) => new Composed((a, b) => c.compare(b, a));

            public static Comparator thenComparing(Comparator c, Comparator other)
                => new Composed((a, b) =>
                {
                    int r = c.compare(a, b);
                    return r != 0 ? r : other.compare(a, b);
                });

            public static Comparator thenComparing(Comparator c, Function key, Comparator keyComparator)
                => thenComparing(c, new Composed((a, b) => keyComparator.compare(key.apply(a), key.apply(b))));

            // Keys in their natural order: strings as Java's compareTo, others as IComparable.
            public static Comparator thenComparing(Comparator c, Function key)
                => thenComparing(c, key, new Composed((x, y) => x is string s
                    ? global::java.lang.String.instancehelper_compareTo(s, (string)y)
                    : ((global::System.IComparable)x).CompareTo(y)));

            public static Comparator thenComparingInt(Comparator c, ToIntFunction key)
                => thenComparing(c, new Composed((a, b) => key.applyAsInt(a).CompareTo(key.applyAsInt(b))));

            public static Comparator thenComparingLong(Comparator c, ToLongFunction key)
                => thenComparing(c, new Composed((a, b) => key.applyAsLong(a).CompareTo(key.applyAsLong(b))));

            /// <summary>
            /// double.CompareTo puts NaN below every number and -0.0 equal to 0.0; Java's
            /// Double.compare puts NaN above all and -0.0 below 0.0.
            /// </summary>
            public static Comparator thenComparingDouble(Comparator c, ToDoubleFunction key)
                => thenComparing(c, new Composed((a, b) => key.applyAsDouble(a).CompareTo(key.applyAsDouble(b))));
        }

        private sealed class Composed(global::System.Func<object, object, int> fn) : global::java.lang.Object, Comparator
        {
            public int compare(object obj1, object obj2) => fn(obj1, obj2);

            public bool equals(object obj) => global::java.lang.Object.instancehelper_equals(this, obj);
        }
    }
}
