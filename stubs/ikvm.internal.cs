// Stand-in for IKVM's runtime (ikvm.internal): the caller identity and class literals.
namespace ikvm.@internal
{
    public abstract class CallerID
    {
    }

    public static class ClassLiteral<T>
    {
        public static global::java.lang.Class Value { get; } = new global::java.lang.Class(typeof(T));
    }
}
