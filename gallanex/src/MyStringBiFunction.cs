/*
 * Implements BiFunction over String by joining its two arguments in order. The typed apply does
 * the join, the object-typed bridge casts raw calls onto it, and andThen passes the joined text on
 * through the interface default.
 */
using java.lang;
using java.util.function;

[global::IKVM.Attributes.SourceFile(null)]
[global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/util/function/BiFunction<Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;>;")]
public class MyStringBiFunction : Object, BiFunction
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual string apply(string str1, string str2)
    {
        // No separator is added, so ab and cd give abcd. Java's StringBuilder appends a null
        // argument as the text null, so null and x give nullx.
        return new StringBuilder().append(str1).append(str2).toString();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual object apply(object obj1, object obj2)
    {
        // Non-string arguments fail at the cast.
        return apply((string)obj1, (string)obj2);
    }

    [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
    public virtual global::java.util.function.BiFunction andThen(global::java.util.function.Function a)
    {
        // The returned function joins first, then applies a to the joined string.
        return global::java.util.function.BiFunction.__DefaultMethods.andThen(this, a);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MyStringBiFunction()
    {
    }
}
