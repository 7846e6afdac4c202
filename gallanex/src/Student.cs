/// <summary>
/// IPerson implementation holding a name and surname; Client wraps it in its dynamic proxy. Its
/// only constructor sets those two fields, so getGender returns null and getAge returns 0.
/// </summary>
[global::IKVM.Attributes.SourceFile(null)]
public class Student : global::java.lang.Object, IPerson
{
    private string name;

    private string surname;

    private string gender;

    private int age;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Student(string name, string surname)
    {
        this.name = name;
        this.surname = surname;
    }

    public virtual string getName()
    {
        return name;
    }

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
}
