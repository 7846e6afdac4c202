/*
 * Builds a Student named Harry Potter, wraps it in a dynamic IPerson proxy whose calls pass
 * through PersonHandler, and prints the name and surname read through that proxy. Each getter call
 * therefore prints the handler's Invoking line before its value.
 */
using ikvm.@internal;
using java.lang;

[global::IKVM.Attributes.SourceFile(null)]
public class Client : Object
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Client()
    {
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    private static CallerID callerId;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void main(string[] args)
    {
        Student student = new Student("Harry", "Potter");
        IPerson proxy = (IPerson)global::java.lang.reflect.Proxy.newProxyInstance(ClassLiteral<IPerson>.Value.getClassLoader(getCallerId()), new Class[] { ClassLiteral<IPerson>.Value }, new PersonHandler(student), getCallerId());
        // Expected output, in order: Person Handler: Invoking getName, Harry, Person Handler:
        // Invoking getSurname, Potter.
        global::java.lang.System.@out.println(proxy.getName());
        global::java.lang.System.@out.println(proxy.getSurname());
    }

    internal static global::ikvm.@internal.CallerID getCallerId()
    {
        // The CallerID is created on the first call and kept in the static field, so both calls in
        // main share one instance.
        if (callerId == null)
        {
            callerId = new CallerIdImpl();
        }
        return callerId;
    }

    private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
    {
        internal CallerIdImpl()
        {
        }
    }
}
