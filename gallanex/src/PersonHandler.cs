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
    public PersonHandler(IPerson ip)
    {
        p = ip;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    private static CallerID callerId;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Throws(new string[] { "java.lang.Throwable" })]
    public virtual object invoke(object obj, Method m, object[] objarr)
    {
        // The log line is printed before the call, so it appears even when the target throws.
        global::java.lang.System.@out.println(new StringBuilder().append("Person Handler: Invoking ").append(m.getName()).toString());
        // The call runs on the wrapped target, never on the proxy passed as obj. Proxy also routes
        // equals, hashCode and toString here, so those reach the target too. A no-argument method
        // arrives with objarr null.
        return m.invoke(p, objarr, getCallerId());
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
