/*
 * Tests whether a string is longer than four characters, implementing Predicate over String. The
 * typed test holds the rule, and the object-typed bridge forwards raw Predicate calls to it. The
 * and, or and negate methods build combined predicates through the interface defaults.
 */
using java.lang;
using java.util.function;

[global::IKVM.Attributes.SourceFile(null)]
[global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/util/function/Predicate<Ljava/lang/String;>;")]
public class MyPredicate : Object, Predicate
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual bool test(string str)
    {
        // Counts UTF-16 code units: hello (5) passes, while four (4) and the empty string fail. A
        // null string fails on the length call.
        return String.instancehelper_length(str) > 4;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual bool test(object obj)
    {
        // A non-string argument fails at the cast.
        return test((string)obj);
    }

    [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
    public virtual Predicate @and(global::java.util.function.Predicate a)
    {
        // The combined predicate evaluates a only when this test returns true.
        return global::java.util.function.Predicate.__DefaultMethods.@and(this, a);
    }

    [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
    public virtual Predicate negate()
    {
        // True exactly for strings of four or fewer characters.
        return global::java.util.function.Predicate.__DefaultMethods.negate(this);
    }

    [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
    public virtual Predicate @or(global::java.util.function.Predicate a)
    {
        // The combined predicate evaluates a only when this test returns false.
        return global::java.util.function.Predicate.__DefaultMethods.@or(this, a);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MyPredicate()
    {
    }
}
