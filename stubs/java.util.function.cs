// Stand-in for IKVM's Java class library (java.util.function): the functional interfaces the
// project implements or calls, with their default methods composing for real.
namespace java.util.function
{
    /// <summary>
    /// Java's Function also has andThen, compose and identity; this stub declares only apply.
    /// </summary>
    public interface Function
    {
        object apply(object obj);
    }

    public interface ToIntFunction
    {
        int applyAsInt(object obj);
    }

    public interface ToLongFunction
    {
        long applyAsLong(object obj);
    }

    public interface ToDoubleFunction
    {
        double applyAsDouble(object obj);
    }

    public interface ToDoubleBiFunction
    {
        double applyAsDouble(object obj1, object obj2);
    }

    public interface BiFunction
    {
        object apply(object obj1, object obj2);

        BiFunction andThen(Function after) => __DefaultMethods.andThen(this, after);

        public static class __DefaultMethods
        {
            public static BiFunction andThen(BiFunction f, Function after) => new Composed((a, b) => after.apply(f.apply(a, b)));
        }

        private sealed class Composed(global::System.Func<object, object, object> fn) : BiFunction
        {
            public object apply(object obj1, object obj2) => fn(obj1, obj2);
        }
    }

    public interface Predicate
    {
        bool test(object obj);

        /// <summary>
        /// Java's and and or throw at once on a null other; here a null fails only if the test
        /// reaches it.
        /// </summary>
        Predicate @and(Predicate other) => __DefaultMethods.@and(this, other);

        Predicate negate() => __DefaultMethods.negate(this);

        Predicate @or(Predicate other) => __DefaultMethods.@or(this, other);

        public static class __DefaultMethods
        {
            public static Predicate @and(Predicate p, Predicate other) => new Composed(obj => p.test(obj) && other.test(obj));

            public static Predicate negate(Predicate p) => new Composed(obj => !p.test(obj));

            public static Predicate @or(Predicate p, Predicate other) => new Composed(obj => p.test(obj) || other.test(obj));
        }

        private sealed class Composed(global::System.Func<object, bool> fn) : Predicate
        {
            public bool test(object obj) => fn(obj);
        }
    }
}
