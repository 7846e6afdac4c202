// Stand-in for IKVM's Java class library (java.lang.reflect): a dynamic proxy built on
// System.Reflection.DispatchProxy.
namespace java.lang.reflect
{
    public interface InvocationHandler
    {
        object invoke(object proxy, Method method, object[] args);
    }

    public sealed class Method : Object
    {
        private readonly global::System.Reflection.MethodInfo method;

        internal Method(global::System.Reflection.MethodInfo method) => this.method = method;

        public string getName() => method.Name;

        /// <summary>
        /// Java wraps a target's exception in InvocationTargetException; this stub rethrows the
        /// inner exception itself.
        /// </summary>
        public object invoke(object obj, object[] args, global::ikvm.@internal.CallerID callerId)
        {
            try
            {
                return method.Invoke(obj, args);
            }
            catch (global::System.Reflection.TargetInvocationException e)
            {
                global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    public class Proxy : Object
    {
        public static object newProxyInstance(ClassLoader loader, Class[] interfaces, InvocationHandler h, global::ikvm.@internal.CallerID callerId)
        {
            // Only interfaces[0] is implemented, where Java implements each listed interface.
            object proxy = global::System.Reflection.DispatchProxy.Create(interfaces[0].type, typeof(Dispatcher));
            ((Dispatcher)proxy).handler = h;
            return proxy;
        }

        public class Dispatcher : global::System.Reflection.DispatchProxy
        {
            internal InvocationHandler handler;

            // A method that takes no arguments reaches the handler with null arguments, as in Java.
            protected override object Invoke(global::System.Reflection.MethodInfo method, object[] args)
                => handler.invoke(this, new Method(method), args == null || args.Length == 0 ? null : args);
        }
    }
}
