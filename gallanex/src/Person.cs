/*
 * Holds a name, surname, gender and age. They are set only by the constructors and read back
 * through the getters and toString.
 */
using java.lang;

[global::IKVM.Attributes.SourceFile(null)]
public class Person : Object
{
    private string name;

    private string surname;

    private string gender;

    private int age;

    public virtual string getSurname()
    {
        return surname;
    }

    public virtual string getGender()
    {
        return gender;
    }

    public virtual int getAge()
    {
        return age;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Person()
    {
        // Here and in the two-argument constructor, gender stays null and age stays 0.
        name = "N/A";
        surname = "N/A";
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Person(string name, string surname)
    {
        this.name = name;
        this.surname = surname;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Person(string name, string surname, string gender, int age)
    {
        this.name = name;
        this.surname = surname;
        // MyPersonPredicate trims this value, so any Person it tests needs a non-null gender.
        this.gender = gender;
        this.age = age;
    }

    public virtual string getName()
    {
        return name;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override string toString()
    {
        // Fields are joined with single spaces, and a null gender is appended as the text null:
        // Person("A", "B") gives A B null 0.
        return new StringBuilder().append(name).append(" ").append(surname).append(" ").append(gender).append(" ").append(age).toString();
    }
}
