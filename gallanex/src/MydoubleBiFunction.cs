using java.lang;
using java.util.function;

[global::IKVM.Attributes.SourceFile(null)]
[global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/util/function/ToDoubleBiFunction<Ljava/lang/Integer;Ljava/lang/Integer;>;")]
public class MydoubleBiFunction : Object, ToDoubleBiFunction
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual double applyAsDouble(global::java.lang.Integer i1, global::java.lang.Integer i2)
    {
        // The sum is computed in int arithmetic and only then widened, so it wraps first:
        // Integer.MAX_VALUE plus 1 returns -2147483648.0, not 2147483648.0. A null argument fails
        // at intValue.
        return i1.intValue() + i2.intValue();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual double applyAsDouble(object obj1, object obj2)
    {
        // Non-Integer arguments fail at the cast.
        return applyAsDouble((global::java.lang.Integer)obj1, (global::java.lang.Integer)obj2);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MydoubleBiFunction()
    {
    }
}
