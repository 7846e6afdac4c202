/*
 * Runs each case on the top-level classes and on the same-named classes under the Copy alias,
 * expecting the same results from both. Fn and Is adapt C# lambdas to the stub Function and
 * Predicate interfaces so the tests can feed andThen, thenComparing, and and or. Int unwraps the
 * stub Integer that the functions return.
 */
using System;
using java.lang;
using java.util;
using java.util.function;
using Xunit;
using Copy = gallanex.tuprologtre;

public class JobsTests
{
    private sealed class Fn(Func<object, object> fn) : Function
    {
        public object apply(object obj) => fn(obj);
    }

    private sealed class Is(Func<object, bool> fn) : Predicate
    {
        public bool test(object obj) => fn(obj);
    }

    /// <summary>
    /// Casts to the stub Integer, so a result of another type fails with InvalidCastException
    /// rather than a false assertion.
    /// </summary>
    private static int Int(object obj) => ((Integer)obj).intValue();

    [Fact]
    public void Person_toString_joins_the_fields_of_each_constructor()
    {
        // The four-argument constructor keeps every field; the two-argument one leaves gender null
        // and age 0, which toString writes as "null" and "0"; the one without arguments gives
        // "N/A" names.
        Assert.Equal("Ann Lee female 30", new Person("Ann", "Lee", "female", 30).toString());
        Assert.Equal("Harry Potter null 0", new Person("Harry", "Potter").toString());
        Assert.Equal("N/A N/A null 0", new Person().toString());
        Assert.Equal("Ann Lee female 30", new Copy.Person("Ann", "Lee", "female", 30).toString());
        Assert.Equal("Harry Potter null 0", new Copy.Person("Harry", "Potter").toString());
        Assert.Equal("N/A N/A null 0", new Copy.Person().toString());
    }

    [Fact]
    public void MyIntegerBiFunction_adds_wraps_and_composes()
    {
        foreach (BiFunction f in new BiFunction[] { new MyIntegerBiFunction(), new Copy.MyIntegerBiFunction() })
        {
            Assert.Equal(5, Int(f.apply(Integer.valueOf(2), Integer.valueOf(3))));
            // int.MaxValue plus 1 wraps to int.MinValue, so the sum is unchecked 32-bit addition.
            Assert.Equal(int.MinValue, Int(f.apply(Integer.valueOf(int.MaxValue), Integer.valueOf(1))));
            // A string operand is cast, not parsed, so "2" throws InvalidCastException.
            Assert.Throws<InvalidCastException>(() => f.apply("2", Integer.valueOf(3)));
            // andThen feeds the sum to the composed function: (2 + 3) * 10 = 50.
            Assert.Equal(50, Int(f.andThen(new Fn(x => Integer.valueOf(Int(x) * 10))).apply(Integer.valueOf(2), Integer.valueOf(3))));
        }
    }

    [Fact]
    public void MydoubleBiFunction_adds_in_int_then_gives_a_double()
    {
        foreach (ToDoubleBiFunction f in new ToDoubleBiFunction[] { new MydoubleBiFunction(), new Copy.MydoubleBiFunction() })
        {
            Assert.Equal(7.0, f.applyAsDouble(Integer.valueOf(3), Integer.valueOf(4)));
            // The int sum wraps before conversion to double: MaxValue + 1 gives -2147483648.0, not
            // 2147483648.0.
            Assert.Equal(-2147483648.0, f.applyAsDouble(Integer.valueOf(int.MaxValue), Integer.valueOf(1)));
        }
    }

    [Fact]
    public void MyStringBiFunction_joins_writes_null_and_composes()
    {
        foreach (BiFunction f in new BiFunction[] { new MyStringBiFunction(), new Copy.MyStringBiFunction() })
        {
            Assert.Equal("HarryPotter", f.apply("Harry", "Potter"));
            // A null first string is written as "null", as Java's string concatenation writes it.
            Assert.Equal("nullx", f.apply(null, "x"));
            Assert.Equal("HARRYPOTTER", f.andThen(new Fn(s => ((string)s).ToUpperInvariant())).apply("Harry", "Potter"));
        }
    }

    [Fact]
    public void MyPredicate_keeps_strings_longer_than_four_and_combines()
    {
        foreach (Predicate p in new Predicate[] { new MyPredicate(), new Copy.MyPredicate() })
        {
            Assert.True(p.test("Harry"));
            Assert.False(p.test("Ron"));
            // The length must exceed four, so "abcd" fails and its negation passes.
            Assert.False(p.test("abcd"));
            Assert.True(p.negate().test("abcd"));
            Assert.False(p.negate().test("Harry"));
            Predicate startsWithH = new Is(s => ((string)s).StartsWith("H"));
            Assert.True(p.@and(startsWithH).test("Harry"));
            Assert.False(p.@and(startsWithH).test("Ronald"));
            Assert.True(p.@or(startsWithH).test("Hi"));
            Assert.False(p.@or(startsWithH).test("Ron"));
        }
    }

    [Fact]
    public void MyPersonPredicate_wants_a_trimmed_male_of_any_case_at_18_or_more()
    {
        var predicate = new MyPersonPredicate();
        // " Male " passes after trimming and ignoring case, and 18 is the lowest accepted age,
        // since 17 fails.
        Assert.True(predicate.test(new Person("A", "B", " Male ", 18)));
        Assert.False(predicate.test(new Person("A", "B", "male", 17)));
        Assert.False(predicate.test(new Person("A", "B", "female", 30)));
        // The two-argument Person has a null gender, which the test does not survive; this case is
        // run on the top-level class only.
        Assert.Throws<NullReferenceException>(() => predicate.test(new Person("A", "B")));
        var copy = new Copy.MyPersonPredicate();
        Assert.True(copy.test(new Copy.Person("A", "B", " Male ", 18)));
        Assert.False(copy.test(new Copy.Person("A", "B", "male", 17)));
        Assert.False(copy.test(new Copy.Person("A", "B", "female", 30)));
    }

    [Fact]
    public void MyPersonComparator_orders_by_surname_ordinally_and_composes()
    {
        var byName = new Fn(p => p is Person g ? g.getName() : ((Copy.Person)p).getName());
        foreach (var (c, zed, adams, zedLee, adamsLee) in new (Comparator, object, object, object, object)[]
        {
            (new MyPersonComparator(), new Person("A", "Zed"), new Person("A", "adams"), new Person("Zed", "Lee"), new Person("adams", "Lee")),
            (new Copy.MyPersonComparator(), new Copy.Person("A", "Zed"), new Copy.Person("A", "adams"), new Copy.Person("Zed", "Lee"), new Copy.Person("adams", "Lee")),
        })
        {
            // Surnames compare by UTF-16 code unit, so "Zed" (Z is 90) sorts before "adams" (a is
            // 97): uppercase precedes lowercase.
            Assert.True(c.compare(zed, adams) < 0);
            // Equal surnames give 0 whatever the first names, which is why thenComparing is needed
            // to break the tie.
            Assert.Equal(0, c.compare(zedLee, adamsLee));
            Assert.True(c.reversed().compare(zed, adams) > 0);
            // With surnames tied, thenComparing(byName) uses the stub's natural order for string
            // keys, so "Zed" precedes "adams" again, and swapping the arguments flips the sign.
            Assert.True(c.thenComparing(byName).compare(zedLee, adamsLee) < 0);
            Assert.True(c.thenComparing(byName).compare(adamsLee, zedLee) > 0);
        }
    }

    [Fact]
    public void FStudent_PrintInfoStudent_joins_id_name_and_surname()
    {
        Assert.Equal("7AnnLee", new FStudent.Student { Id = 7, Name = "Ann", Surname = "Lee" }.PrintInfoStudent());
        // An unset name and surname add nothing, so only the id remains.
        Assert.Equal("7", new FStudent.Student { Id = 7 }.PrintInfoStudent());
    }
}
