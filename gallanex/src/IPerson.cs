/// <summary>
/// Exposes a person's name, surname, gender and age through getters alone.
/// </summary>
[global::IKVM.Attributes.SourceFile(null)]
public interface IPerson
{
    string getName();

    string getSurname();

    string getGender();

    int getAge();
}
