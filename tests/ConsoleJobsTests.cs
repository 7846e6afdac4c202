/*
 * Checks, by capturing console output, the lines that Client.main, a PersonHandler-backed dynamic
 * proxy and PersonProxy print, and the values they return. Lines swaps Console.Out for a
 * StringWriter around an action and splits what was written; ProxyOf wraps a target in a proxy
 * from the stub Proxy, with a PersonHandler as its handler.
 */
using System;
using System.IO;
using ikvm.@internal;
using java.lang.reflect;
using Xunit;

// Every test that redirects the console is in this one class, so none runs beside another.
public class ConsoleJobsTests
{
    /// <summary>
    /// The previous writer is restored in finally, so a throwing action does not leave later output
    /// captured; empty entries are dropped, so a trailing newline adds no blank element and each
    /// printed non-empty line is one entry.
    /// </summary>
    private static string[] Lines(Action action)
    {
        TextWriter original = Console.Out;
        var writer = new StringWriter();
        Console.SetOut(writer);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(original);
        }
        return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    // Made as Client.main makes its proxy.
    private static IPerson ProxyOf(IPerson target) => (IPerson)Proxy.newProxyInstance(
        ClassLiteral<IPerson>.Value.getClassLoader(null), new java.lang.Class[] { ClassLiteral<IPerson>.Value }, new PersonHandler(target), null);

    [Fact]
    public void Client_prints_each_value_after_the_handler_line()
    {
        Assert.Equal(new[] { "Person Handler: Invoking getName", "Harry", "Person Handler: Invoking getSurname", "Potter" },
            Lines(() => Client.main(new string[0])));
    }

    [Fact]
    public void PersonHandler_logs_then_forwards_to_the_target()
    {
        // Seeded with values the calls must overwrite, so the asserts show the proxy really
        // returned null and 0.
        object gender = "x";
        int age = -1;
        IPerson proxy = ProxyOf(new Student("Harry", "Potter"));
        Assert.Equal(new[] { "Person Handler: Invoking getGender", "Person Handler: Invoking getAge" },
            Lines(() => { gender = proxy.getGender(); age = proxy.getAge(); }));
        Assert.Null(gender);
        Assert.Equal(0, age);
    }

    [Fact]
    public void PersonHandler_logs_even_when_the_target_throws()
    {
        // A PersonProxy over null: the test expects both the handler line and the PersonProxy line
        // before the NullReferenceException, which reaches the caller bare because the stub's
        // Method.invoke rethrows the inner exception.
        IPerson proxy = ProxyOf(new PersonProxy(null));
        Assert.Equal(new[] { "Person Handler: Invoking getName", "PersonProxy: Begin of getName()" },
            Lines(() => Assert.Throws<NullReferenceException>(() => proxy.getName())));
    }

    [Fact]
    public void PersonProxy_prints_its_line_then_returns_the_persons_value()
    {
        var proxy = new PersonProxy(new Student("Harry", "Potter"));
        // Filled inside the captured action, so the values are checked after capture ends;
        // getAge's int is boxed, hence 0 as an object.
        var values = new object[4];
        Assert.Equal(new[] { "PersonProxy: Begin of getName()", "PersonProxy: Begin of getSurname()", "PersonProxy: Begin of getGender()", "PersonProxy: Begin of getAge()" },
            Lines(() => values = new object[] { proxy.getName(), proxy.getSurname(), proxy.getGender(), proxy.getAge() }));
        Assert.Equal(new object[] { "Harry", "Potter", null, 0 }, values);
    }
}
