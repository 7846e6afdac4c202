using ikvm.@internal;
using java.lang;
using java.lang.reflect;

[global::IKVM.Attributes.SourceFile(null)]
public class PersonHandler : Object, InvocationHandler
{
    /// <summary>
    /// Target that every call through the proxy is forwarded to.
    /// </summary>
    private IPerson p;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public PersonHandler(IPerson person)
    {
        p = person;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    private static CallerID callerId;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Throws(new string[] { "java.lang.Throwable" })]
    public virtual object invoke(object proxy, Method method, object[] args)
    {
        // The log line is printed before the call, so it appears even when the target throws.
        global::java.lang.System.@out.println(new StringBuilder().append("Person Handler: Invoking ").append(method.getName()).toString());
        // The call runs on the wrapped target, never on proxy. Proxy also routes
        // equals, hashCode and toString here, so those reach the target too. A no-argument method
        // arrives with args null.
        return method.invoke(p, args, getCallerId());
    }

    internal static global::ikvm.@internal.CallerID getCallerId()
    {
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
