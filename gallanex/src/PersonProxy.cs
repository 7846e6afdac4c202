/// <summary>
/// Wraps an IPerson, and each of its four getters prints a PersonProxy: Begin of line naming the
/// getter before returning the wrapped person's value unchanged. It does statically what
/// PersonHandler does through reflection for Client's dynamic proxy. Unlike PersonHandler, which
/// also sees equals, hashCode and toString, it logs only these four calls. The wrapped person is
/// fixed at construction, and a null one fails only when a getter runs.
/// </summary>
[global::IKVM.Attributes.SourceFile(null)]
public class PersonProxy : global::java.lang.Object, IPerson
{
    private IPerson p;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public PersonProxy(IPerson person)
    {
        p = person;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual string getName()
    {
        global::java.lang.System.@out.println("PersonProxy: Begin of getName()");
        return p.getName();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual string getSurname()
    {
        global::java.lang.System.@out.println("PersonProxy: Begin of getSurname()");
        return p.getSurname();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual string getGender()
    {
        global::java.lang.System.@out.println("PersonProxy: Begin of getGender()");
        return p.getGender();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual int getAge()
    {
        global::java.lang.System.@out.println("PersonProxy: Begin of getAge()");
        return p.getAge();
    }
}
