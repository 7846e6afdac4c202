/*
 * Implements BiFunction over Integer in the gallanex.tuprologtre namespace by adding its two
 * arguments and returning the boxed sum. The typed apply does the work, the object-typed bridge
 * lets raw BiFunction callers reach it, and andThen chains a follow-up through the interface
 * default.
 */
using java.lang;
using java.util.function;

namespace gallanex.tuprologtre
{

[global::IKVM.Attributes.SourceFile(null)]
[global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/util/function/BiFunction<Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;>;")]
public class MyIntegerBiFunction : Object, BiFunction
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::java.lang.Integer apply(global::java.lang.Integer i1, global::java.lang.Integer i2)
    {
        // A null argument fails at intValue. The addition wraps on overflow: 2 and 3 give 5, but
        // Integer.MAX_VALUE and 1 give Integer.MIN_VALUE.
        return global::java.lang.Integer.valueOf(i1.intValue() + i2.intValue());
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual object apply(object obj1, object obj2)
    {
        // Arguments that are not Integer fail at the cast and never reach the sum.
        return apply((global::java.lang.Integer)obj1, (global::java.lang.Integer)obj2);
    }

    [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
    public virtual global::java.util.function.BiFunction andThen(global::java.util.function.Function a)
    {
        // The returned function computes this sum first and passes it to a.
        return global::java.util.function.BiFunction.__DefaultMethods.andThen(this, a);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MyIntegerBiFunction()
    {
    }
}
}
