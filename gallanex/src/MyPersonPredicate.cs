/// <summary>
/// Accepts a Person whose gender, trimmed and compared ignoring case, equals MALE and whose age is
/// at least 18: " male " aged 18 passes, aged 17 fails.
/// </summary>
[global::IKVM.Attributes.SourceFile(null)]
public class MyPersonPredicate : global::java.lang.Object
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MyPersonPredicate()
    {
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual bool test(Person p)
    {
        return global::java.lang.String.instancehelper_equalsIgnoreCase(global::java.lang.String.instancehelper_trim(p.getGender()), "MALE") && p.getAge() >= 18;
    }
}
