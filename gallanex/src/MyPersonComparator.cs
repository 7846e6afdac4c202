/*
 * Orders Person objects by surname alone, using the case-sensitive lexicographic compareTo of Java
 * strings. The typed compare holds that rule, and the object-typed bridge lets sorting code
 * holding a raw Comparator reach it. The other methods pass this comparator to the Comparator
 * interface defaults to build reversed or multi-key orderings.
 */
using java.lang;
using java.util;

[global::IKVM.Attributes.SourceFile(null)]
[global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/util/Comparator<LPerson;>;")]
public class MyPersonComparator : Object, Comparator
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual int compare(Person p1, Person p2)
    {
        // Returns negative, zero or positive as p1's surname sorts before, equal to or after p2's.
        // Comparison is by UTF-16 code unit, so uppercase sorts first: Zeta comes before adams
        // because 'Z' is 90 and 'a' is 97. Two people with the same surname compare as 0 whatever
        // their names, and a null surname on either side fails the call.
        return global::java.lang.String.instancehelper_compareTo(p1.getSurname(), p2.getSurname());
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MyPersonComparator()
    {
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual int compare(object obj1, object obj2)
    {
        // Elements that are not Person fail at the cast.
        return compare((Person)obj1, (Person)obj2);
    }

    [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
    public virtual Comparator reversed()
    {
        // Flips the order, so adams comes before Zeta.
        return global::java.util.Comparator.__DefaultMethods.reversed(this);
    }

    [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
    public virtual Comparator thenComparing(global::java.util.Comparator a)
    {
        // a is consulted only when the surnames tie, for example to order two people both named
        // Potter.
        return global::java.util.Comparator.__DefaultMethods.thenComparing(this, a);
    }

    [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
    public virtual Comparator thenComparing(global::java.util.function.Function a, global::java.util.Comparator b)
    {
        // On a surname tie, the keys that a extracts are compared with b.
        return global::java.util.Comparator.__DefaultMethods.thenComparing(this, a, b);
    }

    [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
    public virtual Comparator thenComparing(global::java.util.function.Function a)
    {
        // On a surname tie, the keys that a extracts are compared by their natural order.
        return global::java.util.Comparator.__DefaultMethods.thenComparing(this, a);
    }

    [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
    public virtual Comparator thenComparingInt(global::java.util.function.ToIntFunction a)
    {
        // The Int, Long and Double variants break surname ties on the primitive key that a
        // extracts.
        return global::java.util.Comparator.__DefaultMethods.thenComparingInt(this, a);
    }

    [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
    public virtual Comparator thenComparingLong(global::java.util.function.ToLongFunction a)
    {
        return global::java.util.Comparator.__DefaultMethods.thenComparingLong(this, a);
    }

    [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
    public virtual Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction a)
    {
        return global::java.util.Comparator.__DefaultMethods.thenComparingDouble(this, a);
    }

    [global::IKVM.Attributes.HideFromJava]
    bool global::java.util.Comparator.equals(object a)
    {
        // Equality is object identity, so two separate MyPersonComparator instances are unequal
        // even though they order alike.
        return global::java.lang.Object.instancehelper_equals(this, a);
    }
}
